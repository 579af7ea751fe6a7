/*
 * Lets .NET code use a Java in-app purchase object through IInAppPurchase, and lets Java reach a
 * .NET implementation of it. From .NET to Java, ProductId and RecordResolution look up the Java
 * method on first use against the object's runtime class and call it on the wrapped handle. From
 * Java to .NET, each Get...Handler builds and caches a delegate around a static n_ method. That
 * method finds the .NET object behind the Java reference and calls the matching interface member.
 * A wrapper exists only after the constructor's type check passes.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/purchase/InAppPurchase", DoNotGenerateAcw=true)]
	internal partial class IInAppPurchaseInvoker
		: global::Java.Lang.Object, global::Android.Gms.Ads.Purchase.IInAppPurchase
	{
		/// <summary>
		/// Resolved once, when the type is first used; Validate checks every handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchase");

		IntPtr class_ref;

		public static global::Android.Gms.Ads.Purchase.IInAppPurchase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchase> (handle, transfer);
		}

		public IInAppPurchaseInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a Java object that is not an InAppPurchase
		/// throws an InvalidCastException naming its actual class before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							   JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchase"));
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
			get { return typeof (IInAppPurchaseInvoker); }
		}

		static Delegate cb_getProductId;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request and returns the same cached instance on
		/// later calls.
		/// </summary>
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference with the caller; NewString returns a new
			// Java string reference built from the .NET value.
			global::Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per wrapper instance, so each wrapper performs the lookup once.
		/// </summary>
		IntPtr id_getProductId;
		public unsafe string ProductId {
			get {
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getProductId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_recordPlayBillingResolution_I;
		#pragma warning disable 0169
		static Delegate GetRecordPlayBillingResolution_IHandler ()
		{
			if (cb_recordPlayBillingResolution_I == null)
				cb_recordPlayBillingResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RecordPlayBillingResolution_I);
			return cb_recordPlayBillingResolution_I;
		}

		static void n_RecordPlayBillingResolution_I (IntPtr jnienv, IntPtr native__this, int billingResponseCode)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response code is passed to the .NET implementation unchanged.
			__this.RecordPlayBillingResolution (billingResponseCode);
		}
#pragma warning restore 0169

		IntPtr id_recordPlayBillingResolution_I;
		public void RecordPlayBillingResolution (int billingResponseCode)
		{
			if (id_recordPlayBillingResolution_I == IntPtr.Zero)
				id_recordPlayBillingResolution_I = JNIEnv.GetMethodID (class_ref, "recordPlayBillingResolution", "(I)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recordPlayBillingResolution_I, new JValue (billingResponseCode));
		}

		static Delegate cb_recordResolution_I;
		#pragma warning disable 0169
		static Delegate GetRecordResolution_IHandler ()
		{
			if (cb_recordResolution_I == null)
				cb_recordResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RecordResolution_I);
			return cb_recordResolution_I;
		}

		static void n_RecordResolution_I (IntPtr jnienv, IntPtr native__this, int resolution)
		{
			global::Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordResolution (resolution);
		}
#pragma warning restore 0169

		IntPtr id_recordResolution_I;

		public void RecordResolution (int resolution)
		{
			if (id_recordResolution_I == IntPtr.Zero)
				id_recordResolution_I = JNIEnv.GetMethodID (class_ref, "recordResolution", "(I)V");
			// The int is passed unchanged as the single Java int argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_recordResolution_I, new JValue (resolution));
		}

	}
}
