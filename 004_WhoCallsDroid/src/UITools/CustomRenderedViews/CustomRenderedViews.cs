using Xamarin.Forms;

namespace WhoCalls.UITools.CustomRenderedViews
{
    /// <summary>
    /// A frame whose shadow its renderer draws as a border where the platform has no shadows.
    /// </summary>
    public class ShadowedFrame : Frame
    {
    }

    /// <summary>
    /// A picker shown as a native drop-down list.
    /// </summary>
    public class DropDownPicker : Picker
    {
    }
}
