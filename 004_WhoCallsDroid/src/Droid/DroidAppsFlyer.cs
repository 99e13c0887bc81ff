/*
 * Sends AppsFlyer statistics. AllowStatistics turns off IMEI and Android ID collection and then
 * starts tracking. SendEvent converts string parameters to Java strings before tracking the event
 * on a thread-pool task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Com.Appsflyer;
using WhoCalls.Collections.Generic;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid
{
    public class DroidAppsFlyer : IAppsFlyerStatistics
    {
        public DroidAppsFlyer() {
        }

        public void AllowStatistics() {
            AppsFlyerLib.Instance.SetCollectIMEI(false);
            AppsFlyerLib.Instance.SetCollectAndroidID(false);
            AppsFlyerLib.Instance.StartTracking(Application.Current, "APPSFLYER_DEV_KEY");
        }

        public void SendEvent(string eventName, Dictionary<string, string> eventParams)
        {
            // A null dictionary is passed on as null rather than as an empty map. The log line is
            // written before the asynchronous call, so it does not confirm delivery.
            IDictionary<string, Java.Lang.Object> paramDict = null;
            if (eventParams != null)
            {
                paramDict = new DictionaryEx<string, Java.Lang.Object>();
                foreach (var param in eventParams)
                {
                    paramDict[param.Key] = new Java.Lang.String(param.Value);
                }
            }
            Log.Message($"AppsFlyer event \"{ eventName }\" fired", Severity.Debug);
            Task.Run(() =>
            {
                AppsFlyerLib.Instance.TrackEvent(Application.Context, eventName, paramDict);
            });
        }
    }
}
