using Android.Runtime;

namespace Com.Daldario.Whocalls.Feature.Calllog.View.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.feature.calllog.view.listener']/interface[@name='CallLogAlertClickListener']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/feature/calllog/view/listener/CallLogAlertClickListener", "", "Com.Daldario.Whocalls.Feature.Calllog.View.Listener.ICallLogAlertClickListenerInvoker")]
	public interface ICallLogAlertClickListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.calllog.view.listener']/interface[@name='CallLogAlertClickListener']/method[@name='onClick' and count(parameter)=0]"
		[Register ("onClick", "()V", "GetOnClickHandler:Com.Daldario.Whocalls.Feature.Calllog.View.Listener.ICallLogAlertClickListenerInvoker, AndroidAar")]
		void OnClick ();

	}
}
