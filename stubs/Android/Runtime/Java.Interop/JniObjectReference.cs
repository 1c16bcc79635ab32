// Stand-in for Java.Interop's JniObjectReference and JniArgumentValue: a JNI reference as a struct,
// and one JNI argument (laid out like Android.Runtime.JValue).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {

	public struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] long j;

		public JniArgumentValue (long value)
		{
			j = value;
		}
	}
}
