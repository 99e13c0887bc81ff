/*
 * Bottom-bar badge that shows "!". The factory places it at a given tab position in a fixed color,
 * with AutoHideWhenSelection turned off.
 */
using Android.Widget;
using Android.App;
using Android.Views;

namespace WhoCalls.Droid.UI
{
	internal class AlertBottomBarBadge : BottomNavigationBar.BottomBarBadge
	{
		public AlertBottomBarBadge(Android.Content.Context context, int position, Android.Graphics.Color backgroundColor) : base(context, position, backgroundColor)
		{
			SetText("!", TextView.BufferType.Normal);
		}

		public static AlertBottomBarBadge MakeAlertBageForTabAt(Android.Content.Context context, int tabPosition)
		{
			return new AlertBottomBarBadge(context, tabPosition, Android.Graphics.Color.ParseColor("#EB3A57"))
			{
				AutoHideWhenSelection = false
			};
		}
	}
}
