// Stands in for the Android Design Support Library's android.support.design.widget.TabLayout: a row
// of tabs that tells its listeners when a tab is selected, unselected or selected again.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Support.Design.Widget
{
    public class TabLayout : ViewGroup
    {
        private readonly List<Tab> _tabs = new List<Tab>();
        private readonly List<IOnTabSelectedListener> _listeners = new List<IOnTabSelectedListener>();

        public TabLayout(Context context) : base(context)
        {
        }

        public int TabCount => _tabs.Count;

        public int SelectedTabPosition => _tabs.FindIndex(t => t.IsSelected);

        public Tab NewTab() => new Tab(this);

        public Tab GetTabAt(int index) => index >= 0 && index < _tabs.Count ? _tabs[index] : null;

        public void AddTab(Tab tab)
        {
            tab.Position = _tabs.Count;
            _tabs.Add(tab);
            if (_tabs.Count == 1)
            {
                tab.Select();
            }
        }

        public void RemoveAllTabs() => _tabs.Clear();

        /// <summary>
        /// Adding the same listener twice registers it twice here, while the support library skips
        /// a listener it already holds.
        /// </summary>
        public void AddOnTabSelectedListener(IOnTabSelectedListener listener) => _listeners.Add(listener);

        internal void SelectTab(Tab tab)
        {
            var previous = _tabs.FirstOrDefault(t => t.IsSelected);
            if (previous == tab)
            {
                foreach (var listener in _listeners.ToList())
                {
                    listener.OnTabReselected(tab);
                }
                return;
            }
            if (previous != null)
            {
                previous.IsSelected = false;
                foreach (var listener in _listeners.ToList())
                {
                    listener.OnTabUnselected(previous);
                }
            }
            tab.IsSelected = true;
            foreach (var listener in _listeners.ToList())
            {
                listener.OnTabSelected(tab);
            }
        }

        public interface IOnTabSelectedListener : IJavaObject
        {
            void OnTabSelected(Tab tab);

            void OnTabUnselected(Tab tab);

            void OnTabReselected(Tab tab);
        }

        public sealed class Tab : Java.Lang.Object
        {
            private readonly TabLayout _parent;

            internal Tab(TabLayout parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// Is 0 until AddTab sets it, where the support library's tab reports -1 before it is
            /// added.
            /// </summary>
            public int Position { get; internal set; }

            public bool IsSelected { get; internal set; }

            public string Text { get; private set; }

            public Java.Lang.Object Tag { get; set; }

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public void Select() => _parent.SelectTab(this);
        }
    }
}
