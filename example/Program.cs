// The host's part on the stand-in Java VM: the app's start, then the ad SDK's and the app's use of
// the bindings.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Admob;
using Com.Mopub.Nativeads;
using MoPub.MobileAds;
using Vm = JavaSide.Vm;

const string CheckAndInitializeSdk = "checkAndInitializeSdk.(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z";
const string Load = "load.(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V";
const string GetAdNetworkId = "getAdNetworkId.()Ljava/lang/String;";
const string GetLifecycleListener = "getLifecycleListener.()Lcom/mopub/common/LifecycleListener;";
const string OnInvalidate = "onInvalidate.()V";

Vm.Start (typeof (GooglePlayServicesBanner).Assembly);
Console.WriteLine ($"start: {TypeManager.Registrations.Count} package registration(s) taken");

var buildConfig = new BuildConfig ();
Console.WriteLine ($"adapter {BuildConfig.VersionName}, network {BuildConfig.NetworkName}, BuildConfig bound to Java {Vm.Deref (buildConfig.Handle).GetType ().Name}");

// The ad SDK makes an adapter by its class name; it reaches managed code as its bound type.
var javaMade = Java.Lang.Object.GetObject<Java.Lang.Object> (Vm.NewObject ("com/mopub/mobileads/GooglePlayServicesBanner", "()V"), JniHandleOwnership.TransferLocalRef);
Console.WriteLine ($"Java-made adapter reaches managed code as {javaMade.GetType ().FullName}");

// The ad SDK drives each adapter with an activity and the ad data that the app's ad unit set up.
var activity = new Activity ();
var extras = new Dictionary<string, string> {
	[GooglePlayServicesBanner.AdUnitIdKey] = "ca-app-pub-banner",
	[GooglePlayServicesBanner.ContentUrlKey] = "https://example.com/article",
	[GooglePlayServicesBanner.TestDevicesKey] = "test-device-1",
	[GooglePlayServicesBanner.TagForChildDirectedKey] = "true",
	[GooglePlayServicesBanner.TagForUnderAgeOfConsentKey] = "false",
};
Drive ("banner", new GooglePlayServicesBanner (), new AdData (extras));
extras [GooglePlayServicesInterstitial.AdUnitIdKey] = "ca-app-pub-interstitial";
Drive ("interstitial", new GooglePlayServicesInterstitial (), new AdData (extras));

var bundle = new Bundle ();
bundle.PutString (GooglePlayServicesRewardedVideo.KeyContentUrl, "https://example.com/video");
bundle.PutBoolean (GooglePlayServicesRewardedVideo.TagForChildDirectedKey, false);
var settings = new GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings (bundle);
settings.SetTestDeviceId ("test-device-2");
settings.SetTaggedForUnderAgeOfConsent (true);
Drive ("rewarded video", new GooglePlayServicesRewardedVideo (), new AdData (new Dictionary<string, string> { [GooglePlayServicesRewardedVideo.KeyExtraAdUnitId] = "ca-app-pub-rewarded" }));

var unitless = new GooglePlayServicesBanner ();
Vm.Call (unitless, Load, activity, new AdData (new Dictionary<string, string> ()));
Console.WriteLine ($"banner load without an ad unit: {(Loaded (unitless) == null ? "failed, nothing loaded" : "loaded")}");

// A managed subclass: the SDK's calls reach its overrides through the n_ methods, and its base
// calls reach the Java adapter, once.
var tracing = new TracingBanner ();
extras [GooglePlayServicesBanner.AdUnitIdKey] = "ca-app-pub-subclass";
Vm.Call (tracing, Load, activity, new AdData (extras));
Console.WriteLine ($"subclass: network id {Vm.Call (tracing, GetAdNetworkId)}, override entered {tracing.Loads} time(s), Java loaded {Loaded (tracing)}");

// The app builds a view binder for its layout and renders a native ad that the ad network handed over.
const string RenderAdViewObject = "renderAdView.(Landroid/view/View;Ljava/lang/Object;)V";
var viewBinder = new GooglePlayServicesViewBinder.Builder (0x7f0b0042).Build ();
var renderer = new GooglePlayServicesAdRenderer (viewBinder);
var nativeAd = Java.Lang.Object.GetObject<GooglePlayServicesNative.GooglePlayServicesNativeAd> (JavaSide.AdNetwork.HandOverNativeAd ("ca-app-pub-native"), JniHandleOwnership.TransferLocalRef);
var parent = new ViewGroup ();
var sdkView = renderer.CreateAdView (activity, parent);
Vm.Call (renderer, RenderAdViewObject, sdkView, nativeAd);
var appView = renderer.CreateAdView (activity, parent);
renderer.RenderAdView (appView, nativeAd);
Console.WriteLine ($"renderer: views of layout 0x{Layout (sdkView):x} and 0x{Layout (appView):x}, bound through the Object form to the {Vm.Deref (sdkView.Tag.Handle)} (same peer: {sdkView.Tag == nativeAd}), through the typed form to the {Vm.Deref (appView.Tag.Handle)}");
Console.WriteLine ($"renderer supports the native ad: {renderer.Supports (nativeAd)}, null: {renderer.Supports (null)}");

// A managed subclass that overrides only the typed form: the SDK's call of the Object form reaches
// it through Java's bridge, and its base call renders on the Java side.
var tracingRenderer = new TracingRenderer (viewBinder);
var subclassView = tracingRenderer.CreateAdView (activity, parent);
Vm.Call (tracingRenderer, RenderAdViewObject, subclassView, nativeAd);
Console.WriteLine ($"subclass renderer: typed override entered {tracingRenderer.Renders} time(s), view bound to the {Vm.Deref (subclassView.Tag.Handle)}");

void Drive (string name, BaseAd adapter, AdData adData)
{
	var initialized = Vm.Call (adapter, CheckAndInitializeSdk, activity, adData);
	Vm.Call (adapter, Load, activity, adData);
	Console.WriteLine ($"{name}: initialized {initialized}, network id {Vm.Call (adapter, GetAdNetworkId)}, Java took {Loaded (adapter).Request}, lifecycle listener {Vm.Call (adapter, GetLifecycleListener) ?? "none"}");
	Vm.Call (adapter, OnInvalidate);
	Console.WriteLine ($"{name}: invalidated, loaded ad {Loaded (adapter)?.ToString () ?? "dropped"}");
}

static JavaSide.Ad Loaded (BaseAd adapter) => Vm.Deref<JavaSide.GooglePlayServicesAd> (adapter.Handle).LoadedAd;

static int Layout (View view) => Vm.Deref<JavaSide.View> (view.Handle).LayoutId;

class TracingRenderer (GooglePlayServicesViewBinder viewBinder) : GooglePlayServicesAdRenderer (viewBinder) {
	public int Renders { get; private set; }

	public override void RenderAdView (View view, GooglePlayServicesNative.GooglePlayServicesNativeAd nativeAd)
	{
		Renders++;
		base.RenderAdView (view, nativeAd);
	}
}

class TracingBanner : GooglePlayServicesBanner {
	public int Loads { get; private set; }

	protected override void Load (Context context, AdData adData)
	{
		Loads++;
		base.Load (context, adData);
	}

	protected override string AdNetworkId => "managed " + base.AdNetworkId;
}
