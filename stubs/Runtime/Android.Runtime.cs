/*
 * Stand-in for the Android runtime's Android.Runtime namespace (JNIEnv, JValue, RegisterAttribute,
 * JNINativeWrapper, JavaList, JavaSet): the called members only, working against the in-process
 * VM in JavaVM.cs instead of a device's Java VM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs.Vm;

namespace Android.Runtime
{
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		/// <summary>The value as the VM's Java side takes it, read by the JNI type code.</summary>
		internal object ToJava (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			case 'L': case '[': return JavaVM.Deref (l);
			default: return i;
			}
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns dlg unchanged, unlike Xamarin.Android, which wraps it so that a managed
		/// exception thrown inside a Java callback is caught at the boundary instead of crossing
		/// into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		sealed class MemberId {
			public JavaClass Class;
			public string Name, Signature;
		}

		static MemberId Id (IntPtr id) => (MemberId) JavaVM.DerefAny (id);
		static JavaClass ClassOf (IntPtr jclass) => (JavaClass) JavaVM.Deref (jclass);

		public static IntPtr FindClass (string classname) => JavaVM.NewRef (JavaVM.FindClass (classname));

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static IntPtr MemberIdOf (IntPtr jclass, string key, string name, string sig)
		{
			var c = ClassOf (jclass);
			if (c.Lookup (key) == null)
				throw new Java.Lang.NoSuchMethodError ("no " + key + " in class " + c.Name);
			return JavaVM.NewRef (new MemberId { Class = c, Name = name, Signature = sig });
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberIdOf (kls, name + signature, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MemberIdOf (kls, "static:" + name + signature, name, signature);
		/// <summary>
		/// A missing field throws Java.Lang.NoSuchMethodError here, because MemberIdOf serves
		/// methods and fields alike; JNI's GetStaticFieldID raises NoSuchFieldError instead.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => MemberIdOf (kls, "field:" + name + signature, name, signature);

		static object[] Args (string signature, JValue* parms)
		{
			var types = ParameterTypes (signature);
			var args = new object [types.Count];
			for (int k = 0; k < args.Length; k++)
				args [k] = parms [k].ToJava (types [k]);
			return args;
		}

		static object[] Args (string signature, JValue[] parms)
		{
			fixed (JValue* p = parms)
				return Args (signature, p);
		}

		internal static List<char> ParameterTypes (string signature)
		{
			var types = new List<char> ();
			for (int k = 1; signature [k] != ')'; k++) {
				char t = signature [k];
				types.Add (t);
				while (signature [k] == '[')
					k++;
				if (signature [k] == 'L')
					k = signature.IndexOf (';', k);
			}
			return types;
		}

		static object Virtual (IntPtr jobject, IntPtr jmethod, object[] args)
		{
			var m = Id (jmethod);
			return JavaVM.Call (JavaVM.Deref (jobject), m.Name, m.Signature, args);
		}

		static object Nonvirtual (IntPtr jobject, IntPtr jclass, IntPtr jmethod, object[] args)
		{
			var m = Id (jmethod);
			return JavaVM.CallJava (JavaVM.Deref (jobject), ClassOf (jclass), m.Name, m.Signature, args);
		}

		static object Static (IntPtr jclass, IntPtr jmethod, object[] args)
		{
			var m = Id (jmethod);
			return JavaVM.CallStatic (ClassOf (jclass), m.Name, m.Signature, args);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Virtual (jobject, jmethod, new object [0]);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Virtual (jobject, jmethod, new object [0]);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt32 (Virtual (jobject, jmethod, new object [0]));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32 (Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms)));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Convert.ToInt32 (Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms)));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToDouble (Virtual (jobject, jmethod, new object [0]));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVM.NewRef (Virtual (jobject, jmethod, new object [0]));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms)));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaVM.NewRef (Virtual (jobject, jmethod, Args (Id (jmethod).Signature, parms)));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Nonvirtual (jobject, jclass, jmethod, new object [0]);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Nonvirtual (jobject, jclass, jmethod, Args (Id (jmethod).Signature, parms));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Nonvirtual (jobject, jclass, jmethod, Args (Id (jmethod).Signature, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Nonvirtual (jobject, jclass, jmethod, new object [0]);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Nonvirtual (jobject, jclass, jmethod, Args (Id (jmethod).Signature, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Convert.ToInt32 (Nonvirtual (jobject, jclass, jmethod, new object [0]));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef (Nonvirtual (jobject, jclass, jmethod, new object [0]));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Nonvirtual (jobject, jclass, jmethod, Args (Id (jmethod).Signature, parms)));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => Static (jclass, jmethod, new object [0]);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Static (jclass, jmethod, Args (Id (jmethod).Signature, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef (Static (jclass, jmethod, new object [0]));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Static (jclass, jmethod, Args (Id (jmethod).Signature, parms)));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = Id (jfieldID);
			return JavaVM.NewRef (ClassOf (jclass).Lookup ("field:" + f.Name + f.Signature).ReadField ());
		}

		// --- instances

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JavaVM.NewRef (JavaVM.ClassFor (type).NewInstance ());
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => JavaVM.NewRef (JavaVM.ClassFor (type).NewInstance ());
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => JavaVM.NewRef (JavaVM.FindClass (jniClassName).NewInstance ());
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JavaVM.NewRef (JavaVM.FindClass (jniClassName).NewInstance ());
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.NewRef (ClassOf (jclass).NewInstance ());
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => JavaVM.NewRef (ClassOf (jclass).NewInstance ());

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var o = JavaVM.Deref (instance);
			JavaVM.CallJava (o, o.Class, "<init>", jniCtorSignature, Args (jniCtorSignature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var m = Id (constructorId);
			JavaVM.CallJava (JavaVM.Deref (instance), ClassOf (jclass), m.Name, m.Signature, Args (m.Signature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		// --- references

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject));
		/// <summary>
		/// DeleteGlobalRef and DeleteLocalRef do the same thing here, and ToLocalJniHandle returns
		/// a ref made by NewGlobalRef. This stub keeps a single kind of reference, while JNI keeps
		/// local and global references apart.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject).Class);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.Deref (obj).Class.IsAssignableTo (ClassOf (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Deref (jobject).Class.Name.Replace ('/', '.');

		public static IntPtr NewString (string text) => JavaVM.NewRef (JavaVM.Str (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var s = JavaVM.Deref (value).ToString ();
			// Only TransferLocalRef frees the handle; TransferGlobalRef leaves it in place, unlike
			// Xamarin.Android, which deletes a global ref too. GetArray, JavaList and JavaSet
			// behave the same way here.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var items = ((JavaArray) JavaVM.Deref (array_ptr)).Items;
			var result = Array.CreateInstance (element_type, items.Count);
			for (int k = 0; k < items.Count; k++)
				result.SetValue (FromJava (items [k], element_type), k);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		/// <summary>A Java value as a managed one: strings as strings, objects through their peers.</summary>
		internal static object FromJava (object value, Type type)
		{
			if (value is JavaString s && type == typeof (string))
				return s.Value;
			if (value is JavaObject o) {
				var get = typeof (Java.Lang.Object).GetMethods ().First (m => m.Name == "GetObject" && m.IsGenericMethod && m.GetParameters ().Length == 2);
				return get.MakeGenericMethod (type).Invoke (null, new object [] { JavaVM.NewRef (o), JniHandleOwnership.TransferLocalRef });
			}
			return value;
		}

		internal static object ToJava (object value)
		{
			if (value is string s)
				return JavaVM.Str (s);
			if (value is IJavaObject o)
				return JavaVM.Of (o);
			return value;
		}
	}

	/// <summary>A java.util.List handed across as a managed list of its elements.</summary>
	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Copies the elements into a new List<T>, so later changes on one side do not reach
			// the other. Xamarin.Android's JavaList<T> instead wraps the live java.util.List.
			var items = ((JavaArray) JavaVM.Deref (handle)).Items.Select (i => (T) JNIEnv.FromJava (i, typeof (T))).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVM.NewRef (new JavaArray ("java/util/List", items.Select (i => JNIEnv.ToJava (i))));
		}
	}

	/// <summary>A java.util.Set handed across as a managed collection of its elements.</summary>
	public static class JavaSet<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Copies the elements into a HashSet<T>, not the live view of the java.util.Set that
			// Xamarin.Android's JavaSet<T> gives.
			var items = new HashSet<T> (((JavaArray) JavaVM.Deref (handle)).Items.Select (i => (T) JNIEnv.FromJava (i, typeof (T))));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVM.NewRef (new JavaArray ("java/util/Set", items.Select (i => JNIEnv.ToJava (i))));
		}
	}
}
