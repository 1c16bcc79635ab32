/*
 * Forwards a managed OnAudioCapabilitiesChanged call to the Java listener behind this invoker,
 * passing the capabilities object as the single JNI argument.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {

	partial class AudioCapabilitiesReceiver {

		partial class IListenerInvoker {

			public unsafe void OnAudioCapabilitiesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0)
			{
				// The method ID is resolved only while the cached field is still zero, so later
				// calls skip the lookup.
				if (id_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_ == IntPtr.Zero)
					id_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_ = JNIEnv.GetMethodID (class_ref, "onAudioCapabilitiesChanged", "(Lcom/google/android/exoplayer2/audio/AudioCapabilities;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_, __args);
			}
		}
	}
}
