/*
 * Tags the native WebView's user agent with an app marker and version, and wires the WebViewer's
 * navigation delegates to the native control. The delegates read Control each time they are
 * called, so they act on whichever native view the renderer holds at that moment.
 */
using System;
using Android.Content;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidWebkit = Android.Webkit;
using ZenroTra.Core.Services;
using ZenroTra.Core.ApplicationObjects;
using Autofac;
using ZenroTra.Forms.Views.Control;

[assembly: ExportRenderer(typeof(WebViewer), typeof(ZenroTra.Droid.Renderers.WebViewRender))]

namespace ZenroTra.Droid.Renderers
{
    public class WebViewRender : WebViewRenderer
    {
        private const string UserAgentAppName = "RADIOJAPAN";

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            var version = AppContainer.Container.Resolve<IAppVersionService>();

            // The Contains check keeps the suffix from being appended again when OnElementChanged
            // runs more than once on the same control. Example: "Mozilla/5.0 …" becomes
            // "Mozilla/5.0 … RADIOJAPAN/1.2", taking the version from the app version service.
            if (Control != null && !Control.Settings.UserAgentString.Contains(UserAgentAppName))
            {
                Control.Settings.UserAgentString += $" {UserAgentAppName}/{version.GetVersionName()}";
            }

            if (Control != null && e.NewElement != null)
            {
                InitializeCommands((WebViewer)e.NewElement);
            }
        }

        private void InitializeCommands(WebViewer element)
        {
            // Each lambda null-checks Control, so calling a command with no native control does
            // nothing.
            element.RefreshCommand = () =>
            {
                Control?.Reload();
            };

            element.GoBackCommand = () =>
            {
                if(Control?.CanGoBack() == true)
                {
                    Control.GoBack();
                }
            };

            // Reports false whenever Control is null, as well as when history has no previous
            // page.
            element.CanGoBackFunction = () =>
            {
                return Control?.CanGoBack() == true;
            };

            element.GoForwardCommand = () =>
            {
                if (Control?.CanGoForward() == true)
                {
                    Control.GoForward();
                }
            };

            element.CanGoForwardFunction = () =>
            {
                return Control?.CanGoForward() == true;
            };
        }
    }
}
