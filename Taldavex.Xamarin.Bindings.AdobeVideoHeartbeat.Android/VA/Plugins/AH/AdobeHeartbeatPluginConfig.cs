/*
 * Binds the Java AdobeHeartbeatPluginConfig, which implements the IPluginConfig binding interface,
 * and gives managed code typed access to its public fields and two overridable getters. Boolean
 * and string properties read and write the Java fields through JNI, and each one caches its own
 * field ID on first use. The two-string constructor converts both arguments to Java strings,
 * builds the object by split allocation and constructor call, and frees those strings afterwards.
 * Publisher and TrackingServer call the Java getters. The n_ callbacks let Java reach managed
 * overrides of those properties.
 */
using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Java.Lang;
using System;

namespace Com.Adobe.Primetime.VA.Plugins.AH {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginConfig", DoNotGenerateAcw=true)]
	public class AdobeHeartbeatPluginConfig : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig {

		/// <summary>
		/// Zero means the boolean (Z) field ID is not resolved yet. class_ref is declared further
		/// down, which C# allows because member order does not matter.
		/// </summary>
		static IntPtr __isPrimetime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='__isPrimetime']"
		[Register ("__isPrimetime")]
		public bool IsPrimetime {
			get {
				if (__isPrimetime_jfieldId == IntPtr.Zero)
					__isPrimetime_jfieldId = JNIEnv.GetFieldID (class_ref, "__isPrimetime", "Z");
				// Reads the Java field on every call, so a change made by Java code is seen at
				// once; the setter likewise writes straight through.
				return JNIEnv.GetBooleanField (Handle, __isPrimetime_jfieldId);
			}
			set {
				if (__isPrimetime_jfieldId == IntPtr.Zero)
					__isPrimetime_jfieldId = JNIEnv.GetFieldID (class_ref, "__isPrimetime", "Z");
				JNIEnv.SetField (Handle, __isPrimetime_jfieldId, value);
			}
		}

		static IntPtr __psdkVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='__psdkVersion']"
		[Register ("__psdkVersion")]
		public string PsdkVersion {
			get {
				if (__psdkVersion_jfieldId == IntPtr.Zero)
					__psdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "__psdkVersion", "Ljava/lang/String;");
				// The local reference from GetObjectField is converted and then released by
				// GetString under TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, __psdkVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (__psdkVersion_jfieldId == IntPtr.Zero)
					__psdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "__psdkVersion", "Ljava/lang/String;");
				// The new Java string is a local reference owned here; finally deletes it whether
				// or not SetField succeeds, while the field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, __psdkVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the boolean field debugLogging; its accessors follow the IsPrimetime
		/// pattern.
		/// </summary>
		static IntPtr debugLogging_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='debugLogging']"
		[Register ("debugLogging")]
		public bool DebugLogging {
			get {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				return JNIEnv.GetBooleanField (Handle, debugLogging_jfieldId);
			}
			set {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				JNIEnv.SetField (Handle, debugLogging_jfieldId, value);
			}
		}

		static IntPtr ovp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='ovp']"
		[Register ("ovp")]
		public string Ovp {
			get {
				if (ovp_jfieldId == IntPtr.Zero)
					ovp_jfieldId = JNIEnv.GetFieldID (class_ref, "ovp", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ovp_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ovp_jfieldId == IntPtr.Zero)
					ovp_jfieldId = JNIEnv.GetFieldID (class_ref, "ovp", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ovp_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr quietMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='quietMode']"
		[Register ("quietMode")]
		public bool QuietMode {
			get {
				if (quietMode_jfieldId == IntPtr.Zero)
					quietMode_jfieldId = JNIEnv.GetFieldID (class_ref, "quietMode", "Z");
				return JNIEnv.GetBooleanField (Handle, quietMode_jfieldId);
			}
			set {
				if (quietMode_jfieldId == IntPtr.Zero)
					quietMode_jfieldId = JNIEnv.GetFieldID (class_ref, "quietMode", "Z");
				JNIEnv.SetField (Handle, quietMode_jfieldId, value);
			}
		}

		static IntPtr sdk_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='sdk']"
		[Register ("sdk")]
		public string Sdk {
			get {
				if (sdk_jfieldId == IntPtr.Zero)
					sdk_jfieldId = JNIEnv.GetFieldID (class_ref, "sdk", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdk_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdk_jfieldId == IntPtr.Zero)
					sdk_jfieldId = JNIEnv.GetFieldID (class_ref, "sdk", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdk_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the boolean field ssl; nothing is held on the managed side.
		/// </summary>
		static IntPtr ssl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='ssl']"
		[Register ("ssl")]
		public bool Ssl {
			get {
				if (ssl_jfieldId == IntPtr.Zero)
					ssl_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl", "Z");
				return JNIEnv.GetBooleanField (Handle, ssl_jfieldId);
			}
			set {
				if (ssl_jfieldId == IntPtr.Zero)
					ssl_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl", "Z");
				JNIEnv.SetField (Handle, ssl_jfieldId, value);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled on first read and shared by every field,
		/// method and constructor lookup here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Publisher and TrackingServer getters compare GetType() with ThresholdType to choose
		/// a virtual call, or a non-virtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeHeartbeatPluginConfig); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object; transfer says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected AdobeHeartbeatPluginConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/constructor[@name='AdobeHeartbeatPluginConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AdobeHeartbeatPluginConfig (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already being set means the Java object exists and this peer was attached
			// to it, so no strings or object are created.
			if (Handle != IntPtr.Zero)
				return;

			// Once both strings are created, the finally block deletes them on every exit,
			// including the early subclass return and any exception during construction.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created as its own Java type from the signature, bypassing
				// the cached constructor ID that belongs to this exact class.
				if (GetType () != typeof (AdobeHeartbeatPluginConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The local string references are no longer needed after the constructor has run;
				// the Java object keeps any reference it stored.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate that JNI invokes for getPublisher; GetGetPublisherHandler, named in the
		/// Register attribute on Publisher, creates it once.
		/// </summary>
		static Delegate cb_getPublisher;
#pragma warning disable 0169
		static Delegate GetGetPublisherHandler ()
		{
			if (cb_getPublisher == null)
				cb_getPublisher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisher);
			return cb_getPublisher;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of that reference, reads Publisher so a managed override runs, and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetPublisher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Publisher);
		}
#pragma warning restore 0169

		static IntPtr id_getPublisher;
		public virtual unsafe string Publisher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/method[@name='getPublisher' and count(parameter)=0]"
			[Register ("getPublisher", "()Ljava/lang/String;", "GetGetPublisherHandler")]
			get {
				if (id_getPublisher == IntPtr.Zero)
					id_getPublisher = JNIEnv.GetMethodID (class_ref, "getPublisher", "()Ljava/lang/String;");
				// For this exact type a virtual call runs Java's getPublisher. For a managed
				// subclass, a non-virtual call on ThresholdClass runs the Java implementation
				// directly, so calling base from an override does not dispatch back into the
				// managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPublisher), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublisher", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackingServer;
#pragma warning disable 0169
		static Delegate GetGetTrackingServerHandler ()
		{
			if (cb_getTrackingServer == null)
				cb_getTrackingServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingServer);
			return cb_getTrackingServer;
		}

		/// <summary>
		/// Java calls to getTrackingServer on a managed subclass arrive here; the peer's
		/// TrackingServer value is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetTrackingServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrackingServer);
		}
#pragma warning restore 0169

		static IntPtr id_getTrackingServer;
		public virtual unsafe string TrackingServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/method[@name='getTrackingServer' and count(parameter)=0]"
			[Register ("getTrackingServer", "()Ljava/lang/String;", "GetGetTrackingServerHandler")]
			get {
				if (id_getTrackingServer == IntPtr.Zero)
					id_getTrackingServer = JNIEnv.GetMethodID (class_ref, "getTrackingServer", "()Ljava/lang/String;");
				// Same dispatch choice as Publisher: a virtual call for this exact type, a
				// non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackingServer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
