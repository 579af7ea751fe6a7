using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	/// <summary>
	///  <para>Interface for defining a custom Google Mobile Ads SDK event.</para>
	/// </summary>
	/// <docSummary>
	/// <para>Interface for defining a custom Google Mobile Ads SDK event.</para>
	/// </docSummary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/customevent/CustomEvent", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker")]
	public interface ICustomEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is destroyed.</para>
		/// </summary>
		/// <java-name>
		///  onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnDestroy ();


		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is paused.</para>
		/// </summary>
		/// <java-name>
		///  onPause
		/// </java-name>
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnPause ();


		/// <summary>
		/// <para>Required method called when the Activity passed into <a> </a> is resumed.</para>
		/// </summary>
		/// <java-name>
		///  onResume
		/// </java-name>
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnResume ();

	}
}
