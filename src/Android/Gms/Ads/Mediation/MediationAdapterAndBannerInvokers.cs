/*
 * Lets managed code call Java objects that implement the mediation adapter, banner adapter and
 * banner listener interfaces through JNI, and holds the data from banner listener callbacks in
 * event argument classes. Each invoker checks the incoming handle against its Java interface. It
 * then keeps a global reference to the object's runtime class and looks up each method ID on first
 * use, caching it per instance before making the call. The static n_ methods handle the opposite
 * direction: Java calls them, they find the managed peer and forward the call to the interface
 * member. Dispose on each invoker releases the cached class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationAdapter']"
	[Register ("com/google/android/gms/ads/mediation/MediationAdapter", DoNotGenerateAcw=true)]
	internal class IMediationAdapterInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.IMediationAdapter {
		/// <summary>
		/// Looked up once per type when the class is first used, and read only by Validate; it
		/// names the interface, whereas class_ref holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationAdapter");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. Every method ID in this
		/// invoker is resolved against it, and it stays valid across JNI frames until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor argument, so it runs before the handle is stored.
		/// A handle of the wrong Java type throws InvalidCastException, and no invoker ever holds
		/// it.
		/// </summary>
		public IMediationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference and then deleting the local one keeps the
			// class usable in later calls without leaving a local reference slot occupied.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed peer that Java.Lang.Object maps to the handle, which is not
		/// necessarily a new invoker; transfer states whether ownership of the caller's reference
		/// passes along.
		/// </summary>
		public static Android.Gms.Ads.Mediation.IMediationAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationAdapter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts any class that implements the interface. The error text
			// reports the runtime class name of the rejected instance next to the expected
			// interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deletion makes a later Dispose skip DeleteGlobalRef,
			// so the global class reference is released at most once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the cached runtime class; after Dispose this value is
		/// zero.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, not the interface, to the Java.Lang.Object base.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof (IMediationAdapterInvoker); }
		}

		/// <summary>
		/// Delegate shared by all instances, created by GetOnDestroyHandler on the first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_onDestroy;
		/// <summary>
		/// Per-instance cache of the onDestroy method ID; zero means it has not been looked up yet
		/// on this object's class.
		/// </summary>
		IntPtr id_onDestroy;
		/// <summary>
		/// Wraps n_OnDestroy with JNINativeWrapper.CreateDelegate when the cache is empty, then
		/// returns the cached delegate.
		/// </summary>
		private static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Takes the JNI calling shape (environment pointer, Java this). It finds the managed peer
		/// with DoNotTransfer because the Java caller still owns that reference, then forwards to
		/// OnDestroy on whatever managed object implements the interface.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		/// <summary>
		/// Resolves onDestroy with signature ()V (no arguments, void result) on first use, then
		/// invokes it on the wrapped Java object through Handle.
		/// </summary>
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		/// <summary>
		/// Static delegate for the onPause callback, filled on first request and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_onPause;
		/// <summary>
		/// Cached onPause method ID for this instance; stays zero until the first OnPause call.
		/// </summary>
		IntPtr id_onPause;
		/// <summary>
		/// Builds the wrapped delegate for n_OnPause only while the cache is null.
		/// </summary>
		private static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Looks up the managed peer without taking over the Java reference and calls its OnPause.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		/// <summary>
		/// Same lazy lookup as OnDestroy: the ()V signature is resolved against class_ref once, and
		/// later calls reuse the ID.
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		/// <summary>
		/// Static delegate for onResume, shared across instances once created.
		/// </summary>
		static Delegate cb_onResume;
		/// <summary>
		/// Per-instance onResume method ID; zero means not yet resolved.
		/// </summary>
		IntPtr id_onResume;
		/// <summary>
		/// Returns the n_OnResume wrapper, creating it on the first call.
		/// </summary>
		private static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Java-to-managed entry for onResume. The peer lookup does not transfer ownership of
		/// native__this.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		/// <summary>
		/// Resolves onResume ()V on first use and then calls it with no arguments.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationBannerAdapter']"
	[Register ("com/google/android/gms/ads/mediation/MediationBannerAdapter", DoNotGenerateAcw=true)]
	internal partial class IMediationBannerAdapterInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.IMediationBannerAdapter, Android.Gms.Ads.Mediation.IMediationAdapter {
		/// <summary>
		/// Follows the same pattern as the adapter invoker but checks against the banner adapter
		/// interface. The class also implements IMediationAdapter, so the lifecycle calls are
		/// available on the same wrapper.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationBannerAdapter");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, shared by every method ID lookup
		/// in this invoker.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle is checked before the base class stores it. The local class reference is then
		/// promoted to a global one and released.
		/// </summary>
		public IMediationBannerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolves the managed peer for a banner adapter handle under the given ownership
		/// transfer.
		/// </summary>
		public static Android.Gms.Ads.Mediation.IMediationBannerAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Accepts any Java object whose class implements the banner adapter interface; any
			// other object throws InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationBannerAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and sets it to zero, then lets the base class release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the cached runtime class to the base class; it is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof (IMediationBannerAdapterInvoker); }
		}

		/// <summary>
		/// Static delegate for the getBannerView callback, created on first request.
		/// </summary>
		static Delegate cb_getBannerView;
		/// <summary>
		/// Per-instance cache of the getBannerView method ID used by the BannerView getter.
		/// </summary>
		IntPtr id_getBannerView;
		/// <summary>
		/// Wraps n_GetBannerView as a Func, because this callback returns a value to Java.
		/// </summary>
		private static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Called from Java. It reads BannerView from the managed peer and returns it through
		/// ToLocalJniHandle, which gives the Java caller a local reference as the method result.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}

		public Android.Views.View BannerView {
			get {
				// The signature ()Landroid/view/View; means no arguments with a View result. It is
				// resolved against class_ref once per instance.
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which then owns it, so the reference is released by the wrapper
				// rather than left in the JNI frame.
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out every parameter type, so each Java overload would get its own
		/// field; this one covers the six-argument requestBannerAd.
		/// </summary>
		static Delegate cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		/// <summary>
		/// Per-instance cache of the requestBannerAd method ID; zero until the first
		/// RequestBannerAd call.
		/// </summary>
		IntPtr id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		/// <summary>
		/// Wraps n_RequestBannerAd... in an Action over eight handles: the environment pointer,
		/// Java this, and the six Java arguments.
		/// </summary>
		private static Delegate GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point for Java calls to requestBannerAd. Each of the six object handles maps to
		/// its managed peer with DoNotTransfer, because the Java caller keeps ownership of its
		/// references.
		/// </summary>
		static void n_RequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_bannerListener, IntPtr native_serverParameters, IntPtr native_adSize, IntPtr native_mediationAdRequest, IntPtr native_extras)
		{
			Android.Gms.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context context = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerListener bannerListener = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerListener>(native_bannerListener, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle serverParameters = global::Java.Lang.Object.GetObject<Android.OS.Bundle>(native_serverParameters, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.AdSize adSize = global::Java.Lang.Object.GetObject<Android.Gms.Ads.AdSize>(native_adSize, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest>(native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<Android.OS.Bundle>(native_extras, JniHandleOwnership.DoNotTransfer);
			// The arguments are forwarded in the same order as the Java parameters: context,
			// listener, server parameters, size, request, extras.
			__this.RequestBannerAd (context, bannerListener, serverParameters, adSize, mediationAdRequest, extras);
		}

		public unsafe void RequestBannerAd (Android.Content.Context context, Android.Gms.Ads.Mediation.IMediationBannerListener bannerListener, Android.OS.Bundle serverParameters, Android.Gms.Ads.AdSize adSize, Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, Android.OS.Bundle extras)
		{
			// The signature lists six object parameters (Context, MediationBannerListener, Bundle,
			// AdSize, MediationAdRequest, Bundle) and a void result.
			if (id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationBannerListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			// JNI matches arguments by position, so the six JValue slots must follow the signature
			// order exactly. stackalloc keeps the array on the stack only for this call, which is
			// why the method is unsafe.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (bannerListener);
			__args [2] = new JValue (serverParameters);
			__args [3] = new JValue (adSize);
			__args [4] = new JValue (mediationAdRequest);
			__args [5] = new JValue (extras);
			// Invokes requestBannerAd on the wrapped object with the argument array built above.
			JNIEnv.CallVoidMethod (Handle, id_requestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Static onDestroy delegate for banner adapters, kept apart from the one in
		/// IMediationAdapterInvoker.
		/// </summary>
		static Delegate cb_onDestroy;
		/// <summary>
		/// This invoker's own onDestroy method ID cache, resolved against the banner adapter's
		/// runtime class.
		/// </summary>
		IntPtr id_onDestroy;
		/// <summary>
		/// Returns the n_OnDestroy wrapper and builds it only when the cache is null.
		/// </summary>
		private static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// The peer is looked up as a banner adapter, and IMediationAdapter's OnDestroy is reached
		/// through it.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		/// <summary>
		/// Resolves onDestroy ()V once per instance, then calls it.
		/// </summary>
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		/// <summary>
		/// Static onPause delegate for this invoker, created on first request.
		/// </summary>
		static Delegate cb_onPause;
		/// <summary>
		/// Per-instance onPause method ID; zero until first used.
		/// </summary>
		IntPtr id_onPause;
		/// <summary>
		/// Lazily wraps n_OnPause for native registration.
		/// </summary>
		private static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Forwards a Java onPause call to the managed banner adapter peer without taking over the
		/// reference.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		/// <summary>
		/// Looks up onPause ()V on first use and calls it on the wrapped object.
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		/// <summary>
		/// Static onResume delegate, shared once created.
		/// </summary>
		static Delegate cb_onResume;
		/// <summary>
		/// Cached onResume method ID for this instance.
		/// </summary>
		IntPtr id_onResume;
		/// <summary>
		/// Creates the n_OnResume wrapper on the first request only.
		/// </summary>
		private static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Forwards a Java onResume call to the managed peer.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		/// <summary>
		/// Resolves onResume ()V on first use and then invokes it.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationBannerListener']"
	[Register ("com/google/android/gms/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
	internal partial class IMediationBannerListenerInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.IMediationBannerListener {
		/// <summary>
		/// Used only by Validate to check that handles implement the banner listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationBannerListener");

		/// <summary>
		/// Global reference to the listener object's runtime class, which all callback method IDs
		/// are resolved against.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Checks the handle first, then keeps a global class reference and frees the temporary
		/// local one.
		/// </summary>
		public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed peer for a banner listener handle.
		/// </summary>
		public static Android.Gms.Ads.Mediation.IMediationBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for any object that does not implement the banner
			// listener interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationBannerListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is still set, then clears it before the base
		/// class disposes.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the cached class to the base class; zero after disposal.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof (IMediationBannerListenerInvoker); }
		}

		/// <summary>
		/// Static delegate for onAdClicked, created by its Get...Handler method below.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Per-instance onAdClicked method ID, resolved with the adapter-argument signature.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// A single argument is passed as one JValue, so no stack array is needed. The adapter goes
		/// to Java as its handle.
		/// </summary>
		public unsafe void OnAdClicked (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
		}
		/// <summary>
		/// Wraps n_OnAdClicked... as an Action over three handles on the first request.
		/// </summary>
		private static Delegate GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
				cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
			return cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Converts both Java this and the adapter argument to managed peers without transferring
		/// ownership, then forwards to OnAdClicked.
		/// </summary>
		static void n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (adapter);
		}

		/// <summary>
		/// Static delegate for onAdClosed, created on first request.
		/// </summary>
		static Delegate cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Cached onAdClosed method ID for this listener instance.
		/// </summary>
		IntPtr id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// Resolves onAdClosed with a single MediationBannerAdapter parameter once, then calls it
		/// with the adapter wrapped in a JValue.
		/// </summary>
		public unsafe void OnAdClosed (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
		}
		/// <summary>
		/// Builds the n_OnAdClosed... wrapper only when the cache is empty.
		/// </summary>
		private static Delegate GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
				cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
			return cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Maps the Java listener and adapter handles to their peers and calls OnAdClosed.
		/// </summary>
		static void n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed (adapter);
		}

		/// <summary>
		/// Static delegate for onAdFailedToLoad, the one listener callback here that carries a
		/// primitive argument.
		/// </summary>
		static Delegate cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;
		IntPtr id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;

		/// <summary>
		/// The signature (adapter, I)V takes an object and then an int. Two JValue slots are filled
		/// in that order, and errorCode passes by value as a jint.
		/// </summary>
		public unsafe void OnAdFailedToLoad (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter, int errorCode)
		{
			if (id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I == IntPtr.Zero)
				id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (adapter);
			__args [1] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I, __args);
		}
		/// <summary>
		/// The delegate type ends in int, not IntPtr, because JNI passes the error code by value
		/// rather than as a reference.
		/// </summary>
		private static Delegate GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_IHandler ()
		{
			if (cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I == null)
				cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I);
			return cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;
		}

		/// <summary>
		/// Only the adapter needs a peer lookup. errorCode arrives as a plain int and is forwarded
		/// unchanged, with no range check.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int errorCode)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (adapter, errorCode);
		}

		/// <summary>
		/// Static delegate for onAdLeftApplication, created on first request.
		/// </summary>
		static Delegate cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Per-instance cache of the onAdLeftApplication method ID.
		/// </summary>
		IntPtr id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// Resolves onAdLeftApplication once, then calls it with the adapter as its only argument.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
		}
		/// <summary>
		/// Lazily wraps n_OnAdLeftApplication... for Java to call.
		/// </summary>
		private static Delegate GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
				cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
			return cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Java-to-managed entry. Both handles map to peers under DoNotTransfer before
		/// OnAdLeftApplication is called.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (adapter);
		}

		/// <summary>
		/// Static delegate for onAdLoaded, shared after first creation.
		/// </summary>
		static Delegate cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Cached onAdLoaded method ID; zero until first use.
		/// </summary>
		IntPtr id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// Resolves onAdLoaded with the adapter-parameter signature on first use and invokes it.
		/// </summary>
		public unsafe void OnAdLoaded (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
		}
		/// <summary>
		/// Creates the n_OnAdLoaded... wrapper when the cache is null.
		/// </summary>
		private static Delegate GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
				cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
			return cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Finds the listener and adapter peers and forwards the loaded notification.
		/// </summary>
		static void n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (adapter);
		}

		/// <summary>
		/// Static delegate for onAdOpened, created on first request.
		/// </summary>
		static Delegate cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Per-instance onAdOpened method ID cache.
		/// </summary>
		IntPtr id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

		/// <summary>
		/// Resolves onAdOpened once and calls it with the adapter wrapped in a JValue.
		/// </summary>
		public unsafe void OnAdOpened (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
		}
		/// <summary>
		/// Builds the n_OnAdOpened... wrapper the first time it is requested.
		/// </summary>
		private static Delegate GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
				cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
			return cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Maps both handles to managed peers without taking ownership and calls OnAdOpened.
		/// </summary>
		static void n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject <Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationBannerAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened (adapter);
		}

	}

	/// <summary>
	/// Holds the adapter argument from OnAdClicked. The adapter is set once in the constructor and
	/// exposed only through a read-only property, so the instance cannot change after creation.
	/// </summary>
	public class AdClickedEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		public AdClickedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}
	/// <summary>
	/// Carries the adapter passed to OnAdClosed; the value is fixed at construction and can only be
	/// read afterwards.
	/// </summary>
	public class AdClosedEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		public AdClosedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}
	/// <summary>
	/// Mirrors the two parameters of OnAdFailedToLoad. The error code is stored exactly as
	/// received, with no validation, so any int value can appear in ErrorCode.
	/// </summary>
	public class AdFailedToLoadEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		int errorCode;
		public AdFailedToLoadEventArgs (IMediationBannerAdapter adapter, int errorCode)
		{
			this.adapter = adapter;
			this.errorCode = errorCode;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
		public int ErrorCode {
			get { return errorCode; }
		}
	}
	/// <summary>
	/// Holds the adapter from OnAdLeftApplication; the adapter is set only by the constructor, and
	/// a null adapter is stored as is.
	/// </summary>
	public class AdLeftApplicationEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		public AdLeftApplicationEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}
	/// <summary>
	/// Carries the adapter argument of OnAdLoaded in a read-only form.
	/// </summary>
	public class AdLoadedEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		public AdLoadedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}
	/// <summary>
	/// Holds the adapter from OnAdOpened, set once in the constructor and read through the Adapter
	/// property.
	/// </summary>
	public class AdOpenedEventArgs : global::System.EventArgs {
		IMediationBannerAdapter adapter;
		public AdOpenedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter {
			get { return adapter; }
		}
	}
}
