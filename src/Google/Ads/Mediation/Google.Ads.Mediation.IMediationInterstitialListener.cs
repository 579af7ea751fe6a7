/*
 * Declares the .NET side of the Java interstitial listener: five void callbacks, each taking the
 * IMediationInterstitialAdapter concerned. They cover a received ad, a failed request, a screen
 * presented and dismissed, and leaving the application. It matches IMediationBannerListener except
 * that it has no OnClick. Every descriptor names MediationInterstitialAdapter, so neither listener
 * can stand in for the other. Calls reach the C# methods through the handlers named on
 * IMediationInterstitialListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/MediationInterstitialListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", "", "Google.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Google.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDismissScreen (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter);

		/// <summary>
		/// This is the only callback here with a second argument: the nested Java
		/// AdRequest$ErrorCode, bound as Google.Ads.AdRequest.ErrorCode.
		/// </summary>
		[global::Android.Runtime.Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Google.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnFailedToReceiveAd (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode);

		[global::Android.Runtime.Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Google.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnLeaveApplication (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter);

		[global::Android.Runtime.Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Google.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPresentScreen (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter);

		[global::Android.Runtime.Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Google.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnReceivedAd (global::Google.Ads.Mediation.IMediationInterstitialAdapter adapter);
	}
}
