/*
 * Renders the app's tabbed page on Android and makes tapping the already selected tab run the
 * current news web page's go-to-top command. OnElementChanged remembers the page, so the reselect
 * handler can reach whichever child is current at tap time.
 */
using Android.Content;
using Android.Support.Design.Widget;
using ZenroTra.Core.ViewModels.News;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(ZenroTra.Forms.Views.Common.AppTabbedPage), typeof(ZenroTra.Droid.Renderers.AppTabbedPageRenderer))]

namespace ZenroTra.Droid.Renderers
{
    public class AppTabbedPageRenderer : TabbedPageRenderer, TabLayout.IOnTabSelectedListener
    {
        /// <summary>
        /// Set only when a new element arrives; it keeps the last non-null page.
        /// </summary>
        private TabbedPage _tabbedPage;

        public AppTabbedPageRenderer(Context context) : base(context)
        { }

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                _tabbedPage = e.NewElement;
            }
        }

        /// <summary>
        /// Passes every property change straight to the base renderer.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }

        /// <summary>
        /// Acts only when the current child's binding context is a WebViewModel. Reselecting any
        /// other tab does nothing.
        /// </summary>
        void TabLayout.IOnTabSelectedListener.OnTabReselected(TabLayout.Tab tab)
        {
            if(_tabbedPage.CurrentPage.BindingContext is WebViewModel viewModel)
            {
                viewModel.GoTopCommand.Execute();
            }
        }
    }
}
