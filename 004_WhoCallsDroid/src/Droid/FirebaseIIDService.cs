/*
 * Service that receives Firebase instance-ID token refresh events; it reads the new token and
 * passes it to SendRegistrationToServer.
 */
using Android.App;
using Android.Content;
using Firebase.Iid;

namespace WhoCalls.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public sealed class FirebaseIIDService : FirebaseInstanceIdService
    {
        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;

            SendRegistrationToServer(refreshedToken);
        }

        private void SendRegistrationToServer(string token)
        {

        }
    }
}
