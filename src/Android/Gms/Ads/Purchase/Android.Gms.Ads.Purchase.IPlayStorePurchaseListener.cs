using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{

	/// <java-name>
	/// com/google/android/gms/ads/purchase/PlayStorePurchaseListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener", "", "Android.Gms.Ads.Purchase.IPlayStorePurchaseListenerInvoker")]
	public interface IPlayStorePurchaseListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Checks the validity of an in-app purchase request. Return false if the purchase is denied and the user should not be allowed to make the purchase.</para>
		/// </summary>
		/// <java-name>
		///  isValidPurchase
		/// </java-name>
		[global::Android.Runtime.Register ("isValidPurchase", "(Ljava/lang/String;)Z", "GetIsValidPurchase_Ljava_lang_String_Handler:Android.Gms.Ads.Purchase.IPlayStorePurchaseListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		bool IsValidPurchase (string productId);


		/// <summary>
		/// <para>Called when an in-app purchase has finished.</para>
		/// </summary>
		/// <java-name>
		///  onInAppPurchaseFinished
		/// </java-name>
		[global::Android.Runtime.Register ("onInAppPurchaseFinished", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseResult;)V", "GetOnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_Handler:Android.Gms.Ads.Purchase.IPlayStorePurchaseListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnInAppPurchaseFinished (global::Android.Gms.Ads.Purchase.IInAppPurchaseResult inAppPurchaseResult);

	}
}
