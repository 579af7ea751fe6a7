/*
 * Tests the publisher-side bindings: the request defaults, the two listener interfaces, and the
 * custom-rendered ad, each crossed in the direction the SDK uses it. Java calls into .NET
 * listeners go through JavaVM.Call on the unwrapped listener. The ad is a CustomRenderedAdJ built
 * directly and then wrapped.
 */
using Android.Gms.Ads.DoubleClick;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class DoubleClickTests
{
	class AppEvents : Java.Lang.Object, IAppEventListener
	{
		public string Seen;
		public void OnAppEvent (string name, string data) => Seen = name + "=" + data;
	}

	class Loaded : Java.Lang.Object, IOnCustomRenderedAdLoadedListener
	{
		public ICustomRenderedAd Ad;
		public void OnCustomRenderedAdLoaded (ICustomRenderedAd ad) => Ad = ad;
	}

	/// <summary>
	/// Sets Class to the stub implementation class so calls on the ad find the stub's methods. Each
	/// test gets its own fresh ad.
	/// </summary>
	static CustomRenderedAdJ NewAd () => new CustomRenderedAdJ { BaseUrl = "https://ads.example/", Content = "<p>ad</p>", Class = JavaVM.FindClass ("stubs/sdk/CustomRenderedAdImpl") };

	[Fact]
	public void PublisherAdRequestBuiltReadsBack ()
	{
		var request = new PublisherAdRequest.Builder ().Build ();
		Assert.Equal (PublisherAdRequest.GenderUnknown, request.Gender);
		Assert.Empty (request.Keywords);
		Assert.False (request.ManualImpressionsEnabled);
		Assert.Null (request.PublisherProvidedId);
	}

	[Fact]
	public void DotNetAppEventListenerReceivesNameAndData ()
	{
		var listener = new AppEvents ();
		// The strings cross as JavaVM.Str values, and the listener receives them as .NET strings.
		JavaVM.Call (JavaVM.Of (listener), "onAppEvent", "(Ljava/lang/String;Ljava/lang/String;)V", JavaVM.Str ("color"), JavaVM.Str ("red"));
		Assert.Equal ("color=red", listener.Seen);
	}

	[Fact]
	public void CustomRenderedAdGivesContentAndRecordsViewClickImpression ()
	{
		var java = NewAd ();
		var ad = JavaVM.Managed<ICustomRenderedAd> (java);
		Assert.Equal ("https://ads.example/", ad.BaseUrl);
		Assert.Equal ("<p>ad</p>", ad.Content);
		var view = JavaVM.Managed<Android.Views.View> (JavaVM.FindClass ("android/view/View").NewInstance ());
		ad.OnAdRendered (view);
		ad.RecordClick ();
		ad.RecordImpression ();
		Assert.Same (JavaVM.Of (view), java.View);
		// OnAdRendered must store the same view object, and each record call must count exactly
		// once on the Java ad.
		Assert.Equal (new [] { 1, 1 }, new [] { java.Clicks, java.Impressions });
	}

	[Fact]
	public void LoadedListenerHandsTheAdToDotNet ()
	{
		var listener = new Loaded ();
		var java = NewAd ();
		JavaVM.Call (JavaVM.Of (listener), "onCustomRenderedAdLoaded", "(Lcom/google/android/gms/ads/doubleclick/CustomRenderedAd;)V", java);
		// The listener gets a wrapper whose Java object is the very ad passed in, and reading
		// Content goes back to that object.
		Assert.Same (java, JavaVM.Of (listener.Ad));
		Assert.Equal ("<p>ad</p>", listener.Ad.Content);
	}
}
