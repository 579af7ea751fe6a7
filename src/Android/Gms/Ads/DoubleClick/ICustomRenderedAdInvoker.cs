/*
 * Wraps a Java object that implements the custom-rendered-ad interface so .NET code can read its
 * base URL and content and report clicks and impressions. The constructor checks the handle's Java
 * type, then keeps a global reference to the object's runtime class. Every instance call uses that
 * class to look up its method ID and cache it. The static n_ methods run the other way: given a
 * native object, they find its .NET implementation and call the matching member. The Get...Handler
 * methods create and cache the delegates for those n_ methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using System.Text;
using Android.Media;

namespace Android.Gms.Ads.DoubleClick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']"
	[Register ("com/google/android/gms/ads/doubleclick/CustomRenderedAd", DoNotGenerateAcw=true)]
	internal partial class ICustomRenderedAdInvoker : Java.Lang.Object, ICustomRenderedAd {

		/// <summary>
		/// Class of the interface itself, looked up once per process; in this class only Validate
		/// uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/CustomRenderedAd");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; every instance method ID is
		/// looked up on it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base call, so a handle of the wrong Java type throws before any
		/// wrapper state is set up.
		/// </summary>
		public ICustomRenderedAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local reference from GetObjectClass is valid only during the current native
			// call, so it is promoted to a global one and the local one is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static ICustomRenderedAd GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICustomRenderedAd> (handle, transfer);
		}

		/// <summary>
		/// Passes the handle through unchanged if it is an instance of the interface; otherwise
		/// throws InvalidCastException naming both the handle's actual Java class and the expected
		/// one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.doubleclick.CustomRenderedAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip it rather than release the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomRenderedAdInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='getBaseUrl' and count(parameter)=0]"
		static Delegate cb_getBaseUrl;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetBaseUrl on first request and returns that same one
		/// afterwards; the other Get...Handler methods below follow this pattern.
		/// JNINativeWrapper.CreateDelegate wraps the target so a managed exception goes to the
		/// runtime's handler instead of unwinding into native code.
		/// </summary>
		static Delegate GetGetBaseUrlHandler ()
		{
			if (cb_getBaseUrl == null)
				cb_getBaseUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUrl);
			return cb_getBaseUrl;
		}

		static IntPtr n_GetBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this still belongs to the native caller; the .NET
			// object found for it must not delete that reference.
			ICustomRenderedAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed BaseUrl goes back to native code as a new Java string.
			return JNIEnv.NewString (__this.BaseUrl);
		}
#pragma warning restore 0169

		IntPtr id_getBaseUrl;
		public unsafe string BaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='getBaseUrl' and count(parameter)=0]"
			get {
				// Method IDs are cached per wrapper instance, so the first read on each instance
				// pays for the lookup on class_ref.
				if (id_getBaseUrl == IntPtr.Zero)
					id_getBaseUrl = JNIEnv.GetMethodID (class_ref, "getBaseUrl", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the string has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='getContent' and count(parameter)=0]"
		static Delegate cb_getContent;
#pragma warning disable 0169
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			ICustomRenderedAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Content);
		}
#pragma warning restore 0169

		IntPtr id_getContent;
		public unsafe string Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='getContent' and count(parameter)=0]"
			get {
				if (id_getContent == IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='onAdRendered' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		static Delegate cb_onAdRendered_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnAdRendered_Landroid_view_View_Handler ()
		{
			if (cb_onAdRendered_Landroid_view_View_ == null)
				cb_onAdRendered_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdRendered_Landroid_view_View_);
			return cb_onAdRendered_Landroid_view_View_;
		}

		static void n_OnAdRendered_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			ICustomRenderedAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view handle is borrowed the same way as native__this, so neither wrapper takes
			// ownership before OnAdRendered runs on the .NET implementation.
			Android.Views.View view = global::Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnAdRendered (view);
		}
#pragma warning restore 0169

		IntPtr id_onAdRendered_Landroid_view_View_;
		public unsafe void OnAdRendered (Android.Views.View view)
		{
			if (id_onAdRendered_Landroid_view_View_ == IntPtr.Zero)
				id_onAdRendered_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAdRendered", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			JNIEnv.CallVoidMethod (Handle, id_onAdRendered_Landroid_view_View_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='recordClick' and count(parameter)=0]"
		static Delegate cb_recordClick;
#pragma warning disable 0169
		static Delegate GetRecordClickHandler ()
		{
			if (cb_recordClick == null)
				cb_recordClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordClick);
			return cb_recordClick;
		}

		static void n_RecordClick (IntPtr jnienv, IntPtr native__this)
		{
			ICustomRenderedAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordClick ();
		}
#pragma warning restore 0169

		IntPtr id_recordClick;
		/// <summary>
		/// Calls recordClick on the wrapped Java object and returns nothing; its method ID is
		/// cached on first use like the getters'.
		/// </summary>
		public unsafe void RecordClick ()
		{
			if (id_recordClick == IntPtr.Zero)
				id_recordClick = JNIEnv.GetMethodID (class_ref, "recordClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordClick);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/interface[@name='CustomRenderedAd']/method[@name='recordImpression' and count(parameter)=0]"
		static Delegate cb_recordImpression;
#pragma warning disable 0169
		static Delegate GetRecordImpressionHandler ()
		{
			if (cb_recordImpression == null)
				cb_recordImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordImpression);
			return cb_recordImpression;
		}

		static void n_RecordImpression (IntPtr jnienv, IntPtr native__this)
		{
			ICustomRenderedAd __this = global::Java.Lang.Object.GetObject<Android.Gms.Ads.DoubleClick.ICustomRenderedAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordImpression ();
		}
#pragma warning restore 0169

		IntPtr id_recordImpression;
		/// <summary>
		/// Same as RecordClick, but calls recordImpression.
		/// </summary>
		public unsafe void RecordImpression ()
		{
			if (id_recordImpression == IntPtr.Zero)
				id_recordImpression = JNIEnv.GetMethodID (class_ref, "recordImpression", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recordImpression);
		}
	}
}
