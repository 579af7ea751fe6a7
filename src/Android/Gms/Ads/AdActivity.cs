/*
 * Makes the Java full-screen ad Activity usable as a managed type that .NET code can create,
 * subclass or wrap around an existing Java object. The Java class reference is looked up once and
 * cached. The constructor takes one of three paths: it keeps a handle that is already attached,
 * creates the Java class registered for a managed subclass, or calls this class's Java no-argument
 * constructor.
 */
using System;
using Android.App;
using Android.Content;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads
{
	/// <summary>
	/// <para>An Android <code>Activity</code> used by the Google Mobile Ads SDK to display full screen ads.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdActivity", DoNotGenerateAcw=true)]
	public class AdActivity : global::Android.App.Activity {


		/// <summary>
		/// Cached class reference that class_ref fills on its first lookup; new hides the Activity
		/// field of the same name, so this class keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;

		[global::Android.Runtime.Register ("CLASS_NAME")]
		public const string ClassName = "com.google.android.gms.ads.AdActivity";

		[global::Android.Runtime.Register ("SIMPLE_CLASS_NAME")]
		public const string SimpleClassName = "AdActivity";

		protected AdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdActivity']/constructor[@name='AdActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AdActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Take a managed subclass called MyAdActivity: GetType() returns MyAdActivity, so the
			// Java object is created from the class registered for MyAdActivity rather than from
			// AdActivity. This is what lets MyAdActivity's overrides receive Java calls.
			if (GetType () != typeof (AdActivity)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/AdActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdActivity); }
		}
	}
}
