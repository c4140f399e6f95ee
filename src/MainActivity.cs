/*
 * Shows a fixed portal in one WebView with JavaScript enabled, and makes Back step through its
 * history, except on any URL containing "login", where it closes the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using System;
using Android.Webkit;
using Android.Content;

using Java.Interop;
using Android.Net;
using Java.Security;

using Android.Locations;
using Android.Provider;

using Android.Support.V7.App;
using Android.Text.Util;

namespace Live_Mobile
{
    /// <summary>
    /// Handling these changes itself keeps the activity, and its loaded page, from being recreated
    /// on rotation.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);


            var mWebView = FindViewById<WebView>(Resource.Id.webView);

            // Cache and form data are wiped each time the activity is created.
            mWebView.ClearCache(true);
            mWebView.ClearFormData();

            mWebView.Settings.JavaScriptEnabled = true;
            // A plain WebViewClient keeps link clicks inside this WebView.
            mWebView.SetWebViewClient(new WebViewClient());
            mWebView.LoadUrl("https://live.portal.example");

        }

        public override void OnBackPressed()
        {
            var mWebView = FindViewById<WebView>(Resource.Id.webView);
            // Checked before history, so a login page exits even when earlier pages exist.
            if (mWebView.Url != null && mWebView.Url.Contains("login"))
            {
                this.Finish();
                return;
            }

            if (mWebView.CanGoBack())
            {
                mWebView.GoBack();
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
