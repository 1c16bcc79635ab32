/*
 * Contract for language choice: supported languages, the bindable chosen language, setup, a list
 * refresh and a lookup by key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenroTra.Core.DataStores;
using ZenroTra.Core.Models;
using Reactive.Bindings;

namespace ZenroTra.Core.Services
{
    public interface ILanguageService
    {
        void InitLanguage(SupportLanguage supportLanguage = null);
        
        List<SupportLanguage> LanguageList { get; }

        /// <summary>
        /// LiveDataStore copies this value into every live cell and refetches whenever its LangKey
        /// differs from the key of the last fetch.
        /// </summary>
        ReactiveProperty<SupportLanguage> SettingLanguage { get; }
        
        Task UpdateListJson(string langKey = null);

        SupportLanguage SupportOrDefaultEnglish(string langKey = null);
       
    }
}
