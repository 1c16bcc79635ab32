using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Serialization {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.serialization']/interface[@name='ISerializable']"
  [global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/serialization/ISerializable", "", "Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Serialization.ISerializableInvoker")]
  public interface ISerializable : global::Android.Runtime.IJavaObject, global::System.IDisposable {
    // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.serialization']/interface[@name='ISerializable']/method[@name='serializeReport' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.model.report.Report']]"
    [Register ("serializeReport", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/report/Report;)Ljava/util/Map;", "GetSerializeReport_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_Report_Handler:Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Serialization.ISerializableInvoker, Taldavex.Xamarin.Bindings.AdobeVideoHeartbeat.Android")]
    global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> SerializeReport (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.Report p0);

  }
}
