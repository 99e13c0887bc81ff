/*
 * Turns incoming Firebase messages that carry a notification payload into a local notification
 * that opens MainActivity. Messages without a notification part produce nothing.
 */
using Android.App;
using Android.Content;
using Firebase.Messaging;

namespace WhoCalls.Droid
{
    //In Xamarin Platform every application-level service and every top-level activity in your application should have its own entry in the AndroidManifest.xml file.
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public sealed class FirebaseMsgService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);

            var notification = message.GetNotification();
            if (notification != null)
                SendNotification(notification.Body);
        }

        private void SendNotification(string messageBody)
        {
            // The intent gets the main-activity flags from IntentUtils, and the one-shot pending
            // intent can be used only once.
            Intent intent = new Intent(this, typeof(MainActivity));
            IntentUtils.AddMainActivityFags(intent);
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent,
                    PendingIntentFlags.OneShot);

            // The title comes from the push_title resource; only the body text comes from the
            // message.
            var notificationBuilder = new Android.Support.V4.App.NotificationCompat.Builder(Android.App.Application.Context)
                .SetContentTitle(Resources.GetString(Resource.String.push_title))
                .SetContentText(messageBody)
                .SetSmallIcon(Resource.Drawable.ic_Notify_statistic)
                .SetContentIntent(pendingIntent);
            var notificationManager = NotificationManager.FromContext(this);

            // The notification id is fixed at 0, so each new push replaces the previous one
            // instead of stacking.
            notificationManager.Notify(0, notificationBuilder.Build());
        }
    }
}
