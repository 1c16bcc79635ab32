// Stands in for the device's screen as Xamarin.Forms' Android platform drives it (its Platform, page renderers and
// dialogs). It follows the loaded Application: MainPage, the modal stack, NavigationPage and TabbedPage current pages
// and the open popups; each page that comes to the front is printed (type and title), sent Appearing (and the one it
// hides Disappearing), and its elements get their registered renderers (OnElementChanged with a native view) and their
// effects attached. Each alert or action sheet is printed and stays open until answered (Answer, Choose). Tests and
// the start read what is in front and act as a user would (Tap, TapItem, TapTab, TapLink, FollowLink).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace Xamarin.Forms.Platform.Android
{
    public static class Screen
    {
        private static readonly object Subscriber = new object();
        private static readonly List<ScreenAlert> OpenAlerts = new List<ScreenAlert>();
        private static readonly List<Uri> Opened = new List<Uri>();
        private static readonly List<string> PrintedLines = new List<string>();
        private static readonly Dictionary<VisualElement, IVisualElementRenderer> Renderers = new Dictionary<VisualElement, IVisualElementRenderer>();
        private static readonly HashSet<Page> RenderedPages = new HashSet<Page>();
        private static readonly HashSet<Page> Watched = new HashSet<Page>();
        private static readonly Dictionary<ListView, ITemplatedItemsList<Cell>> WatchedLists = new Dictionary<ListView, ITemplatedItemsList<Cell>>();
        private static List<Page> _visible = new List<Page>();
        private static Activity _activity;
        private static Application _application;
        private static string _shown;
        private static bool _refreshing;
        private static bool _dirty;

        /// <summary>Where the screen prints: the Android host's output.</summary>
        private static TextWriter Out => AndroidHost.Current?.Output ?? Console.Out;

        /// <summary>Every line the screen printed since Forms.Init.</summary>
        public static IReadOnlyList<string> Lines => Snapshot(PrintedLines);

        /// <summary>The Application on the screen.</summary>
        public static Application Application => _application;

        /// <summary>The visible pages, from the root to the front one (open popups last).</summary>
        public static IReadOnlyList<Page> Pages => OnMain(() => _visible.ToList());

        /// <summary>The page in front: the top popup, else the innermost current page.</summary>
        public static Page Front => OnMain(() => _visible.LastOrDefault());

        /// <summary>The BindingContext (view model) of the page in front.</summary>
        public static object FrontBindingContext => OnMain(() => _visible.LastOrDefault()?.BindingContext);

        /// <summary>The dialog in front (the last one opened and still open), or null.</summary>
        public static ScreenAlert Alert => Snapshot(OpenAlerts).LastOrDefault();

        /// <summary>The URIs the app opened with Device.OpenUri since Forms.Init.</summary>
        public static IReadOnlyList<Uri> OpenedUris => Snapshot(Opened);

        public static void Print(string line)
        {
            lock (PrintedLines)
            {
                PrintedLines.Add(line);
            }
            var writer = Out;
            writer.WriteLine(line);
            writer.Flush();
        }

        // ---- what the user does ----

        /// <summary>Presses the front dialog's accept button (accept), or its cancel button.</summary>
        public static void Answer(bool accept)
        {
            var alert = Alert ?? throw new InvalidOperationException("No alert is open.");
            Press(alert, accept && alert.Accept != null ? alert.Accept : alert.Cancel);
        }

        /// <summary>Presses the button of the front dialog that reads button.</summary>
        public static void Choose(string button) => Press(Alert ?? throw new InvalidOperationException("No alert is open."), button);

        /// <summary>Presses a button of the given dialog.</summary>
        public static void Press(ScreenAlert alert, string button)
        {
            if (!alert.Buttons.Contains(button))
            {
                throw new ArgumentException($"The dialog \"{alert.Title}\" has no button \"{button}\"; it has: {string.Join(", ", alert.Buttons)}.", nameof(button));
            }
            OnMain(() =>
            {
                lock (OpenAlerts)
                {
                    OpenAlerts.Remove(alert);
                }
                Print($"[screen] pressed [{button}] on \"{alert.Title}\"");
                alert.Press(button);
            });
        }

        /// <summary>Every element on the screen (the visible pages' trees, toolbar items and list rows), front page last.</summary>
        public static IReadOnlyList<Element> Elements => OnMain(() => _visible.SelectMany(PageElements).ToList());

        /// <summary>The element on the screen whose AutomationId or text is textOrId (the frontmost one).</summary>
        public static T Find<T>(string textOrId) where T : Element =>
            Elements.OfType<T>().LastOrDefault(e => Reads(e, textOrId ?? throw new ArgumentNullException(nameof(textOrId))));

        /// <summary>Taps the element on the screen whose AutomationId or text is textOrId (under an open popup, only the
        /// popup's elements can be reached).</summary>
        public static void Tap(string textOrId)
        {
            if (textOrId == null)
            {
                throw new ArgumentNullException(nameof(textOrId));
            }
            var elements = OnMain(() => TouchLayer().SelectMany(PageElements).ToList());
            var target = elements.LastOrDefault(e => Reads(e, textOrId) && IsTappable(e))
                ?? elements.LastOrDefault(e => Reads(e, textOrId))
                ?? throw new InvalidOperationException($"Nothing on the screen reads \"{textOrId}\".");
            Tap(target);
        }

        /// <summary>Taps an element: a button is clicked, a toolbar item activated, a switch toggled, else its (or its
        /// nearest ancestor's) tap gesture recognizers fire.</summary>
        public static void Tap(Element element)
        {
            OnMain(() =>
            {
                Print($"[screen] tap {Describe(element)}");
                var tap = TapActionFor(element) ?? throw new InvalidOperationException($"{Describe(element)} does not take taps.");
                tap();
            });
        }

        /// <summary>Taps the row of a list on the screen that shows item (ListView: ItemTapped and the selection;
        /// CollectionView: the selection).</summary>
        public static void TapItem(object item)
        {
            OnMain(() =>
            {
                foreach (var element in TouchLayer().SelectMany(PageElements).Reverse())
                {
                    if (element is ListView list)
                    {
                        var cell = Cells(list).FirstOrDefault(c => Equals(c.BindingContext, item));
                        if (cell != null)
                        {
                            Print($"[screen] tap row {item}");
                            TapRow(list, cell);
                            return;
                        }
                    }
                    else if (element is SelectableItemsView items && items.ItemsSource?.Cast<object>().Contains(item) == true)
                    {
                        Print($"[screen] tap row {item}");
                        items.SelectedItem = item;
                        return;
                    }
                }
                throw new InvalidOperationException($"No list on the screen shows {item}.");
            });
        }

        /// <summary>Taps a tab of the TabbedPage on the screen (the one already selected is selected again).</summary>
        public static void TapTab(int index)
        {
            OnMain(() =>
            {
                var tabbed = TouchLayer().OfType<TabbedPage>().LastOrDefault() ?? throw new InvalidOperationException("No tabs are on the screen, or a popup covers them.");
                var renderer = RendererOf(tabbed) as TabbedPageRenderer ?? throw new InvalidOperationException("The tabs have no renderer.");
                var tab = renderer.TabLayout.GetTabAt(index) ?? throw new ArgumentOutOfRangeException(nameof(index));
                Print($"[screen] tap tab {index} \"{tab.Text}\"");
                tab.Select();
            });
        }

        /// <summary>Taps the link span of a label's TextView that covers linkText.</summary>
        public static void TapLink(Label label, string linkText)
        {
            OnMain(() =>
            {
                var textView = (RendererOf(label) as LabelRenderer)?.Control ?? throw new InvalidOperationException($"{Describe(label)} has no TextView.");
                var spanned = textView.TextFormatted as SpannableString ?? throw new InvalidOperationException($"{Describe(label)} shows no spans.");
                var start = spanned.ToString().IndexOf(linkText, StringComparison.Ordinal);
                if (start < 0)
                {
                    throw new ArgumentException($"{Describe(label)} does not show \"{linkText}\".", nameof(linkText));
                }
                var link = spanned.GetSpans(start, start + linkText.Length).OfType<ClickableSpan>().FirstOrDefault()
                    ?? throw new InvalidOperationException($"\"{linkText}\" is not a link.");
                Print($"[screen] tap link \"{linkText}\"");
                link.OnClick(textView);
            });
        }

        /// <summary>A link tapped inside a web view's page: the element may cancel it, else the page goes there.</summary>
        public static void FollowLink(WebView webView, string url)
        {
            OnMain(() =>
            {
                var renderer = RendererOf(webView) as WebViewRenderer ?? throw new InvalidOperationException("The web view has no renderer.");
                Print($"[screen] tap link {url}");
                renderer.LoadUrl(url);
            });
        }

        /// <summary>The pages a touch reaches: the top popup when one is open (it covers the window), else the visible pages.</summary>
        private static IEnumerable<Page> TouchLayer()
        {
            var popup = _visible.OfType<PopupPage>().LastOrDefault();
            return popup != null ? new Page[] { popup } : (IEnumerable<Page>)_visible;
        }

        /// <summary>The renderer drawing the element, if it is on the screen.</summary>
        public static IVisualElementRenderer RendererOf(VisualElement element)
        {
            lock (Renderers)
            {
                return Renderers.TryGetValue(element, out var renderer) ? renderer : null;
            }
        }

        /// <summary>Waits (up to timeoutMillis) until condition, checked on the main thread, holds.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMillis = 10000)
        {
            var until = Environment.TickCount + timeoutMillis;
            while (true)
            {
                if (OnMain(condition))
                {
                    return true;
                }
                if (Environment.TickCount - until > 0)
                {
                    return false;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits for a page of type T to be in front and returns it.</summary>
        public static T WaitForPage<T>(int timeoutMillis = 10000) where T : Page
        {
            T page = null;
            if (!WaitFor(() => (page = _visible.LastOrDefault() as T) != null, timeoutMillis))
            {
                throw new TimeoutException($"{typeof(T).Name} did not come to the front; in front: {Describe(Front)}.");
            }
            return page;
        }

        /// <summary>Waits for a dialog to be open and returns the front one.</summary>
        public static ScreenAlert WaitForAlert(int timeoutMillis = 10000)
        {
            if (!WaitFor(() => Alert != null, timeoutMillis))
            {
                throw new TimeoutException($"No alert opened; in front: {Describe(Front)}.");
            }
            return Alert;
        }

        // ---- the platform ----

        internal static void Init()
        {
            lock (OpenAlerts)
            {
                OpenAlerts.Clear();
            }
            lock (Opened)
            {
                Opened.Clear();
            }
            lock (PrintedLines)
            {
                PrintedLines.Clear();
            }

            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, args) => ShowAlert(new ScreenAlert(args)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, args) => ShowAlert(new ScreenAlert(args)));
        }

        internal static void Show(Activity activity, Application application)
        {
            OnMain(() =>
            {
                Detach();
                _activity = activity;
                _application = application;
                application.PropertyChanged += OnApplicationPropertyChanged;
                application.ModalPushed += OnModalChanged;
                application.ModalPopped += OnModalChanged;
                PopupNavigation.Pushed += OnPopupChanged;
                PopupNavigation.Popped += OnPopupChanged;
                Refresh();
            });
        }

        internal static void Hide(Activity activity)
        {
            if (activity == _activity)
            {
                OnMain(Detach);
            }
        }

        internal static void OpenUri(Uri uri)
        {
            lock (Opened)
            {
                Opened.Add(uri);
            }

            // As Android's platform does: the VIEW intent goes to whatever takes it (the browser, or the app itself).
            var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.AbsoluteUri));
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            Forms.Context.StartActivity(intent);
        }

        /// <summary>The back key, as the platform hands it to the pages: the top modal, else MainPage (a NavigationPage
        /// pops). False when no page took it.</summary>
        internal static bool SendBackButtonPressed()
        {
            return OnMain(() =>
            {
                if (_application == null)
                {
                    return false;
                }
                var modals = _application.NavigationProxy.ModalStack;
                if (modals.Count > 0)
                {
                    var top = modals[modals.Count - 1];
                    if (!top.SendBackButtonPressed())
                    {
                        _application.NavigationProxy.PopModalAsync();
                    }
                    return true;
                }
                return _application.MainPage?.SendBackButtonPressed() ?? false;
            });
        }

        private static void Detach()
        {
            if (_application != null)
            {
                _application.PropertyChanged -= OnApplicationPropertyChanged;
                _application.ModalPushed -= OnModalChanged;
                _application.ModalPopped -= OnModalChanged;
            }
            PopupNavigation.Pushed -= OnPopupChanged;
            PopupNavigation.Popped -= OnPopupChanged;

            foreach (var page in Watched.ToList())
            {
                Unwatch(page);
            }
            foreach (var page in RenderedPages.ToList())
            {
                Unrender(page);
            }
            _visible = new List<Page>();
            _application = null;
            _activity = null;
            _shown = null;
        }

        private static void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
            {
                Refresh();
            }
        }

        private static void OnModalChanged(object sender, EventArgs e) => Refresh();

        private static void OnPopupChanged(object sender, PopupPage page) => Refresh();

        private static void OnPagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Page.Title) || e.PropertyName == nameof(NavigationPage.CurrentPage))
            {
                Refresh();
            }
        }

        private static void OnDescendantAdded(object sender, ElementEventArgs e) => Later(() =>
        {
            if (NearestPage(e.Element) == sender && RenderedPages.Contains((Page)sender))
            {
                Render(e.Element);
            }
        });

        private static void OnDescendantRemoved(object sender, ElementEventArgs e) => Later(() =>
        {
            if (!(e.Element is Page))
            {
                Unrender(e.Element);
            }
        });

        private static void OnListRowsChanged(object sender, NotifyCollectionChangedEventArgs e) => Later(() =>
        {
            foreach (var list in WatchedLists.Keys.Where(l => RenderedPages.Contains(NearestPage(l))).ToList())
            {
                // Rows no longer in the list lose their renderers; new ones get theirs.
                var rows = new HashSet<Cell>(Cells(list));
                foreach (var gone in Renderers.Keys.Where(v => v.Parent is Cell cell && cell.Parent == list && !rows.Contains(cell)).ToList())
                {
                    Unrender(gone);
                }
                Render(list);
            }
        });

        /// <summary>Brings the screen in line with the app's pages. Runs on the main thread; a change made while it runs
        /// (a page's Appearing navigating on) is taken in the same pass.</summary>
        private static void Refresh()
        {
            var host = AndroidHost.Current;
            if (host != null && !host.IsMainThread)
            {
                host.Post(Refresh);
                return;
            }
            if (_refreshing)
            {
                _dirty = true;
                return;
            }

            _refreshing = true;
            try
            {
                do
                {
                    _dirty = false;
                    RefreshOnce();
                }
                while (_dirty);
            }
            finally
            {
                _refreshing = false;
            }
        }

        private static void RefreshOnce()
        {
            if (_application == null)
            {
                return;
            }

            var chain = new List<Page>();
            var modals = _application.NavigationProxy.ModalStack;
            for (var page = modals.Count > 0 ? modals[modals.Count - 1] : _application.MainPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage)
            {
                chain.Add(page);
            }
            var popups = PopupNavigation.PopupStack.ToList();
            var visible = chain.Concat(popups).ToList();

            var previous = _visible;
            _visible = visible;

            // As Android's platform: the pages that are no longer shown disappear, front first...
            foreach (var page in previous.Where(p => !chain.Contains(p) && !(p is PopupPage)).Reverse())
            {
                page.SendDisappearing();
            }

            // ...those no longer in the app lose their renderers...
            var reachable = new HashSet<Page>(PagesOf(_application.MainPage).Concat(modals.SelectMany(PagesOf)).Concat(popups));
            foreach (var page in RenderedPages.Where(p => !reachable.Contains(p)).ToList())
            {
                Unrender(page);
            }
            foreach (var page in Watched.Where(p => !visible.Contains(p)).ToList())
            {
                Unwatch(page);
            }

            // ...and the new ones get theirs, then appear, root first (popups appear as they are pushed).
            foreach (var page in visible)
            {
                Render(page);
                Watch(page);
            }
            foreach (var page in chain.Where(p => !previous.Contains(p)))
            {
                page.SendAppearing();
            }

            var shown = string.Join(" > ", chain.Select(Describe)) + string.Concat(popups.Select(p => " + popup " + Describe(p)));
            if (shown != _shown)
            {
                _shown = shown;
                Print("[screen] " + (shown.Length == 0 ? "(nothing)" : shown));
            }
        }

        private static void ShowAlert(ScreenAlert alert)
        {
            lock (OpenAlerts)
            {
                OpenAlerts.Add(alert);
            }
            Print($"[screen] {alert}");
        }

        private static void Watch(Page page)
        {
            if (Watched.Add(page))
            {
                page.PropertyChanged += OnPagePropertyChanged;
            }
        }

        private static void Unwatch(Page page)
        {
            if (Watched.Remove(page))
            {
                page.PropertyChanged -= OnPagePropertyChanged;
            }
        }

        /// <summary>Gives the element and its descendants (not other pages) their renderers.</summary>
        private static void Render(Element root)
        {
            if (root is Page page && RenderedPages.Add(page))
            {
                page.DescendantAdded += OnDescendantAdded;
                page.DescendantRemoved += OnDescendantRemoved;
            }

            foreach (var element in Tree(root))
            {
                if (element is ListView list && !WatchedLists.ContainsKey(list))
                {
                    var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    WatchedLists[list] = rows;
                    rows.CollectionChanged += OnListRowsChanged;
                    rows.GroupedCollectionChanged += OnListRowsChanged;
                }

                if (!(element is VisualElement visual) || RendererOf(visual) != null)
                {
                    continue;
                }

                try
                {
                    var renderer = CreateRenderer(visual);
                    lock (Renderers)
                    {
                        Renderers[visual] = renderer;
                    }
                    renderer.SetElement(visual);
                    visual.IsPlatformEnabled = true;
                }
                catch (Exception e)
                {
                    Print($"[screen] the renderer of {Describe(visual)} failed: {e}");
                }
            }
        }

        private static void Unrender(Element root)
        {
            if (root is Page page && RenderedPages.Remove(page))
            {
                page.DescendantAdded -= OnDescendantAdded;
                page.DescendantRemoved -= OnDescendantRemoved;
            }

            foreach (var element in Tree(root))
            {
                if (element is ListView list && WatchedLists.TryGetValue(list, out var rows))
                {
                    rows.CollectionChanged -= OnListRowsChanged;
                    rows.GroupedCollectionChanged -= OnListRowsChanged;
                    WatchedLists.Remove(list);
                }
                if (element is VisualElement visual)
                {
                    IVisualElementRenderer renderer;
                    lock (Renderers)
                    {
                        if (!Renderers.TryGetValue(visual, out renderer))
                        {
                            continue;
                        }
                        Renderers.Remove(visual);
                    }
                    visual.IsPlatformEnabled = false;
                    renderer.Dispose();
                }
            }
        }

        /// <summary>The registered renderer of the element's type (built with the activity when it takes a Context), or
        /// a plain one.</summary>
        private static IVisualElementRenderer CreateRenderer(VisualElement element)
        {
            var type = Registrar.Registered.GetHandlerTypeForObject(element);
            if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type))
            {
                return new DefaultRenderer(_activity ?? Forms.Context);
            }
            var withContext = type.GetConstructor(new[] { typeof(Context) });
            return (IVisualElementRenderer)(withContext != null
                ? withContext.Invoke(new object[] { _activity ?? Forms.Context })
                : Activator.CreateInstance(type));
        }

        private static void TapRow(ListView list, Cell cell)
        {
            var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                list.NotifyRowTapped(rows.IndexOf(cell), cell);
                return;
            }
            for (var g = 0; g < rows.Count; g++)
            {
                var index = rows.GetGroup(g).IndexOf(cell);
                if (index >= 0)
                {
                    list.NotifyRowTapped(g, index, cell);
                    return;
                }
            }
            throw new InvalidOperationException("The row is a group header.");
        }

        /// <summary>The element and its descendants, list and table rows included, not entering other pages.</summary>
        private static IEnumerable<Element> Tree(Element root)
        {
            var stack = new Stack<Element>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var element = stack.Pop();
                yield return element;

                var children = element.LogicalChildren.AsEnumerable();
                if (element is ListView list)
                {
                    children = children.Concat(Cells(list));
                }
                else if (element is TableView table)
                {
                    children = children.Concat(table.Root.SelectMany(section => section));
                }
                foreach (var child in children.Where(c => !(c is Page)).Reverse())
                {
                    stack.Push(child);
                }
            }
        }

        /// <summary>The list's rows (a grouped list: each group's header, then its rows).</summary>
        private static IEnumerable<Cell> Cells(ListView list)
        {
            var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                return rows.ToList();
            }
            var cells = new List<Cell>();
            for (var g = 0; g < rows.Count; g++)
            {
                var group = rows.GetGroup(g);
                if (group.HeaderContent != null)
                {
                    cells.Add(group.HeaderContent);
                }
                cells.AddRange(group);
            }
            return cells;
        }

        private static IEnumerable<Element> PageElements(Page page) => page.ToolbarItems.Cast<Element>().Concat(Tree(page));

        /// <summary>The page and every page under it (navigation stack, tabs).</summary>
        private static IEnumerable<Page> PagesOf(Page page)
        {
            if (page == null)
            {
                yield break;
            }
            yield return page;
            foreach (var child in page.LogicalChildren.OfType<Page>().SelectMany(PagesOf))
            {
                yield return child;
            }
        }

        private static Page NearestPage(Element element)
        {
            var e = element;
            while (e != null && !(e is Page))
            {
                e = e.Parent;
            }
            return e as Page;
        }

        private static bool Reads(Element element, string textOrId) => element.AutomationId == textOrId || TextOf(element) == textOrId;

        private static string TextOf(Element element)
        {
            switch (element)
            {
                case Label label:
                    return label.FormattedText?.ToString() ?? label.Text;
                case Button button:
                    return button.Text;
                case MenuItem item:
                    return item.Text;
                case TextCell cell:
                    return cell.Text;
                case Span span:
                    return span.Text;
                default:
                    return null;
            }
        }

        private static bool IsTappable(Element element) => TapActionFor(element) != null;

        /// <summary>What a tap on the element does: a button is clicked, a toolbar item activated, a switch toggled, else
        /// its (or its nearest ancestor's) tap gesture recognizers fire or its row is tapped; null when nothing takes it.</summary>
        private static Action TapActionFor(Element element)
        {
            switch (element)
            {
                case Button button:
                    return button.SendClicked;
                case ImageButton imageButton:
                    return imageButton.SendClicked;
                case MenuItem menuItem:
                    return ((IMenuItemController)menuItem).Activate;
                case Switch toggle:
                    return () => toggle.IsToggled = !toggle.IsToggled;
            }

            for (var e = element; e != null && !(e is Page); e = e.Parent)
            {
                if (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                {
                    return () =>
                    {
                        foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        {
                            recognizer.SendTapped(view);
                        }
                    };
                }
                if (e is Cell cell && cell.Parent is ListView list)
                {
                    return () => TapRow(list, cell);
                }
                if (e is Cell tableCell && tableCell.Parent is TableView table)
                {
                    // As the platform's table adapter: the row is selected, which taps its cell.
                    return () => ((ITableViewController)table).Model.RowSelected(tableCell);
                }
            }
            return null;
        }

        private static string Describe(Element element)
        {
            if (element == null)
            {
                return "(nothing)";
            }
            var name = element.GetType().Name;
            var text = element is Page page ? page.Title : TextOf(element);
            return string.IsNullOrEmpty(text) ? name : $"{name} \"{text}\"";
        }

        private static IReadOnlyList<T> Snapshot<T>(List<T> list)
        {
            lock (list)
            {
                return list.ToList();
            }
        }

        /// <summary>Runs on the device's main thread: at once when there (or when no device runs), else posted.</summary>
        private static void Later(Action action)
        {
            var host = AndroidHost.Current;
            if (host == null || host.IsMainThread)
            {
                action();
            }
            else
            {
                host.Post(action);
            }
        }

        private static void OnMain(Action action) => OnMain(() =>
        {
            action();
            return true;
        });

        /// <summary>Runs on the device's main thread and waits; at once when already there or when no device runs.</summary>
        private static T OnMain<T>(Func<T> func)
        {
            var host = AndroidHost.Current;
            return host == null ? func() : host.Invoke(func);
        }
    }
}
