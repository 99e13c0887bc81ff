/*
 * Binds a Java analytics interface to C#: IAnalytics lists eight event methods, and
 * IAnalyticsInvoker wraps a Java object that implements them. Calls from C# go through the
 * invoker. Its constructor checks the object's type and keeps a global reference to the object's
 * class, and each method looks up its Java method ID on first use and calls it on Handle. Calls
 * from Java reach a managed implementation through the static n_ methods. Their delegates are
 * built once and cached by the Get...Handler methods named in each Register attribute. Dispose
 * releases the class reference, so any method ID not yet looked up by then would be requested
 * against a zero class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']"
	[Register ("com/daldario/whocalls/feature/analytics/Analytics", DoNotGenerateAcw=true)]
	public partial interface IAnalytics : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='initAnalytics' and count(parameter)=0]"
		[Register ("initAnalytics", "()V", "GetInitAnalyticsHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void InitAnalytics ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onAppColdStart' and count(parameter)=0]"
		[Register ("onAppColdStart", "()V", "GetOnAppColdStartHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnAppColdStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onContactPermissionDenied' and count(parameter)=0]"
		[Register ("onContactPermissionDenied", "()V", "GetOnContactPermissionDeniedHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnContactPermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onFirstAppRun' and count(parameter)=0]"
		[Register ("onFirstAppRun", "()V", "GetOnFirstAppRunHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnFirstAppRun ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onForegroundServiceStatusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onForegroundServiceStatusChanged", "(Z)V", "GetOnForegroundServiceStatusChanged_ZHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnForegroundServiceStatusChanged (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onFrwEulaScreen' and count(parameter)=0]"
		[Register ("onFrwEulaScreen", "()V", "GetOnFrwEulaScreenHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnFrwEulaScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onPhonePermissionDenied' and count(parameter)=0]"
		[Register ("onPhonePermissionDenied", "()V", "GetOnPhonePermissionDeniedHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnPhonePermissionDenied ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']/method[@name='onWizardComplete' and count(parameter)=0]"
		[Register ("onWizardComplete", "()V", "GetOnWizardCompleteHandler:Com.Daldario.Whocalls.IAnalyticsInvoker, AndroidAar")]
		void OnWizardComplete ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']"
	[Register ("com/daldario/whocalls/feature/analytics/Analytics", DoNotGenerateAcw=true)]
	internal class IAnalyticsInvoker : Java.Lang.Object, IAnalytics {
		/// <summary>
		/// Shared by every invoker instance. It binds to the Java interface by its JNI name and
		/// supplies both the interface class that Validate checks against and the managed type that
		/// ThresholdType reports.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/feature/analytics/Analytics", typeof (IAnalyticsInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of any implementing class; incoming
		/// handles are tested against it in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object captured in the constructor, not the
		/// interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is set in the constructor, released and
		/// zeroed in Dispose, and used for every GetMethodID lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle, letting the runtime reuse an existing
		/// peer or create one; transfer says who is responsible for releasing the handle.
		/// </summary>
		public static IAnalytics GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAnalytics> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated inside the base(...) call. A
		/// handle whose object does not implement the Java interface therefore throws
		/// InvalidCastException, naming both class names, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.whocalls.feature.analytics.Analytics"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when one is held and zeroes it afterwards, so a second
		/// Dispose does not delete it twice; the base class then does its own cleanup.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only during the current JNI frame.
		/// It is promoted to a global reference for later calls, and the local one is freed at once
		/// so local references do not accumulate.
		/// </summary>
		public IAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field so the delegate stays referenced for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_initAnalytics;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InitAnalytics. It builds the delegate on the first
		/// request and returns that same instance on every later one.
		/// </summary>
		static Delegate GetInitAnalyticsHandler ()
		{
			if (cb_initAnalytics == null)
				cb_initAnalytics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitAnalytics);
			return cb_initAnalytics;
		}

		/// <summary>
		/// Entry point when Java calls initAnalytics on a managed implementation. native__this is
		/// resolved with DoNotTransfer because the JNI caller still owns that reference, and the
		/// call is then forwarded.
		/// </summary>
		static void n_InitAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitAnalytics ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID, zero until the first call. An ID stays valid while its class is loaded,
		/// so one lookup serves every later call.
		/// </summary>
		IntPtr id_initAnalytics;
		/// <summary>
		/// The name and "()V" signature must match the Java declaration exactly, or the lookup
		/// fails.
		/// </summary>
		public unsafe void InitAnalytics ()
		{
			if (id_initAnalytics == IntPtr.Zero)
				id_initAnalytics = JNIEnv.GetMethodID (class_ref, "initAnalytics", "()V");
			JNIEnv.CallVoidMethod (Handle, id_initAnalytics);
		}

		static Delegate cb_onAppColdStart;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetInitAnalyticsHandler, here for onAppColdStart.
		/// </summary>
		static Delegate GetOnAppColdStartHandler ()
		{
			if (cb_onAppColdStart == null)
				cb_onAppColdStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAppColdStart);
			return cb_onAppColdStart;
		}

		/// <summary>
		/// Forwards a Java onAppColdStart call to the managed implementation behind native__this.
		/// </summary>
		static void n_OnAppColdStart (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAppColdStart ();
		}
#pragma warning restore 0169

		IntPtr id_onAppColdStart;
		/// <summary>
		/// Looks up onAppColdStart once, then calls it with no arguments on the wrapped object.
		/// </summary>
		public unsafe void OnAppColdStart ()
		{
			if (id_onAppColdStart == IntPtr.Zero)
				id_onAppColdStart = JNIEnv.GetMethodID (class_ref, "onAppColdStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAppColdStart);
		}

		static Delegate cb_onContactPermissionDenied;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback for onContactPermissionDenied on first request.
		/// </summary>
		static Delegate GetOnContactPermissionDeniedHandler ()
		{
			if (cb_onContactPermissionDenied == null)
				cb_onContactPermissionDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContactPermissionDenied);
			return cb_onContactPermissionDenied;
		}

		static void n_OnContactPermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnContactPermissionDenied ();
		}
#pragma warning restore 0169

		IntPtr id_onContactPermissionDenied;
		/// <summary>
		/// Cached ID lookup followed by a no-argument void call, as in InitAnalytics.
		/// </summary>
		public unsafe void OnContactPermissionDenied ()
		{
			if (id_onContactPermissionDenied == IntPtr.Zero)
				id_onContactPermissionDenied = JNIEnv.GetMethodID (class_ref, "onContactPermissionDenied", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onContactPermissionDenied);
		}

		static Delegate cb_onFirstAppRun;
#pragma warning disable 0169
		static Delegate GetOnFirstAppRunHandler ()
		{
			if (cb_onFirstAppRun == null)
				cb_onFirstAppRun = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFirstAppRun);
			return cb_onFirstAppRun;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of native__this, then forwards
		/// onFirstAppRun.
		/// </summary>
		static void n_OnFirstAppRun (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstAppRun ();
		}
#pragma warning restore 0169

		IntPtr id_onFirstAppRun;
		public unsafe void OnFirstAppRun ()
		{
			if (id_onFirstAppRun == IntPtr.Zero)
				id_onFirstAppRun = JNIEnv.GetMethodID (class_ref, "onFirstAppRun", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFirstAppRun);
		}

		/// <summary>
		/// Its delegate type is Action&lt;IntPtr, IntPtr, bool&gt;, one wider than the no-argument
		/// callbacks, to carry the boolean parameter.
		/// </summary>
		static Delegate cb_onForegroundServiceStatusChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnForegroundServiceStatusChanged_ZHandler ()
		{
			if (cb_onForegroundServiceStatusChanged_Z == null)
				cb_onForegroundServiceStatusChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnForegroundServiceStatusChanged_Z);
			return cb_onForegroundServiceStatusChanged_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool, so unlike the array-taking methods
		/// of the verifier no copying is needed before forwarding.
		/// </summary>
		static void n_OnForegroundServiceStatusChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForegroundServiceStatusChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onForegroundServiceStatusChanged_Z;
		/// <summary>
		/// The "(Z)V" signature tells JNI to expect one boolean argument and no return value.
		/// </summary>
		public unsafe void OnForegroundServiceStatusChanged (bool p0)
		{
			if (id_onForegroundServiceStatusChanged_Z == IntPtr.Zero)
				id_onForegroundServiceStatusChanged_Z = JNIEnv.GetMethodID (class_ref, "onForegroundServiceStatusChanged", "(Z)V");
			// A single stack-allocated JValue carries the bool as the only argument; the buffer
			// lasts only for this call and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onForegroundServiceStatusChanged_Z, __args);
		}

		static Delegate cb_onFrwEulaScreen;
#pragma warning disable 0169
		static Delegate GetOnFrwEulaScreenHandler ()
		{
			if (cb_onFrwEulaScreen == null)
				cb_onFrwEulaScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFrwEulaScreen);
			return cb_onFrwEulaScreen;
		}

		static void n_OnFrwEulaScreen (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFrwEulaScreen ();
		}
#pragma warning restore 0169

		IntPtr id_onFrwEulaScreen;
		/// <summary>
		/// Looks up onFrwEulaScreen once and calls it with no arguments.
		/// </summary>
		public unsafe void OnFrwEulaScreen ()
		{
			if (id_onFrwEulaScreen == IntPtr.Zero)
				id_onFrwEulaScreen = JNIEnv.GetMethodID (class_ref, "onFrwEulaScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFrwEulaScreen);
		}

		static Delegate cb_onPhonePermissionDenied;
#pragma warning disable 0169
		static Delegate GetOnPhonePermissionDeniedHandler ()
		{
			if (cb_onPhonePermissionDenied == null)
				cb_onPhonePermissionDenied = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPhonePermissionDenied);
			return cb_onPhonePermissionDenied;
		}

		/// <summary>
		/// Forwards onPhonePermissionDenied from Java to the managed implementation.
		/// </summary>
		static void n_OnPhonePermissionDenied (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPhonePermissionDenied ();
		}
#pragma warning restore 0169

		IntPtr id_onPhonePermissionDenied;
		public unsafe void OnPhonePermissionDenied ()
		{
			if (id_onPhonePermissionDenied == IntPtr.Zero)
				id_onPhonePermissionDenied = JNIEnv.GetMethodID (class_ref, "onPhonePermissionDenied", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPhonePermissionDenied);
		}

		static Delegate cb_onWizardComplete;
#pragma warning disable 0169
		static Delegate GetOnWizardCompleteHandler ()
		{
			// Creates the onWizardComplete callback on first request and returns the cached one
			// afterwards.
			if (cb_onWizardComplete == null)
				cb_onWizardComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWizardComplete);
			return cb_onWizardComplete;
		}

		static void n_OnWizardComplete (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IAnalytics __this = GetObject<Com.Daldario.Whocalls.IAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWizardComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onWizardComplete;
		/// <summary>
		/// Last of the eight event methods. It uses the same cached-ID, no-argument call as the
		/// others, so adding an event means adding a matching field, handler, callback and method.
		/// </summary>
		public unsafe void OnWizardComplete ()
		{
			if (id_onWizardComplete == IntPtr.Zero)
				id_onWizardComplete = JNIEnv.GetMethodID (class_ref, "onWizardComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onWizardComplete);
		}

	}

}
