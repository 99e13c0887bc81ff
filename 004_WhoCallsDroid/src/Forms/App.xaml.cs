/*
 * Hosts the Xamarin.Forms application and prepares it in the constructor. The constructor loads
 * the XAML, shrinks greeting image sizes on screens shorter than the profiled normal height, caps
 * the scaled font density, sets the culture and has the ViewLauncher singleton build the root
 * page, optionally for a spam number. The main page starts hidden. It becomes visible one second
 * after the static UiLoaded event is raised through OnUiLoaded, and that handler detaches itself
 * so this happens once. The navigation methods forward to ViewLauncher, and OnResume raises
 * ApplicationResumed.
 */
using System;
using System.Threading;
using Plugin.Settings;
using WhoCalls.Droid.Localization;
using WhoCalls.PlatformDependent;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.Localization;
using WhoCalls.PortableLogic.NativeInterfaces;
using WhoCalls.PortableLogic.Statistics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static WhoCalls.PortableLogic.Log;

namespace WhoCalls.Forms
{
	/// <summary>
	/// Class to host all pages and controls in application
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
		#region Events

		/// <summary>
		/// Event is raised when ui is started to load (only for push)
		/// </summary> 
		public static event EventHandler UiLoaded;

		/// <summary>
		/// Event is raised when app goes out of background
		/// </summary>
		public event EventHandler ApplicationResumed;

		#endregion

		#region Properties

		/// <summary>
		/// Static and settable. Nothing in this class creates, reads or cancels it.
		/// </summary>
		public static CancellationTokenSource UserInterfaceOperationsCancellationTokenSource { get; set; }

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes an instance of <see cref="App" />.
		/// </summary>
		public App(string spamNumber = null)
		{
			EnterMethod("App.App");

			InitializeComponent();

			Log.Message("InitializeComponent()", Severity.Debug);

			// Must run after InitializeComponent, because it edits the GreetingImages style that
			// the XAML resources define.
			CheckScreenOversize();
			ApplyFontScale();

			SetCulture();

			ViewLauncher.CreateInstance();
			Log.Message("ViewLauncher.CreateInstance()", Severity.Debug);

			// A non-null spamNumber is passed on so the first page can be built for that number;
			// null gives the default root page.
			ViewLauncher.Instance.SetRootPage(spamNumber);

			// Stays hidden until OnFormsLoaded runs, which needs OnUiLoaded to be called after
			// this constructor has subscribed.
			MainPage.IsVisible = false;
			UiLoaded += OnFormsLoaded;
			LeaveMethod("App.App");
		}

		private void OnFormsLoaded(object s, EventArgs e)
		{
			// Unsubscribes first, so a later OnUiLoaded call does not run this again. This also
			// stops the static event from keeping this App instance referenced.
			UiLoaded -= OnFormsLoaded;

			// workaround to avoid false soft click on the background page
			Utils.BeginInvokeOnMainThread(() => { MainPage.IsVisible = true; }, 1000);
		}

		/// <summary>
		/// Raises the event with a null sender. It does nothing if no handler is subscribed, for
		/// example after the one-shot handler has already run.
		/// </summary>
		public static void OnUiLoaded()
		{
			UiLoaded?.Invoke(null, EventArgs.Empty);
		}

		public void NavigateToSpamNumber(string spamNumber)
		{
			EnterMethod("App.NavigateToSpamNumber", spamNumber);
			ViewLauncher.Instance.ShowSpamerPage(spamNumber);
			LeaveMethod("App.NavigateToSpamNumber");
		}

		public void NavigateToCheckNumber()
		{
			ViewLauncher.Instance.ShowCheckNumberView();
		}

		#endregion

		#region Logic

		private static void SetCulture()
		{
			EnterMethod("SetCulture");

			// On any other platform the culture is left unchanged.
			if (Device.RuntimePlatform == "iOS" || Device.RuntimePlatform == "Android")
			{
				var locStore = DependencyService.Get<ILocalize>();
				var culture = locStore.GetCurrentCultureInfo();
				Localization.Culture = culture;
				DependencyService.Get<ILocalize>().SetLocale(culture);
			}

			LeaveMethod("SetCulture");
		}

		private static void ApplyFontScale()
		{
			EnterMethod("ApplyFontScale");

			var density = DroidServiceProvider.Instance.PlatformConfiguration.ScaledDensity;
			var realDensity = DroidServiceProvider.Instance.PlatformConfiguration.DisplayDensity;
			// Worked example: a scaled density of 3.3 over a display density of 3.0 gives 1.1,
			// which is above 1, so ScaledDensity is set back to 3.0. A ratio at or below 1 keeps
			// the scaled value, so font scaling can only shrink text, never enlarge it.
			var scale = density / realDensity;
			DroidServiceProvider.Instance.PlatformConfiguration.ScaledDensity = (scale > 1.0f)?(realDensity):(density);
		}
		private void CheckScreenOversize()
		{
			EnterMethod("CheckScreenOversize");

			// Calculate difference between current screen height and profiled normal screen height

			double normalResolution = DeviceConfiguration.NormalScreenHeightInDP;
			double screenResolution = DroidServiceProvider.Instance.PlatformConfiguration.ScreenHeightInDP;
			// Worked example: a normal height of 640 and a screen height of 600 give -40.
			double resolutionDiff = screenResolution - normalResolution;

			// Screens at or above the normal height leave the style untouched.
			if (resolutionDiff < 0.0)
			{
				// Resolution is below normal
				// Update greeting image sizes

				foreach (var setter in (Resources["GreetingImages"] as Style)?.Setters)
				{
					switch (setter.Property.PropertyName)
					{
						case "HeightRequest":
						case "WidthRequest":
							// Adds the negative difference, so with -40 a request of 200 becomes
							// 160. Both height and width shrink by the same amount.
							setter.Value = (double)setter.Value + resolutionDiff;
							break;
					}
				}
			}

			LeaveMethod("CheckScreenOversize");
		}

		#endregion

		#region Overrider application methods

		protected override void OnStart()
		{
		}

		protected override void OnSleep()
		{
		}

		protected override void OnResume()
		{
			// Only resume is forwarded to listeners; start and sleep do nothing.
			ApplicationResumed?.Invoke(this, EventArgs.Empty);
		}

		#endregion
	}
}
