/*
 * Lets managed code use a Java object that implements the app-event listener interface as an
 * IAppEventListener. The constructor checks the handle's class, throwing InvalidCastException on a
 * mismatch, and keeps a global reference to the instance's actual class, which Dispose releases.
 * The n_OnAppEvent entry point resolves the managed listener for the Java receiver, converts both
 * string arguments and forwards them to OnAppEvent. Its delegate is built once and cached by the
 * handler getter.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick {
	[Register ("com/google/android/gms/ads/doubleclick/AppEventListener", DoNotGenerateAcw=true)]
	internal partial class IAppEventListenerInvoker : global::Java.Lang.Object, IAppEventListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/AppEventListener");

		IntPtr class_ref;

		public static new IAppEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object is not an AppEventListener before the base
			// constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.doubleclick.AppEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is kept as a global reference, and the local one is deleted at once.
			// Dispose zeroes the field after deleting it, so a second Dispose does not delete it
			// again.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppEventListenerInvoker); }
		}

		static Delegate cb_onAppEvent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 169
		static Delegate GetOnAppEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Created once and cached, so repeated requests reuse the same delegate.
			if (cb_onAppEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onAppEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAppEvent_Ljava_lang_String_Ljava_lang_String_);
			return cb_onAppEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnAppEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_data)
		{
			// Arguments are borrowed references (DoNotTransfer), so neither the wrapper nor the
			// strings take ownership of them.
			IAppEventListener __this = global::Java.Lang.Object.GetObject<IAppEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnAppEvent (name, data);
		}
#pragma warning restore 169
		IntPtr id_onAppEvent_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnAppEvent (string name, string data)
		{
			if (id_onAppEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onAppEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAppEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_data = JNIEnv.NewString (data);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (native_data);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAppEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_data);
		}
	}
}
