/*
 * Declares the .NET side of the Java banner listener: six void callbacks, each taking the
 * IMediationBannerAdapter concerned. They cover a received ad, a failed request, a click, a screen
 * presented and dismissed, and leaving the application. This is the listener type that
 * IMediationBannerAdapter.RequestBannerAd takes. Each callback binds to Java by name and
 * descriptor through the handler named on IMediationBannerListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/MediationBannerListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener", "", "Google.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The adapter's Java type in every descriptor here is MediationBannerAdapter, so this
		/// listener's callbacks accept only banner adapters.
		/// </summary>
		[global::Android.Runtime.Register ("onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnClick (global::Google.Ads.Mediation.IMediationBannerAdapter adapter);

		[global::Android.Runtime.Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDismissScreen (global::Google.Ads.Mediation.IMediationBannerAdapter adapter);

		/// <summary>
		/// AdRequest$ErrorCode is the JVM name of ErrorCode nested in AdRequest, bound here as
		/// Google.Ads.AdRequest.ErrorCode. This is the only callback in the interface with a second
		/// argument.
		/// </summary>
		[global::Android.Runtime.Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnFailedToReceiveAd (global::Google.Ads.Mediation.IMediationBannerAdapter adapter, global::Google.Ads.AdRequest.ErrorCode errorCode);

		[global::Android.Runtime.Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnLeaveApplication (global::Google.Ads.Mediation.IMediationBannerAdapter adapter);

		[global::Android.Runtime.Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPresentScreen (global::Google.Ads.Mediation.IMediationBannerAdapter adapter);

		[global::Android.Runtime.Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Google.Ads.Mediation.IMediationBannerListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnReceivedAd (global::Google.Ads.Mediation.IMediationBannerAdapter adapter);
	}
}
