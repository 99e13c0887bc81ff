/*
 * Lets .NET code derive from a Java Application base class that also acts as a lifecycle observer,
 * and call its static isInForeground check. A managed subclass built with the parameterless
 * constructor creates its matching Java instance. One wrapped from an existing Java object goes
 * through the handle constructor instead. WhoCallsAppInvoker supplies a concrete type for wrapping
 * Java instances when only the abstract type is known.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Java.Interop;

namespace Com.Daldario.Whocalls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.whocalls.core']/class[@name='WhoCallsApp']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/core/WhoCallsApp", DoNotGenerateAcw=true)]
	public abstract class WhoCallsApp : global::Android.App.Application, global::Android.Arch.Lifecycle.ILifecycleObserver
	{

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected WhoCallsApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.whocalls.core']/class[@name='WhoCallsApp']/constructor[@name='WhoCallsApp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WhoCallsApp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this managed object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() creates the Java instance for the class mapped to the actual
				// managed subclass, not necessarily this base class. SetHandle takes over the
				// returned local reference before FinishCreateInstance runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.core']/class[@name='WhoCallsApp']/method[@name='isInForeground' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isInForeground", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsInForeground (global::Android.Content.Context? p0)
		{
			const string __id = "isInForeground.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a zero handle rather than being rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/core/WhoCallsApp", typeof (WhoCallsApp));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.whocalls.core']/class[@name='WhoCallsApp']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/core/WhoCallsApp", DoNotGenerateAcw=true)]
	internal class WhoCallsAppInvoker : WhoCallsApp {

		/// <summary>
		/// Only wraps an existing Java handle, since the abstract base cannot be instantiated for
		/// that purpose.
		/// </summary>
		public WhoCallsAppInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Has its own member table keyed to the invoker type, so lookups for a wrapped object
		/// resolve against the invoker rather than the abstract base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/core/WhoCallsApp", typeof (WhoCallsAppInvoker));

	}
}
