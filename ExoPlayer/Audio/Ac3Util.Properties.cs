/*
 * Exposes a static read-only property whose getter calls the Java static method
 * getAc3SyncframeAudioSampleCount through the class's shared JNI member table and returns its int
 * result.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
    public sealed partial class Ac3Util {
		/**
		 * Returns the number of audio samples in a syncframe.
		 */
		public static unsafe int Ac3SyncframeAudioSampleCount {
		[Register ("getAc3SyncframeAudioSampleCount", "()I", "GetGetAc3SyncframeAudioSampleCountHandler")]
		get {
			const string __id = "getAc3SyncframeAudioSampleCount.()I";
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		} }
	} // com.google.android.exoplayer2.audio.Ac3Util
}
