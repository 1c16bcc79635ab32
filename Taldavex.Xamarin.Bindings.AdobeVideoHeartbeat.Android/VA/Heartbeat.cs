/*
 * Binds a Java class with one constructor and two overridable methods, Configure and Destroy, and
 * supports calls in both directions. Managed callers reach Java through cached method IDs; when
 * Java calls a method that a managed subclass overrides, the registered handler supplies a
 * delegate to a static n_ method, which looks up the managed object and calls its virtual method.
 * Calls from managed code use a virtual JNI call when the object is exactly Heartbeat and a
 * nonvirtual call on the Java base otherwise, so a managed override that calls the base does not
 * loop back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Heartbeat']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/Heartbeat", DoNotGenerateAcw=true)]
	public class Heartbeat : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/Heartbeat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Heartbeat); }
		}

		protected Heartbeat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only when the object is exactly Heartbeat.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_HeartbeatDelegate_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Heartbeat']/constructor[@name='Heartbeat' and count(parameter)=2 and parameter[1][@type='com.adobe.primetime.va.HeartbeatDelegate'] and parameter[2][@type='java.util.List&lt;com.adobe.primetime.core.plugin.IPlugin&gt;']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/HeartbeatDelegate;Ljava/util/List;)V", "")]
		public unsafe Heartbeat (global::Com.Adobe.Primetime.VA.HeartbeatDelegate p0, global::System.Collections.Generic.IList<global::Com.Adobe.Primetime.Core.Plugin.IPlugin> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object was already bound to a Java instance before this
			// constructor ran.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed plugin list to a Java list local reference; the finally block
			// frees it whether construction succeeds or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Adobe.Primetime.Core.Plugin.IPlugin>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs its own Java counterpart class, so creation goes
				// through the runtime type and the constructor signature rather than through the
				// cached ID for Heartbeat.
				if (GetType () != typeof (Heartbeat)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/HeartbeatDelegate;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/HeartbeatDelegate;Ljava/util/List;)V", __args);
					return;
				}

				// For the exact type, the constructor ID is looked up once under the JNI name
				// <init> and reused.
				if (id_ctor_Lcom_adobe_primetime_va_HeartbeatDelegate_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Lcom_adobe_primetime_va_HeartbeatDelegate_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/HeartbeatDelegate;Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_HeartbeatDelegate_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Both creation steps take the same arguments and must run in this order, with
				// SetHandle between them.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_HeartbeatDelegate_Ljava_util_List_, __args);
			} finally {
				// Only the list reference is freed here; the handle passed to SetHandle belongs to
				// this object.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate created on first request, so every later request returns the same
		/// instance.
		/// </summary>
		static Delegate cb_configure_Lcom_adobe_primetime_va_HeartbeatConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Configure; the runtime calls it when binding a
		/// managed subclass's override to the Java method.
		/// </summary>
		static Delegate GetConfigure_Lcom_adobe_primetime_va_HeartbeatConfig_Handler ()
		{
			if (cb_configure_Lcom_adobe_primetime_va_HeartbeatConfig_ == null)
				cb_configure_Lcom_adobe_primetime_va_HeartbeatConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Configure_Lcom_adobe_primetime_va_HeartbeatConfig_);
			return cb_configure_Lcom_adobe_primetime_va_HeartbeatConfig_;
		}

		/// <summary>
		/// Entry point for Java calls: converts the JNI handles for the target and argument to
		/// managed objects without taking ownership, then dispatches virtually so a managed
		/// override runs.
		/// </summary>
		static void n_Configure_Lcom_adobe_primetime_va_HeartbeatConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Heartbeat __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Heartbeat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Primetime.VA.HeartbeatConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.HeartbeatConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Configure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the exact Heartbeat case; the subclass branch below looks its ID up on
		/// every call instead.
		/// </summary>
		static IntPtr id_configure_Lcom_adobe_primetime_va_HeartbeatConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Heartbeat']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.HeartbeatConfig']]"
		[Register ("configure", "(Lcom/adobe/primetime/va/HeartbeatConfig;)V", "GetConfigure_Lcom_adobe_primetime_va_HeartbeatConfig_Handler")]
		public virtual unsafe void Configure (global::Com.Adobe.Primetime.VA.HeartbeatConfig p0)
		{
			if (id_configure_Lcom_adobe_primetime_va_HeartbeatConfig_ == IntPtr.Zero)
				id_configure_Lcom_adobe_primetime_va_HeartbeatConfig_ = JNIEnv.GetMethodID (class_ref, "configure", "(Lcom/adobe/primetime/va/HeartbeatConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// ThresholdType is Heartbeat, so this tests whether the object is not a managed
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_configure_Lcom_adobe_primetime_va_HeartbeatConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Lcom/adobe/primetime/va/HeartbeatConfig;)V"), __args);
		}

		/// <summary>
		/// Same lazy delegate pattern as Configure, for the no-argument destroy method.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Receives only the environment and target handle, since destroy takes no arguments.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Heartbeat __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Heartbeat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Heartbeat']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// With no arguments, neither branch passes a JValue array.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}
	}
}
