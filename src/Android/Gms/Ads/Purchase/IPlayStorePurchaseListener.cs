/*
 * Lets managed code take part in the ads SDK's in-app purchase listener in two directions. The
 * invoker wraps a Java object that already implements the listener: it checks the handle's type,
 * keeps a global reference to its class, and uses static n_ entry points to route calls from Java
 * into the managed interface. The implementor goes the other way. It creates its own Java peer and
 * turns each Java callback into a .NET event raised with the stored sender. Two EventArgs types
 * carry the product id and the purchase result.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{
	[Register ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener", DoNotGenerateAcw=true)]
	internal class IPlayStorePurchaseListenerInvoker : Java.Lang.Object, 
#pragma warning disable 0618
		Android.Gms.Ads.Purchase.IPlayStorePurchaseListener
#pragma warning restore 0618
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type is first used and shared by every instance, so Validate can
		/// type-check any handle without a new lookup.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener");

		/// <summary>
		/// Validate runs before the base constructor keeps the handle, so a handle of the wrong
		/// type throws before any wrapper state exists. The class local ref is promoted to a global
		/// ref and then deleted, so the class outlives this native frame.
		/// </summary>
		public IPlayStorePurchaseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new Android.Gms.Ads.Purchase.IPlayStorePurchaseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.Purchase.IPlayStorePurchaseListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the Java object is an instance of the listener
		/// interface. Otherwise it throws InvalidCastException naming the object's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.PlayStorePurchaseListener"));
			return handle;
		}

		/// <summary>
		/// The field is zeroed after deleting the global ref, so a second Dispose skips the delete
		/// rather than freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPlayStorePurchaseListenerInvoker); }
		}


		static Delegate cb_isValidPurchase_Ljava_lang_String_;
		IntPtr id_isValidPurchase_Ljava_lang_String_;
		public unsafe bool IsValidPurchase (string productId)
		{
			if (id_isValidPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidPurchase", "(Ljava/lang/String;)Z");
			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValidPurchase_Ljava_lang_String_, new JValue (native_productId));
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and caches it in the static field, so
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetIsValidPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_isValidPurchase_Ljava_lang_String_ == null)
				cb_isValidPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidPurchase_Ljava_lang_String_);
			return cb_isValidPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's isValidPurchase. Handles are read with DoNotTransfer, so Java
		/// keeps ownership of both the listener and the string. The Java string becomes a managed
		/// string before the interface is called.
		/// </summary>
		static bool n_IsValidPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId)
		{
			Android.Gms.Ads.Purchase.IPlayStorePurchaseListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Purchase.IPlayStorePurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productId = Android.Runtime.JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidPurchase (productId);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;
		IntPtr id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;
		public unsafe void OnInAppPurchaseFinished (global::Android.Gms.Ads.Purchase.IInAppPurchaseResult result)
		{
			if (id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ == IntPtr.Zero)
				id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseFinished", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseResult;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_, new JValue (result));
		}
#pragma warning disable 0169
		static Delegate GetOnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_Handler ()
		{
			if (cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ == null)
				cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_);
			return cb_onInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_;
		}

		/// <summary>
		/// Same routing as above for the finished callback. The result object is wrapped without
		/// taking ownership, then passed to the managed listener.
		/// </summary>
		static void n_OnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppPurchaseResult)
		{
			Android.Gms.Ads.Purchase.IPlayStorePurchaseListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Purchase.IPlayStorePurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Purchase.IInAppPurchaseResult inAppPurchaseResult = Java.Lang.Object.GetObject<Android.Gms.Ads.Purchase.IInAppPurchaseResult> (native_inAppPurchaseResult, JniHandleOwnership.DoNotTransfer);
			__this.OnInAppPurchaseFinished (inAppPurchaseResult);
		}
#pragma warning restore 0169
	}

	public class IsValidPurchaseEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Handled is settable so an event handler can change the answer that IsValidPurchase
		/// returns.
		/// </summary>
		public IsValidPurchaseEventArgs (bool handled, string productId)
		{
			this.handled = handled;
			this.productId = productId;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		string productId;
		public string ProductId {
			get { return productId; }
		}
	}

	public class InAppPurchaseFinishedEventArgs : global::System.EventArgs
	{
		public InAppPurchaseFinishedEventArgs (Android.Gms.Ads.Purchase.IInAppPurchaseResult inAppPurchaseResult)
		{
			this.inAppPurchaseResult = inAppPurchaseResult;
		}

		Android.Gms.Ads.Purchase.IInAppPurchaseResult inAppPurchaseResult;
		public Android.Gms.Ads.Purchase.IInAppPurchaseResult InAppPurchaseResult {
			get { return inAppPurchaseResult; }
		}
	}
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/purchase/PlayStorePurchaseListenerImplementor")]
	sealed class IPlayStorePurchaseListenerImplementor : Java.Lang.Object, Android.Gms.Ads.Purchase.IPlayStorePurchaseListener
	{
		object sender;

		/// <summary>
		/// Creates a Java peer through its no-argument constructor, taking ownership of the new
		/// local ref. The sender is stored and passed as the sender of every event this object
		/// raises.
		/// </summary>
		public IPlayStorePurchaseListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/purchase/PlayStorePurchaseListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<IsValidPurchaseEventArgs> IsValidPurchaseHandler;

		/// <summary>
		/// The handler is copied to a local first, so an unsubscribe between the null check and the
		/// call cannot cause a null call. With no handler the answer is false.
		/// </summary>
		public bool IsValidPurchase (string productId)
		{
			var __h = this.IsValidPurchaseHandler;
			if (__h == null)
				return default (bool);

			// The args start with Handled true. Every subscribed handler sees the same args
			// object, so the last handler to set Handled decides the result. For example, a
			// handler that sets Handled to false for one product id makes this return false.
			var __e = new IsValidPurchaseEventArgs (true, productId);
			__h (this.sender, __e);
			return __e.Handled;
		}

		public EventHandler<InAppPurchaseFinishedEventArgs> OnInAppPurchaseFinishedHandler;

		/// <summary>
		/// Raises the event only when a handler is attached, and wraps the result in new args each
		/// time.
		/// </summary>
		public void OnInAppPurchaseFinished (Android.Gms.Ads.Purchase.IInAppPurchaseResult inAppPurchaseResult)
		{
			var __h = this.OnInAppPurchaseFinishedHandler;
			if (__h != null)
				__h (this.sender, new InAppPurchaseFinishedEventArgs (inAppPurchaseResult));
		}

		/// <summary>
		/// True only when neither event has a handler, so a caller can see that this listener no
		/// longer forwards anything.
		/// </summary>
		internal static bool __IsEmpty (IPlayStorePurchaseListenerImplementor value)
		{
			return value.IsValidPurchaseHandler == null && value.OnInAppPurchaseFinishedHandler == null;
		}
	}
}
