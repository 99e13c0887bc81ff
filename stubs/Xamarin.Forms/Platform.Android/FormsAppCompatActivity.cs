// Part of the stand-in for Xamarin.Forms: its Android platform. Forms.Init (the main-thread invoker on the Android
// main looper), FormsAppCompatActivity (LoadApplication puts the application's pages on screen as the activity's
// content; the lifecycle reaches the application as start, sleep and resume; back goes to the page on top) and the
// root view that holds the renderers of the main page and the modal pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static bool s_flagsSet;
		static string[] s_flags = new string[0];

		// The activity Init was called with.
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }
		internal static IReadOnlyList<string> Flags => s_flags;

		// Before Init; a second call (the activity made again) changes nothing.
		public static void SetFlags(params string[] flags)
		{
			if (s_flagsSet) return;
			if (IsInitialized) throw new InvalidOperationException($"{nameof(SetFlags)} must be called before {nameof(Init)}");
			s_flags = (string[])flags.Clone();
			s_flagsSet = true;
		}

		// Called on the main thread: Device.BeginInvokeOnMainThread posts to the main looper from then on (always
		// posted, also when called on the main thread, as on Android).
		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity ?? throw new ArgumentNullException(nameof(activity));
			var handler = new Handler(Looper.MainLooper);
			PlatformHooks.BeginInvokeOnMainThread = action => handler.Post(action);
			IsInitialized = true;
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity
	{
		enum State { None, Created, Started, Resumed, Paused, Stopped, Destroyed }

		Application _application;
		PlatformRenderer _platform;
		State _state;
		bool _applicationStarted;
		bool _asleep;

		public static int ToolbarResource { get; set; }
		public static int TabLayoutResource { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			_state = State.Created;
		}

		// The application becomes Application.Current, its main page (and modal pages) go on screen, and it starts
		// (at once when the activity has started, else when it does).
		protected void LoadApplication(Application application)
		{
			if (!Forms.IsInitialized) throw new InvalidOperationException("Call Forms.Init (Activity, Bundle) before this");
			if (application == null) throw new ArgumentNullException(nameof(application));
			if (_application != application)
			{
				Detach();
				_application = application;
				_applicationStarted = _asleep = false;
				application.PropertyChanged += OnApplicationPropertyChanged;
				application.ModalPushed += OnModalPushed;
				application.ModalPopped += OnModalPopped;
			}
			Xamarin.Forms.Application.Current = application;
			if (_platform == null)
			{
				_platform = new PlatformRenderer(this);
				SetContentView(_platform);
			}
			_platform.SetPage(application.MainPage);
			_platform.SetModals(application.ModalPages);
			if (_state >= State.Started && _state < State.Stopped) Start();
		}

		void Start()
		{
			if (_application == null || _applicationStarted) return;
			_applicationStarted = true;
			_application.SendStart();
		}

		void Detach()
		{
			if (_application == null) return;
			_application.PropertyChanged -= OnApplicationPropertyChanged;
			_application.ModalPushed -= OnModalPushed;
			_application.ModalPopped -= OnModalPopped;
		}

		void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) _platform?.SetPage(_application.MainPage);
		}

		void OnModalPushed(object sender, ModalPushedEventArgs e) => _platform?.SetModals(_application.ModalPages);
		void OnModalPopped(object sender, ModalPoppedEventArgs e) => _platform?.SetModals(_application.ModalPages);

		protected override void OnStart()
		{
			base.OnStart();
			_state = State.Started;
			if (!_applicationStarted) Start();
			else Resume();
		}

		protected override void OnRestart()
		{
			base.OnRestart();
			Resume();
		}

		void Resume()
		{
			if (_application == null || !_asleep) return;
			_asleep = false;
			_application.SendResume();
		}

		protected override void OnResume()
		{
			base.OnResume();
			_state = State.Resumed;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_state = State.Paused;
		}

		protected override void OnStop()
		{
			base.OnStop();
			_state = State.Stopped;
			if (_application == null || !_applicationStarted || _asleep) return;
			_asleep = true;
			_application.SendSleep();
		}

		protected override void OnDestroy()
		{
			Detach();
			_platform?.Clear();
			_state = State.Destroyed;
			base.OnDestroy();
		}

		// The page on top (the last modal page, else the main page) handles back first; if it doesn't, a modal page is
		// popped; else the activity's own back (finish).
		public override void OnBackPressed()
		{
			var modal = _application?.ModalPages;
			var top = modal?.Count > 0 ? modal[modal.Count - 1] : _application?.MainPage;
			if (top != null && top.SendBackButtonPressed()) return;
			if (modal?.Count > 0)
			{
				top.Navigation.PopModalAsync();
				return;
			}
			base.OnBackPressed();
		}
	}

	// The activity's content: the main page's renderer and, above it, those of the modal pages; only the top one is
	// shown. A layout request lays the pages out over the whole screen on the main looper.
	internal sealed class PlatformRenderer : AViewGroup
	{
		readonly List<(Page Page, IVisualElementRenderer Renderer)> _pages = new List<(Page, IVisualElementRenderer)>();
		Page _mainPage;
		bool _layoutPosted;

		public PlatformRenderer(Context context) : base(context) { }

		public void SetPage(Page page)
		{
			if (page == _mainPage) return;
			if (_mainPage != null)
			{
				_mainPage.SendDisappearing();
				Remove(_mainPage);
			}
			_mainPage = page;
			if (page == null) return;
			_pages.Insert(0, (page, Platform.AddChild(this, page, 0)));
			UpdateShown();
			if (_pages.Count == 1) page.SendAppearing();
		}

		public void SetModals(IReadOnlyList<Page> modals)
		{
			foreach (var (page, _) in _pages.ToList())
				if (page != _mainPage && !modals.Contains(page)) Remove(page);
			foreach (var page in modals)
				if (!_pages.Any(p => p.Page == page)) _pages.Add((page, Platform.AddChild(this, page)));
			UpdateShown();
		}

		public void Clear()
		{
			foreach (var (page, _) in _pages.ToList()) Remove(page);
			_mainPage = null;
		}

		void Remove(Page page)
		{
			var index = _pages.FindIndex(p => p.Page == page);
			if (index < 0) return;
			var renderer = _pages[index].Renderer;
			_pages.RemoveAt(index);
			Platform.RemoveChild(renderer);
		}

		void UpdateShown()
		{
			for (int i = 0; i < _pages.Count; i++) Platform.SetShown(_pages[i].Renderer, i == _pages.Count - 1);
		}

		public override void RequestLayout()
		{
			if (_layoutPosted) return;
			_layoutPosted = true;
			Device.BeginInvokeOnMainThread(() =>
			{
				_layoutPosted = false;
				var metrics = Resources.DisplayMetrics;
				Layout(0, 0, metrics.WidthPixels, metrics.HeightPixels);
			});
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			var density = Resources.DisplayMetrics.Density;
			foreach (var (page, renderer) in _pages.ToList())
			{
				page.Layout(new Rectangle(0, 0, (r - l) / density, (b - t) / density));
				renderer.UpdateLayout();
			}
		}
	}
}
