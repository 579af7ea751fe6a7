/*
 * Stand-in for the Android platform classes that the library names (Context, Activity,
 * Application, Intent, Bundle, Location, Uri, View, ViewGroup, AttributeSet, FrameLayout, Drawable): the called members only,
 * each a peer of a plain Java class in the in-process VM. The host (a test or the example) makes
 * them where Android would.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Stubs.Vm;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	/// <summary>An activity, made by the host where Android would start it.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		public Activity () : base (JNIEnv.StartCreateInstance ("android/app/Activity", "()V"), JniHandleOwnership.TransferLocalRef) { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object {
		/// <summary>
		/// The public constructors of Activity, Bundle and Location only call StartCreateInstance
		/// with the class name and never call FinishCreateInstance, so no Java constructor runs.
		/// The Android bindings follow StartCreateInstance with FinishCreateInstance, which runs
		/// it.
		/// </summary>
		public Bundle () : base (JNIEnv.StartCreateInstance ("android/os/Bundle", "()V"), JniHandleOwnership.TransferLocalRef) { }
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<string, object> Map => ((BundleJavaSide.Map) JavaVM.Deref (Handle)).Values;
		public void PutString (string key, string value) => Map [key] = value;
		public string GetString (string key) => Map.TryGetValue (key, out var v) ? v as string : null;
	}

	[JavaSide]
	static class BundleJavaSide {
		internal sealed class Map : JavaObject { public readonly Dictionary<string, object> Values = new Dictionary<string, object> (); }

		static void Define ()
		{
			JavaVM.Define ("android/os/Bundle", "java/lang/Object", () => new Map ());
		}
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : Java.Lang.Object {
		public Location (string provider) : base (JNIEnv.StartCreateInstance ("android/location/Location", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			Provider = provider;
		}
		protected Location (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		LocationJavaSide.Fix Fix => (LocationJavaSide.Fix) JavaVM.Deref (Handle);
		public string Provider { get => Fix.Provider; set => Fix.Provider = value; }
		public double Latitude { get => Fix.Latitude; set => Fix.Latitude = value; }
		public double Longitude { get => Fix.Longitude; set => Fix.Longitude = value; }
	}

	[JavaSide]
	static class LocationJavaSide {
		internal sealed class Fix : JavaObject { public string Provider; public double Latitude, Longitude; }

		static void Define ()
		{
			JavaVM.Define ("android/location/Location", "java/lang/Object", () => new Fix ());
		}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public class Uri : Java.Lang.Object {
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[JavaSide]
	static class UriJavaSide {
		sealed class Text : JavaObject { public string Value; public override string ToString () => Value; }

		static void Define ()
		{
			JavaVM.Define ("android/net/Uri")
				.Static ("parse", "(Ljava/lang/String;)Landroid/net/Uri;", a => new Text { Value = JavaVM.Str (a [0]), Class = JavaVM.FindClass ("android/net/Uri") });
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View {
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : Android.Views.ViewGroup {
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public abstract class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Media
{
	// The code's `using Android.Media;` names this namespace; none of its types is called.
	static class UsedNamespace { }
}
