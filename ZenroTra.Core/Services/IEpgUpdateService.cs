/*
 * Contract to set an update timer from an alarm time value.
 */
namespace ZenroTra.Core.Services
{
    public interface IEpgUpdateService
    {
        void SetEpgUpdateTimer(long alarmTime);
    }
}
