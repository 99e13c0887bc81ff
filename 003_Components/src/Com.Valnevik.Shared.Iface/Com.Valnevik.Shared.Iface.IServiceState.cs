/*
 * Binds a Java ServiceState that can load itself from an input stream and save itself to an output
 * stream, with .NET Stream standing in for both Java stream types.
 */
using Android.Runtime;
using System.IO;

namespace Com.Valnevik.Shared.Iface
{
    [global::Android.Runtime.Register("com/valnevik/shared/iface/ServiceState", "", "Com.Valnevik.Shared.Iface.IServiceStateInvoker")]
    public interface IServiceState : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The Java side expects an InputStream, so the Stream passed here must support reading.
        /// </summary>
        [global::Android.Runtime.Register("load", "(Ljava/io/InputStream;)V", "GetLoad_Ljava_io_InputStream_Handler:Com.Valnevik.Shared.Iface.IServiceStateInvoker, SdkBase")]
        void Load(global::System.IO.Stream p0);

        /// <summary>
        /// The Java side expects an OutputStream, so the Stream passed here must be writable.
        /// </summary>
        [global::Android.Runtime.Register("save", "(Ljava/io/OutputStream;)V", "GetSave_Ljava_io_OutputStream_Handler:Com.Valnevik.Shared.Iface.IServiceStateInvoker, SdkBase")]
        void Save(global::System.IO.Stream p0);

    }
}
