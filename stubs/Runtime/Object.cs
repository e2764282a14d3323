// Stand-in for Java.Lang.Object of the Android runtime for .NET: the managed peer of an object in
// the stand-in Java VM (JavaSide.Vm).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// Binds this peer to the Java object; with DoNotTransfer the peer takes a reference of its own.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = Vm.Deref (value);
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? Vm.NewRef (target) : value;
			if (target is JavaObject javaObject)
				javaObject.Peer = this;
		}

		// The bound peer of the Java object, else a new one of the managed type registered for its Java
		// class (else of a registered package lookup, else T); null for a zero handle.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Vm.Deref (handle);
			if (target is JavaObject { Peer: { } peer }) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return (T) (object) peer;
			}
			var type = Vm.ManagedType (target) ?? typeof (T);
			const BindingFlags constructors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (type, constructors, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);
	}
}
