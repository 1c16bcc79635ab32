/*
 * Implements the audio renderer event callbacks on an invoker that wraps a Java listener, so each
 * managed call becomes a JNI call on the wrapped Java object. Every method follows the same
 * sequence: look up and cache its JNI method ID on first use, pack its arguments into a
 * stack-allocated JValue array in declaration order, then invoke the void Java method on this
 * object's handle. Only OnAudioDecoderInitialized creates a JNI local reference of its own, for
 * its string argument, and deletes it after the call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {

	partial class IAudioRendererEventListenerInvoker {

		public unsafe void OnAudioDecoderInitialized (string p0, long p1, long p2)
		{
			// A zero field means the ID has not been resolved yet; the lookup runs against
			// class_ref with the exact Java signature.
			if (id_onAudioDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
				id_onAudioDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "onAudioDecoderInitialized", "(Ljava/lang/String;JJ)V");
			// The managed string becomes a new Java string local reference, which must stay valid
			// until CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Slots follow the signature (Ljava/lang/String;JJ)V: one object reference, then two
			// longs.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioDecoderInitialized_Ljava_lang_String_JJ, __args);
			// Releases the string's local reference after the call so repeated callbacks on one
			// thread do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		public unsafe void OnAudioDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			if (id_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onAudioDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

		public unsafe void OnAudioEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			if (id_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onAudioEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

		public unsafe void OnAudioInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "onAudioInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_, __args);
		}

		public unsafe void OnAudioSessionId (int p0)
		{
			if (id_onAudioSessionId_I == IntPtr.Zero)
				id_onAudioSessionId_I = JNIEnv.GetMethodID (class_ref, "onAudioSessionId", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioSessionId_I, __args);
		}

		/// <summary>
		/// The signature (IJJ)V maps the int and the two longs to slots 0 to 2 in that order.
		/// </summary>
		public unsafe void OnAudioTrackUnderrun (int p0, long p1, long p2)
		{
			if (id_onAudioTrackUnderrun_IJJ == IntPtr.Zero)
				id_onAudioTrackUnderrun_IJJ = JNIEnv.GetMethodID (class_ref, "onAudioTrackUnderrun", "(IJJ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioTrackUnderrun_IJJ, __args);
		}
	}
}
