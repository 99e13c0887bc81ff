// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Webkit.
// A web view loads nothing: LoadUrl keeps the address and tells the client the page finished, on the main looper.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
	public interface IWebResourceRequest : IJavaObject, IDisposable
	{
		Android.Net.Uri Url { get; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;
		[Obsolete]
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup
	{
		WebViewClient client;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected WebView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Url { get; private set; }
		// Nothing is laid out, so the content has no height.
		public virtual int ContentHeight => 0;

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;

		public virtual void LoadUrl (string url)
		{
			Url = url;
			Looper.PostToMain (() => client?.OnPageFinished (this, url));
		}
	}
}
