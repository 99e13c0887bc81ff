/*
 * Builds the overlay popup shown after a call ends, from the first item of the call list it is
 * given. The constructor creates a CallerInfoRequestViewModel, subscribes to its ContactChanged
 * event and fills the call-status row. It then chooses up to three action buttons: the call-back
 * and spam buttons right away, and the middle button later from a background task whose result is
 * applied on the main thread. Each button click runs a view-model command and then hides the popup
 * through the base class. HideView sends statistics on a pool thread and unsubscribes from the
 * view model.
 */
using System;
using System.Runtime.CompilerServices;
using MobileSdk.WhoCalls;
using System.Collections.Immutable;
using System.Windows.Input;
using Android.App;
using Android.Graphics;
using Android.Views;
using WhoCalls.Droid;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.Droid.UI.CustomView;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;
using View = Android.Views.View;
using Application = Android.App.Application;
using WhoCalls.Droid.Localization;
using Android.Widget;
using Android.Runtime;
using System.Threading.Tasks;

namespace WhoCalls.Droid.UI.CallPopups
{
    internal class CallerInfoRequest : CallerNotification
    {
#pragma warning disable 0169
        /// <summary>
        /// Fixed button slots: button 1 is call back, button 2 is add to contacts, web search or
        /// contact info, and button 3 is mark or unmark spam.
        /// </summary>
        private ImageWithTextButton _button1;
        private ImageWithTextButton _button2;
        private ImageWithTextButton _button3;
#pragma warning restore 0169
        /// <summary>
        /// Each separator is shown or hidden together with button 1 or button 2.
        /// </summary>
        private View _firstLineSeparator;
        private View _secondLineSeparator;

        public override PopupType Type => PopupType.Finish;

        public CallerInfoRequest(ImmutableArray<ICallLogItem> calls)
        {
            Utils.AssertUiThread(".ctor");

            // The list must hold at least one item, because only index 0 is read and nothing
            // checks for an empty list.
            var call = calls[0];
            ViewModel = new CallerInfoRequestViewModel(call.Contact, calls[0].GetCallTime(), calls[0].GetCallDuration(), call.CallType);
            // This handler is removed in HideView and in the ViewModel setter. The setter only
            // detaches it, so the subscription is made here, after the assignment.
            ViewModel.ContactChanged += OnDetectionStateChanged;

            LinearLayout loadingLayout = NotificationView.FindViewById<LinearLayout>(Resource.Id.loading_layout);
            // If detection is still running, the loading row stays visible until
            // OnDetectionStateChanged hides it.
            if (!ViewModel.IsDetectionInProgress)
            {
                loadingLayout.Visibility = ViewStates.Gone;
            }

            LinearLayout info_layout = NotificationView.FindViewById<LinearLayout>(Resource.Id.info_layout);
            info_layout.Visibility = ViewStates.Gone;

            // The layout element must really be an ImageWithTextButton, or this cast throws
            // InvalidCastException.
            _button1 = (ImageWithTextButton)NotificationView.FindViewById<LinearLayout>(Resource.Id.button1_layout);
            _button2 = (ImageWithTextButton)NotificationView.FindViewById<LinearLayout>(Resource.Id.button2_layout);
            _button3 = (ImageWithTextButton)NotificationView.FindViewById<LinearLayout>(Resource.Id.button3_layout);
            _firstLineSeparator = NotificationView.FindViewById<View>(Resource.Id.separator1);
            _secondLineSeparator = NotificationView.FindViewById<View>(Resource.Id.separator2);

            // The button and separator fields must be assigned before this point, because
            // UpdateButtonsVisibleState uses them.
            UpdateFinishigCallStatusState();
            UpdateButtonsVisibleState();
        }

        public override void HideView([CallerMemberName] string methodName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            Utils.AssertUiThread(nameof(HideView));

            // IsHidden is read here, before base.HideView runs, so the background task uses the
            // value from the moment of the call.
            var isHidden = IsHidden;
            // Statistics are sent on a pool thread and not awaited, so hiding does not wait for
            // them.
            Task.Run(() =>
            {
                if (!isHidden)
                {
                    ((CallerInfoRequestViewModel)ViewModel).SendStatIfNeeded();
                }
            });

            if (ViewModel != null)
            {
                ViewModel.ContactChanged -= OnDetectionStateChanged;
            }

            base.HideView(methodName, sourceFilePath, sourceLineNumber);
        }

        protected override CallerNotificationViewModel ViewModel
        {
            get => base.ViewModel;
            set
            {
                Log.EnterMethod(nameof(ViewModel));
                Utils.AssertUiThread(nameof(ViewModel));

                // Detaches the handler from the old view model, so a replaced view model no longer
                // drives this popup.
                if (ViewModel != null)
                {
                    ViewModel.ContactChanged -= OnDetectionStateChanged;
                }

                base.ViewModel = value;
                Log.LeaveMethod(nameof(ViewModel));
            }
        }

        /// <summary>
        /// The UI change is posted with RunOnMainThread. The loading row is only ever hidden here
        /// and is never shown again.
        /// </summary>
        private void OnDetectionStateChanged(object sender, EventArgs e)
        {
            if (!ViewModel.IsDetectionInProgress)
            {
                RunOnMainThread(() =>
                {
                    LinearLayout l = NotificationView.FindViewById<LinearLayout>(Resource.Id.loading_layout);
                    l.Visibility = ViewStates.Gone;
                });
            }
        }

        private void HideControls()
        {
            Utils.AssertUiThread(nameof(HideControls));

            LinearLayout l = NotificationView.FindViewById<LinearLayout>(Resource.Id.loading_layout);
            l.Visibility = ViewStates.Gone;
        }

        protected override WindowManagerLayoutParams GetDefaultLayoutParams()
        {
            Utils.AssertUiThread(nameof(GetDefaultLayoutParams));

            // Android 8 and later take ApplicationOverlay for overlay windows. NotFocusable
            // together with NotTouchModal lets touches outside the popup reach the windows behind
            // it, while DimBehind darkens them by half.
            return new WindowManagerLayoutParams
            {
                Type = PlatformConfiguration.IsAndroid8OrHigher ? WindowManagerTypes.ApplicationOverlay : WindowManagerTypes.SystemAlert,
                Flags = WindowManagerFlags.DimBehind | WindowManagerFlags.NotFocusable | WindowManagerFlags.NotTouchModal,
                DimAmount = 0.5f,
                Height = global::Android.Views.WindowManagerLayoutParams.WrapContent,
                Width = global::Android.Views.WindowManagerLayoutParams.MatchParent,
                Format = Format.Translucent,
                Y = WhoCallsSettings.CallerInfoWidgetYPosition,
                Gravity = GravityFlags.Center
            };
        }

        /// <summary>
        /// Every click handler calls base.HideView directly. On these paths the override's
        /// statistics step and handler removal do not run.
        /// </summary>
        private void OnAddToContactsClick()
        {
            Utils.AssertUiThread(nameof(OnAddToContactsClick));
            ((CallerInfoRequestViewModel)ViewModel).AddToContacts.Execute(null);
            base.HideView();
        }

        private void OnWebSearchClick()
        {
            Utils.AssertUiThread(nameof(OnWebSearchClick));
            DroidServiceProvider.Instance.PlatformTools.SearchInWeb(ViewModel.PhoneNumber);
            base.HideView();
        }

        private void OnMarkAsSpamClick()
        {
            Utils.AssertUiThread(nameof(OnMarkAsSpamClick));
            ((CallerInfoRequestViewModel)ViewModel).MarkAsSpam.Execute(null);
            base.HideView();
        }

        private void OnMarkAsNotSpamClick()
        {
            Utils.AssertUiThread(nameof(OnMarkAsNotSpamClick));
            ((CallerInfoRequestViewModel)ViewModel).MarkAsNoSpam.Execute(null);
            // Confirms the unmark in a long toast after the command has run.
            Toast.MakeText(global::Android.App.Application.Context, Localization.Localization.Toast_DeleteFromSpam, ToastLength.Long).Show();
            base.HideView();
        }

        private void OnContactInfoClick()
        {
            Utils.AssertUiThread(nameof(OnContactInfoClick));
            ((CallerInfoRequestViewModel)ViewModel).OpenContactInfo.Execute(null);
            base.HideView();
        }

        private void OnCallClick()
        {
            Utils.AssertUiThread(nameof(OnCallClick));
            ICommand c = ((CallerInfoRequestViewModel)ViewModel).Call;
            // Only the call command checks CanExecute. The popup hides whether the call runs or
            // not.
            if (c.CanExecute(null))
            {
                c.Execute(null);
            }
            base.HideView();
        }

        /// <summary>
        /// Shows the status row with its icon and text, using red text for a missed call and green
        /// text otherwise.
        /// </summary>
        private void UpdateFinishigCallStatusState()
        {
            NotificationView.FindViewById<LinearLayout>(Resource.Id.callstate_layout).Visibility = ViewStates.Visible;
            NotificationView.FindViewById<ImageView>(Resource.Id.callstate_status_icon).SetImageResource(((CallerInfoRequestViewModel)ViewModel).CallStatusIconId);
            TextView textView = NotificationView.FindViewById<TextView>(Resource.Id.callstate_status_text);
            textView.Text = ((CallerInfoRequestViewModel)ViewModel).CallStateInfo;
            textView.SetTextColor(((CallerInfoRequestViewModel)ViewModel).IsCallMissed ? Application.Context.Resources.GetColor(Resource.Color.callstate_red) : Application.Context.Resources.GetColor(Resource.Color.callstate_green));
        }

        private void UpdateButtonsVisibleState()
        {
            CallerInfoRequestViewModel viewModel = (CallerInfoRequestViewModel)ViewModel;

            // For a private number the method returns early, so no button is configured and each
            // keeps its layout default.
            if (viewModel.IsPrivateNumber)
            {
                NotificationView.FindViewById<LinearLayout>(Resource.Id.loading_layout).Visibility = ViewStates.Gone;
                NotificationView.FindViewById<TextView>(Resource.Id.text_private).Visibility = ViewStates.Gone;
                return;
            }

            // Button 1 appears only for missed calls. Otherwise it and its separator are removed.
            if (viewModel.IsCallMissed)
            {
                ShowCallBackButton();
            }
            else
            {
                _button1.Visibility = ViewStates.Gone;
                _firstLineSeparator.Visibility = ViewStates.Gone;
            }

            // The flags are computed off the UI thread, and button 2 is then set on the main
            // thread. That may happen after the constructor has returned, while button 3 below is
            // set synchronously.
            Task.Run(() =>
            {
                // Example: a number in the global spam list that is neither local spam nor in the
                // phone book gives true. The same number saved in the phone book gives false.
                bool isGlobalSpamOnly = viewModel.IsGlobalSpam && !viewModel.IsLocalSpam && !viewModel.IsFromPhoneBook;
                bool isPhoneBookOnly = viewModel.IsFromPhoneBook && !viewModel.IsSpam && !viewModel.IsYellowPage;
                bool isCytazoError = viewModel.IsCytazoError();
                Utils.BeginInvokeOnMainThread(() =>
                {
                    // Example: an unknown, missed number with no error gets web search. The same
                    // number on an answered call gets add to contacts.
                    if (!viewModel.IsFromPhoneBook && !isCytazoError && (viewModel.IsUnknown || viewModel.IsFromWhiteList || isGlobalSpamOnly))
                    {
                        if (viewModel.IsCallMissed)
                        {
                            ShowWebSearchButton();
                        }
                        else
                        {
                            ShowAddToContactsButton();
                        }
                    }
                    else if (isPhoneBookOnly || isCytazoError)
                    {
                        _button2.Visibility = ViewStates.Gone;
                        _secondLineSeparator.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        // Covers the remaining cases, for example a phone-book contact that is
                        // also marked as spam or is a yellow page entry.
                        ShowContactInfoButton();
                    }
                });
            });



            // Button 3 toggles: local spam offers to unmark, and anything else offers to mark as
            // spam.
            if (viewModel.IsLocalSpam)
            {
                ShowMarkAsNotSpamButton();
            }
            else
            {
                ShowMarkAsSpamButton();
            }
        }

        protected override int ViewId
        {
            get
            {
                Utils.AssertUiThread(nameof(ViewId));
                // The layout resource the base class uses for NotificationView. Every FindViewById
                // id in this class must exist in it.
                return Resource.Layout.popup_informer_call_info_new;
            }
        }

        private void ShowCallBackButton()
        {
            // Each Show method replaces the button's command with a new Command, so repeated calls
            // never stack handlers.
            _button1.Command = new Command(OnCallClick);
            _button1.SetText(Application.Context.Resources.GetString(Resource.String.informer_button_call_back));
            _button1.SetImage(Resource.Drawable.call_back);
            _button1.Visibility = ViewStates.Visible;
            _firstLineSeparator.Visibility = ViewStates.Visible;
        }

        private void ShowAddToContactsButton()
        {
            // The add-to-contacts, web-search and contact-info buttons all share button 2.
            // Whichever runs last wins.
            _button2.Command = new Command(OnAddToContactsClick);
            _button2.SetText(Application.Context.Resources.GetString(Resource.String.informer_add_as_contact));
            _button2.SetImage(Resource.Drawable.add_as_contact);
            _button2.Visibility = ViewStates.Visible;
            _secondLineSeparator.Visibility = ViewStates.Visible;
        }

        private void ShowWebSearchButton()
        {
            _button2.Command = new Command(OnWebSearchClick);
            _button2.SetText(Application.Context.Resources.GetString(Resource.String.start_web_search));
            _button2.SetImage(Resource.Drawable.web_search);
            _button2.Visibility = ViewStates.Visible;
            _secondLineSeparator.Visibility = ViewStates.Visible;
        }

        private void ShowContactInfoButton()
        {
            _button2.Command = new Command(OnContactInfoClick);
            _button2.SetText(Application.Context.Resources.GetString(Resource.String.informer_contact_info));
            _button2.SetImage(Resource.Drawable.contact_info);
            _button2.Visibility = ViewStates.Visible;
            _secondLineSeparator.Visibility = ViewStates.Visible;
        }

        private void ShowMarkAsSpamButton()
        {
            // Unlike buttons 1 and 2, button 3 has no separator to toggle.
            _button3.Command = new Command(OnMarkAsSpamClick);
            _button3.SetText(Application.Context.Resources.GetString(Resource.String.informer_call_widget_mark_spam));
            _button3.SetImage(Resource.Drawable.did_call);
            _button3.Visibility = ViewStates.Visible;
        }

        private void ShowMarkAsNotSpamButton()
        {
            _button3.Command = new Command(OnMarkAsNotSpamClick);
            _button3.SetText(Application.Context.Resources.GetString(Resource.String.informer_call_widget_mark_not_spam));
            _button3.SetImage(Resource.Drawable.did_not_call);
            _button3.Visibility = ViewStates.Visible;
        }
    }
}
