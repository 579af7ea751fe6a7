/*
 * Declares the .NET side of the SDK's app event callback: Java calls onAppEvent with two strings,
 * a name and its data, and the invoker named in the Register attribute carries that call to
 * OnAppEvent.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick
{

	/// <java-name>
	/// com/google/android/gms/ads/doubleclick/AppEventListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/AppEventListener", "", "Android.Gms.Ads.DoubleClick.IAppEventListenerInvoker")]
	public interface IAppEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onAppEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnAppEvent_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Ads.DoubleClick.IAppEventListenerInvoker, Xamarin.GooglePlayServices.Ads")]
		void OnAppEvent (string name, string data);

	}
}
