// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Views.InputMethods.
// The connection a soft keyboard types through (TextView.OnCreateInputConnection); the host's `type` uses it.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/EditorInfo", DoNotGenerateAcw = true)]
	public class EditorInfo : Java.Lang.Object
	{
	}

	[Register ("android/view/inputmethod/InputConnection", "", "Android.Views.InputMethods.IInputConnectionInvoker")]
	public interface IInputConnection : IJavaObject, IDisposable
	{
		// Puts the text in place of the selection (or at the cursor); the cursor goes after it.
		bool CommitText (string text, int newCursorPosition);
	}
}
