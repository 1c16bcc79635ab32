namespace ZenroTra.Core.Models
{
    /// <summary>
    /// Where a program lies in time, relative to now.
    /// </summary>
    public enum ContentType
    {
        Past, //終了済み
        Now, //放送中
        TodayFuture, //今日（放送前）
        Tomorrow, //明日
        Future, //それ以降
    }
}
