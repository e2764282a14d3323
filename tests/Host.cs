using Com.Mopub.Mobileads;
using Vm = JavaSide.Vm;
using Xunit;

// The stand-in VM is process-wide: every test runs in one collection, one at a time, after one start.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public sealed class StartedVm {
	public StartedVm () => Vm.Start (typeof (GooglePlayServicesBanner).Assembly);
}

[CollectionDefinition ("vm")]
public sealed class VmCollection : ICollectionFixture<StartedVm> {
}

// The ad SDK's calls of an adapter, as it makes them on the Java side.
static class Sdk {
	public const string CheckAndInitializeSdk = "checkAndInitializeSdk.(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z";
	public const string Load = "load.(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V";
	public const string GetAdNetworkId = "getAdNetworkId.()Ljava/lang/String;";
	public const string GetLifecycleListener = "getLifecycleListener.()Lcom/mopub/common/LifecycleListener;";
	public const string OnInvalidate = "onInvalidate.()V";

	public static JavaSide.Ad Loaded (Java.Lang.Object adapter) => Vm.Deref<JavaSide.GooglePlayServicesAd> (adapter.Handle).LoadedAd;
}
