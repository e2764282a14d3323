/*
 * Binds a Java view binder and its nested builder. Managed code creates the Java builder from a
 * layout id, and Build asks that Java object for a binder, which comes back wrapped as
 * GooglePlayServicesViewBinder. The binder has no public constructor, so Build is the managed
 * route to one. The renderer tests pass its result to GooglePlayServicesAdRenderer and check that
 * the created views carry the same layout id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Nativeads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesViewBinder']"
	[global::Android.Runtime.Register ("com/mopub/nativeads/GooglePlayServicesViewBinder", DoNotGenerateAcw=true)]
	public class GooglePlayServicesViewBinder : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesViewBinder.Builder']"
		[global::Android.Runtime.Register ("com/mopub/nativeads/GooglePlayServicesViewBinder$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/nativeads/GooglePlayServicesViewBinder$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesViewBinder.Builder']/constructor[@name='GooglePlayServicesViewBinder.Builder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe Builder (int layoutId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means this wrapper is being made for an existing
				// Java object, so no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One JNI argument slot on the stack holds the int layout id, and it must
					// match the (I)V signature passed to both calls below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (layoutId);
					// StartCreateInstance gives a local reference to the new Java object,
					// SetHandle binds it to this wrapper and takes ownership, and
					// FinishCreateInstance completes construction with the same arguments, so the
					// handle is already set before that step.
					var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesViewBinder.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/mopub/nativeads/GooglePlayServicesViewBinder;", "")]
			public unsafe global::Com.Mopub.Nativeads.GooglePlayServicesViewBinder Build ()
			{
				try {
					// Calls build() through JNI by its name and signature, and GetObject then
					// wraps the returned local reference and takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/mopub/nativeads/GooglePlayServicesViewBinder;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mopub.Nativeads.GooglePlayServicesViewBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/nativeads/GooglePlayServicesViewBinder", typeof (GooglePlayServicesViewBinder));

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

		protected GooglePlayServicesViewBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
