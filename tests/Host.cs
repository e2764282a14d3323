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
