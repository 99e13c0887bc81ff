using Android.Runtime;

namespace Com.Daldario.Whocalls
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.feature.analytics']/interface[@name='Analytics']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/feature/analytics/Analytics", "", "Com.Daldario.Whocalls.IAnalyticsInvoker")]
	public interface IAnalytics : global::Android.Runtime.IJavaObject {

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
}
