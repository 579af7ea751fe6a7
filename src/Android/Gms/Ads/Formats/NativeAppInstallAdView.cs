/*
 * Exposes the child views of a Java native app install ad view to managed code through JNI. Each
 * property getter looks up its Java method ID on first use, caches it in a static field, calls
 * that method on this object's Java handle and wraps the returned View. The class is sealed and
 * its only constructor is internal, so instances come from wrapping existing Java references and
 * not from managed construction. Every getter resolves its method ID against the shared class_ref,
 * whose Java class handle is found by name and cached in a static.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']"
	[Register ("com/google/android/gms/ads/formats/NativeAppInstallAdView", DoNotGenerateAcw=true)]
	public sealed class NativeAppInstallAdView : Android.Gms.Ads.Formats.NativeAdView {
		/// <summary>
		/// Constructor IDs for the Java overloads that take a Context plus an optional AttributeSet
		/// and int arguments, as the JNI signature in each name spells out; each starts as
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Method IDs in get/set pairs. Each getter below fills its own ID on first call, and
		/// because the fields are static, one lookup serves every instance.
		/// </summary>
		static IntPtr id_getBodyView;
		static IntPtr id_setBodyView_Landroid_view_View_;

		static IntPtr id_getCallToActionView;
		static IntPtr id_setCallToActionView_Landroid_view_View_;

		static IntPtr id_getHeadlineView;
		static IntPtr id_setHeadlineView_Landroid_view_View_;

		static IntPtr id_getIconView;
		static IntPtr id_setIconView_Landroid_view_View_;

		static IntPtr id_getImageView;
		static IntPtr id_setImageView_Landroid_view_View_;

		static IntPtr id_getPriceView;
		static IntPtr id_setPriceView_Landroid_view_View_;

		static IntPtr id_getStarRatingView;
		static IntPtr id_setStarRatingView_Landroid_view_View_;

		static IntPtr id_getStoreView;
		static IntPtr id_setStoreView_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getBodyView' and count(parameter)=0]"
		[Register ("getBodyView", "()Landroid/view/View;", "GetGetBodyViewHandler")]
		public Android.Views.View BodyView {
			// The zero check makes the lookup lazy: the first call asks JNI for getBodyView with
			// signature ()Landroid/view/View; and later calls reuse the cached ID. There is no
			// lock, so two threads making the first call together may both look the ID up.
			get {
				if (id_getBodyView == IntPtr.Zero)
					id_getBodyView = JNIEnv.GetMethodID (class_ref, "getBodyView", "()Landroid/view/View;");
				try {
					// CallObjectMethod returns a JNI local reference, and TransferLocalRef hands
					// that reference to the wrapper that GetObject returns, so nothing here
					// deletes it. A null Java result gives a null View.
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getBodyView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getCallToActionView' and count(parameter)=0]"
		[Register ("getCallToActionView", "()Landroid/view/View;", "GetGetCallToActionViewHandler")]
		public Android.Views.View CallToActionView {
			// Same lazy lookup and wrapping as BodyView, against getCallToActionView.
			get {
				if (id_getCallToActionView == IntPtr.Zero)
					id_getCallToActionView = JNIEnv.GetMethodID (class_ref, "getCallToActionView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getCallToActionView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getHeadlineView' and count(parameter)=0]"
		[Register ("getHeadlineView", "()Landroid/view/View;", "GetGetHeadlineViewHandler")]
		public Android.Views.View HeadlineView {
			// Same pattern, against getHeadlineView.
			get {
				if (id_getHeadlineView == IntPtr.Zero)
					id_getHeadlineView = JNIEnv.GetMethodID (class_ref, "getHeadlineView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeadlineView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getIconView' and count(parameter)=0]"
		[Register ("getIconView", "()Landroid/view/View;", "GetGetIconViewHandler")]
		public Android.Views.View IconView {
			// Same pattern, against getIconView.
			get {
				if (id_getIconView == IntPtr.Zero)
					id_getIconView = JNIEnv.GetMethodID (class_ref, "getIconView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getIconView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getImageView' and count(parameter)=0]"
		[Register ("getImageView", "()Landroid/view/View;", "GetGetImageViewHandler")]
		public Android.Views.View ImageView {
			// Same pattern, against getImageView.
			get {
				if (id_getImageView == IntPtr.Zero)
					id_getImageView = JNIEnv.GetMethodID (class_ref, "getImageView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getImageView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getPriceView' and count(parameter)=0]"
		[Register ("getPriceView", "()Landroid/view/View;", "GetGetPriceViewHandler")]
		public Android.Views.View PriceView {
			// Same pattern, against getPriceView.
			get {
				if (id_getPriceView == IntPtr.Zero)
					id_getPriceView = JNIEnv.GetMethodID (class_ref, "getPriceView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getPriceView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getStarRatingView' and count(parameter)=0]"
		[Register ("getStarRatingView", "()Landroid/view/View;", "GetGetStarRatingViewHandler")]
		public Android.Views.View StarRatingView {
			// Same pattern, against getStarRatingView.
			get {
				if (id_getStarRatingView == IntPtr.Zero)
					id_getStarRatingView = JNIEnv.GetMethodID (class_ref, "getStarRatingView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getStarRatingView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeAppInstallAdView']/method[@name='getStoreView' and count(parameter)=0]"
		[Register ("getStoreView", "()Landroid/view/View;", "GetGetStoreViewHandler")]
		public Android.Views.View StoreView {
			// Same pattern, against getStoreView.
			get {
				if (id_getStoreView == IntPtr.Zero)
					id_getStoreView = JNIEnv.GetMethodID (class_ref, "getStoreView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getStoreView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base class whether it
		/// takes over the reference in javaReference. No Java object is created here.
		/// </summary>
		internal NativeAppInstallAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. FindClass stores the handle in
		/// java_class_handle and reuses it once set, so every getter shares a single lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeAppInstallAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class and the managed type of this binding to the Java.Lang.Object
		/// base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAppInstallAdView); }
		}

	}
}
