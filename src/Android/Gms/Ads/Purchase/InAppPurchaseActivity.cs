/*
 * Wraps the ads SDK's Java purchase Activity so that managed code can create it, subclass it, or
 * wrap an existing instance of it. It also exposes the Java class's name constants.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseActivity']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchaseActivity", DoNotGenerateAcw=true)]
	public class InAppPurchaseActivity : global::Android.App.Activity
	{
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class on first access and caches its handle in java_class_handle through
		/// the ref argument, so later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used to wrap an existing Java instance rather than create a new one.
		/// </summary>
		protected InAppPurchaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public InAppPurchaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java counterpart, so the object
				// is created from the runtime type instead of this class.
				if (GetType () != typeof (InAppPurchaseActivity)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor id is looked up once and cached statically for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		// Metadata.xml XPath reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseActivity']/field[@name='CLASS_NAME']"
		[global::Android.Runtime.Register ("CLASS_NAME")]
		public const string ClassName = (string) "com.google.android.gms.ads.purchase.InAppPurchaseActivity";
		// Metadata.xml XPath reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseActivity']/field[@name='SIMPLE_CLASS_NAME']"
		[global::Android.Runtime.Register ("SIMPLE_CLASS_NAME")]
		public const string SimpleClassName = (string) "InAppPurchaseActivity";
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppPurchaseActivity); }
		}

	}
}
