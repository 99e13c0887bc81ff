/*
 * Shows a contact over other apps as a window added directly to the system window manager. A view
 * model supplies the contact's texts, photo and categories. Setting the model fills the views at
 * once, and later ContactChanged events refill them on the main thread. ShowView and HideView add
 * and remove the window and start and stop the model's updates. HideView also stores the window's
 * Y under the setting that matches Type, and the default layout reads the Start one back as its Y.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using View = Android.Views.View;

namespace WhoCalls.Droid.UI.CallPopups
{
    /// <summary>
    /// The caller-ID popup: a window over the screen while the phone rings that shows who calls (title, description,
    /// categories, photo or initials). It can be dragged up and down; its position is kept. CallerInfoRequest, the
    /// after-call popup, is one too, with its own layout.
    /// </summary>
    internal class CallerNotification : DraggableOnWindowManager, IDisposable
    {
        readonly View _notificationView;
        CallerNotificationViewModel _viewModel;
        WindowManagerLayoutParams _layoutParams;
        bool _isShown;

        protected CallerNotification()
        {
            // ViewId is virtual and read here in the base constructor, before any subclass
            // constructor body runs, so an override must not depend on subclass fields.
            _notificationView = LayoutInflater.From(Application.Context).Inflate(ViewId, null);
            _notificationView.Touch += OnTouch;
            var closeButton = _notificationView.FindViewById(Resource.Id.NotificationCloseBtn);
            // The close button is optional; a layout without one can be closed only from code.
            if (closeButton != null)
                closeButton.Click += (s, e) => HideView();
        }

        public CallerNotification(IContact contact) : this()
        {
            // Goes through the setter, so the views are filled from the contact before the popup
            // is shown.
            ViewModel = new CallerNotificationViewModel(contact);
        }

        public virtual PopupType Type => PopupType.Start;

        public bool IsHidden => !_isShown;

        protected virtual int ViewId => Resource.Layout.CallerNotification;

        protected override View NotificationView => _notificationView;

        protected virtual CallerNotificationViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Unhooks the old model so its events no longer refill this popup.
                if (_viewModel != null)
                    _viewModel.ContactChanged -= OnContactChanged;
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.ContactChanged += OnContactChanged;
                    ShowContact();
                }
            }
        }

        public override IWindowManager GetWindowManager()
        {
            return Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
        }

        public override WindowManagerLayoutParams GetLayoutParams()
        {
            // Built once and then reused, so changes to these params, such as Y, last across show
            // and hide.
            return _layoutParams ?? (_layoutParams = GetDefaultLayoutParams());
        }

        protected virtual WindowManagerLayoutParams GetDefaultLayoutParams()
        {
            return new WindowManagerLayoutParams
            {
                Type = PlatformConfiguration.IsAndroid8OrHigher ? WindowManagerTypes.ApplicationOverlay : WindowManagerTypes.SystemAlert,
                Flags = WindowManagerFlags.NotFocusable | WindowManagerFlags.NotTouchModal,
                Height = WindowManagerLayoutParams.WrapContent,
                Width = WindowManagerLayoutParams.MatchParent,
                Format = Format.Translucent,
                Y = WhoCallsSettings.NotificationWidgetYPosition,
                Gravity = GravityFlags.Center
            };
        }

        /// <summary>
        /// Adds the popup over the screen; without the overlay permission it stays hidden.
        /// </summary>
        public void ShowView()
        {
            Utils.AssertUiThread(nameof(ShowView));
            // A second call while the popup is shown does nothing, so the view is never added
            // twice.
            if (_isShown)
                return;

            try
            {
                // _isShown and the update subscription follow only a successful AddView. If
                // AddView throws, the message is logged as a warning and both stay off.
                GetWindowManager().AddView(_notificationView, GetLayoutParams());
                _isShown = true;
                _viewModel?.SubscribeToUpdates();
            }
            catch (Exception e)
            {
                Log.Message("The popup can't be shown: " + e.Message, Severity.Warn);
            }
        }

        public virtual void HideView([CallerMemberName] string methodName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            Utils.AssertUiThread(nameof(HideView));
            if (!_isShown)
                return;

            // The caller attributes put the calling member, file and line into the log, showing
            // what closed the popup.
            Log.Message($"Popup hidden by {methodName} ({sourceFilePath}:{sourceLineNumber})", Severity.Debug);
            _isShown = false;
            _viewModel?.UnsubscribeFromUpdates();
            // The after-call popup (Finish) and the ringing popup keep separate saved positions.
            if (Type == PopupType.Finish)
                WhoCallsSettings.CallerInfoWidgetYPosition = GetLayoutParams().Y;
            else
                WhoCallsSettings.NotificationWidgetYPosition = GetLayoutParams().Y;
            // The position is saved and updates are stopped before the view leaves the window
            // manager.
            GetWindowManager().RemoveView(_notificationView);
        }

        protected void RunOnMainThread(Action action)
        {
            Utils.BeginInvokeOnMainThread(action);
        }

        public void Dispose()
        {
            // Hides first, so the window is removed and its position saved before the view model
            // is disposed.
            if (_isShown)
                HideView();
            _viewModel?.Dispose();
        }

        void OnContactChanged(object sender, EventArgs e)
        {
            // The views are refilled on the main thread, whatever thread raised ContactChanged.
            RunOnMainThread(ShowContact);
        }

        // Fills the views of the layout that show the contact (the after-call layout may lack some).
        void ShowContact()
        {
            var viewModel = _viewModel;
            SetText(Resource.Id.CallerTitleText, viewModel.ContactTitle);
            SetText(Resource.Id.CallerDescriptionText, viewModel.ContactDescription);
            // With a photo the initials are passed as null, and SetText then hides that view.
            SetText(Resource.Id.CallerInitials, viewModel.HasPhoto ? null : viewModel.Initials);
            var image = _notificationView.FindViewById<ImageView>(Resource.Id.CallerImage);
            if (image != null)
                ShowPhoto(image, viewModel.Photo);

            var categories = _notificationView.FindViewById<LinearLayout>(Resource.Id.CategoriesLayout);
            if (categories != null)
            {
                // Cleared first, so each refill replaces the category labels instead of adding to
                // them.
                categories.RemoveAllViews();
                foreach (var category in viewModel.Categories)
                    categories.AddView(new TextView(Application.Context) { Text = category });
            }

            var moveHint = _notificationView.FindViewById(Resource.Id.MoveHintLayout);
            if (moveHint != null)
                moveHint.Visibility = viewModel.IsMoveHintNeed ? ViewStates.Visible : ViewStates.Gone;
        }

        // The contact's photo, else the avatar that the initials lie on.
        static async void ShowPhoto(ImageView image, Xamarin.Forms.ImageSource photo)
        {
            // Because the method is async void, the bitmap is set only when GetBitmap completes,
            // after ShowContact has returned. A null photo clears the image at once.
            image.SetImageBitmap(photo == null ? null : await photo.GetBitmap());
        }

        void SetText(int id, string text)
        {
            var view = _notificationView.FindViewById<TextView>(id);
            if (view != null)
            {
                view.Text = text;
                // Null or empty text hides the view (Gone), so it takes no space in the layout.
                view.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }
}
