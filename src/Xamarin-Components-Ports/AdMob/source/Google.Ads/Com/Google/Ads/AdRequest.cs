/*
 * Lets .NET code create, fill and query the Java class com.google.ads.AdRequest and its nested
 * enums ErrorCode and Gender through JNI. Each managed method looks up a JNI method or field ID on
 * first use, caches it in a static field, turns its arguments into Java references, calls into
 * Java and then releases the local references it made. Calls from Java into a managed subclass run
 * the other way: a cached delegate wraps a static n_ method that rebuilds managed objects from raw
 * handles and calls the virtual member. The class reference and all IDs are shared static state
 * that every instance reuses.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Android.Content;
using Android.Locations;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Google.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	public class AdRequest : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static TEST_EMULATOR string; IntPtr.Zero means it has not
		/// been looked up yet, and whichever of the getter or setter runs first fills it.
		/// </summary>
		static IntPtr TEST_EMULATOR_jfieldId;
		/// <summary>
		/// Holds the Java class reference that FindClass stores through the ref argument in
		/// class_ref, so the class lookup happens once and every ID lookup in this class reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
		[Register ("TEST_EMULATOR")]
		public static string TestEmulator {
			// Reads the static Java string field; TransferLocalRef hands the returned local
			// reference to GetString, which copies the text into a managed string and releases the
			// reference, so nothing leaks per read.
			get {
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new Java string into the static field. The local reference from NewString
			// is deleted right after, because the Java field keeps the string object reachable on
			// its own and the JNI slot is no longer needed.
			set {
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
			IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, TEST_EMULATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Every member resolves method and field IDs against this reference, so it must name the
		/// exact Java class whose signatures are used below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class for the non-virtual call path that each instance method takes
		/// when this object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares this with GetType() to decide between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the ownership value says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/constructor[@name='AdRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed object is already bound to a Java instance, so
			// creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the Java type mapped
				// to that subclass, so Java calls on it can come back to the subclass's overrides
				// through the n_ callbacks.
				if (GetType () != typeof (AdRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the no-argument constructor ID is cached and an instance of
				// com/google/ads/AdRequest is created directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps so Handle is already set when the Java
				// constructor runs; a callback made during construction can then find this managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to reach a managed override of AddExtra; it is built once
		/// and reused for every registration.
		/// </summary>
		static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddExtra; the runtime asks it for the callback when
		/// it binds the native method of a Java subclass.
		/// </summary>
		static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point when Java calls addExtra on a managed subclass. Every argument is wrapped
		/// with DoNotTransfer because the references belong to the Java caller's frame, then the
		/// virtual AddExtra picks up any override.
		/// </summary>
		static void n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddExtra (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for addExtra(String, Object), filled on the first call.
		/// </summary>
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddExtra (string p0, global::Java.Lang.Object p1)
		{
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The exact type uses a normal virtual call. A subclass uses a non-virtual call on
				// ThresholdClass, so base.AddExtra inside an override reaches the Java
				// implementation instead of going back through Java into the same override and
				// recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Runs even when the Java call throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to addKeyword on a managed subclass, created on first request.
		/// </summary>
		static Delegate cb_addKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when it registers the native addKeyword method for a Java
		/// subclass.
		/// </summary>
		static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyword_Ljava_lang_String_ == null)
				cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddKeyword_Ljava_lang_String_);
			return cb_addKeyword_Ljava_lang_String_;
		}

		/// <summary>
		/// Rebuilds the wrapper and the keyword string from the caller's references without owning
		/// them, then dispatches to the virtual AddKeyword.
		/// </summary>
		static void n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddKeyword (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addKeyword(String).
		/// </summary>
		static IntPtr id_addKeyword_Ljava_lang_String_;
		[Register ("addKeyword", "(Ljava/lang/String;)V", "GetAddKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe void AddKeyword (string p0)
		{
			if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)V");
			// A managed null becomes a null handle here, so Java receives null rather than an
			// empty string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Example: a subclass overrides AddKeyword and calls base.AddKeyword with "x";
				// GetType() is the subclass, so the non-virtual branch runs the Java addKeyword of
				// com.google.ads.AdRequest directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addKeyword_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addKeyword_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Releases the keyword's local reference whatever the Java call does.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to addTestDevice on a managed subclass.
		/// </summary>
		static Delegate cb_addTestDevice_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the addTestDevice callback named in the Register attribute below.
		/// </summary>
		static Delegate GetAddTestDevice_Ljava_lang_String_Handler ()
		{
			if (cb_addTestDevice_Ljava_lang_String_ == null)
				cb_addTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTestDevice_Ljava_lang_String_);
			return cb_addTestDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the device string without taking ownership and forwards it to the possibly
		/// overridden AddTestDevice.
		/// </summary>
		static void n_AddTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTestDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addTestDevice(String).
		/// </summary>
		static IntPtr id_addTestDevice_Ljava_lang_String_;
		[Register ("addTestDevice", "(Ljava/lang/String;)V", "GetAddTestDevice_Ljava_lang_String_Handler")]
		public virtual unsafe void AddTestDevice (string p0)
		{
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)V");
			// The device string is passed as a fresh local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same virtual or non-virtual choice as AddExtra, keyed on whether this object is
				// a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Deletes the device string's reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getRequestMap on a managed subclass; its signature returns a
		/// handle because the Java method returns a Map.
		/// </summary>
		static Delegate cb_getRequestMap_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the getRequestMap callback for a Java subclass.
		/// </summary>
		static Delegate GetGetRequestMap_Landroid_content_Context_Handler ()
		{
			if (cb_getRequestMap_Landroid_content_Context_ == null)
				cb_getRequestMap_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestMap_Landroid_content_Context_);
			return cb_getRequestMap_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the caller's Context without owning it, calls the managed override and converts
		/// the resulting dictionary into a Java Map handle for the Java caller.
		/// </summary>
		static IntPtr n_GetRequestMap_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference that goes back to the Java caller, so
			// it is not deleted here.
			IntPtr __ret = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetRequestMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getRequestMap(Context), whose return type is java.util.Map.
		/// </summary>
		static IntPtr id_getRequestMap_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getRequestMap' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetRequestMap_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetRequestMap (global::Android.Content.Context p0)
		{
			if (id_getRequestMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getRequestMap_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;");
			// The Context travels as its existing Java handle, so there is no local reference to
			// clean up.
			try {
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret;
				// TransferLocalRef gives the returned Map reference to the JavaDictionary wrapper,
				// which then owns it; the same wrapping happens on both dispatch branches.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to isTestDevice on a managed subclass; it returns a bool
		/// straight to Java.
		/// </summary>
		static Delegate cb_isTestDevice_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the isTestDevice callback for Java subclass registration.
		/// </summary>
		static Delegate GetIsTestDevice_Landroid_content_Context_Handler ()
		{
			if (cb_isTestDevice_Landroid_content_Context_ == null)
				cb_isTestDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Landroid_content_Context_);
			return cb_isTestDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the caller's Context without owning it and returns the managed override's answer
		/// unchanged.
		/// </summary>
		static bool n_IsTestDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTestDevice (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isTestDevice(Context), which returns a Java boolean.
		/// </summary>
		static IntPtr id_isTestDevice_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='isTestDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "GetIsTestDevice_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsTestDevice (global::Android.Content.Context p0)
		{
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			// The Java boolean comes back as a plain value, so the result needs no reference
			// handling.
			try {
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setBirthday on a managed subclass.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setBirthday callback named in the Register attribute.
		/// </summary>
		static Delegate GetSetBirthday_Ljava_lang_String_Handler ()
		{
			if (cb_setBirthday_Ljava_lang_String_ == null)
				cb_setBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_lang_String_);
			return cb_setBirthday_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the birthday string out of the caller's reference and forwards it to the virtual
		/// SetBirthday.
		/// </summary>
		static void n_SetBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBirthday (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setBirthday(String).
		/// </summary>
		static IntPtr id_setBirthday_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBirthday", "(Ljava/lang/String;)V", "GetSetBirthday_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBirthday (string p0)
		{
			if (id_setBirthday_Ljava_lang_String_ == IntPtr.Zero)
				id_setBirthday_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/lang/String;)V");
			// The birthday text is passed to Java exactly as given; no parsing or checking of its
			// format happens on this side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBirthday_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Releases the birthday string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setExtras on a managed subclass.
		/// </summary>
		static Delegate cb_setExtras_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setExtras callback for Java subclass registration.
		/// </summary>
		static Delegate GetSetExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setExtras_Ljava_util_Map_ == null)
				cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_util_Map_);
			return cb_setExtras_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java Map in a JavaDictionary without owning it, so the override sees
		/// the caller's map rather than a copy it has to free.
		/// </summary>
		static void n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExtras (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setExtras(Map).
		/// </summary>
		static IntPtr id_setExtras_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setExtras", "(Ljava/util/Map;)V", "GetSetExtras_Ljava_util_Map_Handler")]
		public virtual unsafe void SetExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)V");
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				// ToInteroperableCollection gives the call a Java-backed dictionary for p0, so JNI
				// receives a java.util.Map whatever IDictionary type the caller passed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExtras_Ljava_util_Map_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setExtras_Ljava_util_Map_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setGender on a managed subclass.
		/// </summary>
		static Delegate cb_setGender_Lcom_google_ads_AdRequest_Gender_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setGender callback for Java subclass registration.
		/// </summary>
		static Delegate GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler ()
		{
			if (cb_setGender_Lcom_google_ads_AdRequest_Gender_ == null)
				cb_setGender_Lcom_google_ads_AdRequest_Gender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGender_Lcom_google_ads_AdRequest_Gender_);
			return cb_setGender_Lcom_google_ads_AdRequest_Gender_;
		}

		/// <summary>
		/// Turns the incoming Java enum reference into a Gender wrapper without owning it and
		/// passes it to the virtual SetGender.
		/// </summary>
		static void n_SetGender_Lcom_google_ads_AdRequest_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGender (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setGender, whose parameter is the nested Java enum
		/// AdRequest$Gender.
		/// </summary>
		static IntPtr id_setGender_Lcom_google_ads_AdRequest_Gender_;
		[Register ("setGender", "(Lcom/google/ads/AdRequest$Gender;)V", "GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler")]
		public virtual unsafe void SetGender (global::Com.Google.Ads.AdRequest.Gender p0)
		{
			if (id_setGender_Lcom_google_ads_AdRequest_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_google_ads_AdRequest_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/google/ads/AdRequest$Gender;)V");
			// The Gender value is passed as its existing Java handle, so no local reference is
			// created or released.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setKeywords on a managed subclass.
		/// </summary>
		static Delegate cb_setKeywords_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setKeywords callback named in the Register attribute.
		/// </summary>
		static Delegate GetSetKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_setKeywords_Ljava_util_Set_ == null)
				cb_setKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeywords_Ljava_util_Set_);
			return cb_setKeywords_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the caller's Java Set as a JavaSet of strings without owning it and forwards it to
		/// SetKeywords.
		/// </summary>
		static void n_SetKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetKeywords (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setKeywords(Set).
		/// </summary>
		static IntPtr id_setKeywords_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("setKeywords", "(Ljava/util/Set;)V", "GetSetKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe void SetKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_setKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setKeywords", "(Ljava/util/Set;)V");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// The keyword collection is turned into a Java-backed set before the call, so any
				// ICollection of strings can be passed and Java still receives a java.util.Set.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setKeywords_Ljava_util_Set_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setKeywords_Ljava_util_Set_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setLocation on a managed subclass.
		/// </summary>
		static Delegate cb_setLocation_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setLocation callback for Java subclass registration.
		/// </summary>
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		/// <summary>
		/// Wraps the caller's Location without owning it and forwards it to the virtual
		/// SetLocation.
		/// </summary>
		static void n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setLocation(Location).
		/// </summary>
		static IntPtr id_setLocation_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe void SetLocation (global::Android.Locations.Location p0)
		{
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)V");
			// The Location is already a Java object, so its handle is passed as is and nothing
			// needs releasing.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setLocation_Landroid_location_Location_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setPlusOneOptOut on a managed subclass; its callback takes a
		/// bool rather than a handle.
		/// </summary>
		static Delegate cb_setPlusOneOptOut_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setPlusOneOptOut callback named in the Register attribute.
		/// </summary>
		static Delegate GetSetPlusOneOptOut_ZHandler ()
		{
			if (cb_setPlusOneOptOut_Z == null)
				cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlusOneOptOut_Z);
			return cb_setPlusOneOptOut_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool, so only the wrapper for this object
		/// has to be looked up.
		/// </summary>
		static void n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlusOneOptOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setPlusOneOptOut(boolean).
		/// </summary>
		static IntPtr id_setPlusOneOptOut_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setPlusOneOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlusOneOptOut", "(Z)V", "GetSetPlusOneOptOut_ZHandler")]
		public virtual unsafe void SetPlusOneOptOut (bool p0)
		{
			if (id_setPlusOneOptOut_Z == IntPtr.Zero)
				id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)V");
			// A bool goes through JValue as a primitive, so there is no reference to delete
			// afterwards.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlusOneOptOut_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setPlusOneOptOut_Z, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setTestDevices on a managed subclass.
		/// </summary>
		static Delegate cb_setTestDevices_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setTestDevices callback for Java subclass registration.
		/// </summary>
		static Delegate GetSetTestDevices_Ljava_util_Set_Handler ()
		{
			if (cb_setTestDevices_Ljava_util_Set_ == null)
				cb_setTestDevices_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTestDevices_Ljava_util_Set_);
			return cb_setTestDevices_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the caller's Java Set of device strings without owning it and passes it to
		/// SetTestDevices.
		/// </summary>
		static void n_SetTestDevices_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTestDevices (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setTestDevices(Set).
		/// </summary>
		static IntPtr id_setTestDevices_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("setTestDevices", "(Ljava/util/Set;)V", "GetSetTestDevices_Ljava_util_Set_Handler")]
		public virtual unsafe void SetTestDevices (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setTestDevices_Ljava_util_Set_ == IntPtr.Zero)
				id_setTestDevices_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTestDevices", "(Ljava/util/Set;)V");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// As in SetKeywords, the collection becomes a Java-backed set before it is handed
				// to Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTestDevices_Ljava_util_Set_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTestDevices_Ljava_util_Set_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p0)));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setTesting on a managed subclass.
		/// </summary>
		static Delegate cb_setTesting_Z;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setTesting callback named in the Register attribute.
		/// </summary>
		static Delegate GetSetTesting_ZHandler ()
		{
			if (cb_setTesting_Z == null)
				cb_setTesting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTesting_Z);
			return cb_setTesting_Z;
		}

		/// <summary>
		/// Forwards the already-converted bool to the virtual SetTesting on the wrapper found for
		/// this handle.
		/// </summary>
		static void n_SetTesting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.AdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTesting (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setTesting(boolean).
		/// </summary>
		static IntPtr id_setTesting_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTesting", "(Z)V", "GetSetTesting_ZHandler")]
		public virtual unsafe void SetTesting (bool p0)
		{
			if (id_setTesting_Z == IntPtr.Zero)
				id_setTesting_Z = JNIEnv.GetMethodID (class_ref, "setTesting", "(Z)V");
			// Passes the flag as a primitive; like the other bool setters it needs no cleanup.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTesting_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTesting_Z, new JValue (p0));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for the INTERNAL_ERROR constant; the ErrorCode field IDs are looked
			/// up against the nested class, not against AdRequest.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;

			static IntPtr INVALID_REQUEST_jfieldId;

			static IntPtr NETWORK_ERROR_jfieldId;

			static IntPtr NO_FILL_jfieldId;
			/// <summary>
			/// Class reference for AdRequest$ErrorCode, cached separately from the outer class's
			/// handle because it is a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InternalError {
				// Each read fetches the Java enum constant and wraps it; TransferLocalRef hands
				// the fetched local reference to the wrapper.
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INTERNAL_ERROR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INVALID_REQUEST']"
			[Register ("INVALID_REQUEST")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InvalidRequest {
				// Reads the INVALID_REQUEST constant the same way, looking up and caching its
				// field ID on first use.
				get {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, INVALID_REQUEST_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NetworkError {
				// Reads the NETWORK_ERROR constant, with the same lazy field ID lookup.
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NETWORK_ERROR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NoFill {
				// Reads the NO_FILL constant, with the same lazy field ID lookup.
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NO_FILL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Resolves the nested Java class by its binary name with the $ separator, which is how
			/// JNI names inner classes.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the base Java.Lang.Enum wrapper as the Java class for this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass for this wrapper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorCode); }
			}

			/// <summary>
			/// Internal, so ErrorCode wrappers come only from existing Java constants through the
			/// GetObject calls in this class and the runtime, never from a new Java object.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached method ID for the Java toString of ErrorCode.
			/// </summary>
			static IntPtr id_toString;
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override string ToString ()
			{
				// The class is sealed, so a plain virtual call is enough and no subclass check is
				// made; the returned string's local reference is released by GetString.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode ValueOf (string p0)
			{
				// Java's Enum.valueOf throws when the name matches no constant exactly, so an
				// unknown or differently cased name fails instead of returning null.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Google.Ads.AdRequest.ErrorCode __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Releases the name string's local reference once the lookup has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode[] Values ()
			{
				// Java's values() returns a fresh array on each call, which GetArray converts into
				// a managed array of ErrorCode wrappers in declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$ErrorCode;");
				return (global::Com.Google.Ads.AdRequest.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.ErrorCode));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for the FEMALE constant of AdRequest$Gender.
			/// </summary>
			static IntPtr FEMALE_jfieldId;

			static IntPtr MALE_jfieldId;

			static IntPtr UNKNOWN_jfieldId;
			/// <summary>
			/// Class reference for AdRequest$Gender, separate from the ErrorCode and AdRequest
			/// handles.
			/// </summary>
			internal static IntPtr java_class_handle;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='FEMALE']"
			[Register ("FEMALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Female {
				// Reads the FEMALE constant and wraps it, taking over the fetched local reference.
				get {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FEMALE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='MALE']"
			[Register ("MALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Male {
				// Reads the MALE constant, with its field ID looked up and cached on first use.
				get {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MALE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Google.Ads.AdRequest.Gender Unknown {
				// Reads the UNKNOWN constant the same way.
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Resolves the nested Gender class by its $-separated binary name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$Gender", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used by the base enum wrapper for this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for Gender.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			/// <summary>
			/// Internal, so Gender wrappers come only from existing Java constants, such as those
			/// passed to SetGender or returned by the static properties.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender ValueOf (string p0)
			{
				// Looks up a Gender by its exact Java constant name; Java's Enum.valueOf throws
				// for a name with no match.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Google.Ads.AdRequest.Gender __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Deletes the name string's local reference after the Java lookup.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender[] Values ()
			{
				// Converts the fresh array from Java's values() into a managed Gender array in
				// declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$Gender;");
				return (global::Com.Google.Ads.AdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.Gender));
			}
		}
	}
}
