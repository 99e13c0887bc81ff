/*
 * List cell for one call-log entry, exposing call time, optional duration and call type as two-way
 * bindable properties. The labels and icon are all filled when the binding context changes, and
 * one at a time when one of those properties changes later. Both paths produce the same text.
 */
using System;
using System.Text;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.Localization;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Log = Android.Util.Log;

namespace WhoCalls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactDetailsCallLogViewCell : ViewCell
    {
        /// <summary>
        /// The CallTime default is DateTime.Now, evaluated once when the type initializes, not per
        /// cell.
        /// </summary>
        public static readonly BindableProperty CallTimeProperty = BindableProperty.Create("CallTime", typeof(DateTime), typeof(ContactDetailsCallLogViewCell), DateTime.Now, BindingMode.TwoWay, null);
        public static readonly BindableProperty DurationProperty = BindableProperty.Create("Duration", typeof(TimeSpan?), typeof(ContactDetailsCallLogViewCell), null, BindingMode.TwoWay, null);
        public static readonly BindableProperty CallLogTypeProperty = BindableProperty.Create("CallLogType", typeof(CallType), typeof(ContactDetailsCallLogViewCell), CallType.Incoming, BindingMode.TwoWay, null);

        public ContactDetailsCallLogViewCell()
        {
            InitializeComponent();
        }

        public DateTime CallTime
        {
            get => (DateTime)GetValue(CallTimeProperty);
            set => SetValue(CallTimeProperty, value);
        }

        public TimeSpan? Duration
        {
            get => (TimeSpan?)GetValue(DurationProperty);
            set => SetValue(DurationProperty, value);
        }

        public CallType CallLogType
        {
            get => (CallType)GetValue(CallLogTypeProperty);
            set => SetValue(CallLogTypeProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BringDataToView();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // The names compared here are the ones registered with BindableProperty.Create above;
            // renaming either side silently stops that refresh.
            if (propertyName == "CallLogType")
            {
                SetCallTypeImage();
            }
            else if (propertyName == "Duration")
                LblCallDuration.Text = Localization.Duration + FormatDuration(Duration);
            else if (propertyName == "CallTime")
                LblCallTime.Text = CallTime.ToString();
        }

        /// <summary>
        /// Formats as MM:SS, prefixing whole hours once the span reaches one hour: 75 seconds gives
        /// 01:15, 3725 seconds gives 1:02:05, and null gives 00:00.
        /// </summary>
        private string FormatDuration(TimeSpan? duration)
        {
            if (duration == null)
                return "00:00";

            var sb = new StringBuilder();
            sb.Append(duration.Value.Minutes.ToString("D2")).Append(":").Append(duration.Value.Seconds.ToString("D2"));
            if (duration.Value.TotalHours >= 1)
                sb.Insert(0, ":").Insert(0, ((int)duration.Value.TotalHours).ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Because the ifs are independent, any call type other than the four handled leaves the
        /// current image unchanged.
        /// </summary>
        private void SetCallTypeImage()
        {
            var type = CallLogType;
            if (type == CallType.Incoming)
                CallTypeImg.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("incoming");
            if (type == CallType.Rejected)
                CallTypeImg.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("rejected");
            if (type == CallType.Missed)
                CallTypeImg.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("missed");
            if (type == CallType.Outgoing)
                CallTypeImg.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("outcoming");
        }

        /// <summary>
        /// Full refresh used when the binding context changes; it matches the per-property updates
        /// in OnPropertyChanged.
        /// </summary>
        private void BringDataToView()
        {
            LblCallDuration.Text = Localization.Duration + FormatDuration(Duration);
            LblCallTime.Text = CallTime.ToString();
            SetCallTypeImage();
        }
    }
}
