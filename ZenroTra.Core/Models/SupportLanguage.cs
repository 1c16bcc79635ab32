/*
 * Wraps a language key/title pair and answers questions about it: Burmese, Arabic, and
 * right-to-left (ar, ur, fa). It can produce a view-cell copy with a check flag and can map the
 * key to a TrackingLanguage value. SupportLanguageViewCellModel keeps the same pair and adds a
 * reactive selection state for list rows.
 */
using System.Collections.Generic;
using Autofac;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.Extensions;
using ZenroTra.Core.Services;
using Reactive.Bindings;
using Xamarin.Forms;

namespace ZenroTra.Core.Models
{
    public class SupportLanguage
    {
        /// <summary>
        /// Burmese Language KeyかどうかをTrue/Falseで返す
        /// </summary>
        public bool IsBurmese => LangKey == "my";

        /// <summary>
        /// Dubai Language KeyかどうかをTrue/Falseで返す
        /// </summary>
        public bool IsDubai => LangKey == "ar";

        /// <summary>
        /// RtlかどうかをTrue/Falseで返す
        /// </summary>
        public bool IsRtl => LangKey == "ar" || LangKey == "ur" || LangKey == "fa";

        /// <summary>
        /// langKeyValue
        /// </summary>
        protected KeyValuePair<string, string> langKeyValue;

        /// <summary>
        /// タイトル 例：日本語
        /// </summary>
        public string Title => langKeyValue.Value;

        /// <summary>
        /// キー 例：jp
        /// </summary>
        public string LangKey => langKeyValue.Key;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SupportLanguage(KeyValuePair<string, string> lang)
        {
            // The pair is stored unchanged. Title and LangKey read straight from it, so a default
            // pair yields null for both.
            langKeyValue = lang;
        }

        /// <summary>
        /// ViewCellModelを作成する
        /// </summary>
        /// <param name="isCheck"></param>
        /// <returns></returns>
        public SupportLanguageViewCellModel AsSupportLanguageViewCellModel(bool isCheck)
        {
            // The cell model gets its own copy of the pair, and its IsCheck is not linked to this
            // instance or to any other cell.
            return new SupportLanguageViewCellModel(langKeyValue, isCheck);
        }

        /// <summary>
        /// トラッキング言語に変換する
        /// </summary>
        /// <returns></returns>
        public TrackingLanguage ToTracking()
        {
            // Matching is exact and case-sensitive over seventeen keys, so "EN" or "ja" fall
            // through to the default.
            switch (LangKey)
            {
                case "ar":
                    return TrackingLanguage.Arabic;

                case "bn":
                    return TrackingLanguage.Bengali;

                case "my":
                    return TrackingLanguage.Burmese;

                case "zh":
                    return TrackingLanguage.Chinese;

                case "en":
                    return TrackingLanguage.English;

                case "fr":
                    return TrackingLanguage.French;

                case "hi":
                    return TrackingLanguage.Hindi;

                case "id":
                    return TrackingLanguage.Indonesian;

                case "ko":
                    return TrackingLanguage.Korean;

                case "fa":
                    return TrackingLanguage.Persian;

                case "pt":
                    return TrackingLanguage.Portuguese;

                case "ru":
                    return TrackingLanguage.Russian;

                case "es":
                    return TrackingLanguage.Spanish;

                case "sw":
                    return TrackingLanguage.Swahili;

                case "th":
                    return TrackingLanguage.Thai;

                case "ur":
                    return TrackingLanguage.Urdu;

                case "vi":
                    return TrackingLanguage.Vietnamese;

                // Unknown keys, including a null LangKey, map to English.
                default:
                    // 基本無い。
                    return TrackingLanguage.English;
            }
        }
    }

    /// <summary>
    /// ViewCellバージョン
    /// </summary>
    public class SupportLanguageViewCellModel : SupportLanguage
    {
        /// <summary>
        /// 選択したかどうか
        /// </summary>
        public ReactiveProperty<bool> IsCheck { get; } = new ReactiveProperty<bool>(false);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SupportLanguageViewCellModel(KeyValuePair<string, string> lang, bool isCheck) : base(lang)
        {
            // IsCheck starts false from its initializer and is then set to the value passed in.
            IsCheck.Value = isCheck;
        }
    }
}
