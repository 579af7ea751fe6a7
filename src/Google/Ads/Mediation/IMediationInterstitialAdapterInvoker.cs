/*
 * Wraps a Java object that implements the interstitial adapter interface so managed code can
 * request, show and destroy an interstitial and query its parameter classes. It also provides the
 * static entry points that route Java calls into a managed implementation. Setup mirrors the
 * banner listener wrapper: Validate checks the handle type inside the base constructor call, the
 * constructor holds a global reference to the runtime class, and Dispose releases it. Each member
 * pairs a cached static delegate and n_ entry point for inbound calls with a lazily cached method
 * ID for outbound calls. The two type properties return Java objects, so both their outbound and
 * inbound paths also convert the returned references and set who owns them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Ads.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialAdapter']"
	[Register ("com/google/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	internal partial class IMediationInterstitialAdapterInvoker : global::Java.Lang.Object, global::Google.Ads.Mediation.IMediationInterstitialAdapter {
		/// <summary>
		/// Global reference to the object's runtime class, used for every method ID lookup and
		/// reported as ThresholdClass; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Google.Ads.Mediation.IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is not an instance of the adapter interface with
		/// InvalidCastException before the base constructor binds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, since it is zeroed right after, then lets the
		/// base release the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediationInterstitialAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and the local is freed
			// immediately, so the reference neither expires with the JNI frame nor fills the local
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; the static field keeps the wrapped delegate reachable after
		/// Java receives it.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
#pragma warning disable 0169
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			// The delegate type has seven IntPtr parameters: the JNI env, the Java this and the
			// five request arguments.
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Unwraps every argument with DoNotTransfer, since the JNI caller owns them. Server
		/// parameters and network extras arrive as plain Java.Lang.Object, so the managed
		/// implementation receives them untyped even though the Java signature names specific
		/// classes.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_activity, IntPtr native_serverParameters, IntPtr native_mediationAdRequest, IntPtr native_networkExtras)
		{
			global::Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationInterstitialListener listener = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object serverParameters = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_serverParameters, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.MediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object networkExtras = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_networkExtras, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (listener, activity, serverParameters, mediationAdRequest, networkExtras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means the signature below has not yet been resolved
		/// on class_ref.
		/// </summary>
		IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		public unsafe void RequestInterstitialAd (global::Google.Ads.Mediation.IMediationInterstitialListener listener, global::Android.App.Activity activity, global::Java.Lang.Object serverParameters, global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest, global::Java.Lang.Object networkExtras)
		{
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			// Five JValues go on the stack in the exact order of the signature: listener,
			// activity, server parameters, request, network extras. Reordering them would pass
			// objects to the wrong Java parameters.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [5];
			__args [0] = new Android.Runtime.JValue (listener);
			__args [1] = new Android.Runtime.JValue (activity);
			__args [2] = new Android.Runtime.JValue (serverParameters);
			__args [3] = new Android.Runtime.JValue (mediationAdRequest);
			__args [4] = new Android.Runtime.JValue (networkExtras);
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
		}

		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request, after which the same delegate is returned.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// There are no arguments beyond the JNI env and the Java this, so only the managed peer is
		/// looked up before ShowInterstitial is called.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		public void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			// The overload without an argument array is used because the Java method takes no
			// arguments.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_showInterstitial);
		}

		static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Inbound getter: asks the managed implementation for the Class and returns it to Java as
		/// a new local reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
#pragma warning restore 0169

		IntPtr id_getAdditionalParametersType;
		public global::Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, which then owns its release. Each read makes a fresh Java
				// call; only the method ID is cached.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getServerParametersType;
#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Same conversion as the additional parameters getter, applied to the server parameters
		/// class.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
#pragma warning restore 0169

		IntPtr id_getServerParametersType;
		public global::Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				// Works like AdditionalParametersType, differing only in the Java method name it
				// resolves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards Java's destroy call to the managed implementation; it does not dispose this
		/// wrapper or release class_ref.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Calls destroy on the Java object only; the wrapper and its class reference stay
			// alive until Dispose.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		/// <summary>
		/// The interface class is resolved once at type initialization and read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialAdapter");
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, this tells the base which class and managed type the
		/// wrapper stands for.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}

	}

} //namespace Google.Ads.Mediation
