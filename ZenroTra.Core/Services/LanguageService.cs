/*
 * Keeps the app's display language. It picks a language from a stored key, the device culture or
 * English, orders the languages listed in the downloaded config, and applies the choice to
 * resource translation. SettingLanguage holds the current choice. A subscription set up in the
 * constructor saves each user change to storage and then re-applies it through InitLanguage.
 * Language data comes from JsonDataStore.ConfigModel, so results depend on whether that config has
 * been loaded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using Reactive.Bindings;
using Xamarin.Forms;

namespace ZenroTra.Core.Services
{
    public class LanguageService : ILanguageService
    {
        private readonly IStorageService _storage;
        private readonly ILocalizeService _localize;
        public INetworkService Network;

        /// <summary>
        /// Read on every access; while the config or its language map is missing, an empty map is
        /// returned, so lookups find nothing and callers fall back to English.
        /// </summary>
        private Dictionary<string, string> Langs
        {
            get { return JsonDataStore.ConfigModel?.Lang ?? new Dictionary<string, string>(); }
        }

        public List<SupportLanguage> LanguageList
        {
            get
            {
                var current = SettingLanguage.Value;
                return SortLanguageList(current?.LangKey);
            }
        }

        public ReactiveProperty<SupportLanguage> SettingLanguage { get; }

        public LanguageService(
            IStorageService storage,
            ILocalizeService localize,
            INetworkService network)
        {
            _storage = storage;
            _localize = localize;
            Network = network;

            var setting = GetSettingLanguage();
            SettingLanguage = new ReactiveProperty<SupportLanguage>(setting, ReactivePropertyMode.RaiseLatestValueOnSubscribe);

            // Zip with Skip(1) pairs each value with the one before it, giving (v0,v1), (v1,v2)
            // and so on. The first subscription receives the initial value on subscribe and the
            // skipped one drops it. A pair passes only when the key changes to a non-empty key
            // that differs from the stored key. When InitLanguage writes the value back, the
            // stored key already matches, so that write-back does not save again.
            SettingLanguage.Zip(SettingLanguage.Skip(1), (x, y) => new {OldValue = x, NewValue = y})
                .Where(s => s.OldValue?.LangKey != s.NewValue?.LangKey)
                .Where(s => !string.IsNullOrEmpty(s.NewValue?.LangKey))
                .Where(s => (_storage.LoadProperty<string>(Constants.LanguageKey) != s.NewValue?.LangKey))
                .Select(s => s.NewValue.LangKey)
                .Subscribe((key) =>
                {
                    _storage.SaveProperty(Constants.LanguageSelectClickedPropertyKey, true);
                    _storage.SaveProperty(Constants.LanguageKey, key);
                    InitLanguage();
                });
        }

        //SortedList -> setting:device:en:others
        public List<SupportLanguage> SortLanguageList(string langKey = null)
        {
            // The result holds the setting, then the device language, then English, then the rest
            // sorted by display name, with no key twice. For example, setting fr with device de
            // gives fr, de, en, then the others.
            var sort = new List<SupportLanguage>();

            var item = Langs.FirstOrDefault(v => v.Key == langKey);
            // An unknown or null key yields the default pair, whose Key is null, so no setting
            // entry is added and the later checks compare against null.
            if (!item.Equals(default(KeyValuePair<string, string>)))
            {
                var setting = new SupportLanguage(item);
                sort.Add(setting);
            }

            var deviceLanguage = GetDeviceOrDefaultLanguage();

            if (item.Key != deviceLanguage.LangKey)
            {
                sort.Add(deviceLanguage);
            }

            // English is added even when the config does not list it, titled "English", so every
            // returned list holds an en entry.
            if (item.Key != "en" && deviceLanguage.LangKey != "en")
            {
                sort.Add(new SupportLanguage(new KeyValuePair<string, string>("en", "English")));
            }

            var other = Langs
                .Where(v => sort.All(r => r.LangKey != v.Key))
                .OrderBy(v => v.Value).ToList();
            sort.AddRange(other.Select(lang => new SupportLanguage(lang)));

            return sort;
        }

        /// <summary>
        /// Overide current device language setting.
        /// </summary>
        public SupportLanguage GetSettingLanguage()
        {
            var selectedLangKey = _storage.LoadProperty<string>(Constants.LanguageKey);

            // A stored key that is not in the config list (or before the config is loaded) falls
            // back to the device language.
            if (!string.IsNullOrEmpty(selectedLangKey) && Langs.ContainsKey(selectedLangKey))
            {
                return new SupportLanguage(Langs.FirstOrDefault(v => v.Key == selectedLangKey));
            }

            return GetDeviceOrDefaultLanguage();
        }

        private SupportLanguage GetDeviceOrDefaultLanguage()
        {
            CultureInfo device = _localize.GetCurrent();

            // Matches only the two-letter ISO code, so regional cultures share one entry; when the
            // device is unknown or not listed, English is used, titled "English" when the config
            // does not list it.
            if (device != null && Langs.Any(lang => lang.Key == device.TwoLetterISOLanguageName))
            {
                return new SupportLanguage(Langs.FirstOrDefault(v => v.Key == device.TwoLetterISOLanguageName));
            }
            else
            {
                return new SupportLanguage(new KeyValuePair<string, string>("en", Langs.TryGetValue("en", out var english) ? english : "English"));
            }
        }

        public void InitLanguage(SupportLanguage supportLanguage = null)
        {
            supportLanguage = supportLanguage ?? GetSettingLanguage();
            // The resource culture is set before the property changes, so anything reacting to
            // SettingLanguage already sees the new culture; a key that CultureInfo does not
            // recognise throws here.
            TranslateExtension.ResourcesCultureInfo = new CultureInfo(supportLanguage.LangKey);
            SettingLanguage.Value = supportLanguage;
        }

        /// <summary>
        /// select update lang key.
        /// </summary>
        /// <returns>The update list json.</returns>
        /// <param name="langKey">Lang key.</param>
        public async System.Threading.Tasks.Task UpdateListJson(string langKey = null)
        {
            if (string.IsNullOrEmpty(langKey))
            {
                langKey = GetSettingLanguage().LangKey;
            }

            // The two language-specific downloads run one after the other, and any network
            // exception reaches the caller.
            JsonDataStore.LangSetModel = await Network.UpdateLangListJson(langKey);
            JsonDataStore.NewsModel = await Network.UpdateNewsJson(langKey);
            // Notices are fetched only while NoticeModel is still null.
            if (JsonDataStore.NoticeModel == null)
            {
                JsonDataStore.NoticeModel = await Network.UpdateNoticeListJson();
            }
        }

        /// <summary>
        /// selected language support.
        /// not support -> English or first language
        /// </summary>
        /// <returns>The or default english.</returns>
        /// <param name="langKey">Lang key.</param>
        public SupportLanguage SupportOrDefaultEnglish(string langKey)
        {
            // LanguageList is rebuilt on each read. Every sorted list holds an en entry, so the
            // English fallback always finds one.
            var supportLang = LanguageList
                .FirstOrDefault(lang => lang.LangKey == langKey);

            if (supportLang == null)
            {
                supportLang = LanguageList.FirstOrDefault(lang => lang.LangKey == "en");
            }

            return supportLang;
        }
    }
}
