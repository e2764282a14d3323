/*
 * Binds a Java rewarded-video ad class, which extends the base ad type, to a managed peer and lets
 * each side call the other. Outgoing calls from the C# members go through the static member table
 * to the Java methods, looked up by name and JNI signature. Incoming calls run the other way: each
 * Register attribute names a connector that builds and caches a delegate around an n_ callback.
 * That callback finds the managed peer and invokes its member, so a C# subclass that overrides one
 * of the protected members is reached from Java. The nested settings class is a sealed wrapper
 * that forwards constructor arguments and setters to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']"
    [global::Android.Runtime.Register("com/mopub/mobileads/GooglePlayServicesRewardedVideo", DoNotGenerateAcw=true)]
    public class GooglePlayServicesRewardedVideo : global::MoPub.MobileAds.BaseAd
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='KEY_CONTENT_URL']"
        [Register ("KEY_CONTENT_URL")]
        public const string KeyContentUrl = (string) "contentUrl";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='KEY_EXTRA_AD_UNIT_ID']"
        [Register ("KEY_EXTRA_AD_UNIT_ID")]
        public const string KeyExtraAdUnitId = (string) "adunit";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='KEY_EXTRA_APPLICATION_ID']"
        [Register ("KEY_EXTRA_APPLICATION_ID")]
        public const string KeyExtraApplicationId = (string) "appid";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='TAG_FOR_CHILD_DIRECTED_KEY']"
        [Register ("TAG_FOR_CHILD_DIRECTED_KEY")]
        public const string TagForChildDirectedKey = (string) "tagForChildDirectedTreatment";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='TAG_FOR_UNDER_AGE_OF_CONSENT_KEY']"
        [Register ("TAG_FOR_UNDER_AGE_OF_CONSENT_KEY")]
        public const string TagForUnderAgeOfConsentKey = (string) "tagForUnderAgeOfConsent";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/field[@name='TEST_DEVICES_KEY']"
        [Register ("TEST_DEVICES_KEY")]
        public const string TestDevicesKey = (string) "testDevices";
        /// <summary>
        /// Cached callback delegate for getAdNetworkId; null until the connector below first runs,
        /// then reused on later requests.
        /// </summary>
        static Delegate cb_getAdNetworkId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on AdNetworkId: the runtime calls it when
        /// binding the Java method to native code, and the delegate it returns routes Java calls of
        /// getAdNetworkId into n_GetAdNetworkId.
        /// </summary>
        static Delegate GetGetAdNetworkIdHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback with the runtime's exception
            // handling for calls that arrive from Java.
            if (cb_getAdNetworkId == null)
                cb_getAdNetworkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdNetworkId);
            return cb_getAdNetworkId;
        }

        /// <summary>
        /// Entry point for Java calls of getAdNetworkId: it resolves the managed peer of the
        /// receiver, reads its AdNetworkId, which may be a C# override, and returns the value as a
        /// Java string.
        /// </summary>
        static IntPtr n_GetAdNetworkId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the JNI caller and is valid
            // only for this call.
            global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString creates a new local reference, which becomes the return value seen
            // by the Java caller.
            return JNIEnv.NewString (__this.AdNetworkId);
        }
#pragma warning restore 0169

        static Delegate cb_getLifecycleListener;
#pragma warning disable 0169
        /// <summary>
        /// Same connector pattern as getAdNetworkId, for getLifecycleListener.
        /// </summary>
        static Delegate GetGetLifecycleListenerHandler ()
        {
            if (cb_getLifecycleListener == null)
                cb_getLifecycleListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLifecycleListener);
            return cb_getLifecycleListener;
        }

        static IntPtr n_GetLifecycleListener (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a new local reference to the listener's Java object as
            // the return value.
            return JNIEnv.ToLocalJniHandle (__this.LifecycleListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for checkAndInitializeSdk; its JNI signature takes two object references
        /// and returns a boolean, which is the shape of _JniMarshal_PPLL_Z.
        /// </summary>
        static Delegate cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_;
#pragma warning disable 0169
        static Delegate GetCheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_Handler ()
        {
            if (cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ == null)
                cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_);
            return cb_checkAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_;
        }

        /// <summary>
        /// Java calls of checkAndInitializeSdk arrive here; the receiver and both object references
        /// are wrapped before the managed method runs.
        /// </summary>
        static bool n_CheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_launcherActivity, IntPtr native_adData)
        {
            global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument is wrapped without taking ownership, since the JNI caller owns these
            // references.
            global::Android.App.Activity launcherActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_launcherActivity, JniHandleOwnership.DoNotTransfer);
            global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
            // The boolean result of the managed method, whether overridden or not, goes straight
            // back to the Java caller.
            bool __ret = __this.CheckAndInitializeSdk (launcherActivity, adData);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same connector pattern for load; the callback returns nothing, so the void two-argument
        /// delegate type is used.
        /// </summary>
        static Delegate cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_;
#pragma warning disable 0169
        static Delegate GetLoad_Landroid_content_Context_Lcom_mopub_mobileads_AdData_Handler ()
        {
            if (cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ == null)
                cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_);
            return cb_load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_;
        }

        /// <summary>
        /// Java calls of load arrive here, with the context and ad data wrapped the same way as in
        /// the checkAndInitializeSdk callback.
        /// </summary>
        static void n_Load_Landroid_content_Context_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adData)
        {
            global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
            // Runs the managed Load, which reaches the Java implementation unless a C# subclass
            // overrides it.
            __this.Load (context, adData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Connector and callback for onInvalidate, which takes nothing beyond the environment and
        /// the receiver.
        /// </summary>
        static Delegate cb_onInvalidate;
#pragma warning disable 0169
        static Delegate GetOnInvalidateHandler ()
        {
            if (cb_onInvalidate == null)
                cb_onInvalidate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInvalidate);
            return cb_onInvalidate;
        }

        static void n_OnInvalidate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.GooglePlayServicesRewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnInvalidate ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Class handle from the shared member table, for other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base type uses this class and type pair to tell an instance of this exact class from
        /// a managed subclass when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected so that subclasses can also wrap an existing Java reference; the transfer
        /// value decides who owns the handle.
        /// </summary>
        protected GooglePlayServicesRewardedVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// One member table for this class, built at type initialization; every method and
        /// constructor call below looks up its Java member here by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/GooglePlayServicesRewardedVideo", typeof (GooglePlayServicesRewardedVideo));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/constructor[@name='GooglePlayServicesRewardedVideo' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GooglePlayServicesRewardedVideo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the peer already has a Java instance, so a second one is never
            // made for it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Uses the runtime type so a managed subclass is created through its own Java
                // class, and takes over the new local reference as this peer's handle before
                // FinishCreateInstance completes construction.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/method[@name='getAdNetworkId' and count(parameter)=0]"
        protected override unsafe string AdNetworkId
        {
            // The connector named here lets Java-side calls of getAdNetworkId reach this property
            // or its C# override.
            [Register ("getAdNetworkId", "()Ljava/lang/String;", "GetGetAdNetworkIdHandler")]
            get
            {
                // Method name plus JNI signature, the key the member table uses to find the Java
                // method.
                const string __id = "getAdNetworkId.()Ljava/lang/String;";
                try {
                    // InvokeVirtual calls the Java method virtually for an exact instance of this
                    // class but nonvirtually for a managed subclass, so a subclass that calls
                    // base.AdNetworkId reaches the Java code instead of looping back into its own
                    // override.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString converts the Java string and, because of TransferLocalRef,
                    // releases the local reference it was given.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/method[@name='getLifecycleListener' and count(parameter)=0]"
        protected override unsafe global::MoPub.Common.ILifecycleListener LifecycleListener
        {
            // Registered with its own connector so Java calls of getLifecycleListener can reach a
            // C# override.
            [Register ("getLifecycleListener", "()Lcom/mopub/common/LifecycleListener;", "GetGetLifecycleListenerHandler")]
            get
            {
                const string __id = "getLifecycleListener.()Lcom/mopub/common/LifecycleListener;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The listener wrapper takes ownership of the returned reference through
                    // TransferLocalRef, so the reference is not released separately here.
                    return global::Java.Lang.Object.GetObject<global::MoPub.Common.ILifecycleListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/method[@name='checkAndInitializeSdk' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
        [Register ("checkAndInitializeSdk", "(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z", "GetCheckAndInitializeSdk_Landroid_app_Activity_Lcom_mopub_mobileads_AdData_Handler")]
        protected override unsafe bool CheckAndInitializeSdk (global::Android.App.Activity launcherActivity, global::MoPub.MobileAds.AdData adData)
        {
            // Signature key for the two-argument, boolean-returning checkAndInitializeSdk.
            const string __id = "checkAndInitializeSdk.(Landroid/app/Activity;Lcom/mopub/mobileads/AdData;)Z";
            try {
                // The argument array lives on the stack for the length of the call; a null
                // activity or ad data is passed to Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((launcherActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) launcherActivity).Handle);
                __args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
                // Same virtual-or-nonvirtual dispatch rule as AdNetworkId; the Java boolean is
                // returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the argument wrappers reachable until the call returns, so their handles
                // stay valid while Java uses them.
                GC.KeepAlive (launcherActivity);
                GC.KeepAlive (adData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/method[@name='load' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mopub.mobileads.AdData']]"
        [Register ("load", "(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V", "GetLoad_Landroid_content_Context_Lcom_mopub_mobileads_AdData_Handler")]
        protected override unsafe void Load (global::Android.Content.Context context, global::MoPub.MobileAds.AdData adData)
        {
            // Load passes its arguments the same way as CheckAndInitializeSdk but expects no
            // result.
            const string __id = "load.(Landroid/content/Context;Lcom/mopub/mobileads/AdData;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds both wrappers alive through the Java call, as in CheckAndInitializeSdk.
                GC.KeepAlive (context);
                GC.KeepAlive (adData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo']/method[@name='onInvalidate' and count(parameter)=0]"
        [Register ("onInvalidate", "()V", "GetOnInvalidateHandler")]
        protected override unsafe void OnInvalidate ()
        {
            // With no arguments, null is passed in place of an argument array.
            const string __id = "onInvalidate.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
        
        /// <summary>
        /// Sealed, and its methods name no connector, so Java-side calls are not routed back into
        /// managed code; the class only forwards settings to its Java object.
        /// </summary>
        [Register ("com/mopub/mobileads/GooglePlayServicesRewardedVideo$GooglePlayServicesMediationSettings", DoNotGenerateAcw=true)]
        public sealed class GooglePlayServicesMediationSettings : global::Java.Lang.Object, global::MoPub.Common.IMediationSettings
        {
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal GooglePlayServicesMediationSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Member table for the nested Java class, whose JNI name joins the outer and inner
            /// class names with a dollar sign.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/GooglePlayServicesRewardedVideo$GooglePlayServicesMediationSettings", typeof (GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/constructor[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe GooglePlayServicesMediationSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same bound-handle check as the outer class constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference o;
                    o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/constructor[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
            [Register (".ctor", "(Landroid/os/Bundle;)V", "")]
            public unsafe GooglePlayServicesMediationSettings (global::Android.OS.Bundle bundle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null bundle is passed as a Java null; the same argument array goes to both
                    // creation steps, which use the bundle constructor signature.
                    __args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
                    JniObjectReference o;
                    o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;)V", this.GetType (), __args);
                    SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;)V", this, __args);
                } finally {
                    // Keeps the bundle wrapper alive until construction has finished.
                    GC.KeepAlive (bundle);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setContentUrl", "(Ljava/lang/String;)V", "")]
            public unsafe void SetContentUrl (string url)
            {
                const string __id = "setContentUrl.(Ljava/lang/String;)V";
                // The C# string is copied into a new Java string whose local reference this method
                // owns.
                IntPtr native_url = JNIEnv.NewString (url);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_url);
                    // InvokeAbstract dispatches virtually on the Java object; the class is sealed,
                    // so no managed subclass needs the nonvirtual path.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Released in finally so that each call frees its Java string even when the
                    // Java method throws.
                    JNIEnv.DeleteLocalRef (native_url);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/method[@name='setTaggedForChildDirectedTreatment' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setTaggedForChildDirectedTreatment", "(Z)V", "")]
            public unsafe void SetTaggedForChildDirectedTreatment (bool flag)
            {
                const string __id = "setTaggedForChildDirectedTreatment.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool becomes a JNI boolean argument directly, so nothing needs to be
                    // released afterward.
                    __args [0] = new JniArgumentValue (flag);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/method[@name='setTaggedForUnderAgeOfConsent' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setTaggedForUnderAgeOfConsent", "(Z)V", "")]
            public unsafe void SetTaggedForUnderAgeOfConsent (bool flag)
            {
                // Same pattern as the child-directed setter, for the under-age-of-consent flag.
                const string __id = "setTaggedForUnderAgeOfConsent.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (flag);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='GooglePlayServicesRewardedVideo.GooglePlayServicesMediationSettings']/method[@name='setTestDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setTestDeviceId", "(Ljava/lang/String;)V", "")]
            public unsafe void SetTestDeviceId (string id)
            {
                // Same string handling as SetContentUrl: create a local Java string, pass it, and
                // release it in finally.
                const string __id = "setTestDeviceId.(Ljava/lang/String;)V";
                IntPtr native_id = JNIEnv.NewString (id);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_id);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_id);
                }
            }
        }
    }
}
