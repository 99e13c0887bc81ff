/*
 * Animator update listener that copies each animated float value into a view's alpha, fading the
 * view.
 */
using System;
using Android.Animation;
using Android.Views;

namespace WhoCalls.Droid
{
	public class NotificationHideListener : Java.Lang.Object, ValueAnimator.IAnimatorUpdateListener
	{
		private View _view;

		public NotificationHideListener(View viewToHide)
		{
			_view = viewToHide;
		}

		public void OnAnimationUpdate(ValueAnimator animation)
		{
			if (_view == null)
			{
				return;
			}

			float alpha = (float)animation.AnimatedValue;
			_view.Alpha = alpha;

			// Only an exact zero hides the view; an animation that stops above zero leaves it
			// visible.
			if (alpha == 0)
			{
				_view.Visibility = ViewStates.Invisible;
			}
		}
	}
}
