// Stand-in for the Java side of the adapters' library: its BuildConfig and the ad adapters.
namespace JavaSide {
	[JavaClass ("com/mopub/mobileads/admob/BuildConfig")]
	public sealed class BuildConfig : JavaObject {
	}

	[JavaClass ("com/mopub/mobileads/GooglePlayServicesBanner")]
	public class GooglePlayServicesBanner : JavaObject {
	}
}
