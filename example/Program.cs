// The host's part on the stand-in Java VM: the app's start, then the ad SDK's and the app's use of
// the bindings.
using System;
using Android.Runtime;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Admob;
using Vm = JavaSide.Vm;

Vm.Start (typeof (GooglePlayServicesBanner).Assembly);
Console.WriteLine ($"start: {TypeManager.Registrations.Count} package registration(s) taken");

var buildConfig = new BuildConfig ();
Console.WriteLine ($"adapter {BuildConfig.VersionName}, network {BuildConfig.NetworkName}, BuildConfig bound to Java {Vm.Deref (buildConfig.Handle).GetType ().Name}");

// The ad SDK makes an adapter by its class name; it reaches managed code as its bound type.
var javaMade = Java.Lang.Object.GetObject<Java.Lang.Object> (Vm.NewObject ("com/mopub/mobileads/GooglePlayServicesBanner", "()V"), JniHandleOwnership.TransferLocalRef);
Console.WriteLine ($"Java-made adapter reaches managed code as {javaMade.GetType ().FullName}");
