/*
 * Wraps the Java banner ad class of the same JNI name so managed code can create it, call its
 * members and override them. Calls from C# go through the shared peer-member table to the Java
 * virtual methods. Each overridable member also has a static callback that Java invokes once a
 * managed subclass overrides it; the callback finds the managed peer for the Java object and
 * forwards to the C# override. Object references cross as JNI handles, with null sent as a zero
 * handle and argument wrappers kept alive until each Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java-side wrapper is
	/// produced for this type; the registered name must match the Java class exactly, or class
	/// lookup fails at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/GooglePlayServicesBanner", DoNotGenerateAcw=true)]
	public class GooglePlayServicesBanner : global::MoPub.MobileAds.BaseAd {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/field[@name='AD_UNIT_ID_KEY']"
		[Register ("AD_UNIT_ID_KEY")]
		public const string AdUnitIdKey = (string) "adUnitID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/field[@name='CONTENT_URL_KEY']"
		[Register ("CONTENT_URL_KEY")]
		public const string ContentUrlKey = (string) "contentUrl";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/field[@name='TAG_FOR_CHILD_DIRECTED_KEY']"
		[Register ("TAG_FOR_CHILD_DIRECTED_KEY")]
		public const string TagForChildDirectedKey = (string) "tagForChildDirectedTreatment";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/field[@name='TAG_FOR_UNDER_AGE_OF_CONSENT_KEY']"
		[Register ("TAG_FOR_UNDER_AGE_OF_CONSENT_KEY")]
		public const string TagForUnderAgeOfConsentKey = (string) "tagForUnderAgeOfConsent";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/field[@name='TEST_DEVICES_KEY']"
		[Register ("TEST_DEVICES_KEY")]
		public const string TestDevicesKey = (string) "testDevices";
		/// <summary>
		/// One table per type holds the JNI class and method lookups, keyed by the Java class name.
		/// Every call below finds its Java method here by a "name.signature" string, so a mistyped
		/// string fails only when that call runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mopub/mobileads/GooglePlayServicesBanner", typeof (GooglePlayServicesBanner));

		/// <summary>
		/// Raw JNI class handle for this type, read from the same table that ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the base object which Java class this wrapper level stands for; it comes from
		/// _members, so it always matches the class used for the calls below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, also taken from _members so the two describe
		/// the same level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists; transfer says whether
		/// this wrapper takes over the reference it is given.
		/// </summary>
		protected GooglePlayServicesBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/constructor[@name='GooglePlayServicesBanner' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GooglePlayServicesBanner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, and creating another here
			// would leave a second, orphaned Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than a fixed type lets a managed subclass be created as its own
				// Java type; "()V" selects the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so the Java object is
				// already bound to this managed peer while its constructor runs; TransferLocalRef
				// hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built on the first request and reused after that.
		/// </summary>
		static Delegate cb_getAdNetworkId;
#pragma warning disable 0169
		static Delegate GetGetAdNetworkIdHandler ()
		{
			if (cb_getAdNetworkId == null)
				cb_getAdNetworkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdNetworkId);
			return cb_getAdNetworkId;
		}

		/// <summary>
		/// Entry point for Java calls to getAdNetworkId; DoNotTransfer is used because the JNI
		/// caller still owns native__this.
		/// </summary>
		static IntPtr n_GetAdNetworkId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesBanner __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through virtual dispatch, so a C# override supplies the value,
			// then returns it to Java as a new Java string handle.
			return JNIEnv.NewString (__this.AdNetworkId);
		}
#pragma warning restore 0169

		protected override unsafe string AdNetworkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/method[@name='getAdNetworkId' and count(parameter)=0]"
			[Register ("getAdNetworkId", "()Ljava/lang/String;", "GetGetAdNetworkIdHandler")]
			get {
				try {
					// Virtual dispatch lets the Java class's own getAdNetworkId, or an override,
					// produce the value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdNetworkId.()Ljava/lang/String;", this, null);
					// GetString copies the text into a managed string, and TransferLocalRef
					// releases the returned local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLifecycleListener;
#pragma warning disable 0169
		static Delegate GetGetLifecycleListenerHandler ()
		{
			if (cb_getLifecycleListener == null)
				cb_getLifecycleListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifecycleListener);
			return cb_getLifecycleListener;
		}

		static IntPtr n_GetLifecycleListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesBanner __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the listener's Java object,
			// so the caller gets a reference it owns.
			return JNIEnv.ToLocalJniHandle (__this.LifecycleListener);
		}
#pragma warning restore 0169

		protected override unsafe global::MoPub.Common.ILifecycleListener LifecycleListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/method[@name='getLifecycleListener' and count(parameter)=0]"
			[Register ("getLifecycleListener", "()Lcom/mopub/common/LifecycleListener;", "GetGetLifecycleListenerHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLifecycleListener.()Lcom/mopub/common/LifecycleListener;", this, null);
					// Returns the managed peer for the returned Java object, or a new interface
					// wrapper for it, and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::MoPub.Common.ILifecycleListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_;
#pragma warning disable 0169
		static Delegate GetCheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_Handler ()
		{
			if (cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ == null)
				cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_);
			return cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_;
		}

		/// <summary>
		/// Java-to-C# path for checkAndInitializeSdk: each handle is turned into its managed
		/// wrapper without taking ownership, and the C# override's boolean goes back to Java
		/// unchanged.
		/// </summary>
		static bool n_CheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_launcherActivity, IntPtr native_adData)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesBanner __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity launcherActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_launcherActivity, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckAndInitializeSdk (launcherActivity, adData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/method[@name='checkAndInitializeSdk' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
		[Register ("checkAndInitializeSdk", "(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z", "GetCheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_Handler")]
		protected unsafe override bool CheckAndInitializeSdk (global::Android.App.Activity launcherActivity, global::MoPub.MobileAds.AdData adData)
		{
			try {
				// Two stack slots, one per Java parameter, in the order of the JNI signature;
				// swapping them would pass the Activity where AdData is expected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((launcherActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) launcherActivity).Handle);
				__args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkAndInitializeSdk.(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call has returned, so their handles
				// stay valid while Java is still using them.
				GC.KeepAlive (launcherActivity);
				GC.KeepAlive (adData);
			}
		}

		static Delegate cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_;
#pragma warning disable 0169
		static Delegate GetLoad_Landroid_content_Context_Lcom_mopub_mobileads_AdData_Handler ()
		{
			if (cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ == null)
				cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_);
			return cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_;
		}

		/// <summary>
		/// Java callback for load: it wraps context and ad data as borrowed references and forwards
		/// them to the managed Load.
		/// </summary>
		static void n_Load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adData)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesBanner __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
			__this.Load (context, adData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/method[@name='load' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
		[Register ("load", "(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V", "GetLoad_Landroid_content_Context_Lcom_mopub_mobileads_AdData_Handler")]
		protected unsafe override void Load (global::Android.Content.Context context, global::MoPub.MobileAds.AdData adData)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				// Arguments are packed as in CheckAndInitializeSdk; the call returns nothing, so
				// there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V", this, __args);
			} finally {
				// Holds context and adData until Java has finished with their handles.
				GC.KeepAlive (context);
				GC.KeepAlive (adData);
			}
		}

		static Delegate cb_onInvalidate;
#pragma warning disable 0169
		static Delegate GetOnInvalidateHandler ()
		{
			if (cb_onInvalidate == null)
				cb_onInvalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInvalidate);
			return cb_onInvalidate;
		}

		/// <summary>
		/// Java callback for onInvalidate, forwarding to the managed override with no arguments.
		/// </summary>
		static void n_OnInvalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesBanner __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInvalidate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesBanner']/method[@name='onInvalidate' and count(parameter)=0]"
		[Register ("onInvalidate", "()V", "GetOnInvalidateHandler")]
		protected unsafe override void OnInvalidate ()
		{
			try {
				// No parameters, so a null argument pointer is passed and there is no wrapper to
				// keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInvalidate.()V", this, null);
			} finally {
			}
		}
	}
}
