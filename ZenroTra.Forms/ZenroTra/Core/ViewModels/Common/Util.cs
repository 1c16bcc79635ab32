/*
 * Reads the language key saved in the application's Properties dictionary, falling back to English
 * ("en") when no key is stored.
 */
using System;
using System.Reactive.Linq;
using ZenroTra.Core;
using Xamarin.Forms;

namespace ZenroTra.Core.ViewModels.Common
{
    public class Util
    {
        /// <summary>
        /// 言語選択画面にて選択された言語を取得し、該当言語key情報を返却する
        /// </summary>
        /// <returns>
        /// 言語key情報
        /// ※言語key情報：翻訳ファイル(json)を取得する際に使用する検索キー情報
        /// 処理説明)「Properties」辞書に"LanguageKey"Keyが存在するか確認し、存在しない場合は英語("en")を返却する
        /// </returns>
        public static string GetSelectedLanguageKey()
        {
            // デフォルトは英語で初期化しておく。
            String key = "en";

            // 処理説明)「Properties」辞書に"LanguageKey"Keyが存在するか確認する
            if (Xamarin.Forms.Application.Current.Properties.ContainsKey("LanguageKey"))
            {
                // The "as string" cast yields null if the stored value is not a string, so callers
                // can get null despite the English default.
                key = Xamarin.Forms.Application.Current.Properties["LanguageKey"] as string;
            }
            return key;
        }
    }
}
