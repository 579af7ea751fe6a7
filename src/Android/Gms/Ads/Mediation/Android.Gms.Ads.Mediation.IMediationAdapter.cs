using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{

	/// <java-name>
	/// com/google/android/gms/ads/mediation/MediationAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationAdapter", "", "Android.Gms.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable {


		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is destroyed.</para>
		/// </summary>
		/// <java-name>
		///  onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDestroy ();


		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is paused.</para>
		/// </summary>
		/// <java-name>
		///  onPause
		/// </java-name>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPause ();


		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is resumed.</para>
		/// </summary>
		/// <java-name>
		///  onResume
		/// </java-name>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Android.Gms.Ads.Mediation.IMediationAdapterInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnResume ();

	}
}
