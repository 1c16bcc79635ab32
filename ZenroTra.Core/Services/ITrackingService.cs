/*
 * Defines the enum values used for tracking: which page was shown, which player kind, which
 * playback action was taken and which interface language was chosen.
 */
namespace ZenroTra.Core.Services
{
    public enum TrackingPage
    {
        TimeTable,
        LivePlayer,
        Web,
        MainList,
        Detail,
        DetailPlayer,
        Acknowledgments,
        Language,
        Notification,
        Settings,
        Launch,
    }

    public enum TrackingPlayer
    {
        Live,
        Program,
    }

    public enum TrackingAction
    {
        Play,
        Pause,
        /// <summary>
        /// PlayPause is a separate value from Play and Pause, so a toggle is recorded as an action
        /// of its own.
        /// </summary>
        PlayPause,
        Stop,
    }

    public enum TrackingLanguage
    {
        Arabic,
        Bengali,
        Burmese,
        Chinese,
        English,
        French,
        Hindi,
        Indonesian,
        Korean,
        Persian,
        Portuguese,
        Russian,
        Spanish,
        Swahili,
        Thai,
        Urdu,
        Vietnamese,
    }
}
