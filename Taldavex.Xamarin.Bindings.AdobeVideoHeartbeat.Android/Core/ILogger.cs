using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']"
  [global::Android.Runtime.Register ("com/adobe/primetime/core/ILogger", "", "Com.Adobe.Primetime.Core.ILoggerInvoker")]
  public interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='debug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register ("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Debug (string p0, string p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='disable' and count(parameter)=0]"
    [Register ("disable", "()V", "GetDisableHandler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Disable ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='enable' and count(parameter)=0]"
    [Register ("enable", "()V", "GetEnableHandler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Enable ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='enabled' and count(parameter)=0]"
    [Register ("enabled", "()Z", "GetEnabledHandler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    bool Enabled ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Error (string p0, string p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='info' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Info (string p0, string p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ILogger']/method[@name='warn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register ("warn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Ljava_lang_String_Handler:Com.Adobe.Primetime.Core.ILoggerInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Warn (string p0, string p1);

  }
}
