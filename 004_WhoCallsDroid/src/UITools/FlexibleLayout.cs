using System.Linq;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// Wraps visible children left to right into rows, and each row is as tall as its tallest
    /// child.
    /// </summary>
    public class FlexibleLayout : Layout<View>
    {
        private int rowCount;
        private double loWidth;
        private double loHeight;

        public FlexibleLayout()
        {
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            AdjustLayout(x, y, width, height, false);
        }

        private void AdjustLayout(double x, double y, double width, double height, bool predraw)
        {
            // The reported width is always the full width given; the height is rebuilt from the
            // rows on each pass.
            loWidth = width;
            loHeight = 0;

            // if count is 0 then return
            if (Children.Count == 0)
            {
                return;
            }

            // get only visible views
            var visibleViews = Children.Select(p => p).Where(p => p.IsVisible);

            // set the height
            rowCount = 1;

            // for now this will not adjust for horizontal padding and spacing
            double xPos = x, yPos = y, rowHeight = 0;
            foreach (var child in visibleViews)
            {
                // An unconstrained measure gives each child its natural size, before clamping to
                // the row width.
                var sizeRequest = child.Measure(double.PositiveInfinity, double.PositiveInfinity);

                // adding margin so this can work for inner spacing as well
                var requestedWidth = sizeRequest.Request.Width + child.Margin.Left + child.Margin.Right;
                var requestedHeight = sizeRequest.Request.Height + child.Margin.Top + child.Margin.Bottom;

                // if it will not fit on the row, then go to next row
                if (width - xPos < requestedWidth)
                {
                    // if this is the first column don't go to the next row
                    if (xPos == x)
                    {
                        requestedWidth = width;
                    }
                    else
                    {
                        yPos += rowHeight;
                        rowCount++;
                        rowHeight = 0;
                        xPos = x;

                        // don't let it go past the width
                        requestedWidth = requestedWidth < width ? requestedWidth : width;
                    }
                }

                // When called from OnMeasure, it only sizes the layout and places nothing.
                if (!predraw)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(xPos, yPos, requestedWidth, requestedHeight));
                }

                xPos += requestedWidth;

                // Height grows by the increase of the row's tallest child. In one row, heights 20
                // then 30 add 20 then 10, for 30 in all.
                if (requestedHeight > rowHeight)
                {
                    loHeight += requestedHeight - rowHeight;
                    rowHeight = requestedHeight;
                }
            }
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            AdjustLayout(0, 0, widthConstraint, heightConstraint, true);
            return new SizeRequest(new Size(loWidth, loHeight), new Size(loWidth, loHeight));
        }
    }
}
