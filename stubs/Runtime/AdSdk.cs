// Stand-in for the ad SDK's binding types that the bindings name, with just the members that they
// override or implement; AdData is made from a map of extras.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Vm = JavaSide.Vm;

namespace MoPub.Common {
	public interface ILifecycleListener : IJavaObject {
	}

	public interface IMediationSettings : IJavaObject {
	}
}

namespace MoPub.MobileAds {
	[Register ("com/mopub/mobileads/BaseAd", DoNotGenerateAcw=true)]
	public abstract class BaseAd : Java.Lang.Object {
		protected BaseAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// These abstract members carry no [Register] attribute in this stub, while the generated
		/// binding registers each one with its JNI name, signature and connector.
		/// </summary>
		protected abstract bool CheckAndInitializeSdk (Activity launcherActivity, AdData adData);
		protected abstract void Load (Context context, AdData adData);
		protected abstract string AdNetworkId { get; }
		protected abstract MoPub.Common.ILifecycleListener LifecycleListener { get; }
		protected abstract void OnInvalidate ();
	}

	[Register ("com/mopub/mobileads/AdData", DoNotGenerateAcw=true)]
	public class AdData : Java.Lang.Object {
		public AdData (IDictionary<string, string> extras) : base (Vm.NewRef (new JavaSide.AdData (extras)), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}

namespace Com.Mopub.Nativeads {
	public interface IMoPubAdRenderer : IJavaObject {
		View CreateAdView (Context context, ViewGroup parent);
		void RenderAdView (View view, Java.Lang.Object nativeAd);
		bool Supports (BaseNativeAd nativeAd);
	}

	[Register ("com/mopub/nativeads/BaseNativeAd", DoNotGenerateAcw=true)]
	public abstract class BaseNativeAd : Java.Lang.Object {
		protected BaseNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
