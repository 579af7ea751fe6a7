/*
 * Wraps an existing Java object that implements the banner listener interface so managed code can
 * use it through IMediationBannerListener, and supplies the entry points Java uses to call into
 * managed implementations. On the outbound path, each public method resolves its Java method ID on
 * first use against class_ref and calls it through JNI with the arguments packed as JValues. On
 * the inbound path, each Get...Handler method returns a cached delegate to a static n_ method.
 * That method turns the raw JNI handles back into managed objects and forwards the call to
 * whatever managed listener backs the Java this. The constructor validates the handle and pins the
 * object's class with a global reference, which Dispose releases, so the first call to each method
 * needs class_ref to still be held.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Ads.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerListener']"
	[Register ("com/google/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
	internal partial class IMediationBannerListenerInvoker : global::Java.Lang.Object, global::Google.Ads.Mediation.IMediationBannerListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. It is the
		/// lookup target for every method ID and the value reported as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a JNI handle typed as the interface. The transfer
		/// argument states whether the caller's reference is handed over to the wrapper or left
		/// with the caller.
		/// </summary>
		public static global::Google.Ads.Mediation.IMediationBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument of the base constructor call, so a handle of the wrong Java type is
		/// rejected before any managed peer is bound to it. The exception message names both the
		/// actual Java class of the handle and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is a static field set by FindClass, so it holds the interface class
			// before this static method first reads it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once, since zeroing it afterwards makes a repeated Dispose
		/// skip DeleteGlobalRef. The base disposal runs last, after the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference so class_ref stays usable across later
			// calls, and the local one is deleted at once so it does not count against the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; the static field keeps the delegate reachable so Java can keep
		/// calling through it.
		/// </summary>
		static Delegate cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		static Delegate GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			// The delegate is created on first request and reused afterwards. CreateDelegate wraps
			// the static n_ method, whose three IntPtr parameters are the JNI env, the Java this
			// and the adapter.
			if (cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Entry point when Java calls onClick. Both handles are looked up with DoNotTransfer
		/// because the references belong to the JNI caller, then the call goes to whichever managed
		/// object GetObject returns for the Java this.
		/// </summary>
		static void n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public unsafe void OnClick (global::Google.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			// The lookup uses the JNI signature of a method that takes a MediationBannerAdapter
			// and returns void, resolved on class_ref. It runs once per instance per method.
			if (id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			// The single argument is passed as one JValue built from the adapter wrapper.
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_, new Android.Runtime.JValue (adapter));
		}

		/// <summary>
		/// The dismiss, leave-application, present-screen and received-ad members below follow the
		/// same pattern as onClick. Each has a static cached delegate, an n_ entry point that
		/// unwraps the adapter and forwards the call, and a lazily resolved method ID for the
		/// outbound call.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public unsafe void OnDismissScreen (global::Google.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			// Only the Java method name differs from onClick; the signature, with one adapter
			// parameter and a void result, is the same.
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new Android.Runtime.JValue (adapter));
		}

		/// <summary>
		/// The failure callback's delegate has four IntPtr parameters, the extra one carrying the
		/// error code handle.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_errorCode)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// The error code arrives as a Java object handle and is unwrapped like the adapter,
			// with DoNotTransfer, before both are forwarded.
			global::Google.Ads.AdRequest.ErrorCode errorCode = global::Java.Lang.Object.GetObject<global::Google.Ads.AdRequest.ErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (adapter, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		public unsafe void OnFailedToReceiveAd (global::Google.Ads.Mediation.IMediationBannerAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode)
		{
			// The signature names the nested Java class AdRequest$ErrorCode, written with a dollar
			// sign as JNI requires for inner classes.
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Two arguments need an array: a stack-allocated JValue buffer filled in the
			// signature's parameter order, adapter first and then error code. The buffer lives
			// only for this call, which is enough because CallVoidMethod finishes before the
			// method returns.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
			__args [0] = new Android.Runtime.JValue (adapter);
			__args [1] = new Android.Runtime.JValue (errorCode);
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_, __args);
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public unsafe void OnLeaveApplication (global::Google.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_, new Android.Runtime.JValue (adapter));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public unsafe void OnPresentScreen (global::Google.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new Android.Runtime.JValue (adapter));
		}

		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public unsafe void OnReceivedAd (global::Google.Ads.Mediation.IMediationBannerAdapter adapter)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_, new Android.Runtime.JValue (adapter));
		}

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance
		/// check; per-object method lookups go through class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerListener");
		/// <summary>
		/// Both overrides report this wrapper to the Java.Lang.Object base: the class is the
		/// object's own runtime class, and the type is the invoker itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationBannerListenerInvoker); }
		}

	}

} //namespace Google.Ads.Mediation
