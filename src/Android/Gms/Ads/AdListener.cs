/*
 * Exposes the Java ad-event listener as an abstract managed class whose callbacks for loaded,
 * failed, opened, closed and left-application events can be overridden in .NET. When Java raises
 * an event, the runtime reaches a static n_ method through the handler getter named in the
 * Register attribute. That method finds the managed object for the Java this reference and calls
 * its virtual method. The shown managed methods go the other way, calling the Java implementation
 * through cached method IDs, and AdListenerInvoker gives the abstract class a concrete type for
 * wrapping an existing Java listener.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Android.Gms.Ads
{
	/// <summary>
	/// <para>Listener interface for receiving callbacks when an ad loads, fails to load, is opened, is closed and when a user will be taken outside of the application as a result of clicking an ad.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdListener", DoNotGenerateAcw=true)]
	public abstract partial class AdListener : global::Java.Lang.Object {


		internal static new IntPtr java_class_handle;

		protected AdListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/constructor[@name='AdListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AdListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass needs its own Java class so that Java calls to onAdLoaded and the
			// other callbacks reach its overrides. StartCreateInstance allocates an object of that
			// class and FinishCreateInstance runs its no-argument constructor.
			if (GetType () != typeof (AdListener)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first call, so later
		/// reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/AdListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass this decides dispatch in the managed methods: an object
		/// whose runtime type equals this type calls Java virtually, and any subclass calls this
		/// class's Java method non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdListener); }
		}

		static Delegate cb_onAdClosed;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_OnAdClosed once and keeps it in a static field,
		/// so every registration reuses the same delegate and it stays reachable while Java can
		/// call it.
		/// </summary>
		static Delegate GetOnAdClosedHandler ()
		{
			if (cb_onAdClosed == null)
				cb_onAdClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClosed);
			return cb_onAdClosed;
		}

		/// <summary>
		/// Entry point Java calls for onAdClosed. GetObject with DoNotTransfer finds or creates the
		/// managed peer for the Java this reference without taking ownership of it, and the virtual
		/// call then runs any .NET override.
		/// </summary>
		static void n_OnAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.AdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed ();
		}
		#pragma warning restore 0169

		static IntPtr id_onAdClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/method[@name='onAdClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler")]
		public virtual unsafe void OnAdClosed ()
		{
			if (id_onAdClosed == IntPtr.Zero)
				id_onAdClosed = JNIEnv.GetMethodID (class_ref, "onAdClosed", "()V");
			try {
				// Suppose a class MyListener overrides OnAdClosed and calls base.OnAdClosed().
				// GetType() is MyListener, not AdListener, so the else branch calls AdListener's
				// Java method non-virtually. A virtual call would find the override in
				// MyListener's Java class, come back into MyListener.OnAdClosed and repeat.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdClosed);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdClosed", "()V"));
			} finally {
			}
		}

		static Delegate cb_onAdFailedToLoad_I;
		#pragma warning disable 0169
		static Delegate GetOnAdFailedToLoad_IHandler ()
		{
			if (cb_onAdFailedToLoad_I == null)
				cb_onAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_OnAdFailedToLoad_I);
			return cb_onAdFailedToLoad_I;
		}

		/// <summary>
		/// Java's int error code arrives as a plain int and is passed on unchanged, with no
		/// mapping, so its meaning is the one the Java side gives it.
		/// </summary>
		static void n_OnAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			global::Android.Gms.Ads.AdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (errorCode);
		}
		#pragma warning restore 0169

		static IntPtr id_onAdFailedToLoad_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/method[@name='onAdFailedToLoad' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onAdFailedToLoad", "(I)V", "GetOnAdFailedToLoad_IHandler")]
		public virtual unsafe void OnAdFailedToLoad (int errorCode)
		{
			if (id_onAdFailedToLoad_I == IntPtr.Zero)
				id_onAdFailedToLoad_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (errorCode);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdFailedToLoad_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdFailedToLoad", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onAdLeftApplication;
		#pragma warning disable 0169
		static Delegate GetOnAdLeftApplicationHandler ()
		{
			if (cb_onAdLeftApplication == null)
				cb_onAdLeftApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdLeftApplication);
			return cb_onAdLeftApplication;
		}

		static void n_OnAdLeftApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.AdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication ();
		}
		#pragma warning restore 0169

		static IntPtr id_onAdLeftApplication;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/method[@name='onAdLeftApplication' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdLeftApplication", "()V", "GetOnAdLeftApplicationHandler")]
		public virtual unsafe void OnAdLeftApplication ()
		{
			if (id_onAdLeftApplication == IntPtr.Zero)
				id_onAdLeftApplication = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "()V");
			try {
				// Same dispatch rule as OnAdClosed; in the non-virtual branch the method ID is
				// fetched from ThresholdClass on each call instead of coming from
				// id_onAdLeftApplication.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdLeftApplication);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdLeftApplication", "()V"));
			} finally {
			}
		}

		static Delegate cb_onAdLoaded;
		#pragma warning disable 0169
		static Delegate GetOnAdLoadedHandler ()
		{
			if (cb_onAdLoaded == null)
				cb_onAdLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdLoaded);
			return cb_onAdLoaded;
		}

		static void n_OnAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.AdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded ();
		}
		#pragma warning restore 0169

		static IntPtr id_onAdLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/method[@name='onAdLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler")]
		public virtual unsafe void OnAdLoaded ()
		{
			if (id_onAdLoaded == IntPtr.Zero)
				id_onAdLoaded = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdLoaded", "()V"));
			} finally {
			}
		}

		static Delegate cb_onAdOpened;
		#pragma warning disable 0169
		static Delegate GetOnAdOpenedHandler ()
		{
			if (cb_onAdOpened == null)
				cb_onAdOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdOpened);
			return cb_onAdOpened;
		}

		static void n_OnAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.AdListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened ();
		}
		#pragma warning restore 0169

		static IntPtr id_onAdOpened;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads']/class[@name='AdListener']/method[@name='onAdOpened' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAdOpened", "()V", "GetOnAdOpenedHandler")]
		public virtual unsafe void OnAdOpened ()
		{
			if (id_onAdOpened == IntPtr.Zero)
				id_onAdOpened = JNIEnv.GetMethodID (class_ref, "onAdOpened", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAdOpened);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdOpened", "()V"));
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete subclass of the abstract AdListener that lets an existing Java listener object be
	/// wrapped in .NET through the handle constructor, since AdListener itself cannot be
	/// instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdListener", DoNotGenerateAcw=true)]
	internal class AdListenerInvoker : AdListener {
		public AdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker's own type makes its runtime type match ThresholdType, so its
		/// calls take the virtual path and reach whatever Java class the wrapped object really is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdListenerInvoker); }
		}
	}
}
