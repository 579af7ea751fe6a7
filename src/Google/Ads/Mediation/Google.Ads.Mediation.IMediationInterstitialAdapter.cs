/*
 * Extends IMediationAdapter with an interstitial. RequestInterstitialAd takes the listener, the
 * activity, the parameters and the request, and ShowInterstitial takes no arguments and returns
 * nothing. Unlike IMediationBannerAdapter, it has no size argument and no view getter. Through
 * IMediationAdapter, an implementer also supplies the two Class getters and Destroy.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/MediationInterstitialAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialAdapter", "", "Google.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : global::Google.Ads.Mediation.IMediationAdapter {

		/// <summary>
		/// As in RequestBannerAd, serverParameters and networkExtras are Java.Lang.Object in C#,
		/// while the descriptor names MediationServerParameters and NetworkExtras. The descriptor
		/// has five parameters in the C# order, with no AdSize.
		/// </summary>
		[global::Android.Runtime.Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestInterstitialAd (global::Google.Ads.Mediation.IMediationInterstitialListener listener, global::Android.App.Activity activity, global::Java.Lang.Object serverParameters, global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest, global::Java.Lang.Object networkExtras);

		[global::Android.Runtime.Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void ShowInterstitial ();
	}
}
