// Stands in for Android's android.webkit.WebView and WebSettings: a browser view with the device's
// user agent (Chrome 74 WebView on this Pixel 3), the URLs it loaded and its back/forward history.
// It fetches nothing; what it shows is the URL it holds.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        private readonly List<string> _history = new List<string>();
        private int _index = -1;

        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url => _index >= 0 ? _history[_index] : null;

        /// <summary>How many times the page was loaded again (Reload).</summary>
        public int ReloadCount { get; private set; }

        public virtual void LoadUrl(string url)
        {
            _history.RemoveRange(_index + 1, _history.Count - _index - 1);
            _history.Add(url);
            _index = _history.Count - 1;
        }

        public virtual void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) =>
            LoadUrl(baseUrl ?? "about:blank");

        public void Reload() => ReloadCount++;

        public bool CanGoBack() => _index > 0;

        public void GoBack()
        {
            if (CanGoBack())
            {
                _index--;
            }
        }

        public bool CanGoForward() => _index < _history.Count - 1;

        public void GoForward()
        {
            if (CanGoForward())
            {
                _index++;
            }
        }

        /// <summary>There is no page to run the script in, so the callback gets null.</summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            if (resultCallback != null)
            {
                Android.App.AndroidHost.Current?.Post(() => resultCallback.OnReceiveValue(null));
            }
        }
    }

    public interface IValueCallback : Android.Runtime.IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
            UserAgentString = $"Mozilla/5.0 (Linux; Android {Build.VERSION.Release}; {Build.Model} Build/{Build.Id}; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Chrome/74.0.3729.157 Mobile Safari/537.36";
        }

        public string UserAgentString { get; set; }
    }
}
