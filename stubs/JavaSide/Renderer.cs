// Stand-in for the Java side of the native ad renderer, its view binder and the native ad that the
// ad network hands over.
namespace JavaSide {
	[JavaClass ("com/mopub/nativeads/GooglePlayServicesViewBinder")]
	public class GooglePlayServicesViewBinder : JavaObject {
		public int LayoutId { get; private init; }

		[JavaClass ("com/mopub/nativeads/GooglePlayServicesViewBinder$Builder")]
		public sealed class Builder : JavaObject {
			readonly int layoutId;

			public Builder (int layoutId) => this.layoutId = layoutId;

			public GooglePlayServicesViewBinder build () => new () { LayoutId = layoutId };
		}
	}

	[JavaClass ("com/mopub/nativeads/GooglePlayServicesNative")]
	public class GooglePlayServicesNative : JavaObject {
		[JavaClass ("com/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd")]
		public class GooglePlayServicesNativeAd (string adUnitId) : BaseNativeAd {
			public string AdUnitId => adUnitId;

			public override string ToString () => "native ad of " + adUnitId;
		}
	}

	[JavaClass ("com/mopub/nativeads/GooglePlayServicesAdRenderer")]
	public class GooglePlayServicesAdRenderer : JavaObject {
		const string RenderAdViewSignature = "(Landroid/view/View;Lcom/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd;)V";

		readonly GooglePlayServicesViewBinder viewBinder;

		public GooglePlayServicesAdRenderer (GooglePlayServicesViewBinder viewBinder) => this.viewBinder = viewBinder;

		// Inflated from the binder's layout, not attached to the parent.
		public View createAdView (Context context, ViewGroup parent) => new () { LayoutId = viewBinder.LayoutId };

		public void renderAdView (View view, GooglePlayServicesNative.GooglePlayServicesNativeAd nativeAd) => view.Tag = nativeAd;

		// Java's bridge for the erased renderAdView(View, T): casts and calls the typed form virtually.
		public void renderAdView (View view, object nativeAd)
			=> Vm.CallVirtual (this, "renderAdView", RenderAdViewSignature, view, (GooglePlayServicesNative.GooglePlayServicesNativeAd) nativeAd);

		public bool supports (BaseNativeAd nativeAd) => nativeAd is GooglePlayServicesNative.GooglePlayServicesNativeAd;
	}
}
