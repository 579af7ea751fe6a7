/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads/doubleclick (PublisherAdRequest
 * and its Builder, and the CustomRenderedAd that the SDK hands an OnCustomRenderedAdLoadedListener):
 * plain objects that keep what they are given. A custom rendered ad keeps its base URL and content,
 * the view it was rendered into, and counts clicks and impressions recorded on it.
 */
using System.Collections.Generic;
using Stubs.Vm;

namespace Stubs.Sdk
{
	public sealed class PublisherAdRequestJ : JavaObject {
		public readonly List<object> Keywords = new List<object> ();
		public JavaObject Birthday, Location, CustomTargeting;
		public string ContentUrl, PublisherProvidedId;
		public int Gender;
		public bool ManualImpressionsEnabled;
	}

	public sealed class CustomRenderedAdJ : JavaObject {
		public string BaseUrl, Content;
		public JavaObject View;
		public int Clicks, Impressions;
	}

	[JavaSide]
	public static class DoubleClickJavaSide {
		const string P = "com/google/android/gms/ads/doubleclick/";
		public static int Correlator;

		static void Define ()
		{
			JavaVM.Define (P + "PublisherAdRequest", "java/lang/Object", () => new PublisherAdRequestJ ())
				.Field ("DEVICE_ID_EMULATOR", "Ljava/lang/String;", () => JavaVM.Str (AdsJavaSide.EmulatorId))
				.Static ("updateCorrelator", "()V", a => { Correlator++; return null; })
				.Def<PublisherAdRequestJ> ("getBirthday", "()Ljava/util/Date;", (o, a) => o.Birthday)
				.Def<PublisherAdRequestJ> ("getContentUrl", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.ContentUrl))
				.Def<PublisherAdRequestJ> ("getCustomTargeting", "()Landroid/os/Bundle;", (o, a) => o.CustomTargeting)
				.Def<PublisherAdRequestJ> ("getGender", "()I", (o, a) => o.Gender)
				.Def<PublisherAdRequestJ> ("getKeywords", "()Ljava/util/Set;", (o, a) => new JavaArray ("java/util/Set", o.Keywords))
				.Def<PublisherAdRequestJ> ("getLocation", "()Landroid/location/Location;", (o, a) => o.Location)
				.Def<PublisherAdRequestJ> ("getManualImpressionsEnabled", "()Z", (o, a) => o.ManualImpressionsEnabled)
				.Def<PublisherAdRequestJ> ("getPublisherProvidedId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.PublisherProvidedId));
			JavaVM.Define (P + "PublisherAdRequest$Builder", "java/lang/Object", () => new PublisherAdRequestJ ())
				.Def ("<init>", "()V", (o, a) => null)
				.Def ("build", "()L" + P + "PublisherAdRequest;", (o, a) => new PublisherAdRequestJ { Class = JavaVM.FindClass (P + "PublisherAdRequest") });

			// recordClick and recordImpression only bump counters here, while the SDK reports them
			// to the ad server.
			JavaVM.Define ("stubs/sdk/CustomRenderedAdImpl", "java/lang/Object", () => new CustomRenderedAdJ (), P + "CustomRenderedAd")
				.Def<CustomRenderedAdJ> ("getBaseUrl", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.BaseUrl))
				.Def<CustomRenderedAdJ> ("getContent", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.Content))
				.Set<CustomRenderedAdJ> ("onAdRendered", "(Landroid/view/View;)V", (o, a) => o.View = (JavaObject) a [0])
				.Set<CustomRenderedAdJ> ("recordClick", "()V", (o, a) => o.Clicks++)
				.Set<CustomRenderedAdJ> ("recordImpression", "()V", (o, a) => o.Impressions++);
		}
	}
}
