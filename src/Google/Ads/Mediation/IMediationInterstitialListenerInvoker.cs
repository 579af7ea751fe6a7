/*
 * Wraps a Java object that implements the interstitial listener so .NET code can call into it, and
 * supplies the entry points through which Java calls a .NET implementation. Outbound, each On*
 * method looks up its Java method ID once per instance and makes a void JNI call, passing the
 * adapter and, for failures, the error code. Inbound, each static Get*Handler builds and caches a
 * delegate to its n_* method. That method turns the raw JNI handles into managed objects without
 * taking ownership and forwards to the managed listener. The five EventArgs classes at the end
 * carry those values into raised events.
 */
using System;
using Java.Interop;

namespace Google.Ads.Mediation {
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	internal partial class IMediationInterstitialListenerInvoker : Java.Lang.Object, IMediationInterstitialListener {
	
		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances; Validate tests
		/// incoming handles against this interface class.
		/// </summary>
		static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a concrete
		/// implementing class rather than the interface. Method IDs are resolved against it, and it
		/// is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the handle to the runtime's peer lookup; transfer tells it whether to take over
		/// the incoming reference or leave it with the caller.
		/// </summary>
		public static IMediationInterstitialListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMediationInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java interface fails immediately. It throws InvalidCastException naming its actual
		/// class name, instead of producing a wrapper whose method calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.ads.mediation.MediationInterstitialListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only when set and then zeroed, so a second Dispose
		/// does not delete it again; base disposal runs last, after the reference this class owns
		/// is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the instance's own runtime class rather than the interface class, so any lookup
		/// through ThresholdClass sees the implementing class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so class_ref stays usable across later calls, and the
		/// local one is deleted right away rather than left to accumulate.
		/// </summary>
		public IMediationInterstitialListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The callback delegate is static because one delegate serves every instance, while the
		/// method ID below is per instance because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		public unsafe void OnDismissScreen (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			// A zero ID means not yet resolved; the lookup happens on the first call and the
			// cached ID is reused afterwards.
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			// With a single argument, one JValue is passed directly instead of an argument array.
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new Android.Runtime.JValue (adapter));
		}
		/// <summary>
		/// The delegate is created on first request and kept in a static field, which keeps it
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Both handles are borrowed from the JNI caller, hence DoNotTransfer: the wrappers neither
		/// delete nor take over these references.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			IMediationInterstitialListener __this = Java.Lang.Object.GetObject<IMediationInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter adapter = Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_adapter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whichever managed class implements the listener
			// receives the call.
			__this.OnDismissScreen (adapter);
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		public unsafe void OnFailedToReceiveAd (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Two arguments do not fit the single-JValue overload, so a two-element array is
			// stack-allocated and filled in parameter order: index 0 is the adapter, index 1 the
			// error code.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
			__args [0] = new Android.Runtime.JValue (adapter);
			__args [1] = new Android.Runtime.JValue (errorCode);
			// The JValue array lives only on this stack frame, which is enough because
			// CallVoidMethod uses it synchronously.
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_, __args);
		}
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			// Cast to a four-IntPtr action because the native signature adds the error-code handle
			// to the environment, instance and adapter handles.
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_errorCode)
		{
			IMediationInterstitialListener __this = Java.Lang.Object.GetObject<IMediationInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter adapter = Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_adapter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The error code arrives as a Java object handle, so it is converted through the same
			// borrowed-reference lookup as the adapter.
			AdRequest.ErrorCode errorCode = Java.Lang.Object.GetObject<AdRequest.ErrorCode> (native_errorCode, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (adapter, errorCode);
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Same lazy-ID-then-void-call sequence as OnDismissScreen, against the Java method
		/// onLeaveApplication.
		/// </summary>
		public unsafe void OnLeaveApplication (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new Android.Runtime.JValue (adapter));
		}
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Inbound path for onLeaveApplication: borrowed handles are wrapped and the call is
		/// forwarded to the managed listener.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			IMediationInterstitialListener __this = Java.Lang.Object.GetObject<IMediationInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter adapter = Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_adapter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (adapter);
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Same lazy-ID-then-void-call sequence, against onPresentScreen.
		/// </summary>
		public unsafe void OnPresentScreen (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new Android.Runtime.JValue (adapter));
		}
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Inbound path for onPresentScreen, built like the other single-adapter callbacks.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			IMediationInterstitialListener __this = Java.Lang.Object.GetObject<IMediationInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter adapter = Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_adapter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (adapter);
		}

		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Same lazy-ID-then-void-call sequence, against onReceivedAd.
		/// </summary>
		public unsafe void OnReceivedAd (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new Android.Runtime.JValue (adapter));
		}
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Inbound path for onReceivedAd; the adapter wrapper is obtained without taking over the
		/// caller's reference.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			IMediationInterstitialListener __this = Java.Lang.Object.GetObject<IMediationInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter adapter = Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_adapter, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (adapter);
		}

	}

	/// <summary>
	/// Immutable holder whose adapter is set only in the constructor and exposed read-only.
	/// </summary>
	public class InterstitialDismissScreenEventArgs : EventArgs {
	
		IMediationInterstitialAdapter adapter;
		
		public InterstitialDismissScreenEventArgs (IMediationInterstitialAdapter adapter) {
			this.adapter = adapter;
		}

		public IMediationInterstitialAdapter Adapter {
			get { return this.adapter; }
		}
	}

	/// <summary>
	/// The only event-args type here carrying two values, matching the only callback with an error
	/// code.
	/// </summary>
	public class InterstitialFailedToReceiveAdEventArgs : EventArgs {
	
		IMediationInterstitialAdapter adapter;
		AdRequest.ErrorCode errorCode;
		
		public InterstitialFailedToReceiveAdEventArgs (IMediationInterstitialAdapter adapter, AdRequest.ErrorCode errorCode) {
			this.adapter = adapter;
			this.errorCode = errorCode;
		}

		public IMediationInterstitialAdapter Adapter {
			get { return this.adapter; }
		}

		public AdRequest.ErrorCode ErrorCode {
			get { return this.errorCode; }
		}
	}

	/// <summary>
	/// Same single-adapter shape as the dismiss-screen args, used for the leave-application event.
	/// </summary>
	public class InterstitialLeaveApplicationEventArgs : EventArgs {
	
		IMediationInterstitialAdapter adapter;
		
		public InterstitialLeaveApplicationEventArgs (IMediationInterstitialAdapter adapter) {
			this.adapter = adapter;
		}

		public IMediationInterstitialAdapter Adapter {
			get { return this.adapter; }
		}
	}

	/// <summary>
	/// Same single-adapter shape, used for the present-screen event.
	/// </summary>
	public class InterstitialPresentScreenEventArgs : EventArgs {
	
		IMediationInterstitialAdapter adapter;
		
		public InterstitialPresentScreenEventArgs (IMediationInterstitialAdapter adapter) {
			this.adapter = adapter;
		}

		public IMediationInterstitialAdapter Adapter {
			get { return this.adapter; }
		}
	}

	/// <summary>
	/// Same single-adapter shape, used for the received-ad event.
	/// </summary>
	public class InterstitialReceiveAdEventArgs : EventArgs {
	
		IMediationInterstitialAdapter adapter;
		
		public InterstitialReceiveAdEventArgs (IMediationInterstitialAdapter adapter) {
			this.adapter = adapter;
		}

		public IMediationInterstitialAdapter Adapter {
			get { return this.adapter; }
		}
	}
}
