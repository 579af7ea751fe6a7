/*
 * Wraps the Java ad view as an Android ViewGroup. Its getters return the ad listener, size, ad
 * unit ID, purchase listener and mediation adapter class name by calling Java methods through
 * method IDs cached on first use. Destroy, Pause and Resume forward lifecycle calls to the Java
 * view. The InAppPurchase event links .NET handlers to the Java listener. On add, EventHelper
 * either reuses the implementor still reachable through a weak reference or creates one and
 * assigns it as InAppPurchaseListener, then chains the handler onto it. On remove, once no
 * handlers are left, it clears the listener by assigning null.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdView", DoNotGenerateAcw=true)]
	public sealed partial class AdView : global::Android.Views.ViewGroup {

		internal static new global::System.IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java AdView class once and caches it in java_class_handle. Every method-ID
		/// lookup in this class goes through it.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/ads/AdView", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdView); }
		}

		/// <summary>
		/// Wraps an existing Java AdView reference; transfer decides whether the wrapper takes
		/// ownership of it.
		/// </summary>
		internal AdView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		static IntPtr id_getAdListener;
		/// <summary>
		/// Returns the listener currently set on the Java view, wrapped as a managed AdListener and
		/// fetched again on each read.
		/// </summary>
		public global::Android.Gms.Ads.AdListener AdListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='getAdListener' and count(parameter)=0]"
			[Register ("getAdListener", "()Lcom/google/android/gms/ads/AdListener;", "GetGetAdListenerHandler")]
			get {
				if (id_getAdListener == IntPtr.Zero)
					id_getAdListener = JNIEnv.GetMethodID (class_ref, "getAdListener", "()Lcom/google/android/gms/ads/AdListener;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (JNIEnv.CallObjectMethod (Handle, id_getAdListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdListener_Lcom_google_android_gms_ads_AdListener_;

		static IntPtr id_getAdSize;
		/// <summary>
		/// The size is read from the Java view on every access and wrapped through GetObject, the
		/// same way the AdSize static properties are.
		/// </summary>
		public global::Android.Gms.Ads.AdSize AdSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='getAdSize' and count(parameter)=0]"
			[Register ("getAdSize", "()Lcom/google/android/gms/ads/AdSize;", "GetGetAdSizeHandler")]
			get {
				if (id_getAdSize == IntPtr.Zero)
					id_getAdSize = JNIEnv.GetMethodID (class_ref, "getAdSize", "()Lcom/google/android/gms/ads/AdSize;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdSize> (JNIEnv.CallObjectMethod (Handle, id_getAdSize), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdSize_Lcom_google_android_gms_ads_AdSize_;

		static IntPtr id_getAdUnitId;
		/// <summary>
		/// The string comes back as a local reference, which GetString converts and releases.
		/// </summary>
		public string AdUnitId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='getAdUnitId' and count(parameter)=0]"
			[Register ("getAdUnitId", "()Ljava/lang/String;", "GetGetAdUnitIdHandler")]
			get {
				if (id_getAdUnitId == IntPtr.Zero)
					id_getAdUnitId = JNIEnv.GetMethodID (class_ref, "getAdUnitId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdUnitId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setAdUnitId_Ljava_lang_String_;

		static IntPtr id_getInAppPurchaseListener;
		/// <summary>
		/// The Java listener is wrapped through the IInAppPurchaseListener interface. When handlers
		/// were added through InAppPurchase, this is the listener the event assigned.
		/// </summary>
		public global::Android.Gms.Ads.Purchase.IInAppPurchaseListener InAppPurchaseListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='getInAppPurchaseListener' and count(parameter)=0]"
			[Register ("getInAppPurchaseListener", "()Lcom/google/android/gms/ads/purchase/InAppPurchaseListener;", "GetGetInAppPurchaseListenerHandler")]
			get {
				if (id_getInAppPurchaseListener == IntPtr.Zero)
					id_getInAppPurchaseListener = JNIEnv.GetMethodID (class_ref, "getInAppPurchaseListener", "()Lcom/google/android/gms/ads/purchase/InAppPurchaseListener;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Purchase.IInAppPurchaseListener> (JNIEnv.CallObjectMethod (Handle, id_getInAppPurchaseListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='setInAppPurchaseListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.purchase.InAppPurchaseListener']]"
			[Register ("setInAppPurchaseListener", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseListener;)V", "GetSetInAppPurchaseListener_Lcom_google_android_gms_ads_purchase_InAppPurchaseListener_Handler")]
			set {
				if (id_setInAppPurchaseListener_Lcom_google_android_gms_ads_purchase_InAppPurchaseListener_ == IntPtr.Zero)
					id_setInAppPurchaseListener_Lcom_google_android_gms_ads_purchase_InAppPurchaseListener_ = JNIEnv.GetMethodID (class_ref, "setInAppPurchaseListener", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseListener;)V");
				JNIEnv.CallVoidMethod (Handle, id_setInAppPurchaseListener_Lcom_google_android_gms_ads_purchase_InAppPurchaseListener_, new JValue (value));
			}
		}

		static IntPtr id_setInAppPurchaseListener_Lcom_google_android_gms_ads_purchase_InAppPurchaseListener_;

		static IntPtr id_getMediationAdapterClassName;
		public string MediationAdapterClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='getMediationAdapterClassName' and count(parameter)=0]"
			[Register ("getMediationAdapterClassName", "()Ljava/lang/String;", "GetGetMediationAdapterClassNameHandler")]
			get {
				if (id_getMediationAdapterClassName == IntPtr.Zero)
					id_getMediationAdapterClassName = JNIEnv.GetMethodID (class_ref, "getMediationAdapterClassName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMediationAdapterClassName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public void Destroy ()
		{
			// Forwards straight to the Java view. No managed state, such as the weak implementor
			// reference, is cleared here.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			} finally {
			}
		}

		static IntPtr id_loadAd_Lcom_google_android_gms_ads_AdRequest_;
		static IntPtr id_onLayout_ZIIII;
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public void Pause ()
		{
			// Like Destroy, a direct Java call with no managed bookkeeping. Resume below is its
			// counterpart.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_pause);
			} finally {
			}
		}

		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdView']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "")]
		public void Resume ()
		{
			// Uses its own cached method ID, separate from the one Pause uses.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_resume);
			} finally {
			}
		}

		static IntPtr id_setPlayStorePurchaseParams_Lcom_google_android_gms_ads_purchase_PlayStorePurchaseListener_Ljava_lang_String_;

		/// <summary>
		/// Held weakly so that this field alone does not keep the implementor alive. Both
		/// InAppPurchase accessors share it to find the implementor created by an earlier add.
		/// </summary>
		System.WeakReference weak_implementor___SetInAppPurchaseListener;
		public event EventHandler<global::Android.Gms.Ads.Purchase.InAppPurchaseEventArgs> InAppPurchase {
			add {
				// EventHelper reuses the implementor still reachable through the weak reference,
				// or else builds one with __CreateIInAppPurchaseListenerImplementor and assigns it
				// through InAppPurchaseListener. Either way, the new handler is chained onto its
				// Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Ads.Purchase.IInAppPurchaseListener, global::Android.Gms.Ads.Purchase.IInAppPurchaseListenerImplementor>(
						ref weak_implementor___SetInAppPurchaseListener,
						__CreateIInAppPurchaseListenerImplementor,
						(v) => InAppPurchaseListener = v,
						(h) => h.Handler += value);
			}
			remove {
				// After removing the handler, __IsEmpty decides whether any handlers remain. When
				// none do, the Java listener is cleared by setting InAppPurchaseListener to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Ads.Purchase.IInAppPurchaseListener, global::Android.Gms.Ads.Purchase.IInAppPurchaseListenerImplementor>(
						ref weak_implementor___SetInAppPurchaseListener,
						global::Android.Gms.Ads.Purchase.IInAppPurchaseListenerImplementor.__IsEmpty,
                        (v) => InAppPurchaseListener = null,
						(h) => h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this AdView to the new implementor, which the event then installs as the view's
		/// purchase listener.
		/// </summary>
		private global::Android.Gms.Ads.Purchase.IInAppPurchaseListenerImplementor __CreateIInAppPurchaseListenerImplementor ()
		{
			return new global::Android.Gms.Ads.Purchase.IInAppPurchaseListenerImplementor (this);
		}
	} // AdView
}
