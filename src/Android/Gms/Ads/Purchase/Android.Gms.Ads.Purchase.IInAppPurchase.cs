/*
 * Represents the purchase a user asked for from an ad.
 * IInAppPurchaseListener.OnInAppPurchaseRequested receives it. ProductId says what is being
 * bought, and the two record methods report the outcome back as int codes.
 * RecordPlayBillingResolution takes a Play billing response code, while RecordResolution takes a
 * general resolution value.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Purchase
{
	/// <summary>
	///  <para>Object representing what the user is purchasing.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Object representing what the user is purchasing.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchase", "", "Android.Gms.Ads.Purchase.IInAppPurchaseInvoker")]
	public interface IInAppPurchase : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Returns the product ID for this in-app purchase.</para>
		/// </summary>
		/// <returns>
		///   <para>product ID for this in-app purchase.</para>
		/// </returns>
		/// <java-name>
		///  getProductId
		/// </java-name>
		string ProductId {
			// The signature ()Ljava/lang/String; returns the product ID as a managed string. It is
			// the same key the purchase result later reports in its own ProductId.
			[global::Android.Runtime.Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Android.Gms.Ads.Purchase.IInAppPurchaseInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>This method MUST be called after <a> p-l</a> if InAppPurchase.getBillingResponseCodeFromIntent returns 0 OR Activity.RESULT_OK after <a> p-l</a> .</para>
		/// </summary>
		/// <java-name>
		///  recordPlayBillingResolution
		/// </java-name>
		[global::Android.Runtime.Register ("recordPlayBillingResolution", "(I)V", "GetRecordPlayBillingResolution_IHandler:Android.Gms.Ads.Purchase.IInAppPurchaseInvoker, Xamarin.GooglePlayServices.Ads")]
		void RecordPlayBillingResolution (int billingResponseCode);


		/// <summary>
		/// <para>Record the resolution for the purchase.</para>
		/// </summary>
		/// <java-name>
		///  recordResolution
		/// </java-name>
		[global::Android.Runtime.Register ("recordResolution", "(I)V", "GetRecordResolution_IHandler:Android.Gms.Ads.Purchase.IInAppPurchaseInvoker, Xamarin.GooglePlayServices.Ads")]
		void RecordResolution (int resolution);

	}
}
