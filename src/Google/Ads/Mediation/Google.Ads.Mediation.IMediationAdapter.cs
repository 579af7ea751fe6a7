/*
 * Declares the .NET side of the base Java mediation adapter that IMediationBannerAdapter and
 * IMediationInterstitialAdapter extend. It has two getters and a void Destroy. Both getters map to
 * Java methods returning java.lang.Class, which is why their type is Java.Lang.Class and not
 * System.Type.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation
{
	/// <java-name>
	/// com/google/ads/mediation/MediationAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdapter", "", "Google.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		global::Java.Lang.Class AdditionalParametersType {
			[global::Android.Runtime.Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler:Google.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		global::Java.Lang.Class ServerParametersType {
			[global::Android.Runtime.Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler:Google.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
			get;
		}

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Google.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void Destroy ();
	}
}
