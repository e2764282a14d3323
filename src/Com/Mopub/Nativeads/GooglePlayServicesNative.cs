/*
 * Wraps two Java classes, GooglePlayServicesNative and its nested GooglePlayServicesNativeAd, as
 * managed peers that carry only binding plumbing and no callable members. Each class keeps its own
 * static JniPeerMembers, and class_ref, ThresholdClass and ThresholdType read from it, so the
 * nested ad reports its own Java class rather than the outer one. Neither class has a public
 * constructor, so a managed instance only appears by wrapping a Java-made object, as the renderer
 * tests do with GetObject on a handed-over handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Nativeads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesNative']"
	[global::Android.Runtime.Register ("com/mopub/nativeads/GooglePlayServicesNative", DoNotGenerateAcw=true)]
	public class GooglePlayServicesNative : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesNative.GooglePlayServicesNativeAd']"
		[global::Android.Runtime.Register ("com/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd", DoNotGenerateAcw=true)]
		public class GooglePlayServicesNativeAd : global::Com.Mopub.Nativeads.BaseNativeAd {
			/// <summary>
			/// Keyed by the JNI name with $ for the nested class, which must match the Register
			/// attribute above so both describe the same Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd", typeof (GooglePlayServicesNativeAd));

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

			protected GooglePlayServicesNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/nativeads/GooglePlayServicesNative", typeof (GooglePlayServicesNative));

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

		protected GooglePlayServicesNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
