/*
 * Publishes the Java library's build settings as C# constants and binds the Java class that
 * declares them to a managed peer. The constants are compile-time values, so reading them makes no
 * JNI call and their values are copied into any assembly that uses them. Everything else goes
 * through one static member table keyed by the Java class name. The class handle and threshold
 * properties read from that table, and the public constructor uses it to create and bind a new
 * Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads.Admob
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register("com/mopub/mobileads/admob/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register ("APPLICATION_ID")]
        [global::System.Obsolete ("deprecated")]
        public const string ApplicationId = (string) "com.mopub.mobileads.admob";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public const bool Debug = (bool) false;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register ("FLAVOR")]
        public const string Flavor = (string) "";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
        [Register ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = (string) "com.mopub.mobileads.admob";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='NETWORK_NAME']"
        [Register ("NETWORK_NAME")]
        public const string NetworkName = (string) "admob_native";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register ("VERSION_CODE")]
        public const int VersionCode = (int) -1;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register ("VERSION_NAME")]
        public const string VersionName = (string) "19.7.0.1";

        /// <summary>
        /// Returns the JNI class handle resolved by _members, for other code in this assembly that
        /// needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
        /// managed type this peer was bound for; both read the same member table, so they describe
        /// the same class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this peer takes ownership of
        /// that handle or only borrows it.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once when the type initializes; the class name string must match the Java class
        /// exactly for the class lookup to succeed.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/admob/BuildConfig", typeof (BuildConfig));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads.admob']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this object is already bound to a Java instance, so no second
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Passing the runtime type lets a managed subclass be created through its own Java
                // class; TransferLocalRef hands the new local reference over to this peer before
                // FinishCreateInstance completes construction.
                o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
