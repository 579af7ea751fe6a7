/*
 * Exposes the Java class com.google.ads.AdRequest and its two nested Java enums, ErrorCode and
 * Gender, to C# through JNI. Each static property finds its Java class through a cached class
 * handle, looks up its static field ID once, and then reads the field's current value on every
 * access. The value comes back as a JNI local reference. It is turned into a managed string or a
 * managed wrapper object, and that reference is given up in the same step. The enums also wrap
 * Java's values() method so callers can enumerate every constant the Java side defines.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Google.Ads {
	[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public sealed partial class AdRequest : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='LOGTAG']"
		[global::Android.Runtime.Register ("LOGTAG")]
		public const string Logtag = "Ads";
		/// <summary>
		/// Cached JNI field ID for the static TEST_EMULATOR field. It stays IntPtr.Zero until
		/// TestEmulator is first read, and later reads reuse it.
		/// </summary>
		static IntPtr TEST_EMULATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
		[global::Android.Runtime.Register ("TEST_EMULATOR")]
		public static string TestEmulator {
			get {
				// The lookup needs class_ref, so the first read also resolves the Java class. The
				// descriptor Ljava/lang/String; must match the Java field's type, or
				// GetStaticFieldID fails.
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				// The field is read again on every access, so no string value is cached on the C#
				// side; only the field ID is kept.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef lets
				// GetString release it after copying the Java string into a managed one.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='VERSION']"
		[global::Android.Runtime.Register ("VERSION")]
		public const string Version = "0.0.0";

		/// <summary>
		/// Cache for the Java class handle of com/google/ads/AdRequest, filled by FindClass through
		/// the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every static and instance access in AdRequest goes through this property, so the
				// class lookup is done on first use rather than at type load.
				return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base runtime, using
		/// the same cached handle as the static members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Because the class is sealed, it is always
		/// AdRequest itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object reference. Ownership of that reference follows the
		/// transfer argument, and no public constructor is declared.
		/// </summary>
		internal AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed partial class ErrorCode : global::Java.Lang.Enum {
			/// <summary>
			/// One cached field ID per enum constant, each filled on the first read of its
			/// property.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;
			static IntPtr INVALID_REQUEST_jfieldId;
			static IntPtr NETWORK_ERROR_jfieldId;
			static IntPtr NO_FILL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']/field[@name='INTERNAL_ERROR']"
			[global::Android.Runtime.Register ("INTERNAL_ERROR")]
			public static AdRequest.ErrorCode InternalError {
				get {
					// ErrorCode members use the nested class's own class_ref, not the outer
					// AdRequest one. The descriptor names AdRequest$ErrorCode as the field type.
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
					// GetObject maps the local reference to a managed ErrorCode wrapper, using the
					// internal (IntPtr, JniHandleOwnership) constructor when it needs a new one,
					// and takes over the local reference.
					return global::Java.Lang.Object.GetObject<AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']/field[@name='INVALID_REQUEST']"
			[global::Android.Runtime.Register ("INVALID_REQUEST")]
			public static AdRequest.ErrorCode InvalidRequest {
				get {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
					return global::Java.Lang.Object.GetObject<AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']/field[@name='NETWORK_ERROR']"
			[global::Android.Runtime.Register ("NETWORK_ERROR")]
			public static AdRequest.ErrorCode NetworkError {
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']/field[@name='NO_FILL']"
			[global::Android.Runtime.Register ("NO_FILL")]
			public static AdRequest.ErrorCode NoFill {
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
					return global::Java.Lang.Object.GetObject<AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A separate class-handle cache for com/google/ads/AdRequest$ErrorCode, because the
			/// nested Java class is a distinct JNI class from AdRequest.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base runtime at the ErrorCode Java class rather than at the outer
			/// AdRequest class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorCode); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$ErrorCode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe AdRequest.ErrorCode[] Values ()
			{
				// Java's values() is static, so its ID is looked up with GetStaticMethodID. The
				// descriptor ()[L...; means no arguments and an array of ErrorCode returned.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$ErrorCode;");
				try {
					// CallStaticObjectMethod returns the Java array as a local reference. GetArray
					// builds a managed ErrorCode[] from it, one wrapper per element, and
					// TransferLocalRef hands the array reference over to it. Each call builds a
					// new managed array.
					return (AdRequest.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AdRequest.ErrorCode));
				} finally {
				}
			}

			/// <summary>
			/// Used by GetObject and GetArray to wrap enum instances that already exist on the Java
			/// side.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$Gender']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$Gender", DoNotGenerateAcw=true)]
		public sealed partial class Gender : global::Java.Lang.Enum {
			/// <summary>
			/// Cached field IDs for the three Gender constants, filled lazily in the same way as
			/// the ErrorCode ones.
			/// </summary>
			static IntPtr FEMALE_jfieldId;
			static IntPtr MALE_jfieldId;
			static IntPtr UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$Gender']/field[@name='FEMALE']"
			[global::Android.Runtime.Register ("FEMALE")]
			public static AdRequest.Gender Female {
				get {
					// The FEMALE field is typed Lcom/google/ads/AdRequest$Gender;, and that type
					// must match for the lookup to succeed.
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
					// Returns a managed Gender wrapper for the Java constant and takes over the
					// local reference from GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$Gender']/field[@name='MALE']"
			[global::Android.Runtime.Register ("MALE")]
			public static AdRequest.Gender Male {
				get {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
					return global::Java.Lang.Object.GetObject<AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$Gender']/field[@name='UNKNOWN']"
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static AdRequest.Gender Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class-handle cache for com/google/ads/AdRequest$Gender, separate from both
			/// AdRequest's and ErrorCode's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$Gender", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Gender Java class to the base runtime.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest$Gender']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe AdRequest.Gender[] Values ()
			{
				// Looks up the static values() method once, with a descriptor whose return type is
				// an array of Gender.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$Gender;");
				try {
					// Converts the returned Java array into a managed Gender[]. Each call asks
					// Java for the array again and builds a fresh managed copy.
					return (AdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AdRequest.Gender));
				} finally {
				}
			}

			/// <summary>
			/// Wraps an existing Java Gender reference, with ownership taken as the transfer
			/// argument says.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
