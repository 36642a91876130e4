// AdMobBind's example, doing an app's part: it asks for an interstitial ad, shows it when it arrives,
// and has its user close it.
//   dotnet run --project examples/Interstitial -- [adUnitId] [testDeviceId]
using System;
using System.Threading;
using Android.App;
using Com.Google.Ads;

var activity = new Activity ();
var request = new AdRequest ();
request.AddKeyword ("chess");
request.AddKeyword ("puzzles");
request.SetGender (AdRequest.Gender.Female);
request.AddTestDevice (args.Length > 1 ? args [1] : AdRequest.TestEmulator);
foreach (var entry in request.GetRequestMap (activity))
	Console.WriteLine ($"request {entry.Key}: {entry.Value}");
Console.WriteLine ($"this device is a test device: {request.IsTestDevice (activity)}");

var done = new ManualResetEventSlim ();
var ad = new InterstitialAd (activity, args.Length > 0 ? args [0] : "sample-interstitial");
ad.ReceiveAd += (sender, e) => {
	Console.WriteLine ("ad received; showing it");
	ad.Show ();
};
ad.PresentScreen += (sender, e) => {
	Console.WriteLine ("ad on screen; the user closes it");
	AdMobSdk.User.Close ();
};
ad.LeaveApplication += (sender, e) => Console.WriteLine ("the user left the app for the ad");
ad.DismissScreen += (sender, e) => {
	Console.WriteLine ("ad dismissed");
	done.Set ();
};
ad.FailedToReceiveAd += (sender, e) => {
	Console.WriteLine ($"no ad: {e.P1}");
	done.Set ();
};
ad.LoadAd (request);
done.Wait ();
