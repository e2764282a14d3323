// Stand-in for the Android classes of the Android runtime for .NET that the bindings name: peers
// of plain objects in the stand-in Java VM (JavaSide.Vm), with only the members that are used.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Vm = JavaSide.Vm;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		public Activity () : base (Vm.NewRef (new JavaSide.Activity ()), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object {
		public Bundle () : base (Vm.NewRef (new JavaSide.Bundle ()), JniHandleOwnership.TransferLocalRef)
		{
		}

		Dictionary<string, object> Values => Vm.Deref<JavaSide.Bundle> (Handle).Values;

		public void PutString (string key, string value) => Values [key] = value;

		public void PutBoolean (string key, bool value) => Values [key] = value;
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This property is get-only here, unlike Android for .NET, where Tag can also be set.
		/// </summary>
		public Java.Lang.Object Tag => GetObject<Java.Lang.Object> (Vm.NewRef (Vm.Deref<JavaSide.View> (Handle).Tag), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : View {
		/// <summary>
		/// Unlike Android, where ViewGroup is abstract and needs a Context, this stub builds one
		/// from nothing.
		/// </summary>
		public ViewGroup () : base (Vm.NewRef (new JavaSide.ViewGroup ()), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}
