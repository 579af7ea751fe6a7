/*
 * Wraps a Java object that implements the custom-rendered-ad-loaded listener, and routes native
 * calls of onCustomRenderedAdLoaded to a .NET implementation. The wrapper checks the handle's type
 * and holds a global reference to the object's class until Dispose. The static n_ method resolves
 * both the listener and the ad from their handles, then calls OnCustomRenderedAdLoaded.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Media;

namespace Android.Gms.Ads.DoubleClick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='OnCustomRenderedAdLoadedListener']"
	[Register ("com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListener", DoNotGenerateAcw=true)]
	internal partial class IOnCustomRenderedAdLoadedListenerInvoker : Java.Lang.Object, IOnCustomRenderedAdLoadedListener {

		/// <summary>
		/// Listener interface class, found once per process and used to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListener");

		IntPtr class_ref;

		/// <summary>
		/// Because Validate runs in the base call, a handle that is not a listener throws
		/// InvalidCastException before class_ref is taken.
		/// </summary>
		public IOnCustomRenderedAdLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Keeps the runtime class as a global reference and frees the local one, which only
			// lasts for the current native call.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static IOnCustomRenderedAdLoadedListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnCustomRenderedAdLoadedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.doubleclick.OnCustomRenderedAdLoadedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing class_ref after the delete keeps a repeated Dispose from releasing the same
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IOnCustomRenderedAdLoadedListenerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='OnCustomRenderedAdLoadedListener']/method[@name='onCustomRenderedAdLoaded' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.doubleclick.CustomRenderedAd']]"
		static Delegate cb_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the n_ method below on first request and returns the cached one
		/// on later calls.
		/// </summary>
		static Delegate GetOnCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_Handler ()
		{
			if (cb_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_ == null)
				cb_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_);
			return cb_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_;
		}

		static void n_OnCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			IOnCustomRenderedAdLoadedListener __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.IOnCustomRenderedAdLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles stay owned by the native caller (DoNotTransfer); the ad handle is
			// resolved to an ICustomRenderedAd before the listener is called with it.
			Android.Gms.Ads.DoubleClick.ICustomRenderedAd ad = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			__this.OnCustomRenderedAdLoaded (ad);
		}
#pragma warning restore 0169

		IntPtr id_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_;
		public unsafe void OnCustomRenderedAdLoaded (Android.Gms.Ads.DoubleClick.ICustomRenderedAd ad)
		{
			if (id_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_ == IntPtr.Zero)
				id_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_ = JNIEnv.GetMethodID (class_ref, "onCustomRenderedAdLoaded", "(Lcom/google/android/gms/ads/doubleclick/CustomRenderedAd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ad);
			JNIEnv.CallVoidMethod (Handle, id_onCustomRenderedAdLoaded_Lcom_google_android_gms_ads_doubleclick_CustomRenderedAd_, __args);
		}
	}
}
