/*
 * Declares the Java listener interface for adaptive media source events and, in the invoker,
 * implements each callback by calling the same-named method on a wrapped Java object through JNI.
 * Managed implementations are reached from Java through the handler names in each Register
 * attribute, while the invoker covers the opposite direction, where the listener itself lives in
 * Java. Every invoker method caches its method ID on first use, packs its parameters into a
 * stack-allocated JValue array whose length equals the parameter count, and makes a void call on
 * this object's handle. None of these methods creates or frees local references of its own, since
 * every parameter is either a primitive or an existing Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']"
	[Register ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", "", "Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker")]
	public partial interface IAdaptiveMediaSourceEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onDownstreamFormatChanged' and count(parameter)=5]"
		[Register ("onDownstreamFormatChanged", "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V", "GetOnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnDownstreamFormatChanged (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onLoadCanceled' and count(parameter)=11]"
		[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onLoadCompleted' and count(parameter)=11]"
		[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onLoadError' and count(parameter)=13]"
		[Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJLjava/io/IOException;Z)V", "GetOnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_ZHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onLoadStarted' and count(parameter)=9]"
		[Register ("onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJ)V", "GetOnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']/method[@name='onUpstreamDiscarded' and count(parameter)=3]"
		[Register ("onUpstreamDiscarded", "(IJJ)V", "GetOnUpstreamDiscarded_IJJHandler:Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker, ExoPlayer")]
		void OnUpstreamDiscarded (int p0, long p1, long p2);
	}

	partial class IAdaptiveMediaSourceEventListenerInvoker {

		/// <summary>
		/// Slot order follows the signature
		/// (ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V: int, Format, int,
		/// Object, long; swapping assignments would hand values to the wrong Java parameters, and a
		/// same-kind swap such as p0 with p2 would not fail at all.
		/// </summary>
		public unsafe void OnDownstreamFormatChanged (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4)
		{
			// The lookup runs against class_ref only while the cached ID is still zero, so the
			// first call pays for GetMethodID and later calls reuse the stored ID.
			if (id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J == IntPtr.Zero)
				id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J = JNIEnv.GetMethodID (class_ref, "onDownstreamFormatChanged", "(ILcom/google/android/exoplayer2/Format;ILjava/lang/Object;J)V");
			// The array lives on this method's stack and disappears when it returns, which works
			// because CallVoidMethod reads the arguments during the call.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J, __args);
		}

		/// <summary>
		/// OnLoadCanceled, OnLoadCompleted and OnLoadError share their first eleven parameters in
		/// one order: a DataSpec, two ints, a Format, an int, an Object and five longs;
		/// OnLoadStarted keeps the first nine of these.
		/// </summary>
		public unsafe void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			// Each method keeps its own cached ID field, named after its Java signature, so
			// methods with different signatures do not share an ID.
			if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == IntPtr.Zero)
				id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V");
			// Eleven slots, indices 0 to 10; the count must equal the parameters in the signature,
			// because JNI reads exactly that many values from the array.
			JValue* __args = stackalloc JValue [11];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// The five longs p6 to p10 fill slots 6 to 10; their order must match the JJJJJ run in
			// the signature, since JNI cannot tell them apart.
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ, __args);
		}

		/// <summary>
		/// Identical packing to OnLoadCanceled, differing only in the Java method name and the
		/// cached ID, so a signature change must be applied to both.
		/// </summary>
		public unsafe void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			// Uses its own cache field; reusing the canceled ID here would call onLoadCanceled
			// instead.
			if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == IntPtr.Zero)
				id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJ)V");
			JValue* __args = stackalloc JValue [11];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ, __args);
		}

		/// <summary>
		/// Adds an IOException at slot 11 and a boolean at slot 12 to the shared eleven, matching
		/// the Ljava/io/IOException;Z tail of the signature.
		/// </summary>
		public unsafe void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12)
		{
			if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z == IntPtr.Zero)
				id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJJJLjava/io/IOException;Z)V");
			// Thirteen slots, indices 0 to 12, one per parameter.
			JValue* __args = stackalloc JValue [13];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			// The exception travels as an ordinary Java object reference, not thrown; the listener
			// receives it as data.
			__args [11] = new JValue (p11);
			// The bool fills its slot as a JNI boolean, matching the Z descriptor.
			__args [12] = new JValue (p12);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z, __args);
		}

		/// <summary>
		/// Takes the shared prefix up to the Object and then three longs instead of five, per the
		/// JJJ ending of its signature.
		/// </summary>
		public unsafe void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8)
		{
			if (id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ == IntPtr.Zero)
				id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ = JNIEnv.GetMethodID (class_ref, "onLoadStarted", "(Lcom/google/android/exoplayer2/upstream/DataSpec;IILcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJ)V");
			// Nine slots, indices 0 to 8.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			// Calls onLoadStarted on the wrapped listener's handle with the nine packed values.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ, __args);
		}

		/// <summary>
		/// The shortest callback here: an int and two longs under signature (IJJ)V, the same shape
		/// as the underrun callback in the audio renderer invoker.
		/// </summary>
		public unsafe void OnUpstreamDiscarded (int p0, long p1, long p2)
		{
			if (id_onUpstreamDiscarded_IJJ == IntPtr.Zero)
				id_onUpstreamDiscarded_IJJ = JNIEnv.GetMethodID (class_ref, "onUpstreamDiscarded", "(IJJ)V");
			// Three slots, in the int, long, long order of the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// As in the other methods, the Java call is void and nothing is converted back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUpstreamDiscarded_IJJ, __args);
		}
	}
}
