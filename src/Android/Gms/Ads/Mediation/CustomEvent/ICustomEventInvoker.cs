/*
 * The invokers that the custom event interfaces name: they wrap a Java custom event, custom event
 * banner, custom event interstitial or custom event banner listener for .NET, and their n_
 * marshalers let the SDK call a .NET custom event. The banner and interstitial invokers take the
 * lifecycle calls from ICustomEventInvoker, and the banner listener invoker takes the calls that
 * every custom event listener has from ICustomEventListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEvent']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEvent", DoNotGenerateAcw=true)]
	internal partial class ICustomEventInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent {

		/// <summary>
		/// Class handle for the CustomEvent interface, looked up once. The constructor checks every
		/// wrapped handle against it, including handles passed up from the banner and interstitial
		/// invokers.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEvent");

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. OnDestroy, OnPause and
		/// OnResume look up their method IDs on it, and the banner and interstitial invokers reach
		/// it through ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs in the base call before Java.Lang.Object takes the handle, so a handle
		/// that is not a CustomEvent throws InvalidCastException and no wrapper is made. For a
		/// banner or interstitial invoker this is the second check, after the derived constructor's
		/// check against its own interface.
		/// </summary>
		public ICustomEventInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle, java_class_ref, "com.google.android.gms.ads.mediation.customevent.CustomEvent"), transfer)
		{
			// GetObjectClass gives a local reference that lasts only for the current JNI frame.
			// Promoting it to a global reference and deleting the local one keeps the class usable
			// for later calls without leaking local references.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed wrapper for a Java CustomEvent handle through
		/// Java.Lang.Object.GetObject; the new modifier hides the inherited GetObject so the result
		/// is typed as ICustomEvent.
		/// </summary>
		public static new ICustomEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICustomEvent> (handle, transfer);
		}

		/// <summary>
		/// Shared check used by every invoker in this file. It returns the handle unchanged when
		/// the object is an instance of java_class_ref, and otherwise throws InvalidCastException
		/// naming the object's actual Java class and the expected java_name.
		/// </summary>
		internal static IntPtr Validate (IntPtr handle, IntPtr java_class_ref, string java_name)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), java_name));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once and zeroes the field, so a repeated Dispose
		/// skips the delete; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the wrapped object's own runtime class to the Java.Lang.Object base. The banner
		/// and interstitial invokers inherit this and look up their method IDs on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventInvoker); }
		}

		/// <summary>
		/// Delegate for the n_OnDestroy marshaler, created on first request and shared by all
		/// instances; every callback below follows the same pattern.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Handler for onDestroy, through which Java calls on a .NET custom event reach
		/// n_OnDestroy; JNINativeWrapper.CreateDelegate wraps the marshaler only the first time.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java-to-.NET path: finds the managed ICustomEvent for native__this without taking
		/// ownership of the reference, then calls its OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means onDestroy has not been looked up on
		/// class_ref yet.
		/// </summary>
		IntPtr id_onDestroy;
		/// <summary>
		/// .NET-to-Java path: on first use, looks up onDestroy with signature ()V on the wrapped
		/// object's class, then calls it on Handle with no arguments.
		/// </summary>
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		/// <summary>
		/// Delegate for onPause, built lazily in the same way as the one for onDestroy.
		/// </summary>
		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Passes a Java onPause call to the managed custom event found for native__this, leaving
		/// the reference owned by Java.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		/// <summary>
		/// Calls the Java object's onPause ()V, looking up the method ID on class_ref and caching
		/// it on first use.
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		/// <summary>
		/// Delegate for onResume, built lazily in the same way as the one for onDestroy.
		/// </summary>
		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Passes a Java onResume call to the managed custom event found for native__this, leaving
		/// the reference owned by Java.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		/// <summary>
		/// Calls the Java object's onResume ()V, looking up the method ID on class_ref and caching
		/// it on first use.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEventBanner']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBanner", DoNotGenerateAcw=true)]
	internal partial class ICustomEventBannerInvoker : ICustomEventInvoker, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBanner {

		/// <summary>
		/// Class handle for CustomEventBanner. It hides the base field of the same name, so the
		/// constructor below checks against the banner interface while the base constructor still
		/// checks against CustomEvent.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEventBanner");

		/// <summary>
		/// A handle must pass both checks, first here as a CustomEventBanner and then in
		/// ICustomEventInvoker as a CustomEvent, before the class global reference is taken.
		/// </summary>
		public ICustomEventBannerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle, java_class_ref, "com.google.android.gms.ads.mediation.customevent.CustomEventBanner"), transfer)
		{
		}

		/// <summary>
		/// Only the managed type changes; ThresholdClass is still the runtime class held by
		/// ICustomEventInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventBannerInvoker); }
		}

		/// <summary>
		/// Delegate for the requestBannerAd marshaler, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-to-.NET path for requestBannerAd. Each of the six Java arguments is converted with
		/// DoNotTransfer, since the caller keeps its references, and serverParameter becomes a .NET
		/// string through JNIEnv.GetString. The managed banner's RequestBannerAd then receives them
		/// in the same order.
		/// </summary>
		static void n_RequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_listener, IntPtr native_serverParameter, IntPtr native_size, IntPtr native_mediationAdRequest, IntPtr native_customEventExtras)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBanner __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context context = Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener listener = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			string serverParameter = JNIEnv.GetString (native_serverParameter, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.AdSize size = Java.Lang.Object.GetObject<Android.Gms.Ads.AdSize> (native_size, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle customEventExtras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_customEventExtras, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (context, listener, serverParameter, size, mediationAdRequest, customEventExtras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestBannerAd, cached per instance; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		/// <summary>
		/// .NET-to-Java path: the method ID is looked up once on ThresholdClass with the full JNI
		/// signature, whose parameter order must match the six JValue slots filled below.
		/// </summary>
		public unsafe void RequestBannerAd (Android.Content.Context context, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener listener, string serverParameter, Android.Gms.Ads.AdSize size, Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, Android.OS.Bundle customEventExtras)
		{
			if (id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (ThresholdClass, "requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventBannerListener;Ljava/lang/String;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			// serverParameter is the only argument that needs a new Java object; its local
			// reference is deleted once the call returns.
			IntPtr native_serverParameter = JNIEnv.NewString (serverParameter);
			// Six stack slots in signature order: context, listener, serverParameter, size,
			// mediationAdRequest, customEventExtras. A change to the Java signature has to change
			// both the count here and the slots.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (listener);
			__args [2] = new JValue (native_serverParameter);
			__args [3] = new JValue (size);
			__args [4] = new JValue (mediationAdRequest);
			__args [5] = new JValue (customEventExtras);
			JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_serverParameter);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEventInterstitial']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitial", DoNotGenerateAcw=true)]
	internal partial class ICustomEventInterstitialInvoker : ICustomEventInvoker, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitial {

		/// <summary>
		/// Hides the base class handle, so the constructor checks against CustomEventInterstitial
		/// before the base constructor checks against CustomEvent.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitial");

		/// <summary>
		/// As with the banner invoker, the handle passes this check and then the CustomEvent check
		/// in the base constructor.
		/// </summary>
		public ICustomEventInterstitialInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle, java_class_ref, "com.google.android.gms.ads.mediation.customevent.CustomEventInterstitial"), transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventInterstitialInvoker); }
		}

		/// <summary>
		/// Delegate for the requestInterstitialAd marshaler, built on first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Converts the five Java arguments with DoNotTransfer, reading serverParameter through
		/// JNIEnv.GetString, and passes them in order to the managed interstitial's
		/// RequestInterstitialAd.
		/// </summary>
		static void n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_listener, IntPtr native_serverParameter, IntPtr native_mediationAdRequest, IntPtr native_customEventExtras)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitial __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context context = Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener listener = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			string serverParameter = JNIEnv.GetString (native_serverParameter, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle customEventExtras = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_customEventExtras, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (context, listener, serverParameter, mediationAdRequest, customEventExtras);
		}
#pragma warning restore 0169

		IntPtr id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		/// <summary>
		/// Same shape as RequestBannerAd but without the AdSize. It fills five JValue slots in
		/// signature order and makes a temporary Java string for serverParameter, deleted after the
		/// call.
		/// </summary>
		public unsafe void RequestInterstitialAd (Android.Content.Context context, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener listener, string serverParameter, Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, Android.OS.Bundle customEventExtras)
		{
			if (id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (ThresholdClass, "requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener;Ljava/lang/String;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			IntPtr native_serverParameter = JNIEnv.NewString (serverParameter);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (context);
			__args [1] = new JValue (listener);
			__args [2] = new JValue (native_serverParameter);
			__args [3] = new JValue (mediationAdRequest);
			__args [4] = new JValue (customEventExtras);
			JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_serverParameter);
		}

		/// <summary>
		/// Delegate for showInterstitial, built lazily like the others.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Passes a Java showInterstitial call to the managed interstitial found for native__this.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitial __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		/// <summary>
		/// Calls showInterstitial ()V on the wrapped object, caching the method ID looked up on
		/// ThresholdClass.
		/// </summary>
		public void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (ThresholdClass, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBannerListener", DoNotGenerateAcw=true)]
	internal partial class ICustomEventBannerListenerInvoker : ICustomEventListenerInvoker, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener {

		/// <summary>
		/// Class handle for CustomEventBannerListener. It is checked through
		/// ICustomEventInvoker.Validate because this invoker derives from
		/// ICustomEventListenerInvoker instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEventBannerListener");

		/// <summary>
		/// The banner listener check runs before the handle reaches the ICustomEventListenerInvoker
		/// constructor.
		/// </summary>
		public ICustomEventBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (ICustomEventInvoker.Validate (handle, java_class_ref, "com.google.android.gms.ads.mediation.customevent.CustomEventBannerListener"), transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventBannerListenerInvoker); }
		}

		/// <summary>
		/// Delegate for onAdLoaded, created on first request, through which Java reports a loaded
		/// banner view to a .NET listener.
		/// </summary>
		static Delegate cb_onAdLoaded_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Landroid_view_View_Handler ()
		{
			if (cb_onAdLoaded_Landroid_view_View_ == null)
				cb_onAdLoaded_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Landroid_view_View_);
			return cb_onAdLoaded_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the receiving listener and the loaded View without taking ownership of either
		/// reference, then calls the managed OnAdLoaded.
		/// </summary>
		static void n_OnAdLoaded_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View view = Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (view);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Landroid_view_View_;
		/// <summary>
		/// Hands the loaded view to the Java listener: onAdLoaded (View)V is looked up once on
		/// ThresholdClass, and the view goes as the single JValue.
		/// </summary>
		public unsafe void OnAdLoaded (Android.Views.View view)
		{
			if (id_onAdLoaded_Landroid_view_View_ == IntPtr.Zero)
				id_onAdLoaded_Landroid_view_View_ = JNIEnv.GetMethodID (ThresholdClass, "onAdLoaded", "(Landroid/view/View;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Landroid_view_View_, new JValue (view));
		}
	}
}
