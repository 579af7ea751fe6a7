/*
 * Binds the abstract Java content-ad type so managed code can read ads that come from Java and can
 * also subclass the type in C#. The abstract Formatted, Images and Logo properties carry Register
 * attributes naming connector methods. Their n_ callbacks let Java call a managed override and
 * convert each result to a local JNI handle. For the load listener there are two bridges: an
 * invoker that calls a Java listener from managed code, and an implementor that turns Java
 * callbacks into a managed EventHandler call carrying ContentAdLoadedEventArgs. Plain string
 * properties sit on top of the CharSequence ones, and the public constructor creates the Java
 * peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Android.Views;

namespace Android.Gms.Ads.Formats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']"
	[Register ("com/google/android/gms/ads/formats/NativeContentAd", DoNotGenerateAcw=true)]
	public abstract partial class NativeContentAd : Android.Gms.Ads.Formats.NativeAd {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/interface[@name='NativeContentAd.OnContentAdLoadedListener']"
		[Register ("com/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener", "", "Android.Gms.Ads.Formats.NativeContentAd/IOnContentAdLoadedListenerInvoker")]
		public interface IOnContentAdLoadedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd.OnContentAdLoadedListener']/method[@name='onContentAdLoaded' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.formats.NativeContentAd']]"
			[Register ("onContentAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeContentAd;)V", "GetOnContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_Handler:Android.Gms.Ads.Formats.NativeContentAd/IOnContentAdLoadedListenerInvoker, Xamarin.GooglePlayServices.Ads")]
			void OnContentAdLoaded (Android.Gms.Ads.Formats.NativeContentAd ad);

		}

		[global::Android.Runtime.Register ("com/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener", DoNotGenerateAcw=true)]
		internal partial class IOnContentAdLoadedListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener {

			/// <summary>
			/// Resolved once, when the invoker type is initialised. Validate checks each incoming
			/// handle against this class before the base constructor takes the handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeContentAd$OnContentAdLoadedListener");

			/// <summary>
			/// Unlike the other bindings here, this returns the runtime class of the wrapped
			/// object, which is held per instance, and not a class fixed by name.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's actual class. It is created in the
			/// constructor and released in Dispose, and the method ID below is looked up against
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for handle as GetObject resolves it; transfer controls
			/// who owns the reference.
			/// </summary>
			public static global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
			/// rejected with InvalidCastException before any wrapper holds it. The message names
			/// both the actual class and the expected listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.formats.NativeContentAd.OnContentAdLoadedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the delete. Base disposal runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current native
			/// frame. It is therefore promoted to a global reference for the invoker's lifetime,
			/// and the local one is deleted at once.
			/// </summary>
			public IOnContentAdLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the connector delegate named in the interface's Register attribute. The
			/// wrapped delegate is created on first request and reused after that.
			/// </summary>
			static Delegate cb_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_;
#pragma warning disable 0169
			static Delegate GetOnContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_Handler ()
			{
				if (cb_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_ == null)
					cb_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_);
				return cb_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_;
			}

			/// <summary>
			/// Entry point when Java calls onContentAdLoaded on a managed listener. It finds the
			/// managed object behind native__this and wraps native_ad, both with DoNotTransfer
			/// because those references belong to the calling JNI frame, then forwards to the
			/// managed method.
			/// </summary>
			static void n_OnContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
			{
				global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Ads.Formats.NativeContentAd ad = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Formats.NativeContentAd> (native_ad, JniHandleOwnership.DoNotTransfer);
				__this.OnContentAdLoaded (ad);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance rather than static, because it is resolved against this instance's
			/// class_ref.
			/// </summary>
			IntPtr id_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_;
			public unsafe void OnContentAdLoaded (global::Android.Gms.Ads.Formats.NativeContentAd ad)
			{
				if (id_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_ == IntPtr.Zero)
					id_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_ = JNIEnv.GetMethodID (class_ref, "onContentAdLoaded", "(Lcom/google/android/gms/ads/formats/NativeContentAd;)V");
				// JValue(ad) passes the ad's Java handle. The Java listener method runs on the
				// calling thread before this returns.
				JNIEnv.CallVoidMethod (Handle, id_onContentAdLoaded_Lcom_google_android_gms_ads_formats_NativeContentAd_, new JValue (ad));
			}
		}

		/// <summary>
		/// Managed listener backed by a Java class of the registered name, so that a .NET event
		/// handler can be passed wherever Java expects an OnContentAdLoadedListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/formats/NativeContentAd_OnContentAdLoadedListenerImplementor")]
		internal sealed class IOnContentAdLoadedListenerImplementor : global::Java.Lang.Object, global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListener {

			object sender;

			/// <summary>
			/// StartCreateInstance makes the Java object through its no-argument constructor, and
			/// the base takes over that local reference. FinishCreateInstance then completes
			/// construction once Handle is set. The sender is kept as the event source passed to
			/// Handler.
			/// </summary>
			public IOnContentAdLoadedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/formats/NativeContentAd_OnContentAdLoadedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field; callers combine or remove handlers on it directly.
			/// </summary>
			public EventHandler<global::Android.Gms.Ads.Formats.NativeContentAd.ContentAdLoadedEventArgs> Handler;

			public void OnContentAdLoaded (global::Android.Gms.Ads.Formats.NativeContentAd ad)
			{
				// Copying Handler to a local first means a handler removed on another thread
				// between the check and the call cannot lead to a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Android.Gms.Ads.Formats.NativeContentAd.ContentAdLoadedEventArgs (ad));
			}

			/// <summary>
			/// True when no handler is attached, whether none was ever added or the last one has
			/// been removed.
			/// </summary>
			internal static bool __IsEmpty (global::Android.Gms.Ads.Formats.NativeContentAd.IOnContentAdLoadedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the loaded ad to event handlers. Ad is read-only and is null if the listener was
		/// called with null.
		/// </summary>
		public class ContentAdLoadedEventArgs : global::System.EventArgs {
			public ContentAdLoadedEventArgs (global::Android.Gms.Ads.Formats.NativeContentAd ad)
			{
				this.ad = ad;
			}

			global::Android.Gms.Ads.Formats.NativeContentAd ad;
			public global::Android.Gms.Ads.Formats.NativeContentAd Ad {
				get { return ad; }
			}
		}

		public string Advertiser {
			// Converts the Java CharSequence to a plain string, and a null sequence stays null
			// rather than becoming an empty string. Each read calls AdvertiserFormatted twice,
			// which for the JNI-backed invoker means two Java calls.
			get { return AdvertiserFormatted == null ? null : AdvertiserFormatted.ToString (); }
		}

		public string Body {
			// Same null-preserving conversion, from BodyFormatted.
			get { return BodyFormatted == null ? null : BodyFormatted.ToString (); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getAdvertiser' and count(parameter)=0]"
		[Register ("getAdvertiser", "()Ljava/lang/CharSequence;", "GetGetAdvertiserHandler")]
		public abstract Java.Lang.ICharSequence AdvertiserFormatted { get; }

		public string CallToAction {
			// Same null-preserving conversion, from CallToActionFormatted.
			get { return CallToActionFormatted == null ? null : CallToActionFormatted.ToString (); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getBody' and count(parameter)=0]"
		[Register ("getBody", "()Ljava/lang/CharSequence;", "GetGetBodyHandler")]
		public abstract Java.Lang.ICharSequence BodyFormatted { get; }

		public string Headline {
			// Same null-preserving conversion, from HeadlineFormatted.
			get { return HeadlineFormatted == null ? null : HeadlineFormatted.ToString (); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getCallToAction' and count(parameter)=0]"
		[Register ("getCallToAction", "()Ljava/lang/CharSequence;", "GetGetCallToActionHandler")]
		public abstract Java.Lang.ICharSequence CallToActionFormatted { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getHeadline' and count(parameter)=0]"
		[Register ("getHeadline", "()Ljava/lang/CharSequence;", "GetGetHeadlineHandler")]
		public abstract Java.Lang.ICharSequence HeadlineFormatted { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getImages' and count(parameter)=0]"
		[Register ("getImages", "()Ljava/util/List;", "GetGetImagesHandler")]
		public abstract System.Collections.Generic.IList<Android.Gms.Ads.Formats.NativeAd.IImage> Images { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/method[@name='getLogo' and count(parameter)=0]"
		[Register ("getLogo", "()Lcom/google/android/gms/ads/formats/NativeAd$Image;", "GetGetLogoHandler")]
		public abstract Android.Gms.Ads.Formats.NativeAd.IImage Logo { get; }

		/// <summary>
		/// Used when wrapping an existing Java object, as the invoker does. No Java peer is
		/// created.
		/// </summary>
		protected NativeContentAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.formats']/class[@name='NativeContentAd']/constructor[@name='NativeContentAd' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeContentAd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so construction stops
			// here and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own registered Java class, so that
				// type is found from GetType() and its no-argument constructor is run. Otherwise
				// the cached constructor ID of NativeContentAd's class is used.
				if (GetType () != typeof (NativeContentAd)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and then kept in the static id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// constructor. SetHandle sits between the two, so the wrapper owns the reference
				// before Java constructor code runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Same cached class lookup as in the view binding, shared by the constructor and by the
		/// invoker's method lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/formats/NativeContentAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeContentAd); }
		}

		static IntPtr id_ctor;
		static Delegate cb_getAdvertiser;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AdvertiserFormatted. It builds the
		/// JNI-callable delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetAdvertiserHandler ()
		{
			if (cb_getAdvertiser == null)
				cb_getAdvertiser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertiser);
			return cb_getAdvertiser;
		}

		/// <summary>
		/// Java calls this when getAdvertiser runs on a managed subclass. The managed object is
		/// found from native__this without taking ownership, and the result of its override is
		/// returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetAdvertiser (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.AdvertiserFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_getBody;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern, for getBody.
		/// </summary>
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBody);
			return cb_getBody;
		}

		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.BodyFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_getCallToAction;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern, for getCallToAction.
		/// </summary>
		static Delegate GetGetCallToActionHandler ()
		{
			if (cb_getCallToAction == null)
				cb_getCallToAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallToAction);
			return cb_getCallToAction;
		}

		static IntPtr n_GetCallToAction (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.CallToActionFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_getHeadline;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern, for getHeadline.
		/// </summary>
		static Delegate GetGetHeadlineHandler ()
		{
			if (cb_getHeadline == null)
				cb_getHeadline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeadline);
			return cb_getHeadline;
		}

		static IntPtr n_GetHeadline (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.HeadlineFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_getImages;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern, for getImages.
		/// </summary>
		static Delegate GetGetImagesHandler ()
		{
			if (cb_getImages == null)
				cb_getImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImages);
			return cb_getImages;
		}

		static IntPtr n_GetImages (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list goes back to Java as a java.util.List handle produced by JavaList.
			return global::Android.Runtime.JavaList<Android.Gms.Ads.Formats.NativeAd.IImage>.ToLocalJniHandle (__this.Images);
		}
#pragma warning restore 0169

		static Delegate cb_getLogo;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern, for getLogo.
		/// </summary>
		static Delegate GetGetLogoHandler ()
		{
			if (cb_getLogo == null)
				cb_getLogo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogo);
			return cb_getLogo;
		}

		static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Formats.NativeContentAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.Formats.NativeContentAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Logo is a Java-backed interface, so JNIEnv.ToLocalJniHandle returns a local
			// reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.Logo);
		}
#pragma warning restore 0169

	}
}
