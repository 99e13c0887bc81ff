/*
 * Binds a Java interface with one getter whose java.io.InputStream result is surfaced to managed
 * code as a System.IO.Stream, through the get-only InputStream property.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.IO {

	/// <java-name>
	/// com/daldario/components/io/Resource
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/io/Resource", "", "Com.Daldario.Components.IO.IResourceInvoker")]
	public interface IResource : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		global::System.IO.Stream InputStream {
			[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Daldario.Components.IO.IResourceInvoker, SdkBase")]
			get;
		}

	}
}
