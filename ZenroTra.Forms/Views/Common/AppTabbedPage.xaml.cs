using System;
using System.Linq;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Common
{
    /// <summary>
    /// The main tabs; its children are disposed with it when the root is replaced.
    /// </summary>
    public partial class AppTabbedPage : TabbedPage, IDisposable
    {
        public AppTabbedPage()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            foreach (var child in Children.OfType<IDisposable>().ToList())
            {
                child.Dispose();
            }
        }
    }
}
