// Stand-in for Xamarin.Android's Java.Lang.Object: the managed peer of a java.lang.Object in the
// stand-in VM. A peer registers itself with the VM when it gets a handle, so GetObject finds it again.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable {
		/// <summary>
		/// Equals and GetHashCode are not overridden in this stub, so peers compare by managed
		/// reference, unlike Xamarin.Android's Object, which routes them to Java's equals and
		/// hashCode.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes its own global reference to <paramref name="value"/> and becomes its peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			JniVM.Detach (this, ref handle);
			handle = JniVM.Attach (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return (T) JniVM.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			JniVM.Detach (this, ref handle);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		static IntPtr id_getClass;
		public Java.Lang.Class Class {
			[Register ("getClass", "()Ljava/lang/Class;", "")]
			get {
				if (id_getClass == IntPtr.Zero)
					id_getClass = JNIEnv.GetMethodID (_members.JniPeerType.PeerReference.Handle, "getClass", "()Ljava/lang/Class;");
				return GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getClass), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_toString;
		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (_members.JniPeerType.PeerReference.Handle, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
