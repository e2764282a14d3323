// Stand-in for the Java side of the adapters' library: its BuildConfig, the ad adapters and the
// rewarded video's mediation settings, and the ad network behind them.
using System;
using System.Collections.Generic;

namespace JavaSide {
	[JavaClass ("com/mopub/mobileads/admob/BuildConfig")]
	public sealed class BuildConfig : JavaObject {
	}

	// Stand-in for the ad network: the adapters initialize it, and it hands over native ads.
	public static class AdNetwork {
		public static bool Initialized { get; internal set; }

		// Hands over a native ad that it loaded for the ad unit, as a local reference.
		public static IntPtr HandOverNativeAd (string adUnitId) => Vm.NewRef (new GooglePlayServicesNative.GooglePlayServicesNativeAd (adUnitId));
	}

	// The options of an ad request; a flag that was not given is null.
	public sealed record AdRequest (string ContentUrl, string TestDevice, bool? ChildDirected, bool? UnderAgeOfConsent);

	public sealed record Ad (string AdUnitId, AdRequest Request);

	// The Java body that the three adapters share; each reads its ad unit under its own key.
	public abstract class GooglePlayServicesAd : JavaObject {
		public const string ContentUrlKey = "contentUrl";
		public const string TestDevicesKey = "testDevices";
		public const string TagForChildDirectedKey = "tagForChildDirectedTreatment";
		public const string TagForUnderAgeOfConsentKey = "tagForUnderAgeOfConsent";

		string adNetworkId = "";

		// The ad of the last load, until it is invalidated; null when that load failed.
		public Ad LoadedAd { get; private set; }

		protected abstract string AdUnitKey { get; }

		public bool checkAndInitializeSdk (Activity launcherActivity, AdData adData)
		{
			if (launcherActivity == null)
				return false;
			AdNetwork.Initialized = true;
			return true;
		}

		public void load (Context context, AdData adData)
		{
			var extras = adData?.Extras ?? new Dictionary<string, string> ();
			adNetworkId = extras.GetValueOrDefault (AdUnitKey) ?? "";
			LoadedAd = adNetworkId == "" ? null : new Ad (adNetworkId, Request (extras));
		}

		public string getAdNetworkId () => adNetworkId;

		public object getLifecycleListener () => null;

		public void onInvalidate () => LoadedAd = null;

		protected virtual AdRequest Request (IReadOnlyDictionary<string, string> extras)
			=> new (extras.GetValueOrDefault (ContentUrlKey), extras.GetValueOrDefault (TestDevicesKey), Flag (extras, TagForChildDirectedKey), Flag (extras, TagForUnderAgeOfConsentKey));

		static bool? Flag (IReadOnlyDictionary<string, string> extras, string key)
			=> extras.TryGetValue (key, out var value) ? "true".Equals (value, StringComparison.OrdinalIgnoreCase) : null;
	}

	[JavaClass ("com/mopub/mobileads/GooglePlayServicesBanner")]
	public class GooglePlayServicesBanner : GooglePlayServicesAd {
		public const string AdUnitIdKey = "adUnitID";

		protected override string AdUnitKey => AdUnitIdKey;
	}

	[JavaClass ("com/mopub/mobileads/GooglePlayServicesInterstitial")]
	public class GooglePlayServicesInterstitial : GooglePlayServicesAd {
		public const string AdUnitIdKey = "adUnitID";

		protected override string AdUnitKey => AdUnitIdKey;
	}

	[JavaClass ("com/mopub/mobileads/GooglePlayServicesRewardedVideo")]
	public class GooglePlayServicesRewardedVideo : GooglePlayServicesAd {
		public const string KeyExtraAdUnitId = "adunit";

		protected override string AdUnitKey => KeyExtraAdUnitId;

		protected override AdRequest Request (IReadOnlyDictionary<string, string> extras) => GooglePlayServicesMediationSettings.Options;

		// The options that the rewarded video's next load uses: those of the settings last made, as
		// their setters left them.
		[JavaClass ("com/mopub/mobileads/GooglePlayServicesRewardedVideo$GooglePlayServicesMediationSettings")]
		public sealed class GooglePlayServicesMediationSettings : JavaObject {
			internal static AdRequest Options { get; private set; } = new (null, null, null, null);

			public GooglePlayServicesMediationSettings () => Options = new (null, null, null, null);

			public GooglePlayServicesMediationSettings (Bundle bundle)
			{
				var values = bundle?.Values ?? new Dictionary<string, object> ();
				Options = new (values.GetValueOrDefault (ContentUrlKey) as string, values.GetValueOrDefault (TestDevicesKey) as string,
					values.GetValueOrDefault (TagForChildDirectedKey) as bool?, values.GetValueOrDefault (TagForUnderAgeOfConsentKey) as bool?);
			}

			public void setContentUrl (string url) => Options = Options with { ContentUrl = url };

			public void setTestDeviceId (string id) => Options = Options with { TestDevice = id };

			public void setTaggedForChildDirectedTreatment (bool flag) => Options = Options with { ChildDirected = flag };

			public void setTaggedForUnderAgeOfConsent (bool flag) => Options = Options with { UnderAgeOfConsent = flag };
		}
	}
}
