/*
 * Declares a navigation contract for view models and an enum of launch modes: maintenance, forced
 * version upgrade and error.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Reactive.Bindings;
using Xamarin.Forms;
using Autofac;
using ZenroTra.Core.Services;
using ZenroTra.Core.Models;
using Reactive.Bindings.Notifiers;
using System.Net.Http;

namespace ZenroTra.Core.ViewModels
{
    public interface IBaseViewModel
    {
        /// <summary>
        /// The parameter is typed as object, so any typing of it is left to implementations.
        /// </summary>
        void NavigateTo(object param);
    }

    public enum LaunchMode
    {
        // メンテナンス画面.
        Maintenace,

        // 強制バージョンアップ.
        ForceVersionUp,

        // エラー.
        Error,
    }
}
