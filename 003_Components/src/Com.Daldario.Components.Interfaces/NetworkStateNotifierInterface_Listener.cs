/*
 * Binds the Java network-state notifier API. It covers an interface whose objects report the
 * current NetworkState and accept listeners, the Listener interface they call back, and the
 * NetworkState enum passed between them. Invoker classes wrap Java objects so managed calls go
 * through JNI, resolving each method ID once against the object's runtime class. Their n_ methods
 * do the reverse, turning Java handles into managed objects before forwarding. The Implementor is
 * a listener with its own Java peer that turns each state change into a .NET EventHandler call
 * carrying NetworkStateNotifierInterfaceEventArgs. Enum constants, valueOf and values are reached
 * through the static members in _members.
 */
using System;
using Android.Runtime;
using Com.Daldario.Components.Interfaces;
using Java.Interop;

namespace Com.Daldario.Components.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@abstract='true'][@name='NetworkStateNotifierInterface.Listener']"
	[Register ("com/daldario/components/interfaces/NetworkStateNotifierInterface$Listener", DoNotGenerateAcw=true)]
	internal class INetworkStateNotifierInterfaceListenerInvoker : global::Java.Lang.Object, INetworkStateNotifierInterfaceListener {
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped listener. Method IDs are
		/// resolved against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object does not implement
		/// NetworkStateNotifierInterface$Listener, throwing before the base constructor takes the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.interfaces.NetworkStateNotifierInterface.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is fetched from Handle, which the base constructor has already set from the
		/// validated handle and the ownership given in transfer.
		/// </summary>
		public INetworkStateNotifierInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, because local references
			// become invalid when the current JNI frame returns. The local copy is deleted
			// straight after.
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_;
#pragma warning disable 0169
		static Delegate GetOnConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_Handler ()
		{
			// Created on the first request only. The static field keeps the delegate alive and
			// gives back the same instance on every later request.
			if (cb_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_ == null)
				cb_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_);
			return cb_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_;
		}

		static void n_OnConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, so they are wrapped with DoNotTransfer and
			// are neither taken over nor deleted here.
			global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0 = global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_;
		public unsafe void OnConnectionStateChanged (Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0)
		{
			// The method ID is resolved with the full JNI signature on the first call and reused
			// afterwards. Zero means it has not been looked up yet.
			if (id_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_ == IntPtr.Zero)
				id_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_ = JNIEnv.GetMethodID (class_ref, "onConnectionStateChanged", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is sent to Java as a null reference. Otherwise the wrapper's existing
			// handle is passed, so no new reference is created and nothing needs deleting after
			// the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_, __args);
		}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/interfaces/NetworkStateNotifierInterface$Listener", typeof (INetworkStateNotifierInterfaceListenerInvoker));
	}

	/// <summary>
	/// Managed listener with its own Java peer, so it can be passed to AddListener. Each state
	/// change it receives is raised through Handler, with the sender stored at construction and the
	/// state wrapped in event args.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/daldario/components/interfaces/NetworkStateNotifierInterface_ListenerImplementor")]
	internal sealed class INetworkStateNotifierInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener {

		/// <summary>
		/// Passed as the sender on every Handler call. It is set once in the constructor and may be
		/// null.
		/// </summary>
		object sender;
		/// <summary>
		/// A public multicast field, so subscribers combine and remove handlers with += and -=.
		/// __IsEmpty reports when none remain.
		/// </summary>
		public EventHandler<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceEventArgs> Handler;

		/// <summary>
		/// The Java object is created in two steps around the base constructor. StartCreateInstance
		/// produces a local reference that the base takes over (TransferLocalRef), then
		/// FinishCreateInstance completes construction on that handle with the no-argument
		/// signature before sender is stored.
		/// </summary>
		public INetworkStateNotifierInterfaceListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/daldario/components/interfaces/NetworkStateNotifierInterface_ListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnConnectionStateChanged (global::Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0)
		{
			// Handler is copied to a local first, so a handler removed on another thread between
			// the check and the call cannot cause a NullReferenceException. With no handler
			// attached, the state change is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceEventArgs (p0));
		}

		/// <summary>
		/// True once no handler is attached, for example after every subscriber has been removed
		/// with -=. Passing a null value throws, because Handler is read from it.
		/// </summary>
		internal static bool __IsEmpty (INetworkStateNotifierInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Carries the state the listener was given. P0 returns exactly the NetworkState wrapper passed
	/// to the constructor, null included.
	/// </summary>
	public class NetworkStateNotifierInterfaceEventArgs : global::System.EventArgs {

		Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0;

		public NetworkStateNotifierInterfaceEventArgs (Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0)
		{
			this.p0 = p0;
		}

		public Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@abstract='true'][@name='NetworkStateNotifierInterface.Listener']/parameter[@name='p0']"
	[Register ("com/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState", DoNotGenerateAcw=true)]
	public sealed class NetworkStateNotifierInterfaceNetworkState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/field[@name='ConnectedMobile']"
		[Register ("ConnectedMobile")]
		public static Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState ConnectedMobile {
			get {
				// Each read fetches the static enum field through _members and wraps the returned
				// local reference, which GetObject takes over with TransferLocalRef. The lookup
				// key is the field name, a dot, then the field's JNI type signature.
				return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (_members.StaticFields.GetObjectValue ("ConnectedMobile.Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/field[@name='ConnectedWIFI']"
		[Register ("ConnectedWIFI")]
		public static Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState ConnectedWIFI {
			get {
				// Same lookup as ConnectedMobile, using the ConnectedWIFI field. The getter stores
				// nothing, so each read repeats the field access.
				return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (_members.StaticFields.GetObjectValue ("ConnectedWIFI.Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/field[@name='Disconnected']"
		[Register ("Disconnected")]
		public static Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState Disconnected {
			get {
				// Same pattern, using the Disconnected field.
				return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (_members.StaticFields.GetObjectValue ("Disconnected.Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the declared enum class from _members on each access instead of holding a
		/// per-instance global reference, so the enum has no class reference to release.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The threshold is the declared Java enum class, not a runtime class looked up per
			// instance as in the invokers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances through the static properties,
		/// ValueOf, Values or callbacks rather than by construction. The transfer argument decides
		/// who owns javaReference.
		/// </summary>
		internal NetworkStateNotifierInterfaceNetworkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int NativeIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/method[@name='getNativeIndex' and count(parameter)=0]"
			[Register ("getNativeIndex", "()I", "GetGetNativeIndexHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; _members
				// resolves the method ID from it.
				const string __id = "getNativeIndex.()I";
				
					// Calls getNativeIndex virtually on this constant, passing null for the
					// argument list because the method takes no parameters. The Java int is
					// returned without any mapping.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;", "")]
		public static unsafe Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState ValueOf (string p0)
		{
			// The name becomes a JNI local reference. The finally block deletes it whether valueOf
			// returns or throws, for example when Java's Enum.valueOf rejects an unknown name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single-slot argument array lives on the stack for this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;", __args);
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper takes it over and no separate delete is needed.
				return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@name='NetworkStateNotifierInterface']/class[@name='NetworkState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;", "")]
		public static unsafe Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState[] Values ()
		{
			// values() returns a Java array of the constants in declaration order. GetArray takes
			// over that local reference and turns it into a managed array of NetworkState
			// wrappers, keeping the order.
			return (Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState));
		}

		/// <summary>
		/// Every static lookup above, fields and methods alike, and the class handle resolve
		/// against the Java class name and managed type given here.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState", typeof (NetworkStateNotifierInterfaceNetworkState));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@abstract='true'][@name='NetworkStateNotifierInterface']"
	[Register ("com/daldario/components/interfaces/NetworkStateNotifierInterface", DoNotGenerateAcw=true)]
	internal class INetworkStateNotifierInterfaceInvoker : global::Java.Lang.Object, INetworkStateNotifierInterface {
		/// <summary>
		/// Global reference to the notifier object's runtime class, used for every method ID lookup
		/// in this invoker and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement NetworkStateNotifierInterface throws
			// InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.interfaces.NetworkStateNotifierInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkStateNotifierInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a frame-local reference. Only the global copy is kept, so it
			// stays valid across later calls.
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNetworkState;
#pragma warning disable 0169
		static Delegate GetGetNetworkStateHandler ()
		{
			// The delegate is made on the first request and kept in a static field, so all later
			// requests share it.
			if (cb_getNetworkState == null)
				cb_getNetworkState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkState);
			return cb_getNetworkState;
		}

		static IntPtr n_GetNetworkState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a local JNI reference, which is the form a
			// native method returns an object to Java in.
			return JNIEnv.ToLocalJniHandle (__this.NetworkState);
		}
#pragma warning restore 0169

		IntPtr id_getNetworkState;
		public Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState NetworkState {
			get {
				if (id_getNetworkState == IntPtr.Zero)
					id_getNetworkState = JNIEnv.GetMethodID (class_ref, "getNetworkState", "()Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;");
				// CallObjectMethod yields a local reference that GetObject takes over. Each read
				// asks Java again rather than reusing an earlier state.
				return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState> (JNIEnv.CallObjectMethod (Handle, id_getNetworkState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_Handler ()
		{
			// Built lazily once, then the cached delegate is returned.
			if (cb_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ == null)
				cb_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_);
			return cb_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
		}

		static void n_AddListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener handle belongs to the caller's frame, so it is wrapped without
			// taking ownership before being handed to the managed AddListener.
			Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0 = global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first AddListener call, then reused for the life of this invoker.
		/// </summary>
		IntPtr id_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
		public unsafe void AddListener (Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0)
		{
			if (id_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ == IntPtr.Zero)
				id_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a Java null. Otherwise the wrapper's own handle is
			// passed, so Java receives the very object behind p0, such as an Implementor's Java
			// peer.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_, __args);
		}

		static Delegate cb_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_Handler ()
		{
			// Same lazy, cached delegate pattern as the other handlers.
			if (cb_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ == null)
				cb_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_);
			return cb_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
		}

		static void n_RemoveListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the AddListener path, the listener handle is borrowed with DoNotTransfer.
			Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0 = global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_;
		public unsafe void RemoveListener (Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0)
		{
			if (id_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ == IntPtr.Zero)
				id_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener handle is passed exactly as in AddListener, so any identity test Java
			// applies sees the Java object behind p0 rather than the managed wrapper.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_, __args);
		}

		/// <summary>
		/// The Java interface name here must match the Register attribute, because java_class_ref
		/// and Validate check handles against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/interfaces/NetworkStateNotifierInterface", typeof (INetworkStateNotifierInterfaceInvoker));
	}

}
