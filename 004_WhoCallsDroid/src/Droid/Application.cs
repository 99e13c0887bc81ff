/*
 * Android application class. On construction it records itself and the main thread and starts App
 * Center analytics and crash reporting. In OnCreate it installs the analytics and phone-listener
 * bridges into AndroidFacade and sends a conversion report off the main thread.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Daldario.Whocalls;
using WhoCalls.PortableLogic;
using System.Threading;
using Com.Google.Ads.Conversiontracking;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace WhoCalls.Droid
{
	[Application(Enabled = true,
		Label = "#WhoCalls",
		ManageSpaceActivity = typeof(CacheClearActivity),
		AllowBackup = false)]
	class Application : WhoCallsApp
	{
		#region Properties

		/// <summary>
		/// The setter is internal, so other code in this assembly keeps it up to date.
		/// </summary>
		public static Android.App.Activity CurrentActivity { get; internal set; }
		public static Application Current { get; private set; }

		#endregion

		protected Application(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			Current = this;
			// Captures the constructing thread as the main thread before App Center or OnCreate
			// run.
			Utils.SetMainThreadId();
			Thread.CurrentThread.Name = "Main";
			AppCenter.Start("APPCENTER_APP_SECRET",
				   typeof(Analytics), typeof(Crashes));
			Crashes.SetEnabledAsync (true);
		}
		public override void OnCreate()
		{
			base.OnCreate();
			AndroidFacade.Analytics = new NativeAnalyticsProxy();
			AndroidFacade.PhoneListenerAttacher = new PhoneListenerAttacherImpl();

			Utils.RunAsync(() =>
			{
				AdWordsConversionReporter.ReportWithConversionId(ApplicationContext, "ADWORDS_CONVERSION_ID", "ADWORDS_CONVERSION_LABEL", "0.00", false);
			});
		}
	}
}
