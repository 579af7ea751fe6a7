/*
 * A native app-install ad, and the listener that the SDK hands one when it has loaded. A .NET
 * listener is reached from Java through IOnAppInstallAdLoadedListenerInvoker's marshaler, and a Java
 * listener or ad is wrapped by its invoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAd']"
	[Register ("com/google/android/gms/ads/formats/NativeAppInstallAd", DoNotGenerateAcw=true)]
	public abstract partial class NativeAppInstallAd : global::Android.Gms.Ads.Formats.NativeAd {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAd']/interface[@name='NativeAppInstallAd.OnAppInstallAdLoadedListener']"
		[Register ("com/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener", "", "Android.Gms.Ads.Formats.NativeAppInstallAd/IOnAppInstallAdLoadedListenerInvoker")]
		public interface IOnAppInstallAdLoadedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAd.OnAppInstallAdLoadedListener']/method[@name='onAppInstallAdLoaded' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeAppInstallAd']]"
			[Register ("onAppInstallAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeAppInstallAd;)V", "GetOnAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_Handler:Android.Gms.Ads.Formats.NativeAppInstallAd/IOnAppInstallAdLoadedListenerInvoker, Xamarin.GooglePlayServices.Ads")]
			void OnAppInstallAdLoaded (Android.Gms.Ads.Formats.NativeAppInstallAd ad);

		}

		[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener", DoNotGenerateAcw=true)]
		internal partial class IOnAppInstallAdLoadedListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener {

			/// <summary>
			/// Class handle for the listener interface, looked up once when the type is
			/// initialized; Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener");

			/// <summary>
			/// Reports the wrapped object's own runtime class, held in class_ref, to the
			/// Java.Lang.Object base, rather than the listener interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports this invoker type as the managed type bound to the wrapped handle.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object. It is set in the
			/// constructor and released in Dispose, and OnAppInstallAdLoaded looks up its method ID
			/// on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java listener handle through
			/// Java.Lang.Object.GetObject; transfer states whether the caller's reference passes to
			/// the wrapper.
			/// </summary>
			public static global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose object is not an instance
			/// of the listener interface throws InvalidCastException, naming the object's actual
			/// class, before any wrapper takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeAppInstallAd.OnAppInstallAdLoadedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and then zeroes it, so a second Dispose finds
			/// IntPtr.Zero and does not delete it again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnAppInstallAdLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that lasts only for the current JNI
				// frame. It is promoted to a global reference for later calls, and the local one
				// is deleted so it does not stay in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached native-callable delegate for the marshaler below, built on first request and
			/// shared by all instances.
			/// </summary>
			static Delegate cb_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of
			/// IOnAppInstallAdLoadedListener.OnAppInstallAdLoaded, this supplies the delegate
			/// through which Java calls onAppInstallAdLoaded on a .NET listener;
			/// JNINativeWrapper.CreateDelegate wraps the marshaler only the first time.
			/// </summary>
			static Delegate GetOnAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_Handler ()
			{
				if (cb_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_ == null)
					cb_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_);
				return cb_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_;
			}

			/// <summary>
			/// Java-to-.NET path: native__this is the receiving listener and native_ad the loaded
			/// ad. Both are wrapped with DoNotTransfer because the Java caller keeps its
			/// references, and the managed listener then receives the ad.
			/// </summary>
			static void n_OnAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
			{
				global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.NativeAppInstallAd ad = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAppInstallAd> (native_ad, JniHandleOwnership.DoNotTransfer);
				__this.OnAppInstallAdLoaded (ad);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onAppInstallAdLoaded on the wrapped object's class; IntPtr.Zero means
			/// it has not been looked up yet.
			/// </summary>
			IntPtr id_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_;
			/// <summary>
			/// Calls onAppInstallAdLoaded on the Java listener. The method ID is looked up on
			/// class_ref once per instance, and the ad goes as the single JValue argument that the
			/// (NativeAppInstallAd)V signature expects.
			/// </summary>
			public unsafe void OnAppInstallAdLoaded (global::Android.Gms.Ads.Formats.NativeAppInstallAd ad)
			{
				if (id_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_ == IntPtr.Zero)
					id_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_ = JNIEnv.GetMethodID (class_ref, "onAppInstallAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeAppInstallAd;)V");
				JNIEnv.CallVoidMethod (Handle, id_onAppInstallAdLoaded_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_, new JValue (ad));
			}
		}

		/// <summary>
		/// Wraps an existing Java ad; the handle and its ownership pass straight to NativeAd.
		/// </summary>
		protected NativeAppInstallAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache that FindClass fills on the first read of class_ref. The new modifier hides the
		/// same members of NativeAd, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAppInstallAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Unlike the listener invoker, this returns the static class of NativeAppInstallAd, not
		/// the runtime class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAppInstallAd); }
		}
	}

	/// <summary>
	/// Concrete type through which the runtime can wrap a Java NativeAppInstallAd, since the
	/// abstract binding cannot be instantiated. It keeps the inherited ThresholdClass and reports
	/// only its own managed type.
	/// </summary>
	[Register ("com/google/android/gms/ads/formats/NativeAppInstallAd", DoNotGenerateAcw=true)]
	internal class NativeAppInstallAdInvoker : NativeAppInstallAd {

		public NativeAppInstallAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAppInstallAdInvoker); }
		}
	}
}
