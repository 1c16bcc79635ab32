/*
 * Reports the running operating system and the device form factor as two read-only enum
 * properties.
 */
namespace ZenroTra.Core.Services
{
    public interface IPlatformService
    {
        Os Os { get; }
        Idiom Idiom { get; }
    }

    public enum Os
    {
        Ios,
        Android,
        Windows,
    }
    public enum Idiom
    {
        Phone,
        Tablet,
        Desktop,
    }
}
