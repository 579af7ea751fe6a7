/*
 * Stand-in for the ads SDK's side of com/google/android/gms/ads/mediation and its customevent
 * package: the SDK driving a mediation adapter or a custom event for an ad. It asks the adapter for
 * a banner or an interstitial with its server parameters and the app's AdRequest seen as a
 * MediationAdRequest, and hands it a Java listener that records what the adapter reports back,
 * reading a banner adapter's view once it has loaded. It shows an interstitial only once loaded.
 * No ad network is reached.
 */
using System.Collections.Generic;
using Stubs.Vm;

namespace Stubs.Sdk
{
	/// <summary>The listener that the SDK hands an adapter or custom event: what it reported, and the banner view it gave.</summary>
	public sealed class MediationListenerJ : JavaObject {
		public readonly List<string> Reports = new List<string> ();
		public JavaObject View;
	}

	[JavaSide]
	public static class MediationJ {
		const string P = "com/google/android/gms/ads/", M = P + "mediation/", C = M + "customevent/";
		const string Request = "L" + M + "MediationAdRequest;", Bundle = "Landroid/os/Bundle;", Context = "(Landroid/content/Context;";

		static MediationListenerJ Listener (string name) => new MediationListenerJ { Class = JavaVM.FindClass ("stubs/sdk/" + name + "Impl") };

		/// <summary>The SDK asking a mediation banner adapter for a banner; gives the listener that records its reports.</summary>
		public static MediationListenerJ RequestBanner (JavaObject adapter, JavaObject context, JavaObject serverParameters, JavaObject size, JavaObject adRequest)
		{
			var listener = Listener ("MediationBannerListener");
			JavaVM.Call (adapter, "requestBannerAd", Context + "L" + M + "MediationBannerListener;" + Bundle + "L" + P + "AdSize;" + Request + Bundle + ")V",
				context, listener, serverParameters, size, AdsJavaSide.MediationRequest (adRequest), null);
			return listener;
		}

		public static MediationListenerJ RequestInterstitial (JavaObject adapter, JavaObject context, JavaObject serverParameters, JavaObject adRequest)
		{
			var listener = Listener ("MediationInterstitialListener");
			JavaVM.Call (adapter, "requestInterstitialAd", Context + "L" + M + "MediationInterstitialListener;" + Bundle + Request + Bundle + ")V",
				context, listener, serverParameters, AdsJavaSide.MediationRequest (adRequest), null);
			return listener;
		}

		/// <summary>The SDK asking a custom event for a banner, with the server parameter of its ad unit.</summary>
		public static MediationListenerJ RequestCustomEventBanner (JavaObject customEvent, JavaObject context, string serverParameter, JavaObject size, JavaObject adRequest)
		{
			var listener = Listener ("CustomEventBannerListener");
			JavaVM.Call (customEvent, "requestBannerAd", Context + "L" + C + "CustomEventBannerListener;Ljava/lang/String;L" + P + "AdSize;" + Request + Bundle + ")V",
				context, listener, JavaVM.Str (serverParameter), size, AdsJavaSide.MediationRequest (adRequest), null);
			return listener;
		}

		public static MediationListenerJ RequestCustomEventInterstitial (JavaObject customEvent, JavaObject context, string serverParameter, JavaObject adRequest)
		{
			var listener = Listener ("CustomEventInterstitialListener");
			JavaVM.Call (customEvent, "requestInterstitialAd", Context + "L" + C + "CustomEventInterstitialListener;Ljava/lang/String;" + Request + Bundle + ")V",
				context, listener, JavaVM.Str (serverParameter), AdsJavaSide.MediationRequest (adRequest), null);
			return listener;
		}

		/// <summary>Shows the interstitial of an adapter or custom event once its listener has heard it loaded.</summary>
		public static void Show (JavaObject adapter, MediationListenerJ listener)
		{
			if (listener.Reports.Contains ("onAdLoaded"))
				JavaVM.Call (adapter, "showInterstitial", "()V");
		}

		/// <summary>A listener class, taking an adapter argument or none, that records each of the reports by its name.</summary>
		internal static JavaClass Recorder (string name, string iface, string adapter, params string[] reports)
		{
			var c = JavaVM.Define ("stubs/sdk/" + name + "Impl", "java/lang/Object", null, iface);
			foreach (var m in reports)
				c.Set<MediationListenerJ> (m, "(" + adapter + ")V", (o, a) => o.Reports.Add (m));
			return c;
		}

		/// <summary>A listener that also records the failure with its error code.</summary>
		static JavaClass Recorder (string name, string iface, string adapter) =>
			Recorder (name, iface, adapter, "onAdClicked", "onAdClosed", "onAdLeftApplication", "onAdOpened")
				.Set<MediationListenerJ> ("onAdFailedToLoad", "(" + adapter + "I)V", (o, a) => o.Reports.Add ("onAdFailedToLoad:" + a [a.Length - 1]));

		static void Define ()
		{
			foreach (var listener in new [] { M + "MediationBannerListener", M + "MediationInterstitialListener", C + "CustomEventListener" })
				JavaVM.Define (listener, null);
			JavaVM.Define (C + "CustomEventBannerListener", null, null, C + "CustomEventListener");
			JavaVM.Define (C + "CustomEventInterstitialListener", null, null, C + "CustomEventListener");

			Recorder ("MediationBannerListener", M + "MediationBannerListener", "L" + M + "MediationBannerAdapter;")
				.Set<MediationListenerJ> ("onAdLoaded", "(L" + M + "MediationBannerAdapter;)V", (o, a) => {
					o.Reports.Add ("onAdLoaded");
					o.View = (JavaObject) JavaVM.Call ((JavaObject) a [0], "getBannerView", "()Landroid/view/View;");
				});
			Recorder ("MediationInterstitialListener", M + "MediationInterstitialListener", "L" + M + "MediationInterstitialAdapter;")
				.Set<MediationListenerJ> ("onAdLoaded", "(L" + M + "MediationInterstitialAdapter;)V", (o, a) => o.Reports.Add ("onAdLoaded"));
			Recorder ("CustomEventBannerListener", C + "CustomEventBannerListener", "")
				.Set<MediationListenerJ> ("onAdLoaded", "(Landroid/view/View;)V", (o, a) => {
					o.Reports.Add ("onAdLoaded");
					o.View = (JavaObject) a [0];
				});
			Recorder ("CustomEventInterstitialListener", C + "CustomEventInterstitialListener", "")
				.Set<MediationListenerJ> ("onAdLoaded", "()V", (o, a) => o.Reports.Add ("onAdLoaded"));
		}
	}
}
