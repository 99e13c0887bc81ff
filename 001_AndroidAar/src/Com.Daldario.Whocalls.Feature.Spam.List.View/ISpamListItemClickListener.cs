using Android.Runtime;

namespace Com.Daldario.Whocalls.Feature.Spam.List.View
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.feature.spam.list.view']/interface[@name='SpamListItemClickListener']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/feature/spam/list/view/SpamListItemClickListener", "", "Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerInvoker")]
	public interface ISpamListItemClickListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.spam.list.view']/interface[@name='SpamListItemClickListener']/method[@name='onAddClick' and count(parameter)=0]"
		[Register ("onAddClick", "()V", "GetOnAddClickHandler:Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerInvoker, AndroidAar")]
		void OnAddClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.spam.list.view']/interface[@name='SpamListItemClickListener']/method[@name='onSpamNumberClick' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSpamNumberClick", "(Ljava/lang/String;)V", "GetOnSpamNumberClick_Ljava_lang_String_Handler:Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerInvoker, AndroidAar")]
		void OnSpamNumberClick (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.feature.spam.list.view']/interface[@name='SpamListItemClickListener']/method[@name='onSpamRangeClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onSpamRangeClick", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSpamRangeClick_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerInvoker, AndroidAar")]
		void OnSpamRangeClick (string p0, string p1);

	}
}
