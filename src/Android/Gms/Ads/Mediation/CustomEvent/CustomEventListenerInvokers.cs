/*
 * Connects .NET code with Java objects for ad-mediation listener callbacks and ad-request data, in
 * both directions. The invoker classes wrap a Java object handle. They check in the constructor
 * that the handle implements the expected Java interface, hold a global reference to the object's
 * class, and turn each .NET interface call into a JNI call whose method ID is looked up on first
 * use and then cached. Their static n_ methods go the other way: they take a native call, find the
 * managed object for the handle and call the matching .NET member. ICustomEventListenerImplementor
 * is a Java-visible object that turns listener callbacks into EventHandler calls with a stored
 * sender, and AdFailedToLoadEventArgs carries the failure code. MediationAdRequest only holds the
 * child-directed treatment constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEventInterstitialListener']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener", DoNotGenerateAcw=true)]
	internal partial class ICustomEventInterstitialListenerInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener {

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which can be an
		/// implementing class rather than the interface. Method IDs are resolved against it and
		/// ThresholdClass returns it. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a handle of the wrong
		/// Java type throws InvalidCastException and no wrapper is built. GetObjectClass returns a
		/// local reference that is valid only in the current native frame. It is therefore promoted
		/// to a global reference for the wrapper's lifetime, and the local one is freed at once so
		/// it does not occupy a slot in the local reference table.
		/// </summary>
		public ICustomEventInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Hides the base GetObject so the result comes back typed as the listener interface. The
		/// transfer value is passed through unchanged, so the ownership rule chosen by the caller
		/// still applies.
		/// </summary>
		public static new ICustomEventInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <ICustomEventInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when JNI reports it as an instance of the interface class
		/// held in java_class_ref. Otherwise the exception message names the actual Java class of
		/// the object alongside the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
								"com.google.android.gms.ads.mediation.customevent.CustomEventInterstitialListener"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before base disposal. Zeroing the field afterwards
		/// makes a second Dispose skip the delete, so the same global reference is not released
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns class_ref, so it reports the wrapped object's own class, and zero once disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs this invoker type with the class reported by ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Static cache, so one delegate serves every instance; it stays null until
		/// GetOnAdLoadedHandler is first called.
		/// </summary>
		static Delegate cb_onAdLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper around n_OnAdLoaded only when the cache is empty.
		/// Later calls return the same delegate object.
		/// </summary>
		static Delegate GetOnAdLoadedHandler ()
		{
			if (cb_onAdLoaded == null)
				cb_onAdLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdLoaded);
			return cb_onAdLoaded;
		}

		/// <summary>
		/// Handles a call arriving from Java. The (env, this) parameters match a Java method with
		/// no arguments and a void result. DoNotTransfer is used because the calling frame still
		/// owns native__this, so the managed wrapper must not take over or free that reference.
		/// </summary>
		static void n_OnAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means onAdLoaded has not been looked up yet.
		/// </summary>
		IntPtr id_onAdLoaded;
		/// <summary>
		/// On the first call, looks up onAdLoaded with signature ()V (no arguments, void result) on
		/// the object's class and keeps the ID. Each call then invokes the Java method on the
		/// wrapped object synchronously.
		/// </summary>
		public void OnAdLoaded ()
		{
			if (id_onAdLoaded == IntPtr.Zero)
				id_onAdLoaded = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded);
		}

		/// <summary>
		/// Same lazy, shared delegate cache as cb_onAdLoaded, here for the onAdClicked callback.
		/// </summary>
		static Delegate cb_onAdClicked;
#pragma warning disable 0169
		static Delegate GetOnAdClickedHandler ()
		{
			if (cb_onAdClicked == null)
				cb_onAdClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClicked);
			return cb_onAdClicked;
		}

		/// <summary>
		/// Same route as n_OnAdLoaded: it borrows the handle without owning it and forwards to
		/// OnAdClicked.
		/// </summary>
		static void n_OnAdClicked (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked;
		/// <summary>
		/// Resolves onAdClicked ()V once per instance, then calls it on the wrapped Java object.
		/// </summary>
		public void OnAdClicked ()
		{
			if (id_onAdClicked == IntPtr.Zero)
				id_onAdClicked = JNIEnv.GetMethodID (class_ref, "onAdClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClicked);
		}

		static Delegate cb_onAdClosed;
#pragma warning disable 0169
		static Delegate GetOnAdClosedHandler ()
		{
			if (cb_onAdClosed == null)
				cb_onAdClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClosed);
			return cb_onAdClosed;
		}

		/// <summary>
		/// Forwards a Java onAdClosed call to the managed implementation without taking ownership
		/// of native__this.
		/// </summary>
		static void n_OnAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onAdClosed;
		/// <summary>
		/// The same lookup-once-then-call pattern, for onAdClosed.
		/// </summary>
		public void OnAdClosed ()
		{
			if (id_onAdClosed == IntPtr.Zero)
				id_onAdClosed = JNIEnv.GetMethodID (class_ref, "onAdClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClosed);
		}

		static Delegate cb_onAdFailedToLoad_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has a third int parameter because this Java callback takes one int
		/// argument.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_IHandler ()
		{
			if (cb_onAdFailedToLoad_I == null)
				cb_onAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAdFailedToLoad_I);
			return cb_onAdFailedToLoad_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI int and is passed through with no conversion, e.g. a Java
		/// call with 3 reaches OnAdFailedToLoad(3).
		/// </summary>
		static void n_OnAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onAdFailedToLoad_I;
		/// <summary>
		/// Unlike the no-argument calls, this one passes its argument through a JValue array. The
		/// signature (I)V means one int argument and a void result.
		/// </summary>
		public unsafe void OnAdFailedToLoad (int errorCode)
		{
			if (id_onAdFailedToLoad_I == IntPtr.Zero)
				id_onAdFailedToLoad_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(I)V");
			// One stack-allocated slot matches the single int in the signature and needs no heap
			// allocation per call. It only has to live until CallVoidMethod returns, because the
			// JNI call is synchronous. For example, errorCode 3 is sent as a JValue holding 3.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			JNIEnv.CallVoidMethod  (Handle, id_onAdFailedToLoad_I, __args);
		}

		static Delegate cb_onAdLeftApplication;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplicationHandler ()
		{
			if (cb_onAdLeftApplication == null)
				cb_onAdLeftApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdLeftApplication);
			return cb_onAdLeftApplication;
		}

		/// <summary>
		/// Forwards a Java onAdLeftApplication call to the managed object, borrowing the handle.
		/// </summary>
		static void n_OnAdLeftApplication (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication;
		/// <summary>
		/// Resolves onAdLeftApplication ()V on first use and then invokes it on the wrapped object.
		/// </summary>
		public void OnAdLeftApplication ()
		{
			if (id_onAdLeftApplication == IntPtr.Zero)
				id_onAdLeftApplication = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLeftApplication);
		}

		static Delegate cb_onAdOpened;
#pragma warning disable 0169
		static Delegate GetOnAdOpenedHandler ()
		{
			if (cb_onAdOpened == null)
				cb_onAdOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdOpened);
			return cb_onAdOpened;
		}

		/// <summary>
		/// Forwards a Java onAdOpened call to the managed object, borrowing the handle.
		/// </summary>
		static void n_OnAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onAdOpened;
		/// <summary>
		/// Resolves onAdOpened ()V on first use and then invokes it on the wrapped object.
		/// </summary>
		public void OnAdOpened ()
		{
			if (id_onAdOpened == IntPtr.Zero)
				id_onAdOpened = JNIEnv.GetMethodID (class_ref, "onAdOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdOpened);
		}

		/// <summary>
		/// Class reference for the interface, resolved once at type initialization and used by
		/// Validate in every constructor call. Unlike class_ref, nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener");

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation.customevent']/interface[@name='CustomEventListener']"
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventListener", DoNotGenerateAcw=true)]
	internal partial class ICustomEventListenerInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener {

		/// <summary>
		/// Global reference to the wrapped object's class for this second invoker. This invoker
		/// covers the same callbacks as the interstitial one except OnAdLoaded, and applies the
		/// same caching and disposal rules.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Same validation and class-reference promotion as the interstitial invoker, checked
		/// against CustomEventListener instead.
		/// </summary>
		public ICustomEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		public static new ICustomEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <ICustomEventListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle that is not an instance of CustomEventListener, naming the actual
		/// Java class in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
								"com.google.android.gms.ads.mediation.customevent.CustomEventListener"));
			}
			return handle;
		}

		/// <summary>
		/// Releases class_ref at most once, then defers to the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventListenerInvoker); }
		}

		static Delegate cb_onAdClicked;
#pragma warning disable 0169
		static Delegate GetOnAdClickedHandler ()
		{
			if (cb_onAdClicked == null)
				cb_onAdClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClicked);
			return cb_onAdClicked;
		}

		/// <summary>
		/// Borrows native__this without taking ownership and forwards to OnAdClicked.
		/// </summary>
		static void n_OnAdClicked (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked;
		public void OnAdClicked ()
		{
			if (id_onAdClicked == IntPtr.Zero)
				id_onAdClicked = JNIEnv.GetMethodID (class_ref, "onAdClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClicked);
		}

		static Delegate cb_onAdClosed;
#pragma warning disable 0169
		static Delegate GetOnAdClosedHandler ()
		{
			if (cb_onAdClosed == null)
				cb_onAdClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClosed);
			return cb_onAdClosed;
		}

		static void n_OnAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onAdClosed;
		public void OnAdClosed ()
		{
			if (id_onAdClosed == IntPtr.Zero)
				id_onAdClosed = JNIEnv.GetMethodID (class_ref, "onAdClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClosed);
		}

		static Delegate cb_onAdFailedToLoad_I;
#pragma warning disable 0169
		static Delegate GetOnAdFailedToLoad_IHandler ()
		{
			if (cb_onAdFailedToLoad_I == null)
				cb_onAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAdFailedToLoad_I);
			return cb_onAdFailedToLoad_I;
		}

		/// <summary>
		/// Passes the Java int straight through to OnAdFailedToLoad.
		/// </summary>
		static void n_OnAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onAdFailedToLoad_I;
		/// <summary>
		/// Builds a one-slot JValue argument array on the stack to match the (I)V signature, then
		/// makes a synchronous call.
		/// </summary>
		public unsafe void OnAdFailedToLoad (int errorCode)
		{
			if (id_onAdFailedToLoad_I == IntPtr.Zero)
				id_onAdFailedToLoad_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			JNIEnv.CallVoidMethod  (Handle, id_onAdFailedToLoad_I, __args);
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
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication;
		public void OnAdLeftApplication ()
		{
			if (id_onAdLeftApplication == IntPtr.Zero)
				id_onAdLeftApplication = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLeftApplication);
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
			Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_onAdOpened;
		public void OnAdOpened ()
		{
			if (id_onAdOpened == IntPtr.Zero)
				id_onAdOpened = JNIEnv.GetMethodID (class_ref, "onAdOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdOpened);
		}

		/// <summary>
		/// Interface class looked up once when the type initializes and consulted by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/customevent/CustomEventListener");

	}

	public partial class AdFailedToLoadEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the int from OnAdFailedToLoad unchanged for event subscribers. It is set only here
		/// and exposed read-only through ErrorCode.
		/// </summary>
		public AdFailedToLoadEventArgs (int errorCode) 
		{
			this.errorCode = errorCode;
		}

		int errorCode;
		public int ErrorCode {
			get { return errorCode; }
		}
	}

	[Register ("mono/com/google/android/gms/ads/mediation/customevent/CustomEventListenerImplementor")]
	internal sealed partial class ICustomEventListenerImplementor : Java.Lang.Object, Android.Gms.Ads.Mediation.CustomEvent.ICustomEventListener {
		/// <summary>
		/// Passed as the sender argument to every handler. It is set once in the constructor and
		/// never checked for null.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate fields rather than events, so holders of this object combine and remove
		/// handlers on them directly. A null field means nobody is listening to that callback.
		/// </summary>
		public EventHandler OnAdClickedHandler;
		public EventHandler OnAdClosedHandler;
		public EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoadHandler;
		public EventHandler OnAdLeftApplicationHandler;
		public EventHandler OnAdOpenedHandler;
		/// <summary>
		/// Creates the Java peer in two steps. StartCreateInstance builds an instance of the
		/// registered mono/... class with its no-argument constructor and returns a local
		/// reference, which the base constructor takes over through TransferLocalRef.
		/// FinishCreateInstance then completes construction once Handle is set. The sender is
		/// stored after both steps.
		/// </summary>
		public ICustomEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/mediation/customevent/CustomEventListenerImplementor", "()V", new JValue[0]),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

		/// <summary>
		/// Copies the field to a local before the null check. A handler removed by another thread
		/// between the check and the call therefore cannot cause a call through null.
		/// </summary>
		public void OnAdClicked ()
		{
			EventHandler h = OnAdClickedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		/// <summary>
		/// Same copy-then-invoke pattern; each call creates a fresh EventArgs.
		/// </summary>
		public void OnAdClosed ()
		{
			EventHandler h = OnAdClosedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		/// <summary>
		/// Wraps the code in a new AdFailedToLoadEventArgs. For example, a failure with code 2
		/// reaches handlers with ErrorCode equal to 2.
		/// </summary>
		public void OnAdFailedToLoad (int errorCode)
		{
			EventHandler<AdFailedToLoadEventArgs> h = OnAdFailedToLoadHandler;
			if (h != null)
				h (sender, new AdFailedToLoadEventArgs (errorCode));
		}

		/// <summary>
		/// Same copy-then-invoke pattern, for the left-application callback.
		/// </summary>
		public void OnAdLeftApplication ()
		{
			EventHandler h = OnAdLeftApplicationHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		/// <summary>
		/// Same copy-then-invoke pattern, for the opened callback.
		/// </summary>
		public void OnAdOpened ()
		{
			EventHandler h = OnAdOpenedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when all five handler fields are null, meaning nothing is subscribed to any
		/// callback; a single non-null handler makes it false. Because it reads fields of value
		/// directly, passing null throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ICustomEventListenerImplementor value)
		{
			return value.OnAdClickedHandler == null && value.OnAdClosedHandler == null && value.OnAdFailedToLoadHandler == null && value.OnAdLeftApplicationHandler == null && value.OnAdOpenedHandler == null;
		}
	}

}


namespace Android.Gms.Ads.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/class[@name='MediationAdRequest']"
	[Register ("com/google/android/gms/ads/mediation/MediationAdRequest")]
	public abstract partial class MediationAdRequest {

		/// <java-name>
		/// TAG_FOR_CHILD_DIRECTED_TREATMENT_FALSE
		/// </java-name>
		[Register ("TAG_FOR_CHILD_DIRECTED_TREATMENT_FALSE")]
		public const int TagForChildDirectedTreatmentFalse = 0;

		/// <java-name>
		/// TAG_FOR_CHILD_DIRECTED_TREATMENT_TRUE
		/// </java-name>
		[Register ("TAG_FOR_CHILD_DIRECTED_TREATMENT_TRUE")]
		public const int TagForChildDirectedTreatmentTrue = 1;

		/// <java-name>
		/// TAG_FOR_CHILD_DIRECTED_TREATMENT_UNSPECIFIED
		/// </java-name>
		[Register ("TAG_FOR_CHILD_DIRECTED_TREATMENT_UNSPECIFIED")]
		public const int TagForChildDirectedTreatmentUnspecified = -1;

		/// <summary>
		/// This internal constructor is the only one declared here, so code in other assemblies
		/// cannot derive from the class through it. The type serves as a holder for the
		/// TagForChildDirectedTreatment constants: 1 for true, 0 for false and -1 for unspecified.
		/// </summary>
		internal MediationAdRequest () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/class[@name='MediationAdRequest']"
	[global::System.Obsolete ("Use the 'MediationAdRequest' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class MediationAdRequestConsts : MediationAdRequest {
		/// <summary>
		/// The private constructor means nothing can derive from or create this type. It only
		/// exposes the inherited constants under this name, and the Obsolete attribute warns at
		/// each use site.
		/// </summary>
		private MediationAdRequestConsts () {}

	}
}

namespace Android.Gms.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationAdRequest']"
	[Register ("com/google/android/gms/ads/mediation/MediationAdRequest", DoNotGenerateAcw=true)]
	internal class IMediationAdRequestInvoker : Java.Lang.Object, Android.Gms.Ads.Mediation.IMediationAdRequest {

		/// <summary>
		/// Global reference to the wrapped request object's class; method IDs for the getters are
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validates the handle against MediationAdRequest, then holds its class as a global
		/// reference and frees the temporary local one.
		/// </summary>
		public IMediationAdRequestInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		public static new IMediationAdRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <IMediationAdRequest> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle is not a
		/// MediationAdRequest instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
								"com.google.android.gms.ads.mediation.MediationAdRequest"));
			}
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it so that a repeated Dispose is a no-op for it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationAdRequestInvoker); }
		}

		/// <summary>
		/// Func rather than Action, because the Java getter returns a value; the IntPtr result is a
		/// JNI object reference.
		/// </summary>
		static Delegate cb_getBirthday;
#pragma warning disable 0169
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// Turns the managed Date back into a local JNI reference, which the Java caller's native
		/// frame then owns.
		/// </summary>
		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Birthday);
		}
#pragma warning restore 0169

		IntPtr id_getBirthday;
		/// <summary>
		/// Each read calls getBirthday with signature ()Ljava/util/Date; and wraps the returned
		/// local reference. TransferLocalRef lets the wrapper take over that reference and free it.
		/// Only the method ID is cached between reads, not the value.
		/// </summary>
		public Java.Util.Date Birthday {
			get {
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// An int passes across JNI as is, so no handle conversion is needed.
		/// </summary>
		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gender;
		}
#pragma warning restore 0169

		IntPtr id_getGender;
		public int Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getGender);
			}
		}

		static Delegate cb_isTesting;
#pragma warning disable 0169
		static Delegate GetIsTestingHandler ()
		{
			if (cb_isTesting == null)
				cb_isTesting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTesting);
			return cb_isTesting;
		}

		/// <summary>
		/// The managed bool is handed back as the Java boolean result.
		/// </summary>
		static bool n_IsTesting (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTesting;
		}
#pragma warning restore 0169

		IntPtr id_isTesting;
		/// <summary>
		/// ()Z denotes a boolean result; the value is fetched from Java on every read.
		/// </summary>
		public bool IsTesting {
			get {
				if (id_isTesting == IntPtr.Zero)
					id_isTesting = JNIEnv.GetMethodID (class_ref, "isTesting", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isTesting);
			}
		}

		static Delegate cb_getKeywords;
#pragma warning disable 0169
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// Converts the managed collection into a local handle for a java.util.Set through
		/// JavaSet&lt;string&gt;.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
		}
#pragma warning restore 0169

		IntPtr id_getKeywords;
		/// <summary>
		/// Typed as ICollection&lt;string&gt; but backed by the java.util.Set that getKeywords
		/// returns. FromJniHandle wraps it and takes over the local reference. Because the source
		/// is a set, a keyword appears in it at most once.
		/// </summary>
		public System.Collections.Generic.ICollection<string> Keywords {
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Converts the managed Location back into a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		IntPtr id_getLocation;
		/// <summary>
		/// Calls getLocation on each read and wraps the returned local reference, taking ownership
		/// of it through TransferLocalRef.
		/// </summary>
		public Android.Locations.Location Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				return Java.Lang.Object.GetObject<Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_taggedForChildDirectedTreatment;
#pragma warning disable 0169
		static Delegate GetTaggedForChildDirectedTreatmentHandler ()
		{
			if (cb_taggedForChildDirectedTreatment == null)
				cb_taggedForChildDirectedTreatment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_TaggedForChildDirectedTreatment);
			return cb_taggedForChildDirectedTreatment;
		}

		/// <summary>
		/// Returns the managed result as the JNI int that the Java caller expects.
		/// </summary>
		static int n_TaggedForChildDirectedTreatment (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationAdRequest __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaggedForChildDirectedTreatment ();
		}
#pragma warning restore 0169

		IntPtr id_taggedForChildDirectedTreatment;
		/// <summary>
		/// A method rather than a property, matching the Java name. It returns the raw int from
		/// Java. MediationAdRequest names 1, 0 and -1 as true, false and unspecified, but nothing
		/// here checks that the result is one of those values.
		/// </summary>
		public int TaggedForChildDirectedTreatment ()
		{
			if (id_taggedForChildDirectedTreatment == IntPtr.Zero)
				id_taggedForChildDirectedTreatment = JNIEnv.GetMethodID (class_ref, "taggedForChildDirectedTreatment", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_taggedForChildDirectedTreatment);
		}

		/// <summary>
		/// Request interface class, resolved once at type initialization for Validate's instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationAdRequest");

	}
}
