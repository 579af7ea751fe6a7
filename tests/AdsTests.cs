/*
 * Tests the core ads bindings against the stub SDK: ad sizes, request defaults, the banner view's
 * properties and lifecycle, load results reaching a .NET AdListener, the in-app purchase event,
 * and MobileAds initialization. Most tests make the Java object first and wrap it with
 * JavaVM.Managed. Others unwrap a managed object with JavaVM.Of to read the state that the stub
 * recorded.
 */
using System;
using Android.Gms.Ads;
using Android.Gms.Ads.Purchase;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class AdsTests
{
	/// <summary>
	/// Appends each load result to Seen so a test can assert both the order and the error codes.
	/// AdLoaderTests uses it as well.
	/// </summary>
	internal class RecordingListener : AdListener
	{
		public string Seen = "";
		public override void OnAdLoaded () => Seen += "loaded;";
		public override void OnAdFailedToLoad (int errorCode) => Seen += "failed:" + errorCode + ";";
	}

	// The host's part: the Java ad view as a layout would make it.
	static AdView NewAdView (string unitId)
	{
		// The unit id and banner size are set on the Java fields before wrapping, so the managed
		// view starts out with them.
		var view = (AdViewJ) JavaVM.New ("com/google/android/gms/ads/AdView", "(Landroid/content/Context;)V", JavaVM.Of (new Android.App.Activity ()));
		view.AdUnitId = unitId;
		view.AdSize = JavaVM.Of (AdSize.Banner);
		return JavaVM.Managed<AdView> (view);
	}

	[Fact]
	public void AdSizesGiveTheirFigures ()
	{
		Assert.Equal (new [] { 320, 50 }, new [] { AdSize.Banner.Width, AdSize.Banner.Height });
		Assert.True (AdSize.SmartBanner.IsFullWidth);
		Assert.False (AdSize.MediumRectangle.IsAutoHeight);
	}

	[Fact]
	public void AdRequestBuiltReadsBack ()
	{
		var request = new AdRequest.Builder ().Build ();
		Assert.Equal (AdRequest.GenderUnknown, request.Gender);
		Assert.Empty (request.Keywords);
		Assert.Null (request.Birthday);
	}

	[Fact]
	public void DotNetListenerReceivesLoadedAndFailedCode ()
	{
		var listener = new RecordingListener ();
		// The second pass uses an empty unit id, which the stub reports as failure code 1. The
		// same listener is attached to both views, so Seen holds both results in order.
		foreach (var unitId in new [] { "ca-app-pub-1/2", "" }) {
			var view = (AdViewJ) JavaVM.Of (NewAdView (unitId));
			JavaVM.Call (view, "setAdListener", "(Lcom/google/android/gms/ads/AdListener;)V", JavaVM.Of (listener));
			JavaVM.Call (view, "loadAd", "(Lcom/google/android/gms/ads/AdRequest;)V", JavaVM.Of (new AdRequest.Builder ().Build ()));
		}
		Assert.Equal ("loaded;failed:1;", listener.Seen);
	}

	[Fact]
	public void BannerViewPropertiesAndLifecycleReachTheSdk ()
	{
		// Each lifecycle call is checked on the Java object's State right after it is made, so
		// every transition is seen.
		var view = NewAdView ("ca-app-pub-1/2");
		Assert.Equal ("ca-app-pub-1/2", view.AdUnitId);
		Assert.Equal (320, view.AdSize.Width);
		view.Pause ();
		Assert.Equal ("paused", ((AdViewJ) JavaVM.Of (view)).State);
		view.Resume ();
		Assert.Equal ("resumed", ((AdViewJ) JavaVM.Of (view)).State);
		view.Destroy ();
		Assert.Equal ("destroyed", ((AdViewJ) JavaVM.Of (view)).State);
	}

	[Fact]
	public void InAppPurchaseHandlerReadsTheRequestedProductAndRecordsItsResolution ()
	{
		var view = NewAdView ("ca-app-pub-1/2");
		object sender = null;
		string product = null;
		EventHandler<InAppPurchaseEventArgs> handler = (s, e) => {
			sender = s;
			product = e.InAppPurchase.ProductId;
			e.InAppPurchase.RecordResolution (InAppPurchase.ResolutionSuccess);
			e.InAppPurchase.RecordPlayBillingResolution (1);
		};
		view.InAppPurchase += handler;
		// Subscribing the event set the view's InAppPurchaseListener, which PurchaseJ.Request
		// calls. The handler runs inside that call, and it records both resolutions on the
		// InAppPurchaseJ that Request returns.
		var purchase = PurchaseJ.Request ((AdViewJ) JavaVM.Of (view), "gems-100");
		Assert.Same (view, sender);
		Assert.Equal ("gems-100", product);
		Assert.Equal (InAppPurchase.ResolutionSuccess, purchase.Resolution);
		Assert.Equal (1, purchase.PlayBillingResolution);
		view.InAppPurchase -= handler;
		// Removing the last handler clears the listener on the Java view, so PurchaseJ.Request
		// skips the call from then on.
		Assert.Null (((AdViewJ) JavaVM.Of (view)).InAppPurchaseListener);
	}

	[Fact]
	public void MobileAdsInitializeHandsItsSettingsToTheSdk ()
	{
		var context = new Android.App.Activity ();
		var settings = new MobileAds.Settings ();
		// Initialize stores the application code, the settings and the context on MobileAdsJ. The
		// Same checks show these are the same Java objects, not copies.
		MobileAds.Initialize (context, "ca-app-pub-1~2", settings);
		Assert.Equal ("ca-app-pub-1~2", MobileAdsJ.ApplicationCode);
		Assert.Same (JavaVM.Of (settings), MobileAdsJ.Settings);
		Assert.Same (JavaVM.Of (context), MobileAdsJ.Context);
		// A fresh Settings has analytics off and no tracking id.
		Assert.False (settings.IsGoogleAnalyticsEnabled);
		Assert.Null (settings.TrackingId);
	}
}
