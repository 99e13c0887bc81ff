/*
 * Binds a Java listener interface with one onClick(int, int, String) method, and names the invoker
 * type and handler getter that route calls across JNI.
 */
using System;
using Android.Runtime;

namespace Com.Daldario.Uikit2.Components
{
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/SpannableListener", "", "Com.Daldario.Uikit2.Components.ISpannableListenerInvoker")]
	public interface ISpannableListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		[global::Android.Runtime.Register ("onClick", "(IILjava/lang/String;)V", "GetOnClick_IILjava_lang_String_Handler:Com.Daldario.Uikit2.Components.ISpannableListenerInvoker, UiKit")]
		void OnClick (int p0, int p1, string p2);
	}

}
