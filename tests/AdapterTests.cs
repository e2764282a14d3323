/*
 * Drives the banner, interstitial and rewarded video adapters through BaseAd's members invoked
 * with Vm.Call. It checks the ad each adapter loaded, read through Sdk.Loaded, and the network id
 * each one reports. Ad data is always built from string extras, while the rewarded video also
 * reads mediation settings made from a Bundle and setters. The tests cover adapters made in
 * managed code and by Java, managed subclasses whose overrides call the base, and null or missing
 * input.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Mopub.Mobileads;
using MoPub.MobileAds;
using Xunit;
using Vm = JavaSide.Vm;
using Ad = JavaSide.Ad;
using AdNetwork = JavaSide.AdNetwork;
using AdRequest = JavaSide.AdRequest;
using Banner = Com.Mopub.Mobileads.GooglePlayServicesBanner;
using Interstitial = Com.Mopub.Mobileads.GooglePlayServicesInterstitial;
using RewardedVideo = Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo;

/// <summary>
/// Tests in one xUnit collection never run in parallel, and that matters here because state such as
/// AdNetwork.Initialized outlives each object.
/// </summary>
[Collection ("vm")]
public class AdapterTests {
	readonly Activity activity = new ();

	/// <summary>
	/// A later duplicate of a key overwrites the earlier one, and an empty call gives AdData with
	/// no extras.
	/// </summary>
	static AdData Extras (params (string Key, string Value) [] extras)
	{
		var map = new Dictionary<string, string> ();
		foreach (var (key, value) in extras)
			map [key] = value;
		return new AdData (map);
	}

	[Fact]
	public void ABannerMadeInManagedCodeLoadsTheRequestOfItsAdData ()
	{
		var banner = new Banner ();
		var adData = Extras ((Banner.AdUnitIdKey, "unit-b"), (Banner.ContentUrlKey, "https://example.com/a"), (Banner.TestDevicesKey, "device-b"),
			(Banner.TagForChildDirectedKey, "true"), (Banner.TagForUnderAgeOfConsentKey, "false"));

		Assert.Equal ("", Vm.Call (banner, Sdk.GetAdNetworkId));
		Assert.Equal (true, Vm.Call (banner, Sdk.CheckAndInitializeSdk, activity, adData));
		Assert.True (AdNetwork.Initialized);
		Vm.Call (banner, Sdk.Load, activity, adData);
		Assert.Equal ("unit-b", Vm.Call (banner, Sdk.GetAdNetworkId));
		// The string extras become typed flags in the request: "true" gives true and "false" gives
		// false, next to the content URL and the test device.
		Assert.Equal (new Ad ("unit-b", new AdRequest ("https://example.com/a", "device-b", true, false)), Sdk.Loaded (banner));
		Assert.Null (Vm.Call (banner, Sdk.GetLifecycleListener));
		Vm.Call (banner, Sdk.OnInvalidate);
		Assert.Null (Sdk.Loaded (banner));
	}

	[Fact]
	public void AnInterstitialMadeByJavaReachesManagedCodeAndLoads ()
	{
		var handle = Vm.NewObject ("com/mopub/mobileads/GooglePlayServicesInterstitial", "()V");
		// Wrapping the Java-made handle as BaseAd still yields the managed Interstitial type.
		var interstitial = Java.Lang.Object.GetObject<BaseAd> (handle, JniHandleOwnership.TransferLocalRef);

		Assert.IsType<Interstitial> (interstitial);
		Vm.Call (interstitial, Sdk.Load, activity, Extras ((Interstitial.AdUnitIdKey, "unit-i"), (Interstitial.TestDevicesKey, "device-i")));
		Assert.Equal ("unit-i", Vm.Call (interstitial, Sdk.GetAdNetworkId));
		// Extras that were not given come out as null in the request, not as false or empty.
		Assert.Equal (new AdRequest (null, "device-i", null, null), Sdk.Loaded (interstitial).Request);
	}

	[Fact]
	public void TheRewardedVideoLoadsWithTheMediationSettingsLastMade ()
	{
		var bundle = new Bundle ();
		bundle.PutString (RewardedVideo.KeyContentUrl, "https://example.com/v");
		bundle.PutString (RewardedVideo.TestDevicesKey, "device-r");
		bundle.PutBoolean (RewardedVideo.TagForChildDirectedKey, true);
		var settings = new RewardedVideo.GooglePlayServicesMediationSettings (bundle);
		// Setters after the Bundle override its values, so the content URL ends as the w address
		// rather than the v one.
		settings.SetTaggedForUnderAgeOfConsent (false);
		settings.SetContentUrl ("https://example.com/w");
		var rewarded = new RewardedVideo ();
		var adData = Extras ((RewardedVideo.KeyExtraAdUnitId, "unit-r"), (RewardedVideo.KeyContentUrl, "https://example.com/ignored"));

		Vm.Call (rewarded, Sdk.Load, activity, adData);
		// The settings win over the ad data: the content URL in adData is not used, and the test
		// device and child flag come from the Bundle.
		Assert.Equal (new Ad ("unit-r", new AdRequest ("https://example.com/w", "device-r", true, false)), Sdk.Loaded (rewarded));

		settings = new RewardedVideo.GooglePlayServicesMediationSettings ();
		settings.SetTestDeviceId ("device-s");
		settings.SetTaggedForChildDirectedTreatment (false);
		Vm.Call (rewarded, Sdk.Load, activity, adData);
		// Only the newest settings count and nothing carries over from the first ones, so the
		// content URL and the under-age flag are null.
		Assert.Equal (new AdRequest (null, "device-s", false, null), Sdk.Loaded (rewarded).Request);
	}

	/// <summary>
	/// Managed subclasses that count Load calls and prefix the network id, each of them delegating
	/// to the base member.
	/// </summary>
	class TracingBanner : Banner {
		public int Loads;

		protected override void Load (Context context, AdData adData)
		{
			Loads++;
			base.Load (context, adData);
		}

		protected override string AdNetworkId => "managed " + base.AdNetworkId;
	}

	class NamedInterstitial : Interstitial {
		protected override string AdNetworkId => "managed " + base.AdNetworkId;
	}

	class NamedRewardedVideo : RewardedVideo {
		protected override string AdNetworkId => "managed " + base.AdNetworkId;
	}

	[Fact]
	public void JavaCallsReachAManagedSubclassOverridesWhoseBaseCallsReachJava ()
	{
		var banner = new TracingBanner ();

		// The call reaches the override, which counts it, and base.Load still performs the real
		// load.
		Vm.Call (banner, Sdk.Load, activity, Extras ((Banner.AdUnitIdKey, "unit-s")));
		Assert.Equal (1, banner.Loads);
		Assert.Equal ("unit-s", Sdk.Loaded (banner).AdUnitId);
		Assert.Equal ("managed unit-s", Vm.Call (banner, Sdk.GetAdNetworkId));
		// A null AdData does not stop initialization from succeeding when an activity is given.
		Assert.Equal (true, Vm.Call (banner, Sdk.CheckAndInitializeSdk, activity, null));

		BaseAd interstitial = new NamedInterstitial (), rewarded = new NamedRewardedVideo ();
		Vm.Call (interstitial, Sdk.Load, activity, Extras ((Interstitial.AdUnitIdKey, "unit-t")));
		Vm.Call (rewarded, Sdk.Load, activity, Extras ((RewardedVideo.KeyExtraAdUnitId, "unit-u")));
		Assert.Equal ("managed unit-t", Vm.Call (interstitial, Sdk.GetAdNetworkId));
		Assert.Equal ("managed unit-u", Vm.Call (rewarded, Sdk.GetAdNetworkId));
	}

	[Fact]
	public void NullsReachJavaAsNullsAndALoadWithoutAnAdUnitFails ()
	{
		var banner = new Banner ();
		Assert.Equal (false, Vm.Call (banner, Sdk.CheckAndInitializeSdk, null, Extras ()));
		Vm.Call (banner, Sdk.Load, activity, Extras ((Banner.AdUnitIdKey, "unit-n")));
		Vm.Call (banner, Sdk.Load, activity, Extras ((Banner.ContentUrlKey, "https://example.com/n")));
		// The second load has no ad unit, so it leaves no loaded ad even though the first load
		// succeeded, and the network id falls back to empty.
		Assert.Null (Sdk.Loaded (banner));
		Assert.Equal ("", Vm.Call (banner, Sdk.GetAdNetworkId));
		Vm.Call (banner, Sdk.Load, activity, null);
		Assert.Null (Sdk.Loaded (banner));

		var settings = new RewardedVideo.GooglePlayServicesMediationSettings (null);
		settings.SetContentUrl (null);
		var rewarded = new RewardedVideo ();
		Vm.Call (rewarded, Sdk.Load, activity, Extras ((RewardedVideo.KeyExtraAdUnitId, "unit-n")));
		// A null Bundle and a null content URL leave every request field null.
		Assert.Equal (new AdRequest (null, null, null, null), Sdk.Loaded (rewarded).Request);
	}
}
