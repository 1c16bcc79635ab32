using System;
using System.Linq;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Common
{
    /// <summary>
    /// The app's navigation page. Pages that implement IDisposable are disposed when popped off it,
    /// and those still on it when it is itself disposed (a closed modal or a replaced root).
    /// </summary>
    public class AppNavigationPage : NavigationPage, IDisposable
    {
        public AppNavigationPage(Page root) : base(root)
        {
            Popped += OnPopped;
        }

        void OnPopped(object sender, NavigationEventArgs e)
        {
            (e.Page as IDisposable)?.Dispose();
        }

        public void Dispose()
        {
            Popped -= OnPopped;
            foreach (var page in Navigation.NavigationStack.OfType<IDisposable>().ToList())
            {
                page.Dispose();
            }
        }
    }
}
