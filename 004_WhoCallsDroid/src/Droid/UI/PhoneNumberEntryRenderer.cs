/*
 * Renders PhoneNumberEntry on Android and reformats the typed number after every edit, keeping the
 * cursor beside the same digit. It also listens to the element's CloseButtonWidthChanged and
 * UnderlineColorChanged events to adjust the right padding and tint the native underline, and it
 * re-tints when IsEnabled changes. Handlers are attached to the new element in OnElementChanged
 * and detached from a replaced one. The element's ShouldReactToTextChanges flag guards the
 * formatting pass, so writing the formatted text back does not start it again.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Text;
using Android.Views;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using EntryRenderer = Xamarin.Forms.Platform.Android.EntryRenderer;
using MyColor = Xamarin.Forms.Color;
using AndroidColor = Android.Graphics.Color;
using PorterDuff = Android.Graphics.PorterDuff;
using Color = Xamarin.Forms.Color;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.PhoneNumberEntry), typeof(WhoCalls.Droid.UI.PhoneNumberEntryRenderer))]

namespace WhoCalls.Droid.UI
{
    public class PhoneNumberEntryRenderer : EntryRenderer
    {
        public PhoneNumberEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Unsubscribing from the old element keeps a reused renderer from reacting to a view
            // it no longer displays.
            if (e.OldElement != null)
            {
                Control.AfterTextChanged -= AfterTextChanged;
                PhoneNumberEntry phoneNumberEntry = (PhoneNumberEntry)e.OldElement;
                phoneNumberEntry.CloseButtonWidthChanged -= RecalcRightPadding;
                phoneNumberEntry.UnderlineColorChanged -= ChangeUnderlineColor;
            }

            if (e.NewElement != null)
            {
                Control.AfterTextChanged += AfterTextChanged;
                PhoneNumberEntry phoneNumberEntry = (PhoneNumberEntry)e.NewElement;
                phoneNumberEntry.CloseButtonWidthChanged += RecalcRightPadding;
                phoneNumberEntry.UnderlineColorChanged += ChangeUnderlineColor;
                // Remove OR add underline
                if (!phoneNumberEntry.IsEnabled)
                {
                    // A disabled entry gets a transparent underline tint and forced black text; an
                    // enabled one starts with a gray underline.
                    Control.Background.SetColorFilter(Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn);
                    Control.SetTextColor(Color.Black.ToAndroid());
                }
                else
                {
                    Control.Background.SetColorFilter(Color.Gray.ToAndroid(), PorterDuff.Mode.SrcIn);
                }
            }
        }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Android.Graphics.Rect previouslyFocusedRect)
        {

            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only IsEnabled changes re-tint here; UnderlineColor changes arrive through the
            // element's own event.
            if (e.PropertyName == Entry.IsEnabledProperty.PropertyName)
            {
                ChangeUnderlineColor(sender, e);
            }
        }

        private void ChangeUnderlineColor(object sender, EventArgs e)
        {
            PhoneNumberEntry phoneNumberEntry = (PhoneNumberEntry)sender;
            // A disabled state always overrides UnderlineColor.
            if (!phoneNumberEntry.IsEnabled)
            {
                Control?.Background.SetColorFilter(Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn);
                return;
            }

            Color underlineColor = phoneNumberEntry.UnderlineColor;
            // Transparent means no custom color: the filter is cleared and the drawable falls back
            // to its own tint instead of hiding the line.
            if (underlineColor == Color.Transparent)
            {
                Control?.Background.ClearColorFilter();
                return;
            }
            Control?.Background.SetColorFilter(underlineColor.ToAndroid(), PorterDuff.Mode.SrcIn);
        }

        private void RecalcRightPadding(double oldValue, double newValue)
        {
            // Only the change in button width is applied, so padding accumulates. Going from 0 to
            // 40 adds 40, then going from 40 to 24 subtracts 16. Fractional differences are
            // truncated by the int cast.
            Control.SetPadding(Control.PaddingLeft, Control.PaddingTop, Control.PaddingRight + (int)(newValue - oldValue), Control.PaddingBottom);
        }

        private void AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            Log.EnterMethod();
            PhoneNumberEntry element = (PhoneNumberEntry)Element;

            // Returns early when the flag is off, which includes the nested AfterTextChanged
            // raised by assigning Control.Text below.
            if (!element.ShouldReactToTextChanges)
            {
                return;
            }

            element.ShouldReactToTextChanges = false;

            string s = Control.Text;
            // The cursor is turned into a count of digits and '+' signs before it, because the
            // formatted string may have a different length and layout.
            int positionOnCurrentString = GetPureCursorPosition(Control.SelectionStart, s);
            string formattedNumber = PhoneNumberFormatServices.GetFormattedPhoneNumber(PhoneNumberFormatServices.RemoveFormatting(s));

            Control.Text = formattedNumber;
            element.Text = formattedNumber;

            // Maps that count back into the new string. For example, '12345' with the cursor at 5
            // gives a count of 5; if the formatter returns '123 45', the walk stops after the
            // fifth digit at index 6.
            int position = GetFormatedCursorPosition(positionOnCurrentString, formattedNumber);
            Control.SetSelection(position);
            element.ShouldReactToTextChanges = true;

            Log.LeaveMethod();
        }

        // the formatted position includes ' '
        private int GetPureCursorPosition(int formatedPosition, string formatedNumber)
        {
            int purePosition = 0;
            // Counts the digits and '+' signs before the cursor, so a cursor at 0 gives 0.
            // formatedPosition must not exceed the string's length.
            for (int i = 0; i < formatedPosition; i++)
            {
                if (char.IsDigit(formatedNumber[i]) || formatedNumber[i] == '+')
                {
                    purePosition++;
                }
            }
            return purePosition;
        }

        // returns formatted position
        private int GetFormatedCursorPosition(int purePosition, string formatedNumber)
        {
            int digits = 0;
            int i = 0;
            // Stops just after the purePosition-th digit or '+', or at the end of the string if it
            // has fewer. A purePosition of 0 returns 0, which puts the cursor at the start.
            while (digits < purePosition && i < formatedNumber.Length)
            {
                if (char.IsDigit(formatedNumber[i]) || formatedNumber[i] == '+')
                {
                    digits++;
                }
                i++;
            }
            return i;
        }
    }
}
