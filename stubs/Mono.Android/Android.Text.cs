// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Text.
using System;

namespace Android.Text
{
	// TextView.AfterTextChanged: the text has been changed (read it from the view).
	public class AfterTextChangedEventArgs : EventArgs
	{
	}
}
