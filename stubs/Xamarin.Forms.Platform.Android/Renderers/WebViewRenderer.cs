// Stands in for Xamarin.Forms.Platform.Android's WebViewRenderer (with its FormsWebViewClient): a WebView drawn by an
// Android WebView that loads the element's source; every page load, whether the element asks for it or a link is
// followed in the page (Screen.FollowLink), is first offered to the element's Navigating handlers, which may cancel it.
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms.Internals;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms.Platform.Android
{
    public class WebViewRenderer : ViewRenderer<WebView, AWebView>, IWebViewDelegate
    {
        private WebNavigationEvent _eventState = WebNavigationEvent.NewPage;

        [Obsolete("This constructor is obsolete as of version 2.5. Please use WebViewRenderer(Context) instead.")]
        public WebViewRenderer() : this(Forms.Context)
        {
        }

        public WebViewRenderer(Context context) : base(context)
        {
        }

        private IWebViewController ElementController => Element;

        protected override AWebView CreateNativeControl() => new AWebView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                SetNativeControl(CreateNativeControl());
            }

            if (e.OldElement != null)
            {
                Unhook(e.OldElement);
            }

            if (e.NewElement != null)
            {
                var controller = (IWebViewController)e.NewElement;
                controller.EvalRequested += OnEvalRequested;
                controller.EvaluateJavaScriptRequested += OnEvaluateJavaScriptRequested;
                controller.GoBackRequested += OnGoBackRequested;
                controller.GoForwardRequested += OnGoForwardRequested;
                controller.ReloadRequested += OnReloadRequested;
                Load();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == WebView.SourceProperty.PropertyName)
            {
                Load();
            }
        }

        public void LoadHtml(string html, string baseUrl)
        {
            _eventState = WebNavigationEvent.NewPage;
            Control.LoadDataWithBaseURL(baseUrl ?? "file:///android_asset/", html, "text/html", "UTF-8", null);
            // Navigated is sent with Success as soon as the HTML is handed over, whereas the
            // platform's web view client sends it when the page finishes loading.
            SendNavigated(baseUrl ?? "file:///android_asset/");
        }

        public void LoadUrl(string url)
        {
            _eventState = WebNavigationEvent.NewPage;
            OpenInPage(url);
        }

        private void OpenInPage(string url)
        {
            if (SendNavigatingCanceled(url))
            {
                return;
            }
            Control.LoadUrl(url);
            // Success is reported as soon as the load is asked for, whereas the platform reports
            // the real result, failures included, when the page finishes.
            SendNavigated(url);
        }

        private void Load()
        {
            Element?.Source?.Load(this);
            UpdateCanGoBackForward();
        }

        private bool SendNavigatingCanceled(string url)
        {
            if (Element == null || string.IsNullOrEmpty(url))
            {
                return true;
            }

            var args = new WebNavigatingEventArgs(_eventState, new UrlWebViewSource { Url = url }, url);
            ElementController.SendNavigating(args);
            UpdateCanGoBackForward();
            return args.Cancel;
        }

        private void SendNavigated(string url)
        {
            if (Element == null)
            {
                return;
            }

            Screen.Print($"[web] {url}");
            ElementController.SendNavigated(new WebNavigatedEventArgs(_eventState, new UrlWebViewSource { Url = url }, url, WebNavigationResult.Success));
            UpdateCanGoBackForward();
        }

        private void UpdateCanGoBackForward()
        {
            if (Element == null || Control == null)
            {
                return;
            }
            ElementController.CanGoBack = Control.CanGoBack();
            ElementController.CanGoForward = Control.CanGoForward();
        }

        private void OnEvalRequested(object sender, EvalRequested eventArg) => Control?.EvaluateJavascript(eventArg.Script, null);

        private Task<string> OnEvaluateJavaScriptRequested(string script)
        {
            Control?.EvaluateJavascript(script, null);
            // This always returns null without waiting for the script, whereas the platform's
            // renderer returns the script's result.
            return Task.FromResult<string>(null);
        }

        private void OnGoBackRequested(object sender, EventArgs eventArgs)
        {
            if (Control.CanGoBack())
            {
                _eventState = WebNavigationEvent.Back;
                Control.GoBack();
                SendNavigated(Control.Url);
            }
        }

        private void OnGoForwardRequested(object sender, EventArgs eventArgs)
        {
            if (Control.CanGoForward())
            {
                _eventState = WebNavigationEvent.Forward;
                Control.GoForward();
                SendNavigated(Control.Url);
            }
        }

        private void OnReloadRequested(object sender, EventArgs eventArgs)
        {
            _eventState = WebNavigationEvent.Refresh;
            // No Navigated follows a reload here, whereas on the platform the finishing page load
            // sends it with the Refresh event.
            Control.Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Unhook(Element);
            }
            base.Dispose(disposing);
        }

        private void Unhook(IWebViewController controller)
        {
            controller.EvalRequested -= OnEvalRequested;
            controller.EvaluateJavaScriptRequested -= OnEvaluateJavaScriptRequested;
            controller.GoBackRequested -= OnGoBackRequested;
            controller.GoForwardRequested -= OnGoForwardRequested;
            controller.ReloadRequested -= OnReloadRequested;
        }
    }
}
