using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// An image shown cropped to a circle (by its renderer).
    /// </summary>
    public class CircleImage : Image
    {
    }
}
