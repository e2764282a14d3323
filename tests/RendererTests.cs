/*
 * Checks GooglePlayServicesAdRenderer with a binder built from a layout id. Created views carry
 * that layout, and rendering a native ad sets the ad as the view's tag whether the Object-typed
 * overload is called from Java or from managed code. A managed subclass that overrides only the
 * typed overload shows that both routes reach it.
 */
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Mopub.Nativeads;
using Xunit;
using Vm = JavaSide.Vm;
using NativeAd = Com.Mopub.Nativeads.GooglePlayServicesNative.GooglePlayServicesNativeAd;

[Collection ("vm")]
public class RendererTests {
	/// <summary>
	/// The JNI name and signature of the Object-typed overload that Java calls.
	/// </summary>
	const string RenderAdViewObject = "renderAdView.(Landroid/view/View;Ljava/lang/Object;)V";

	readonly Activity activity = new ();
	readonly ViewGroup parent = new ();
	/// <summary>
	/// xUnit makes a new class instance per test, so each test wraps its own handed-over native ad.
	/// </summary>
	readonly NativeAd nativeAd = Java.Lang.Object.GetObject<NativeAd> (JavaSide.AdNetwork.HandOverNativeAd ("unit-n"), JniHandleOwnership.TransferLocalRef);

	static GooglePlayServicesViewBinder Binder (int layoutId) => new GooglePlayServicesViewBinder.Builder (layoutId).Build ();

	[Fact]
	public void TheRendererCreatesViewsOfTheBindersLayoutAndBindsAdsInBothForms ()
	{
		var renderer = new GooglePlayServicesAdRenderer (Binder (0x7f0b0001));

		var sdkView = renderer.CreateAdView (activity, parent);
		Assert.Equal (0x7f0b0001, Vm.Deref<JavaSide.View> (sdkView.Handle).LayoutId);
		Assert.Null (sdkView.Tag);
		Vm.Call (renderer, RenderAdViewObject, sdkView, nativeAd);
		Assert.Same (nativeAd, sdkView.Tag);

		var appView = renderer.CreateAdView (activity, parent);
		renderer.RenderAdView (appView, (Java.Lang.Object) nativeAd);
		Assert.Same (nativeAd, appView.Tag);
		Assert.True (renderer.Supports (nativeAd));
		Assert.False (renderer.Supports (null));
	}

	class TracingRenderer (GooglePlayServicesViewBinder viewBinder) : GooglePlayServicesAdRenderer (viewBinder) {
		public int Renders;

		public override void RenderAdView (View view, NativeAd nativeAd)
		{
			Renders++;
			base.RenderAdView (view, nativeAd);
		}
	}

	[Fact]
	public void TheObjectFormReachesASubclassTypedOverrideThroughJavasBridge ()
	{
		var renderer = new TracingRenderer (Binder (0x7f0b0002));

		var sdkView = renderer.CreateAdView (activity, parent);
		Vm.Call (renderer, RenderAdViewObject, sdkView, nativeAd);
		// The Java call on the Object form was routed to the override and counted once, and the
		// managed call below makes the count two.
		Assert.Equal (1, renderer.Renders);
		Assert.Same (nativeAd, sdkView.Tag);

		var appView = renderer.CreateAdView (activity, parent);
		renderer.RenderAdView (appView, (Java.Lang.Object) nativeAd);
		Assert.Equal (2, renderer.Renders);
		Assert.Same (nativeAd, appView.Tag);
	}
}
