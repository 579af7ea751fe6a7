/*
 * Turns native custom-rendered-ad-loaded callbacks into .NET events. The Java peer built in the
 * constructor passes each loaded ad to OnCustomRenderedAdLoaded. That method raises Handler with
 * the stored sender and a CustomRenderedAdLoadedEventArgs carrying the ad.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Media;

namespace Android.Gms.Ads.DoubleClick {
	public class CustomRenderedAdLoadedEventArgs : EventArgs {
		/// <summary>
		/// Holds the ad as given, including null; Ad only reads it back.
		/// </summary>
		public CustomRenderedAdLoadedEventArgs (ICustomRenderedAd ad) {
			this.ad = ad;
		}

		ICustomRenderedAd ad;
		public ICustomRenderedAd Ad {
			get { return ad; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='OnCustomRenderedAdLoadedListener']"
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListenerImplementor")]
	internal sealed class IOnCustomRenderedAdLoadedListenerImplementor : Java.Lang.Object, IOnCustomRenderedAdLoadedListener {

		object sender;

		public IOnCustomRenderedAdLoadedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/doubleclick/OnCustomRenderedAdLoadedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor of the peer allocated in the base call; Handle is not
			// usable before this.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<CustomRenderedAdLoadedEventArgs> Handler;
#pragma warning restore 0649

		// Metadata.xml XPath interface method reference: path="//package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='OnCustomRenderedAdLoadedListener']/method[@name='onCustomRenderedAdLoaded' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.doubleclick.CustomRenderedAd']]"
		public void OnCustomRenderedAdLoaded (Android.Gms.Ads.DoubleClick.ICustomRenderedAd ad)
		{
			// Copied to a local so a concurrent unsubscribe cannot null it between check and call;
			// with no subscribers the ad is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CustomRenderedAdLoadedEventArgs (ad));
		}

		/// <summary>
		/// True when no handler is subscribed; passing null throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IOnCustomRenderedAdLoadedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
