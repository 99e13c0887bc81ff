// Stand-in for Xam.Plugins.Messaging (namespace Plugin.Messaging): the dialer and the SMS composer are
// Android intents (ACTION_DIAL "tel:", ACTION_SENDTO "smsto:") started on the running application's
// context, which the host shows.
using System;
using Android.Content;

namespace Plugin.Messaging
{
	public interface IPhoneCallTask
	{
		bool CanMakePhoneCall { get; }
		void MakePhoneCall(string number, string name = null);
	}

	public interface ISmsTask
	{
		bool CanSendSms { get; }
		void SendSms(string recipient = null, string message = null);
	}

	public interface IMessaging
	{
		IPhoneCallTask PhoneDialer { get; }
		ISmsTask SmsMessenger { get; }
	}

	public static class CrossMessaging
	{
		public static IMessaging Current { get; } = new MessagingImplementation();
	}

	sealed class MessagingImplementation : IMessaging, IPhoneCallTask, ISmsTask
	{
		internal const string ActionDial = "android.intent.action.DIAL";
		internal const string ActionSendTo = "android.intent.action.SENDTO";

		public IPhoneCallTask PhoneDialer => this;
		public ISmsTask SmsMessenger => this;

		// The device is a phone with a dialer and an SMS app.
		public bool CanMakePhoneCall => true;
		public bool CanSendSms => true;

		public void MakePhoneCall(string number, string name = null)
		{
			if (string.IsNullOrWhiteSpace(number)) throw new ArgumentNullException(nameof(number));
			Start(new Intent(ActionDial, Android.Net.Uri.Parse("tel:" + number)));
		}

		public void SendSms(string recipient = null, string message = null)
		{
			var intent = new Intent(ActionSendTo, Android.Net.Uri.Parse("smsto:" + recipient));
			if (message != null) intent.PutExtra("sms_body", message);
			Start(intent);
		}

		static void Start(Intent intent)
		{
			intent.AddFlags(ActivityFlags.NewTask);
			Android.App.Application.Context.StartActivity(intent);
		}
	}
}
