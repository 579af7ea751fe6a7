using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{

	/// <java-name>
	/// com/google/android/gms/ads/mediation/MediationInterstitialListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationInterstitialListener", "", "Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Required method callback for when an ad is deemed clicked by the ad mediation adapter.</para>
		/// </summary>
		/// <java-name>
		///  onAdClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClicked (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter);


		/// <summary>
		/// <para>Required method callback for when an ad has closed.</para>
		/// </summary>
		/// <java-name>
		///  onAdClosed
		/// </java-name>
		[global::Android.Runtime.Register ("onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdClosed (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter);


		/// <summary>
		/// <para>Required method callback for when an ad request has failed.</para>
		/// </summary>
		/// <java-name>
		///  onAdFailedToLoad
		/// </java-name>
		[global::Android.Runtime.Register ("onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;I)V", "GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_IHandler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdFailedToLoad (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter, int errorCode);


		/// <summary>
		/// <para>Required method callback for when an ad renders an user into the application.</para>
		/// </summary>
		/// <java-name>
		///  onAdLeftApplication
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLeftApplication (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter);


		/// <summary>
		/// <para>Required method callback for when an ad is loaded successfully.</para>
		/// </summary>
		/// <java-name>
		///  onAdLoaded
		/// </java-name>
		[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdLoaded (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter);


		/// <summary>
		/// <para>Required method callback for when an ad opens an overlay in an application that covers the user&apos;s screen. In an overlay, users may spend some time, but are not redirected away from the game.</para>
		/// </summary>
		/// <java-name>
		///  onAdOpened
		/// </java-name>
		[global::Android.Runtime.Register ("onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdOpened (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter);

	}
}
