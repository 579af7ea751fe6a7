using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <java-name>
	/// com/google/android/gms/ads/mediation/MediationInterstitialAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", "", "Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : global::Android.Gms.Ads.Mediation.IMediationAdapter {


		/// <summary>
		/// <para>Requests an interstitial ad from the ad mediation adapter. Adapters that implement this method will request the interstitial ad. The mediation adapter is responsible for receiving the loaded ad from its ad network and returning it to the application.</para>
		/// </summary>
		/// <java-name>
		///  requestInterstitialAd
		/// </java-name>
		[global::Android.Runtime.Register ("requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationInterstitialListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestInterstitialAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationInterstitialListener interstitialListener, global::Android.OS.Bundle serverParameters, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle extras);


		/// <summary>
		/// <para>Displays the interstitial ad on the UI thread. Ad mediation adapters that implement this method will have showAd() called when <a> </a> is called. The adapter is expected to signal when the interstitial ad has opened with <a> </a> , when the ad has closed with <a> </a> and when the user leaves the application with the <a> p-local</a> callback.</para>
		/// </summary>
		/// <java-name>
		///  showInterstitial
		/// </java-name>
		[global::Android.Runtime.Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void ShowInterstitial ();

	}
}
