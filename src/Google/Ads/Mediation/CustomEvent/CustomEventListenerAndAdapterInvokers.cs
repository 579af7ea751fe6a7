/*
 * Lets managed code call Java objects from the ads mediation SDK and lets Java call managed
 * implementations of the same interfaces. Each invoker class wraps a Java object handle. It checks
 * the handle against its interface class, keeps a global reference to the object's runtime class,
 * and looks up each Java method ID on first use before every JNI call. The static cb_ delegates
 * are built once by their Get...Handler methods and route calls from Java into n_ methods. These
 * look up the managed object behind the handle and call the matching interface member.
 * ICustomEventListenerImplementor turns listener callbacks into EventHandler calls.
 * EmptyNetworkExtras creates a Java instance of its own class, or of the Java type registered for
 * a managed subclass.
 */
using System;
using Android.Runtime;

namespace Google.Ads.Mediation.CustomEvent {
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventListener", DoNotGenerateAcw=true)]
	internal class ICustomEventListenerInvoker : global::Java.Lang.Object, global::Google.Ads.Mediation.CustomEvent.ICustomEventListener {
		
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate, so any class
		/// implementing the Java interface passes the check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventListener");
		
		/// <summary>
		/// Global reference to the wrapped object's own runtime class rather than the interface, so
		/// method IDs looked up against it reach that class's implementation; this instance owns it
		/// and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Hides the base GetObject so callers get the interface type directly; transfer states
		/// whether ownership of the caller's JNI reference passes to the wrapper.
		/// </summary>
		public static new ICustomEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Google.Ads.Mediation.CustomEvent.ICustomEventListener> (handle, transfer);
		}
		
		/// <summary>
		/// Validate runs before the base constructor takes the handle, so an incompatible object
		/// throws InvalidCastException before any wrapper state exists.
		/// </summary>
		public ICustomEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one for use in later calls; deleting the local
			// one frees its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventListener"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The check plus zeroing afterwards makes a second Dispose skip DeleteGlobalRef
			// instead of releasing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The base class releases the object handle after the class reference is gone.
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Reports the per-instance runtime class to the base Java.Lang.Object machinery, so it
		/// works with the concrete class instead of the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventListenerInvoker); }
		}
		
		/// <summary>
		/// Built once and then reused, so every registration of this callback gets the same
		/// delegate instance.
		/// </summary>
		static Delegate cb_onDismissScreen;
		#pragma warning disable 0169
		static Delegate GetOnDismissScreenHandler ()
		{
			if (cb_onDismissScreen == null)
				cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
			return cb_onDismissScreen;
		}
		
		/// <summary>
		/// Entry point for Java calling this method on a managed implementation; DoNotTransfer
		/// leaves the reference owned by the Java caller's frame, so the wrapper must not delete
		/// it.
		/// </summary>
		static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.CustomEvent.ICustomEventListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen ();
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Cached per instance because it is resolved against this instance's class_ref; zero means
		/// not looked up yet.
		/// </summary>
		IntPtr id_onDismissScreen;
		public void OnDismissScreen ()
		{
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			// Calls through the object handle, so Java picks the implementation at run time.
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen);
		}
		
		/// <summary>
		/// The same create-once delegate and lookup-once method ID pattern is repeated for each
		/// listener callback below, each with a "()V" signature.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd;
		#pragma warning disable 0169
		static Delegate GetOnFailedToReceiveAdHandler ()
		{
			if (cb_onFailedToReceiveAd == null)
				cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
			return cb_onFailedToReceiveAd;
		}
		
		/// <summary>
		/// Looks up the managed implementation of the Java object and forwards the failure callback
		/// to it, with no arguments.
		/// </summary>
		static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.CustomEvent.ICustomEventListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd ();
		}
		#pragma warning restore 0169
		
		IntPtr id_onFailedToReceiveAd;
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd);
		}
		
		static Delegate cb_onLeaveApplication;
		#pragma warning disable 0169
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}
		
		/// <summary>
		/// Forwards to the managed OnLeaveApplication on the object found for the Java handle.
		/// </summary>
		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.CustomEvent.ICustomEventListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}
		#pragma warning restore 0169
		
		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication);
		}
		
		static Delegate cb_onPresentScreen;
		#pragma warning disable 0169
		static Delegate GetOnPresentScreenHandler ()
		{
			if (cb_onPresentScreen == null)
				cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
			return cb_onPresentScreen;
		}
		
		/// <summary>
		/// Forwards to the managed OnPresentScreen on the object found for the Java handle.
		/// </summary>
		static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.CustomEvent.ICustomEventListener __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.CustomEvent.ICustomEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen ();
		}
		#pragma warning restore 0169
		
		IntPtr id_onPresentScreen;
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen);
		}
		
	}
	
	/// <summary>
	/// Registered under its own Java class name, so the Java object created below routes the four
	/// interface methods into this managed object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor")]
	internal sealed class ICustomEventListenerImplementor : global::Java.Lang.Object, global::Google.Ads.Mediation.CustomEvent.ICustomEventListener {
		
		object sender;
		
		/// <summary>
		/// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
		/// no-argument constructor, so the handle is tied to this managed peer before Java code in
		/// the constructor can call back; TransferLocalRef hands the new local reference to the
		/// base class.
		/// </summary>
		public ICustomEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			// Stored once and passed as the source on every event raised below.
			this.sender = sender;
		}
		
		/// <summary>
		/// These are public delegate fields, not events, so the owner assigns or combines handlers
		/// directly; a null field means nobody is listening.
		/// </summary>
		public EventHandler OnDismissScreenHandler;
		
		public void OnDismissScreen ()
		{
			// Copying to a local first means a handler cleared between the null check and the call
			// cannot cause a NullReferenceException; with no handler the callback is dropped
			// silently.
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		/// <summary>
		/// Same pattern: each callback raises its own handler field with the stored sender and a
		/// fresh EventArgs.
		/// </summary>
		public EventHandler OnFailedToReceiveAdHandler;
		
		public void OnFailedToReceiveAd ()
		{
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public EventHandler OnLeaveApplicationHandler;
		
		public void OnLeaveApplication ()
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public EventHandler OnPresentScreenHandler;
		
		public void OnPresentScreen ()
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		/// <summary>
		/// True only when all four handler fields are null, letting an owner tell that nothing is
		/// still subscribed; a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ICustomEventListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null;
		}
	}
}
namespace Google.Ads.Mediation {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='EmptyNetworkExtras']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/google/ads/mediation/EmptyNetworkExtras", DoNotGenerateAcw=true)]
	public sealed class EmptyNetworkExtras : global::Java.Lang.Object, global::Android.Gms.Ads.Mediation.INetworkExtras, global::Google.Ads.Mediation.INetworkExtras {
		/// <summary>
		/// Filled on the first read of class_ref through the ref parameter; later reads reuse the
		/// cached handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Static here, unlike the invokers' per-instance class_ref, because this wrapper always
		/// names the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/EmptyNetworkExtras", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyNetworkExtras); }
		}
		
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// caller's reference.
		/// </summary>
		internal EmptyNetworkExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='EmptyNetworkExtras']/constructor[@name='EmptyNetworkExtras' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EmptyNetworkExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle means a Java object
			// is already attached and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a managed subclass, creates an instance of the Java type registered for that
				// subclass so its overrides stay reachable from Java, using its no-argument
				// constructor.
				if (GetType () != typeof (EmptyNetworkExtras)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// "<init>" is the JNI name for constructors; the ID is looked up once and shared
				// by every instance through the static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the listener implementor: allocate and attach the
				// handle, then run the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Static because constructor IDs belong to the class, not to an instance.
		/// </summary>
		static IntPtr id_ctor;
		
	}
}
namespace Google.Ads.Mediation {
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdapter", DoNotGenerateAcw=true)]
	internal class IMediationAdapterInvoker : global::Java.Lang.Object, global::Google.Ads.Mediation.IMediationAdapter {
		
		/// <summary>
		/// Checked by Validate so only objects implementing MediationAdapter are wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationAdapter");
		
		IntPtr class_ref;
		
		public static new IMediationAdapter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Google.Ads.Mediation.IMediationAdapter> (handle, transfer);
		}
		
		/// <summary>
		/// Same construction sequence as the listener invoker: validate, then hold a global
		/// reference to the runtime class.
		/// </summary>
		public IMediationAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationAdapter"));
			return handle;
		}
		
		/// <summary>
		/// Releases the class reference at most once, then lets the base release the object handle.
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
			get { return typeof (IMediationAdapterInvoker); }
		}
		
		static Delegate cb_getAdditionalParametersType;
		#pragma warning disable 0169
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}
		
		/// <summary>
		/// ToLocalJniHandle turns the managed Class result into a new local reference returned to
		/// Java as the method's result.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
		#pragma warning restore 0169
		
		IntPtr id_getAdditionalParametersType;
		/// <summary>
		/// CallObjectMethod returns a local reference; TransferLocalRef gives it to the Class
		/// wrapper, so the wrapper frees it and the caller does not.
		/// </summary>
		public Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getServerParametersType;
		#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}
		
		/// <summary>
		/// Same as n_GetAdditionalParametersType, returning the server parameters class to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
		#pragma warning restore 0169
		
		IntPtr id_getServerParametersType;
		/// <summary>
		/// Method ID looked up on first read against this instance's class_ref, then the returned
		/// reference is handed to the Class wrapper.
		/// </summary>
		public Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}
		
		/// <summary>
		/// Forwards Java's destroy call to the managed adapter found for the handle.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		#pragma warning restore 0169
		
		IntPtr id_destroy;
		/// <summary>
		/// Void call with no arguments; the ID is cached after the first call.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}
		
	}
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationBannerAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerAdapter", DoNotGenerateAcw=true)]
	internal partial class IMediationBannerAdapterInvoker : global::Java.Lang.Object, global::Google.Ads.Mediation.IMediationBannerAdapter {
		
		/// <summary>
		/// Checked by Validate so only MediationBannerAdapter implementations are wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerAdapter");
		
		IntPtr class_ref;
		
		public static new IMediationBannerAdapter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Google.Ads.Mediation.IMediationBannerAdapter> (handle, transfer);
		}
		
		/// <summary>
		/// Validates the handle, then keeps a global reference to the banner adapter's runtime
		/// class for the method lookups below.
		/// </summary>
		public IMediationBannerAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerAdapter"));
			return handle;
		}
		
		/// <summary>
		/// Same release order as the other invokers: class reference first, then the base handle.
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
			get { return typeof (IMediationBannerAdapterInvoker); }
		}
		
		static Delegate cb_getBannerView;
		#pragma warning disable 0169
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}
		
		/// <summary>
		/// Returns the managed adapter's view to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}
		#pragma warning restore 0169
		
		IntPtr id_getBannerView;
		/// <summary>
		/// The signature "()Landroid/view/View;" returns an android.view.View, wrapped as
		/// Android.Views.View with ownership of the local reference passed to the wrapper.
		/// </summary>
		public Android.Views.View BannerView {
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		#pragma warning disable 0169
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}
		
		/// <summary>
		/// Java passes the adapter and six arguments as raw handles, in the same order as the JNI
		/// signature; each is wrapped with DoNotTransfer because the Java caller's frame owns them.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_activity, IntPtr native_serverParameters, IntPtr native_adSize, IntPtr native_mediationAdRequest, IntPtr native_networkExtras)
		{
			global::Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.IMediationBannerListener listener = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// The server parameters and network extras are wrapped as plain Java.Lang.Object, so the managed
			// RequestBannerAd receives them untyped.
			global::Java.Lang.Object serverParameters = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_serverParameters, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.AdSize adSize = global::Java.Lang.Object.GetObject<global::Google.Ads.AdSize> (native_adSize, JniHandleOwnership.DoNotTransfer);
			global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.MediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object networkExtras = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_networkExtras, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped arguments to the managed adapter in the order listener to networkExtras.
			__this.RequestBannerAd (listener, activity, serverParameters, adSize, mediationAdRequest, networkExtras);
		}
		#pragma warning restore 0169
		
		IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		public unsafe void RequestBannerAd (global::Google.Ads.Mediation.IMediationBannerListener listener, global::Android.App.Activity activity, global::Java.Lang.Object serverParameters, global::Google.Ads.AdSize adSize, global::Google.Ads.Mediation.MediationAdRequest mediationAdRequest, global::Java.Lang.Object networkExtras)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [6];
			__args [0] = new Android.Runtime.JValue (listener);
			__args [1] = new Android.Runtime.JValue (activity);
			__args [2] = new Android.Runtime.JValue (serverParameters);
			__args [3] = new Android.Runtime.JValue (adSize);
			__args [4] = new Android.Runtime.JValue (mediationAdRequest);
			__args [5] = new Android.Runtime.JValue (networkExtras);
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
		}
		
		/// <summary>
		/// The banner adapter repeats the base adapter's members with its own delegate and method
		/// ID fields, since this invoker does not inherit from IMediationAdapterInvoker.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
		#pragma warning disable 0169
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}
		
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
		#pragma warning restore 0169
		
		IntPtr id_getAdditionalParametersType;
		/// <summary>
		/// Resolved against the banner adapter's class_ref; a Java result is returned as a Class
		/// wrapper that owns its local reference.
		/// </summary>
		public Java.Lang.Class AdditionalParametersType {
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getServerParametersType;
		#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}
		
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
		#pragma warning restore 0169
		
		IntPtr id_getServerParametersType;
		/// <summary>
		/// Same lookup-once, transfer-local-reference pattern as AdditionalParametersType.
		/// </summary>
		public Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}
		
		/// <summary>
		/// Forwards Java's destroy call to the managed banner adapter found for the handle.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Ads.Mediation.IMediationBannerAdapter __this = global::Java.Lang.Object.GetObject<global::Google.Ads.Mediation.IMediationBannerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		#pragma warning restore 0169
		
		IntPtr id_destroy;
		/// <summary>
		/// Calls the Java destroy method on the wrapped banner adapter, looking up its ID on first
		/// use.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}
		
	}
}
