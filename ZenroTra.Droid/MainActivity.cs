/*
 * Hosts the Xamarin.Forms app on Android and routes launching and later intents into it. OnCreate
 * initializes renderers and plugins, stores the WebView user agent and a Chrome-version flag,
 * builds App with notification data from the launch intent, then forwards any deep link. The
 * MediaSessionManager is created lazily in OnCreate, OnStart or OnResume and released and nulled
 * in OnStop. OnNewIntent retries notification delivery until the window has focus and App exists,
 * while deep links are forwarded at once.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using FFImageLoading.Forms.Droid;
using ZenroTra.Core;
using ZenroTra.Core.Util;
using ZenroTra.Droid.Audio;
using ZenroTra.Droid.Extensions;
using ZenroTra.Forms;
using Refractored.XamForms.PullToRefresh.Droid;
using Rg.Plugins.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ZenroTra.Droid
{
    /// <summary>
    /// Main activity.
    /// </summary>
    [Activity(
        Label = "@string/app_name",
        Icon = "@drawable/_app_icon",
        Theme = "@style/MyTheme",
        MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleTask)]
    [IntentFilter(
        new[] {Intent.ActionSend},
        Categories = new[] {Intent.CategoryDefault})]
    [IntentFilter(
        new[] {Intent.ActionView},
        Categories = new[] {Intent.CategoryDefault, Intent.CategoryBrowsable},
        DataScheme = Constants_Droid.DeepLinkScheme,
        DataHost = "")]
    public class MainActivity : FormsAppCompatActivity
    {
        // Set once in OnCreate; OnNewIntent waits while it is null.
        private App _zenroTraApplication;

		/// <summary>
		/// Gets or sets the media session manager.
		/// </summary>
		/// <value>The media session manager.</value>
		public MediaSessionManager MediaSessionManager { get; set; }
		
		/// <summary>
		/// Called when activity created.
		/// </summary>
		/// <param name="bundle">Bundle.</param>
		protected override void OnCreate(Bundle bundle)
        {
            // Assigned before base.OnCreate so the base activity has them when it sets up its tab
            // bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

			base.OnCreate(bundle);

            Xamarin.Forms.Forms.Init(this, bundle);
            CachedImageRenderer.Init(false);
		    PullToRefreshLayoutRenderer.Init();
            Popup.Init(this, bundle);

            // A temporary WebView is created only to read the default user agent; the using block
            // disposes it.
            using (var webView = new Android.Webkit.WebView(this))
            {
                var userAgent = webView.Settings.UserAgentString;
                Api.DefaultUserAgent = userAgent;
                try
                {
                    // Example: token "Chrome/38.0.2125.102" splits on '/' to "38.0.2125.102", then
                    // on '.' to "38", which is below 39, so the flag is true. With no Chrome
                    // token, FirstOrDefault yields null, the next Split throws, and the catch
                    // leaves the flag unchanged.
                    Constants.NotSupportedChromeVersion = int.Parse(userAgent
                        .Split(new[] {" ", ""}, StringSplitOptions.RemoveEmptyEntries)
                        .FirstOrDefault(w => w.Contains("Chrome"))
                        .Split('/')[1].Split('.')[0]) < 39;
                }
                catch (Exception)
                {
                    // cannot find the chrome version.
                }
            }

		    // OnStop nulls the manager, so whichever of OnCreate, OnStart or OnResume runs next
		    // recreates it.
		    if (MediaSessionManager == null)
		    {
		        MediaSessionManager = new MediaSessionManager(Android.App.Application.Context);
		    }

            // A null Intent passes null notification data to App.
            _zenroTraApplication =
                new App(new BootStrapper.Setup(), Intent?.ToNotificationData());
			LoadApplication(_zenroTraApplication);

			// Runs after LoadApplication so Application.Current is already the new App.
			SendUriIfReceivedDeepLink(Intent);
		}

        /// <summary>
        /// Call when start of this activity.
        /// </summary>
		protected override void OnStart()
        {
            base.OnStart();

            if (MediaSessionManager == null)
            {
                MediaSessionManager = new MediaSessionManager(Android.App.Application.Context);
            }
        }


        /// <summary>
        /// Call when resuming the activity.
        /// </summary>
		protected override void OnResume()
        {
            base.OnResume();

            Taldavex.Xamarin.Plugins.AdobeAnalytics.AdobeMobileImplementation.OnResumeCalled(this);

            if (MediaSessionManager == null)
            {
                MediaSessionManager = new MediaSessionManager(Android.App.Application.Context);
            }
        }

        /// <summary>
        /// Call when pausing the activity.
        /// </summary>
		protected override void OnPause()
        {
            base.OnPause();

            Taldavex.Xamarin.Plugins.AdobeAnalytics.AdobeMobileImplementation.OnPauseCalled();
        }

        /// <summary>
        /// Call when stopping the activity.
        /// </summary>
        protected override void OnStop()
        {
            // Released and nulled before base.OnStop so the next start builds a fresh manager.
            MediaSessionManager?.Release();
            MediaSessionManager = null;

            base.OnStop();
        }

        /// <summary>
        /// Called when new intent.
        /// </summary>
        /// <param name="intent">Intent.</param>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Holds the pending timer subscription; each attempt disposes the previous one first.
            IDisposable disposable = null;

            // Declared before assignment so the lambda can call itself.
            Action deliver = null;
            deliver = () =>
            {
                disposable?.Dispose();

                // Without focus or an App, delivery reschedules itself on a 1 ms timer and repeats
                // until both hold.
                if (HasWindowFocus && _zenroTraApplication != null)
                {
                    _zenroTraApplication
                        .OnNewIntentReceived(intent.ToNotificationData());
                }
                else
                {
                    disposable =
                        Observable
                            .Timer(TimeSpan.FromMilliseconds(1))
                            .Subscribe(_ =>
                            {
                                deliver();
                            });
                }
            };

            deliver();

            // Deep links do not wait for window focus.
            SendUriIfReceivedDeepLink(intent);
        }

		private void SendUriIfReceivedDeepLink(Intent intent)
		{
			var uriString = GetUriString(intent);
			if (!string.IsNullOrEmpty(uriString))
			{
				// Only a string that parses as a relative or absolute URI reaches the current App;
				// otherwise the link is dropped.
				if (Xamarin.Forms.Application.Current is App app && Uri.TryCreate(uriString, UriKind.RelativeOrAbsolute, out Uri uri))
				{
					app.OnDeepLinkReceived(uri);
				}
			}
		}

		private string GetUriString(Intent intent)
		{
			var data = intent.Data;
			if (data == null)
			{
				return null;
			}
			// Data URIs with any scheme other than the deep-link scheme yield null.
			if (data.Scheme != Constants_Droid.DeepLinkScheme)
			{
				return null;
			}
			return intent.DataString;
		}

		/// <summary>
		/// Call when a back key was pressed.
		/// </summary>
        public override void OnBackPressed()
        {
            // The popup library sees the back press first; default back behavior runs only if it
            // invokes the callback.
            Popup.SendBackPressed(() =>
            {
                base.OnBackPressed();
            });
        }

		// Exceptions from launching another activity are swallowed, so a failed launch does not
		// crash this activity.
		public override void StartActivityForResult(Intent intent, int requestCode)
		{
			try
			{
				base.StartActivityForResult(intent, requestCode);
			}
			catch (Exception)
			{
				// Do not too much care for now.
			}
		}
	}
}
