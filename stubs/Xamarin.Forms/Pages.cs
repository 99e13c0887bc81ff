// Part of the stand-in for Xamarin.Forms: pages, navigation and the application. Navigation keeps
// its stacks and raises its events at once; a page shown or hidden by navigation gets Appearing or
// Disappearing when the navigation page itself is on screen (has appeared).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public class Page : VisualElement
	{
		public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(Page), null);
		public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(FileImageSource), typeof(Page), null);
		public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Page), default(Thickness));

		readonly ObservableCollection<ToolbarItem> _toolbarItems = new ObservableCollection<ToolbarItem>();
		bool _hasAppeared;

		public Page()
		{
			_toolbarItems.CollectionChanged += (s, e) =>
			{
				if (e.OldItems != null) foreach (ToolbarItem item in e.OldItems) item.Parent = null;
				if (e.NewItems != null) foreach (ToolbarItem item in e.NewItems) item.Parent = this;
			};
		}

		public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
		public FileImageSource Icon { get => (FileImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public IList<ToolbarItem> ToolbarItems => _toolbarItems;

		public event EventHandler Appearing;
		public event EventHandler Disappearing;

		// The child page shown inside this one (a navigation page's or a multi-page's current page).
		internal virtual Page ShownChild => null;

		internal bool HasAppeared => _hasAppeared;

		// Set by the Android platform while a renderer that puts the child pages on screen itself shows this page.
		internal bool ChildPagesShownByRenderer { get; set; }

		public void SendAppearing()
		{
			if (_hasAppeared) return;
			_hasAppeared = true;
			// Unlike Xamarin.Forms, the Application raises no PageAppearing for this page here,
			// and SendDisappearing raises no PageDisappearing.
			OnAppearing();
			Appearing?.Invoke(this, EventArgs.Empty);
			ShownChild?.SendAppearing();
		}

		public void SendDisappearing()
		{
			if (!_hasAppeared) return;
			_hasAppeared = false;
			ShownChild?.SendDisappearing();
			OnDisappearing();
			Disappearing?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnAppearing() { }
		protected virtual void OnDisappearing() { }

		// The hardware back key: true when the page handled it.
		public bool SendBackButtonPressed() => OnBackButtonPressed();
		/// <summary>
		/// A page that is not a container only returns false here. In Xamarin.Forms, a modal page
		/// (its parent the Application and not its MainPage) pops itself off the modal stack and
		/// reports the key as handled.
		/// </summary>
		protected virtual bool OnBackButtonPressed() => ShownChild?.SendBackButtonPressed() ?? false;

		public Task DisplayAlert(string title, string message, string cancel) => AlertRequests.Open(this, title, message, null, cancel);
		public Task<bool> DisplayAlert(string title, string message, string accept, string cancel) => AlertRequests.Open(this, title, message, accept, cancel);

		protected override void OnBindingContextChanged()
		{
			foreach (var item in _toolbarItems) SetInheritedBindingContext(item, BindingContext);
			base.OnBindingContextChanged();
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) => new SizeRequest(new Size(widthConstraint, heightConstraint));

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			var p = Padding;
			LayoutChildren(p.Left, p.Top, Math.Max(0, width - p.HorizontalThickness), Math.Max(0, height - p.VerticalThickness));
		}

		protected virtual void LayoutChildren(double x, double y, double width, double height)
		{
			// Among child pages, only the shown child is laid out here; the other pages keep their
			// old bounds. Xamarin.Forms lays out every visual child into the area.
			foreach (var child in LogicalChildren.OfType<VisualElement>())
				if (child is View view) Xamarin.Forms.Layout.LayoutChildIntoBoundingRegion(view, new Rectangle(x, y, width, height));
				else if (child == ShownChild) child.Layout(new Rectangle(x, y, width, height));
		}
	}

	[ContentProperty(nameof(Content))]
	public class ContentPage : Page
	{
		public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(ContentPage), null,
			propertyChanged: (b, o, n) => ContentView.SwapChild((Element)b, o as Element, n as Element));

		public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
	}

	public class ModalPushedEventArgs : EventArgs
	{
		public ModalPushedEventArgs(Page modal) => Modal = modal;
		public Page Modal { get; }
	}

	public class ModalPoppedEventArgs : EventArgs
	{
		public ModalPoppedEventArgs(Page modal) => Modal = modal;
		public Page Modal { get; }
	}

	public class NavigationEventArgs : EventArgs
	{
		public NavigationEventArgs(Page page) => Page = page ?? throw new ArgumentNullException(nameof(page));
		public Page Page { get; }
	}

	public interface INavigation
	{
		IReadOnlyList<Page> NavigationStack { get; }
		IReadOnlyList<Page> ModalStack { get; }
		void InsertPageBefore(Page page, Page before);
		void RemovePage(Page page);
		Task PushAsync(Page page);
		Task PushAsync(Page page, bool animated);
		Task<Page> PopAsync();
		Task<Page> PopAsync(bool animated);
		Task PopToRootAsync();
		Task PopToRootAsync(bool animated);
		Task PushModalAsync(Page page);
		Task PushModalAsync(Page page, bool animated);
		Task<Page> PopModalAsync();
		Task<Page> PopModalAsync(bool animated);
	}

	// An element's navigation: the nearest NavigationPage's stack and the application's modal stack.
	internal sealed class NavigationProxy : INavigation
	{
		static readonly List<Page> s_modalWithoutApplication = new List<Page>();
		readonly VisualElement _owner;

		public NavigationProxy(VisualElement owner) => _owner = owner;

		NavigationPage Target
		{
			get
			{
				for (Element e = _owner; e != null; e = e.Parent)
					if (e is NavigationPage navigationPage) return navigationPage;
				return null;
			}
		}

		NavigationPage Required => Target ?? throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");

		static List<Page> Modal => Application.Current?.ModalPages ?? s_modalWithoutApplication;

		public IReadOnlyList<Page> NavigationStack => (IReadOnlyList<Page>)Target?.Pages ?? new Page[0];
		public IReadOnlyList<Page> ModalStack => Modal.AsReadOnly();
		public void InsertPageBefore(Page page, Page before) => Required.InsertPageBefore(page, before);
		public void RemovePage(Page page) => Required.RemovePage(page);
		public Task PushAsync(Page page) => Required.PushAsync(page);
		public Task PushAsync(Page page, bool animated) => Required.PushAsync(page, animated);
		public Task<Page> PopAsync() => Required.PopAsync();
		public Task<Page> PopAsync(bool animated) => Required.PopAsync(animated);
		public Task PopToRootAsync() => Required.PopToRootAsync();
		public Task PopToRootAsync(bool animated) => Required.PopToRootAsync(animated);
		public Task PushModalAsync(Page page) => PushModalAsync(page, true);
		public Task<Page> PopModalAsync() => PopModalAsync(true);

		static Page Shown(List<Page> modal) => modal.Count > 0 ? modal[modal.Count - 1] : Application.Current?.MainPage;

		public Task PushModalAsync(Page page, bool animated)
		{
			if (page == null) throw new ArgumentNullException(nameof(page));
			var modal = Modal;
			var previous = Shown(modal);
			modal.Add(page);
			page.Parent = Application.Current;
			Application.Current?.OnModalPushed(page);
			if (previous == null || previous.HasAppeared)
			{
				previous?.SendDisappearing();
				page.SendAppearing();
			}
			return Task.CompletedTask;
		}

		public Task<Page> PopModalAsync(bool animated)
		{
			var modal = Modal;
			if (modal.Count == 0) throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
			var page = modal[modal.Count - 1];
			modal.RemoveAt(modal.Count - 1);
			var wasShown = page.HasAppeared;
			page.SendDisappearing();
			page.Parent = null;
			Application.Current?.OnModalPopped(page);
			if (wasShown) Shown(modal)?.SendAppearing();
			return Task.FromResult(page);
		}
	}

	public class NavigationPage : Page
	{
		public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);
		public static readonly BindableProperty HasBackButtonProperty = BindableProperty.CreateAttached("HasBackButton", typeof(bool), typeof(NavigationPage), true);
		public static readonly BindableProperty BarBackgroundColorProperty = BindableProperty.Create(nameof(BarBackgroundColor), typeof(Color), typeof(NavigationPage), Color.Default);
		public static readonly BindableProperty BarTextColorProperty = BindableProperty.Create(nameof(BarTextColor), typeof(Color), typeof(NavigationPage), Color.Default);
		static readonly BindablePropertyKey CurrentPagePropertyKey = BindableProperty.CreateReadOnly(nameof(CurrentPage), typeof(Page), typeof(NavigationPage), null);
		public static readonly BindableProperty CurrentPageProperty = CurrentPagePropertyKey.BindableProperty;

		public static bool GetHasNavigationBar(BindableObject page) => (bool)page.GetValue(HasNavigationBarProperty);
		public static void SetHasNavigationBar(BindableObject page, bool value) => page.SetValue(HasNavigationBarProperty, value);
		public static bool GetHasBackButton(Page page) => (bool)page.GetValue(HasBackButtonProperty);
		public static void SetHasBackButton(Page page, bool value) => page.SetValue(HasBackButtonProperty, value);

		internal readonly List<Page> Pages = new List<Page>();

		public NavigationPage() { }
		public NavigationPage(Page root)
		{
			PushPage(root);
			SetValue(CurrentPagePropertyKey, root);
		}

		public Color BarBackgroundColor { get => (Color)GetValue(BarBackgroundColorProperty); set => SetValue(BarBackgroundColorProperty, value); }
		public Color BarTextColor { get => (Color)GetValue(BarTextColorProperty); set => SetValue(BarTextColorProperty, value); }
		public Page CurrentPage => (Page)GetValue(CurrentPageProperty);
		public Page RootPage => Pages.FirstOrDefault();

		public event EventHandler<NavigationEventArgs> Pushed;
		public event EventHandler<NavigationEventArgs> Popped;
		public event EventHandler<NavigationEventArgs> PoppedToRoot;

		internal override Page ShownChild => CurrentPage;

		void PushPage(Page page)
		{
			if (page == null) throw new ArgumentNullException(nameof(page));
			if (Pages.Contains(page) || page.Parent != null) throw new InvalidOperationException("Page must not already have a parent.");
			Pages.Add(page);
			AddLogicalChild(page);
		}

		void ShowCurrent(Page previous)
		{
			var current = Pages.LastOrDefault();
			SetValue(CurrentPagePropertyKey, current);
			if (HasAppeared && previous != current)
			{
				previous?.SendDisappearing();
				current?.SendAppearing();
			}
		}

		public Task PushAsync(Page page) => PushAsync(page, true);

		public Task PushAsync(Page page, bool animated)
		{
			var previous = CurrentPage;
			PushPage(page);
			ShowCurrent(previous);
			Pushed?.Invoke(this, new NavigationEventArgs(page));
			return Task.CompletedTask;
		}

		public Task<Page> PopAsync() => PopAsync(true);

		public Task<Page> PopAsync(bool animated)
		{
			if (Pages.Count <= 1) return Task.FromResult<Page>(null);
			var page = Pages[Pages.Count - 1];
			Pages.RemoveAt(Pages.Count - 1);
			RemoveLogicalChild(page);
			ShowCurrent(page);
			Popped?.Invoke(this, new NavigationEventArgs(page));
			return Task.FromResult(page);
		}

		public Task PopToRootAsync() => PopToRootAsync(true);

		public Task PopToRootAsync(bool animated)
		{
			if (Pages.Count <= 1) return Task.CompletedTask;
			var previous = CurrentPage;
			foreach (var page in Pages.Skip(1).ToList())
			{
				Pages.Remove(page);
				RemoveLogicalChild(page);
			}
			ShowCurrent(previous);
			PoppedToRoot?.Invoke(this, new NavigationEventArgs(RootPage));
			return Task.CompletedTask;
		}

		internal void InsertPageBefore(Page page, Page before)
		{
			var index = Pages.IndexOf(before);
			if (index < 0) throw new ArgumentException("before must be a child of the NavigationPage", nameof(before));
			if (Pages.Contains(page) || page.Parent != null) throw new ArgumentException("Cannot insert page which is already in the navigation stack");
			Pages.Insert(index, page);
			AddLogicalChild(page);
		}

		internal void RemovePage(Page page)
		{
			if (page == CurrentPage && page == RootPage) throw new InvalidOperationException("Cannot remove root page when it is also the currently displayed page.");
			if (page == CurrentPage) { PopAsync(); return; }
			if (!Pages.Remove(page)) throw new ArgumentException("Page to remove must be contained on this Navigation Page");
			RemoveLogicalChild(page);
		}

		// Back: the current page first; else pop when there is more than the root.
		protected override bool OnBackButtonPressed()
		{
			if (CurrentPage?.SendBackButtonPressed() == true) return true;
			if (Pages.Count <= 1) return false;
			PopAsync();
			return true;
		}
	}

	[ContentProperty("Children")]
	public abstract class MultiPage<T> : Page where T : Page
	{
		public static readonly BindableProperty CurrentPageProperty = BindableProperty.Create(nameof(CurrentPage), typeof(T), typeof(MultiPage<T>), null,
			propertyChanged: (b, o, n) => ((MultiPage<T>)b).ShowCurrent((Page)o, (Page)n));

		readonly ElementCollection<T> _children;

		protected MultiPage()
		{
			_children = new ElementCollection<T>(this);
			_children.CollectionChanged += (s, e) =>
			{
				if (CurrentPage == null || !_children.Contains(CurrentPage)) CurrentPage = _children.FirstOrDefault();
			};
		}

		public IList<T> Children => _children;
		public T CurrentPage { get => (T)GetValue(CurrentPageProperty); set => SetValue(CurrentPageProperty, value); }

		public event EventHandler CurrentPageChanged;

		internal override Page ShownChild => CurrentPage;

		protected virtual void OnCurrentPageChanged() => CurrentPageChanged?.Invoke(this, EventArgs.Empty);

		// As the platform's tabbed page does: on screen, the page left disappears and the page chosen appears (unless
		// the page's own renderer shows the child pages, and so tells them).
		void ShowCurrent(Page previous, Page current)
		{
			if (HasAppeared && !ChildPagesShownByRenderer) previous?.SendDisappearing();
			OnCurrentPageChanged();
			if (HasAppeared && !ChildPagesShownByRenderer) current?.SendAppearing();
		}
	}

	public class TabbedPage : MultiPage<Page> { }

	public class CarouselPage : MultiPage<ContentPage> { }

	public class Application : Element, IResourcesProvider
	{
		static Application s_current;
		ResourceDictionary _resources;
		Page _mainPage;

		internal readonly List<Page> ModalPages = new List<Page>();

		public Application() => Current = this;

		public static Application Current
		{
			get => s_current;
			set => s_current = value;
		}

		public Page MainPage
		{
			get => _mainPage;
			set
			{
				if (value == null) throw new ArgumentNullException(nameof(value));
				if (_mainPage == value) return;
				OnPropertyChanging();
				RemoveLogicalChild(_mainPage);
				_mainPage = value;
				AddLogicalChild(value);
				OnPropertyChanged();
			}
		}

		public ResourceDictionary Resources
		{
			get => _resources ?? (_resources = new ResourceDictionary());
			set { _resources = value; OnPropertyChanged(); }
		}

		internal bool IsResourcesCreated => _resources != null;
		bool IResourcesProvider.IsResourcesCreated => _resources != null;

		// Raised when a page is pushed on or popped off the modal stack (the platform shows the top one).
		public event EventHandler<ModalPushedEventArgs> ModalPushed;
		public event EventHandler<ModalPoppedEventArgs> ModalPopped;
		internal void OnModalPushed(Page page) => ModalPushed?.Invoke(this, new ModalPushedEventArgs(page));
		internal void OnModalPopped(Page page) => ModalPopped?.Invoke(this, new ModalPoppedEventArgs(page));

		// Called by the platform when the app starts, goes to the background and comes back.
		public void SendStart() => OnStart();
		/// <summary>
		/// Only the virtual hooks run here. In Xamarin.Forms, SendSleep also saves the
		/// application's Properties dictionary, and SendResume first sets Current back to this
		/// application.
		/// </summary>
		public void SendSleep() => OnSleep();
		public void SendResume() => OnResume();

		protected virtual void OnStart() { }
		protected virtual void OnSleep() { }
		protected virtual void OnResume() { }
	}
}
