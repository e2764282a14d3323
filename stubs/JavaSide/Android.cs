// Stand-in for the Java side of the Android and ad SDK classes that the bindings name: plain
// objects, a Bundle's values, an AdData's extras and a View's layout and tag.
using System.Collections.Generic;

namespace JavaSide {
	[JavaClass ("android/content/Context")]
	public class Context : JavaObject {
	}

	[JavaClass ("android/app/Activity")]
	public class Activity : Context {
	}

	[JavaClass ("android/os/Bundle")]
	public class Bundle : JavaObject {
		public Dictionary<string, object> Values { get; } = new ();
	}

	[JavaClass ("android/view/View")]
	public class View : JavaObject {
		public int LayoutId { get; init; }
		public object Tag { get; set; }
	}

	[JavaClass ("android/view/ViewGroup")]
	public class ViewGroup : View {
	}

	[JavaClass ("com/mopub/mobileads/AdData")]
	public class AdData (IDictionary<string, string> extras) : JavaObject {
		public IReadOnlyDictionary<string, string> Extras { get; } = new Dictionary<string, string> (extras);
	}

	[JavaClass ("com/mopub/nativeads/BaseNativeAd")]
	public abstract class BaseNativeAd : JavaObject {
	}
}
