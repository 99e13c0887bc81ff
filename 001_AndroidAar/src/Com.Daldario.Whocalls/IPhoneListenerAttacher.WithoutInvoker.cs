using Android.Runtime;

namespace Com.Daldario.Whocalls
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='PhoneListenerAttacher']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/PhoneListenerAttacher", "", "Com.Daldario.Whocalls.IPhoneListenerAttacherInvoker")]
	public interface IPhoneListenerAttacher : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='PhoneListenerAttacher']/method[@name='attachPhoneListener' and count(parameter)=0]"
		[Register ("attachPhoneListener", "()V", "GetAttachPhoneListenerHandler:Com.Daldario.Whocalls.IPhoneListenerAttacherInvoker, AndroidAar")]
		void AttachPhoneListener ();

	}
}
