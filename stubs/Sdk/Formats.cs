/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads/formats: the native content ad
 * with its images, the app-install ad, the native ad views that hold an ad's asset views, the custom
 * template ad with its text and image assets, and the listeners that the SDK hands a loaded ad.
 * Ads keep the assets they are made with; a custom template ad records the clicks on its assets,
 * telling its custom click listener, and counts its impressions. No ad is served.
 */
using System.Collections.Generic;
using System.Linq;
using Stubs.Vm;

namespace Stubs.Sdk
{
	public sealed class ImageJ : JavaObject { public JavaObject Uri; public double Scale; }

	public sealed class NativeContentAdJ : JavaObject {
		public string Headline, Body, CallToAction, Advertiser;
		public readonly List<object> Images = new List<object> ();
		public JavaObject Logo;
	}

	public sealed class NativeAdViewJ : JavaObject {
		public readonly Dictionary<string, JavaObject> Views = new Dictionary<string, JavaObject> ();
		public JavaObject NativeAd;
	}

	public sealed class NativeCustomTemplateAdJ : JavaObject {
		public string TemplateId;
		/// <summary>Asset name to its text (a JavaString) or its image (an ImageJ).</summary>
		public readonly Dictionary<string, JavaObject> Assets = new Dictionary<string, JavaObject> ();
		public readonly List<string> Clicks = new List<string> ();
		public int Impressions;
		public JavaObject ClickListener;
	}

	[JavaSide]
	public static class FormatsJ {
		const string P = "com/google/android/gms/ads/formats/";

		public static ImageJ Image (string uri, double scale) => new ImageJ {
			Uri = (JavaObject) JavaVM.CallStatic (JavaVM.FindClass ("android/net/Uri"), "parse", "(Ljava/lang/String;)Landroid/net/Uri;", JavaVM.Str (uri)), Scale = scale, Class = JavaVM.FindClass ("stubs/sdk/NativeImageImpl") };

		public static NativeContentAdJ ContentAd (string headline) => new NativeContentAdJ { Headline = headline, Class = JavaVM.FindClass (P + "NativeContentAd") };

		public static JavaObject AppInstallAd () => JavaVM.FindClass (P + "NativeAppInstallAd").NewInstance ();

		public static NativeCustomTemplateAdJ CustomTemplateAd (string templateId) => new NativeCustomTemplateAdJ { TemplateId = templateId, Class = JavaVM.FindClass ("stubs/sdk/NativeCustomTemplateAdImpl") };

		static void Define ()
		{
			JavaVM.Define (P + "NativeAd");
			JavaVM.Define (P + "NativeAd$Image", null);
			JavaVM.Define ("stubs/sdk/NativeImageImpl", "java/lang/Object", null, P + "NativeAd$Image")
				.Def<ImageJ> ("getUri", "()Landroid/net/Uri;", (o, a) => o.Uri)
				.Def<ImageJ> ("getScale", "()D", (o, a) => o.Scale);

			JavaVM.Define (P + "NativeContentAd", P + "NativeAd", () => new NativeContentAdJ ())
				.Def<NativeContentAdJ> ("getHeadline", "()Ljava/lang/CharSequence;", (o, a) => JavaVM.Str (o.Headline))
				.Def<NativeContentAdJ> ("getBody", "()Ljava/lang/CharSequence;", (o, a) => JavaVM.Str (o.Body))
				.Def<NativeContentAdJ> ("getCallToAction", "()Ljava/lang/CharSequence;", (o, a) => JavaVM.Str (o.CallToAction))
				.Def<NativeContentAdJ> ("getAdvertiser", "()Ljava/lang/CharSequence;", (o, a) => JavaVM.Str (o.Advertiser))
				.Def<NativeContentAdJ> ("getImages", "()Ljava/util/List;", (o, a) => new JavaArray ("java/util/List", o.Images))
				.Def<NativeContentAdJ> ("getLogo", "()L" + P + "NativeAd$Image;", (o, a) => o.Logo);
			JavaVM.Define (P + "NativeContentAd$OnContentAdLoadedListener", null);
			JavaVM.Define (P + "NativeAppInstallAd", P + "NativeAd");
			JavaVM.Define (P + "NativeAppInstallAd$OnAppInstallAdLoadedListener", null);

			// setNativeAd only keeps the ad here. The SDK's setNativeAd also registers the ad with
			// the view and its asset views, so that it can track impressions and clicks.
			JavaVM.Define (P + "NativeAdView", "android/widget/FrameLayout", () => new NativeAdViewJ ())
				.Set<NativeAdViewJ> ("setNativeAd", "(L" + P + "NativeAd;)V", (o, a) => o.NativeAd = (JavaObject) a [0]);
			var view = JavaVM.Define (P + "NativeAppInstallAdView", P + "NativeAdView")
				.Def ("<init>", "(Landroid/content/Context;)V", (o, a) => null);
			foreach (var asset in new [] { "Body", "CallToAction", "Headline", "Icon", "Image", "Price", "StarRating", "Store" }) {
				view.Def<NativeAdViewJ> ("get" + asset + "View", "()Landroid/view/View;", (o, a) => o.Views.GetValueOrDefault (asset));
				view.Set<NativeAdViewJ> ("set" + asset + "View", "(Landroid/view/View;)V", (o, a) => o.Views [asset] = (JavaObject) a [0]);
			}

			JavaVM.Define (P + "NativeCustomTemplateAd", null);
			JavaVM.Define ("stubs/sdk/NativeCustomTemplateAdImpl", "java/lang/Object", null, P + "NativeCustomTemplateAd")
				.Def<NativeCustomTemplateAdJ> ("getCustomTemplateId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.TemplateId))
				.Def<NativeCustomTemplateAdJ> ("getAvailableAssetNames", "()Ljava/util/List;", (o, a) => new JavaArray ("java/util/List", o.Assets.Keys.Select (JavaVM.Str)))
				.Def<NativeCustomTemplateAdJ> ("getText", "(Ljava/lang/String;)Ljava/lang/CharSequence;", (o, a) => o.Assets.GetValueOrDefault (JavaVM.Str (a [0])) as JavaString)
				.Def<NativeCustomTemplateAdJ> ("getImage", "(Ljava/lang/String;)L" + P + "NativeAd$Image;", (o, a) => o.Assets.GetValueOrDefault (JavaVM.Str (a [0])) as ImageJ)
				.Set<NativeCustomTemplateAdJ> ("performClick", "(Ljava/lang/String;)V", (o, a) => {
					o.Clicks.Add (JavaVM.Str (a [0]));
					if (o.ClickListener != null)
						JavaVM.Call (o.ClickListener, "onCustomClick", "(L" + P + "NativeCustomTemplateAd;Ljava/lang/String;)V", o, a [0]);
				})
				.Set<NativeCustomTemplateAdJ> ("recordImpression", "()V", (o, a) => o.Impressions++);
			JavaVM.Define (P + "NativeCustomTemplateAd$OnCustomClickListener", null);
			JavaVM.Define (P + "NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener", null);

			JavaVM.Define (P + "NativeAdOptions");
			JavaVM.Define (P + "NativeAdOptions$Builder")
				.Def ("<init>", "()V", (o, a) => null)
				.Def ("build", "()L" + P + "NativeAdOptions;", (o, a) => JavaVM.FindClass (P + "NativeAdOptions").NewInstance ());
		}
	}
}
