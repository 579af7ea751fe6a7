/*
 * Carries the finished state of an in-app purchase to
 * IPlayStorePurchaseListener.OnInAppPurchaseFinished. It holds the product ID, the Play Store
 * result code and data Intent, and whether the AdMob backend verified the purchase. FinishPurchase
 * ends the flow by having the user acknowledge it. Each getter is registered to its Java method
 * with a handler on IInAppPurchaseResultInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{
	/// <summary>
	///  <para>Object representing the result of an in-app purchase.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Object representing the result of an in-app purchase.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchaseResult", "", "Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker")]
	public interface IInAppPurchaseResult : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Returns whether the AdMob backend has verified the purchase.</para>
		/// </summary>
		/// <java-name>
		///  isVerified
		/// </java-name>
		bool IsVerified {
			// The signature ()Z becomes a bool property. It is true only once the AdMob backend
			// has confirmed the purchase.
			[global::Android.Runtime.Register ("isVerified", "()Z", "GetIsVerifiedHandler:Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Provides the product ID of the InAppPurchase object.</para>
		/// </summary>
		/// <returns>
		///   <para>productId The product id string from the InAppPurchase object.</para>
		/// </returns>
		/// <java-name>
		///  getProductId
		/// </java-name>
		string ProductId {
			// This product ID matches the one the originating InAppPurchase reported. It links the
			// result back to the request made in IsValidPurchase and OnInAppPurchaseRequested.
			[global::Android.Runtime.Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the data intent returned from the PlayStore in-app purchase request.</para>
		/// </summary>
		/// <returns>
		///   <para>Declared in the interface as &quot;getPurchaseData&quot;.</para>
		/// </returns>
		/// <java-name>
		///  getPurchaseData
		/// </java-name>
		global::Android.Content.Intent PurchaseData {
			// The signature ()Landroid/content/Intent; returns the data Intent that the Play Store
			// sent back for the purchase request. Its extras carry the purchase details.
			[global::Android.Runtime.Register ("getPurchaseData", "()Landroid/content/Intent;", "GetGetPurchaseDataHandler:Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Returns the result code from the PlayStore in-app purchase request.</para>
		/// </summary>
		/// <returns>
		///   <para>the result code from the PlayStore in-app purchase request.</para>
		/// </returns>
		/// <java-name>
		///  getResultCode
		/// </java-name>
		int ResultCode {
			[global::Android.Runtime.Register ("getResultCode", "()I", "GetGetResultCodeHandler:Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Finish the purchase by having the user acknowledge the purchase.</para>
		/// </summary>
		/// <java-name>
		///  finishPurchase
		/// </java-name>
		[global::Android.Runtime.Register ("finishPurchase", "()V", "GetFinishPurchaseHandler:Android.Gms.Ads.Purchase.IInAppPurchaseResultInvoker, Xamarin.GooglePlayServices.Ads")]
		void FinishPurchase ();

	}
}
