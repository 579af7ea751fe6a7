/*
 * Exercises the managed AdLoader binding against the stub SDK. A helper builds a loader that uses
 * one object to listen for content, app-install and custom-template ads. The tests then load it
 * and compare the record string that those listeners and the ad listener append to. A builder
 * subclass checks that an overridden builder method runs whether .NET or the Java side calls it,
 * and that its base call still registers the listener.
 */
using Android.Gms.Ads;
using Android.Gms.Ads.DoubleClick;
using Android.Gms.Ads.Formats;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class AdLoaderTests
{
	/// <summary>
	/// Implements all four listener interfaces, so one object can be passed to every builder call.
	/// Each loaded-ad callback appends a tagged entry to the shared Events record, and custom
	/// clicks are ignored.
	/// </summary>
	class Ads : Java.Lang.Object, NativeContentAd.IOnContentAdLoadedListener, NativeAppInstallAd.IOnAppInstallAdLoadedListener,
		INativeCustomTemplateAdOnCustomTemplateAdLoadedListener, INativeCustomTemplateAdOnCustomClickListener
	{
		public AdsTests.RecordingListener Events = new AdsTests.RecordingListener ();
		public void OnContentAdLoaded (NativeContentAd ad) => Events.Seen += "content:" + ad.Headline + ";";
		public void OnAppInstallAdLoaded (NativeAppInstallAd ad) => Events.Seen += "app-install;";
		public void OnCustomTemplateAdLoaded (INativeCustomTemplateAd ad) => Events.Seen += "template:" + ad.CustomTemplateId + ";";
		public void OnCustomClick (INativeCustomTemplateAd ad, string assetName) { }
	}

	/// <summary>
	/// Registers the same Ads object for every native format and as the ad listener through Events,
	/// so one Seen string records the order of all callbacks.
	/// </summary>
	static (AdLoader, Ads) NewLoader (string unitId)
	{
		var ads = new Ads ();
		var options = new NativeAdOptions.Builder ().Build ();
		var loader = new AdLoader.Builder (new Android.App.Activity (), unitId)
			.ForContentAd (ads)
			.ForAppInstallAd (ads)
			.ForCustomTemplateAd ("10063170", ads, ads)
			.WithAdListener (ads.Events)
			.WithNativeAdOptions (options)
			.Build ();
		// The native ad options must reach the Java loader as the very same object, not an equal
		// one.
		Assert.Same (JavaVM.Of (options), ((AdLoaderJ) JavaVM.Of (loader)).Options);
		return (loader, ads);
	}

	[Fact]
	public void LoaderHandsEachNativeAdToItsListenerOrReportsTheFailure ()
	{
		var (loader, ads) = NewLoader ("ca-app-pub-1/7");
		loader.LoadAd (new AdRequest.Builder ().Build ());
		// A loaded unit gives each format in turn and then the ad listener's loaded entry. The
		// content headline here carries the unit id, which is why the expected strings differ
		// between the tests.
		Assert.Equal ("content:ca-app-pub-1/7;app-install;template:10063170;loaded;", ads.Events.Seen);
		var (empty, failed) = NewLoader ("");
		empty.LoadAd (new AdRequest.Builder ().Build ());
		// An empty unit id gives only the failure entry with the invalid-request code, and no
		// format callbacks.
		Assert.Equal ("failed:" + AdRequest.ErrorCodeInvalidRequest + ";", failed.Events.Seen);
	}

	[Fact]
	public void LoaderLoadsAPublisherRequest ()
	{
		var (loader, ads) = NewLoader ("/6499/example/native");
		loader.LoadAd (new PublisherAdRequest.Builder ().Build ());
		// A publisher request loads the same way as a plain AdRequest and gives the same sequence.
		Assert.Equal ("content:/6499/example/native;app-install;template:10063170;loaded;", ads.Events.Seen);
	}

	/// <summary>
	/// Counts every ForContentAd call that reaches the override, then passes it on to the base
	/// builder.
	/// </summary>
	class CountingBuilder : AdLoader.Builder
	{
		public int ContentListeners;
		public CountingBuilder (string unitId) : base (new Android.App.Activity (), unitId) { }
		public override AdLoader.Builder ForContentAd (NativeContentAd.IOnContentAdLoadedListener listener)
		{
			ContentListeners++;
			return base.ForContentAd (listener);
		}
	}

	[Fact]
	public void BuilderSubclassOverrideRunsAndItsBaseCallReachesTheJavaBuilder ()
	{
		var ads = new Ads ();
		var builder = new CountingBuilder ("ca-app-pub-1/8");
		builder.ForContentAd (ads);
		// Calling the Java builder method directly must also land in the override, so the count
		// reaches 2.
		JavaVM.Call (JavaVM.Of (builder), "forContentAd", "(Lcom/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;", JavaVM.Of (ads));
		Assert.Equal (2, builder.ContentListeners);
		builder.Build ().LoadAd (new AdRequest.Builder ().Build ());
		// Only the content listener was registered and no ad listener was set, so the record holds
		// just the content entry and no loaded entry.
		Assert.Equal ("content:ca-app-pub-1/8;", ads.Events.Seen);
	}
}
