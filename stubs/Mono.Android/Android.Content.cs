// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespaces Android.Content and Android.Content.Res.
// These are managed classes: they are made with new and run without Java.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract Context ApplicationContext { get; }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper (Context @base) { baseContext = @base; }
		protected ContextWrapper () { }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Context BaseContext => baseContext;

		protected virtual void AttachBaseContext (Context @base)
		{
			if (baseContext != null)
				throw new InvalidOperationException ("Base context already set");
			baseContext = @base;
		}

		// With no base context the wrapper belongs to the running application.
		public override Context ApplicationContext => baseContext != null ? baseContext.ApplicationContext : Android.App.Application.Context;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public Intent () { }
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		protected TypedArray () { }
		protected TypedArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
