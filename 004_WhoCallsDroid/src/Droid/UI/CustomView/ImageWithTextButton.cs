/*
 * Builds a compound button from an inflated layout that holds an image and a text label. Every
 * constructor funnels into Init, which reads the icon and text from XML attributes, inflates the
 * layout into this LinearLayout and hooks up a click handler that runs the assigned Command.
 * SetText and SetImage change the two child views afterwards, so they need Init to have run first.
 */
using System;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace WhoCalls.Droid.UI.CustomView
{
    public class ImageWithTextButton : LinearLayout
    {
        /// <summary>
        /// Hides the inherited Command member with a property that only this class can read;
        /// OnClick reads it on each tap.
        /// </summary>
        public new ICommand Command { private get; set; }
        private ImageView _buttonImage;
        private TextView _buttonText;

        public ImageWithTextButton(Context context) : base(context)
        {
            Init(context, null);
        }

        public ImageWithTextButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public ImageWithTextButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
            Init(context, attrs);
        }

        public ImageWithTextButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
            Init(context, attrs);
        }

        public void SetText(string text)
        {
            _buttonText.Text = text;
        }

        public void SetImage(int resourceId)
        {
            _buttonImage.SetImageResource(resourceId);
        }

        private void Init(Context context, IAttributeSet attrs)
        {
            // A missing icon attribute yields resource id 0 and a missing text yields null. The
            // typed array is recycled right after these two reads, so any further attribute reads
            // must come before Recycle.
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.ImageWithTextButton);
            int buttonImage = typedArray.GetResourceId(Resource.Styleable.ImageWithTextButton_icon, 0);
            string buttonText = typedArray.GetString(Resource.Styleable.ImageWithTextButton_text);
            typedArray.Recycle();

            // Inflating with this as the root attaches the layout's children to this view, so the
            // returned root is this LinearLayout and the click handler below covers the whole
            // button.
            var rootView = (LinearLayout) ((LayoutInflater) context.GetSystemService(Context.LayoutInflaterService))
                .Inflate(Resource.Layout.image_text_button_layout, this);

            _buttonImage = rootView.FindViewById<ImageView>(Resource.Id.button_image);
            _buttonImage.SetImageResource(buttonImage);

            _buttonText = rootView.FindViewById<TextView>(Resource.Id.button_text);
            _buttonText.Text = buttonText;
            rootView.Clickable = true;
            rootView.Click += OnClick;
        }

        private void OnClick(object sender, EventArgs args)
        {
            // The command runs with a null parameter, and only when CanExecute(null) returns true.
            if (Command.CanExecute(null))
                Command.Execute(null);
        }
    }
}
