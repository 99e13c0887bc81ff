using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpamViewCell : ViewCell
    {
        public SpamViewCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads return "Unknown" until a value is set; assigning null stores null rather than
        /// falling back to this default.
        /// </summary>
        public static readonly BindableProperty PhoneProperty =
            BindableProperty.Create("Phone", typeof(string), typeof(SpamViewCell), "Unknown");

        public string Phone
        {
            get { return (string)GetValue(PhoneProperty); }
            set { SetValue(PhoneProperty, value); }
        }

        /// <summary>
        /// Same "Unknown" fallback as Phone, so an unbound comment still shows text.
        /// </summary>
        public static readonly BindableProperty CommentProperty =
            BindableProperty.Create("Comment", typeof(string), typeof(SpamViewCell), "Unknown");

        public string Comment
        {
            get { return (string)GetValue(CommentProperty); }
            set { SetValue(CommentProperty, value); }
        }

		void OnAppearing(object sender, EventArgs e)
		{
            textContainer.ForceLayout();
            //Used to keep text align consistance in SpamViewCell so that lable with shorter number is leveled with service lable
            //Please, note that OnMeasure is called at the first Appering so ForceLayout is required
		}
    }
}
