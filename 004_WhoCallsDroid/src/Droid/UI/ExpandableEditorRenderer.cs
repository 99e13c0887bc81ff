/*
 * Android renderer for ExpandableEditor that shows the element's Placeholder as the native hint
 * while the text is empty. It also tints the edit background by enabled state: gray when enabled,
 * transparent when disabled. OnElementChanged applies both on first attach, and
 * OnElementPropertyChanged reapplies them when Placeholder, Text or IsEnabled change. Hint updates
 * driven by Placeholder or Text are skipped while the renderer has focus.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using Android.Views;

[assembly: ExportRenderer(typeof(WhoCalls.ExpandableEditor), typeof(WhoCalls.Droid.UI.ExpandableEditorRenderer))]

namespace WhoCalls.Droid.UI
{
    class ExpandableEditorRenderer : EditorRenderer
    {
        public ExpandableEditorRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
			{
				var oldElement = e.OldElement;
			}

            if (e.NewElement != null)
            {
                var customEditor = e.NewElement as ExpandableEditor;

                if (string.IsNullOrEmpty(customEditor.Text))
                {
                    Control.Hint = customEditor.Placeholder;
                }

                if (customEditor.IsEnabled == false)
                {
                    this.Control.Background.SetColorFilter(Xamarin.Forms.Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn);
                    // Black text is set only when the element arrives already disabled; a later
                    // switch to disabled changes only the tint.
                    Control.SetTextColor(Xamarin.Forms.Color.Black.ToAndroid());
                }
                else
                {
                    this.Control.Background.SetColorFilter(Xamarin.Forms.Color.Gray.ToAndroid(), PorterDuff.Mode.SrcIn);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            var element = this.Element as ExpandableEditor;

            if (e.PropertyName == ExpandableEditor.PlaceholderProperty.PropertyName && !this.HasFocus)
            {
                if (string.IsNullOrEmpty(element.Text))
                {
                    Control.Hint = element.Placeholder;
                }
            }
            else if (e.PropertyName == Editor.TextProperty.PropertyName && !this.HasFocus)
            {
            // A Text change clears the hint once text is present and restores the placeholder when
            // the text becomes exactly empty.
            if (element.Text == "")
                {
                    Control.Hint = element.Placeholder;
                }
                else if (Control.Hint != "")
				{
					Control.Hint = "";
				}
            }

            // This check is separate from the hint branches, so an IsEnabled change retints
            // regardless of focus.
            if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                if (element.IsEnabled == true)
                {
                    this.Control.Background.SetColorFilter(Xamarin.Forms.Color.Gray.ToAndroid(), PorterDuff.Mode.SrcIn);
                }
                else
                {
                    this.Control.Background.SetColorFilter(Xamarin.Forms.Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn);
                }
            }
        }

        private void SetColor(bool isFocused)
        {
            if (isFocused)
            {
                Control.Background.ClearColorFilter();
            }
            else
            {
                Control.Background.SetColorFilter(Xamarin.Forms.Color.Gray.ToAndroid(), PorterDuff.Mode.SrcIn);
            }
        }
    }
}
