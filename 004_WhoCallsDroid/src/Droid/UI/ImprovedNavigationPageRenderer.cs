/*
 * Extends the AppCompat NavigationPageRenderer by reading its private _toolbar field through
 * reflection, so it can take over the toolbar's navigation click and restyle it. After each layout
 * and configuration change it drops its old toolbar reference, fetches the current one and
 * registers itself as the click listener. Pages implementing ISoftBackButtonClickInterceptor then
 * receive the back click instead of the default navigation. Pages implementing
 * ICustomStyleProvider set the toolbar color and back icon; otherwise an existing navigation icon
 * is replaced by back_icon_nico.
 */
using System;

using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using NavigationPageRenderer = Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer;
using Android.Runtime;
using System.Reflection;
using Android.Graphics.Drawables;
using ActionBar = Android.Support.V7.App.ActionBar;
using Android.Graphics;
using Android.Content.Res;
using WhoCalls.UITools;
using WhoCalls.PortableLogic;
using System.IO;

[assembly: ExportRenderer(typeof(NavigationPage), typeof(WhoCalls.Droid.UI.ImprovedNavigationPageRenderer))]

namespace WhoCalls.Droid.UI
{
	public class ImprovedNavigationPageRenderer : NavigationPageRenderer, Android.Views.View.IOnClickListener
	{
		private static readonly FieldInfo ToolbarFieldInfo;
		private Android.Support.V7.Widget.Toolbar _toolbar;
		private bool _disposed;

		static ImprovedNavigationPageRenderer()
		{
			// The lookup runs once per type. If the base class has no such field, GetField yields
			// null, and GetToolbarInstance only logs the resulting exception.
			ToolbarFieldInfo = typeof(NavigationPageRenderer).GetField("_toolbar", BindingFlags.NonPublic | BindingFlags.Instance);
		}

		public ImprovedNavigationPageRenderer(Context context) : base(context)
		{
		}

		public void OnClick(Android.Views.View v)
		{
			if (Element.CurrentPage is ISoftBackButtonClickInterceptor currentPageWithInterceptor)
			{
				currentPageWithInterceptor.OnSoftBackButtonClick();
			}
			else
			{
				base.OnClick(v);
			}
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			try
			{
				// An ArgumentOutOfRangeException from the base layout is swallowed so the toolbar
				// refresh below still runs.
				base.OnLayout(changed, l, t, r, b);
			}
			catch (ArgumentOutOfRangeException)
			{
			}

			this.UpdateToolbarInstance();
		}

		protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);

			this.UpdateToolbarInstance();
		}

		protected override void Dispose(bool disposing)
		{
			// _disposed makes sure the toolbar listener is detached only once, even if Dispose
			// runs again.
			if (disposing && !_disposed)
			{
				_disposed = true;
				RemoveToolbarInstance();
			}

			base.Dispose(disposing);
		}

		private void UpdateToolbarInstance()
		{
			// Removing first unhooks this renderer from a toolbar that the base class may since
			// have replaced.
			RemoveToolbarInstance();
			GetToolbarInstance();

			if (Element?.CurrentPage is ICustomStyleProvider styleProvider && _toolbar != null)
			{
				var toolbarBackgroundColor = styleProvider.GetToolbarBackgroundColor();
				_toolbar.SetBackgroundColor(toolbarBackgroundColor.ToAndroid());
				SetNavigationIcon(styleProvider);
			}
			else if (_toolbar != null)
			{
                if (_toolbar.NavigationIcon != null)
                {
                    _toolbar.SetNavigationIcon(Resource.Drawable.back_icon_nico);
				}
			}
		}

		private void SetNavigationIcon(ICustomStyleProvider styleProvider)
		{
			var backButtonIconName = (styleProvider.BackButtonIcon as FileImageSource)?.File;
			if (!string.IsNullOrEmpty(backButtonIconName))
			{
				backButtonIconName = System.IO.Path.GetFileNameWithoutExtension(backButtonIconName);
				// The file name is looked up without its extension as a drawable, so "back.png"
				// becomes "back". GetIdentifier returns 0 when there is no match, and the icon is
				// then left as it is.
				var id = Context.Resources.GetIdentifier(backButtonIconName, "drawable", Context.PackageName);
				if (id != 0)
				{
					_toolbar.SetNavigationIcon(id);
				}
			}
		}

		private void GetToolbarInstance()
		{
			try
			{
				_toolbar = (Android.Support.V7.Widget.Toolbar)ToolbarFieldInfo.GetValue(this);
				_toolbar.SetNavigationOnClickListener(this);
			}
			catch (Exception exc)
			{
				Log.Message(exc.ToString());
			}
		}

		private void RemoveToolbarInstance()
		{
			if (_toolbar == null)
			{
				return;
			}

			_toolbar.SetNavigationOnClickListener(null);
			_toolbar = null;
		}
	}
}
