// Stands in for Xamarin.Forms.Platform.Android.AppCompat's TabbedPageRenderer: a TabbedPage drawn with a TabLayout,
// one tab a child page; selecting a tab makes its page current, and the tab follows CurrentPage.
using System.ComponentModel;
using Android.Content;
using Android.Support.Design.Widget;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>, TabLayout.IOnTabSelectedListener
    {
        public TabbedPageRenderer(Context context) : base(context)
        {
        }

        private bool _settingTabs;

        /// <summary>The tab bar, one tab per child page.</summary>
        internal TabLayout TabLayout { get; private set; }

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            if (TabLayout == null)
            {
                TabLayout = new TabLayout(Context);
                TabLayout.AddOnTabSelectedListener(this);
            }
            SetTabs();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == nameof(TabbedPage.CurrentPage))
            {
                SelectCurrentTab();
            }
        }

        private void SetTabs()
        {
            // Adding the first tab selects it; that is not the user choosing a page.
            _settingTabs = true;
            TabLayout.RemoveAllTabs();
            foreach (var page in Element.Children)
            {
                TabLayout.AddTab(TabLayout.NewTab().SetText(page.Title));
            }
            _settingTabs = false;
            SelectCurrentTab();
        }

        private void SelectCurrentTab()
        {
            var index = Element.Children.IndexOf(Element.CurrentPage);
            if (index >= 0 && index < TabLayout.TabCount && TabLayout.SelectedTabPosition != index)
            {
                TabLayout.GetTabAt(index).Select();
            }
        }

        void TabLayout.IOnTabSelectedListener.OnTabSelected(TabLayout.Tab tab)
        {
            if (_settingTabs || Element == null || tab.Position < 0 || tab.Position >= Element.Children.Count)
            {
                return;
            }
            Element.CurrentPage = Element.Children[tab.Position];
        }

        void TabLayout.IOnTabSelectedListener.OnTabUnselected(TabLayout.Tab tab)
        {
        }

        void TabLayout.IOnTabSelectedListener.OnTabReselected(TabLayout.Tab tab)
        {
        }
    }
}
