/*
 * Declares the C# view of a Java plugin interface. Each member's Register attribute names the Java
 * method, its JNI signature and a connector of the form handler:type, assembly, which points at a
 * handler on IPluginInvoker in this assembly. The Register on the interface itself names
 * IPluginInvoker as the type used to wrap Java objects that implement the interface. A managed
 * class implementing it is reached from Java through the listed handlers. Java getters become
 * read-only properties and Java methods keep their argument types, except that resolveData's
 * java.util.ArrayList parameter is surfaced as IList<string> and its returned Java object stays
 * Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Plugin {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']"
  [global::Android.Runtime.Register ("com/adobe/primetime/core/plugin/IPlugin", "", "Com.Adobe.Primetime.Core.Plugin.IPluginInvoker")]
  public interface IPlugin : global::Android.Runtime.IJavaObject, global::System.IDisposable {
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='isInitialized' and count(parameter)=0]"
    bool IsInitialized {
      // isInitialized has signature ()Z, meaning no arguments and a boolean result, so it is bound
      // as a get-only bool property. The Register attribute sits on the accessor because the
      // accessor is what maps to the Java method. A managed implementer's getter is what Java
      // reaches through GetIsInitializedHandler.
      [Register ("isInitialized", "()Z", "GetIsInitializedHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
      get;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='getName' and count(parameter)=0]"
    string Name {
      // getName returns java.lang.String, per ()Ljava/lang/String;, which the binding presents as
      // a managed string. Like IsInitialized, it has no setter because only getName is bound.
      [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
      get;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='bootstrap' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.core.plugin.PluginManager']]"
    [Register ("bootstrap", "(Lcom/adobe/primetime/core/plugin/PluginManager;)V", "GetBootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_Handler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Bootstrap (global::Com.Adobe.Primetime.Core.Plugin.PluginManager p0);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.core.plugin.IPluginConfig']]"
    [Register ("configure", "(Lcom/adobe/primetime/core/plugin/IPluginConfig;)V", "GetConfigure_Lcom_adobe_primetime_core_plugin_IPluginConfig_Handler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Configure (global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig p0);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='destroy' and count(parameter)=0]"
    [Register ("destroy", "()V", "GetDestroyHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Destroy ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='disable' and count(parameter)=0]"
    [Register ("disable", "()V", "GetDisableHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Disable ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='enable' and count(parameter)=0]"
    [Register ("enable", "()V", "GetEnableHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Enable ();

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='resolveData' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
    [Register ("resolveData", "(Ljava/util/ArrayList;)Ljava/lang/Object;", "GetResolveData_Ljava_util_ArrayList_Handler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    global::Java.Lang.Object ResolveData (global::System.Collections.Generic.IList<string> p0);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPlugin']/method[@name='setup' and count(parameter)=0]"
    [Register ("setup", "()V", "GetSetupHandler:Com.Adobe.Primetime.Core.Plugin.IPluginInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    void Setup ();

  }
}
