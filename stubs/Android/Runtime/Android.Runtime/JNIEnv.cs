// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: the JNI functions generated bindings call,
// answered by the stand-in VM (JniVM). References are handles into the VM's reference table; a
// method call is logged (JniVM.Calls) and has no Java body unless JniVM gives it one.
using System;

namespace Android.Runtime {

	/// <summary>
	/// Each entry point resolves its handles through JniVM and passes the work on to it. Any object
	/// result comes back as a new reference in the same table.
	/// </summary>
	public static class JNIEnv {

		// Classes, members, references

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			var handle = JniVM.NewReference (JniVM.FindClass (className));
			cachedJniClassHandle = handle;
			return handle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JniVM.GetMemberId (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => JniVM.GetMemberId (jclass, name, sig, true);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => JniVM.GetMemberId (jclass, name, sig, false);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JniVM.GetMemberId (jclass, name, sig, true);

		/// <summary>
		/// Local and global references share one table here, so DeleteLocalRef and DeleteGlobalRef
		/// each remove either kind, and a local reference stays valid until it is deleted. In real
		/// JNI a local reference belongs to the current native frame and is freed when that frame
		/// returns.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => JniVM.NewReference (JniVM.Resolve (jobject));
		public static IntPtr NewLocalRef (IntPtr jobject) => JniVM.NewReference (JniVM.Resolve (jobject));
		public static void DeleteGlobalRef (IntPtr jobject) => JniVM.DeleteReference (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => JniVM.DeleteReference (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JniVM.NewReference (JniVM.Resolve (jobject).Class);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var value = JniVM.Resolve (obj);
			return value == null || value.Class.IsAssignableTo (JniVM.ResolveClass (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JniVM.Resolve (jobject).Class.Name.Replace ('/', '.');
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// Strings and arrays

		public static IntPtr NewString (string text) => JniVM.NewReference (JniVM.NewStringObject (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var o = JniVM.Resolve (value);
			if (o == null)
				return null;
			if (o.Text == null)
				throw new InvalidCastException ($"'{o.Class.Name}' is not a java.lang.String.");
			JniVM.Release (value, transfer);
			return o.Text;
		}

		public static IntPtr NewArray (string[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var o = JniVM.NewObject ("[Ljava/lang/String;");
			o.Elements = new object [array.Length];
			var handle = JniVM.NewReference (o);
			CopyArray (array, handle);
			return handle;
		}

		public static void CopyArray (string[] src, IntPtr dest)
		{
			var o = JniVM.Resolve (dest);
			lock (JniVM.Sync)
				for (int i = 0; i < src.Length && i < o.Elements.Length; i++)
					o.Elements [i] = JniVM.NewStringObject (src [i]);
		}

		public static void CopyArray (IntPtr src, string[] dest)
		{
			var o = JniVM.Resolve (src);
			lock (JniVM.Sync)
				for (int i = 0; i < dest.Length && i < o.Elements.Length; i++)
					dest [i] = (string) JniVM.FromVm (o.Elements [i], typeof (string));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var o = JniVM.Resolve (array_ptr);
			if (o == null)
				return null;
			object[] elements;
			lock (JniVM.Sync)
				elements = (object[]) o.Elements.Clone ();
			var result = Array.CreateInstance (element_type, elements.Length);
			for (int i = 0; i < elements.Length; i++)
				result.SetValue (JniVM.FromVm (elements [i], element_type), i);
			JniVM.Release (array_ptr, transfer);
			return result;
		}

		// Fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JniVM.NewReference ((JniVmObject) JniVM.GetField (jobject, jfieldID));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) (JniVM.GetField (jobject, jfieldID) ?? false);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JniVM.NewReference ((JniVmObject) JniVM.GetField (jclass, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => JniVM.SetField (jobject, jfieldID, JniVM.Resolve (val));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => JniVM.SetField (jobject, jfieldID, val);

		// Construction: StartCreateInstance makes the object, FinishCreateInstance runs (and logs) its constructor.

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters) => JniVM.NewReference (JniVM.NewObject (jniClassName));
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature, JValue* constructorParameters) => JniVM.NewReference (JniVM.NewObject (jniClassName));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => JniVM.NewReference (new JniVmObject (JniVM.ClassOf (type)));
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JniVM.NewReference (new JniVmObject (JniVM.ClassOf (type)));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JniVM.NewReference (new JniVmObject (JniVM.ResolveClass (jclass)));
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JniVM.NewReference (new JniVmObject (JniVM.ResolveClass (jclass)));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			JniVM.Invoke (JniCallKind.Constructor, instance, IntPtr.Zero, ConstructorOf (instance, jniCtorSignature), constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var id = ConstructorOf (instance, jniCtorSignature);
			JniVM.Invoke (JniCallKind.Constructor, instance, IntPtr.Zero, id, JniVM.ToArray (id, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JniVM.Invoke (JniCallKind.Constructor, instance, jclass, constructorId, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			JniVM.Invoke (JniCallKind.Constructor, instance, jclass, constructorId, JniVM.ToArray (constructorId, constructorParameters));
		}

		static IntPtr ConstructorOf (IntPtr instance, string signature)
		{
			var cls = GetObjectClass (instance);
			try {
				return GetMethodID (cls, "<init>", signature);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		// Calls
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms));

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)));

		/// <summary>
		/// When JniVM has no body for the method, Invoke gives null, and this reads it as false.
		/// The other typed calls read it as zero and the object calls as a zero handle. The real
		/// JNIEnv runs the Java method and returns its result.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms) ?? false);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)) ?? false);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms) ?? 0);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0);

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms) ?? 0L);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0L);

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (float) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms) ?? 0f);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0f);

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (double) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, parms) ?? 0d);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (double) (JniVM.Invoke (JniCallKind.Virtual, jobject, IntPtr.Zero, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0d);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, parms);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, JniVM.ToArray (jmethod, parms));

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, parms));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, JniVM.ToArray (jmethod, parms)));

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, parms) ?? false);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, JniVM.ToArray (jmethod, parms)) ?? false);

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (long) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, parms) ?? 0L);
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0L);

		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (double) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, parms) ?? 0d);
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (double) (JniVM.Invoke (JniCallKind.Nonvirtual, jobject, jclass, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0d);

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) (JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, parms) ?? 0);
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) (JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, JniVM.ToArray (jmethod, parms)) ?? 0);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JniVM.NewReference ((JniVmObject) JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, JniVM.ToArray (jmethod, parms)));

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) (JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, parms) ?? false);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) (JniVM.Invoke (JniCallKind.Static, IntPtr.Zero, jclass, jmethod, JniVM.ToArray (jmethod, parms)) ?? false);

	}
}
