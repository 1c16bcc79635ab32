/*
 * Kinds of audio the player reports: live stream, clip, or none.
 */
namespace ZenroTra.Core.Services
{
    public enum AudioKind 
    {
        Live,
        Clip,
        None,
    }
}
