using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{

	/// <java-name>
	/// com/google/android/gms/ads/purchase/InAppPurchaseListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchaseListener", "", "Android.Gms.Ads.Purchase.IInAppPurchaseListenerInvoker")]
	public interface IInAppPurchaseListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Called when the user has requested to purchase an item.</para>
		/// </summary>
		/// <java-name>
		///  onInAppPurchaseRequested
		/// </java-name>
		[global::Android.Runtime.Register ("onInAppPurchaseRequested", "(Lcom/google/android/gms/ads/purchase/InAppPurchase;)V", "GetOnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_Handler:Android.Gms.Ads.Purchase.IInAppPurchaseListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnInAppPurchaseRequested (global::Android.Gms.Ads.Purchase.IInAppPurchase inAppPurchase);

	}
}
