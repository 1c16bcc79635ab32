using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
    public sealed partial class AudioCapabilities {
		/// <summary>
		/// <para>A fallback {@link AudioCapabilities} for use when the capabilities can't be determined. The minimum guaranteed support is used. </para>
		/// </summary>
		[Register ("DEFAULT_AUDIO_CAPABILITIES")]
		public static global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities DefaultAudioCapabilities {
			get {
				// The id pairs the static field name with its type signature; if either differs
				// from the Java field, the lookup fails.
				const string __id = "DEFAULT_AUDIO_CAPABILITIES.Lcom/google/android/exoplayer2/audio/AudioCapabilities;";
				// The field read yields a new local reference, and TransferLocalRef hands it to
				// the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the maximum number of channels supported.</para>
		/// </summary>
		public unsafe int MaxChannelCount {
			[Register ("getMaxChannelCount", "()I", "GetGetMaxChannelCountHandler")]
			get {
				const string __id = "getMaxChannelCount.()I";
				try {
					// The Java method is called through this object's own handle with no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	} // com.google.android.exoplayer2.audio.AudioCapabilities
}
