using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Interface for use by custom events to serve banner ads.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Interface for use by custom events to serve banner ads.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBanner", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerInvoker")]
	public interface ICustomEventBanner : global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEvent {

		/// <summary>
		/// <para>Requests an banner ad from a custom event. Implementations of this method must call the listener&apos;s <a> </a> with an Android Context, the event&apos;s <a> p-local</a> object, a <a> </a> and a <a> </a> and a <a> </a> .</para>
		/// </summary>
		/// <java-name>
		///  requestBannerAd
		/// </java-name>
		[global::Android.Runtime.Register ("requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventBannerListener;Ljava/lang/String;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerInvoker, Xamarin.GooglePlayServices.Ads")]
		void RequestBannerAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerListener listener, string serverParameter, global::Android.Gms.Ads.AdSize size, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle customEventExtras);

	}
}
