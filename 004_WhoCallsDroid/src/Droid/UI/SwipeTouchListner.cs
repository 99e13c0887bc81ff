/*
 * Gesture listener that turns mostly horizontal flings into Left or Right Swipe events for
 * subscribers. Vertical, short or slow gestures raise nothing and report the fling as unhandled.
 */
using System;
using Android.Views;
using static Android.Views.GestureDetector;
using Math = System.Math;

namespace WhoCalls.Droid.UI
{
    class SwipeTouchListner : SimpleOnGestureListener
    {
        private const int SwipeThreshold = 200;
        private static int SwipeVelocityThreshold = 200;

        public delegate void SwipeEvent(SwipeDirection direction);

        public event SwipeEvent Swipe;

        public enum SwipeDirection
        {
            Left,
            Right
        }

        /// <summary>
        /// Returning true from OnDown claims the gesture, so the detector goes on to report the
        /// fling.
        /// </summary>
        public override bool OnDown(MotionEvent e)
        {
            return true;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            bool result = false;
            try
            {
                var diffY = e2.GetY() - e1.GetY();
                var diffX = e2.GetX() - e1.GetX();
                // A fling counts only if it moves more horizontally than vertically, travels over
                // 200 pixels and moves faster than 200 pixels per second horizontally. For
                // example, dx -250 and dy 40 at -900 px/s raises Left.
                if (Math.Abs(diffX) > Math.Abs(diffY) && Math.Abs(diffX) > SwipeThreshold && Math.Abs(velocityX) > SwipeVelocityThreshold)
                {
                    if (diffX > 0)
                    {
                        Swipe?.Invoke(SwipeDirection.Right);
                    }
                    else
                    {
                        Swipe?.Invoke(SwipeDirection.Left);
                    }
                    result = true;
                }
            }
            catch (Exception exception)
            {
                exception.Message.ToString();
            }
            return result;
        }

    }
}
