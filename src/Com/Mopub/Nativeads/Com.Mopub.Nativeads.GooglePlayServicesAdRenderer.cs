/*
 * Lets managed code create and drive a Java ad-renderer object through JNI, and lets Java call
 * back into managed overrides. Each public method packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the Java method through the shared _members table, using a
 * "name.signature" string. Calls from Java enter through the static n_ methods. Their delegates
 * are built lazily by the Get…Handler methods, which the Register attributes name as connectors.
 * Incoming references are wrapped with DoNotTransfer, because Java still owns them, while
 * references Java returns are taken over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Views;


namespace Com.Mopub.Nativeads {
	/// <java-name>
	/// com/mopub/nativeads/GooglePlayServicesAdRenderer
	/// </java-name>
	[global::Android.Runtime.Register ("com/mopub/nativeads/GooglePlayServicesAdRenderer", DoNotGenerateAcw=true)]
	public class GooglePlayServicesAdRenderer : global::Java.Lang.Object, global::Com.Mopub.Nativeads.IMoPubAdRenderer {

		/// <summary>
		/// Yields the JNI class handle for the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so method lookups
		/// resolve against the Java class registered above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Shared by every instance; it holds the Java class reference and caches method and
		/// constructor IDs by their "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/nativeads/GooglePlayServicesAdRenderer", typeof (GooglePlayServicesAdRenderer));
		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected GooglePlayServicesAdRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/constructor[@name='GooglePlayServicesAdRenderer' and count(parameter)=1 and parameter[1][@type='com.mopub.nativeads.GooglePlayServicesViewBinder']]"
		[Register (".ctor", "(Lcom/mopub/nativeads/GooglePlayServicesViewBinder;)V", "")]
		public unsafe GooglePlayServicesAdRenderer (global::Com.Mopub.Nativeads.GooglePlayServicesViewBinder viewBinder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so creating
			// another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot; a null viewBinder is passed as IntPtr.Zero, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewBinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewBinder).Handle);
				// Passing GetType() lets a managed subclass be created with its own matching Java
				// class rather than this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mopub/nativeads/GooglePlayServicesViewBinder;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on this peer; TransferLocalRef makes the wrapper take over the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mopub/nativeads/GooglePlayServicesViewBinder;)V", this, __args);
			} finally {
				// Keeps viewBinder reachable until the JNI call has returned, so the handle copied
				// into __args stays valid throughout.
				GC.KeepAlive (viewBinder);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed createAdView entry; it stays null until the
		/// first time the handler is requested.
		/// </summary>
		static Delegate cb_createAdView_Landroid_content_Context_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateAdView names this connector; it returns the cached
		/// delegate, creating it on first use.
		/// </summary>
		static Delegate GetCreateAdView_Landroid_content_Context_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_createAdView_Landroid_content_Context_Landroid_view_ViewGroup_ == null)
				cb_createAdView_Landroid_content_Context_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateAdView_Landroid_content_Context_Landroid_view_ViewGroup_);
			return cb_createAdView_Landroid_content_Context_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java calls this when createAdView is invoked on a Java object backed by a managed
		/// subclass. Because CreateAdView is virtual, the managed override runs, and its View is
		/// turned into a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_CreateAdView_Landroid_content_Context_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_parent)
		{
			// DoNotTransfer leaves ownership of these references with Java; the wrappers only
			// borrow them for the call.
			GooglePlayServicesAdRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Nativeads.GooglePlayServicesAdRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.CreateAdView (context, parent);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/method[@name='createAdView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("createAdView", "(Landroid/content/Context;Landroid/view/ViewGroup;)Landroid/view/View;", "GetCreateAdView_Landroid_content_Context_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View CreateAdView (global::Android.Content.Context context, global::Android.Views.ViewGroup parent)
		{
			// This base implementation forwards to the Java createAdView; null context or parent
			// arrive in Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The method ID is looked up by the "createAdView.(…)" key and cached in _members
				// after the first call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createAdView.(Landroid/content/Context;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
				// TransferLocalRef makes the returned View wrapper take over the local reference
				// Java produced.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay alive until after the call, since only their raw handles
				// were placed in __args.
				GC.KeepAlive (context);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Cached delegate for the renderAdView overload that takes the specific native-ad type.
		/// </summary>
		static Delegate cb_renderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the typed RenderAdView; it builds the
		/// delegate only once.
		/// </summary>
		static Delegate GetRenderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_Handler ()
		{
			if (cb_renderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_ == null)
				cb_renderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RenderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_);
			return cb_renderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_;
		}

		/// <summary>
		/// Java-to-managed entry for the typed renderAdView. It wraps the view and the ad without
		/// taking ownership, then dispatches to the virtual RenderAdView so an override can run.
		/// </summary>
		static void n_RenderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_nativeAd)
		{
			GooglePlayServicesAdRenderer __this = global::Java.Lang.Object.GetObject<GooglePlayServicesAdRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Mopub.Nativeads.GooglePlayServicesNative.GooglePlayServicesNativeAd nativeAd = global::Java.Lang.Object.GetObject<global::Com.Mopub.Nativeads.GooglePlayServicesNative.GooglePlayServicesNativeAd> (native_nativeAd, JniHandleOwnership.DoNotTransfer);
			__this.RenderAdView (view, nativeAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload differs from the Object overload only in the JNI type of its second
		/// parameter, so each has its own signature string and connector.
		/// </summary>
		[Register ("renderAdView", "(Landroid/view/View;Lcom/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd;)V", "GetRenderAdView_Landroid_view_View_Lcom_mopub_nativeads_GooglePlayServicesNative_GooglePlayServicesNativeAd_Handler")]
		public virtual unsafe void RenderAdView (global::Android.Views.View view, global::Com.Mopub.Nativeads.GooglePlayServicesNative.GooglePlayServicesNativeAd nativeAd)
		{
			// Null arguments are sent to Java as null rather than rejected here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((nativeAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeAd).Handle);
				// Void call; nothing comes back from Java to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renderAdView.(Landroid/view/View;Lcom/mopub/nativeads/GooglePlayServicesNative$GooglePlayServicesNativeAd;)V", this, __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (nativeAd);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed supports entry.
		/// </summary>
		static Delegate cb_supports_Lcom_mopub_nativeads_BaseNativeAd_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Supports; it creates the delegate only on
		/// the first request.
		/// </summary>
		static Delegate GetSupports_Lcom_mopub_nativeads_BaseNativeAd_Handler ()
		{
			if (cb_supports_Lcom_mopub_nativeads_BaseNativeAd_ == null)
				cb_supports_Lcom_mopub_nativeads_BaseNativeAd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Supports_Lcom_mopub_nativeads_BaseNativeAd_);
			return cb_supports_Lcom_mopub_nativeads_BaseNativeAd_;
		}

		/// <summary>
		/// Java-to-managed entry for supports; the bool result of the managed Supports, or of its
		/// override, goes straight back to Java.
		/// </summary>
		static bool n_Supports_Lcom_mopub_nativeads_BaseNativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeAd)
		{
			GooglePlayServicesAdRenderer __this = global::Java.Lang.Object.GetObject<GooglePlayServicesAdRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mopub.Nativeads.BaseNativeAd nativeAd = global::Java.Lang.Object.GetObject<global::Com.Mopub.Nativeads.BaseNativeAd> (native_nativeAd, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Supports (nativeAd);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/method[@name='supports' and count(parameter)=1 and parameter[1][@type='com.mopub.nativeads.BaseNativeAd']]"
		[Register ("supports", "(Lcom/mopub/nativeads/BaseNativeAd;)Z", "GetSupports_Lcom_mopub_nativeads_BaseNativeAd_Handler")]
		public virtual unsafe bool Supports (global::Com.Mopub.Nativeads.BaseNativeAd nativeAd)
		{
			// Forwards to the Java supports method; a null nativeAd is passed to Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nativeAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeAd).Handle);
				// The Java boolean comes back as a managed bool, so no reference has to be
				// released.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("supports.(Lcom/mopub/nativeads/BaseNativeAd;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (nativeAd);
			}
		}

		/// <summary>
		/// Cached delegate for the renderAdView overload that takes a plain Object, the form
		/// declared by IMoPubAdRenderer.
		/// </summary>
		static Delegate cb_renderAdView_Landroid_view_View_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Object overload; the delegate is built once and reused.
		/// </summary>
		static Delegate GetRenderAdView_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_renderAdView_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_renderAdView_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RenderAdView_Landroid_view_View_Ljava_lang_Object_);
			return cb_renderAdView_Landroid_view_View_Ljava_lang_Object_;
		}

		/// <summary>
		/// This is the entry for the IMoPubAdRenderer form, which takes a plain Object; nativeAd
		/// comes in as a general Java.Lang.Object and is not cast here.
		/// </summary>
		static void n_RenderAdView_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_nativeAd)
		{
			GooglePlayServicesAdRenderer __this = global::Java.Lang.Object.GetObject<GooglePlayServicesAdRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object nativeAd = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_nativeAd, JniHandleOwnership.DoNotTransfer);
			// nativeAd has the static type Java.Lang.Object, so overload resolution picks the
			// Object RenderAdView here, never the typed one.
			__this.RenderAdView (view, nativeAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/method[@name='renderAdView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("renderAdView", "(Landroid/view/View;Ljava/lang/Object;)V", "GetRenderAdView_Landroid_view_View_Ljava_lang_Object_Handler")]
		public virtual unsafe void RenderAdView (global::Android.Views.View view, global::Java.Lang.Object nativeAd)
		{
			// Forwards to the Java renderAdView with the Object signature; Java decides which
			// renderAdView body runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((nativeAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeAd).Handle);
				// The "renderAdView.(Landroid/view/View;Ljava/lang/Object;)V" key keeps this
				// method ID separate from the typed overload's.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renderAdView.(Landroid/view/View;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the JNI call has returned.
				GC.KeepAlive (view);
				GC.KeepAlive (nativeAd);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/field[@name='VIEW_BINDER_KEY_ADVERTISER']"
		[Register ("VIEW_BINDER_KEY_ADVERTISER")]
		public const string ViewBinderKeyAdvertiser = (string) "key_advertiser";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/field[@name='VIEW_BINDER_KEY_AD_CHOICES_ICON_CONTAINER']"
		[Register ("VIEW_BINDER_KEY_AD_CHOICES_ICON_CONTAINER")]
		public const string ViewBinderKeyAdChoicesIconContainer = (string) "ad_choices_container";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/field[@name='VIEW_BINDER_KEY_PRICE']"
		[Register ("VIEW_BINDER_KEY_PRICE")]
		public const string ViewBinderKeyPrice = (string) "key_price";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/field[@name='VIEW_BINDER_KEY_STAR_RATING']"
		[Register ("VIEW_BINDER_KEY_STAR_RATING")]
		public const string ViewBinderKeyStarRating = (string) "key_star_rating";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mopub.nativeads']/class[@name='GooglePlayServicesAdRenderer']/field[@name='VIEW_BINDER_KEY_STORE']"
		[Register ("VIEW_BINDER_KEY_STORE")]
		public const string ViewBinderKeyStore = (string) "key_store";
	}
}
