/*
 * Integer constants bound from the RESOLUTION_ fields of the Java InAppPurchase type: failure 0,
 * success 1, canceled 2, invalid product 3.
 */
using System;

namespace Android.Gms.Ads.Purchase {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/ads/purchase/InAppPurchase")]
	public abstract class InAppPurchase {
		[global::Android.Runtime.RegisterAttribute ("RESOLUTION_CANCELED")]
		public const int ResolutionCanceled = (int)2;
		[global::Android.Runtime.RegisterAttribute ("RESOLUTION_FAILURE")]
		public const int ResolutionFailure = (int)0;
		[global::Android.Runtime.RegisterAttribute ("RESOLUTION_INVALID_PRODUCT")]
		public const int ResolutionInvalidProduct = (int)3;
		[global::Android.Runtime.RegisterAttribute ("RESOLUTION_SUCCESS")]
		public const int ResolutionSuccess = (int)1;

		/// <summary>
		/// The only constructor is internal, so types outside this assembly cannot derive from the
		/// class.
		/// </summary>
		internal InAppPurchase ()
		{
		}
	}

	/// <summary>
	/// Exposes the same constants through inheritance, and its private constructor prevents further
	/// derivation.
	/// </summary>
	[Obsolete ("Use the 'InAppPurchase' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class InAppPurchaseConsts : InAppPurchase {
		private InAppPurchaseConsts ()
		{
		}
	}
}
