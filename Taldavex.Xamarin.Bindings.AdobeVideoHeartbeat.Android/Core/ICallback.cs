using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ICallback']"
  [global::Android.Runtime.Register ("com/adobe/primetime/core/ICallback", "", "Com.Adobe.Primetime.Core.ICallbackInvoker")]
  public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core']/interface[@name='ICallback']/method[@name='call' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
    [Register ("call", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetCall_Ljava_lang_Object_Handler:Com.Adobe.Primetime.Core.ICallbackInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    Java.Lang.Object Call (Java.Lang.Object p0);

  }
}
