using System;
using Android.Gms.Ads;
using Stubs.Sdk;
using Stubs.Vm;

// The host's part, as Android and the SDK would do it: a context and the Java ad view as a layout makes it.
var javaView = (AdViewJ) JavaVM.New ("com/google/android/gms/ads/AdView", "(Landroid/content/Context;)V", JavaVM.Of (new Android.App.Activity ()));
javaView.AdUnitId = "ca-app-pub-3940256099942544/6300978111";
javaView.AdSize = JavaVM.Of (AdSize.Banner);

// The app's part.
var adView = JavaVM.Managed<AdView> (javaView);
Console.WriteLine ($"ad unit {adView.AdUnitId}, size {adView.AdSize.Width}x{adView.AdSize.Height}");
adView.InAppPurchase += (sender, e) => Console.WriteLine ("in-app purchase requested");
Console.WriteLine ($"purchase listener set: {adView.InAppPurchaseListener != null}");
adView.Pause ();
Console.WriteLine ($"after Pause: {javaView.State}");
adView.Resume ();
Console.WriteLine ($"after Resume: {javaView.State}");
adView.Destroy ();
Console.WriteLine ($"after Destroy: {javaView.State}");
