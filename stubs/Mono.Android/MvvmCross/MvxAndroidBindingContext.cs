// Stands in for MvvmCross's Android binding (MvvmCross.Platforms.Android.Binding): BindingInflate builds a layout
// and binds each view's MvxBind text to the owner's data context; MvxFrameControl is a plain frame layout.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxAndroidBindingContextOwner : IMvxBindingContextOwner
    {
    }

    public class MvxAndroidBindingContext : MvxBindingContext
    {
        public MvxAndroidBindingContext(Context context, object dataContext = null) : base(dataContext) { Context = context; }

        public Context Context { get; set; }

        /// <summary>Inflates the layout, binding every MvxBind attribute on this context.</summary>
        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = new LayoutInflater(Context ?? AndroidHostRuntimeContext) { ViewCreated = Bind };
            return inflater.Inflate(resourceId, viewGroup, attachToRoot);
        }

        private static Context AndroidHostRuntimeContext => global::Android.Runtime.AndroidHostRuntime.TopActivity;

        private void Bind(View view, IAttributeSet attrs)
        {
            // Only MvxBind is read here; MvvmCross's inflater also reads MvxLang.
            var text = attrs.GetAttributeValue(null, "MvxBind");
            if (!string.IsNullOrWhiteSpace(text)) this.BindFromText(view, text);
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup) =>
            ((MvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, viewGroup != null);

        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot) =>
            ((MvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>
    /// Unlike MvvmCross's MvxFrameControl, it inflates no template and holds no data context.
    /// </summary>
    public class MvxFrameControl : FrameLayout
    {
        public MvxFrameControl(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace MvvmCross.DroidX
{
    /// <summary>
    /// A bare ViewGroup here, while MvvmCross's MvxSwipeRefreshLayout derives from
    /// SwipeRefreshLayout and offers a RefreshCommand.
    /// </summary>
    public class MvxSwipeRefreshLayout : ViewGroup
    {
        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    public static class MvxColorExtensions
    {
        public static global::Android.Graphics.Color ToNativeColor(this System.Drawing.Color color) => new(color.R, color.G, color.B, color.A);
    }
}
