/*
 * Wraps a Java class's static entry points for managed callers. Every call goes through the shared
 * _members table, which looks up the Java method by name plus JNI signature and invokes it
 * statically. Init and GetInitializedInstance pass an Android Context handle, while Instance and
 * IsInitialized take no arguments. A returned Java object is wrapped as a managed ISimAccessor
 * peer. No managed code here enforces any call order between Init and Instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Dualsim {
	/// <java-name>
	/// com/daldario/components/dualsim/SimAccessorFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/dualsim/SimAccessorFactory", DoNotGenerateAcw=true)]
	public sealed class SimAccessorFactory : global::Java.Lang.Object {
		/// <summary>
		/// There is one peer-members table per class, keyed by the Java class name. Every static
		/// invocation and type handle below resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/dualsim/SimAccessorFactory", typeof (SimAccessorFactory));

		/// <summary>
		/// Gives the raw JNI handle of the Java class, read from the peer-members table on each
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base tell calls on this exact
		/// type from calls on a managed subclass. Both resolve through _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. transfer states whether the
		/// wrapper takes over the JNI handle or makes its own reference.
		/// </summary>
		internal SimAccessorFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getInstance
		/// </java-name>
		public static unsafe global::Com.Daldario.Components.Dualsim.ISimAccessor Instance {
			[Register ("getInstance", "()Lcom/daldario/components/dualsim/SimAccessor;", "GetGetInstanceHandler")]
			get {
				// The lookup key is the Java method name and JNI signature joined by a dot.
				// TransferLocalRef hands the returned local reference to the new managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Dualsim.ISimAccessor> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/daldario/components/dualsim/SimAccessor;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// isInitialized
		/// </java-name>
		public static unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", null);
			}
		}

		[Register ("getInitializedInstance", "(Landroid/content/Context;)Lcom/daldario/components/dualsim/SimAccessor;", "")]
		public static unsafe global::Com.Daldario.Components.Dualsim.ISimAccessor GetInitializedInstance (global::Android.Content.Context p0)
		{
			// The argument buffer lives on the stack only for this call. Its one slot matches the
			// single Context parameter in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent to Java as IntPtr.Zero, a null reference, rather than failing
			// on the managed side.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Dualsim.ISimAccessor> (_members.StaticMethods.InvokeObjectMethod ("getInitializedInstance.(Landroid/content/Context;)Lcom/daldario/components/dualsim/SimAccessor;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// This uses the same argument packing as GetInitializedInstance, but invokes a void
			// static method, so no wrapper is created.
			_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;)V", __args);
		}

	}
}
