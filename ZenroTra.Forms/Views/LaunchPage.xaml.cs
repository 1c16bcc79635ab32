/*
 * Content page whose constructor only loads its XAML-defined layout and holds no logic of its own.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Resources;
using ZenroTra.Core.Services;
using ZenroTra.Core.Util;
using ZenroTra.Core.ViewModels;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenroTra.Forms.Views {
    public partial class LaunchPage : ContentPage {
        public LaunchPage () {
            InitializeComponent ();
        }
    }
}
