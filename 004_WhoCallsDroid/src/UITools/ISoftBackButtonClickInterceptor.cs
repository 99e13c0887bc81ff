/*
 * Receives the click of the soft back button.
 */
namespace WhoCalls.UITools
{
	public interface ISoftBackButtonClickInterceptor
	{
		void OnSoftBackButtonClick();
	}
}
