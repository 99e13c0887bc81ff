/*
 * Builds a dockable slide-out panel: a Frame body whose StackLayout holds a header band (control
 * button plus label) and a content slot, ordered and oriented by the dock side given to the
 * constructor. Taps and swipes on the header, and swipes on the content, become
 * PopupControlButtonClicked requests, while size changes are forwarded as PopupSizeChanged and
 * PopupHeaderSizeChanged. The popup does not move itself: a host listens to these events,
 * positions Body, and flips IsShown and IsAnimationRunning around its animation. IsPopupVisible is
 * a two-way bindable switch that hides or shows the whole body.
 */
using System;
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    public class Popup : BindableObject
    {
        private Frame _body;
        private ContentView _contentView;
        private ContentView _controlButtonWrapper;
        private StackLayout _headerLayout;
        private Label _headerLabel;
        private CustomImageButton _controlButton;
        /// <summary>
        /// Defaults to true and binds two-way; each change is pushed to SetPopupVisible, which
        /// hides both the frame and its root layout.
        /// </summary>
        public static BindableProperty IsPopupVisibleProperty = BindableProperty.Create(nameof(IsPopupVisible), typeof(bool), typeof(Popup), true, BindingMode.TwoWay, propertyChanged: OnPopupVisibilityPropertyChanged);

        public Popup(PopupDockSide dock)
        {
            _body = new Frame()
            {
                Padding = 5,
                CornerRadius = 0,
            };
            _contentView = new ContentView();
            _controlButtonWrapper = new ContentView
            {
                Padding = new Thickness(0, 5, 0, 0),
            };
            _headerLayout = new StackLayout();
            _headerLabel = new Label();
            _controlButton = new CustomImageButton()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            // The frame and the button share one handler, so a resize of either raises
            // PopupSizeChanged for the host to reposition the body.
            _body.SizeChanged += ContentSizeChanged;
            _controlButton.SizeChanged += ContentSizeChanged;

            _headerLabel.Text = "header text";
            _headerLabel.Style = Application.Current.Resources["PopupHeaderStyle"] as Style;

            // Dock must be set before SetContent below, which branches on it.
            Dock = dock;
            IsShown = false;
            IsAnimationRunning = false;
            var mainLayout = new StackLayout();

            // Top and bottom docks stack header and content vertically; left and right docks place
            // them side by side.
            if (Dock == PopupDockSide.Bottom ||
                Dock == PopupDockSide.Top)
            {
                mainLayout.Orientation = StackOrientation.Vertical;
            }
            else
            {
                mainLayout.Orientation = StackOrientation.Horizontal;
            }

            _controlButtonWrapper.BackgroundColor = (Color)Application.Current.Resources["primary_green"];
            // The -5 margin counters the frame's Padding of 5 so the coloured header band reaches
            // the frame edges.
            _controlButtonWrapper.Margin = -5;

            _controlButtonWrapper.Content = _headerLayout;
            _controlButtonWrapper.SizeChanged += HeaderSizeChanged;

            SetContent(mainLayout);

            var swipeOrTapGesture = new TapAndPanGestureRecognizer();
            swipeOrTapGesture.Swipe += OnSwipe;
            swipeOrTapGesture.Tapped += OnHeaderTapped;

            _controlButtonWrapper.GestureRecognizers.Add(swipeOrTapGesture);

            // On the content only swipes toggle the popup; a tap there is reported separately as
            // ContentTapped.
            var swipeOrTapGestureForContent = new TapAndPanGestureRecognizer();
            swipeOrTapGestureForContent.Swipe += OnSwipe;
            swipeOrTapGestureForContent.Tapped += OnBodyTap;

            _contentView.GestureRecognizers.Add(swipeOrTapGestureForContent);

            _body.Content = mainLayout;
        }

        public bool IsPopupVisible
        {
            get { return (bool)GetValue(IsPopupVisibleProperty); }
            set { SetValue(IsPopupVisibleProperty, value); }
        }

        public void SetPopupVisible(bool value)
        {
            _body.IsVisible = value;
            _body.Content.IsVisible = value;
        }

        private static void OnPopupVisibilityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var s = bindable as Popup;
            s.SetPopupVisible((bool)newValue);
        }

        /// <summary>
        /// Puts the header on the side that stays on screen when the host hides the body: above the
        /// content for Bottom, below it for Top, right of it for Left, left of it for Right. Side
        /// labels are rotated 90 or -90 degrees, and each dock loads its own hide_ image for the
        /// button.
        /// </summary>
        private void SetContent(StackLayout mainLayout)
        {
            switch (Dock)
            {
                case PopupDockSide.Bottom:
                    _headerLayout.Children.Add(_controlButton);
                    _headerLayout.Children.Add(_headerLabel);
                    mainLayout.Children.Add(_controlButtonWrapper);
                    mainLayout.Children.Add(_contentView);
                    _controlButton.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("hide_bottom");
                    break;
                case PopupDockSide.Top:
                    _headerLayout.Children.Add(_headerLabel);
                    _headerLayout.Children.Add(_controlButton);
                    mainLayout.Children.Add(_contentView);
                    mainLayout.Children.Add(_controlButtonWrapper);
                    _controlButton.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("hide_top");
                    break;
                case PopupDockSide.Left:
                    _headerLabel.Rotation = 90;
                    _headerLayout.Children.Add(_headerLabel);
                    _headerLayout.Children.Add(_controlButton);
                    mainLayout.Children.Add(_contentView);
                    mainLayout.Children.Add(_controlButtonWrapper);
                    _controlButton.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("hide_left");
                    break;
                case PopupDockSide.Right:
                    _headerLabel.Rotation = -90;
                    _headerLayout.Children.Add(_controlButton);
                    _headerLayout.Children.Add(_headerLabel);
                    mainLayout.Children.Add(_controlButtonWrapper);
                    mainLayout.Children.Add(_contentView);
                    _controlButton.Source = PathToPlatformPathConverter.GetImageSourceFromGenericPath("hide_right");
                    break;
            }
        }

        private bool _isShown;
        /// <summary>
        /// The setter rotates the control button to 180 degrees when open and back to 0 when
        /// closed, without awaiting the animation.
        /// </summary>
        public bool IsShown
        {
            get => _isShown;
            set
            {
                _isShown = value;
                _controlButton.RotateTo(_isShown ? 180 : 0);
            }
        }

        /// <summary>
        /// Set by the host while a TranslateTo is in progress so further toggles and repositioning
        /// are ignored.
        /// </summary>
        public bool IsAnimationRunning { get; set; }


        public View Body
        {
            get
            {
                return _body;
            }
        }

        /// <summary>
        /// Thickness of the header band across the dock direction: its height for Top/Bottom, its
        /// width for Left/Right. The host leaves this much of the body on screen when hidden.
        /// </summary>
        public double HeaderSize
        {
            get
            {
                if (Dock == PopupDockSide.Bottom ||
                    Dock == PopupDockSide.Top)
                {
                    return _controlButtonWrapper.Height;
                }

                return _controlButtonWrapper.Width;
            }
        }
        public PopupDockSide Dock { get; }
        public View Content { set { _contentView.Content = value; } }

        public string HeaderText
        {
            get
            {
                return _headerLabel.Text;
            }

            set
            {
                _headerLabel.Text = value;
            }
        }


        public event EventHandler PopupSizeChanged;
        public event EventHandler PopupControlButtonClicked;
        public event EventHandler ContentTapped;
        public event EventHandler<PopupDockSide> PopupHeaderSizeChanged;
        /// <summary>
        /// Records an open statistic only when the popup is currently hidden, then asks the host to
        /// toggle it.
        /// </summary>
        private void OnHeaderTapped(object sender, EventArgs e)
        {
            if (!IsShown)
                WhoCallsStatSender.PopupOpened();

            PopupControlButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        private void ContentSizeChanged(object sender, EventArgs e)
        {
            PopupSizeChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Passes the header wrapper, not the popup, as sender, so handlers read the header's own
        /// Height.
        /// </summary>
        private void HeaderSizeChanged(object sender, EventArgs e)
        {
            PopupHeaderSizeChanged?.Invoke(sender, Dock);
        }

        /// <summary>
        /// Only a swipe toward the docked edge while open, or away from it while closed, counts;
        /// e.g. a hidden Bottom popup opens on Up and ignores Down. A valid swipe acts exactly like
        /// a header tap.
        /// </summary>
        private void OnSwipe(object sender, SwipeDirection direction)
        {
            if (Dock == PopupDockSide.Left &&
                ((IsShown && direction == SwipeDirection.Left) ||
                (!IsShown && direction == SwipeDirection.Right)) ||
                (Dock == PopupDockSide.Right &&
                ((IsShown && direction == SwipeDirection.Right) ||
                (!IsShown && direction == SwipeDirection.Left))) ||
                (Dock == PopupDockSide.Top &&
                ((IsShown && direction == SwipeDirection.Up) ||
                (!IsShown && direction == SwipeDirection.Down))) ||
                (Dock == PopupDockSide.Bottom &&
                ((IsShown && direction == SwipeDirection.Down) ||
                (!IsShown && direction == SwipeDirection.Up))))
            {
                if (!IsShown)
                    WhoCallsStatSender.PopupOpened();

                PopupControlButtonClicked?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnBodyTap(object sender, EventArgs e)
        {
            ContentTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
