/*
 * Wraps a Java InAppPurchaseListener so .NET code can use it as IInAppPurchaseListener, and routes
 * Java calls of onInAppPurchaseRequested to a .NET listener. When Java invokes the callback, the
 * static n_ method resolves both the listener and the purchase argument to their .NET objects. It
 * then passes the purchase to the listener's OnInAppPurchaseRequested. Construction validates the
 * Java type and keeps a global reference to the runtime class until Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/purchase/InAppPurchaseListener", DoNotGenerateAcw=true)]
	internal partial class IInAppPurchaseListenerInvoker
		: global::Java.Lang.Object, global::Android.Gms.Ads.Purchase.IInAppPurchaseListener
	{
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseListener");

		IntPtr class_ref;

		public static global::Android.Gms.Ads.Purchase.IInAppPurchaseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so an object of the wrong Java type
		/// throws before any wrapper state is set.
		/// </summary>
		public IInAppPurchaseListenerInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Kept as a global reference because the local one ends with the current native call;
			// the local reference is deleted right away.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							   JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchaseListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInAppPurchaseListenerInvoker); }
		}

		static Delegate cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_Handler ()
		{
			if (cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ == null)
				cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_);
			return cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
		}

		static void n_OnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppPurchase)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The purchase reference belongs to the Java caller, hence DoNotTransfer; GetObject
			// returns the existing .NET wrapper for it, or a new one if there is none.
			global::Android.Gms.Ads.Purchase.IInAppPurchase inAppPurchase = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchase> (native_inAppPurchase, JniHandleOwnership.DoNotTransfer);
			__this.OnInAppPurchaseRequested (inAppPurchase);
		}
#pragma warning restore 0169

		IntPtr id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
		public unsafe void OnInAppPurchaseRequested (global::Android.Gms.Ads.Purchase.IInAppPurchase inAppPurchase)
		{
			if (id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ == IntPtr.Zero)
				id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseRequested", "(Lcom/google/android/gms/ads/purchase/InAppPurchase;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_, new JValue (inAppPurchase));
		}
	}
}
