/*
 * Binds a Java storage object whose Read and Write each take an IServiceState and return nothing.
 * Any data therefore moves through the state object that is passed in, not through a return value.
 */
using Android.Runtime;

namespace Com.Valnevik.Shared.Iface
{
    [global::Android.Runtime.Register("com/valnevik/shared/iface/ServiceStateStorage", "", "Com.Valnevik.Shared.Iface.IServiceStateStorageInvoker")]
    public interface IServiceStateStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// The parameter is typed by the Java ServiceState interface, so the object passed must be
        /// one the runtime can marshal to that Java type.
        /// </summary>
        [global::Android.Runtime.Register("read", "(Lcom/valnevik/shared/iface/ServiceState;)V", "GetRead_Lcom_valnevik_shared_iface_ServiceState_Handler:Com.Valnevik.Shared.Iface.IServiceStateStorageInvoker, SdkBase")]
        void Read(global::Com.Valnevik.Shared.Iface.IServiceState p0);

        /// <summary>
        /// Write has the same shape as Read: one ServiceState parameter and a void result.
        /// </summary>
        [global::Android.Runtime.Register("write", "(Lcom/valnevik/shared/iface/ServiceState;)V", "GetWrite_Lcom_valnevik_shared_iface_ServiceState_Handler:Com.Valnevik.Shared.Iface.IServiceStateStorageInvoker, SdkBase")]
        void Write(global::Com.Valnevik.Shared.Iface.IServiceState p0);
    }
}
