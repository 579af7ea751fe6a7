/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads/reward (the RewardedVideoAd that
 * MobileAds.getRewardedVideoAdInstance gives, and the RewardItem it rewards with) and of its
 * mediation (the SDK driving a MediationRewardedVideoAdAdapter through the listener it hands it).
 * RewardJ.Units stands for the ad units as the SDK's console keeps them: the reward (type, amount)
 * that a unit gives, or the adapter that mediates it (made by the host, as the SDK would from its
 * class name). A load fails with ERROR_CODE_INVALID_REQUEST (1) for an empty ad unit id and
 * ERROR_CODE_NO_FILL (3) for a unit with nothing set up; a mediated load reports what the adapter
 * reports. Show plays a loaded ad once: opened, started, rewarded, closed. No ad is served.
 */
using System.Collections.Generic;
using Stubs.Vm;

namespace Stubs.Sdk
{
	public sealed class RewardItemJ : JavaObject { public string Type; public int Amount; }

	public sealed class RewardedVideoAdJ : JavaObject {
		public JavaObject Context, Listener, Adapter, Request;
		public RewardItemJ Reward;
		public bool Loaded;
		public string UserId, State = "created";
	}

	/// <summary>The listener that the SDK hands a mediation adapter, reporting to its ad.</summary>
	public sealed class MediationRewardListenerJ : JavaObject { public RewardedVideoAdJ Ad; }

	[JavaSide]
	public static class RewardJ {
		const string P = "com/google/android/gms/ads/", A = "(L" + P + "reward/mediation/MediationRewardedVideoAdAdapter;", R = "L" + P + "reward/RewardItem;";

		/// <summary>Ad unit id to its reward as (type, amount), or to the JavaObject of its mediation adapter.</summary>
		public static readonly Dictionary<string, object> Units = new Dictionary<string, object> ();
		static JavaObject instance;

		/// <summary>MobileAds.getRewardedVideoAdInstance: the one rewarded video ad of the app.</summary>
		public static object Instance (object[] a) => instance ??= JavaVM.New ("stubs/sdk/RewardedVideoAdImpl", "(Landroid/content/Context;)V", a [0]);

		static void Tell (RewardedVideoAdJ o, string name, string sig, params object[] args)
		{
			if (o.Listener != null)
				JavaVM.Call (o.Listener, name, sig, args);
		}

		static void Define ()
		{
			JavaVM.Define (P + "reward/RewardItem", null);
			JavaVM.Define ("stubs/sdk/RewardItemImpl", "java/lang/Object", () => new RewardItemJ (), P + "reward/RewardItem")
				.Def<RewardItemJ> ("getType", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.Type))
				.Def<RewardItemJ> ("getAmount", "()I", (o, a) => o.Amount);

			JavaVM.Define (P + "reward/RewardedVideoAd", null);
			JavaVM.Define ("stubs/sdk/RewardedVideoAdImpl", "java/lang/Object", () => new RewardedVideoAdJ (), P + "reward/RewardedVideoAd")
				.Set<RewardedVideoAdJ> ("<init>", "(Landroid/content/Context;)V", (o, a) => o.Context = (JavaObject) a [0])
				.Def<RewardedVideoAdJ> ("getRewardedVideoAdListener", "()L" + P + "reward/RewardedVideoAdListener;", (o, a) => o.Listener)
				.Set<RewardedVideoAdJ> ("setRewardedVideoAdListener", "(L" + P + "reward/RewardedVideoAdListener;)V", (o, a) => o.Listener = (JavaObject) a [0])
				.Def<RewardedVideoAdJ> ("getUserId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.UserId))
				.Set<RewardedVideoAdJ> ("setUserId", "(Ljava/lang/String;)V", (o, a) => o.UserId = JavaVM.Str (a [0]))
				.Def<RewardedVideoAdJ> ("isLoaded", "()Z", (o, a) => o.Loaded)
				.Set<RewardedVideoAdJ> ("loadAd", "(Ljava/lang/String;L" + P + "AdRequest;)V", (o, a) => {
					var unit = JavaVM.Str (a [0]) ?? "";
					Units.TryGetValue (unit, out var u);
					o.Loaded = false;
					o.Adapter = u as JavaObject;
					o.Request = AdsJavaSide.MediationRequest ((JavaObject) a [1]);
					if (u is (string type, int amount)) {
						o.Reward = new RewardItemJ { Type = type, Amount = amount, Class = JavaVM.FindClass ("stubs/sdk/RewardItemImpl") };
						o.Loaded = true;
						Tell (o, "onRewardedVideoAdLoaded", "()V");
					} else if (o.Adapter == null)
						Tell (o, "onRewardedVideoAdFailedToLoad", "(I)V", unit == "" ? 1 : 3);
					else if ((bool) JavaVM.Call (o.Adapter, "isInitialized", "()Z"))
						JavaVM.Call (o.Adapter, "loadAd", "(L" + P + "mediation/MediationAdRequest;Landroid/os/Bundle;Landroid/os/Bundle;)V", o.Request, null, null);
					else
						JavaVM.Call (o.Adapter, "initialize", "(Landroid/content/Context;L" + P + "mediation/MediationAdRequest;Ljava/lang/String;L" + P + "reward/mediation/MediationRewardedVideoAdListener;Landroid/os/Bundle;Landroid/os/Bundle;)V",
							o.Context, o.Request, JavaVM.Str (o.UserId), new MediationRewardListenerJ { Ad = o, Class = JavaVM.FindClass ("stubs/sdk/MediationRewardedVideoAdListenerImpl") }, null, null);
				})
				.Set<RewardedVideoAdJ> ("show", "()V", (o, a) => {
					if (!o.Loaded)
						return;
					o.Loaded = false;
					if (o.Adapter != null) {
						JavaVM.Call (o.Adapter, "showVideo", "()V");
						return;
					}
					Tell (o, "onRewardedVideoAdOpened", "()V");
					Tell (o, "onRewardedVideoStarted", "()V");
					Tell (o, "onRewarded", "(" + R + ")V", o.Reward);
					Tell (o, "onRewardedVideoAdClosed", "()V");
				})
				.Set<RewardedVideoAdJ> ("pause", "()V", (o, a) => o.State = "paused")
				.Set<RewardedVideoAdJ> ("resume", "()V", (o, a) => o.State = "resumed")
				.Set<RewardedVideoAdJ> ("destroy", "()V", (o, a) => o.State = "destroyed");

			JavaVM.Define (P + "reward/mediation/MediationRewardedVideoAdListener", null);
			JavaVM.Define ("stubs/sdk/MediationRewardedVideoAdListenerImpl", "java/lang/Object", null, P + "reward/mediation/MediationRewardedVideoAdListener")
				.Set<MediationRewardListenerJ> ("onInitializationSucceeded", A + ")V", (o, a) =>
					JavaVM.Call ((JavaObject) a [0], "loadAd", "(L" + P + "mediation/MediationAdRequest;Landroid/os/Bundle;Landroid/os/Bundle;)V", o.Ad.Request, null, null))
				.Set<MediationRewardListenerJ> ("onInitializationFailed", A + "I)V", (o, a) => Tell (o.Ad, "onRewardedVideoAdFailedToLoad", "(I)V", a [1]))
				.Set<MediationRewardListenerJ> ("onAdFailedToLoad", A + "I)V", (o, a) => Tell (o.Ad, "onRewardedVideoAdFailedToLoad", "(I)V", a [1]))
				.Set<MediationRewardListenerJ> ("onAdLoaded", A + ")V", (o, a) => {
					o.Ad.Loaded = true;
					Tell (o.Ad, "onRewardedVideoAdLoaded", "()V");
				})
				.Set<MediationRewardListenerJ> ("onAdOpened", A + ")V", (o, a) => Tell (o.Ad, "onRewardedVideoAdOpened", "()V"))
				.Set<MediationRewardListenerJ> ("onVideoStarted", A + ")V", (o, a) => Tell (o.Ad, "onRewardedVideoStarted", "()V"))
				.Set<MediationRewardListenerJ> ("onRewarded", A + R + ")V", (o, a) => Tell (o.Ad, "onRewarded", "(" + R + ")V", a [1]))
				.Set<MediationRewardListenerJ> ("onAdClosed", A + ")V", (o, a) => Tell (o.Ad, "onRewardedVideoAdClosed", "()V"))
				.Set<MediationRewardListenerJ> ("onAdLeftApplication", A + ")V", (o, a) => Tell (o.Ad, "onRewardedVideoAdLeftApplication", "()V"))
				.Set<MediationRewardListenerJ> ("onAdClicked", A + ")V", (o, a) => { });
		}
	}
}
