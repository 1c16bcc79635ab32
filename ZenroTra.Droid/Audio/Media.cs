/*
 * Holds a track's title, subtitle and stream URL. The constructor sets them once, and they are
 * read-only from outside.
 */
namespace ZenroTra.Droid.Audio
{
    public class Media
    {
        public string Title { get; private set; }
        public string SubTitle { get; private set; }
        public string Url { get; private set; }

        public Media(string title, string subTitle, string url)
        {
            Title = title;
            SubTitle = subTitle;
            Url = url;
        }
    }


}
