/*
 * Keeps the program list for the selected language and its display form in step.
 * UpdateProgramListJson asks IsUpdate whether the language key has changed since the last request,
 * and it fetches through Network only when it has. The result is stored in ProgramProperty. The
 * subscription set up in the constructor reacts to each new value that has data: it clears
 * Contents and then adds one ProgramContent per entry. Dispose ends that subscription first and
 * then releases the property and the collection.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Models;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace ZenroTra.Core.DataStores
{
    public class ProgramDataStore : IProgramDataStore, IDisposable
    {
        /// <summary>
        /// 番組(APIから取得したもの)
        /// </summary>
        public ReactiveProperty<ProgramListModel> ProgramProperty { get; } = new ReactiveProperty<ProgramListModel>();

        /// <summary>
        /// 番組一覧表示用番組情報 
        /// </summary>
        public ReactiveCollection<ProgramContent> Contents { get; } = new ReactiveCollection<ProgramContent>();

        public INetworkService Network { get; set; }
        public ILanguageService Language { get; set; }

        /// <summary>
        /// Language key of the last request. It starts null, so no fetch happens while the setting
        /// also yields a null key.
        /// </summary>
        string oldLangKey;

        /// <summary>
        /// 番組一覧を書き換えるストリーム
        /// </summary>
        readonly CompositeDisposable Disposables = new CompositeDisposable();

        public ProgramDataStore(
            ILanguageService languageService,
            INetworkService networkService)
        {
            Network = networkService;
            Language = languageService;

            // A null model or a missing data list is skipped, and Contents keeps its old items; an
            // empty list just clears Contents.
            ProgramProperty.Select(program => program?.datas)
                           .Where(datas => datas != null)
                           .Subscribe(datas =>
                           {
                               Contents.ClearOnScheduler();
                               var resolvedLanguage = AppContainer.Container.Resolve<ILanguageService>();
                               foreach (var data in datas)
                               {
                                   Contents.AddOnScheduler(new ProgramContent
                                   {
                                       ProgramListData = data,
                                       SupportLanguage = resolvedLanguage.SettingLanguage.Value
                                   });
                               }
                           }).AddTo(Disposables);
        }

        /// <summary>
        /// 選択している言語から適した番組情報を取得、記憶する
        /// </summary>
        public async Task UpdateProgramListJson()
        {
            // IsUpdate records the new key before the await, so a repeated call with the same
            // language returns here even if this request threw.
            if (!IsUpdate()) return;
            ProgramProperty.Value = await Network.UpdateProgramListJson(oldLangKey);
        }

        bool IsUpdate()
        {
            var newLangKey = Language.SettingLanguage?.Value?.LangKey;
            if (oldLangKey == newLangKey) return false;
            oldLangKey = newLangKey;
            return true;
        }

        public void Dispose()
        {
            Disposables?.Dispose();
            ProgramProperty?.Dispose();
            Contents?.Dispose();
        }
    }
}
