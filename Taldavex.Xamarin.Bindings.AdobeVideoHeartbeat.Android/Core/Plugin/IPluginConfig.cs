using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Plugin {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/interface[@name='IPluginConfig']"
  [global::Android.Runtime.Register ("com/adobe/primetime/core/plugin/IPluginConfig", "", "Com.Adobe.Primetime.Core.Plugin.IPluginConfigInvoker")]
  public interface IPluginConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable {
  }
}
