/*
 * Exposes a Java Android view, a FrameLayout subclass for an about screen, to C# by forwarding
 * each setter through JNI to the Java object behind every instance. Managed setter calls turn
 * their arguments into JNI references, invoke the Java method by name and signature through the
 * shared _members table, and release any local references they created. The static n_ handlers run
 * the other way: Java calls them when a managed subclass overrides a setter, and they turn raw
 * pointers back into managed objects before calling the virtual method. Nested invoker classes
 * wrap Java objects that implement the menu-item and menu-click-listener interfaces. An
 * implementor class lets C# code subscribe to the MenuItemsClick and SocialIconClick events
 * instead of passing listener objects.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Uikit2.Components.About {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']"
	[Register ("com/daldario/uikit2/components/about/AboutMainView", DoNotGenerateAcw=true)]
	public class AboutMainView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// Each callback field caches, after its getter first runs, the delegate Java uses to reach
		/// the matching managed setter override. Each stays null until its getter is called, then
		/// keeps returning the same delegate.
		/// </summary>
		static Delegate cb_setAppDescription_Ljava_lang_CharSequence_;
		static Delegate cb_setAppName_Ljava_lang_CharSequence_;
		static Delegate cb_setApplicationVersion_Ljava_lang_CharSequence_;
		static Delegate cb_setCopyright_Ljava_lang_CharSequence_;
		/// <summary>
		/// Used by the menu-items list setter, which takes a java.util.List of MenuItem objects
		/// rather than a CharSequence.
		/// </summary>
		static Delegate cb_setMenuItems_Ljava_util_List_;
		/// <summary>
		/// Caches the bridge for the menu click listener setter; the MenuItemsClick event also
		/// installs its listener through that setter.
		/// </summary>
		static Delegate cb_setMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_;
		static Delegate cb_setOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_;
		static Delegate cb_setSocialNetworkItems_Ljava_util_List_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the cached native bridge for n_SetAppDescription, creating it on the first call.
		/// The name matches the connector string in SetAppDescription's Register attribute, and the
		/// runtime looks it up by that name when a managed subclass overrides the setter.
		/// </summary>
		static Delegate GetSetAppDescription_Ljava_lang_CharSequence_Handler ()
		{
			// A check and then an assignment with no lock: two threads may each create a delegate
			// and the later store wins. Both wrap the same static method, so either result calls
			// the same code.
			if (cb_setAppDescription_Ljava_lang_CharSequence_ == null)
				cb_setAppDescription_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppDescription_Ljava_lang_CharSequence_);
			return cb_setAppDescription_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java enters here with the JNI environment, the view's handle and the argument handle.
		/// DoNotTransfer leaves both references owned by the Java caller, so nothing here deletes
		/// them.
		/// </summary>
		static void n_SetAppDescription_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appDescription)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appDescription = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_appDescription, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so the subclass override that made Java route the
			// call here is the code that runs.
			__this.SetAppDescription (appDescription);
		}

		/// <summary>
		/// Same lazy caching as the description handler, for the app name setter's connector.
		/// </summary>
		static Delegate GetSetAppName_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setAppName_Ljava_lang_CharSequence_ == null)
				cb_setAppName_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppName_Ljava_lang_CharSequence_);
			return cb_setAppName_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Converts the view and app-name handles to managed objects and dispatches to the virtual
		/// SetAppName.
		/// </summary>
		static void n_SetAppName_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appName)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appName = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_appName, JniHandleOwnership.DoNotTransfer);
			__this.SetAppName (appName);
		}

		/// <summary>
		/// Connector for setApplicationVersion, named in that method's Register attribute.
		/// </summary>
		static Delegate GetSetApplicationVersion_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setApplicationVersion_Ljava_lang_CharSequence_ == null)
				cb_setApplicationVersion_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApplicationVersion_Ljava_lang_CharSequence_);
			return cb_setApplicationVersion_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Unwraps the version CharSequence and calls the virtual SetApplicationVersion on the
		/// managed peer of native__this.
		/// </summary>
		static void n_SetApplicationVersion_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var version = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_version, JniHandleOwnership.DoNotTransfer);
			__this.SetApplicationVersion (version);
		}

		/// <summary>
		/// Connector for setCopyright; the delegate is built once and then reused.
		/// </summary>
		static Delegate GetSetCopyright_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setCopyright_Ljava_lang_CharSequence_ == null)
				cb_setCopyright_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCopyright_Ljava_lang_CharSequence_);
			return cb_setCopyright_Ljava_lang_CharSequence_;
		}

		static void n_SetCopyright_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_copyright)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var copyright = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_copyright, JniHandleOwnership.DoNotTransfer);
			__this.SetCopyright (copyright);
		}

		static Delegate GetSetMenuItems_Ljava_util_List_Handler ()
		{
			if (cb_setMenuItems_Ljava_util_List_ == null)
				cb_setMenuItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMenuItems_Ljava_util_List_);
			return cb_setMenuItems_Ljava_util_List_;
		}

		/// <summary>
		/// Receives a java.util.List handle instead of a CharSequence, so it goes through JavaList
		/// rather than GetObject.
		/// </summary>
		static void n_SetMenuItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as an IList of IMenuItem, the parameter type SetMenuItems
			// takes. Elements that are plain Java objects are seen through IMenuItemInvoker, the
			// invoker named on IMenuItem.
			var items = Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.SetMenuItems (items);
		}

		static Delegate GetSetMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_Handler ()
		{
			if (cb_setMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_ == null)
				cb_setMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_);
			return cb_setMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_;
		}

		static void n_SetMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives typed as IOnMenuClickListener. If it is a Java object with no
			// C# peer, the runtime wraps it in IOnMenuClickListenerInvoker.
			var listener = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetMenuItemsClickListener (listener);
		}

		static Delegate GetSetOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_Handler ()
		{
			if (cb_setOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ == null)
				cb_setOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_);
			return cb_setOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_;
		}

		static void n_SetOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The social-icon listener type is declared on SocialNetworksView, not on this class,
			// so the conversion targets that nested interface.
			var listener = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSocialIconClickListener (listener);
		}

		static Delegate GetSetSocialNetworkItems_Ljava_util_List_Handler ()
		{
			if (cb_setSocialNetworkItems_Ljava_util_List_ == null)
				cb_setSocialNetworkItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocialNetworkItems_Ljava_util_List_);
			return cb_setSocialNetworkItems_Ljava_util_List_;
		}

		static void n_SetSocialNetworkItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.AboutMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list conversion as for menu items, with SocialNetworksView.ISocialNetworkItem
			// as the element type.
			var items = Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.SetSocialNetworkItems (items);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps a Java object that implements MenuItem but has no C# peer. IMenuItem's Register
		/// attribute names this class, so the runtime builds one when such an object crosses into
		/// C#, and Title reads are forwarded to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/daldario/uikit2/components/about/AboutMainView$MenuItem", DoNotGenerateAcw=true)]
		internal class IMenuItemInvoker : Java.Lang.Object, global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem {

			/// <summary>
			/// Keyed to the interface's Java name. Its peer type supplies java_class_ref, which
			/// Validate checks incoming handles against.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/daldario/uikit2/components/about/AboutMainView$MenuItem", typeof (IMenuItemInvoker));

			/// <summary>
			/// The interface class itself, not the wrapped object's class. It is used only for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete class of the wrapped object, held in class_ref, rather than the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor and released in Dispose, and getTitle is looked up against it, so it
			/// must stay valid while Title can still be read.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Shortcut that resolves a handle through the general Java.Lang.Object lookup, typed
			/// as IMenuItem.
			/// </summary>
			public static new Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base-call argument, so a handle whose object is not a
			/// MenuItem is rejected with InvalidCastException before the base class takes it over.
			/// The message names both the actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.daldario.uikit2.components.about.AboutMainView.MenuItem"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference only if one is held, then zeroes it, so a
				// second Dispose does not delete the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal runs last, after this class's own reference is gone, and releases
				// the object handle itself.
				base.Dispose (disposing);
			}

			public IMenuItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference for class_ref, and the local
				// one is deleted at once so local references do not pile up across calls.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getTitle;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on IMenuItem.Title. It is used when a C#
			/// class implements IMenuItem and Java calls getTitle on it.
			/// </summary>
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
				return cb_getTitle;
			}

			/// <summary>
			/// Java-to-managed path for getTitle: finds the managed implementation behind
			/// native__this and reads its Title.
			/// </summary>
			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed string into a new Java string and returns that reference to
				// Java as the method's result.
				return JNIEnv.NewString (__this.Title);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getTitle, cached per wrapper. It stays zero until the first Title
			/// read, which looks it up against class_ref.
			/// </summary>
			IntPtr id_getTitle;
			public unsafe string Title {
				get {
					if (id_getTitle == IntPtr.Zero)
						id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
					// CallObjectMethod returns a local reference to the Java string.
					// TransferLocalRef lets GetString convert it and then delete that reference,
					// so repeated reads leave no references behind.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		/// <summary>
		/// Wraps a Java OnMenuClickListener that has no C# peer, so managed code can call
		/// OnMenuItemClick on it. Its plumbing matches IMenuItemInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/daldario/uikit2/components/about/AboutMainView$OnMenuClickListener", DoNotGenerateAcw=true)]
		internal class IOnMenuClickListenerInvoker : Java.Lang.Object, global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener {

			/// <summary>
			/// Peer members for the OnMenuClickListener interface. The validation check below uses
			/// the interface class from here.
			/// </summary>
			internal static new readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/daldario/uikit2/components/about/AboutMainView$OnMenuClickListener", typeof (IOnMenuClickListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Global reference to the listener's actual class, set in the constructor. Method IDs
			/// come from it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static new Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement OnMenuClickListener, raising
			/// InvalidCastException before the wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.daldario.uikit2.components.about.AboutMainView.OnMenuClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and clears it, then lets the base class release
			/// the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base-call argument. Only after the handle is
			/// accepted is its class promoted to a global reference and the temporary local
			/// reference dropped.
			/// </summary>
			public IOnMenuClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by IOnMenuClickListener's Register attribute. It is created once and
			/// bridges Java click calls to C# implementations.
			/// </summary>
			static Delegate GetOnMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_IHandler ()
			{
				if (cb_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I == null)
					cb_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I);
				return cb_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I;
			}

			/// <summary>
			/// Java calls this when a C# object implements the listener. It resolves the listener
			/// and the MenuItem argument from their handles and passes p1 through as is.
			/// </summary>
			static void n_OnMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0 = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMenuItemClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onMenuItemClick method ID. It stays zero until the first
			/// managed call.
			/// </summary>
			IntPtr id_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I;
			public unsafe void OnMenuItemClick (global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0, int p1)
			{
				// The lookup uses the JNI signature taking a MenuItem and an int and returning
				// void, resolved against the wrapped object's class.
				if (id_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I == IntPtr.Zero)
					id_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I = JNIEnv.GetMethodID (class_ref, "onMenuItemClick", "(Lcom/daldario/uikit2/components/about/AboutMainView$MenuItem;I)V");
				// Two JValue slots on the stack: the item's handle, or zero, which Java reads as
				// null, when p0 is null; and the int, copied unchanged.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// Calls the Java listener directly on the wrapped handle. The argument handles
				// belong to their managed objects and are not released here.
				JNIEnv.CallVoidMethod  (Handle, id_onMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_I, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/interface[@name='AboutMainView.MenuItem']"
		[Register ("com/daldario/uikit2/components/about/AboutMainView$MenuItem", "", "Com.Daldario.Uikit2.Components.About.AboutMainView/IMenuItemInvoker")]
		public interface IMenuItem : IJavaObject {
			
			/// <summary>
			/// Read-only in C#. The Register attribute maps the getter to Java's getTitle and names
			/// the invoker's connector for managed implementations.
			/// </summary>
			string Title {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/interface[@name='AboutMainView.MenuItem']/method[@name='getTitle' and count(parameter)=0]"
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Daldario.Uikit2.Components.About.AboutMainView/IMenuItemInvoker, UiKit")] get;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/interface[@name='AboutMainView.OnMenuClickListener']"
		[Register ("com/daldario/uikit2/components/about/AboutMainView$OnMenuClickListener", "", "Com.Daldario.Uikit2.Components.About.AboutMainView/IOnMenuClickListenerInvoker")]
		public interface IOnMenuClickListener : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/interface[@name='AboutMainView.OnMenuClickListener']/method[@name='onMenuItemClick' and count(parameter)=2 and parameter[1]/@type='com.daldario.uikit2.components.about.AboutMainView.MenuItem' and parameter[2]/@type='int']"
			[Register ("onMenuItemClick", "(Lcom/daldario/uikit2/components/about/AboutMainView$MenuItem;I)V", "GetOnMenuItemClick_Lcom_daldario_uikit2_components_about_AboutMainView_MenuItem_IHandler:Com.Daldario.Uikit2.Components.About.AboutMainView/IOnMenuClickListenerInvoker, UiKit")]
			void OnMenuItemClick (global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0, int p1);

		}

		/// <summary>
		/// Peer member table for the view's Java class. Every constructor and setter below looks up
		/// and invokes its Java method through InstanceMethods on this object.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/daldario/uikit2/components/about/AboutMainView", typeof (AboutMainView));

		/// <summary>
		/// Handle of the Java class for AboutMainView, taken from the peer type resolved by
		/// _members.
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
		/// Unlike the invokers, reports the declared Java class rather than the runtime class of
		/// the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java view that already exists. transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected AboutMainView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/constructor[@name='AboutMainView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AboutMainView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper, so a second Java
			// view is not created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor gets one argument: the context's handle, or zero, which Java
			// reads as null, when context is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance allocates the Java object for this object's actual managed type,
			// so a managed subclass gets its own Java class rather than the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// The handle is bound before the Java constructor runs. The Java object is then
			// already tied to this managed peer during construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same signature and
			// arguments. It must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/constructor[@name='AboutMainView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AboutMainView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same allocate, bind, construct sequence, with the attribute set as a second
			// argument.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attribute set is passed as a zero handle, in the same way as a null context.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/constructor[@name='AboutMainView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AboutMainView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as in the shorter constructors.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is passed as a raw int; it needs no handle conversion or cleanup.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/constructor[@name='AboutMainView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe AboutMainView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The four-argument form adds defStyleRes after defStyleAttr; the argument order must
			// match the signature string.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// defStyleRes fills the last of the four stack slots, matching the trailing int in the
			// signature.
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setAppDescription' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setAppDescription", "(Ljava/lang/CharSequence;)V", "GetSetAppDescription_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetAppDescription (Java.Lang.ICharSequence appDescription)
		{
			// The method name and JNI signature joined by a dot. InstanceMethods uses this key to
			// find and cache the Java method.
			const string __id = "setAppDescription.(Ljava/lang/CharSequence;)V";
			// Creates a local JNI reference for the text. The finally block deletes it even if the
			// Java call throws, so references do not leak.
			IntPtr native_appDescription = CharSequence.ToLocalJniHandle (appDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appDescription);
				// Invokes setAppDescription virtually on the Java object, so an override in a Java
				// subclass of the view runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appDescription);
			}
		}

		/// <summary>
		/// Convenience overload for C# strings. A null string becomes a null CharSequence;
		/// otherwise a temporary Java string is created, passed to the JNI overload, and disposed
		/// after the call returns.
		/// </summary>
		public void SetAppDescription (string appDescription)
		{
			var native_appDescription = appDescription == null ? null : new Java.Lang.String (appDescription);
			SetAppDescription (native_appDescription);
			if (native_appDescription != null)
				native_appDescription.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setAppName' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setAppName", "(Ljava/lang/CharSequence;)V", "GetSetAppName_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetAppName (Java.Lang.ICharSequence appName)
		{
			const string __id = "setAppName.(Ljava/lang/CharSequence;)V";
			// Local reference for the name, deleted in the finally block below.
			IntPtr native_appName = CharSequence.ToLocalJniHandle (appName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appName);
			}
		}

		public void SetAppName (string appName)
		{
			// A null appName skips creating a Java string, so there is nothing to dispose
			// afterwards.
			var native_appName = appName == null ? null : new Java.Lang.String (appName);
			SetAppName (native_appName);
			if (native_appName != null)
				native_appName.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setApplicationVersion' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setApplicationVersion", "(Ljava/lang/CharSequence;)V", "GetSetApplicationVersion_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetApplicationVersion (Java.Lang.ICharSequence version)
		{
			const string __id = "setApplicationVersion.(Ljava/lang/CharSequence;)V";
			// Same marshal, call and release sequence as the description setter, for the version
			// text.
			IntPtr native_version = CharSequence.ToLocalJniHandle (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_version);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		public void SetApplicationVersion (string version)
		{
			// Wraps the version in a temporary Java string only when it is non-null.
			var native_version = version == null ? null : new Java.Lang.String (version);
			SetApplicationVersion (native_version);
			if (native_version != null)
				native_version.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setCopyright' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setCopyright", "(Ljava/lang/CharSequence;)V", "GetSetCopyright_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetCopyright (Java.Lang.ICharSequence copyright)
		{
			const string __id = "setCopyright.(Ljava/lang/CharSequence;)V";
			IntPtr native_copyright = CharSequence.ToLocalJniHandle (copyright);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_copyright);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_copyright);
			}
		}

		public void SetCopyright (string copyright)
		{
			var native_copyright = copyright == null ? null : new Java.Lang.String (copyright);
			SetCopyright (native_copyright);
			if (native_copyright != null)
				native_copyright.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setMenuItems' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setMenuItems", "(Ljava/util/List;)V", "GetSetMenuItems_Ljava_util_List_Handler")]
		public virtual unsafe void SetMenuItems (global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem> items)
		{
			const string __id = "setMenuItems.(Ljava/util/List;)V";
			// Converts the managed list into a local java.util.List reference for the call. The
			// finally block deletes it afterwards.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the list reference whether or not setMenuItems threw.
				JNIEnv.DeleteLocalRef (native_items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setMenuItemsClickListener' and count(parameter)=1 and parameter[1][@type='com.daldario.uikit2.components.about.AboutMainView.OnMenuClickListener']]"
		[Register ("setMenuItemsClickListener", "(Lcom/daldario/uikit2/components/about/AboutMainView$OnMenuClickListener;)V", "GetSetMenuItemsClickListener_Lcom_daldario_uikit2_components_about_AboutMainView_OnMenuClickListener_Handler")]
		public virtual unsafe void SetMenuItemsClickListener (global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener listener)
		{
			// The listener's own handle is passed, and no new local reference is made, so there is
			// nothing to delete and no try/finally.
			const string __id = "setMenuItemsClickListener.(Lcom/daldario/uikit2/components/about/AboutMainView$OnMenuClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a zero handle, that is, Java null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setOnSocialIconClickListener' and count(parameter)=1 and parameter[1][@type='com.daldario.uikit2.components.about.socialnetwork.SocialNetworksView.OnSocialNetworkClickListener']]"
		[Register ("setOnSocialIconClickListener", "(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener;)V", "GetSetOnSocialIconClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_Handler")]
		public virtual unsafe void SetOnSocialIconClickListener (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener listener)
		{
			// Passes the listener's existing handle, or zero for null, in the same way as the menu
			// listener setter.
			const string __id = "setOnSocialIconClickListener.(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/method[@name='setSocialNetworkItems' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setSocialNetworkItems", "(Ljava/util/List;)V", "GetSetSocialNetworkItems_Ljava_util_List_Handler")]
		public virtual unsafe void SetSocialNetworkItems (global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem> items)
		{
			const string __id = "setSocialNetworkItems.(Ljava/util/List;)V";
			// Marshals the social network items into a local java.util.List reference, freed in
			// the finally block.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
			}
		}

		/// <summary>
		/// Event form of the menu click listener. It and direct SetMenuItemsClickListener calls go
		/// through the same Java setter.
		/// </summary>
		public event EventHandler<MenuClickEventArgs> MenuItemsClick {
			// Reuses the implementor held by the weak reference if it is still alive; otherwise
			// creates one and installs it with SetMenuItemsClickListener. In both cases value is
			// then appended to the implementor's Handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener, global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListenerImplementor>(
						ref weak_implementor_SetMenuItemsClickListener,
						__CreateIOnMenuClickListenerImplementor,
						SetMenuItemsClickListener,
						__h => __h.Handler += value); }
			// Removes value. When __IsEmpty reports no handlers left, the Java listener is cleared
			// by calling SetMenuItemsClickListener with null.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener, global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListenerImplementor>(
						ref weak_implementor_SetMenuItemsClickListener,
						global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListenerImplementor.__IsEmpty,
						__v => SetMenuItemsClickListener (null),
						__h => __h.Handler -= value); }
		}

		/// <summary>
		/// Refers to the current menu implementor without keeping it alive from the managed side.
		/// The add and remove accessors both use this field.
		/// </summary>
		WeakReference weak_implementor_SetMenuItemsClickListener;

		/// <summary>
		/// Factory passed to EventHelper. The view becomes the sender reported to event
		/// subscribers.
		/// </summary>
		IOnMenuClickListenerImplementor __CreateIOnMenuClickListenerImplementor ()
		{
			return new IOnMenuClickListenerImplementor (this);
		}

		/// <summary>
		/// Event form of the social icon listener. It uses the implementor type declared on
		/// SocialNetworksView and installs it through SetOnSocialIconClickListener.
		/// </summary>
		public event EventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.SocialNetworkClickEventArgs> SocialIconClick {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener, global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor>(
						ref weak_implementor_SetOnSocialIconClickListener,
						__CreateIOnSocialNetworkClickListenerImplementor,
						SetOnSocialIconClickListener,
						__h => __h.Handler += value); }
			// Once the last handler is removed, the Java social icon listener is cleared with
			// null.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener, global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor>(
						ref weak_implementor_SetOnSocialIconClickListener,
						global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor.__IsEmpty,
						__v => SetOnSocialIconClickListener (null),
						__h => __h.Handler -= value); }
		}

		/// <summary>
		/// Weak slot for the social icon implementor, separate from the menu one, so the two events
		/// do not share a listener.
		/// </summary>
		WeakReference weak_implementor_SetOnSocialIconClickListener;

		/// <summary>
		/// Builds a social click implementor with this view as its sender.
		/// </summary>
		global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor __CreateIOnSocialNetworkClickListenerImplementor ()
		{
			return new global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.uikit2.components.about']/class[@name='AboutMainView']/interface[@name='AboutMainView.OnMenuClickListener']"
		[Register ("mono/com/daldario/uikit2/components/about/AboutMainView_OnMenuClickListenerImplementor")]
		internal sealed class IOnMenuClickListenerImplementor : global::Java.Lang.Object, global::Com.Daldario.Uikit2.Components.About.AboutMainView.IOnMenuClickListener {
			/// <summary>
			/// The object reported as the event sender; here it is always the view that created the
			/// implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate made up of all current MenuItemsClick subscribers. The event
			/// accessors add to it and remove from it.
			/// </summary>
			public EventHandler<MenuClickEventArgs> Handler;

			/// <summary>
			/// The Java half is created by class name with its no-argument constructor. Its local
			/// reference is handed to the base class to own.
			/// </summary>
			public IOnMenuClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/daldario/uikit2/components/about/AboutMainView_OnMenuClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the managed base constructor has bound the
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnMenuItemClick (global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0, int p1)
			{
				// Reads Handler once into a local, so a handler removed between the null check and
				// the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new MenuClickEventArgs (p0, p1));
			}

			/// <summary>
			/// Called by the event's remove accessor. True means no subscribers are left, and the
			/// Java listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnMenuClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		/// <summary>
		/// Carries the two arguments of onMenuItemClick to C# handlers unchanged: the clicked item
		/// as P0 and the int as P1.
		/// </summary>
		public class MenuClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores both values once; the class exposes them only through the read-only
			/// properties.
			/// </summary>
			public MenuClickEventArgs (global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem p0;
			/// <summary>
			/// The menu item Java reported. Handlers should not assume it is non-null, because a
			/// null item is passed through.
			/// </summary>
			public global::Com.Daldario.Uikit2.Components.About.AboutMainView.IMenuItem P0 {
				get { return p0; }
			}

			int p1;
			/// <summary>
			/// The int from Java's onMenuItemClick, passed through as received.
			/// </summary>
			public int P1 {
				get { return p1; }
			}
		}
	}
}
