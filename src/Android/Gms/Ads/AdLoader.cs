/*
 * Wraps the Java native-ad loader and its nested Builder so .NET code can configure a loader,
 * build it and start loads with a plain or a publisher ad request. Each Java method has a static
 * method-ID slot, a cached delegate from a handler getter, and an n_ marshaler that Java invokes.
 * The marshaler turns the incoming JNI handles into managed objects or strings without taking
 * ownership, calls the managed member, and returns any result to Java as a new local reference.
 * Build works in the opposite direction, calling the Java build method and wrapping the loader it
 * returns.
 */
using System;
using System.Text;
using Android.Content;
using Android.Gms.Ads.DoubleClick;
using Android.Gms.Ads.Formats;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads
{
	/// <summary>
	/// <para>Loads native ads. An <code>AdLoader</code> is created with its <c><see cref="Android.Gms.Ads.AdLoader.Builder" /></c>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdLoader", DoNotGenerateAcw=true)]
	public partial class AdLoader : global::Java.Lang.Object {

		/// <summary>
		/// Class reference cached by class_ref on first use; new keeps it separate from the field
		/// of the same name on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java AdLoader reference; transfer tells whether the wrapper takes over
		/// that reference, as Build does with TransferLocalRef.
		/// </summary>
		protected AdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up the Java class only once, because FindClass stores the result in
		/// java_class_handle; ThresholdClass returns this same reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/AdLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// AdLoader's own type, compared with the runtime type to choose between virtual and
		/// non-virtual Java calls, so that calls from a .NET subclass into the base reach the Java
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdLoader); }
		}

		static Delegate cb_loadAd_Lcom_google_android_gms_ads_AdRequest_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the AdRequest marshaler once and caches it in a static field
		/// for later registrations.
		/// </summary>
		static Delegate GetLoadAd_Lcom_google_android_gms_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_android_gms_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_android_gms_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_android_gms_ads_AdRequest_);
			return cb_loadAd_Lcom_google_android_gms_ads_AdRequest_;
		}

		/// <summary>
		/// Both handles come from Java and stay owned by Java, hence DoNotTransfer. The request is
		/// wrapped as AdRequest so that the AdRequest overload of LoadAd runs, which keeps the two
		/// Java loadAd overloads apart on the managed side.
		/// </summary>
		static void n_LoadAd_Lcom_google_android_gms_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adRequest)
		{
			global::Android.Gms.Ads.AdLoader __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.AdRequest adRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdRequest> (native_adRequest, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (adRequest);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method-ID slot for Java loadAd with an AdRequest, kept apart from the publisher overload
		/// because JNI method IDs differ per signature.
		/// </summary>
		static IntPtr id_loadAd_Lcom_google_android_gms_ads_AdRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.AdRequest']]"
		[global::Android.Runtime.Register ("loadAd", "(Lcom/google/android/gms/ads/AdRequest;)V", "GetLoadAd_Lcom_google_android_gms_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Android.Gms.Ads.AdRequest adRequest)
		{
			if (id_loadAd_Lcom_google_android_gms_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_android_gms_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/android/gms/ads/AdRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adRequest);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_android_gms_ads_AdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "(Lcom/google/android/gms/ads/AdRequest;)V"), __args);
		}

		static Delegate cb_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_;
		#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_ == null)
				cb_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_);
			return cb_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_;
		}

		/// <summary>
		/// Same steps as the AdRequest marshaler, but the argument is wrapped as PublisherAdRequest
		/// from the DoubleClick namespace, so overload resolution picks LoadAd(PublisherAdRequest).
		/// </summary>
		static void n_LoadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publisherAdRequest)
		{
			global::Android.Gms.Ads.AdLoader __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.DoubleClick.PublisherAdRequest publisherAdRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest> (native_publisherAdRequest, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (publisherAdRequest);
		}
		#pragma warning restore 0169

		static IntPtr id_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.doubleclick.PublisherAdRequest']]"
		[global::Android.Runtime.Register ("loadAd", "(Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;)V", "GetLoadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Android.Gms.Ads.DoubleClick.PublisherAdRequest publisherAdRequest)
		{
			if (id_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (publisherAdRequest);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_android_gms_ads_doubleclick_PublisherAdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "(Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;)V"), __args);
		}

		/// <summary>
		/// <para>A builder for <c><see cref="Android.Gms.Ads.AdLoader" /></c>.</para>
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/ads/AdLoader$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Class reference for the nested Java class, whose JNI name puts $ between the outer
			/// and inner class; it is separate from AdLoader's own java_class_handle.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Method-ID slot for the Java Builder constructor whose JNI signature takes a Context
			/// and a String.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/constructor[@name='AdLoader.Builder' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::Android.Content.Context context, string adUnitID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_adUnitID = JNIEnv.NewString (adUnitID);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (context);
					__args [1] = new JValue (native_adUnitID);
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_adUnitID);
				}
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// FindClass caches the nested class reference in Builder's own java_class_handle on
			/// first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/AdLoader$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Same dispatch rule as the outer class, but tested against AdLoader.Builder, so a
			/// .NET subclass of Builder calls Java build non-virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AdLoader.Builder); }
			}

			static Delegate cb_build;
			#pragma warning disable 0169
			/// <summary>
			/// The delegate is a Func rather than an Action because n_Build returns a JNI handle to
			/// Java; it is created once and cached.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java's build: finds the managed Builder for the Java this reference,
			/// runs its Build and hands the resulting AdLoader back as a new local reference, which
			/// Java receives as the return value.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/ads/AdLoader;", "GetBuildHandler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader Build ()
			{
				// The ID is looked up once against class_ref and reused by later Build calls on
				// direct Builder instances.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/AdLoader;");
				try {

					// CallObjectMethod returns a local reference, and TransferLocalRef makes
					// GetObject take it over, so the returned AdLoader wrapper owns it. A subclass
					// MyBuilder calling base.Build() goes to the else branch instead and runs
					// build on AdLoader$Builder non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/google/android/gms/ads/AdLoader;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_;
			#pragma warning disable 0169
			/// <summary>
			/// Delegate for the app-install listener marshaler, typed with four IntPtr slots: the
			/// JNI environment, this, the listener and the returned handle.
			/// </summary>
			static Delegate GetForAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_Handler ()
			{
				if (cb_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_ == null)
					cb_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_);
				return cb_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_;
			}

			/// <summary>
			/// The listener arrives as a Java object implementing the app-install loaded-listener
			/// interface and is wrapped as its managed interface; whatever ForAppInstallAd returns
			/// goes back to Java through ToLocalJniHandle.
			/// </summary>
			static IntPtr n_ForAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ForAppInstallAd (listener));
			}
			#pragma warning restore 0169

			static IntPtr id_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='forAppInstallAd' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeAppInstallAd.OnAppInstallAdLoadedListener']]"
			[global::Android.Runtime.Register ("forAppInstallAd", "(Lcom/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;", "GetForAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_Handler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader.Builder ForAppInstallAd (global::Android.Gms.Ads.Formats.NativeAppInstallAd.IOnAppInstallAdLoadedListener listener)
			{
				if (id_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_ == IntPtr.Zero)
					id_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_ = JNIEnv.GetMethodID (class_ref, "forAppInstallAd", "(Lcom/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallObjectMethod (Handle, id_forAppInstallAd_Lcom_google_android_gms_ads_formats_NativeAppInstallAd_OnAppInstallAdLoadedListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forAppInstallAd", "(Lcom/google/android/gms/ads/formats/NativeAppInstallAd$OnAppInstallAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_;
			#pragma warning disable 0169
			static Delegate GetForContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_Handler ()
			{
				if (cb_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_ == null)
					cb_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_);
				return cb_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_;
			}

			/// <summary>
			/// Mirrors the app-install marshaler for content ads: one listener handle comes in, and
			/// the managed ForContentAd result goes back out as a local reference.
			/// </summary>
			static IntPtr n_ForContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ForContentAd (listener));
			}
			#pragma warning restore 0169

			static IntPtr id_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='forContentAd' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeContentAd.OnContentAdLoadedListener']]"
			[global::Android.Runtime.Register ("forContentAd", "(Lcom/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;", "GetForContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_Handler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader.Builder ForContentAd (global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener listener)
			{
				if (id_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_ == IntPtr.Zero)
					id_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_ = JNIEnv.GetMethodID (class_ref, "forContentAd", "(Lcom/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallObjectMethod (Handle, id_forContentAd_Lcom_google_android_gms_ads_formats_NativeContentAd_OnContentAdLoadedListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forContentAd", "(Lcom/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener;)Lcom/google/android/gms/ads/AdLoader$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_;
			#pragma warning disable 0169
			static Delegate GetForCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_Handler ()
			{
				if (cb_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_ == null)
					cb_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ForCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_);
				return cb_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_;
			}

			/// <summary>
			/// Three arguments arrive from Java. The template ID is converted by JNIEnv.GetString
			/// into a managed string. The two listener handles are wrapped as their managed
			/// interfaces, one for the loaded template ad and one for custom clicks. None of them
			/// is taken over, so Java keeps ownership of each reference.
			/// </summary>
			static IntPtr n_ForCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateId, IntPtr native_adLoadedListener, IntPtr native_customClickListener)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string templateId = JNIEnv.GetString (native_templateId, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomTemplateAdLoadedListener adLoadedListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomTemplateAdLoadedListener> (native_adLoadedListener, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomClickListener customClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomClickListener> (native_customClickListener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ForCustomTemplateAd (templateId, adLoadedListener, customClickListener));
			}
			#pragma warning restore 0169

			static IntPtr id_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='forCustomTemplateAd' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.gms.ads.formats.NativeCustomTemplateAd.OnCustomTemplateAdLoadedListener'] and parameter[3][@type='com.google.android.gms.ads.formats.NativeCustomTemplateAd.OnCustomClickListener']]"
			[global::Android.Runtime.Register ("forCustomTemplateAd", "(Ljava/lang/String;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener;)Lcom/google/android/gms/ads/AdLoader$Builder;", "GetForCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_Handler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader.Builder ForCustomTemplateAd (string templateId, global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomTemplateAdLoadedListener adLoadedListener, global::Android.Gms.Ads.Formats.INativeCustomTemplateAdOnCustomClickListener customClickListener)
			{
				if (id_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_ == IntPtr.Zero)
					id_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_ = JNIEnv.GetMethodID (class_ref, "forCustomTemplateAd", "(Ljava/lang/String;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener;)Lcom/google/android/gms/ads/AdLoader$Builder;");
				IntPtr native_templateId = JNIEnv.NewString (templateId);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_templateId);
					__args [1] = new JValue (adLoadedListener);
					__args [2] = new JValue (customClickListener);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallObjectMethod (Handle, id_forCustomTemplateAd_Ljava_lang_String_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomTemplateAdLoadedListener_Lcom_google_android_gms_ads_formats_NativeCustomTemplateAd_OnCustomClickListener_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forCustomTemplateAd", "(Ljava/lang/String;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomTemplateAdLoadedListener;Lcom/google/android/gms/ads/formats/NativeCustomTemplateAd$OnCustomClickListener;)Lcom/google/android/gms/ads/AdLoader$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_templateId);
				}
			}

			static Delegate cb_withAdListener_Lcom_google_android_gms_ads_AdListener_;
			#pragma warning disable 0169
			static Delegate GetWithAdListener_Lcom_google_android_gms_ads_AdListener_Handler ()
			{
				if (cb_withAdListener_Lcom_google_android_gms_ads_AdListener_ == null)
					cb_withAdListener_Lcom_google_android_gms_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdListener_Lcom_google_android_gms_ads_AdListener_);
				return cb_withAdListener_Lcom_google_android_gms_ads_AdListener_;
			}

			/// <summary>
			/// The Java AdListener is wrapped through GetObject&lt;AdListener&gt;. When it was
			/// created from a .NET subclass, the existing managed peer is returned, so its
			/// overrides stay in effect for the loader.
			/// </summary>
			static IntPtr n_WithAdListener_Lcom_google_android_gms_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.AdListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithAdListener (listener));
			}
			#pragma warning restore 0169

			static IntPtr id_withAdListener_Lcom_google_android_gms_ads_AdListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='withAdListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.AdListener']]"
			[global::Android.Runtime.Register ("withAdListener", "(Lcom/google/android/gms/ads/AdListener;)Lcom/google/android/gms/ads/AdLoader$Builder;", "GetWithAdListener_Lcom_google_android_gms_ads_AdListener_Handler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader.Builder WithAdListener (global::Android.Gms.Ads.AdListener listener)
			{
				if (id_withAdListener_Lcom_google_android_gms_ads_AdListener_ == IntPtr.Zero)
					id_withAdListener_Lcom_google_android_gms_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "withAdListener", "(Lcom/google/android/gms/ads/AdListener;)Lcom/google/android/gms/ads/AdLoader$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallObjectMethod (Handle, id_withAdListener_Lcom_google_android_gms_ads_AdListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdListener", "(Lcom/google/android/gms/ads/AdListener;)Lcom/google/android/gms/ads/AdLoader$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_;
			#pragma warning disable 0169
			static Delegate GetWithNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_Handler ()
			{
				if (cb_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_ == null)
					cb_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_);
				return cb_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_;
			}

			/// <summary>
			/// The options object is wrapped as NativeAdOptions without taking ownership and passed
			/// to WithNativeAdOptions; the result goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_WithNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
			{
				global::Android.Gms.Ads.AdLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.NativeAdOptions options = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeAdOptions> (native_options, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithNativeAdOptions (options));
			}
			#pragma warning restore 0169

			static IntPtr id_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdLoader.Builder']/method[@name='withNativeAdOptions' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeAdOptions']]"
			[global::Android.Runtime.Register ("withNativeAdOptions", "(Lcom/google/android/gms/ads/formats/NativeAdOptions;)Lcom/google/android/gms/ads/AdLoader$Builder;", "GetWithNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_Handler")]
			public virtual unsafe global::Android.Gms.Ads.AdLoader.Builder WithNativeAdOptions (global::Android.Gms.Ads.Formats.NativeAdOptions options)
			{
				if (id_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_ == IntPtr.Zero)
					id_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_ = JNIEnv.GetMethodID (class_ref, "withNativeAdOptions", "(Lcom/google/android/gms/ads/formats/NativeAdOptions;)Lcom/google/android/gms/ads/AdLoader$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (options);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallObjectMethod (Handle, id_withNativeAdOptions_Lcom_google_android_gms_ads_formats_NativeAdOptions_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdLoader.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withNativeAdOptions", "(Lcom/google/android/gms/ads/formats/NativeAdOptions;)Lcom/google/android/gms/ads/AdLoader$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
