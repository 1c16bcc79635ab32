using System;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Control
{
    /// <summary>
    /// WebView whose navigation actions are supplied by the platform renderer, which sets these
    /// delegates over its native view. They stay null until a renderer has attached.
    /// </summary>
    public class WebViewer : WebView
    {
        public Action RefreshCommand { get; set; }

        public Action GoBackCommand { get; set; }

        public Func<bool> CanGoBackFunction { get; set; }

        public Action GoForwardCommand { get; set; }

        public Func<bool> CanGoForwardFunction { get; set; }
    }
}
