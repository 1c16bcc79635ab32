// Stand-in for Xamarin.Android's Android.Runtime.Extensions: JavaCast, which views a Java object as
// another bound type (an interface is reached through its invoker).
using System;

namespace Android.Runtime {

	public static class Extensions {

		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			var target = JniVM.ClassOf (typeof (TResult));
			var value = JniVM.Resolve (instance.Handle);
			if (target != null && value != null && !value.Class.IsAssignableTo (target))
				throw new InvalidCastException ($"Unable to convert instance of type '{value.Class.Name.Replace ('/', '.')}' to type '{target.Name.Replace ('/', '.')}'.");
			return Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
