/*
 * Activity registered as the application's manage-space screen; it shows the cache_clear layout
 * and closes when its button is clicked.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid
{
    /// <summary>
    /// The explicit Name fixes the Java class name. Handling orientation and screen-size changes
    /// keeps the activity from being recreated on rotation.
    /// </summary>
    [Activity(Theme = "@style/WhoCalls.ClearCache", Name = "com.daldario.who_calls.CacheClearActivity",
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation |
                                Android.Content.PM.ConfigChanges.ScreenSize)]
    public class CacheClearActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.cache_clear);
            var btnClearCache = FindViewById<TextView>(Resource.Id.btnClearCache);
            btnClearCache.Click += BtnClearCacheClick;
        }

        private void BtnClearCacheClick(object sender, EventArgs e)
        {
            Finish();
        }
    }
}
