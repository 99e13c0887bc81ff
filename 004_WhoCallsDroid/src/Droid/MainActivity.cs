/*
 * Hosts the Xamarin.Forms app in a single-task Android activity and routes launch intents to Forms
 * pages. OnCreate builds the Forms App from the "SpamNumber" extra, then posts
 * LoadFormsApplication to the main thread, which loads it, marks the activity initialized and runs
 * TryNavigate on the current intent. OnStart, and OnNewIntent once initialized, also call
 * TryNavigate, which tries three navigation checks and, if none applies, sends an app-start event
 * and starts a 5-second timer that reports a long-stay event unless the activity pauses or stops
 * first. Lifecycle callbacks keep IsForeground, App's UI cancellation token source and the
 * contact-change subscription in step.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MobileSdk.WhoCalls;
using WhoCalls.CallLog.Workers;
using WhoCalls.Droid.Permissions;
using WhoCalls.Forms;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.Workers;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using WhoCalls.PlatformDependent;
using WhoCalls.Droid.SdkContactHelpers;
using ElapsedEventHandler = System.Timers.ElapsedEventHandler;
using Com.Daldario.Whocalls;

namespace WhoCalls.Droid
{
    /// <summary>
    /// SingleTask routes a relaunch into OnNewIntent on the existing instance, and handling
    /// Orientation and ScreenSize changes keeps rotation from recreating the activity.
    /// </summary>
    [Activity(Label = "#WhoCalls",
        Theme = "@style/AppTheme.Splash",
        ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize,
        ScreenOrientation = ScreenOrientation.Portrait,
        Name = "com.daldario.who_calls.MainActivity",
        LaunchMode = LaunchMode.SingleTask,
        MainLauncher = false,
        AllowTaskReparenting = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// Milliseconds of uninterrupted foreground time after a plain start before the long-stay
        /// event is sent, so 5000 means 5 seconds.
        /// </summary>
        private const double UserInAppEventInMillisecondsInterval = 5000;

        /// <summary>
        /// Set only after LoadApplication has run; until then OnNewIntent does not navigate, so
        /// Forms pages are never requested before Forms is loaded.
        /// </summary>
        private bool _isActivityFullyInitialized;

        private App _formsApplication { get; set; }

        private ContactChangeListener _contactChangeListener;

        public bool IsForeground { get; private set; }

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, and its AutoReset defaults
        /// to true, so the handler stops it itself.
        /// </summary>
        Timer _userInAppTimer = new Timer(UserInAppEventInMillisecondsInterval);

        public MainActivity()
        {
            Log.Message($"MainActivity.ctor()", Severity.Debug);
            _userInAppTimer.Elapsed += OnUserInAppTimerShot;
            // App.UiLoaded is static and keeps this instance referenced until it fires; Init
            // removes itself, so it runs at most once per subscription.
            App.UiLoaded += Init;
        }

        void Init(object s, EventArgs e)
        {
            Log.EnterMethod($"MainActivity.Init()");
            App.UiLoaded -= Init;

            // Starts background services and the call-log workers only once the Forms UI has
            // loaded, with the worker starts moved off the UI thread.
            AndroidFacade.TryStartServicesAfterSdkInitAsync();

            Utils.BeginInvokeOnMainThread(() => { this.Window.SetBackgroundDrawableResource(Resource.Drawable.MainBackgroundColorStyle); }, 1000);
            Utils.RunAsync(() =>
            {
                CallLogWorker.TryStart();
                WhoCallsMessageBroker.TryStartCallLogWorker();
            });
            Log.LeaveMethod($"MainActivity.Init()");
        }

        void OnUserInAppTimerShot(object sender, ElapsedEventArgs e)
        {
            // Stopping first makes the event fire once per Start; with AutoReset it would
            // otherwise repeat every 5 seconds.
            _userInAppTimer.Stop();
            WhoCallsStatSender.OpenAppScreenLongEvent();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // The base call runs first so Forms handles the result before PermissionsManager
            // processes the same request code and grants.
            PermissionsManager.ProcessPermissionResult(requestCode, permissions, grantResults);
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Created before the try block so OnResume and OnPause always have a listener to
            // subscribe to and unsubscribe from.
            _contactChangeListener = new ContactChangeListener();
            Log.EnterMethod($"MainActivity.OnCreate");

            FragmentManager.EnableDebugLogging(true);

            // Zero resources for both animations suppress the activity transition animation.
            this.OverridePendingTransition(0, 0);

            try
            {
                // Must be set before base.OnCreate, which inflates the toolbar from it.
                ToolbarResource = Resource.Layout.Toolbar;

                DroidUiUtils.TryInitForms(this, bundle);
                // Lollipop is API 21; SetStatusBarColor only takes effect when the window draws
                // system bar backgrounds.
                if (Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
                {
                    Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                    Window.SetStatusBarColor(Color.Black);
                }
                else
                {
                    Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                }

                global::WhoCalls.Droid.Application.CurrentActivity = this;
                InitFormsApplication();

                // Replaces the splash theme from the Activity attribute before base.OnCreate
                // applies the theme to the window.
                SetTheme(Resource.Style.MainTheme);

                base.OnCreate(bundle);

                Log.Message($"MainActivity.OnCreate after base.OnCreate", Severity.Debug);
            }
            catch (Exception ex)
            {
                Log.Message($"MainActivity.OnCreate exception {ex}", Severity.Debug);
            }
            Log.LeaveMethod($"MainActivity.OnCreate");
        }

        public override void OnBackPressed()
        {
            // Back presses are ignored during a page transition; a modal page is popped before
            // anything else is considered.
            if (ViewLauncher.Instance.IsNavigating)
                return;

            if (ViewLauncher.Instance.IsOnModalNavigationPage)
            {
                ViewLauncher.Instance.PopModalNavigationPage();
            }
            else if (ViewLauncher.Instance.NavigationStackDepth <= 1)
            {
                MoveTaskToBack(true);
            }
            else if (Main.IsLoading)
            {
                MoveTaskToBack(true);
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Maps the launch extra to the App argument: null or empty gives null, the
        /// "SpamFromNotification" marker gives an empty string, and any other value such as a phone
        /// number is passed through unchanged.
        /// </summary>
        void InitFormsApplication()
        {
            Log.EnterMethod("MainActivity.AsyncInitFormsApplication");

            var spamNumber = this.Intent.GetStringExtra("SpamNumber");

            if (string.IsNullOrEmpty(spamNumber))
            {
                _formsApplication = new App(null);
            }
            else
            {
                //open from notification SpamListPage
                _formsApplication = new App(spamNumber == "SpamFromNotification" ? string.Empty : spamNumber);
            }

            // Posted rather than called directly, so LoadApplication runs after OnCreate has
            // returned.
            DroidUiUtils.BeginInvokeOnMainThread(LoadFormsApplication);
            Log.LeaveMethod("MainActivity.AsyncInitFormsApplication");
        }

        void LoadFormsApplication()
        {
            Log.EnterMethod("MainActivity.LoadFormsApplication");

            LoadApplication(_formsApplication);

            Log.Message("_isSplashMode == false! set _isActivityFullyInitialized = true and run TryNavigate(intent)", Severity.Debug);
            _isActivityFullyInitialized = true;
            // OnStart also calls TryNavigate with this same intent; each navigation method clears
            // the extra it used, so the second call does not navigate again.
            var intent = Intent;
            if (intent != null)
            {
                TryNavigate(intent);
            }
            Log.LeaveMethod("MainActivity.LoadFormsApplication", "_isActivityFullyInitialized", _isActivityFullyInitialized);
        }

        protected override void OnNewIntent(Intent intent)
        {
            Log.EnterMethod("MainActivity.OnNewIntent", IntentUtils.GetIntentInfo(intent));

            // Intents that arrive before loading finishes are only logged and are not queued for
            // later.
            if (_isActivityFullyInitialized)
            {
                Log.Message("TryNavigate(" + IntentUtils.GetIntentInfo(intent) + ")", Severity.Debug);
                if (intent != null)
                {
                    // The new intent is not stored with SetIntent, so OnStart keeps reading the
                    // original launch intent.
                    TryNavigate(intent);
                }
            }
            else
            {
                Log.Message("_isActivityFullyInitialized == false", Severity.Debug);
            }
            Log.LeaveMethod("MainActivity.OnNewIntent", IntentUtils.GetIntentInfo(intent));
        }

        protected override void OnStart()
        {
            base.OnStart();
            IsForeground = true;

            // A fresh token source on each start pairs with CancelUI in OnStop, which cancels,
            // disposes and clears it, so UI work begun while visible is cancelled once the
            // activity is hidden.
            InitUiCancellation();

            var intent = Intent;
            if (intent != null)
            {
                Log.Message("TryNavigate(" + IntentUtils.GetIntentInfo(intent) + ")", Severity.Debug);
                TryNavigate(intent);
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            IsForeground = false;

            _userInAppTimer.Stop();

            CancelUI();
        }

        void InitUiCancellation()
        {
            App.UserInterfaceOperationsCancellationTokenSource = new CancellationTokenSource();
        }

        void CancelUI()
        {
            var tokenSource = App.UserInterfaceOperationsCancellationTokenSource;
            if (tokenSource != null)
            {
                tokenSource.Cancel();
                tokenSource.Dispose();
                App.UserInterfaceOperationsCancellationTokenSource = null;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Added here and removed in OnPause, so contact changes are forwarded only while the
            // activity is resumed and the handler is never attached twice.
            _contactChangeListener.ContactChanged += OnContactChanged;
            IsForeground = true;
            // The answer-phone-calls permission is requested only on Android 8 or higher when
            // blocking is enabled in settings, and the request runs off the UI thread.
            if (PlatformConfiguration.IsAndroid8OrHigher)
            {
                if (WhoCallsSettings.PhoneBlockingAllowed)
                {
                    Utils.RunAsync(() => { PermissionsManager.GetAnswerPhoneCallsPermission(); });
                }
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            IsForeground = true;
        }

        protected override void OnPause()
        {
            base.OnPause();
            this.OverridePendingTransition(0, 0);
            IsForeground = false;
            _userInAppTimer.Stop();
            _contactChangeListener.ContactChanged -= OnContactChanged;
        }

        void TryNavigate(Intent intent)
        {
            Utils.BeginInvokeOnMainThread(() =>
            {
                Log.EnterMethod($"MainActivity.TryNavigate.postponTryNavigate", IntentUtils.GetIntentInfo(intent));
                // The checks short-circuit in this order and the first match wins; the start event
                // and timer run only for a launch that carries no navigation extras.
                if (!NavigateToSpamerAddPageIfNeeded(intent) && !NavigateToCheckNumberIfNeeded(intent) && !NavigateToPhoneNumberInfoIfNeeded(intent))
                {
                    WhoCallsStatSender.SendAppStartEvent();
                    _userInAppTimer.Start();
                }
                Log.LeaveMethod($"MainActivity.TryNavigate.postponTryNavigate");
            });
        }

        public bool NavigateToSpamerAddPageIfNeeded(Intent intent)
        {
            if (_formsApplication != null)
            {
                var spamNumber = intent.GetStringExtra("SpamNumber");

                if (!string.IsNullOrEmpty(spamNumber))
                {
                    var spamNumberForForms = spamNumber == "SpamFromNotification" ? string.Empty : spamNumber;

                    _formsApplication.NavigateToSpamNumber(spamNumberForForms);

                    // Overwriting with an empty string makes the IsNullOrEmpty check fail on later
                    // calls with this intent.
                    intent.PutExtra("SpamNumber", string.Empty);
                    return true;
                }
            }
            return false;
        }

        public bool NavigateToCheckNumberIfNeeded(Intent intent)
        {
            if (_formsApplication != null)
            {
                var checkNumber = intent.GetBooleanExtra("CheckNumber", false);
                if (checkNumber)
                {
                    _formsApplication.NavigateToCheckNumber();
                    // Reset to false so a repeated TryNavigate on this intent does not reopen the
                    // check page.
                    intent.PutExtra("CheckNumber", false);
                    return true;
                }
            }
            return false;
        }

        private bool NavigateToPhoneNumberInfoIfNeeded(Intent intent)
        {
            if (_formsApplication != null)
            {
                var spamerPage = intent.GetStringExtra("SpamerPage");
                var contactInfo = intent.GetStringExtra("ContactInfo");

                // If both extras are present, SpamerPage wins and ContactInfo stays set, so a
                // later TryNavigate on the same intent opens the contact.
                if (!string.IsNullOrEmpty(spamerPage))
                {
                    _formsApplication.NavigateToSpamNumber(spamerPage);

                    intent.PutExtra("SpamerPage", string.Empty);
                    return true;
                }
                else if (!string.IsNullOrEmpty(contactInfo))
                {
                    NavigateToContactInfo(contactInfo);

                    intent.PutExtra("ContactInfo", string.Empty);
                    return true;
                }
            }
            return false;
        }

        public void NavigateToContactInfo(string phoneNumber)
        {
            Log.EnterMethod("App.NavigateToContactInfo", phoneNumber);
            // The contact lookup runs on a new thread and only the page display goes back to the
            // main thread, so the UI is not blocked by the lookup.
            new Thread(() =>
            {
                var contact = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);

                Utils.BeginInvokeOnMainThread(() =>
                {
                    ViewLauncher.Instance.ShowContactDetails(contact);
                });
            }).Start();
            Log.LeaveMethod("App.NavigateToContactInfo");
        }

        void OnContactChanged(object sender, string phoneNumber)
        {
            // When no broker instance exists, the change is dropped.
            MessageBroker.InstanceOpt?.SendContactChanged(phoneNumber);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // The listener is disposed only on an explicit dispose, not when disposing is
                // false.
                _contactChangeListener?.Dispose();
            }
        }
    }
}
