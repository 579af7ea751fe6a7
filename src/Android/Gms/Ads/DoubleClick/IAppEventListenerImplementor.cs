/*
 * Turns native app-event callbacks into .NET events. The Java peer made in the constructor
 * forwards onAppEvent to OnAppEvent. That method raises Handler with the stored sender and an
 * AppEventEventArgs holding name and data.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Media;

namespace Android.Gms.Ads.DoubleClick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='AppEventListener']"
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/doubleclick/AppEventListenerImplementor")]
	internal sealed class IAppEventListenerImplementor : Java.Lang.Object, IAppEventListener {

		object sender;

		public IAppEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/doubleclick/AppEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base call only allocates the Java peer; this line runs its no-argument
			// constructor, and it must come before anything uses Handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<AppEventEventArgs> Handler;
#pragma warning restore 0649

		// Metadata.xml XPath interface method reference: path="//package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='AppEventListener']/method[@name='onAppEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public void OnAppEvent (string name, string data)
		{
			// Reading Handler once into a local keeps a concurrent unsubscribe from nulling it
			// between check and call; with no subscribers the event is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AppEventEventArgs (name, data));
		}

		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
