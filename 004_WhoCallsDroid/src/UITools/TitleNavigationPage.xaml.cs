/*
 * A Xamarin.Forms content page that hides the platform navigation bar and draws its own title area
 * and body instead. Content set in XAML goes into BodyView, and both TitleView and BodyView get
 * the page's BindingContext when they are assigned and again whenever the page's context changes.
 * The constructor decides once, from ViewLauncher and the page's parent, whether back navigation
 * is possible. That one flag drives both the back icon's visibility and whether the Back command
 * can execute. The look of the page is set through bindable properties that bind two-way by
 * default.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.ContentProperty("BodyView")]
    public partial class TitleNavigationPage : global::Xamarin.Forms.ContentPage
    {
        
        /// <summary>
        /// Set only in the constructor and never changed afterward, so the Back command's
        /// CanExecute result stays fixed for the page's lifetime.
        /// </summary>
        private bool _canGoBack = false;
        
        /// <summary>
        /// Hands out the _toolbarItems layout's own Children list rather than a snapshot, so views
        /// added here become children of that layout.
        /// </summary>
        public global::System.Collections.Generic.IList<Xamarin.Forms.View> ToolBarViewItems
        {
            get
            {
                return _toolbarItems.Children;
            }
        }

        public global::Xamarin.Forms.ImageSource BackIcon
        {
            get
            {
                return (global::Xamarin.Forms.ImageSource)GetValue(BackIconProperty);
            }
            set
            {
                SetValue(BackIconProperty, value);
            }
        }

        public bool HasBackIcon
        {
            get
            {
                return (bool)GetValue(HasBackIconProperty);
            }
            set
            {
                SetValue(HasBackIconProperty, value);
            }
        }

        public global::Xamarin.Forms.ImageSource TitleBackground
        {
            get
            {
                return (global::Xamarin.Forms.ImageSource)GetValue(TitleBackgroundProperty);
            }
            set
            {
                SetValue(TitleBackgroundProperty, value);
            }
        }
        public global::Xamarin.Forms.View TitleView
        {
            get
            {
                return (global::Xamarin.Forms.View)GetValue(TitleViewProperty);
            }
            set
            {
                SetValue(TitleViewProperty, value);
            }
        }
        public global::Xamarin.Forms.View BodyView
        {
            get
            {
                return (global::Xamarin.Forms.View)GetValue(BodyViewProperty);
            }
            set
            {
                SetValue(BodyViewProperty, value);
            }
        }
        public bool TitleShadowVisible
        {
            get
            {
                return (bool)GetValue(TitleShadowVisibleProperty);
            }
            set
            {
                SetValue(TitleShadowVisibleProperty, value);
            }
        }
        public bool BottomShadowVisible
        {
            get
            {
                return (bool)GetValue(BottomShadowVisibleProperty);
            }
            set
            {
                SetValue(BottomShadowVisibleProperty, value);
            }
        }
        public System.Windows.Input.ICommand Back
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(BackProperty);
            }
            set
            {
                SetValue(BackProperty, value);
            }
        }

        public TitleNavigationPage()
        {
            InitializeComponent();

            // Back is allowed only when ViewLauncher says it can go back from this page and the
            // page has no parent yet.
            _canGoBack = ViewLauncher.Instance.CanGoBack(this) && this.Parent == null;
            NavigationPage.SetHasNavigationBar(this, false);
            // On platforms other than Android the icon stays hidden even when back navigation is
            // possible, yet Back can still execute.
            HasBackIcon = _canGoBack && Device.RuntimePlatform == Device.Android;

            // The CanExecute lambda reads _canGoBack. Nothing here ever raises ChangeCanExecute,
            // so the command keeps the enabled state it had at construction.
            Back = new Command(ViewLauncher.Instance.NavigateBack, ()=>_canGoBack);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Passes the new context to the title and body views already assigned; views assigned
            // later receive it through OnViewPropertyChanged instead.
            AssignBindingContexts();
        }

        private void AssignBindingContexts()
        {
            if(TitleView != null)
                TitleView.BindingContext = this.BindingContext;

            if (BodyView != null)
                BodyView.BindingContext = this.BindingContext;
        }

        /// <summary>
        /// The default back image is resolved once, when the type is initialized, from the generic
        /// path "back", and every page shares it until BackIcon is set.
        /// </summary>
        public static BindableProperty BackIconProperty = BindableProperty.Create(nameof(BackIcon), typeof(ImageSource), typeof(TitleNavigationPage), PathToPlatformPathConverter.GetImageSourceFromGenericPath("back"), defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Defaults to true, but the constructor always overwrites it with the result of the
        /// back-navigation and platform checks.
        /// </summary>
        public static BindableProperty HasBackIconProperty = BindableProperty.Create(nameof(HasBackIcon), typeof(bool), typeof(TitleNavigationPage), true, defaultBindingMode: BindingMode.TwoWay);
        public static BindableProperty TitleBackgroundProperty = BindableProperty.Create(nameof(TitleBackground), typeof(ImageSource), typeof(TitleNavigationPage), defaultBindingMode: BindingMode.TwoWay);
        public static BindableProperty TitleViewProperty = BindableProperty.Create(nameof(TitleView), typeof(View), typeof(TitleNavigationPage), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnViewPropertyChanged);
        public static BindableProperty BodyViewProperty = BindableProperty.Create(nameof(BodyView), typeof(View), typeof(TitleNavigationPage), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnViewPropertyChanged);
        public static BindableProperty TitleShadowVisibleProperty = BindableProperty.Create(nameof(TitleShadowVisible), typeof(bool), typeof(TitleNavigationPage), true, defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// The bottom shadow is off by default, while the title shadow above it is on.
        /// </summary>
        public static BindableProperty BottomShadowVisibleProperty = BindableProperty.Create(nameof(BottomShadowVisible), typeof(bool), typeof(TitleNavigationPage), false, defaultBindingMode: BindingMode.TwoWay);
        public static BindableProperty BackProperty = BindableProperty.Create(nameof(Back), typeof(ICommand), typeof(TitleNavigationPage), null, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Copies the page's current BindingContext onto a newly assigned title or body view. A
        /// null value is ignored, and the replaced view keeps whatever context it had.
        /// </summary>
        static void OnViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is View p)
                p.BindingContext = bindable.BindingContext;
        }
    }
}
