/*
 * Binds a Java interface whose getTitle takes a Context and returns a String, and maps it to this
 * managed interface along with the invoker type and handler getter used for JNI calls.
 */
using System;
using Android.Runtime;

namespace Com.Daldario.Uikit2.Components.About
{
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/about/AboutMainMenuItem", "", "Com.Daldario.Uikit2.Components.About.IAboutMainMenuItemInvoker")]
	public interface IAboutMainMenuItem : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		[global::Android.Runtime.Register ("getTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetTitle_Landroid_content_Context_Handler:Com.Daldario.Uikit2.Components.About.IAboutMainMenuItemInvoker, UiKit")]
		string GetTitle (global::Android.Content.Context p0);
	}

}
