/*
 * Playback states the audio service reports; LiveDataStore counts only Play as playing.
 */
namespace ZenroTra.Core.Services
{
    public enum AudioState
    {
        Stop,
        Load,
        Play,
        Pause,
        Release,
        Fail,
    }
}
