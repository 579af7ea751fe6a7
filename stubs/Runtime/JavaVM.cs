/*
 * Stand-in for the Java VM that JNI reaches on a device: a small in-process VM. Handles index a
 * table of Java objects; a class has a JNI name, a superclass, interfaces and methods keyed by
 * name + signature. Managed subclasses and ...Implementor types get their Java class on first use,
 * and a virtual call on a peer whose managed type overrides the method runs the [Register]
 * connector's n_... marshaler; every other call runs the Java side written in stubs/Sdk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Stubs.Vm
{
	public delegate object JavaBody (JavaObject self, object[] args);

	/// <summary>Marks a static class whose static Define() adds Java classes to the VM.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaSideAttribute : Attribute { }

	public class JavaObject {
		public JavaClass Class;
		public Java.Lang.Object Peer;
		/// <summary>
		/// Java's Object.toString gives the dotted class name, '@' and the hash code in hex. This
		/// gives the slash-separated JNI name and a decimal hash code, for example
		/// "java/lang/Object@1234".
		/// </summary>
		public override string ToString () => Class?.Name + "@" + GetHashCode ();
	}

	public sealed class JavaString : JavaObject {
		public readonly string Value;
		public JavaString (string value) { Value = value; Class = JavaVM.FindClass ("java/lang/String"); }
		public override string ToString () => Value;
	}

	public sealed class JavaArray : JavaObject {
		public readonly List<object> Items;
		public JavaArray (string className, IEnumerable<object> items) { Items = items.ToList (); Class = JavaVM.FindClass (className); }
	}

	public sealed class JavaMember {
		public JavaClass Owner;
		public string Name, Signature;
		public bool IsStatic;
		public JavaBody Body;
		public Func<object> FieldValue;
		object field_cache;
		bool field_read;
		public object ReadField ()
		{
			// The value is computed on the first read and then kept, so a later change behind
			// FieldValue is never seen. In Java, a static field that is not final reflects later
			// writes.
			if (!field_read) { field_cache = FieldValue (); field_read = true; }
			return field_cache;
		}
	}

	public sealed class JavaClass : JavaObject {
		public readonly string Name;
		public JavaClass Super;
		public readonly List<JavaClass> Interfaces = new List<JavaClass> ();
		public readonly Dictionary<string, JavaMember> Members = new Dictionary<string, JavaMember> ();
		public Func<JavaObject> Factory;
		public Type ManagedType;

		public JavaClass (string name) { Name = name; }

		public JavaClass Def (string name, string sig, JavaBody body)
		{
			Members [name + sig] = new JavaMember { Owner = this, Name = name, Signature = sig, Body = body };
			return this;
		}

		public JavaClass Def<T> (string name, string sig, Func<T, object[], object> body) where T : JavaObject
		{
			return Def (name, sig, (o, a) => body ((T) o, a));
		}

		public JavaClass Set<T> (string name, string sig, Action<T, object[]> body) where T : JavaObject
		{
			return Def (name, sig, (o, a) => { body ((T) o, a); return null; });
		}

		public JavaClass Static (string name, string sig, Func<object[], object> body)
		{
			Members ["static:" + name + sig] = new JavaMember { Owner = this, Name = name, Signature = sig, IsStatic = true, Body = (o, a) => body (a) };
			return this;
		}

		public JavaClass Field (string name, string sig, Func<object> value)
		{
			Members ["field:" + name + sig] = new JavaMember { Owner = this, Name = name, Signature = sig, IsStatic = true, FieldValue = value };
			return this;
		}

		public JavaMember Lookup (string key)
		{
			for (var c = this; c != null; c = c.Super) {
				if (c.Members.TryGetValue (key, out var m))
					return m;
				foreach (var i in c.Interfaces) {
					var im = i.Lookup (key);
					if (im != null)
						return im;
				}
			}
			return null;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			for (var c = this; c != null; c = c.Super) {
				if (c == other || c.Interfaces.Any (i => i.IsAssignableTo (other)))
					return true;
			}
			return false;
		}

		public JavaObject NewInstance ()
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Factory != null) {
					var o = c.Factory ();
					o.Class = this;
					return o;
				}
			return new JavaObject { Class = this };
		}
	}

	/// <summary>The VM: handle table, class registry and dispatch.</summary>
	public static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> managed_classes = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static long next = 0x1000;
		static bool defined;

		/// <summary>Defines a Java class of the SDK or the platform, with its Java side.</summary>
		public static JavaClass Define (string name, string super = "java/lang/Object", Func<JavaObject> factory = null, params string[] interfaces)
		{
			var c = new JavaClass (name) { Factory = factory };
			lock (gate) classes [name] = c;
			c.Class = name == "java/lang/Class" ? c : FindClass ("java/lang/Class");
			if (name != "java/lang/Object")
				c.Super = super == null ? null : FindClass (super);
			foreach (var i in interfaces)
				c.Interfaces.Add (FindClass (i));
			return c;
		}

		static void EnsureDefined ()
		{
			if (defined)
				return;
			defined = true;
			var obj = new JavaClass ("java/lang/Object");
			classes ["java/lang/Object"] = obj;
			var cls = Define ("java/lang/Class");
			obj.Class = cls;
			obj.Def ("<init>", "()V", (o, a) => null);
			obj.Def ("toString", "()Ljava/lang/String;", (o, a) => new JavaString (o.ToString ()));
			Define ("java/lang/CharSequence", null);
			Define ("java/lang/String", "java/lang/Object", null, "java/lang/CharSequence")
				.Def ("toString", "()Ljava/lang/String;", (o, a) => o);
			// By full name, so that Stubs.Sdk.AdsJavaSide defines the View, Context and Activity that later SDK classes extend.
			foreach (var t in typeof (JavaVM).Assembly.GetTypes ().Where (t => t.GetCustomAttribute<JavaSideAttribute> () != null).OrderBy (t => t.FullName))
				t.GetMethod ("Define", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		// --- handles

		public static IntPtr NewRef (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = new IntPtr (next++);
				handles [h] = o;
				return h;
			}
		}

		public static void DeleteRef (IntPtr h)
		{
			lock (gate) handles.Remove (h);
		}

		public static JavaObject Deref (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (gate) {
				if (handles.TryGetValue (h, out var o))
					return (JavaObject) o;
			}
			// This throws a catchable managed exception. Under CheckJNI, ART reports a JNI error
			// for an invalid reference and aborts the process.
			throw new InvalidOperationException ("JNI DETECTED ERROR: use of invalid reference 0x" + h.ToString ("x"));
		}

		public static object DerefAny (IntPtr h)
		{
			lock (gate) {
				if (handles.TryGetValue (h, out var o))
					return o;
			}
			throw new InvalidOperationException ("JNI DETECTED ERROR: use of invalid id 0x" + h.ToString ("x"));
		}

		// --- classes

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				EnsureDefined ();
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			var types = RegisteredTypes (name);
			var generated = types.FirstOrDefault (t => !IsBound (t));
			if (generated != null)
				return ClassFor (generated);
			// This throws ClassNotFoundException. JNI's FindClass raises NoClassDefFoundError for
			// a class it cannot find.
			if (types.Count == 0)
				throw new Java.Lang.ClassNotFoundException (name.Replace ('/', '.'));
			// A platform or binding type with no Java side here: its Java class holds the
			// members that the managed declaration registers, without bodies.
			var bound = types.OrderBy (t => t.Name.EndsWith ("Invoker") ? 1 : 0).First ();
			var sup = bound.IsInterface ? null : RegisterName (BoundBase (bound.BaseType)) ?? "java/lang/Object";
			var jc = Define (name, sup, null, JavaInterfaces (bound).ToArray ());
			jc.ManagedType = bound;
			foreach (var (_, r) in RegisteredMethods (bound))
				if (r.Name != ".ctor" && !string.IsNullOrEmpty (r.Signature))
					jc.Members.TryAdd (r.Name + r.Signature, new JavaMember { Owner = jc, Name = r.Name, Signature = r.Signature });
			return jc;
		}

		/// <summary>The Java class of a managed subclass or implementor, made on first use.</summary>
		public static JavaClass ClassFor (Type type)
		{
			lock (gate) {
				if (managed_classes.TryGetValue (type, out var known))
					return known;
			}
			if (IsBound (type))
				return FindClass (RegisterName (type));
			var name = RegisterName (type) ?? "managed/" + type.FullName.Replace ('.', '/').Replace ('+', '$');
			var jc = new JavaClass (name) { ManagedType = type, Class = FindClass ("java/lang/Class") };
			jc.Super = FindClass (RegisterName (BoundBase (type)) ?? "java/lang/Object");
			jc.Interfaces.AddRange (JavaInterfaces (type).Select (FindClass));
			lock (gate) {
				managed_classes [type] = jc;
				classes [name] = jc;
			}
			return jc;
		}

		static IEnumerable<string> JavaInterfaces (Type type)
		{
			return type.GetInterfaces ().Select (RegisterName).Where (n => n != null).Distinct ();
		}

		static Type BoundBase (Type type)
		{
			while (type != null && !IsBound (type))
				type = type.BaseType;
			return type;
		}

		internal static string RegisterName (Type type)
		{
			return type?.GetCustomAttribute<RegisterAttribute> (false)?.Name;
		}

		/// <summary>A binding or platform type: its Java class is not generated from it.</summary>
		internal static bool IsBound (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && (r.DoNotGenerateAcw || type.IsInterface);
		}

		static List<Type> RegisteredTypes (string name)
		{
			lock (gate) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic || !scanned.Add (asm))
						continue;
					Type[] types;
					try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var n = RegisterName (t);
						if (n == null)
							continue;
						if (!registered.TryGetValue (n, out var list))
							registered [n] = list = new List<Type> ();
						list.Add (t);
					}
				}
				return registered.TryGetValue (name, out var found) ? found : new List<Type> ();
			}
		}

		// --- instances and peers

		public static Type ManagedTypeFor (JavaClass c, Type wanted)
		{
			for (; c != null; c = c.Super) {
				if (c.Name == "java/lang/Object" && wanted != typeof (Java.Lang.Object))
					break;
				foreach (var t in RegisteredTypes (c.Name).Where (t => IsBound (t) && !t.IsInterface)) {
					var concrete = t.IsAbstract ? InvokerOf (t) : t;
					if (concrete != null && wanted.IsAssignableFrom (concrete))
						return concrete;
				}
			}
			if (wanted.IsInterface || wanted.IsAbstract)
				return InvokerOf (wanted);
			return wanted;
		}

		static Type InvokerOf (Type type)
		{
			var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			if (!string.IsNullOrEmpty (connector)) {
				connector = connector.Replace ('/', '+'); // a nested type, as Java names it
				return type.Assembly.GetType (connector) ?? Type.GetType (connector, true);
			}
			return type.Assembly.GetType (type.FullName + "Invoker");
		}

		// --- dispatch

		static readonly Dictionary<(Type, string), Delegate> overrides = new Dictionary<(Type, string), Delegate> ();

		/// <summary>The connector delegate of a managed type's override of a Java method, or null.</summary>
		static Delegate ManagedOverride (Type type, string name, string sig)
		{
			lock (gate) {
				if (overrides.TryGetValue ((type, name + sig), out var known))
					return known;
			}
			Delegate found = null;
			for (var b = type; b != null && found == null; b = b.BaseType) {
				if (!IsBound (b))
					continue;
				foreach (var (m, r) in RegisteredMethods (b)) {
					if (r.Name != name || r.Signature != sig || !m.IsVirtual)
						continue;
					var impl = Implementation (type, m);
					if (impl != null && !IsBound (impl.DeclaringType))
						found = Connector (b, r.Connector);
					break;
				}
			}
			foreach (var i in type.GetInterfaces ()) {
				if (found != null || type.IsInterface)
					break;
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> ();
					if (r == null || r.Name != name || r.Signature != sig)
						continue;
					var map = type.GetInterfaceMap (i);
					var impl = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
					if (!IsBound (impl.DeclaringType))
						found = Connector (i, r.Connector);
					break;
				}
			}
			lock (gate) overrides [(type, name + sig)] = found;
			return found;
		}

		/// <summary>A type's own methods with their [Register], which a property may carry for its getter.</summary>
		static IEnumerable<(MethodInfo, RegisterAttribute)> RegisteredMethods (Type type)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			foreach (var m in type.GetMethods (all))
				if (m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r)
					yield return (m, r);
			foreach (var p in type.GetProperties (all))
				if (p.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && p.GetMethod != null)
					yield return (p.GetMethod, r);
		}

		static MethodInfo Implementation (Type type, MethodInfo declared)
		{
			var root = declared.GetBaseDefinition ();
			const BindingFlags inst = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (inst))
					if (m.GetBaseDefinition () == root)
						return m;
			return null;
		}

		static Delegate Connector (Type declaring, string connector)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var owner = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
			var getter = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (getter == null)
				throw new MissingMethodException (owner.FullName, parts [0]);
			return (Delegate) getter.Invoke (null, null);
		}

		/// <summary>A virtual call, as the SDK makes it on an object it was handed.</summary>
		public static object Call (JavaObject self, string name, string sig, params object[] args)
		{
			if (self == null)
				throw new Java.Lang.NullPointerException ("Attempt to invoke " + name + sig + " on a null object reference");
			if (self.Peer != null) {
				var d = ManagedOverride (self.Peer.GetType (), name, sig);
				if (d != null)
					return CallManaged (d, self, sig, args);
			}
			return CallJava (self, self.Class, name, sig, args);
		}

		public static object CallJava (JavaObject self, JavaClass start, string name, string sig, object[] args)
		{
			var m = start.Lookup (name + sig);
			// A member with no body gives AbstractMethodError. This includes members that
			// FindClass copies from a binding's [Register] attributes, where on a device the
			// platform's own code would run. A missing member gives the same error here, whereas
			// JNI's GetMethodID raises NoSuchMethodError.
			if (m?.Body == null)
				throw new Java.Lang.AbstractMethodError (start.Name + "." + name + sig);
			return m.Body (self, args);
		}

		public static object CallStatic (JavaClass c, string name, string sig, params object[] args)
		{
			var m = c.Lookup ("static:" + name + sig) ?? throw new Java.Lang.NoSuchMethodError (c.Name + "." + name + sig);
			return m.Body (null, args);
		}

		static object CallManaged (Delegate d, JavaObject self, string sig, object[] args)
		{
			var ps = d.Method.GetParameters ();
			var call = new object [ps.Length];
			var locals = new List<IntPtr> ();
			call [0] = IntPtr.Zero;
			call [1] = NewRef (self);
			locals.Add ((IntPtr) call [1]);
			for (int i = 0; i < args.Length; i++) {
				if (args [i] is JavaObject jo || args [i] == null && ps [i + 2].ParameterType == typeof (IntPtr)) {
					var h = NewRef (args [i]);
					locals.Add (h);
					call [i + 2] = h;
				} else
					call [i + 2] = Convert.ChangeType (args [i], ps [i + 2].ParameterType);
			}
			try {
				var r = d.DynamicInvoke (call);
				if (r is IntPtr rh) {
					var o = rh == IntPtr.Zero ? null : Deref (rh);
					DeleteRef (rh);
					return o;
				}
				return r;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					DeleteRef (h);
			}
		}

		// --- helpers for the Java side

		public static string Str (object o) => (o as JavaString)?.Value;
		public static JavaString Str (string s) => s == null ? null : new JavaString (s);

		/// <summary>Makes a Java object as the host would, running its constructor.</summary>
		public static JavaObject New (string className, string sig, params object[] args)
		{
			var c = FindClass (className);
			var o = c.NewInstance ();
			CallJava (o, c, "<init>", sig, args);
			return o;
		}

		/// <summary>The managed peer of a Java object, wrapping it if it has none yet.</summary>
		public static T Managed<T> (JavaObject o) where T : class, IJavaObject
		{
			var h = NewRef (o);
			return Java.Lang.Object.GetObject<T> (h, JniHandleOwnership.TransferLocalRef);
		}

		public static JavaObject Of (IJavaObject o) => o == null ? null : Deref (o.Handle);
	}
}
