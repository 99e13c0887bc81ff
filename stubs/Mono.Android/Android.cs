// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android:
// the platform's permission names (Manifest) and resource ids (Resource, the platform's R).
using System;

namespace Android
{
	public sealed class Manifest
	{
		Manifest () { }

		public sealed class Permission
		{
			Permission () { }

			public const string AnswerPhoneCalls = "android.permission.ANSWER_PHONE_CALLS";
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string ReadCallLog = "android.permission.READ_CALL_LOG";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
		}
	}

	public sealed class Resource
	{
		Resource () { }

		public sealed class Id
		{
			Id () { }
			public const int Content = 16908290;
		}

		public sealed class Layout
		{
			Layout () { }
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}
