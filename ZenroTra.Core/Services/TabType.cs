/*
 * Enumerates the three tab kinds: program, live and news.
 */
namespace ZenroTra.Core.Services
{
    public enum TabType
    {
        Program,
        Live,
        News,
    }
}
