/*
 * Tests the purchase, activity and search ad bindings against the stub SDK. PurchaseJ plays the
 * Java side of a Play Store purchase: it asks the .NET listener whether a product is valid and,
 * only for a valid one, returns a result object that the listener also receives. Other tests check
 * that the host activities are created under their declared Java class names, and that
 * SearchAdRequest and SearchAdView read their values from the Java side.
 */
using Android.Gms.Ads;
using Android.Gms.Ads.Purchase;
using Android.Gms.Ads.Search;
using Android.Runtime;
using Stubs.Sdk;
using Stubs.Vm;
using Xunit;

public class PurchaseTests
{
	class Store : Java.Lang.Object, IPlayStorePurchaseListener
	{
		public IInAppPurchaseResult Finished;
		/// <summary>
		/// Only this product id counts as valid, so the tests' "spam" purchase is refused.
		/// </summary>
		public bool IsValidPurchase (string productId) => productId == "gems-100";
		public void OnInAppPurchaseFinished (IInAppPurchaseResult result) => Finished = result;
	}

	[Fact]
	public void SdkAsksADotNetPlayStoreListenerAndTellsItTheValidPurchaseFinished ()
	{
		var store = new Store ();
		// A refused product yields no result and never reaches OnInAppPurchaseFinished.
		Assert.Null (PurchaseJ.PlayStorePurchase (JavaVM.Of (store), "spam"));
		Assert.Null (store.Finished);
		var result = PurchaseJ.PlayStorePurchase (JavaVM.Of (store), "gems-100");
		// The result returned to the Java side and the one the listener got must be one object.
		Assert.Same (result, JavaVM.Of (store.Finished));
	}

	[Fact]
	public void PurchaseResultReadsUnpaidAndFinishesInTheSdk ()
	{
		var store = new Store ();
		var java = PurchaseJ.PlayStorePurchase (JavaVM.Of (store), "gems-100");
		var result = store.Finished;
		Assert.Equal ("gems-100", result.ProductId);
		Assert.NotNull (result.PurchaseData);
		Assert.Equal (0, result.ResultCode); // Activity.RESULT_CANCELED
		Assert.False (result.IsVerified);
		// FinishPurchase on the .NET wrapper must mark the Java result as finished.
		result.FinishPurchase ();
		Assert.True (java.Finished);
	}

	[Fact]
	public void HostCreatesThePurchaseAndAdActivitiesUnderTheirDeclaredNames ()
	{
		Assert.Equal (InAppPurchaseActivity.ClassName, JNIEnv.GetClassNameFromInstance (new InAppPurchaseActivity ().Handle));
		Assert.Equal (AdActivity.ClassName, JNIEnv.GetClassNameFromInstance (new AdActivity ().Handle));
	}

	[Fact]
	public void SearchAdRequestReadsItsDefaultsAndSearchAdViewReachesTheSdk ()
	{
		var request = new SearchAdRequest.Builder ().Build ();
		Assert.Equal (SearchAdRequest.BorderTypeNone, request.BorderType);
		Assert.Equal (new [] { 0, 0, 0 }, new [] { request.BackgroundColor, request.HeaderTextColor, request.BorderThickness });
		Assert.Null (request.CustomChannels);
		Assert.Null (request.Query);
		Assert.Null (request.FontFace);
		Assert.Equal (0, request.HeaderTextSize);
		Assert.Null (request.Location);
		Assert.Equal (AdRequest.DeviceIdEmulator, SearchAdRequest.DeviceIdEmulator);

		// The view is built and configured on the Java side, so the managed wrapper's getters show
		// that the values cross over.
		var java = (AdViewJ) JavaVM.New ("com/google/android/gms/ads/search/SearchAdView", "(Landroid/content/Context;)V", JavaVM.Of (new Android.App.Activity ()));
		var listener = new AdsTests.RecordingListener ();
		java.AdUnitId = "ca-app-pub-1/5";
		java.AdSize = JavaVM.Of (AdSize.Banner);
		java.AdListener = JavaVM.Of (listener);
		var view = JavaVM.Managed<SearchAdView> (java);
		Assert.Equal ("ca-app-pub-1/5", view.AdUnitId);
		Assert.Equal (50, view.AdSize.Height);
		Assert.Same (listener, view.AdListener);
		view.Pause ();
		// Pause, then Resume and Destroy, must leave the Java view in the "destroyed" state.
		Assert.Equal ("paused", java.State);
		view.Resume ();
		view.Destroy ();
		Assert.Equal ("destroyed", java.State);
	}
}
