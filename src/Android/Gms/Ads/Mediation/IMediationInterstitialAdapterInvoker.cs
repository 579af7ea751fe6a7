/*
 * Wraps a Java MediationInterstitialAdapter handle so managed code can call it, and provides the
 * static callbacks through which Java calls into a managed adapter. Construction checks the
 * handle's type and keeps a global reference to its runtime class. ShowInterstitial, OnDestroy,
 * OnPause and OnResume look up their Java method ID on that class the first time and then invoke
 * it on Handle. In the other direction, each Get...Handler method builds and caches a delegate to
 * an n_ method, which turns the raw JNI handles into managed objects and forwards the call to the
 * managed implementation. Dispose releases the class reference.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Ads.Mediation {
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialAdapterInvoker : Java.Lang.Object, IMediationInterstitialAdapter {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class, used for method-ID lookups;
		/// it is IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;


		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type fails before it
		/// is wrapped. The local class reference is promoted to a global one so it outlives the
		/// current JNI call, and the local reference is then freed.
		/// </summary>
		public IMediationInterstitialAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lrefClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(lrefClass);
			JNIEnv.DeleteLocalRef(lrefClass);
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so the result is typed as the adapter interface;
		/// ownership of handle follows transfer.
		/// </summary>
		public static new IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when it is not an
		/// instance of MediationInterstitialAdapter; otherwise returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref after deleting it makes a second Dispose skip the delete instead of
		/// freeing the global reference twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hands the base class the wrapped object's own Java class rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}

		/// <summary>
		/// Cached once created. The seven IntPtr parameters are the JNI environment, the Java this,
		/// and one handle for each Java argument.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;

		static Delegate GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Every handle is read with DoNotTransfer because the references belong to the JNI caller,
		/// and the managed wrappers must not free them. The five arguments are forwarded unchanged,
		/// in Java parameter order.
		/// </summary>
		static void n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_interstitialListener, IntPtr native_serverParameters, IntPtr native_mediationAdRequest, IntPtr native_extras)
		{
			IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener interstitialListener = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (native_interstitialListener, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle serverParameters = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_serverParameters, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (context, interstitialListener, serverParameters, mediationAdRequest, extras);
		}

		IntPtr id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		public unsafe void RequestInterstitialAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationInterstitialListener interstitialListener, global::Android.OS.Bundle serverParameters, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle extras)
		{
			if (id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationInterstitialListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (context);
			__args [1] = new JValue (interstitialListener);
			__args [2] = new JValue (serverParameters);
			__args [3] = new JValue (mediationAdRequest);
			__args [4] = new JValue (extras);
			JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, __args);
		}

		static Delegate cb_showInterstitial;

		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Called from Java; resolves the Java this to its managed adapter and forwards the call.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		IntPtr id_showInterstitial;
		/// <summary>
		/// The ID for showInterstitial, which takes no arguments and returns void, is looked up on
		/// class_ref on the first call and reused on later calls.
		/// </summary>
		public void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
		}

		static Delegate cb_onDestroy;

		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		IntPtr id_onDestroy;
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		static Delegate cb_onPause;

		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		IntPtr id_onPause;
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		static Delegate cb_onResume;

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		IntPtr id_onResume;
		/// <summary>
		/// Method IDs are cached per instance, so each new wrapper repeats the lookup once.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}

		/// <summary>
		/// Resolved when the type is first used, so it is ready before any Validate call; this is
		/// the interface class, unlike the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter");
	}



}
