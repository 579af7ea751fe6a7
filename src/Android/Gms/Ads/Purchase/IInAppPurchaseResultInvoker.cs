/*
 * Exposes a Java in-app purchase result to .NET as IInAppPurchaseResult, and lets Java reach a
 * .NET implementation of it. Reading IsVerified, ProductId, PurchaseData or ResultCode, or calling
 * FinishPurchase, looks up the Java method by name and signature on first use. The method ID is
 * cached on the wrapper, and the method is called on the wrapped handle. In the other direction,
 * each Get...Handler lazily creates one shared delegate around a static n_ method. That method
 * maps the Java this reference to its .NET object, reads or calls the matching member, and
 * converts the value back into a Java value. The constructor validates the Java type and holds a
 * global class reference until Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/purchase/InAppPurchaseResult", DoNotGenerateAcw=true)]
	internal class IInAppPurchaseResultInvoker
		: global::Java.Lang.Object, global::Android.Gms.Ads.Purchase.IInAppPurchaseResult
	{
		/// <summary>
		/// Looked up by name once, when the type is first used, for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseResult");

		IntPtr class_ref;

		public static global::Android.Gms.Ads.Purchase.IInAppPurchaseResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (handle, transfer);
		}

		public IInAppPurchaseResultInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's runtime class, not the interface class, is the one the method lookups
			// below run against.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							   JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchaseResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroed so that a repeated Dispose does not delete the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInAppPurchaseResultInvoker); }
		}

		static Delegate cb_isVerified;
		#pragma warning disable 0169
		static Delegate GetIsVerifiedHandler ()
		{
			if (cb_isVerified == null)
				cb_isVerified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVerified);
			return cb_isVerified;
		}

		/// <summary>
		/// The bool from the .NET property is returned straight to Java as a boolean.
		/// </summary>
		static bool n_IsVerified (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVerified;
		}
#pragma warning restore 0169

		IntPtr id_isVerified;
		public unsafe bool IsVerified {
			get {
				if (id_isVerified == IntPtr.Zero)
					id_isVerified = JNIEnv.GetMethodID (class_ref, "isVerified", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isVerified);
			}
		}

		static Delegate cb_getProductId;
		#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local string reference built from the .NET value.
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		IntPtr id_getProductId;
		public unsafe string ProductId {
			get {
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProductId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPurchaseData;
		#pragma warning disable 0169
		static Delegate GetGetPurchaseDataHandler ()
		{
			if (cb_getPurchaseData == null)
				cb_getPurchaseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurchaseData);
			return cb_getPurchaseData;
		}

		static IntPtr n_GetPurchaseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the .NET
			// Intent.
			return JNIEnv.ToLocalJniHandle (__this.PurchaseData);
		}
#pragma warning restore 0169

		IntPtr id_getPurchaseData;
		public unsafe global::Android.Content.Intent PurchaseData {
			get {
				if (id_getPurchaseData == IntPtr.Zero)
					id_getPurchaseData = JNIEnv.GetMethodID (class_ref, "getPurchaseData", "()Landroid/content/Intent;");
				// GetObject takes ownership of the local reference returned by CallObjectMethod
				// and maps it to an Intent wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPurchaseData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResultCode;
		#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		IntPtr id_getResultCode;
		public unsafe int ResultCode {
			get {
				if (id_getResultCode == IntPtr.Zero)
					id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
				// The Java int comes back as-is, with no mapping to named codes.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getResultCode);
			}
		}

		static Delegate cb_finishPurchase;
		#pragma warning disable 0169
		static Delegate GetFinishPurchaseHandler ()
		{
			if (cb_finishPurchase == null)
				cb_finishPurchase = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishPurchase);
			return cb_finishPurchase;
		}

		static void n_FinishPurchase (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchaseResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the .NET implementation's FinishPurchase for a call that came from Java.
			__this.FinishPurchase ();
		}
#pragma warning restore 0169

		IntPtr id_finishPurchase;
		public unsafe void FinishPurchase ()
		{
			if (id_finishPurchase == IntPtr.Zero)
				id_finishPurchase = JNIEnv.GetMethodID (class_ref, "finishPurchase", "()V");
			// Takes no arguments and returns nothing; the Java finishPurchase runs on the wrapped
			// object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_finishPurchase);
		}

	}
}
