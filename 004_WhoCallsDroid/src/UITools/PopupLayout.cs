/*
 * Overlays popups on a main view inside an AbsoluteLayout: Content fills the whole area, and each
 * Popup's Body is added as a child and placed only through TranslationX/TranslationY. Adding or
 * removing items in Popups hooks or unhooks the layout's handlers for that popup's size and toggle
 * events. A toggle request animates the body between a shown position and a hidden one where only
 * the header strip stays on screen, guarded by IsAnimationRunning; resizes of the layout or a
 * popup snap bodies to the position for their current state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using WhoCalls.PlatformDependent.Droid;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    public class PopupLayout : AbsoluteLayout
    {
        private ContentView _content = new ContentView();
        private ObservableCollection<Popup> _popups = new ObservableCollection<Popup>();
        /// <summary>
        /// Setting Content alone adds no child; OnBindingContextChanged swaps it in.
        /// </summary>
        public static BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(PopupLayout), null, BindingMode.TwoWay, null, null, null, null, null);

        public PopupLayout()
        {
            _popups.CollectionChanged += OnPopupsCollectionChanged;

            if (Content != null)
            {
                _content.Content = Content;
                this.Children.Add(_content.Content, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
            }
            SizeChanged += MainLayoutChanged;
        }
        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        /// <summary>
        /// Read separately when each popup is added and when it is removed; the header-size handler
        /// is hooked or unhooked by the value at that moment.
        /// </summary>
        public bool NoHeaderContentOverlapping { get; set; }
        public ObservableCollection<Popup> Popups
        {
            get => _popups;
        }

        /// <summary>
        /// A layout resize changes every target position, so each popup is snapped to the position
        /// for its current state.
        /// </summary>
        private void MainLayoutChanged(object sender, EventArgs e)
        {
            foreach (var popup in Popups)
            {
                if (popup != null)
                {
                    OnPopupInvalidated(popup, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Removes the previously attached view before attaching the current Content, stretched
        /// over the whole area with proportional bounds (0,0,1,1).
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_content.Content != null)
                this.Children.Remove(_content.Content);

            _content.Content = Content;
            if (_content.Content != null)
                AddContent();
        }
        private void AddContent()
        {
            this.Children.Add(_content.Content, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
        }
        /// <summary>
        /// Replace is a removal followed by an addition; Reset rebuilds the children and re-adds
        /// every remaining popup.
        /// </summary>
        private void OnPopupsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddPopup(e.NewItems);
                    break;

                case NotifyCollectionChangedAction.Remove:
                    RemovePopups(e.OldItems);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    RemovePopups(e.OldItems);
                    AddPopup(e.NewItems);
                    break;

                case NotifyCollectionChangedAction.Reset:
                    this.Children.Clear();
                    this.Children.Add(_content, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
                    AddPopup(_popups);
                    break;
            }
        }

        private void RemovePopups(IList popups)
        {
            foreach (Popup popup in popups)
            {
                if (popup != null)
                {
                    RemovePopup(popup);
                }
            }
        }

        private void RemovePopup(Popup p)
        {
            p.PopupSizeChanged -= OnPopupInvalidated;
            p.PopupControlButtonClicked -= OnPopupHeaderClicked;

            if (NoHeaderContentOverlapping)
            {
                p.PopupHeaderSizeChanged -= OnPopupHeaderSizeChanged;
            }

            Children.Remove(p.Body);
        }

        /// <summary>
        /// Each body starts invisible and closed and becomes visible only once OnPopupInvalidated
        /// places it after a size change. Null items are skipped.
        /// </summary>
        private void AddPopup(IList newItems)
        {
            foreach (Popup popup in newItems)
            {
                if (popup != null)
                {
                    popup.Body.IsVisible = false;
                    popup.IsShown = false;
                    popup.PopupSizeChanged += OnPopupInvalidated;
                    popup.PopupControlButtonClicked += OnPopupHeaderClicked;

                    if (NoHeaderContentOverlapping)
                    {
                        popup.PopupHeaderSizeChanged += OnPopupHeaderSizeChanged;
                    }

                    Children.Add(popup.Body);
                }
            }
        }

        private readonly double _swipeXDistance = DroidServiceProvider.Instance.PlatformConfiguration.ScreenHeightInDP * 0.1;
        private readonly double _swipeYDistance = DroidServiceProvider.Instance.PlatformConfiguration.ScreenWidthInDP * 0.1;
        private void OnPanCompleted(object sender, Point pt)
        {
            if(pt.IsEmpty)
            {
                OnPopupHeaderClicked(sender, EventArgs.Empty);
            }

            var popup = sender as Popup;
            var distance = 0.0;
            var swipe = 0.0;
            int coefficient = 0;
            switch (popup.Dock)
            {
                case PopupDockSide.Left:
                    distance = pt.X;
                    swipe = _swipeXDistance;
                    coefficient = 1;
                    break;
                case PopupDockSide.Top:
                    distance = pt.Y;
                    swipe = _swipeYDistance;
                    coefficient = 1;
                    break;
                case PopupDockSide.Right:
                    distance = pt.X;
                    swipe = _swipeXDistance;
                    coefficient = -1;
                    break;
                case PopupDockSide.Bottom:
                    distance = pt.Y;
                    swipe = _swipeYDistance;
                    coefficient = -1;
                    break;
            }


            if ((!popup.IsShown && coefficient * distance > swipe) ||
                (popup.IsShown && distance < coefficient * swipe))
            {
                OnPopupHeaderClicked(popup, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only bottom popups shrink the main content: its proportional height is capped at (screen
        /// height - header height - 14) / screen height, e.g. 640 and 40 give 586/640, about 0.92.
        /// Math.Min means it never grows back.
        /// </summary>
        private void OnPopupHeaderSizeChanged(object sender, PopupDockSide dockSide)
        {
            if (dockSide == PopupDockSide.Bottom)
            {
                var popup = sender as View;
                var height = DroidServiceProvider.Instance.PlatformConfiguration.ScreenHeightInDP;
                var bounds = AbsoluteLayout.GetLayoutBounds(_content.Content);
                bounds.Height = Math.Min(bounds.Height, ((height - popup.Height - 14) / height));
                AbsoluteLayout.SetLayoutBounds(_content.Content, bounds);
            }
        }
        /// <summary>
        /// Returns at once while an animation runs, so repeated taps or swipes are dropped. Passing
        /// IsShown as isHidden yields the target: a shown popup moves to its hidden position, a
        /// hidden one to its shown position.
        /// </summary>
        private async void OnPopupHeaderClicked(object p, EventArgs e)
        {
            var popup = p as Popup;

            if (popup.IsAnimationRunning)
            {
                return;
            }

            double x, y;
            GetPopupPosition(popup, popup.IsShown, out x, out y);

            popup.IsAnimationRunning = true;

            // When opening, the main content is hidden before the slide; when closing, it is
            // restored only after the slide ends.
            if (!popup.IsShown)
            {
                HideMainContentIfNeeded(!popup.IsShown);
            }

            await popup.Body.TranslateTo(x, y);

            if (popup.IsShown)
            {
                HideMainContentIfNeeded(!popup.IsShown);
            }

            // IsShown flips only after the animation, which also rotates the control button.
            popup.IsShown = !popup.IsShown;

            popup.IsAnimationRunning = false;
        }


        /// <summary>
        /// Acts only on Android with a system version below 21; elsewhere the main content stays
        /// visible under open popups.
        /// </summary>
        private void HideMainContentIfNeeded(bool hide)
        {
            if (Device.RuntimePlatform == Device.Android &&
                DroidServiceProvider.Instance.PlatformConfiguration.SystemVersion < 21)
            {
                _content.Content.IsVisible = !hide;
            }
        }

        /// <summary>
        /// The shown position is the same for every dock: centred horizontally, bottom edge flush
        /// with the layout. Hidden positions leave HeaderSize of the body on screen. E.g. layout
        /// 400x700, body 300x200, header 40: shown (50, 500); hidden Bottom y 660, Top y -160, Left
        /// x -260, Right x 360.
        /// </summary>
        private void GetPopupPosition(Popup popup, bool isHidden, out double x, out double y)
        {
            x = this.Width / 2 - popup.Body.Width / 2;
            y = this.Height - popup.Body.Height;

            if (isHidden)
            {
                switch (popup.Dock)
                {
                    case PopupDockSide.Left:
                        x = -(popup.Body.Width - popup.HeaderSize);
                        break;
                    case PopupDockSide.Top:
                        y = -(popup.Body.Height - popup.HeaderSize);
                        break;
                    case PopupDockSide.Right:
                        x = this.Width - popup.HeaderSize;
                        break;
                    case PopupDockSide.Bottom:
                        y = this.Height - popup.HeaderSize;
                        break;
                }
            }
        }

        /// <summary>
        /// Snaps the body without animation to the position for its current state and shows it;
        /// skipped during an animation so it does not fight TranslateTo.
        /// </summary>
        private void OnPopupInvalidated(object sender, EventArgs e)
        {
            var popup = sender as Popup;

            if (popup.IsAnimationRunning)
            {
                return;
            }

            double x, y;
            GetPopupPosition(popup, !popup.IsShown, out x, out y);
            popup.Body.TranslationX = x;
            popup.Body.TranslationY = y;
            popup.Body.IsVisible = true;
        }
    }
}
