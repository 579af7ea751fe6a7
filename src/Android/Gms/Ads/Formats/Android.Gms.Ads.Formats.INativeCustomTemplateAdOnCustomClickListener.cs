using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats
{

	/// <java-name>
	/// com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener", "", "Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomClickListenerInvoker")]
	public interface INativeCustomTemplateAdOnCustomClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Called when a click occurs on a particular asset.</para>
		/// </summary>
		/// <java-name>
		///  onCustomClick
		/// </java-name>
		[global::Android.Runtime.Register ("onCustomClick", "(Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd;Ljava/lang/String;)V", "GetOnCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_Handler:Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomClickListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnCustomClick (global::Android.Gms.Ads.Formats.INativeCustomTemplateAd ad, string assetName);
	}
}
