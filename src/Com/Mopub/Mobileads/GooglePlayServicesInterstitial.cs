/*
 * Wraps the Java interstitial ad class of the same JNI name, so C# can construct it, call its
 * members and subclass it. Managed calls look up each Java method in one per-type peer table by
 * name and signature and invoke it virtually. For every overridable member, a lazily cached
 * delegate backs a static callback that Java calls once a managed subclass overrides that member.
 * The callback maps the Java receiver and arguments to managed wrappers and forwards to the
 * override. References cross as JNI handles; a null object becomes a zero handle, and argument
 * wrappers are kept alive until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists and needs no Java-side
	/// wrapper; the registered name must match the Java class exactly, or lookups fail at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/GooglePlayServicesInterstitial", DoNotGenerateAcw=true)]
	public class GooglePlayServicesInterstitial : global::MoPub.MobileAds.BaseAd {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/field[@name='AD_UNIT_ID_KEY']"
		[Register ("AD_UNIT_ID_KEY")]
		public const string AdUnitIdKey = (string) "adUnitID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/field[@name='CONTENT_URL_KEY']"
		[Register ("CONTENT_URL_KEY")]
		public const string ContentUrlKey = (string) "contentUrl";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/field[@name='TAG_FOR_CHILD_DIRECTED_KEY']"
		[Register ("TAG_FOR_CHILD_DIRECTED_KEY")]
		public const string TagForChildDirectedKey = (string) "tagForChildDirectedTreatment";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/field[@name='TAG_FOR_UNDER_AGE_OF_CONSENT_KEY']"
		[Register ("TAG_FOR_UNDER_AGE_OF_CONSENT_KEY")]
		public const string TagForUnderAgeOfConsentKey = (string) "tagForUnderAgeOfConsent";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/field[@name='TEST_DEVICES_KEY']"
		[Register ("TEST_DEVICES_KEY")]
		public const string TestDevicesKey = (string) "testDevices";
		/// <summary>
		/// Per-type table of JNI lookups keyed by the Java class name; every method call below
		/// resolves its target here by a "name.signature" string, so a mistyped string only fails
		/// when that call runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mopub/mobileads/GooglePlayServicesInterstitial", typeof (GooglePlayServicesInterstitial));

		/// <summary>
		/// JNI class handle for this type, taken from the same table as ThresholdClass.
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
		/// Java class this wrapper level stands for, as the base object sees it; it comes from
		/// _members and so matches the class used for the calls below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from the same table so the two stay in
		/// step.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// reference passed in.
		/// </summary>
		protected GooglePlayServicesInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/constructor[@name='GooglePlayServicesInterstitial' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GooglePlayServicesInterstitial () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, making another would leave an extra, orphaned
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be created as its own Java type instead of
				// this base class; "()V" picks the no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, so the Java object is bound to
				// this managed peer while its constructor runs; TransferLocalRef passes the local
				// reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache, filled on the first request and reused after that.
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
		/// Called from Java; native__this is only borrowed, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetAdNetworkId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read virtually, so a C# override supplies the value, which is then
			// returned as a new Java string handle.
			return JNIEnv.NewString (__this.AdNetworkId);
		}
#pragma warning restore 0169

		protected override unsafe string AdNetworkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/method[@name='getAdNetworkId' and count(parameter)=0]"
			[Register ("getAdNetworkId", "()Ljava/lang/String;", "GetGetAdNetworkIdHandler")]
			get {
				try {
					// Virtual dispatch means the Java class's own getter, or an override of it,
					// provides the value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdNetworkId.()Ljava/lang/String;", this, null);
					// The text is copied into a managed string, and the returned local reference
					// is released because of TransferLocalRef.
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
			global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the listener's Java object, which the caller
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.LifecycleListener);
		}
#pragma warning restore 0169

		protected override unsafe global::MoPub.Common.ILifecycleListener LifecycleListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/method[@name='getLifecycleListener' and count(parameter)=0]"
			[Register ("getLifecycleListener", "()Lcom/mopub/common/LifecycleListener;", "GetGetLifecycleListenerHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLifecycleListener.()Lcom/mopub/common/LifecycleListener;", this, null);
					// Gives back the managed peer for the returned Java object, or a new interface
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
		/// Java-to-C# path for checkAndInitializeSdk: the receiver and both arguments are wrapped
		/// as borrowed references, and the C# result goes back to Java unchanged.
		/// </summary>
		static bool n_CheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_launcherActivity, IntPtr native_adData)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity launcherActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_launcherActivity, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckAndInitializeSdk (launcherActivity, adData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/method[@name='checkAndInitializeSdk' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
		[Register ("checkAndInitializeSdk", "(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z", "GetCheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_Handler")]
		protected unsafe override bool CheckAndInitializeSdk (global::Android.App.Activity launcherActivity, global::MoPub.MobileAds.AdData adData)
		{
			try {
				// One stack slot per Java parameter, in signature order: the Activity first, then
				// AdData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Activity is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((launcherActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) launcherActivity).Handle);
				__args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkAndInitializeSdk.(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the argument wrappers reachable until Java returns, so the handles in
				// __args stay valid during the call.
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
		/// Java callback for load: it maps context and ad data to managed wrappers without taking
		/// ownership and calls the managed Load.
		/// </summary>
		static void n_Load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adData)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
			__this.Load (context, adData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/method[@name='load' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
		[Register ("load", "(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V", "GetLoad_Landroid_content_Context_Lcom_mopub_mobileads_AdData_Handler")]
		protected unsafe override void Load (global::Android.Content.Context context, global::MoPub.MobileAds.AdData adData)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				// Arguments are packed as in CheckAndInitializeSdk; this void call returns nothing
				// to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V", this, __args);
			} finally {
				// Holds both wrappers until Java has finished with their handles.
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
		/// Java callback for onInvalidate, which forwards straight to the managed override.
		/// </summary>
		static void n_OnInvalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInvalidate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesInterstitial']/method[@name='onInvalidate' and count(parameter)=0]"
		[Register ("onInvalidate", "()V", "GetOnInvalidateHandler")]
		protected unsafe override void OnInvalidate ()
		{
			try {
				// No parameters, so a null argument pointer is passed and no wrappers need keeping
				// alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onInvalidate.()V", this, null);
			} finally {
			}
		}
	}
}
