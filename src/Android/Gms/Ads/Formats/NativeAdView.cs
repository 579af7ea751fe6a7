/*
 * The view base of the native ad views, such as NativeAppInstallAdView: a FrameLayout that shows one
 * native ad. SetNativeAd hands the SDK the ad that the view's asset views present.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdView']"
	[Register ("com/google/android/gms/ads/formats/NativeAdView", DoNotGenerateAcw=true)]
	public abstract class NativeAdView : global::Android.Widget.FrameLayout {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAdView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdView); }
		}

		protected NativeAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_setNativeAd_Lcom_google_android_gms_ads_formats_NativeAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAdView']/method[@name='setNativeAd' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeAd']]"
		[Register ("setNativeAd", "(Lcom/google/android/gms/ads/formats/NativeAd;)V", "")]
		public unsafe void SetNativeAd (global::Android.Gms.Ads.Formats.NativeAd ad)
		{
			if (id_setNativeAd_Lcom_google_android_gms_ads_formats_NativeAd_ == IntPtr.Zero)
				id_setNativeAd_Lcom_google_android_gms_ads_formats_NativeAd_ = JNIEnv.GetMethodID (class_ref, "setNativeAd", "(Lcom/google/android/gms/ads/formats/NativeAd;)V");
			JNIEnv.CallVoidMethod (Handle, id_setNativeAd_Lcom_google_android_gms_ads_formats_NativeAd_, new JValue (ad));
		}
	}
}
