/*
 * Checks start-up registration, and that Java-made objects come back as their bound managed types,
 * with the same wrapper returned for a handle that is already wrapped.
 */
using Android.Runtime;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Admob;
using Xunit;
using Vm = JavaSide.Vm;

[Collection ("vm")]
public class StartTests {
	[Fact]
	public void StartTakesTheRegistrationsAndJavaMadeAdaptersReachManagedCodeAsTheirBoundType ()
	{
		var (packages, lookups) = Assert.Single (TypeManager.Registrations);
		Assert.Empty (packages);
		Assert.Empty (lookups);

		var handle = Vm.NewObject ("com/mopub/mobileads/GooglePlayServicesBanner", "()V");
		var adapter = Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef);
		Assert.IsType<GooglePlayServicesBanner> (adapter);
		// Looking up the handle again without taking ownership gives back the existing wrapper
		// rather than a new one.
		Assert.Same (adapter, Java.Lang.Object.GetObject<Java.Lang.Object> (adapter.Handle, JniHandleOwnership.DoNotTransfer));
	}

	[Fact]
	public void BuildConfigGivesTheAdapterVersionAndBindsAJavaInstance ()
	{
		Assert.Equal ("19.7.0.1", BuildConfig.VersionName);
		Assert.Equal ("admob_native", BuildConfig.NetworkName);

		var config = new BuildConfig ();
		Assert.IsType<JavaSide.BuildConfig> (Vm.Deref (config.Handle));
		Assert.Same (config, Java.Lang.Object.GetObject<BuildConfig> (config.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
