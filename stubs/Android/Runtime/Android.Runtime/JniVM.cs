// Stand-in for the Java VM that Xamarin.Android's JNI layer talks to. It holds classes (found by
// name), method and field ids, objects with their fields, strings, arrays and collections, the
// managed peers of objects, and a log of every method call. There is no Java code here: a call
// runs one of the few java.lang bodies below, or else returns the default value of its type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime {

	public enum JniCallKind {
		Constructor,
		Virtual,
		Nonvirtual,
		Static,
	}

	/// <summary>One method call that reached the VM.</summary>
	public sealed class JniCall {

		internal JniCall (string @class, string method, string signature, JniCallKind kind, JniVmObject instance, object[] arguments)
		{
			Class = @class;
			Method = method;
			Signature = signature;
			Kind = kind;
			Instance = instance;
			Arguments = arguments;
		}

		/// <summary>The class the method id was taken from, e.g. "com/adobe/primetime/core/plugin/BasePlugin".</summary>
		public string Class { get; }
		/// <summary>The Java method name; "&lt;init&gt;" for a constructor.</summary>
		public string Method { get; }
		public string Signature { get; }
		public JniCallKind Kind { get; }
		/// <summary>The object called; null for a static method.</summary>
		public JniVmObject Instance { get; }
		/// <summary>bool, int, long, float or double; string for a java.lang.String; JniVmObject for any other object; null.</summary>
		public IReadOnlyList<object> Arguments { get; }

		public override string ToString () => $"{Class}.{Method}{Signature}";
	}

	/// <summary>An object in the VM.</summary>
	public class JniVmObject {
		internal readonly Dictionary<string, object> fields = new Dictionary<string, object> ();
		internal readonly List<IJavaObject> peers = new List<IJavaObject> ();
		internal object[] Elements;
		internal List<object> Items;
		internal List<KeyValuePair<object, object>> Entries;

		internal JniVmObject (JniVmClass @class)
		{
			Class = @class;
		}

		public JniVmClass Class { get; internal set; }

		/// <summary>The text of a java.lang.String, null for other objects.</summary>
		public string Text { get; internal set; }

		/// <summary>The managed object wrapping this one, if any.</summary>
		public IJavaObject Peer {
			get { lock (JniVM.Sync) return peers.Count == 0 ? null : peers [0]; }
		}

		/// <summary>An instance field: a primitive, a JniVmObject, or null when never set.</summary>
		public object GetField (string name)
		{
			lock (JniVM.Sync)
				return fields.TryGetValue (name, out var value) ? value : null;
		}

		public override string ToString () => JniVM.ToJavaString (this);
	}

	/// <summary>A class in the VM; its supertypes come from the managed type bound to its name.</summary>
	public sealed class JniVmClass : JniVmObject {
		internal readonly List<JniVmClass> interfaces = new List<JniVmClass> ();
		internal Type ManagedType;

		internal JniVmClass (string name)
			: base (null)
		{
			Name = name;
		}

		/// <summary>The JNI name, e.g. "java/lang/String".</summary>
		public string Name { get; }
		public JniVmClass Super { get; internal set; }

		public bool IsAssignableTo (JniVmClass other)
		{
			if (other == this || other.Name == "java/lang/Object")
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			foreach (var i in interfaces)
				if (i.IsAssignableTo (other))
					return true;
			return false;
		}
	}

	sealed class JniMemberInfo {
		public JniVmClass Class;
		public string Name;
		public string Signature;
		public bool IsStatic;
		public string[] Parameters;
	}

	/// <summary>The VM's state and the log tests read.</summary>
	public static class JniVM {
		internal static readonly object Sync = new object ();

		static long lastId = 0x1000;
		static readonly Dictionary<IntPtr, JniVmObject> references = new Dictionary<IntPtr, JniVmObject> ();
		static readonly Dictionary<IntPtr, JniMemberInfo> members = new Dictionary<IntPtr, JniMemberInfo> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, JniVmClass> classes = new Dictionary<string, JniVmClass> ();
		static readonly Dictionary<Type, JniVmClass> managedClasses = new Dictionary<Type, JniVmClass> ();
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<JniCall> calls = new List<JniCall> ();
		static readonly Dictionary<string, Func<JniVmObject, object [], object>> bodies = new Dictionary<string, Func<JniVmObject, object [], object>> ();

		static JniVM ()
		{
			// The java.lang bodies the stand-ins rely on: boxes keep their value in the field "value".
			foreach (var box in new [] { ("Boolean", "Z", "booleanValue"), ("Integer", "I", "intValue"), ("Long", "J", "longValue"), ("Float", "F", "floatValue"), ("Double", "D", "doubleValue") }) {
				var cls = "java/lang/" + box.Item1;
				bodies [Key (cls, "<init>", "(" + box.Item2 + ")V")] = (self, args) => {
					lock (Sync)
						self.fields ["value"] = args [0];
					return null;
				};
				bodies [Key (cls, box.Item3, "()" + box.Item2)] = (self, args) => self.GetField ("value");
			}
			bodies [Key ("java/lang/Object", "toString", "()Ljava/lang/String;")] = (self, args) => NewStringObject (ToJavaString (self));
			bodies [Key ("java/lang/Object", "getClass", "()Ljava/lang/Class;")] = (self, args) => self.Class;
			bodies [Key ("java/lang/Class", "getName", "()Ljava/lang/String;")] = (self, args) => NewStringObject (((JniVmClass) self).Name.Replace ('/', '.'));
		}

		/// <summary>Every method call so far, oldest first.</summary>
		public static IReadOnlyList<JniCall> Calls {
			get { lock (Sync) return calls.ToArray (); }
		}

		/// <summary>The calls made on the Java object behind <paramref name="value"/>.</summary>
		public static IReadOnlyList<JniCall> CallsOn (IJavaObject value)
		{
			var target = ObjectOf (value);
			lock (Sync)
				return calls.Where (c => c.Instance != null && c.Instance == target).ToArray ();
		}

		public static JniVmObject ObjectOf (IJavaObject value)
		{
			return value == null ? null : Resolve (value.Handle);
		}

		/// <summary>The VM class bound to a managed type (its [Register] name, or the generated class of a managed subclass).</summary>
		public static JniVmClass ClassOf (Type type)
		{
			lock (Sync) {
				if (managedClasses.TryGetValue (type, out var cls))
					return cls;
				var name = JavaNameOf (type);
				if (name == null)
					return null;
				ScanAssemblies ();
				if (!javaTypes.ContainsKey (name))
					javaTypes [name] = type;
				cls = FindClass (name);
				managedClasses [type] = cls;
				return cls;
			}
		}

		internal static JniVmObject Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (Sync)
				if (references.TryGetValue (handle, out var value))
					return value;
			throw new ArgumentException ($"JNI reference 0x{handle.ToInt64 ():x} is not valid: it was deleted or never created.", nameof (handle));
		}

		internal static JniVmClass ResolveClass (IntPtr handle)
		{
			return Resolve (handle) as JniVmClass ?? throw new ArgumentException ($"JNI reference 0x{handle.ToInt64 ():x} is not a class.", nameof (handle));
		}

		internal static IntPtr NewReference (JniVmObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (Sync) {
				var handle = new IntPtr (++lastId);
				references [handle] = value;
				return handle;
			}
		}

		internal static void DeleteReference (IntPtr handle)
		{
			lock (Sync)
				references.Remove (handle);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteReference (handle);
		}

		internal static JniVmClass FindClass (string name)
		{
			lock (Sync) {
				if (classes.TryGetValue (name, out var cls))
					return cls;
				cls = new JniVmClass (name);
				classes [name] = cls;
				cls.Class = name == "java/lang/Class" ? cls : FindClass ("java/lang/Class");
				ScanAssemblies ();
				if (javaTypes.TryGetValue (name, out var type)) {
					cls.ManagedType = type;
					if (name != "java/lang/Object" && !type.IsInterface)
						for (var b = type.BaseType; b != null && cls.Super == null; b = b.BaseType)
							cls.Super = ClassOf (b);
					foreach (var i in type.GetInterfaces ()) {
						var ic = ClassOf (i);
						if (ic != null && ic != cls)
							cls.interfaces.Add (ic);
					}
				}
				if (cls.Super == null && name != "java/lang/Object")
					cls.Super = FindClass ("java/lang/Object");
				return cls;
			}
		}

		/// <summary>The JNI name of a managed type's Java class: its [Register] name, else one made from its managed name; null for an interface or a non-Java type without [Register].</summary>
		public static string JavaNameOf (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name;
			if (type.IsInterface || !typeof (IJavaObject).IsAssignableFrom (type))
				return null;
			// A managed subclass gets its own generated Java class, named here after the managed type.
			var ns = type.Namespace ?? "";
			var simple = type.FullName.Substring (ns.Length).TrimStart ('.').Replace ('+', '_');
			return (ns.Length == 0 ? "" : ns.ToLowerInvariant ().Replace ('.', '/') + "/") + simple;
		}

		static void ScanAssemblies ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (assembly))
					continue;
				var self = typeof (JniVM).Assembly;
				if (assembly != self && !assembly.GetReferencedAssemblies ().Any (a => a.Name == self.GetName ().Name))
					continue;
				Type [] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var type in types) {
					var register = type.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null)
						continue;
					// An invoker shares its Java name with the type it implements; the type wins.
					if (!javaTypes.TryGetValue (register.Name, out var known) || (known.Name.EndsWith ("Invoker", StringComparison.Ordinal) && !type.Name.EndsWith ("Invoker", StringComparison.Ordinal)))
						javaTypes [register.Name] = type;
				}
			}
		}

		// Peers

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			var value = Resolve (handle);
			lock (Sync)
				value.peers.Add (peer);
		}

		internal static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			lock (Sync)
				if (references.TryGetValue (handle, out var value))
					value.peers.Remove (peer);
		}

		/// <summary>Takes a global reference to <paramref name="value"/> for <paramref name="peer"/>, which becomes its peer; the new handle, or zero for none.</summary>
		internal static IntPtr Attach (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			var handle = JNIEnv.NewGlobalRef (value);
			Release (value, transfer);
			AddPeer (handle, peer);
			return handle;
		}

		/// <summary>Drops <paramref name="peer"/>'s global reference and peer registration, if it has a handle, and zeroes the handle.</summary>
		internal static void Detach (IJavaObject peer, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			RemovePeer (handle, peer);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// The managed peer of the object behind <paramref name="handle"/> that is a <paramref name="target"/>;
		/// without one, a new wrapper of the most derived bound type (an invoker for an interface or an
		/// abstract class) is activated over it.
		/// </summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = Resolve (handle);
			IJavaObject peer;
			lock (Sync)
				peer = value.peers.FirstOrDefault (p => target.IsInstanceOfType (p));
			if (peer != null) {
				Release (handle, transfer);
				return peer;
			}
			Type type = null;
			for (var c = value.Class; c != null && type == null; c = c.Super)
				if (c.ManagedType != null && target.IsAssignableFrom (c.ManagedType))
					type = c.ManagedType;
			type = type ?? target;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker")
					?? throw new NotSupportedException ($"Unable to wrap an instance of '{value.Class.Name}': '{type.FullName}' has no invoker.");
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new NotSupportedException ($"Unable to activate an instance of type '{type.FullName}': it has no (IntPtr, JniHandleOwnership) constructor.");
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw e.InnerException;
			}
		}

		// Members

		static string Key (string cls, string name, string signature) => cls + " " + name + signature;

		internal static IntPtr GetMemberId (IntPtr cls, string name, string signature, bool isStatic)
		{
			var c = ResolveClass (cls);
			var key = (isStatic ? "static " : "") + Key (c.Name, name, signature);
			lock (Sync) {
				if (memberIds.TryGetValue (key, out var id))
					return id;
				id = new IntPtr (++lastId);
				memberIds [key] = id;
				members [id] = new JniMemberInfo { Class = c, Name = name, Signature = signature, IsStatic = isStatic, Parameters = ParseParameters (signature) };
				return id;
			}
		}

		static JniMemberInfo Member (IntPtr id)
		{
			lock (Sync)
				if (members.TryGetValue (id, out var member))
					return member;
			throw new ArgumentException ($"0x{id.ToInt64 ():x} is not a method or field id.", nameof (id));
		}

		static string[] ParseParameters (string signature)
		{
			var result = new List<string> ();
			if (!signature.StartsWith ("(", StringComparison.Ordinal))
				return result.ToArray ();
			int i = 1;
			while (i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				result.Add (signature.Substring (start, i - start));
			}
			return result.ToArray ();
		}

		internal static unsafe JValue[] ToArray (IntPtr methodId, JValue* args)
		{
			var count = args == null ? 0 : Member (methodId).Parameters.Length;
			var result = new JValue [count];
			for (int i = 0; i < count; i++)
				result [i] = args [i];
			return result;
		}

		internal static object Invoke (JniCallKind kind, IntPtr self, IntPtr cls, IntPtr methodId, JValue[] args)
		{
			var method = Member (methodId);
			var instance = kind == JniCallKind.Static ? null : Resolve (self)
				?? throw new NullReferenceException ($"Attempt to invoke '{method.Name}{method.Signature}' on a null object reference.");
			var arguments = new object [method.Parameters.Length];
			for (int i = 0; i < arguments.Length; i++) {
				var a = args != null && i < args.Length ? args [i] : default (JValue);
				switch (method.Parameters [i] [0]) {
				case 'Z': arguments [i] = a.Z; break;
				case 'B': case 'C': case 'S': case 'I': arguments [i] = a.I; break;
				case 'J': arguments [i] = a.J; break;
				case 'F': arguments [i] = a.F; break;
				case 'D': arguments [i] = a.D; break;
				default:
					var o = Resolve (a.L);
					arguments [i] = o?.Text ?? (object) o;
					break;
				}
			}
			lock (Sync)
				calls.Add (new JniCall (kind == JniCallKind.Constructor ? instance.Class.Name : method.Class.Name, method.Name, method.Signature, kind, instance, arguments));

			JniVmClass start = kind == JniCallKind.Virtual || kind == JniCallKind.Constructor ? instance.Class
				: kind == JniCallKind.Nonvirtual ? ResolveClass (cls)
				: method.Class;
			for (var c = start; c != null; c = kind == JniCallKind.Static ? null : c.Super)
				if (bodies.TryGetValue (Key (c.Name, method.Name, method.Signature), out var body))
					return body (instance, arguments);
			return null;
		}

		// Fields

		internal static object GetField (IntPtr self, IntPtr fieldId)
		{
			var field = Member (fieldId);
			var owner = field.IsStatic ? ResolveClass (self) : Resolve (self) ?? throw new NullReferenceException ($"Attempt to read field '{field.Name}' on a null object reference.");
			return owner.GetField (field.Name);
		}

		internal static void SetField (IntPtr self, IntPtr fieldId, object value)
		{
			var field = Member (fieldId);
			var owner = field.IsStatic ? ResolveClass (self) : Resolve (self) ?? throw new NullReferenceException ($"Attempt to write field '{field.Name}' on a null object reference.");
			lock (Sync)
				owner.fields [field.Name] = value;
		}

		// Values

		internal static JniVmObject NewStringObject (string value)
		{
			return value == null ? null : new JniVmObject (FindClass ("java/lang/String")) { Text = value };
		}

		internal static JniVmObject NewObject (string className)
		{
			return new JniVmObject (FindClass (className));
		}

		/// <summary>A managed value as the VM holds it: a string becomes a java.lang.String, a peer its object.</summary>
		internal static object ToVm (object value)
		{
			switch (value) {
			case null: return null;
			case string s: return NewStringObject (s);
			case IJavaObject o: return Resolve (o.Handle);
			case bool _: case int _: case long _: case float _: case double _: return value;
			default: throw new NotSupportedException ($"A '{value.GetType ()}' has no Java form here.");
			}
		}

		internal static object FromVm (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (value is JniVmObject o) {
				if (type == typeof (string))
					return o.Text ?? ToJavaString (o);
				return GetObject (NewReference (o), JniHandleOwnership.TransferLocalRef, type);
			}
			return Convert.ChangeType (value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>What java.lang.Object.toString() gives for the object.</summary>
		internal static string ToJavaString (JniVmObject value)
		{
			if (value.Text != null)
				return value.Text;
			if (value is JniVmClass cls)
				return "class " + cls.Name.Replace ('/', '.');
			switch (value.Class.Name) {
			case "java/lang/Boolean": return (bool) (value.GetField ("value") ?? false) ? "true" : "false";
			case "java/lang/Integer": case "java/lang/Long": return Convert.ToString (value.GetField ("value") ?? 0, CultureInfo.InvariantCulture);
			case "java/lang/Float": {
				var f = (float) (value.GetField ("value") ?? 0f);
				return JavaNumber (f, f.ToString ("R", CultureInfo.InvariantCulture));
			}
			case "java/lang/Double": {
				var d = (double) (value.GetField ("value") ?? 0d);
				return JavaNumber (d, d.ToString ("R", CultureInfo.InvariantCulture));
			}
			}
			return value.Class.Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (value).ToString ("x", CultureInfo.InvariantCulture);
		}

		// Java writes a whole floating value with ".0", large and small ones as "1.0E7".
		static string JavaNumber (double value, string text)
		{
			if (double.IsNaN (value))
				return "NaN";
			if (double.IsInfinity (value))
				return value > 0 ? "Infinity" : "-Infinity";
			var magnitude = Math.Abs (value);
			if (magnitude != 0 && (magnitude < 1e-3 || magnitude >= 1e7)) {
				int exponent = (int) Math.Floor (Math.Log10 (magnitude));
				var scaled = value / Math.Pow (10, exponent);
				var mantissa = JavaNumber (scaled, scaled.ToString ("G15", CultureInfo.InvariantCulture));
				return mantissa + "E" + exponent.ToString (CultureInfo.InvariantCulture);
			}
			return text.IndexOf ('.') >= 0 || text.IndexOf ('E') >= 0 ? text : text + ".0";
		}
	}
}
