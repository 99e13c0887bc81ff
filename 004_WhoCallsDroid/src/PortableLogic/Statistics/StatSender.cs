/*
 * Sends analytics events to up to three backends (AppsFlyer, Firebase, App Center), chosen per
 * call by StatRecievers flags. Nothing is sent until AllowStat sets the collection flag. Before
 * each send, the event and a flattened form of its parameters are written through
 * AndroidFacade.LogAnalytics. The two SendEvent overloads differ only in that one joins category
 * and event name with "_". The AppsFlyer and Firebase wrappers are created lazily on first use,
 * while App Center is called statically.
 */
using System;
using System.Linq;
using System.Text;
using Com.Daldario.Whocalls;
using MobileSdk.WhoCalls;
using WhoCalls.Collections.Generic;
using WhoCalls.Droid;
using AnalyticsFirebase = Firebase.Analytics.FirebaseAnalytics;
using AppCenterAnalytics = Microsoft.AppCenter.Analytics.Analytics;
using Microsoft.AppCenter.Crashes;

namespace WhoCalls.PortableLogic.Statistics
{
    internal class StatSender
    {
        public void SendEvent(string categoryName, string eventName, DictionaryEx<string, string> eventParams = null, StatRecievers recievers = StatRecievers.All)
        {
            // Events sent before AllowStat are dropped rather than queued.
            if (!_statCollectionAllowed) return;
            // Masking removes bits outside All, so unknown flags are ignored and each backend is
            // checked on its own. For example, category "Call" and event "Blocked" are sent as
            // "Call_Blocked".
            recievers = recievers & StatRecievers.All;
            string paramsStringForLog = PrepareEventParamsForGa(eventParams);

            if (recievers.HasFlag(StatRecievers.AppsFlyer))
            {
                AndroidFacade.LogAnalytics($"Sending event to AppsFlyer: {categoryName + "_" + eventName} {paramsStringForLog}");
                AppsFlyer.SendEvent(categoryName + "_" + eventName, eventParams);
            }
            if (recievers.HasFlag(StatRecievers.Firebase))
            {
                AndroidFacade.LogAnalytics($"Sending event to Firebase: {categoryName + "_" + eventName} {paramsStringForLog}");

                Firebase.SendEvent(categoryName + "_" + eventName, eventParams);
            }
            if (recievers.HasFlag(StatRecievers.MicrosoftAppCenter))
            {
                AndroidFacade.LogAnalytics($"Sending event to MicrosoftAppCenter: {categoryName + "_" + eventName} {paramsStringForLog}");
                AppCenterAnalytics.TrackEvent(categoryName + "_" + eventName, eventParams);
            }
        }
        public void SendEvent(string eventName, DictionaryEx<string, string> eventParams = null, StatRecievers recievers = StatRecievers.All)
        {
            if (!_statCollectionAllowed) return;
            recievers = recievers & StatRecievers.All;
            string paramsStringForLog = PrepareEventParamsForGa(eventParams);

            if (recievers.HasFlag(StatRecievers.AppsFlyer))
            {
                AndroidFacade.LogAnalytics($"Sending event to AppsFlyer: {eventName} {paramsStringForLog}");
                AppsFlyer.SendEvent(eventName, eventParams);
            }
            if (recievers.HasFlag(StatRecievers.Firebase))
            {
                AndroidFacade.LogAnalytics($"Sending event to Firebase: {eventName} {paramsStringForLog}");

                Firebase.SendEvent(eventName, eventParams);
            }
            if (recievers.HasFlag(StatRecievers.MicrosoftAppCenter))
            {
                AndroidFacade.LogAnalytics($"Sending event to MicrosoftAppCenter: {eventName} {paramsStringForLog}");
                AppCenterAnalytics.TrackEvent(eventName, eventParams);
            }
        }

        /// <summary>
        /// The result is used only for the log line. A lone "labelId" parameter yields just its
        /// value, {a:1, b:2} yields "a : 1;b : 2;", and null yields null, which the interpolation
        /// renders as empty.
        /// </summary>
        private static string PrepareEventParamsForGa(DictionaryEx<string, string> eventParams)
        {
            if (eventParams != null)
            {
                if (eventParams.Count == 1 && eventParams.ContainsKey("labelId"))
                    return eventParams.First().Value;

                var stringBuilder = new StringBuilder();
                foreach (var param in eventParams)
                {
                    stringBuilder.Append(param.Key + " : " + param.Value + ";");
                }
                return stringBuilder.ToString();
            }
            return null;
        }

        /// <summary>
        /// Only the Firebase flag is checked, so screens never reach the other backends whatever
        /// flags are passed.
        /// </summary>
        public void SendScreen(string screenName, StatRecievers recievers = StatRecievers.Firebase)
        {
            if (!_statCollectionAllowed) return;
            if (recievers.HasFlag(StatRecievers.Firebase))
            {
                AndroidFacade.LogAnalytics($"Sending screen to Firebase: {screenName}");

                Firebase.SendScreen(screenName);
            }
        }

        /// <summary>
        /// Nothing in this class clears the flag again. Touching AppsFlyer here forces the lazy
        /// wrapper to be created. The App Center enable call is started but not awaited.
        /// </summary>
        internal void AllowStat()
        {
            _statCollectionAllowed = true;
            AppCenterAnalytics.SetEnabledAsync(true);
            AppsFlyer.AllowStatistics();
        }

        private IAppsFlyerStatistics AppsFlyer { get { return _appsFlyer.Value; } }
        private IFirebaseAnalytics Firebase { get { return _firebase.Value; } }

        /// <summary>
        /// Lazy&lt;T&gt; built from a factory alone uses the default thread-safe mode, so
        /// concurrent first reads still create one wrapper.
        /// </summary>
        private Lazy<IAppsFlyerStatistics> _appsFlyer = new Lazy<IAppsFlyerStatistics>(() =>
                 {
                     return new DroidAppsFlyer();
                 });
        private Lazy<IFirebaseAnalytics> _firebase = new Lazy<IFirebaseAnalytics>(() =>
                 {
                     return new Droid.FirebaseAnalytics();
                 });
       
        private object _senderLocker = new object();
        private bool _statCollectionAllowed;
    }
}
