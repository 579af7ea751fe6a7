/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads (AdRequest and its Builder,
 * AdSize, AdView, AdListener, AdLoader and its Builder, MobileAds and its Settings,
 * MediationAdRequest, AdActivity): plain objects that keep what they are given and compute their
 * answers from it. A load fails with ERROR_CODE_INVALID_REQUEST (1) when the view or loader has no
 * ad unit id and succeeds otherwise; no ad is served and no server reached.
 */
using System.Collections.Generic;
using Stubs.Vm;

namespace Stubs.Sdk
{
	public sealed class AdRequestJ : JavaObject {
		public readonly List<object> Keywords = new List<object> ();
		public JavaObject Birthday, Location;
		public string ContentUrl;
		public int Gender, ChildDirected = -1;
		public bool Testing;
	}

	/// <summary>What the SDK hands a mediation adapter: the app's request seen through MediationAdRequest.</summary>
	public sealed class MediationAdRequestJ : JavaObject { public AdRequestJ Request; }

	/// <summary>What MobileAds.initialize was last given.</summary>
	public static class MobileAdsJ { public static string ApplicationCode; public static JavaObject Context, Settings; }

	public sealed class SettingsJ : JavaObject { public bool GoogleAnalyticsEnabled; public string TrackingId; }

	public sealed class AdSizeJ : JavaObject { public int Width, Height; }

	public sealed class AdViewJ : JavaObject {
		public string AdUnitId, State = "created";
		public JavaObject AdSize, AdListener, InAppPurchaseListener;
	}

	/// <summary>An AdLoader or its Builder: the ad unit, the listener of each kind of native ad, the AdListener and the options.</summary>
	public sealed class AdLoaderJ : JavaObject {
		public string AdUnitId;
		public JavaObject ContentListener, AppInstallListener, AdListener, Options;
		public readonly Dictionary<string, (JavaObject Loaded, JavaObject Click)> Templates = new Dictionary<string, (JavaObject, JavaObject)> ();
	}

	[JavaSide]
	public static class AdsJavaSide {
		const string P = "com/google/android/gms/ads/";
		/// <summary>The emulator's device id that every request class gives for test ads.</summary>
		internal const string EmulatorId = "B3EEABB8EE11C2BE770B684D95219ECB";

		static AdSizeJ Size (int w, int h) => new AdSizeJ { Width = w, Height = h, Class = JavaVM.FindClass (P + "AdSize") };

		/// <summary>The app's request as the SDK hands it to a mediation adapter.</summary>
		internal static MediationAdRequestJ MediationRequest (JavaObject adRequest) =>
			new MediationAdRequestJ { Request = (AdRequestJ) adRequest, Class = JavaVM.FindClass ("stubs/sdk/MediationAdRequestImpl") };

		/// <summary>What the banner view and the search ad view share: ad unit id, size, listener and lifecycle.</summary>
		internal static JavaClass ViewMembers (JavaClass view) => view
			.Def ("<init>", "(Landroid/content/Context;)V", (o, a) => null)
			.Def<AdViewJ> ("getAdListener", "()L" + P + "AdListener;", (o, a) => o.AdListener)
			.Set<AdViewJ> ("setAdListener", "(L" + P + "AdListener;)V", (o, a) => o.AdListener = (JavaObject) a [0])
			.Def<AdViewJ> ("getAdSize", "()L" + P + "AdSize;", (o, a) => o.AdSize)
			.Set<AdViewJ> ("setAdSize", "(L" + P + "AdSize;)V", (o, a) => o.AdSize = (JavaObject) a [0])
			.Def<AdViewJ> ("getAdUnitId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.AdUnitId))
			.Set<AdViewJ> ("setAdUnitId", "(Ljava/lang/String;)V", (o, a) => o.AdUnitId = JavaVM.Str (a [0]))
			.Set<AdViewJ> ("pause", "()V", (o, a) => o.State = "paused")
			.Set<AdViewJ> ("resume", "()V", (o, a) => o.State = "resumed")
			.Set<AdViewJ> ("destroy", "()V", (o, a) => o.State = "destroyed");

		/// <summary>
		/// An AdLoader's load: fails with ERROR_CODE_INVALID_REQUEST (1) for an empty ad unit id, else hands
		/// each kind of native ad that was asked for, headed with the ad unit id, to its listener and reports loaded.
		/// </summary>
		static void Load (AdLoaderJ o)
		{
			const string F = "com/google/android/gms/ads/formats/";
			// Every kind of native ad asked for is delivered at once, during loadAd, with the ad
			// unit id as a made-up headline, and the AdRequest and options are ignored. The SDK's
			// AdLoader instead fetches over the network, calls back later, and hands each load
			// just one ad, to the listener of the format it serves.
			if (string.IsNullOrEmpty (o.AdUnitId)) {
				if (o.AdListener != null)
					JavaVM.Call (o.AdListener, "onAdFailedToLoad", "(I)V", 1);
				return;
			}
			if (o.ContentListener != null)
				JavaVM.Call (o.ContentListener, "onContentAdLoaded", "(L" + F + "NativeContentAd;)V", FormatsJ.ContentAd (o.AdUnitId));
			if (o.AppInstallListener != null)
				JavaVM.Call (o.AppInstallListener, "onAppInstallAdLoaded", "(L" + F + "NativeAppInstallAd;)V", FormatsJ.AppInstallAd ());
			foreach (var t in o.Templates) {
				var ad = FormatsJ.CustomTemplateAd (t.Key);
				ad.Assets ["Headline"] = JavaVM.Str (o.AdUnitId);
				ad.ClickListener = t.Value.Click;
				JavaVM.Call (t.Value.Loaded, "onCustomTemplateAdLoaded", "(L" + F + "NativeCustomTemplateAd;)V", ad);
			}
			if (o.AdListener != null)
				JavaVM.Call (o.AdListener, "onAdLoaded", "()V");
		}

		static void Define ()
		{
			JavaVM.Define (P + "AdListener").Def ("<init>", "()V", (o, a) => null)
				.Def ("onAdClosed", "()V", (o, a) => null).Def ("onAdFailedToLoad", "(I)V", (o, a) => null)
				.Def ("onAdLeftApplication", "()V", (o, a) => null).Def ("onAdLoaded", "()V", (o, a) => null)
				.Def ("onAdOpened", "()V", (o, a) => null);

			JavaVM.Define (P + "AdRequest", "java/lang/Object", () => new AdRequestJ ())
				.Field ("DEVICE_ID_EMULATOR", "Ljava/lang/String;", () => JavaVM.Str (EmulatorId))
				.Def<AdRequestJ> ("getBirthday", "()Ljava/util/Date;", (o, a) => o.Birthday)
				.Def<AdRequestJ> ("getContentUrl", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.ContentUrl))
				.Def<AdRequestJ> ("getGender", "()I", (o, a) => o.Gender)
				.Def<AdRequestJ> ("getKeywords", "()Ljava/util/Set;", (o, a) => new JavaArray ("java/util/Set", o.Keywords))
				.Def<AdRequestJ> ("getLocation", "()Landroid/location/Location;", (o, a) => o.Location);
			JavaVM.Define (P + "AdRequest$Builder", "java/lang/Object", () => new AdRequestJ ())
				.Def ("<init>", "()V", (o, a) => null)
				.Def<AdRequestJ> ("build", "()L" + P + "AdRequest;", (o, a) => {
					var r = new AdRequestJ { Birthday = o.Birthday, Location = o.Location, ContentUrl = o.ContentUrl, Gender = o.Gender,
						ChildDirected = o.ChildDirected, Testing = o.Testing, Class = JavaVM.FindClass (P + "AdRequest") };
					r.Keywords.AddRange (o.Keywords);
					return r;
				});

			JavaVM.Define (P + "mediation/MediationAdRequest", null);
			JavaVM.Define (P + "mediation/NetworkExtras", null);
			JavaVM.Define ("stubs/sdk/MediationAdRequestImpl", "java/lang/Object", () => new MediationAdRequestJ (), P + "mediation/MediationAdRequest")
				.Def<MediationAdRequestJ> ("getBirthday", "()Ljava/util/Date;", (o, a) => o.Request.Birthday)
				.Def<MediationAdRequestJ> ("getGender", "()I", (o, a) => o.Request.Gender)
				.Def<MediationAdRequestJ> ("getKeywords", "()Ljava/util/Set;", (o, a) => new JavaArray ("java/util/Set", o.Request.Keywords))
				.Def<MediationAdRequestJ> ("getLocation", "()Landroid/location/Location;", (o, a) => o.Request.Location)
				.Def<MediationAdRequestJ> ("isTesting", "()Z", (o, a) => o.Request.Testing)
				.Def<MediationAdRequestJ> ("taggedForChildDirectedTreatment", "()I", (o, a) => o.Request.ChildDirected);

			JavaVM.Define (P + "MobileAds$Settings", "java/lang/Object", () => new SettingsJ ())
				.Def ("<init>", "()V", (o, a) => null)
				.Def<SettingsJ> ("isGoogleAnalyticsEnabled", "()Z", (o, a) => o.GoogleAnalyticsEnabled)
				.Def<SettingsJ> ("getTrackingId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.TrackingId));
			JavaVM.Define (P + "MobileAds")
				.Static ("getRewardedVideoAdInstance", "(Landroid/content/Context;)L" + P + "reward/RewardedVideoAd;", RewardJ.Instance)
				.Static ("initialize", "(Landroid/content/Context;Ljava/lang/String;L" + P + "MobileAds$Settings;)V", a => {
					MobileAdsJ.Context = (JavaObject) a [0];
					MobileAdsJ.ApplicationCode = JavaVM.Str (a [1]);
					MobileAdsJ.Settings = (JavaObject) a [2];
					return null;
				});

			// Any figures are taken as they are. The SDK's AdSize constructor throws
			// IllegalArgumentException for a negative width other than FULL_WIDTH (-1), or a
			// negative height other than AUTO_HEIGHT (-2).
			var size = JavaVM.Define (P + "AdSize", "java/lang/Object", () => new AdSizeJ ())
				.Set<AdSizeJ> ("<init>", "(II)V", (o, a) => { o.Width = (int) a [0]; o.Height = (int) a [1]; })
				.Def<AdSizeJ> ("getWidth", "()I", (o, a) => o.Width)
				.Def<AdSizeJ> ("getHeight", "()I", (o, a) => o.Height)
				.Def<AdSizeJ> ("isFullWidth", "()Z", (o, a) => o.Width == -1)
				.Def<AdSizeJ> ("isAutoHeight", "()Z", (o, a) => o.Height == -2);
			foreach (var (name, w, h) in new [] { ("BANNER", 320, 50), ("FULL_BANNER", 468, 60), ("LARGE_BANNER", 320, 100), ("LEADERBOARD", 728, 90),
					("MEDIUM_RECTANGLE", 300, 250), ("SMART_BANNER", -1, -2), ("WIDE_SKYSCRAPER", 160, 600) })
				size.Field (name, "L" + P + "AdSize;", () => Size (w, h));

			JavaVM.Define ("android/view/View");
			JavaVM.Define ("android/view/ViewGroup", "android/view/View");
			ViewMembers (JavaVM.Define (P + "AdView", "android/view/ViewGroup", () => new AdViewJ ()))
				.Def<AdViewJ> ("getInAppPurchaseListener", "()L" + P + "purchase/InAppPurchaseListener;", (o, a) => o.InAppPurchaseListener)
				.Set<AdViewJ> ("setInAppPurchaseListener", "(L" + P + "purchase/InAppPurchaseListener;)V", (o, a) => o.InAppPurchaseListener = (JavaObject) a [0])
				.Def<AdViewJ> ("getMediationAdapterClassName", "()Ljava/lang/String;", (o, a) => null)
				.Set<AdViewJ> ("loadAd", "(L" + P + "AdRequest;)V", (o, a) => {
					// The listener is told inside loadAd itself, and the AdRequest is ignored. The
					// SDK fetches an ad over the network and calls the listener later. It also
					// throws IllegalStateException when no ad unit id is set, rather than
					// reporting error 1.
					if (o.AdListener == null)
						return;
					if (string.IsNullOrEmpty (o.AdUnitId))
						JavaVM.Call (o.AdListener, "onAdFailedToLoad", "(I)V", 1);
					else
						JavaVM.Call (o.AdListener, "onAdLoaded", "()V");
				});

			const string F = "com/google/android/gms/ads/formats/", B = ")L" + P + "AdLoader$Builder;";
			JavaVM.Define (P + "AdLoader$Builder", "java/lang/Object", () => new AdLoaderJ ())
				.Set<AdLoaderJ> ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V", (o, a) => o.AdUnitId = JavaVM.Str (a [1]))
				.Def<AdLoaderJ> ("forContentAd", "(L" + F + "NativeContentAd$OnContentAdLoadedListener;" + B, (o, a) => { o.ContentListener = (JavaObject) a [0]; return o; })
				.Def<AdLoaderJ> ("forAppInstallAd", "(L" + F + "NativeAppInstallAd$OnAppInstallAdLoadedListener;" + B, (o, a) => { o.AppInstallListener = (JavaObject) a [0]; return o; })
				.Def<AdLoaderJ> ("forCustomTemplateAd", "(Ljava/lang/String;L" + F + "NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener;L" + F + "NativeCustomTemplateAd$OnCustomClickListener;" + B, (o, a) => {
					o.Templates [JavaVM.Str (a [0])] = ((JavaObject) a [1], (JavaObject) a [2]);
					return o;
				})
				.Def<AdLoaderJ> ("withAdListener", "(L" + P + "AdListener;" + B, (o, a) => { o.AdListener = (JavaObject) a [0]; return o; })
				.Def<AdLoaderJ> ("withNativeAdOptions", "(L" + F + "NativeAdOptions;" + B, (o, a) => { o.Options = (JavaObject) a [0]; return o; })
				.Def<AdLoaderJ> ("build", "()L" + P + "AdLoader;", (o, a) => {
					var loader = new AdLoaderJ { AdUnitId = o.AdUnitId, ContentListener = o.ContentListener, AppInstallListener = o.AppInstallListener,
						AdListener = o.AdListener, Options = o.Options, Class = JavaVM.FindClass (P + "AdLoader") };
					foreach (var t in o.Templates)
						loader.Templates.Add (t.Key, t.Value);
					return loader;
				});
			JavaVM.Define (P + "AdLoader")
				.Set<AdLoaderJ> ("loadAd", "(L" + P + "AdRequest;)V", (o, a) => Load (o))
				.Set<AdLoaderJ> ("loadAd", "(L" + P + "doubleclick/PublisherAdRequest;)V", (o, a) => Load (o));

			JavaVM.Define ("android/content/Context");
			JavaVM.Define ("android/app/Activity", "android/content/Context").Def ("<init>", "()V", (o, a) => null);
			JavaVM.Define (P + "AdActivity", "android/app/Activity");
		}
	}
}
