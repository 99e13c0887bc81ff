/*
 * Supplies a toolbar background color and a back-button icon image.
 */
using Xamarin.Forms;

namespace WhoCalls.UITools
{
	public interface ICustomStyleProvider
	{
		Color GetToolbarBackgroundColor();

		ImageSource BackButtonIcon { get; }
	}
}
