/*
 * Lets a view added directly to the window manager be dragged up and down. Subclasses supply the
 * window manager, the view and its layout params, and OnTouch is hooked to the view's touch
 * events.
 */
using System.Xml.Serialization;
using Android.Views;

namespace WhoCalls.Droid
{
    abstract class DraggableOnWindowManager
    {
        public abstract IWindowManager GetWindowManager();
        protected abstract View NotificationView {get;}
        public abstract WindowManagerLayoutParams GetLayoutParams();

        private int lastX, lastY;
        /// <summary>
        /// Only vertical drags move the window. On Down the raw Y is saved; on each Move the change
        /// since the last event is added to params.Y. For example, down at 500 and a move to 530
        /// shift the window by +30. GetLayoutParams should return the live params so the shifts add
        /// up.
        /// </summary>
        public void OnTouch(object sender, View.TouchEventArgs e)
        {
            switch (e.Event.ActionMasked)
            {
                case MotionEventActions.Down:
                    lastX = (int)e.Event.RawX;
                    lastY = (int)e.Event.RawY;
                    break;
                case MotionEventActions.Move:
                    var deltaY = (int)e.Event.RawY - lastY;
                    lastY = (int)e.Event.RawY;
                    // Edit the vertical position of the window.
                    WindowManagerLayoutParams @params = GetLayoutParams();
                    @params.Y += deltaY;

                    GetWindowManager().UpdateViewLayout(NotificationView, @params);
                    break;
            }

            // Every touch event is consumed, so the view beneath gets no clicks from this handler.
            e.Handled = true;
        }
    }
}
