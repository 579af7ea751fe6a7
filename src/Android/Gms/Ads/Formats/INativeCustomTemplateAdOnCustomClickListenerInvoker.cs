/*
 * Wraps a Java custom click listener as an INativeCustomTemplateAdOnCustomClickListener, and routes
 * the SDK's onCustomClick to a .NET listener: the marshaler wraps the ad and converts the asset name
 * before calling OnCustomClick.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Formats {
	[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener", DoNotGenerateAcw=true)]
	internal partial class INativeCustomTemplateAdOnCustomClickListenerInvoker : global::Java.Lang.Object, INativeCustomTemplateAdOnCustomClickListener {

		/// <summary>
		/// Global reference to the listener interface class, used only by Validate to reject
		/// handles of other classes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener");

		IntPtr class_ref;

		public static INativeCustomTemplateAdOnCustomClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INativeCustomTemplateAdOnCustomClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeCustomTemplateAd.OnCustomClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base call, before the handle is stored; the body then holds the
		/// object's own class globally for method lookups, freeing the local reference it came
		/// from.
		/// </summary>
		public INativeCustomTemplateAdOnCustomClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INativeCustomTemplateAdOnCustomClickListenerInvoker); }
		}

		static Delegate cb_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register connector of OnCustomClick on the interface; keeping
		/// the delegate in a static field builds it once and keeps it from being collected while
		/// Java may call it.
		/// </summary>
		static Delegate GetOnCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_Handler ()
		{
			if (cb_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_ == null)
				cb_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_);
			return cb_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java arguments belong to the caller, so the ad is wrapped and the asset name read
		/// with DoNotTransfer; the ad becomes its existing .NET peer or a new wrapper.
		/// </summary>
		static void n_OnCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad, IntPtr native_assetName)
		{
			INativeCustomTemplateAdOnCustomClickListener __this = global::Java.Lang.Object.GetObject<INativeCustomTemplateAdOnCustomClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			INativeCustomTemplateAd ad = global::Java.Lang.Object.GetObject<INativeCustomTemplateAd> (native_ad, JniHandleOwnership.DoNotTransfer);
			string assetName = JNIEnv.GetString (native_assetName, JniHandleOwnership.DoNotTransfer);
			__this.OnCustomClick (ad, assetName);
		}
#pragma warning restore 0169

		IntPtr id_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_;
		/// <summary>
		/// Lets .NET code call a Java listener's onCustomClick, with the method ID looked up on
		/// first use on the listener's own class.
		/// </summary>
		public unsafe void OnCustomClick (INativeCustomTemplateAd ad, string assetName)
		{
			if (id_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_ == IntPtr.Zero)
				id_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCustomClick", "(Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd;Ljava/lang/String;)V");
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			// Two arguments need an array of JValues; stackalloc places it on the stack, which is
			// why the method is unsafe, and the index order must match the Java signature: the ad
			// first, then the name.
			JValue* __args = stackalloc JValue [2];
			// The JValue takes the ad's existing Java handle, so only the asset name needs a new
			// local reference.
			__args [0] = new JValue (ad);
			__args [1] = new JValue (native_assetName);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCustomClick_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_assetName);
		}
	}
}
