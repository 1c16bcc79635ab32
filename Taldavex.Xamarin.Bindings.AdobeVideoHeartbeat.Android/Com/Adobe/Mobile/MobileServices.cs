/*
 * Exposes the static getters of the Java class com/adobe/mobile/MobileServices to C# through JNI.
 * Every member shares the class handle that class_ref looks up once. Each getter caches its own
 * static method ID on first use and calls the Java method on class_ref. For string results, it
 * then turns the returned local reference into a managed string. The constructor creates a Java
 * peer in one of two ways: through a cached constructor ID for this exact type, or from the Java
 * class registered for a managed subclass. All properties are static, so no instance is needed to
 * read them.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Mobile {
  /// <summary>
  /// DoNotGenerateAcw=true keeps the build from generating a Java callable wrapper for this type,
  /// so the Java name given here refers to a class the bound library provides.
  /// </summary>
  [global::Android.Runtime.Register ("com/adobe/mobile/MobileServices", DoNotGenerateAcw=true)]
  public class MobileServices : global::Java.Lang.Object {
    /// <summary>
    /// Holds the JNI class reference that FindClass fills in on first access, and stays IntPtr.Zero
    /// until class_ref is first read.
    /// </summary>
    internal static new IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        // FindClass returns the cached handle when java_class_handle is non-zero. Otherwise it
        // looks the class up and stores the result there, so later reads skip the JNI lookup.
        return JNIEnv.FindClass ("com/adobe/mobile/MobileServices", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and which
    /// managed type this binding stands for.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (MobileServices); }
    }

    /// <summary>
    /// Used to wrap an existing Java object; transfer says whether the wrapper takes over the
    /// passed reference.
    /// </summary>
    protected MobileServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/constructor[@name='MobileServices' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe MobileServices () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The base call passes IntPtr.Zero, so Handle is normally still zero here. A non-zero handle
      // means a peer already exists, and returning keeps a second Java object from being created.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // A managed subclass needs an instance of its own registered Java class rather than
        // com/adobe/mobile/MobileServices. It is therefore created from GetType() with the
        // no-argument constructor signature ()V.
        if (GetType () != typeof (MobileServices)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              JniHandleOwnership.TransferLocalRef);
          // FinishCreateInstance runs the Java constructor on the object that StartCreateInstance
          // allocated, and the return skips the exact-type path below.
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // The constructor method ID is looked up only on the first construction of this exact type
        // and is reused afterwards.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        // TransferLocalRef lets SetHandle take ownership of the local reference that
        // StartCreateInstance returns.
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

    static IntPtr id_getAnalyticsParameterBlob;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getAnalyticsParameterBlob' and count(parameter)=0]"
    public static unsafe string AnalyticsParameterBlob {
      [Register ("getAnalyticsParameterBlob", "()Ljava/lang/String;", "GetGetAnalyticsParameterBlobHandler")]
      get {
        // Each property follows this pattern: on first read, the method ID is fetched by name and
        // JNI signature and kept in its static field. The signature ()Ljava/lang/String; means no
        // arguments and a java.lang.String result.
        if (id_getAnalyticsParameterBlob == IntPtr.Zero)
          id_getAnalyticsParameterBlob = JNIEnv.GetStaticMethodID (class_ref, "getAnalyticsParameterBlob", "()Ljava/lang/String;");
        try {
          // CallStaticObjectMethod returns a local reference to the Java string. GetString with
          // TransferLocalRef copies it into a managed string and takes over that reference.
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnalyticsParameterBlob), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getAnalyticsParameterLocationHint;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getAnalyticsParameterLocationHint' and count(parameter)=0]"
    public static unsafe string AnalyticsParameterLocationHint {
      [Register ("getAnalyticsParameterLocationHint", "()Ljava/lang/String;", "GetGetAnalyticsParameterLocationHintHandler")]
      get {
        if (id_getAnalyticsParameterLocationHint == IntPtr.Zero)
          id_getAnalyticsParameterLocationHint = JNIEnv.GetStaticMethodID (class_ref, "getAnalyticsParameterLocationHint", "()Ljava/lang/String;");
        try {
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnalyticsParameterLocationHint), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getAnalyticsVisitorID;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getAnalyticsVisitorID' and count(parameter)=0]"
    public static unsafe string AnalyticsVisitorID {
      [Register ("getAnalyticsVisitorID", "()Ljava/lang/String;", "GetGetAnalyticsVisitorIDHandler")]
      get {
        if (id_getAnalyticsVisitorID == IntPtr.Zero)
          id_getAnalyticsVisitorID = JNIEnv.GetStaticMethodID (class_ref, "getAnalyticsVisitorID", "()Ljava/lang/String;");
        try {
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnalyticsVisitorID), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getMarketingCloudOrgID;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getMarketingCloudOrgID' and count(parameter)=0]"
    public static unsafe string MarketingCloudOrgID {
      [Register ("getMarketingCloudOrgID", "()Ljava/lang/String;", "GetGetMarketingCloudOrgIDHandler")]
      get {
        if (id_getMarketingCloudOrgID == IntPtr.Zero)
          id_getMarketingCloudOrgID = JNIEnv.GetStaticMethodID (class_ref, "getMarketingCloudOrgID", "()Ljava/lang/String;");
        try {
          // Only the method ID is cached on the managed side, so every read of the property calls
          // the Java method again.
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMarketingCloudOrgID), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getMarketingCloudVisitorID;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getMarketingCloudVisitorID' and count(parameter)=0]"
    public static unsafe string MarketingCloudVisitorID {
      [Register ("getMarketingCloudVisitorID", "()Ljava/lang/String;", "GetGetMarketingCloudVisitorIDHandler")]
      get {
        if (id_getMarketingCloudVisitorID == IntPtr.Zero)
          id_getMarketingCloudVisitorID = JNIEnv.GetStaticMethodID (class_ref, "getMarketingCloudVisitorID", "()Ljava/lang/String;");
        try {
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMarketingCloudVisitorID), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getReportSuiteIDs;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getReportSuiteIDs' and count(parameter)=0]"
    public static unsafe string ReportSuiteIDs {
      [Register ("getReportSuiteIDs", "()Ljava/lang/String;", "GetGetReportSuiteIDsHandler")]
      get {
        if (id_getReportSuiteIDs == IntPtr.Zero)
          id_getReportSuiteIDs = JNIEnv.GetStaticMethodID (class_ref, "getReportSuiteIDs", "()Ljava/lang/String;");
        try {
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getReportSuiteIDs), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getSCTrackingServer;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getSCTrackingServer' and count(parameter)=0]"
    public static unsafe string SCTrackingServer {
      [Register ("getSCTrackingServer", "()Ljava/lang/String;", "GetGetSCTrackingServerHandler")]
      get {
        if (id_getSCTrackingServer == IntPtr.Zero)
          id_getSCTrackingServer = JNIEnv.GetStaticMethodID (class_ref, "getSCTrackingServer", "()Ljava/lang/String;");
        try {
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSCTrackingServer), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static IntPtr id_getUseSSL;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getUseSSL' and count(parameter)=0]"
    public static unsafe bool UseSSL {
      [Register ("getUseSSL", "()Z", "GetGetUseSSLHandler")]
      get {
        // ()Z is the JNI signature of a no-argument method returning boolean, unlike the string
        // signature used by the other getters.
        if (id_getUseSSL == IntPtr.Zero)
          id_getUseSSL = JNIEnv.GetStaticMethodID (class_ref, "getUseSSL", "()Z");
        try {
          // The result is a primitive, so no reference comes back and no GetString conversion or
          // ownership transfer is needed.
          return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getUseSSL);
        } finally {
        }
      }
    }

    static IntPtr id_getVisitorID;
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.mobile']/class[@name='MobileServices']/method[@name='getVisitorID' and count(parameter)=0]"
    public static unsafe string VisitorID {
      [Register ("getVisitorID", "()Ljava/lang/String;", "GetGetVisitorIDHandler")]
      get {
        if (id_getVisitorID == IntPtr.Zero)
          id_getVisitorID = JNIEnv.GetStaticMethodID (class_ref, "getVisitorID", "()Ljava/lang/String;");
        try {
          // Same lazy-ID pattern as the other string getters, keyed by the name getVisitorID.
          return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVisitorID), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

  }
}
