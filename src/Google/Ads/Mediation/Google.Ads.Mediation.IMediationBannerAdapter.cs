/*
 * Extends IMediationAdapter with a banner. RequestBannerAd passes in the listener, the activity,
 * the parameters, the ad size and the request, and BannerView returns an Android View. Through
 * IMediationAdapter, an implementer must also supply the two Class getters and Destroy.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/MediationBannerAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerAdapter", "", "Google.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : global::Google.Ads.Mediation.IMediationAdapter {

		global::Android.Views.View BannerView {
			[global::Android.Runtime.Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler:Google.Ads.Mediation.IMediationBannerAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		/// <summary>
		/// The descriptor names MediationServerParameters and NetworkExtras, but C# types those two
		/// arguments as Java.Lang.Object, so the compiler accepts any Java object there. The Java
		/// call still expects instances of the named types. The six arguments follow the
		/// descriptor's order exactly.
		/// </summary>
		[global::Android.Runtime.Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Google.Ads.Mediation.IMediationBannerAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestBannerAd (global::Google.Ads.Mediation.IMediationBannerListener listener, global::Android.App.Activity activity, global::Java.Lang.Object serverParameters, global::Google.Ads.AdSize adSize, global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest, global::Java.Lang.Object networkExtras);
	}
}
