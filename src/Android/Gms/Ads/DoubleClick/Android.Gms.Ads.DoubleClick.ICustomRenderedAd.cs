/*
 * Describes an ad that the app renders itself: it exposes a base URL and the content as strings,
 * takes the view the ad was drawn into, and reports clicks and impressions back to Java through
 * the void methods.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick
{

	/// <java-name>
	/// com/google/android/gms/ads/doubleclick/CustomRenderedAd
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/CustomRenderedAd", "", "Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker")]
	public interface ICustomRenderedAd : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Each attribute pairs the Java method with its JNI signature and the invoker's handler; a
		/// property is bound through its getter, so getBaseUrl maps to BaseUrl's get and there is
		/// no setter.
		/// </summary>
		string BaseUrl {
			[global::Android.Runtime.Register ("getBaseUrl", "()Ljava/lang/String;", "GetGetBaseUrlHandler:Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		string Content {
			[global::Android.Runtime.Register ("getContent", "()Ljava/lang/String;", "GetGetContentHandler:Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		[global::Android.Runtime.Register ("onAdRendered", "(Landroid/view/View;)V", "GetOnAdRendered_Landroid_view_View_Handler:Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAdRendered (global::Android.Views.View view);

		[global::Android.Runtime.Register ("recordClick", "()V", "GetRecordClickHandler:Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void RecordClick ();

		[global::Android.Runtime.Register ("recordImpression", "()V", "GetRecordImpressionHandler:Android.Gms.Ads.DoubleClick.ICustomRenderedAdInvoker, Xamarin.GooglePlayServices.Ads")]
		void RecordImpression ();

	}
}
