/*
 * Tests native ad formats in both directions. Ads that FormatsJ builds on the Java side are read
 * through managed wrappers, and a .NET subclass of NativeContentAd is read by Java calls. The
 * tests also cover the app-install view's asset-view setters and getters, and the custom template
 * ad's asset lookup, clicks and impressions. Java objects are created, filled through their public
 * fields, and then wrapped.
 */
using System.Collections.Generic;
using Android.Gms.Ads.Formats;
using Java.Lang;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class FormatsTests
{
	const string P = "com/google/android/gms/ads/formats/";

	/// <summary>
	/// A content ad implemented in .NET. Only the formatted headline has a value; the Java getters
	/// for headline and body are checked against these overrides.
	/// </summary>
	class MyContentAd : NativeContentAd
	{
		public override ICharSequence HeadlineFormatted => new String ("Mine");
		public override ICharSequence BodyFormatted => null;
		public override ICharSequence CallToActionFormatted => null;
		public override ICharSequence AdvertiserFormatted => null;
		public override IList<NativeAd.IImage> Images => new List<NativeAd.IImage> ();
		public override NativeAd.IImage Logo => null;
	}

	class ContentLoaded : Object, NativeContentAd.IOnContentAdLoadedListener
	{
		public NativeContentAd Ad;
		public void OnContentAdLoaded (NativeContentAd ad) => Ad = ad;
	}

	class TemplateListener : Object, INativeCustomTemplateAdOnCustomTemplateAdLoadedListener, INativeCustomTemplateAdOnCustomClickListener
	{
		public INativeCustomTemplateAd Ad;
		public string Clicked;
		public void OnCustomTemplateAdLoaded (INativeCustomTemplateAd ad) => Ad = ad;
		public void OnCustomClick (INativeCustomTemplateAd ad, string assetName) => Clicked = assetName;
	}

	[Fact]
	public void ContentAdFromTheSdkReadsItsAssetsAndTheSdkReadsADotNetOne ()
	{
		// FormatsJ.ContentAd takes the headline. The other assets, including one scaled image and
		// a logo, are filled in through the fields before the ad is wrapped.
		var java = FormatsJ.ContentAd ("Shoes");
		java.Body = "Run far";
		java.CallToAction = "Buy";
		java.Advertiser = "Acme";
		java.Images.Add (FormatsJ.Image ("https://img.example/1.png", 2.0));
		java.Logo = FormatsJ.Image ("https://img.example/logo.png", 1.0);
		var ad = JavaVM.Managed<NativeContentAd> (java);
		Assert.Equal (new [] { "Shoes", "Run far", "Buy", "Acme" }, new [] { ad.Headline, ad.Body, ad.CallToAction, ad.Advertiser });
		var image = Assert.Single (ad.Images);
		Assert.Equal ("https://img.example/1.png", image.Uri.ToString ());
		Assert.Equal (2.0, image.Scale);
		Assert.Equal ("https://img.example/logo.png", ad.Logo.Uri.ToString ());

		// Here the direction reverses: Java calls getHeadline on the wrapped .NET ad and gets a
		// CharSequence whose text is Mine. The null body comes back as null.
		var mine = JavaVM.Of (new MyContentAd ());
		Assert.Equal ("Mine", JavaVM.Call (mine, "getHeadline", "()Ljava/lang/CharSequence;").ToString ());
		Assert.Null (JavaVM.Call (mine, "getBody", "()Ljava/lang/CharSequence;"));
	}

	[Fact]
	public void DotNetContentAdLoadedListenerReceivesTheAd ()
	{
		var listener = new ContentLoaded ();
		var java = FormatsJ.ContentAd ("Shoes");
		JavaVM.Call (JavaVM.Of (listener), "onContentAdLoaded", "(L" + P + "NativeContentAd;)V", java);
		// The listener receives a wrapper around the same Java ad, not a copy.
		Assert.Same (java, JavaVM.Of (listener.Ad));
		Assert.Equal ("Shoes", listener.Ad.Headline);
	}

	[Fact]
	public void AppInstallAdViewHoldsItsAssetViewsAndTheAdItShows ()
	{
		// The host's part: the layout makes the view and its asset views.
		var java = (NativeAdViewJ) JavaVM.New (P + "NativeAppInstallAdView", "(Landroid/content/Context;)V", JavaVM.Of (new Android.App.Activity ()));
		// The setter name is built as set plus the asset plus View. This list must therefore match
		// both the Java setter names and the keys in NativeAdViewJ.Views. The read array follows
		// the same order.
		var assets = new [] { "Headline", "Body", "CallToAction", "Icon", "Image", "Price", "Store", "StarRating" };
		foreach (var asset in assets)
			JavaVM.Call (java, "set" + asset + "View", "(Landroid/view/View;)V", JavaVM.FindClass ("android/view/View").NewInstance ());
		var view = JavaVM.Managed<NativeAppInstallAdView> (java);
		var read = new [] { view.HeadlineView, view.BodyView, view.CallToActionView, view.IconView, view.ImageView, view.PriceView, view.StoreView, view.StarRatingView };
		for (int i = 0; i < assets.Length; i++)
			Assert.Same (java.Views [assets [i]], JavaVM.Of (read [i]));
		var ad = JavaVM.Managed<NativeAppInstallAd> (FormatsJ.AppInstallAd ());
		// Setting the ad from .NET stores the same Java ad on the view.
		view.SetNativeAd (ad);
		Assert.Same (JavaVM.Of (ad), java.NativeAd);
	}

	[Fact]
	public void CustomTemplateAdGivesItsAssetsAndReportsClicksAndImpressions ()
	{
		var java = FormatsJ.CustomTemplateAd ("10063170");
		// Assets map names to values of different kinds. Text is expected only for the string
		// asset and an image only for the image asset; the other lookups give null.
		java.Assets ["Headline"] = JavaVM.Str ("Shoes");
		java.Assets ["MainImage"] = FormatsJ.Image ("https://img.example/main.png", 1.5);
		var listener = new TemplateListener ();
		// The click listener is set straight on the Java ad. The same object is also the loaded
		// listener, so PerformClick reaches its OnCustomClick with the asset name.
		java.ClickListener = JavaVM.Of (listener);
		JavaVM.Call (JavaVM.Of (listener), "onCustomTemplateAdLoaded", "(L" + P + "NativeCustomTemplateAd;)V", java);
		var ad = listener.Ad;
		Assert.Equal ("10063170", ad.CustomTemplateId);
		// The asset names are expected in the order they were added, Headline then MainImage.
		Assert.Equal (new [] { "Headline", "MainImage" }, ad.AvailableAssetNames);
		Assert.Equal ("Shoes", ad.GetTextFormatted ("Headline").ToString ());
		Assert.Null (ad.GetTextFormatted ("MainImage"));
		Assert.Equal (1.5, ad.GetImage ("MainImage").Scale);
		Assert.Null (ad.GetImage ("Headline"));
		ad.PerformClick ("MainImage");
		ad.RecordImpression ();
		Assert.Equal ("MainImage", listener.Clicked);
		// The Java ad records each click by asset name and counts impressions.
		Assert.Equal (new [] { "MainImage" }, java.Clicks);
		Assert.Equal (1, java.Impressions);
	}
}
