/*
 * Stand-in for the ads SDK's Java side of com/google/android/gms/ads/purchase: the InAppPurchase that
 * the SDK hands an ad view's InAppPurchaseListener when the user asks to buy a product, the Play Store
 * purchase flow that asks a PlayStorePurchaseListener and reports an InAppPurchaseResult, and
 * InAppPurchaseActivity. Billing is a stand-in that answers unpaid: every purchase comes back
 * canceled (RESULT_CANCELED) and unverified. Nothing is bought and no store is reached.
 */
using Stubs.Vm;

namespace Stubs.Sdk
{
	public sealed class InAppPurchaseJ : JavaObject {
		public string ProductId;
		public int? Resolution, PlayBillingResolution;
	}

	public sealed class InAppPurchaseResultJ : JavaObject {
		public string ProductId;
		public JavaObject Data;
		public int ResultCode;
		public bool Finished;
	}

	[JavaSide]
	public static class PurchaseJ {
		const string P = "com/google/android/gms/ads/purchase/";
		/// <summary>Activity.RESULT_CANCELED: what the unpaid billing answers for every purchase.</summary>
		const int ResultCanceled = 0;

		/// <summary>The SDK asking an ad view's purchase listener to buy a product, as when the user taps buy in the ad.</summary>
		public static InAppPurchaseJ Request (AdViewJ view, string productId)
		{
			var purchase = new InAppPurchaseJ { ProductId = productId, Class = JavaVM.FindClass ("stubs/sdk/InAppPurchaseImpl") };
			if (view.InAppPurchaseListener != null)
				JavaVM.Call (view.InAppPurchaseListener, "onInAppPurchaseRequested", "(L" + P + "InAppPurchase;)V", purchase);
			return purchase;
		}

		/// <summary>
		/// The Play Store purchase flow: asks the listener whether the product is a valid purchase and,
		/// if it is, runs the unpaid billing and tells the listener that the purchase finished.
		/// Gives the result, or null when the listener denied the purchase.
		/// </summary>
		public static InAppPurchaseResultJ PlayStorePurchase (JavaObject listener, string productId)
		{
			if (!(bool) JavaVM.Call (listener, "isValidPurchase", "(Ljava/lang/String;)Z", JavaVM.Str (productId)))
				return null;
			var result = new InAppPurchaseResultJ { ProductId = productId, ResultCode = ResultCanceled,
				Data = JavaVM.FindClass ("android/content/Intent").NewInstance (), Class = JavaVM.FindClass ("stubs/sdk/InAppPurchaseResultImpl") };
			JavaVM.Call (listener, "onInAppPurchaseFinished", "(L" + P + "InAppPurchaseResult;)V", result);
			return result;
		}

		static void Define ()
		{
			JavaVM.Define (P + "InAppPurchase", null);
			JavaVM.Define ("stubs/sdk/InAppPurchaseImpl", "java/lang/Object", null, P + "InAppPurchase")
				.Def<InAppPurchaseJ> ("getProductId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.ProductId))
				.Set<InAppPurchaseJ> ("recordResolution", "(I)V", (o, a) => o.Resolution = (int) a [0])
				.Set<InAppPurchaseJ> ("recordPlayBillingResolution", "(I)V", (o, a) => o.PlayBillingResolution = (int) a [0]);

			JavaVM.Define (P + "InAppPurchaseResult", null);
			JavaVM.Define ("stubs/sdk/InAppPurchaseResultImpl", "java/lang/Object", null, P + "InAppPurchaseResult")
				.Def<InAppPurchaseResultJ> ("getProductId", "()Ljava/lang/String;", (o, a) => JavaVM.Str (o.ProductId))
				.Def<InAppPurchaseResultJ> ("getPurchaseData", "()Landroid/content/Intent;", (o, a) => o.Data)
				.Def<InAppPurchaseResultJ> ("getResultCode", "()I", (o, a) => o.ResultCode)
				.Def<InAppPurchaseResultJ> ("isVerified", "()Z", (o, a) => false)
				.Set<InAppPurchaseResultJ> ("finishPurchase", "()V", (o, a) => o.Finished = true);

			JavaVM.Define (P + "InAppPurchaseActivity", "android/app/Activity");
		}
	}
}
