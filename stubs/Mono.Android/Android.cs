// Stands in for Xamarin.Android's runtime (Mono.Android): what the jobs use of Activity, Context and
// Location, each a C# peer (Android.*) of a Java-side class (android.*) of this file.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {

	// An app's activity: the stand-in has no screen, so it is only a Context to hand to the ads.
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
	}
}

namespace Android.Locations {

	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : Java.Lang.Object {
		static IntPtr java_class_handle;

		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/location/Location", ref java_class_handle); }
		}

		protected Location (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Location (string provider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			var p0 = new JValue (JNIEnv.NewString (provider));
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctor, p0), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctor, p0);
		}

		public double Latitude {
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLatitude", "(D)V"), new JValue (value)); }
		}

		public double Longitude {
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLongitude", "(D)V"), new JValue (value)); }
		}
	}
}

namespace android.content {

	[Register ("android/content/Context")]
	public class Context {
	}
}

namespace android.app {

	[Register ("android/app/Activity")]
	public class Activity : android.content.Context {
	}
}

namespace android.location {

	[Register ("android/location/Location")]
	public class Location {
		double latitude, longitude;

		// Where a fix came from: none of the jobs asks.
		public Location (string provider)
		{
		}

		public virtual double getLatitude () => latitude;
		public virtual double getLongitude () => longitude;
		public virtual void setLatitude (double latitude) => this.latitude = latitude;
		public virtual void setLongitude (double longitude) => this.longitude = longitude;
	}
}
