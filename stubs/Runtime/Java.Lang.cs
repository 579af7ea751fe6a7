/*
 * Stand-in for the Android runtime's Java.Lang, Java.Util and Java.Interop types that the
 * library names (Object, Class, Enum, ICharSequence, CharSequence, String, Integer, the VM's error types, Date,
 * EventHelper): the called members only, backed by the in-process VM in JavaVM.cs.
 */
using System;
using Android.Runtime;
using Stubs.Vm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;

		public IntPtr Handle { get; private set; }

		public Object ()
		{
			if (GetType () == typeof (Object) || !JavaVM.IsBound (GetType ()))
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual IntPtr ThresholdClass => class_ref;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Takes the reference as this object's own and makes this the peer of its Java object.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				Handle = IntPtr.Zero;
				return;
			}
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			var o = JavaVM.Deref (Handle);
			if (o.Peer == null)
				o.Peer = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = JavaVM.Deref (handle);
			if (o.Peer is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var type = JavaVM.ManagedTypeFor (o.Class, typeof (T));
			return (T) Activator.CreateInstance (type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
					null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<Object> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Empty here, so disposing keeps Handle and the VM's table entry; in the Android bindings,
		/// disposing a peer deletes its JNI reference and sets Handle to IntPtr.Zero.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}

		public override string ToString ()
		{
			// This gives the C# ToString of the VM object: the boxed value, the string, or the
			// class name with a hash. The bindings instead call Java's toString(), so a toString
			// written on the Java side or overridden in a managed subclass is not reached here.
			return Handle == IntPtr.Zero ? base.ToString () : JavaVM.Deref (Handle).ToString ();
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The Java class of a managed type, as an adapter hands it to the SDK.</summary>
		public static Class FromType (Type type) => JavaVM.Managed<Class> (JavaVM.ClassFor (type));

		public string Name => ((JavaClass) JavaVM.Deref (Handle)).Name.Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw=true)]
	internal sealed class ICharSequenceInvoker : Object, ICharSequence {
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (ICharSequence value) => JNIEnv.ToLocalJniHandle (value);
	}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : Object, ICharSequence {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		public Integer (int value) : base (JavaVM.NewRef (JavaVM.New ("java/lang/Integer", "(I)V", value)), JniHandleOwnership.TransferLocalRef) { }
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int IntValue () => (int) JavaVM.Call (JavaVM.Deref (Handle), "intValue", "()I");
	}

	/// <summary>
	/// Here this is only a System.Exception carrying a message. In the bindings,
	/// Java.Lang.Throwable is also a Java peer with a Handle, so these errors hold no Java object.
	/// </summary>
	public class Throwable : System.Exception {
		public Throwable (string message) : base (message) { }
	}
	public class ClassNotFoundException : Throwable { public ClassNotFoundException (string m) : base (m) { } }
	public class NoSuchMethodError : Throwable { public NoSuchMethodError (string m) : base (m) { } }
	public class AbstractMethodError : Throwable { public AbstractMethodError (string m) : base (m) { } }
	public class NullPointerException : Throwable { public NullPointerException (string m) : base (m) { } }
	public class IllegalStateException : Throwable { public IllegalStateException (string m) : base (m) { } }

	[JavaSide]
	static class LangJavaSide {
		sealed class Boxed : JavaObject { public object Value; public override string ToString () => Value?.ToString (); }

		static void Define ()
		{
			JavaVM.Define ("java/lang/Integer", "java/lang/Object", () => new Boxed ())
				.Set<Boxed> ("<init>", "(I)V", (o, a) => o.Value = a [0])
				.Def<Boxed> ("intValue", "()I", (o, a) => o.Value);
			JavaVM.Define ("java/lang/Enum");
			JavaVM.Define ("java/util/Date", "java/lang/Object", () => new Boxed ())
				.Set<Boxed> ("<init>", "(J)V", (o, a) => o.Value = a [0])
				.Def<Boxed> ("getTime", "()J", (o, a) => o.Value);
			JavaVM.Define ("java/util/Collection", null);
			JavaVM.Define ("java/util/List", "java/lang/Object", null, "java/util/Collection");
			JavaVM.Define ("java/util/Set", "java/lang/Object", null, "java/util/Collection");
			JavaVM.Define ("[Ljava/lang/Object;");
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public class Date : Java.Lang.Object {
		public Date (long milliseconds) : base (JavaVM.NewRef (JavaVM.New ("java/util/Date", "(J)V", milliseconds)), JniHandleOwnership.TransferLocalRef) { }
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public long Time => (long) JavaVM.Call (JavaVM.Deref (Handle), "getTime", "()J");
	}
}

namespace Java.Interop
{
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
