/*
 * Turns one Thumbnails record into absolute URLs by prefixing ConfigModel.Url.Base. Blank paths
 * become "".
 */
using ZenroTra.Core.ApplicationObjects;

namespace ZenroTra.Core.Models
{
    /// <summary>
    /// サムネイル
    /// </summary>
    public class ProgramThumnail
    {
        /// <summary>
        /// サムネイルURL（スモール）
        /// </summary>
        public string SmallThumbnail { get; }

        /// <summary>
        /// サムネイルURL（オリジン）
        /// </summary>
        public string OriginThumbnail { get; }

        /// <summary>
        /// キャプション
        /// </summary>
        public string Caption { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgramThumnail(Thumbnails thumbnail)
        {
            // A null record leaves all three properties null, not "", so callers see two different
            // empty states.
            if (thumbnail == null) return;

            // モデルを作成する
            SmallThumbnail = string.IsNullOrWhiteSpace(thumbnail?.Small) ? "" : $"{JsonDataStore.ConfigModel.Url.Base}/{thumbnail.Small}";
            OriginThumbnail = string.IsNullOrWhiteSpace(thumbnail?.Origin) ? "" : $"{JsonDataStore.ConfigModel.Url.Base}/{thumbnail.Origin}";
            Caption = thumbnail?.Caption;
        }
    }
}
