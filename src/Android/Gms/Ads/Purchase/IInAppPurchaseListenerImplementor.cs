/*
 * Turns Java in-app purchase requests into a .NET event. The constructor creates a Java peer of
 * the listener. When Java calls OnInAppPurchaseRequested on that peer, the single Handler field is
 * invoked with the construction-time sender and an InAppPurchaseEventArgs carrying the purchase.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase {

	public class InAppPurchaseEventArgs : global::System.EventArgs {
		private IInAppPurchase inAppPurchase;

		public InAppPurchaseEventArgs (IInAppPurchase inAppPurchase)
		{
			this.inAppPurchase = inAppPurchase;
		}

		public IInAppPurchase InAppPurchase {
			get { return inAppPurchase; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/google/android/gms/ads/purchase/InAppPurchaseListenerImplementor")]
	internal sealed class IInAppPurchaseListenerImplementor
		: global::Java.Lang.Object, global::Android.Gms.Ads.Purchase.IInAppPurchaseListener
	{
		private object sender;
		public EventHandler<InAppPurchaseEventArgs> Handler;

		public IInAppPurchaseListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/purchase/InAppPurchaseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnInAppPurchaseRequested (global::Android.Gms.Ads.Purchase.IInAppPurchase inAppPurchase)
		{
			// Copying the field first keeps a concurrent unsubscribe from nulling it between the
			// check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new InAppPurchaseEventArgs (inAppPurchase));
		}

		/// <summary>
		/// True only when Handler is null.
		/// </summary>
		internal static bool __IsEmpty (IInAppPurchaseListenerImplementor value)
		{
			return
				value.Handler == null &&
			true;
		}
	}
}
