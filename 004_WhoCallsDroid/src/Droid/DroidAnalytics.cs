/*
 * Connects app analytics to platform code in both directions. FirebaseAnalytics implements the
 * portable analytics interface by turning string dictionaries into Android bundles for Firebase.
 * NativeAnalyticsProxy and PhoneListenerAttacherImpl are Java-visible objects that Application
 * installs into AndroidFacade, so calls from native code reach WhoCallsStatSender events and
 * DroidServiceProvider.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Firebase.Analytics;
using WhoCalls.Collections.Generic;
using WhoCalls.Droid;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.ServiceClients;
using Application = Android.App.Application;
using FirebaseAnalyticsSender = Firebase.Analytics.FirebaseAnalytics;

namespace WhoCalls.Droid
{
    class FirebaseAnalytics : IFirebaseAnalytics
    {
        private FirebaseAnalyticsSender _analyticsSender;

        public FirebaseAnalytics()
        {
            // The Firebase instance is taken once from the application context and reused for
            // every event.
            _analyticsSender = FirebaseAnalyticsSender.GetInstance(Application.Context);
        }

        public void SendEvent(string eventName, Dictionary<string, string> eventParams)
        {
            // A null dictionary still sends the event, with an empty bundle; every value is stored
            // as a string.
            var bundle = new Bundle();
            if (eventParams != null)
            {
                foreach (var param in eventParams)
                {
                    bundle.PutString(param.Key, param.Value);
                }
            }
            _analyticsSender.LogEvent(eventName, bundle);
        }

        public void SendScreen(string screenName)
        {
            // The screen name is attached to whatever activity Application.CurrentActivity holds
            // at the time of the call.
            _analyticsSender.SetCurrentScreen(Application.CurrentActivity, screenName, null);
        }
    }

    /// <summary>
    /// Each callback except InitAnalytics forwards directly to the matching WhoCallsStatSender
    /// event.
    /// </summary>
    class NativeAnalyticsProxy: Java.Lang.Object, Com.Daldario.Whocalls.IAnalytics
    {
        public void InitAnalytics()
        {

        }

        public void OnContactPermissionDenied()
        {
            WhoCallsStatSender.NoContactsPermissionEvent();
        }

        public void OnFirstAppRun()
        {
            WhoCallsStatSender.FirstOpenApp();
        }

        public void OnFrwEulaScreen()
        {
            WhoCallsStatSender.OnFirstRunEulaScreen();
        }

        public void OnPhonePermissionDenied()
        {
            WhoCallsStatSender.NoPhonePermissionEvent();
        }

        public void OnWizardComplete() {
            WhoCallsStatSender.FirstRunWizardCompleted();
        }

        public void OnForegroundServiceStatusChanged(bool newValue)
        {
            WhoCallsStatSender.SendServiceNotificationChangeEvent(newValue);
        }

        public void OnAppColdStart() {
            WhoCallsStatSender.AppColdStartEvent();
        }
    }

    /// <summary>
    /// Forwards the native request to DroidServiceProvider, which does the attaching.
    /// </summary>
    class PhoneListenerAttacherImpl : Java.Lang.Object, Com.Daldario.Whocalls.IPhoneListenerAttacher
    {
        public void AttachPhoneListener()
        {
            DroidServiceProvider.Instance.AttachPhoneListener();
        }
    }
}
