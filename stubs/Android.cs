// Stand-in for Android and AppCompat, with a launcher; it fetches no page.
using System;
using System.Collections.Generic;

namespace Android.App
{
    /// <summary>
    /// Imitates Android activity and WebView classes; Main runs OnCreate, replays arguments as back
    /// presses or URL loads, and prints the outcome.
    /// </summary>
    public class ActivityAttribute : Attribute
    {
        public string Label, Theme; public bool MainLauncher;
        public Content.PM.ConfigChanges ConfigurationChanges;
    }
}

namespace Android.Content.PM { public enum ConfigChanges { Keyboard = 1, KeyboardHidden = 2, Orientation = 4, ScreenSize = 8 } }
namespace Android.OS { public class Bundle { } }
namespace Android.Views { } namespace Android.Widget { } namespace Android.Net { } namespace Android.Locations { }
namespace Android.Provider { } namespace Android.Text.Util { } namespace Java.Interop { } namespace Java.Security { }

namespace Android.Webkit
{
    public class WebSettings { public bool JavaScriptEnabled; } public class WebViewClient { }

    public class WebView
    {
        private readonly List<string> urls = new();
        public WebSettings Settings = new();
        public string Url => urls.Count > 0 ? urls[^1] : null;
        public void LoadUrl(string url) => urls.Add(url);
        public bool CanGoBack() => urls.Count > 1;
        public void GoBack() => urls.RemoveAt(urls.Count - 1);
        public void ClearCache(bool includeDiskFiles) { }
        public void ClearFormData() { }
        public WebViewClient Client; public void SetWebViewClient(WebViewClient client) => Client = client;
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity
    {
        private object view;
        public bool IsFinishing;
        protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
        public virtual void OnBackPressed() => Finish();
        public void Finish() => IsFinishing = true;
        public void SetContentView(int layoutResID) { }
        /// <summary>
        /// Ignores the id and returns one cached object, unlike Android, which looks the view up by
        /// id.
        /// </summary>
        public T FindViewById<T>(int id) where T : new() => (T)(view ??= new T());

        public static void Main(string[] args)
        {
            var activity = new Live_Mobile.MainActivity();
            activity.OnCreate(null);
            var webView = activity.FindViewById<Webkit.WebView>(Live_Mobile.Resource.Id.webView);
            foreach (var step in args)
            {
                if (step == "back") activity.OnBackPressed();
                else if (webView.Client != null) webView.LoadUrl(step);
            }
            Console.WriteLine(activity.IsFinishing ? "closed" : webView.Url);
        }
    }
}
