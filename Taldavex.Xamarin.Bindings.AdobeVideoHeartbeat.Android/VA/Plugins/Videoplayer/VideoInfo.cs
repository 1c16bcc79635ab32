/*
 * Wraps a Java object with four string fields and two boxed double fields, each exposed as a C#
 * property that reads or writes the Java field through JNI on every access. No value is kept on
 * the C# side. Only the class reference, the constructor ID and one field ID per property are
 * cached in statics, each filled on first use. Every accessor works on Handle, so the constructor
 * must have run, or the runtime must have wrapped a handle, before any property is used.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/videoplayer/VideoInfo", DoNotGenerateAcw=true)]
	public class VideoInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/VideoInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoInfo); }
		}

		protected VideoInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/constructor[@name='VideoInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java code constructs this object, the runtime sets Handle before this body
			// runs, so returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java class to instantiate is its own wrapper class, found from
			// GetType(), so its overrides are reachable from Java; id_ctor fits this exact class
			// only.
			if (GetType () != typeof (VideoInfo)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is cached on first construction; TransferLocalRef lets SetHandle
			// turn the new local reference into the peer's own handle.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only here, after SetHandle, so callbacks it makes can
			// already find this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached field ID for the String field id; getter and setter both fill it lazily because
		/// either may be called first.
		/// </summary>
		static IntPtr id_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='id']"
		[Register ("id")]
		public string Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_jfieldId);
				// GetString converts the Java string to a C# string and, with TransferLocalRef,
				// frees the local reference that GetObjectField returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
				// NewString creates a Java string from value; the finally block deletes only this
				// local reference, while the field assignment keeps the string reachable on the
				// Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Name, PlayerName and StreamType repeat Id's pattern, each with its own cached field ID,
		/// since a field ID belongs to one named field.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr playerName_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='playerName']"
		[Register ("playerName")]
		public string PlayerName {
			get {
				if (playerName_jfieldId == IntPtr.Zero)
					playerName_jfieldId = JNIEnv.GetFieldID (class_ref, "playerName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, playerName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (playerName_jfieldId == IntPtr.Zero)
					playerName_jfieldId = JNIEnv.GetFieldID (class_ref, "playerName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, playerName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr streamType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='streamType']"
		[Register ("streamType")]
		public string StreamType {
			get {
				if (streamType_jfieldId == IntPtr.Zero)
					streamType_jfieldId = JNIEnv.GetFieldID (class_ref, "streamType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, streamType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (streamType_jfieldId == IntPtr.Zero)
					streamType_jfieldId = JNIEnv.GetFieldID (class_ref, "streamType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, streamType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Length and Playhead hold boxed java.lang.Double objects, so the value travels as an
		/// object reference, not as a primitive double.
		/// </summary>
		static IntPtr length_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='length']"
		[Register ("length")]
		public global::Java.Lang.Double Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "Ljava/lang/Double;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, length_jfieldId);
				// GetObject wraps the returned reference as a Java.Lang.Double peer, taking over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "Ljava/lang/Double;");
				// ToLocalJniHandle gives a local reference for the boxed value, which must be
				// deleted after SetField; the finally block does that.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, length_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Playhead keeps its own field ID cache; sharing length_jfieldId would read and write the
		/// wrong field.
		/// </summary>
		static IntPtr playhead_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoInfo']/field[@name='playhead']"
		[Register ("playhead")]
		public global::Java.Lang.Double Playhead {
			get {
				if (playhead_jfieldId == IntPtr.Zero)
					playhead_jfieldId = JNIEnv.GetFieldID (class_ref, "playhead", "Ljava/lang/Double;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, playhead_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (playhead_jfieldId == IntPtr.Zero)
					playhead_jfieldId = JNIEnv.GetFieldID (class_ref, "playhead", "Ljava/lang/Double;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, playhead_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
