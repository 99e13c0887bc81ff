/*
 * Turns a completed pan gesture into swipe or tap events. Pan totals are recorded while the
 * gesture runs and, on completion, scaled at 160 units per inch; a displacement beyond SwipePath
 * on an axis raises Swipe for that direction, and if none does, a short enough displacement raises
 * Tapped.
 */
using System;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    public class PopupPanEventArgs
    {
        public double TotalX { get; set; }
        public double TotalY { get; set; }
    }

    public class TapAndPanGestureRecognizer : PanGestureRecognizer
    {
        private double _totalXPan;
        private double _totalYPan;

        /// <summary>
        /// 0.4 and 0.05 inches, that is 64 and 8 pan units at 160 units per inch.
        /// </summary>
        private const double SwipePath = 0.4;
        private const double TapPath = 0.05;
        public event EventHandler Tapped;
        public event EventHandler<SwipeDirection> Swipe;

        public TapAndPanGestureRecognizer()
        {
            PanUpdated += OnPanUpdated;
        }

        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Totals are reset on start and overwritten while running, since TotalX/TotalY are
            // cumulative; completion uses the last running values.
            if (e.StatusType == GestureStatus.Started)
            {
                _totalXPan = 0;
                _totalYPan = 0;
            }

            if (e.StatusType == GestureStatus.Running)
            {
                _totalXPan = e.TotalX;
                _totalYPan = e.TotalY;               
            }

            if(e.StatusType == GestureStatus.Completed)
            {
                DetectSwipeOrTap();
            }
        }

        /// <summary>
        /// Axes are checked independently, so a diagonal pan past both thresholds raises two Swipe
        /// events. Without a swipe, a tap needs only one axis under 0.05, e.g. 40 units right and 2
        /// down (0.25, 0.0125) is a tap.
        /// </summary>
        private void DetectSwipeOrTap()
        {
            var path = GetPanPath();
            bool hasSwipe = false;

            if (path.X > SwipePath)
            {
                hasSwipe = true;
                Swipe?.Invoke(this, SwipeDirection.Right);
            }

            if (-path.X > SwipePath)
            {
                hasSwipe = true;
                Swipe?.Invoke(this, SwipeDirection.Left);
            }

            if (path.Y > SwipePath)
            {
                hasSwipe = true;
                Swipe?.Invoke(this, SwipeDirection.Down);
            }

            if (-path.Y > SwipePath)
            {
                hasSwipe = true;
                Swipe?.Invoke(this, SwipeDirection.Up);
            }

            if(!hasSwipe)
            {
                if(Math.Abs(path.X) < TapPath)
                {
                    Tapped?.Invoke(this, EventArgs.Empty);
                }
                else if(Math.Abs(path.Y) < TapPath)
                {
                    Tapped?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private Point GetPanPath()
        {
            return new Point
            {
                X = _totalXPan / 160, //to inches
                Y = _totalYPan / 160, //to inches
            };
        }
    }
}
