/*
 * Stand-in for the legacy ads SDK's Java side of com/google/ads: AdSize with its named sizes,
 * AdRequest with its TEST_EMULATOR id and its ErrorCode and Gender enums, the MediationAdRequest
 * that the SDK makes from a request for a mediation adapter, and mediation itself: the SDK asks a
 * banner or interstitial adapter for an ad with a Java listener that records what the adapter
 * reports, and shows a received interstitial. EmptyNetworkExtras, a custom event listener that
 * records its calls and a Java banner adapter are here too; the adapter receives an ad for any
 * request and fails with INVALID_REQUEST without one. Sizes compute from their figures; a
 * mediation request keeps what it was made with and computes the age from the birthday. No ad is
 * served and no server reached.
 */
using System;
using System.Linq;
using Stubs.Vm;

namespace Stubs.Sdk
{
	/// <summary>A constant of a Java enum, known by its name.</summary>
	public sealed class EnumJ : JavaObject {
		public string Name;
		public override string ToString () => Name;
	}

	/// <summary>The Java banner adapter: the view of its last ad, and whether it was destroyed.</summary>
	public sealed class LegacyAdapterJ : JavaObject {
		public JavaObject View;
		public bool Destroyed;
	}

	public sealed class LegacyMediationAdRequestJ : JavaObject {
		public JavaObject Birthday, Gender, Keywords, Location;
		public bool Testing;
	}

	[JavaSide]
	public static class LegacyJavaSide {
		const string P = "com/google/ads/";

		static readonly (string, int, int)[] named = { ("BANNER", 320, 50), ("IAB_BANNER", 468, 60), ("IAB_LEADERBOARD", 728, 90),
			("IAB_MRECT", 300, 250), ("IAB_WIDE_SKYSCRAPER", 160, 600), ("SMART_BANNER", -1, -2) };

		/// <summary>A Java enum class with its constants as static fields and values () in their order.</summary>
		static void Enum (string name, params string[] constants)
		{
			var c = JavaVM.Define (name, "java/lang/Enum");
			JavaVM.Define ("[L" + name + ";");
			var values = constants.Select (n => new EnumJ { Name = n, Class = c }).ToArray ();
			foreach (var v in values)
				c.Field (v.Name, "L" + name + ";", () => v);
			c.Static ("values", "()[L" + name + ";", a => new JavaArray ("[L" + name + ";", values));
		}

		static void Define ()
		{
			var size = JavaVM.Define (P + "AdSize", "java/lang/Object", () => new AdSizeJ ())
				.Def<AdSizeJ> ("getWidth", "()I", (o, a) => o.Width)
				.Def<AdSizeJ> ("getHeight", "()I", (o, a) => o.Height)
				.Def<AdSizeJ> ("isFullWidth", "()Z", (o, a) => o.Width == -1)
				.Def<AdSizeJ> ("isAutoHeight", "()Z", (o, a) => o.Height == -2)
				.Def<AdSizeJ> ("isCustomAdSize", "()Z", (o, a) => !named.Any (n => n.Item2 == o.Width && n.Item3 == o.Height));
			foreach (var (name, w, h) in named)
				size.Field (name, "L" + P + "AdSize;", () => new AdSizeJ { Width = w, Height = h, Class = JavaVM.FindClass (P + "AdSize") });

			JavaVM.Define (P + "AdRequest")
				.Field ("TEST_EMULATOR", "Ljava/lang/String;", () => JavaVM.Str (AdsJavaSide.EmulatorId));
			Enum (P + "AdRequest$ErrorCode", "INTERNAL_ERROR", "INVALID_REQUEST", "NETWORK_ERROR", "NO_FILL");
			Enum (P + "AdRequest$Gender", "UNKNOWN", "MALE", "FEMALE");

			JavaVM.Define (P + "mediation/MediationAdRequest", "java/lang/Object", () => new LegacyMediationAdRequestJ ())
				.Set<LegacyMediationAdRequestJ> ("<init>", "(Ljava/util/Date;L" + P + "AdRequest$Gender;Ljava/util/Set;ZLandroid/location/Location;)V", (o, a) => {
					o.Birthday = (JavaObject) a [0];
					o.Gender = (JavaObject) a [1];
					o.Keywords = (JavaObject) a [2];
					o.Testing = (bool) a [3];
					o.Location = (JavaObject) a [4];
				})
				.Def<LegacyMediationAdRequestJ> ("getAgeInYears", "()Ljava/lang/Integer;", (o, a) => o.Birthday == null ? null : JavaVM.New ("java/lang/Integer", "(I)V", Age (o.Birthday)))
				.Def<LegacyMediationAdRequestJ> ("getBirthday", "()Ljava/util/Date;", (o, a) => o.Birthday)
				.Def<LegacyMediationAdRequestJ> ("getGender", "()L" + P + "AdRequest$Gender;", (o, a) => o.Gender)
				.Def<LegacyMediationAdRequestJ> ("getKeywords", "()Ljava/util/Set;", (o, a) => o.Keywords)
				.Def<LegacyMediationAdRequestJ> ("getLocation", "()Landroid/location/Location;", (o, a) => o.Location)
				.Def<LegacyMediationAdRequestJ> ("isTesting", "()Z", (o, a) => o.Testing);
			DefineMediation ();
		}

		const string M = P + "mediation/", Args = "Landroid/app/Activity;L" + M + "MediationServerParameters;";

		/// <summary>The SDK asking a legacy banner adapter for an ad; gives the listener that records its reports.</summary>
		public static MediationListenerJ RequestBanner (JavaObject adapter, JavaObject activity, JavaObject size, JavaObject request, JavaObject extras)
		{
			var listener = new MediationListenerJ { Class = JavaVM.FindClass ("stubs/sdk/LegacyBannerListenerImpl") };
			JavaVM.Call (adapter, "requestBannerAd", "(L" + M + "MediationBannerListener;" + Args + "L" + P + "AdSize;L" + M + "MediationAdRequest;L" + M + "NetworkExtras;)V",
				listener, activity, null, size, request, extras);
			return listener;
		}

		public static MediationListenerJ RequestInterstitial (JavaObject adapter, JavaObject activity, JavaObject request, JavaObject extras)
		{
			var listener = new MediationListenerJ { Class = JavaVM.FindClass ("stubs/sdk/LegacyInterstitialListenerImpl") };
			JavaVM.Call (adapter, "requestInterstitialAd", "(L" + M + "MediationInterstitialListener;" + Args + "L" + M + "MediationAdRequest;L" + M + "NetworkExtras;)V",
				listener, activity, null, request, extras);
			return listener;
		}

		/// <summary>Shows the interstitial of an adapter once its listener has heard it received.</summary>
		public static void Show (JavaObject adapter, MediationListenerJ listener)
		{
			if (listener.Reports.Contains ("onReceivedAd"))
				JavaVM.Call (adapter, "showInterstitial", "()V");
		}

		public static LegacyAdapterJ BannerAdapter () => new LegacyAdapterJ { Class = JavaVM.FindClass ("stubs/sdk/LegacyBannerAdapterImpl") };

		public static MediationListenerJ CustomEventListener () => new MediationListenerJ { Class = JavaVM.FindClass ("stubs/sdk/LegacyCustomEventListenerImpl") };

		static void DefineMediation ()
		{
			JavaVM.Define (M + "MediationServerParameters");
			foreach (var i in new [] { M + "MediationAdapter", M + "MediationBannerListener", M + "MediationInterstitialListener", M + "NetworkExtras", M + "customevent/CustomEventListener" })
				JavaVM.Define (i, null);
			JavaVM.Define (M + "MediationBannerAdapter", null, null, M + "MediationAdapter");
			JavaVM.Define (M + "MediationInterstitialAdapter", null, null, M + "MediationAdapter");
			JavaVM.Define (M + "EmptyNetworkExtras", "java/lang/Object", null, M + "NetworkExtras", "com/google/android/gms/ads/mediation/NetworkExtras");

			var failed = "L" + P + "AdRequest$ErrorCode;)V";
			MediationJ.Recorder ("LegacyBannerListener", M + "MediationBannerListener", "L" + M + "MediationBannerAdapter;", "onClick", "onDismissScreen", "onLeaveApplication", "onPresentScreen")
				.Set<MediationListenerJ> ("onFailedToReceiveAd", "(L" + M + "MediationBannerAdapter;" + failed, (o, a) => o.Reports.Add ("onFailedToReceiveAd:" + a [1]))
				.Set<MediationListenerJ> ("onReceivedAd", "(L" + M + "MediationBannerAdapter;)V", (o, a) => {
					o.Reports.Add ("onReceivedAd");
					o.View = (JavaObject) JavaVM.Call ((JavaObject) a [0], "getBannerView", "()Landroid/view/View;");
				});
			MediationJ.Recorder ("LegacyInterstitialListener", M + "MediationInterstitialListener", "L" + M + "MediationInterstitialAdapter;", "onDismissScreen", "onLeaveApplication", "onPresentScreen", "onReceivedAd")
				.Set<MediationListenerJ> ("onFailedToReceiveAd", "(L" + M + "MediationInterstitialAdapter;" + failed, (o, a) => o.Reports.Add ("onFailedToReceiveAd:" + a [1]));
			MediationJ.Recorder ("LegacyCustomEventListener", M + "customevent/CustomEventListener", "", "onDismissScreen", "onFailedToReceiveAd", "onLeaveApplication", "onPresentScreen");

			JavaVM.Define ("stubs/sdk/LegacyBannerAdapterImpl", "java/lang/Object", null, M + "MediationBannerAdapter")
				.Set<LegacyAdapterJ> ("requestBannerAd", "(L" + M + "MediationBannerListener;" + Args + "L" + P + "AdSize;L" + M + "MediationAdRequest;L" + M + "NetworkExtras;)V", (o, a) => {
					o.View = JavaVM.FindClass ("android/view/View").NewInstance ();
					if (a [4] == null)
						JavaVM.Call ((JavaObject) a [0], "onFailedToReceiveAd", "(L" + M + "MediationBannerAdapter;" + failed, o,
							JavaVM.FindClass (P + "AdRequest$ErrorCode").Lookup ("field:INVALID_REQUESTL" + P + "AdRequest$ErrorCode;").ReadField ());
					else
						JavaVM.Call ((JavaObject) a [0], "onReceivedAd", "(L" + M + "MediationBannerAdapter;)V", o);
				})
				.Def<LegacyAdapterJ> ("getBannerView", "()Landroid/view/View;", (o, a) => o.View)
				.Def ("getAdditionalParametersType", "()Ljava/lang/Class;", (o, a) => JavaVM.FindClass (M + "EmptyNetworkExtras"))
				.Def ("getServerParametersType", "()Ljava/lang/Class;", (o, a) => JavaVM.FindClass (M + "MediationServerParameters"))
				.Set<LegacyAdapterJ> ("destroy", "()V", (o, a) => o.Destroyed = true);
		}

		/// <summary>Whole years from a java.util.Date birthday to today.</summary>
		static int Age (JavaObject birthday)
		{
			var born = DateTimeOffset.FromUnixTimeMilliseconds ((long) JavaVM.Call (birthday, "getTime", "()J")).UtcDateTime;
			var today = DateTime.UtcNow;
			var age = today.Year - born.Year;
			return today < born.AddYears (age) ? age - 1 : age;
		}
	}
}
