// Stand-in for Java.Interop's JniPeerMembers (with JniType and the instance/static method and field
// accessors it hands out): how newer generated bindings reach their Java class. Members are named
// "name.signature", e.g. "getMaxChannelCount.()I"; calls go through JNIEnv, so the VM logs them.
using System;
using Android.Runtime;

namespace Java.Interop {

	public class JniPeerMembers {

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>The method or field id of a "name.signature" member of the peer type.</summary>
		internal IntPtr MemberId (string encodedMember, bool isStatic)
		{
			int dot = encodedMember.IndexOf ('.');
			if (dot < 0)
				throw new ArgumentException ($"'{encodedMember}' is not of the form \"name.signature\".", nameof (encodedMember));
			return JniVM.GetMemberId (JniPeerType.PeerReference.Handle, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1), isStatic);
		}
	}

	public sealed class JniType {
		IntPtr classHandle;

		/// <summary>
		/// Unlike Java.Interop, whose JniType constructor looks the class up at once and throws if
		/// it is not found, this one only stores the name, so the class is first looked up when
		/// PeerReference is read.
		/// </summary>
		internal JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public JniObjectReference PeerReference {
			get { return new JniObjectReference (JNIEnv.FindClass (Name, ref classHandle)); }
		}
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			if (declaringType == members.ManagedPeerType)
				return new JniObjectReference (JNIEnv.StartCreateInstance (members.JniPeerType.PeerReference.Handle, members.MemberId ("<init>." + constructorSignature, false), (JValue*) parameters));
			return new JniObjectReference (JNIEnv.StartCreateInstance (declaringType, constructorSignature, (JValue*) parameters));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
			JNIEnv.FinishCreateInstance (self.Handle, constructorSignature, (JValue*) parameters);
		}

		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallIntMethod (self.Handle, members.MemberId (encodedMember, false), (JValue*) parameters);
		}

		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, members.MemberId (encodedMember, false), (JValue*) parameters));
		}

		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoidMethod (self.Handle, members.MemberId (encodedMember, false), (JValue*) parameters);
		}
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
		{
			return JNIEnv.CallStaticIntMethod (members.JniPeerType.PeerReference.Handle, members.MemberId (encodedMember, true), (JValue*) parameters);
		}
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (JNIEnv.GetStaticObjectField (members.JniPeerType.PeerReference.Handle, members.MemberId (encodedMember, true)));
		}
	}
}
