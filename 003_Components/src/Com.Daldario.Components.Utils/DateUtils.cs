/*
 * Calls a Java class that exposes one static TimeZone field and two static methods, each taking
 * two Calendar objects and returning an int. Every member goes through the shared _members lookup,
 * and the class is never instantiated from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Utils
{
	[global::Android.Runtime.Register ("com/daldario/components/utils/DateUtils", DoNotGenerateAcw=true)]
	public sealed class DateUtils : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/daldario/components/utils/DateUtils", typeof (DateUtils));

		internal static new IntPtr class_ref {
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

		internal DateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='DateUtils']/field[@name='GMT_ZONE']"
		[global::Android.Runtime.Register ("GMT_ZONE")]
		public static global::Java.Util.TimeZone GmtZone {
			get {
				// Each read of GmtZone performs a fresh JNI static field read; TransferLocalRef
				// lets GetObject take ownership of the returned local reference, so the caller has
				// nothing to release, but reading it in a loop repeats the JNI call every time.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (_members.StaticFields.GetObjectValue ("GMT_ZONE.Ljava/util/TimeZone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='DateUtils']/method[@name='getDaysDifference' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("getDaysDifference", "(Ljava/util/Calendar;Ljava/util/Calendar;)I", "")]
		public static unsafe int GetDaysDifference (global::Java.Util.Calendar? now, global::Java.Util.Calendar? start)
		{
			const string __id = "getDaysDifference.(Ljava/util/Calendar;Ljava/util/Calendar;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order follows the Java signature, now first and start second, so swapping
			// them passes each value to the other parameter; a null Calendar reaches Java as null.
			__args [0] = new JniArgumentValue ((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object) now).Handle);
			__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
			// The int comes back by value, with no reference to free.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='DateUtils']/method[@name='getHoursDifference' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("getHoursDifference", "(Ljava/util/Calendar;Ljava/util/Calendar;)I", "")]
		public static unsafe int GetHoursDifference (global::Java.Util.Calendar? now, global::Java.Util.Calendar? start)
		{
			const string __id = "getHoursDifference.(Ljava/util/Calendar;Ljava/util/Calendar;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same two-handle layout as GetDaysDifference; only the id string differs.
			__args [0] = new JniArgumentValue ((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object) now).Handle);
			__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

	}
}
