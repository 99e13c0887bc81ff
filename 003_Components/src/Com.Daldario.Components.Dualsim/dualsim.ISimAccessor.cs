/*
 * Exposes a Java interface to managed code as an Android binding: each member's Register attribute
 * gives the Java method name and its JNI signature, and the class-level registration names the
 * invoker type the runtime dispatches through. The per-slot queries take an int p0 and return a
 * Java string, an int or a boolean.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Dualsim {

	/// <java-name>
	/// com/daldario/components/dualsim/SimAccessor
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/dualsim/SimAccessor", "", "Com.Daldario.Components.Dualsim.ISimAccessorInvoker")]
	public interface ISimAccessor : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The JNI signature (I)Ljava/lang/String; means one Java int goes in and a
		/// java.lang.String comes out, surfaced as a C# string.
		/// </summary>
		[global::Android.Runtime.Register ("getImei", "(I)Ljava/lang/String;", "GetGetImei_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		string GetImei (int p0);

		[global::Android.Runtime.Register ("getSimImsi", "(I)Ljava/lang/String;", "GetGetSimImsi_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		string GetSimImsi (int p0);

		[global::Android.Runtime.Register ("getSimMcc", "(I)Ljava/lang/String;", "GetGetSimMcc_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		string GetSimMcc (int p0);

		[global::Android.Runtime.Register ("getSimMnc", "(I)Ljava/lang/String;", "GetGetSimMnc_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		string GetSimMnc (int p0);

		/// <summary>
		/// GetSimState is the only slot query returning an int, from signature (I)I; it is not
		/// mapped to an enum.
		/// </summary>
		[global::Android.Runtime.Register ("getSimState", "(I)I", "GetGetSimState_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		int GetSimState (int p0);

		/// <summary>
		/// This is a get-only property because the Java getter getSimSlotCount takes no arguments,
		/// per ()I.
		/// </summary>
		int SimSlotCount {
			[global::Android.Runtime.Register ("getSimSlotCount", "()I", "GetGetSimSlotCountHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
			get;
		}

		[global::Android.Runtime.Register ("isSimInRoaming", "(I)Z", "GetIsSimInRoaming_IHandler:Com.Daldario.Components.Dualsim.ISimAccessorInvoker, SdkBase")]
		bool IsSimInRoaming (int p0);

	}
}
