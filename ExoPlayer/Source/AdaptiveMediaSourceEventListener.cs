/*
 * Bridges the Java listener interface for adaptive media source load events and .NET in both
 * directions. The invoker class wraps a Java object that implements the interface. It checks the
 * object's type on construction, holds a global reference to its class, and turns native callback
 * entries into calls on the managed interface methods. The implementor class is a Java-visible
 * object whose interface methods raise .NET handler fields, passing the stored sender and a new
 * EventArgs object. Six EventArgs classes carry each callback's arguments unchanged and expose
 * them through read-only properties numbered by argument position.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='AdaptiveMediaSourceEventListener']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", DoNotGenerateAcw = true)]
    internal partial class IAdaptiveMediaSourceEventListenerInvoker : Java.Lang.Object, IAdaptiveMediaSourceEventListener
    {

        /// <summary>
        /// Resolves the JNI class handle of the Java interface type from the shared peer-member
        /// table on each access; Validate uses it as the reference class for its instance check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object, set once in the
        /// constructor and released in Dispose; ThresholdClass hands it back, so it must stay valid
        /// for as long as the wrapper is in use.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed interface view of a Java handle through the runtime's object lookup,
        /// with transfer deciding whether the caller's reference is taken over or left with the
        /// caller.
        /// </summary>
        public static IAdaptiveMediaSourceEventListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAdaptiveMediaSourceEventListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so an incompatible handle is rejected
        /// before the base object ever wraps it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // A handle whose Java object is not an instance of the interface class raises
            // InvalidCastException naming the actual Java class; a compatible handle passes
            // through unchanged.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.source.AdaptiveMediaSourceEventListener"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference first, then lets the base class dispose the object
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This zero check, together with the reset below, makes a second Dispose call skip
            // DeleteGlobalRef instead of deleting the same reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps an existing Java object; Validate checks the handle first, then the body pins the
        /// object's class for threshold lookups.
        /// </summary>
        public IAdaptiveMediaSourceEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate(handle), transfer)
        {
            // Handle is read here rather than the raw argument; by this point the base constructor
            // has already stored it according to transfer.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            // Promotes the local class reference to a global one so it stays valid after the
            // current native frame ends; class_ref owns this reference until Dispose.
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            // The local reference is no longer needed once the global copy exists, and deleting it
            // keeps the local reference table from filling.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Peer-member table keyed by the Java interface's JNI name and this invoker type;
        /// java_class_ref, JniPeerMembers and ThresholdType all read from it, so every instance
        /// shares it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", typeof (IAdaptiveMediaSourceEventListenerInvoker));

        /// <summary>
        /// Cached native-callable delegate for the format-changed callback; as a static field it
        /// serves every instance and stays reachable for the life of the process.
        /// </summary>
        static Delegate cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;
        IntPtr id_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;

        /// <summary>
        /// Builds the delegate lazily on the first request and hands back the cached instance on
        /// every later one.
        /// </summary>
        static Delegate GetOnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JHandler ()
        {
            // The cast fixes the delegate shape to the native parameter list: the JNI environment
            // pointer, the Java receiver handle, then the callback's own arguments with objects as
            // raw handles and numbers passed as is.
            if (cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J == null)
                cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, long>) n_OnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J);
            return cb_onDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J;
        }

        /// <summary>
        /// Native entry for the format-changed callback: it maps the receiver and each object
        /// handle to managed objects, leaves the int and long arguments as they are, and forwards
        /// all five in the same order.
        /// </summary>
        static void n_OnDownstreamFormatChanged_ILcom_google_android_exoplayer2_Format_ILjava_lang_Object_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3, long p4)
        {
            // DoNotTransfer means the lookup does not take ownership of the incoming references;
            // the native caller keeps them.
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
            // The call goes through the interface, so the managed object found for the receiver
            // handle runs its own OnDownstreamFormatChanged, such as the implementor's
            // event-raising version.
            __this.OnDownstreamFormatChanged (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Same caching scheme as the format-changed delegate, here for the load-canceled callback
        /// with eleven forwarded arguments.
        /// </summary>
        static Delegate cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;

        static Delegate GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler ()
        {
            // The Action type lists thirteen parameters: the two native pointers plus the eleven
            // callback arguments, of which the data spec, format and selection object arrive as
            // handles.
            if (cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == null)
                cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long>) n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ);
            return cb_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        }

        /// <summary>
        /// Unpacks the load-canceled callback: three object handles become a data spec, a format
        /// and a plain Java object, while the ints p1, p2 and p4 and the five longs p6 to p10 pass
        /// straight through.
        /// </summary>
        static void n_OnLoadCanceled_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, IntPtr native_p5, long p6, long p7, long p8, long p9, long p10)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p5 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
            // Argument order is kept one to one, so p0 here becomes the first constructor argument
            // of LoadCanceledEventArgs when the implementor handles the call.
            __this.OnLoadCanceled (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        /// <summary>
        /// Delegate cache for the load-completed callback; its native parameter list is identical
        /// to load-canceled, so only the target method differs.
        /// </summary>
        static Delegate cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;

        static Delegate GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJHandler ()
        {
            if (cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ == null)
                cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long>) n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ);
            return cb_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ;
        }

        /// <summary>
        /// Mirrors the load-canceled entry and ends in a call to OnLoadCompleted with the same
        /// eleven arguments.
        /// </summary>
        static void n_OnLoadCompleted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, IntPtr native_p5, long p6, long p7, long p8, long p9, long p10)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p5 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadCompleted (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        /// <summary>
        /// Delegate cache for the load-error callback, whose argument list adds an exception handle
        /// and a bool to the load-canceled list.
        /// </summary>
        static Delegate cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;
        IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;

        static Delegate GetOnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_ZHandler ()
        {
            // Fifteen parameter types: two native pointers, the eleven shared load arguments, then
            // the exception handle and the bool.
            if (cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z == null)
                cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long, long, long, IntPtr, bool>) n_OnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z);
            return cb_onLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z;
        }

        /// <summary>
        /// The bool p12 arrives already as a managed bool, so the exception handle is the only
        /// extra lookup compared with the other load callbacks.
        /// </summary>
        static void n_OnLoadError_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJJJLjava_io_IOException_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, IntPtr native_p5, long p6, long p7, long p8, long p9, long p10, IntPtr native_p11, bool p12)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p5 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
            // The exception handle is wrapped as Java.IO.IOException; with DoNotTransfer the
            // native side keeps its own reference.
            var p11 = global::Java.Lang.Object.GetObject<Java.IO.IOException> (native_p11, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadError (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
        }

        static Delegate cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;
        IntPtr id_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;

        static Delegate GetOnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJHandler ()
        {
            // Eleven parameter types: two native pointers and nine callback arguments, with only
            // three trailing longs.
            if (cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ == null)
                cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, long, long, long>) n_OnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ);
            return cb_onLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ;
        }

        /// <summary>
        /// Load-started entry: it does the same three object lookups as the other load callbacks
        /// and forwards nine arguments in all.
        /// </summary>
        static void n_OnLoadStarted_Lcom_google_android_exoplayer2_upstream_DataSpec_IILcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, IntPtr native_p5, long p6, long p7, long p8)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Upstream.DataSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p5 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadStarted (p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// Delegate cache for the upstream-discarded callback, which has no object arguments
        /// besides the receiver.
        /// </summary>
        static Delegate cb_onUpstreamDiscarded_IJJ;
        IntPtr id_onUpstreamDiscarded_IJJ;

        static Delegate GetOnUpstreamDiscarded_IJJHandler ()
        {
            if (cb_onUpstreamDiscarded_IJJ == null)
                cb_onUpstreamDiscarded_IJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, long>) n_OnUpstreamDiscarded_IJJ);
            return cb_onUpstreamDiscarded_IJJ;
        }

        /// <summary>
        /// Only the receiver needs a managed lookup here; the int and the two longs are forwarded
        /// unchanged.
        /// </summary>
        static void n_OnUpstreamDiscarded_IJJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnUpstreamDiscarded (p0, p1, p2);
        }

        /// <summary>
        /// Returns the static table, so every instance reports the same Java interface members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the global class reference taken in the constructor; after Dispose it is
        /// IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed type registered with the peer-member table, which is this invoker
        /// type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnDownstreamFormatChanged" />.</summary>
    public class DownstreamFormatChangedEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Copies the five callback arguments into fields without checking them; a null format or
        /// selection object is stored as null.
        /// </summary>
        public DownstreamFormatChangedEventArgs (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4)
        {
            dataType = p0;
            trackFormat = p1;
            trackSelectionReason = p2;
            trackSelectionData = p3;
            mediaTimeMs = p4;
        }

        int dataType;
        /// <summary>
        /// Properties are numbered by constructor argument position, so P0 returns the first
        /// argument, stored in dataType.
        /// </summary>
        public int P0 {
            get { return dataType; }
        }

        global::Com.Google.Android.Exoplayer2.Format trackFormat;
        public global::Com.Google.Android.Exoplayer2.Format P1 {
            get { return trackFormat; }
        }

        int trackSelectionReason;
        public int P2 {
            get { return trackSelectionReason; }
        }

        global::Java.Lang.Object trackSelectionData;
        public global::Java.Lang.Object P3 {
            get { return trackSelectionData; }
        }

        long mediaTimeMs;
        public long P4 {
            get { return mediaTimeMs; }
        }
    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnLoadCanceled" />.</summary>
    public class LoadCanceledEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Stores the eleven load-canceled arguments in order; nothing is validated, and the object
        /// fields hold the same references the caller passed.
        /// </summary>
        public LoadCanceledEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
        {
            dataSpec = p0;
            dataType = p1;
            trackType = p2;
            trackFormat = p3;
            trackSelectionReason = p4;
            trackSelectionData = p5;
            mediaStartTimeMs = p6;
            mediaEndTimeMs = p7;
            elapsedRealtimeMs = p8;
            loadDurationMs = p9;
            bytesLoaded = p10;
        }

        /// <summary>
        /// Each field below is written only by the constructor and read only by its P property, so
        /// an instance does not change after construction.
        /// </summary>
        global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec;
        public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
            get { return dataSpec; }
        }

        int dataType;
        public int P1 {
            get { return dataType; }
        }

        int trackType;
        public int P2 {
            get { return trackType; }
        }

        global::Com.Google.Android.Exoplayer2.Format trackFormat;
        public global::Com.Google.Android.Exoplayer2.Format P3 {
            get { return trackFormat; }
        }

        int trackSelectionReason;
        public int P4 {
            get { return trackSelectionReason; }
        }

        global::Java.Lang.Object trackSelectionData;
        public global::Java.Lang.Object P5 {
            get { return trackSelectionData; }
        }

        /// <summary>
        /// P6 and P7 return the two longs stored as mediaStartTimeMs and mediaEndTimeMs; no
        /// ordering between them is checked.
        /// </summary>
        long mediaStartTimeMs;
        public long P6 {
            get { return mediaStartTimeMs; }
        }

        long mediaEndTimeMs;
        public long P7 {
            get { return mediaEndTimeMs; }
        }

        long elapsedRealtimeMs;
        public long P8 {
            get { return elapsedRealtimeMs; }
        }

        long loadDurationMs;
        public long P9 {
            get { return loadDurationMs; }
        }

        long bytesLoaded;
        public long P10 {
            get { return bytesLoaded; }
        }
    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnLoadCompleted" />.</summary>
    public class LoadCompletedEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Same eleven-argument layout as LoadCanceledEventArgs, with P0 to P10 mapping to the
        /// arguments in the same positions.
        /// </summary>
        public LoadCompletedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
        {
            dataSpec = p0;
            dataType = p1;
            trackType = p2;
            trackFormat = p3;
            trackSelectionReason = p4;
            trackSelectionData = p5;
            mediaStartTimeMs = p6;
            mediaEndTimeMs = p7;
            elapsedRealtimeMs = p8;
            loadDurationMs = p9;
            bytesLoaded = p10;
        }

        global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec;
        public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
            get { return dataSpec; }
        }

        int dataType;
        public int P1 {
            get { return dataType; }
        }

        int trackType;
        public int P2 {
            get { return trackType; }
        }

        global::Com.Google.Android.Exoplayer2.Format trackFormat;
        public global::Com.Google.Android.Exoplayer2.Format P3 {
            get { return trackFormat; }
        }

        int trackSelectionReason;
        public int P4 {
            get { return trackSelectionReason; }
        }

        global::Java.Lang.Object trackSelectionData;
        public global::Java.Lang.Object P5 {
            get { return trackSelectionData; }
        }

        long mediaStartTimeMs;
        public long P6 {
            get { return mediaStartTimeMs; }
        }

        long mediaEndTimeMs;
        public long P7 {
            get { return mediaEndTimeMs; }
        }

        long elapsedRealtimeMs;
        public long P8 {
            get { return elapsedRealtimeMs; }
        }

        long loadDurationMs;
        public long P9 {
            get { return loadDurationMs; }
        }

        long bytesLoaded;
        public long P10 {
            get { return bytesLoaded; }
        }
    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnLoadError" />.</summary>
    public class LoadErrorEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Extends the eleven load arguments with an exception in position 11 and a bool in
        /// position 12, read back through P11 and P12.
        /// </summary>
        public LoadErrorEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12)
        {
            dataSpec = p0;
            dataType = p1;
            trackType = p2;
            trackFormat = p3;
            trackSelectionReason = p4;
            trackSelectionData = p5;
            mediaStartTimeMs = p6;
            mediaEndTimeMs = p7;
            elapsedRealtimeMs = p8;
            loadDurationMs = p9;
            bytesLoaded = p10;
            error = p11;
            wasCanceled = p12;
        }

        global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec;
        public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
            get { return dataSpec; }
        }

        int dataType;
        public int P1 {
            get { return dataType; }
        }

        int trackType;
        public int P2 {
            get { return trackType; }
        }

        global::Com.Google.Android.Exoplayer2.Format trackFormat;
        public global::Com.Google.Android.Exoplayer2.Format P3 {
            get { return trackFormat; }
        }

        int trackSelectionReason;
        public int P4 {
            get { return trackSelectionReason; }
        }

        global::Java.Lang.Object trackSelectionData;
        public global::Java.Lang.Object P5 {
            get { return trackSelectionData; }
        }

        long mediaStartTimeMs;
        public long P6 {
            get { return mediaStartTimeMs; }
        }

        long mediaEndTimeMs;
        public long P7 {
            get { return mediaEndTimeMs; }
        }

        long elapsedRealtimeMs;
        public long P8 {
            get { return elapsedRealtimeMs; }
        }

        long loadDurationMs;
        public long P9 {
            get { return loadDurationMs; }
        }

        long bytesLoaded;
        public long P10 {
            get { return bytesLoaded; }
        }

        /// <summary>
        /// P11 returns the exception argument as given, with no null check on the way in.
        /// </summary>
        global::Java.IO.IOException error;
        public global::Java.IO.IOException P11 {
            get { return error; }
        }

        bool wasCanceled;
        public bool P12 {
            get { return wasCanceled; }
        }
    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnLoadStarted" />.</summary>
    public class LoadStartedEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// P0 to P8 hold the same fields as in the other load classes, position for position, but
        /// this class has no P9 or P10.
        /// </summary>
        public LoadStartedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8)
        {
            dataSpec = p0;
            dataType = p1;
            trackType = p2;
            trackFormat = p3;
            trackSelectionReason = p4;
            trackSelectionData = p5;
            mediaStartTimeMs = p6;
            mediaEndTimeMs = p7;
            elapsedRealtimeMs = p8;
        }

        global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec;
        public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
            get { return dataSpec; }
        }

        int dataType;
        public int P1 {
            get { return dataType; }
        }

        int trackType;
        public int P2 {
            get { return trackType; }
        }

        global::Com.Google.Android.Exoplayer2.Format trackFormat;
        public global::Com.Google.Android.Exoplayer2.Format P3 {
            get { return trackFormat; }
        }

        int trackSelectionReason;
        public int P4 {
            get { return trackSelectionReason; }
        }

        global::Java.Lang.Object trackSelectionData;
        public global::Java.Lang.Object P5 {
            get { return trackSelectionData; }
        }

        long mediaStartTimeMs;
        public long P6 {
            get { return mediaStartTimeMs; }
        }

        long mediaEndTimeMs;
        public long P7 {
            get { return mediaEndTimeMs; }
        }

        long elapsedRealtimeMs;
        public long P8 {
            get { return elapsedRealtimeMs; }
        }
    }

    /// <summary>Event arguments for <see cref="IAdaptiveMediaSourceEventListener.OnUpstreamDiscarded" />.</summary>
    public class UpstreamDiscardedEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Holds the three upstream-discarded arguments; P0 is the int, P1 and P2 are the two longs
        /// in order.
        /// </summary>
        public UpstreamDiscardedEventArgs (int p0, long p1, long p2)
        {
            dataType = p0;
            mediaStartTimeMs = p1;
            mediaEndTimeMs = p2;
        }

        int dataType;
        public int P0 {
            get { return dataType; }
        }

        long mediaStartTimeMs;
        public long P1 {
            get { return mediaStartTimeMs; }
        }

        long mediaEndTimeMs;
        public long P2 {
            get { return mediaEndTimeMs; }
        }
    }

    /// <summary>
    /// Java-visible object that implements the listener interface by raising one .NET handler per
    /// callback; the Register attribute gives it its own Java class name, distinct from the
    /// interface's.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListenerImplementor")]
    internal sealed class IAdaptiveMediaSourceEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListener
    {
        /// <summary>
        /// Object passed as sender to every handler; it is set once at construction.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java peer through its no-argument constructor, taking over the local
        /// reference returned by StartCreateInstance.
        /// </summary>
        public IAdaptiveMediaSourceEventListenerImplementor (object sender) : base (
    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListenerImplementor", "()V"),
    JniHandleOwnership.TransferLocalRef)
        {
            // Runs after the base constructor has stored the handle, and completes the Java-side
            // construction for this instance.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            // Any object, including null, is accepted as sender and reused unchanged for every
            // raised event.
            this.sender = sender;
        }

#pragma warning disable 0169
        /// <summary>
        /// Public delegate field rather than an event, so callers combine or clear it directly;
        /// __IsEmpty tests it against null.
        /// </summary>
        public System.EventHandler<DownstreamFormatChangedEventArgs> OnDownstreamFormatChangedHandler;
#pragma warning restore 0169
        public void OnDownstreamFormatChanged (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4)
        {
            // Copying the field to a local first means a handler cleared on another thread between
            // the check and the call cannot cause a null invocation.
            var __h = OnDownstreamFormatChangedHandler;
            // With no handler attached the callback is dropped and no event-args object is built.
            if (__h != null)
                __h (sender, new DownstreamFormatChangedEventArgs (p0, p1, p2, p3, p4));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for load-canceled callbacks; the method below wraps its eleven arguments in
        /// LoadCanceledEventArgs in the same order.
        /// </summary>
        public System.EventHandler<LoadCanceledEventArgs> OnLoadCanceledHandler;
#pragma warning restore 0169
        public void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
        {
            var __h = OnLoadCanceledHandler;
            if (__h != null)
                __h (sender, new LoadCanceledEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for load-completed callbacks, fed the same eleven arguments as the load-canceled
        /// handler.
        /// </summary>
        public System.EventHandler<LoadCompletedEventArgs> OnLoadCompletedHandler;
#pragma warning restore 0169
        public void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
        {
            var __h = OnLoadCompletedHandler;
            if (__h != null)
                __h (sender, new LoadCompletedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for load-error callbacks; its event args carry the exception and the bool as P11
        /// and P12.
        /// </summary>
        public System.EventHandler<LoadErrorEventArgs> OnLoadErrorHandler;
#pragma warning restore 0169
        public void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12)
        {
            // Same local-copy-then-check pattern as the other callbacks, so clearing the field
            // never races into a null call.
            var __h = OnLoadErrorHandler;
            if (__h != null)
                __h (sender, new LoadErrorEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for load-started callbacks, which supply nine arguments.
        /// </summary>
        public System.EventHandler<LoadStartedEventArgs> OnLoadStartedHandler;
#pragma warning restore 0169
        public void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8)
        {
            var __h = OnLoadStartedHandler;
            if (__h != null)
                __h (sender, new LoadStartedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8));
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for upstream-discarded callbacks, which supply an int and two longs.
        /// </summary>
        public System.EventHandler<UpstreamDiscardedEventArgs> OnUpstreamDiscardedHandler;
#pragma warning restore 0169
        public void OnUpstreamDiscarded (int p0, long p1, long p2)
        {
            var __h = OnUpstreamDiscardedHandler;
            if (__h != null)
                __h (sender, new UpstreamDiscardedEventArgs (p0, p1, p2));
        }

        /// <summary>
        /// Returns true only when all six handler fields are null; value must not be null, since
        /// its fields are read directly.
        /// </summary>
        internal static bool __IsEmpty (IAdaptiveMediaSourceEventListenerImplementor value)
        {
            // Example: with only OnLoadErrorHandler set, the fourth test fails and the method
            // returns false.
            return value.OnDownstreamFormatChangedHandler == null && value.OnLoadCanceledHandler == null && value.OnLoadCompletedHandler == null && value.OnLoadErrorHandler == null && value.OnLoadStartedHandler == null && value.OnUpstreamDiscardedHandler == null;
        }
    }

}
