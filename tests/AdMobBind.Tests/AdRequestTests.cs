/*
 * Checks that each targeting setting on an AdRequest can be read back through GetRequestMap, that
 * IsTestDevice matches only the emulator's id, and that the ErrorCode and Gender classes
 * round-trip through Values, ValueOf and ToString. Extras need Java objects, so JavaString wraps
 * .NET strings for them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Locations;
using Android.Runtime;
using Com.Google.Ads;
using Xunit;

namespace AdMobBind.Tests {

	public class AdRequestTests {

		/// <summary>
		/// Creates a Java string through JNI and hands its local reference to the wrapper, so the
		/// reference is released along with the wrapper.
		/// </summary>
		static Java.Lang.Object JavaString (string text)
		{
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString (text), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void GetRequestMap_ReadsBackEachTargetingThatWasSet ()
		{
			var activity = new Activity ();
			var request = new AdRequest ();
			// A fresh request has no keys at all: a kind of targeting appears in the map only once
			// it is set.
			Assert.Empty (request.GetRequestMap (activity));

			request.AddKeyword ("chess");
			// SetKeywords replaces the earlier list, so "chess" is dropped, and "shogi" is added
			// after it, giving "[go, shogi]".
			request.SetKeywords (new[] { "go" });
			request.AddKeyword ("shogi");
			request.AddExtra ("color", JavaString ("red"));
			// SetExtras likewise drops "color". Later additions keep their order, and a null value
			// prints as "null".
			request.SetExtras (new Dictionary<string, Java.Lang.Object> { ["theme"] = JavaString ("dark") });
			request.AddExtra ("size", JavaString ("large"));
			request.AddExtra ("note", null);
			request.AddTestDevice ("device-a");
			// Only "device-b" remains, because the list set here replaces "device-a".
			request.SetTestDevices (new[] { "device-b" });
			request.SetBirthday ("19800101");
			request.SetGender (AdRequest.Gender.Female);
			request.SetLocation (new Location ("gps") { Latitude = 52.5, Longitude = 13.25 });
			request.SetPlusOneOptOut (true);
			request.SetTesting (false);

			var map = request.GetRequestMap (activity);
			// There is one key for each of the eight kinds set. The expected texts are the Java
			// objects' own ToString forms.
			Assert.Equal (8, map.Count);
			Assert.Equal ("[go, shogi]", map ["keywords"].ToString ());
			Assert.Equal ("{theme=dark, size=large, note=null}", map ["extras"].ToString ());
			Assert.Equal ("[device-b]", map ["testDevices"].ToString ());
			Assert.Equal ("19800101", map ["birthday"].ToString ());
			Assert.Equal ("FEMALE", map ["gender"].ToString ());
			Assert.Equal ("52.5,13.25", map ["location"].ToString ());
			Assert.Equal ("true", map ["plusOneOptOut"].ToString ());
			Assert.Equal ("false", map ["testing"].ToString ());

			var nullKeyword = new AdRequest ();
			// A null keyword is kept in the list rather than skipped.
			nullKeyword.AddKeyword (null);
			Assert.Equal ("[null]", nullKeyword.GetRequestMap (activity) ["keywords"].ToString ());
		}

		[Fact]
		public void IsTestDevice_IsTrueForTheEmulatorOnly ()
		{
			var activity = new Activity ();
			var emulator = new AdRequest ();
			emulator.AddTestDevice (AdRequest.TestEmulator);
			var other = new AdRequest ();
			other.AddTestDevice ("0123456789ABCDEF");
			Assert.True (emulator.IsTestDevice (activity));
			Assert.False (other.IsTestDevice (activity));

			// TEST_EMULATOR can be set; the device keeps its id.
			string id = AdRequest.TestEmulator;
			AdRequest.TestEmulator = "another";
			try {
				Assert.Equal ("another", AdRequest.TestEmulator);
				Assert.True (emulator.IsTestDevice (activity));
			} finally {
				// Restores the shared static so that later tests that read TestEmulator see the
				// original id.
				AdRequest.TestEmulator = id;
			}
		}

		[Fact]
		public void ErrorCodeAndGender_ValuesValueOfAndToString ()
		{
			// Values returns the four codes in this order.
			Assert.Equal (new[] { AdRequest.ErrorCode.InternalError, AdRequest.ErrorCode.InvalidRequest, AdRequest.ErrorCode.NetworkError, AdRequest.ErrorCode.NoFill }, AdRequest.ErrorCode.Values ());
			Assert.Same (AdRequest.ErrorCode.NoFill, AdRequest.ErrorCode.ValueOf ("NO_FILL"));
			// Each code's text is distinct. Unlike Gender's, it is not the constant's name, as the
			// "no ad" check shows.
			Assert.Equal (4, new HashSet<string> (Array.ConvertAll (AdRequest.ErrorCode.Values (), e => e.ToString ())).Count);
			Assert.Contains ("no ad", AdRequest.ErrorCode.NoFill.ToString ());
			Assert.Throws<ArgumentException> (() => AdRequest.ErrorCode.ValueOf ("NO_SUCH_ERROR"));

			Assert.Equal (new[] { AdRequest.Gender.Female, AdRequest.Gender.Male, AdRequest.Gender.Unknown }, AdRequest.Gender.Values ());
			Assert.Same (AdRequest.Gender.Male, AdRequest.Gender.ValueOf ("MALE"));
			Assert.Equal ("MALE", AdRequest.Gender.Male.ToString ());
			// ValueOf matches names case-sensitively: "male" is not "MALE".
			Assert.Throws<ArgumentException> (() => AdRequest.Gender.ValueOf ("male"));
		}
	}
}
