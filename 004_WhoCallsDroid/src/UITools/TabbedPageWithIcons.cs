using System;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// A tabbed page whose renderer draws a bottom bar with each child's icon and title.
    /// </summary>
    public class TabbedPageWithIcons : TabbedPage
    {
        /// <summary>
        /// Asks the renderer to draw the bottom bar again.
        /// </summary>
        public event EventHandler RequestRedraw;

        /// <summary>
        /// Does nothing while no renderer has subscribed, so it can be called before the page is
        /// ever drawn.
        /// </summary>
        protected void OnRequestRedraw()
        {
            RequestRedraw?.Invoke(this, EventArgs.Empty);
        }
    }
}
