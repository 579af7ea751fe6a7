/*
 * Wraps a Java custom template ad loaded listener as an
 * INativeCustomTemplateAdOnCustomTemplateAdLoadedListener, and routes the SDK's
 * onCustomTemplateAdLoaded to a .NET listener with the loaded ad wrapped.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener", DoNotGenerateAcw=true)]
	internal partial class INativeCustomTemplateAdOnCustomTemplateAdLoadedListenerInvoker : global::Java.Lang.Object, INativeCustomTemplateAdOnCustomTemplateAdLoadedListener {

		/// <summary>
		/// Global reference to the Java listener interface, resolved once for the type; Validate
		/// checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener");

		IntPtr class_ref;

		public static INativeCustomTemplateAdOnCustomTemplateAdLoadedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INativeCustomTemplateAdOnCustomTemplateAdLoadedListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real class, when the handle does not
		/// implement the listener interface; otherwise returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeCustomTemplateAd.OnCustomTemplateAdLoadedListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle; zeroing it makes a
		/// repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Makes a wrapper only for a handle that passes Validate, then keeps a global reference to
		/// its class, since the local one from GetObjectClass is freed at once.
		/// </summary>
		public INativeCustomTemplateAdOnCustomTemplateAdLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INativeCustomTemplateAdOnCustomTemplateAdLoadedListenerInvoker); }
		}

		static Delegate cb_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_;
#pragma warning disable 0169
		/// <summary>
		/// The Register connector on the interface's OnCustomTemplateAdLoaded names this method;
		/// its delegate, made once and kept static, is what Java's onCustomTemplateAdLoaded is
		/// bound to on a .NET listener.
		/// </summary>
		static Delegate GetOnCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Handler ()
		{
			if (cb_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_ == null)
				cb_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_);
			return cb_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_;
		}

		/// <summary>
		/// Recovers the .NET listener from Java's reference and wraps the loaded ad without taking
		/// its reference, which stays with the Java caller, then hands the ad to
		/// OnCustomTemplateAdLoaded.
		/// </summary>
		static void n_OnCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			INativeCustomTemplateAdOnCustomTemplateAdLoadedListener __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAdOnCustomTemplateAdLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			INativeCustomTemplateAd ad = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			__this.OnCustomTemplateAdLoaded (ad);
		}
#pragma warning restore 0169

		IntPtr id_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_;
		public unsafe void OnCustomTemplateAdLoaded (INativeCustomTemplateAd ad)
		{
			// Looked up on the first call and reused afterwards; the ID belongs to this listener's
			// class, so each wrapper keeps its own.
			if (id_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_ == IntPtr.Zero)
				id_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_ = JNIEnv.GetMethodID (class_ref, "onCustomTemplateAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd;)V");
			// The ad passes as a JValue of its existing Java handle, so no local reference is made
			// or needs freeing.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCustomTemplateAdLoaded_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_, new JValue (ad));
		}
	}
}
