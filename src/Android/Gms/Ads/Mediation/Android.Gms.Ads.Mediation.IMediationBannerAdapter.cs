/*
 * Adds banner loading to the pause, resume and destroy lifecycle inherited from IMediationAdapter.
 * RequestBannerAd starts a load and receives a context, the IMediationBannerListener to report
 * back to, server parameters and extras as two Bundles, the AdSize and the IMediationAdRequest.
 * The outcome goes back through that listener's callbacks, and BannerView then supplies the view
 * to show.
 */
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <java-name>
	/// com/google/android/gms/ads/mediation/MediationBannerAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationBannerAdapter", "", "Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : global::Android.Gms.Ads.Mediation.IMediationAdapter {


		/// <summary>
		/// <para>Gets the banner view that will get displayed in an aded activity.</para>
		/// </summary>
		/// <java-name>
		///  getBannerView
		/// </java-name>
		global::Android.Views.View BannerView {
			// The signature ()Landroid/view/View; returns an Android View. Read it after the
			// adapter has reported completion through the listener given to RequestBannerAd,
			// because the view is not ready to display before then.
			[global::Android.Runtime.Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler:Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}


		/// <summary>
		/// <para>Request a banner ad from the ad mediation adapter. <a> </a> will be called when the adapter has completed and the game should call invalidate() on the banner view.</para>
		/// </summary>
		/// <java-name>
		///  requestBannerAd
		/// </java-name>
		[global::Android.Runtime.Register ("requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationBannerListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationBannerListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.IMediationBannerAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestBannerAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationBannerListener bannerListener, global::Android.OS.Bundle serverParameters, global::Android.Gms.Ads.AdSize adSize, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle extras);

	}
}
