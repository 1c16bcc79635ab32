/*
 * Exposes the Java Behaviour class to C# as a peer object that holds a Java handle and forwards
 * each member over JNI. Calls run both ways. C# code reaches Java through the public constructor,
 * the four property getters and the three param methods. Java reaches C# through the static n_
 * callbacks, which the runtime wires up through the handler methods named in each Register
 * attribute when a C# subclass exists. Class and method IDs are looked up lazily on first use and
 * kept in static fields shared by all instances. Each member compares the runtime type with
 * ThresholdType to choose virtual or non-virtual JNI dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Plugin {
	[global::Android.Runtime.Register ("com/adobe/primetime/core/plugin/Behaviour", DoNotGenerateAcw=true)]
	public class Behaviour : Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in on the first read of class_ref;
		/// later reads reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/core/plugin/Behaviour", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the non-virtual branches below call when
		/// the instance is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value; the two differ only for a C# class
		/// derived from Behaviour, which then takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Behaviour); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected Behaviour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_adobe_primetime_core_Trigger_Lcom_adobe_primetime_core_plugin_IPlugin_Ljava_lang_String_Ljava_util_ArrayList_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/adobe/primetime/core/Trigger;Lcom/adobe/primetime/core/plugin/IPlugin;Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe Behaviour (global::Com.Adobe.Primetime.Core.Trigger p0, global::Com.Adobe.Primetime.Core.Plugin.IPlugin p1, string p2, global::System.Collections.Generic.IList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime has created the Java object first and is
			// only attaching this C# peer, so returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The string and list become fresh local references that the finally block releases
			// whether construction succeeds or throws; p0 and p1 are already Java peers and go in
			// by their existing handles.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.ToLocalJniHandle (p3);
			try {
				// The four arguments sit in a stack buffer in the order of the JNI signature:
				// Trigger, IPlugin, String, ArrayList.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// For a C# subclass the Java object must be an instance of that subclass's own
				// Java type, so creation goes by GetType() and the signature rather than by the
				// cached Behaviour constructor; that way Java can reach the subclass's overrides.
				if (GetType () != typeof (Behaviour)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/core/Trigger;Lcom/adobe/primetime/core/plugin/IPlugin;Ljava/lang/String;Ljava/util/ArrayList;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split: StartCreateInstance allocates the object and SetHandle
					// binds it to this peer before FinishCreateInstance runs the Java constructor,
					// so a callback made by the constructor already finds this instance.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/core/Trigger;Lcom/adobe/primetime/core/plugin/IPlugin;Ljava/lang/String;Ljava/util/ArrayList;)V", __args);
					return;
				}

				// Kept in a static for the life of the process; zero means it has not been looked
				// up yet.
				if (id_ctor_Lcom_adobe_primetime_core_Trigger_Lcom_adobe_primetime_core_plugin_IPlugin_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_ctor_Lcom_adobe_primetime_core_Trigger_Lcom_adobe_primetime_core_plugin_IPlugin_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/core/Trigger;Lcom/adobe/primetime/core/plugin/IPlugin;Ljava/lang/String;Ljava/util/ArrayList;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_core_Trigger_Lcom_adobe_primetime_core_plugin_IPlugin_Ljava_lang_String_Ljava_util_ArrayList_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_core_Trigger_Lcom_adobe_primetime_core_plugin_IPlugin_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			} finally {
				// JNI local references are limited per frame, so the temporary string and list are
				// freed here rather than left until control returns to Java.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getAction;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute on Action; the runtime calls it when registering native
		/// methods for a subclass, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs when Java calls getAction on an object backed by a C# subclass. The peer is looked
		/// up with DoNotTransfer because the reference belongs to the JNI caller, and the virtual
		/// Action read lets an override supply the value, returned to Java as a new string local
		/// reference.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Action);
		}

		static IntPtr id_getAction;
		public virtual unsafe string Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='getAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// Example: a subclass overrides Action and its code reads base.Action. GetType()
				// then differs from ThresholdType, so the non-virtual call runs Java's own
				// getAction. A virtual call would come back through n_GetAction into the override
				// and recurse. In that branch the method ID is looked up on every call, not
				// cached. TransferLocalRef lets GetString free the returned reference after
				// copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getParams;
#pragma warning restore 0169

		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the C# list back to a Java list as a local reference, which becomes the
			// result of Java's getParams call.
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.ToLocalJniHandle (__this.Params);
		}

		static IntPtr id_getParams;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping> Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='getParams' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParams", "()Ljava/util/ArrayList;", "GetGetParamsHandler")]
			get {
				if (id_getParams == IntPtr.Zero)
					id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Ljava/util/ArrayList;");
				// Same dispatch choice as Action; the returned ArrayList reference goes to the
				// list wrapper with TransferLocalRef, so the wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getPlugin;
#pragma warning restore 0169

		static Delegate GetGetPluginHandler ()
		{
			if (cb_getPlugin == null)
				cb_getPlugin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlugin);
			return cb_getPlugin;
		}

		static IntPtr n_GetPlugin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns to Java a local reference to the Java object behind the plugin's C# peer.
			return JNIEnv.ToLocalJniHandle (__this.Plugin);
		}

		static IntPtr id_getPlugin;
		public virtual unsafe global::Com.Adobe.Primetime.Core.Plugin.IPlugin Plugin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='getPlugin' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlugin", "()Lcom/adobe/primetime/core/plugin/IPlugin;", "GetGetPluginHandler")]
			get {
				if (id_getPlugin == IntPtr.Zero)
					id_getPlugin = JNIEnv.GetMethodID (class_ref, "getPlugin", "()Lcom/adobe/primetime/core/plugin/IPlugin;");
				// GetObject maps the returned Java object to its C# peer and takes over the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.IPlugin> (JNIEnv.CallObjectMethod  (Handle, id_getPlugin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.IPlugin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlugin", "()Lcom/adobe/primetime/core/plugin/IPlugin;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getTrigger;
#pragma warning restore 0169

		static Delegate GetGetTriggerHandler ()
		{
			if (cb_getTrigger == null)
				cb_getTrigger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrigger);
			return cb_getTrigger;
		}

		static IntPtr n_GetTrigger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns to Java a local reference to the Java object behind the trigger's C# peer.
			return JNIEnv.ToLocalJniHandle (__this.Trigger);
		}

		static IntPtr id_getTrigger;
		public virtual unsafe global::Com.Adobe.Primetime.Core.Trigger Trigger {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='getTrigger' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrigger", "()Lcom/adobe/primetime/core/Trigger;", "GetGetTriggerHandler")]
			get {
				if (id_getTrigger == IntPtr.Zero)
					id_getTrigger = JNIEnv.GetMethodID (class_ref, "getTrigger", "()Lcom/adobe/primetime/core/Trigger;");
				// Dispatch follows the same rule as Action: virtual for an exact Behaviour,
				// non-virtual on ThresholdClass for a C# subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Trigger> (JNIEnv.CallObjectMethod  (Handle, id_getTrigger), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Trigger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrigger", "()Lcom/adobe/primetime/core/Trigger;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_;
#pragma warning restore 0169

		static Delegate GetAddParam_Lcom_adobe_primetime_core_plugin_ParamMapping_Handler ()
		{
			if (cb_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_ == null)
				cb_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddParam_Lcom_adobe_primetime_core_plugin_ParamMapping_);
			return cb_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_;
		}

		/// <summary>
		/// Java-to-C# path for addParam: both the receiver and the argument are wrapped without
		/// taking their references, then the virtual AddParam lets a C# override handle the call.
		/// </summary>
		static void n_AddParam_Lcom_adobe_primetime_core_plugin_ParamMapping_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Primetime.Core.Plugin.ParamMapping p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddParam (p0);
		}

		static IntPtr id_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='addParam' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.core.plugin.ParamMapping']]"
		[global::Android.Runtime.Register ("addParam", "(Lcom/adobe/primetime/core/plugin/ParamMapping;)V", "GetAddParam_Lcom_adobe_primetime_core_plugin_ParamMapping_Handler")]
		public virtual unsafe void AddParam (global::Com.Adobe.Primetime.Core.Plugin.ParamMapping p0)
		{
			if (id_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_ == IntPtr.Zero)
				id_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_ = JNIEnv.GetMethodID (class_ref, "addParam", "(Lcom/adobe/primetime/core/plugin/ParamMapping;)V");
			// The mapping goes in by its own Java handle, so unlike the string and list members
			// there is no temporary reference to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A C# subclass takes the non-virtual branch so that base.AddParam reaches Java's
			// addParam instead of re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addParam_Lcom_adobe_primetime_core_plugin_ParamMapping_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addParam", "(Lcom/adobe/primetime/core/plugin/ParamMapping;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_mergeParams_Ljava_util_ArrayList_;
#pragma warning restore 0169

		static Delegate GetMergeParams_Ljava_util_ArrayList_Handler ()
		{
			if (cb_mergeParams_Ljava_util_ArrayList_ == null)
				cb_mergeParams_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MergeParams_Ljava_util_ArrayList_);
			return cb_mergeParams_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// The incoming Java list is wrapped with DoNotTransfer, so its reference stays with the
		/// JNI caller.
		/// </summary>
		static void n_MergeParams_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping> p0 = global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MergeParams (p0);
		}

		static IntPtr id_mergeParams_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='mergeParams' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.adobe.primetime.core.plugin.ParamMapping&gt;']]"
		[global::Android.Runtime.Register ("mergeParams", "(Ljava/util/ArrayList;)V", "GetMergeParams_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void MergeParams (global::System.Collections.Generic.IList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping> p0)
		{
			if (id_mergeParams_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_mergeParams_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "mergeParams", "(Ljava/util/ArrayList;)V");
			// Only this list reference is temporary; the finally block deletes it even if the Java
			// call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.ParamMapping>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mergeParams_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mergeParams", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_removeParam_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetRemoveParam_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeParam_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveParam_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeParam_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java string is copied into a C# string without taking its reference, then both are
		/// passed in order to the virtual RemoveParam.
		/// </summary>
		static void n_RemoveParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Adobe.Primetime.Core.Plugin.Behaviour __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.Behaviour> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveParam (p0, p1);
		}

		static IntPtr id_removeParam_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='Behaviour']/method[@name='removeParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeParam", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveParam_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveParam (string p0, string p1)
		{
			if (id_removeParam_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeParam_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeParam", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become temporary local references in the p0, p1 order of the (String,
			// String) signature and are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the other members: the cached ID serves an exact
				// Behaviour, and a subclass looks up the ID on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeParam_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeParam", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
