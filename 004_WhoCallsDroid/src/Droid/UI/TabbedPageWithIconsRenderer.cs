/*
 * Renders TabbedPageWithIcons as a BottomBar of icon tabs drawn below the selected child page. Tab
 * taps arrive through OnTabSelected, which recolors the tabs and swaps the visible page. Changes
 * to CurrentPage made on the Forms side come back through CurrentPageChanged and are replayed as a
 * bar selection, with _userSelectedTabAction keeping the two paths from feeding each other. Page
 * renderers are created the first time a page is shown and are afterwards only hidden and shown.
 * OnLayout pins the bar to the bottom and gives the remaining height to the current page in Forms
 * units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using BottomNavigationBar;
using BottomNavigationBar.Listeners;
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.TabbedPageWithIcons), typeof(WhoCalls.Droid.UI.TabbedPageWithIconsRenderer))]

namespace WhoCalls.Droid.UI
{
    class TabbedPageWithIconsRenderer : VisualElementRenderer<TabbedPageWithIcons>, IOnTabClickListener
    {
        /// <summary>
        /// Means that no tab has been selected yet, so RedrawTabColors has no previous tab to
        /// reset.
        /// </summary>
        private const int InvalidTabIndex = -1;

        private BottomBar _bottomBar;

        private Page _currentPage;
        private int _lastSelectedTabIndex = InvalidTabIndex;

        private Android.Graphics.Color _barColor = global::Android.Graphics.Color.White;

        /// <summary>
        /// Resolved from the application context when the renderer is constructed; the selected tab
        /// uses orange and all other tabs use icon_default.
        /// </summary>
        private Android.Graphics.Color _activeTabColor = Application.Context.Resources.GetColor(Resource.Color.orange);
        private Android.Graphics.Color _defaultColor = Application.Context.Resources.GetColor(Resource.Color.icon_default);

        /// <summary>
        /// Icon and label of each tab, indexed like Element.Children and rebuilt with every new
        /// bar. The label may be null when a tab view has no title view.
        /// </summary>
        private Tuple<AppCompatImageView, TextView>[] _tabViews;

        /// <summary>
        /// Set while ShowPage writes Element.CurrentPage, so the CurrentPageChanged that write
        /// raises does not trigger SelectCurrentPage.
        /// </summary>
        private bool _userSelectedTabAction;
        private bool _disposed;

        [System.Obsolete]
        public TabbedPageWithIconsRenderer()
        {
            // With AutoPackage off, the base renderer does not add child renderers on its own;
            // this class adds the bar and page views itself.
            AutoPackage = false;
        }

        public TabbedPageWithIconsRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        /// <summary>
        /// Called by the bar when a tab is tapped, and directly by PopulateChildren for the first
        /// tab shown.
        /// </summary>
        public void OnTabSelected(int position)
        {
            RedrawTabColors(position);
            LoadPageContent(position);
        }

        private void RedrawTabColors(int position)
        {
            // Resets the previously selected tab, then tints the new one; position must be a valid
            // index into _tabViews.
            if (_lastSelectedTabIndex != InvalidTabIndex)
            {
                _tabViews[_lastSelectedTabIndex].Item1.SetColorFilter(_defaultColor);
                _tabViews[_lastSelectedTabIndex].Item2?.SetTextColor(_defaultColor);
            }
            _tabViews[position].Item1.SetColorFilter(_activeTabColor);
            _tabViews[position].Item2?.SetTextColor(_activeTabColor);
        }

        public void OnTabReSelected(int position)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPageWithIcons> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                ClearElement(e.OldElement);
            }

            if (e.NewElement != null)
            {
                InitializeElement(e.NewElement);
            }
        }

        /// <summary>
        /// The _disposed flag makes ClearElement and base disposal run once, even if Dispose is
        /// called repeatedly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            TabbedPageWithIcons element = Element;

            if (disposing && element != null)
            {
                ClearElement(element);
            }

            base.Dispose(disposing);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (Element == null)
                return;
            int width = right - left;
            int height = bottom - top;

            // The first pass lets the bar size itself within the available height. The second pass
            // pins it to exactly its item container's measured height, which is also used as the
            // tab strip height.
            _bottomBar.Measure(
                MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
                MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.AtMost));
            _bottomBar.Measure(
                MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
                MeasureSpec.MakeMeasureSpec(_bottomBar.ItemContainer.MeasuredHeight, MeasureSpecMode.Exactly));

            int tabsHeight = _bottomBar.ItemContainer.MeasuredHeight;
            _bottomBar.Layout(0, height - tabsHeight, width, height);

            // Native layout is in pixels and Forms layout is in device-independent units, so the
            // page size is divided by density. For example, 1080x1920 px with a 160 px bar at
            // density 3 gives a page of 360x586.67.
            float density = Resources.System.DisplayMetrics.Density;
            double pageWidth = width / density;
            double pageHeight = (height - tabsHeight) / density;

            if (_currentPage != null)
            {
                var currentPageRenderer = Platform.GetRenderer(_currentPage);

                currentPageRenderer.Element.Measure(pageWidth, pageHeight);
                currentPageRenderer.Element.Layout(new Xamarin.Forms.Rectangle(0, 0, pageWidth, pageHeight));
                currentPageRenderer.UpdateLayout();
            }
        }

        private void OnCurrentTabChanged(object sender, System.EventArgs e)
        {
            if (_userSelectedTabAction)
                return;

            SelectCurrentPage();
        }

        private void SelectCurrentPage()
        {
            Page currentPage = Element.CurrentPage;

            // Selects the bar tab whose child has the same Id as CurrentPage; if no child matches,
            // no selection is made.
            for (int i = 0; i < Element.Children.Count; i++)
            {
                if (Element.Children[i].Id == currentPage.Id)
                {
                    _bottomBar.SelectTabAtPosition(i, true);
                }
            }
        }

        private void InitializeElement(TabbedPageWithIcons element)
        {
            PopulateChildren(element);

            element.CurrentPageChanged += OnCurrentTabChanged;
            element.RequestRedraw += OnElementRequestRedraw;
        }

        private void OnElementRequestRedraw(object sender, System.EventArgs e)
        {
            RequestLayout();
        }

        private void PopulateChildren(TabbedPageWithIcons element)
        {
            // Any earlier bar is taken off this view before a new one is built from the current
            // children.
            _bottomBar?.RemoveFromParent();

            _bottomBar = CreateBottomBar(element.Children);
            AddView(_bottomBar);

            Page currentPage = element.CurrentPage;

            // Without a CurrentPage, the first tab is shown. Otherwise the matching child's index
            // is selected on the bar and loaded. If CurrentPage is not among the children, no page
            // is loaded.
            if (currentPage == null)
            {
                OnTabSelected(0);
                return;
            }

            for (int i = 0, count = element.Children.Count; i < count; i++)
            {
                if (element.Children[i] == currentPage)
                {
                    SelectCurrentPage();
                    OnTabSelected(i);
                    return;
                }
            }
        }

        private void ClearElement(TabbedPageWithIcons element)
        {
            element.CurrentPageChanged -= OnCurrentTabChanged;
            element.RequestRedraw -= OnElementRequestRedraw;

            // When a page is current, its renderer and native view are detached and disposed, and
            // the bar is removed and disposed too.
            if (_currentPage != null)
            {
                IVisualElementRenderer visualElementRenderer = Platform.GetRenderer(_currentPage);
                if (visualElementRenderer != null)
                {
                    visualElementRenderer.View.RemoveFromParent();
                    visualElementRenderer.View.Dispose();
                    visualElementRenderer.Dispose();
                    _currentPage = null;
                }
                if (_bottomBar != null)
                {
                    _bottomBar.RemoveFromParent();
                    _bottomBar.Dispose();
                    _bottomBar = null;
                }
            }
        }

        private BottomBar CreateBottomBar(IEnumerable<Page> pages)
        {
            var bottomBar = new BottomBar(Context);
            bottomBar.NoTabletGoodness();
            // Registers this renderer so that tab taps reach OnTabSelected.
            bottomBar.SetOnTabClickListener(this);

            IEnumerable<BottomBarTab> selector =
                pages.Select(x => new BottomBarTab(ResourceManager.GetDrawable(Context, (string) x.Icon), x.Title));

            bottomBar.SetItems(selector.ToArray());
            bottomBar.ItemContainer.SetBackgroundColor(_barColor);
            bottomBar.HideShadow();

            var tabViews = new List<Tuple<AppCompatImageView, TextView>>();

            // Reads back the icon and title views the bar created for each tab, tinting the first
            // tab as active and the rest as default before any selection is made.
            for (int i = 0; i < bottomBar.ItemContainer.ChildCount; i++)
            {
                Android.Views.View tabView = bottomBar.ItemContainer.GetChildAt(i);
                AppCompatImageView image = tabView.FindViewById<AppCompatImageView>(Resource.Id.bb_bottom_bar_icon);
                TextView label = tabView.FindViewById<TextView>(Resource.Id.bb_bottom_bar_title);

                image.SetColorFilter(i == 0 ? _activeTabColor : _defaultColor);
                label?.SetTextColor(i == 0 ? _activeTabColor : _defaultColor);

                tabViews.Add(new Tuple<AppCompatImageView, TextView>(image, label));
            }

            _tabViews = tabViews.ToArray();

            return bottomBar;
        }

        private void LoadPageContent(int position)
        {
            ShowPage(position);
        }

        private void ShowPage(int position)
        {
            // Selecting the already selected index swaps no page. The flag is raised around the
            // CurrentPage write so that OnCurrentTabChanged ignores the event the write causes.
            if (position != _lastSelectedTabIndex)
            {
                _userSelectedTabAction = true;
                Element.CurrentPage = Element.Children[position];
                _userSelectedTabAction = false;

                if (Element.CurrentPage != null)
                {
                    LoadPageContent(Element.CurrentPage);
                }
            }
            _lastSelectedTabIndex = position;
        }

        /// <summary>
        /// Hides the previous page, makes this page current, creates or reveals its renderer, and
        /// then writes the page back to Element.CurrentPage.
        /// </summary>
        private void LoadPageContent(Page page)
        {
            UnloadCurrentPage();

            _currentPage = page;

            LoadCurrentPage();
            Element.CurrentPage = _currentPage;
        }

        private void LoadCurrentPage()
        {
            // On first show, a renderer is created with this context, registered on the page, and
            // its view added as a child. Later shows reuse that renderer, and a TabbedContentPage
            // gets SendAppearing.
            IVisualElementRenderer pageRenderer = Platform.GetRenderer(_currentPage);
            if (pageRenderer == null)
            {
                pageRenderer = Platform.CreateRendererWithContext(_currentPage, Context);
                Platform.SetRenderer(_currentPage, pageRenderer);
                AddView(pageRenderer.View);
            }
            else
            {
                (_currentPage as TabbedContentPage)?.SendAppearing();
            }
            pageRenderer.View.Visibility = ViewStates.Visible;
        }

        private void UnloadCurrentPage()
        {
            // Pages stay attached when they are left: their view is made invisible rather than
            // removed, and a TabbedContentPage is sent SendDisappearing.
            if (_currentPage != null)
            {
                (_currentPage as TabbedContentPage)?.SendDisappearing();
                IVisualElementRenderer currentPageRenderer = Platform.GetRenderer(_currentPage);
                if (currentPageRenderer != null)
                {
                    currentPageRenderer.View.Visibility = ViewStates.Invisible;
                }
            }
        }
    }
}
