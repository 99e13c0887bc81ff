/*
 * Callbacks for a page when its tab is navigated to or left.
 */
namespace WhoCalls
{
	internal interface ITabNavigationAware
	{
		void OnTabNavigated();
		void OnTabLeft();
	}
}
