using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// A button drawn by its renderer in the material style.
    /// </summary>
    public class MaterialButton : Button
    {
    }
}
