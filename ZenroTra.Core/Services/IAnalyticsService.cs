/*
 * Contract for usage tracking: setup, a consent call, page and player events, config loading, and
 * a heartbeat per content with stop, pause and replay calls.
 */
namespace ZenroTra.Core.Services
{
    public interface IAnalyticsService
    {
        void Initialize();
        void Agreement();
        void TrackingPage(TrackingPage page);
        void TrackingPlayer(TrackingPlayer player, TrackingAction action, TrackingLanguage lang);
        void LoadConfig();
        void SendHeartBeat(string contentId,bool isLive, string sendId, double duration);
        void StopHeartBeat();

        void RePlayHeartBeat();

        void PauseHeartBeat();
    }
}
