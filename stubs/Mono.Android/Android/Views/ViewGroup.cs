// Stands in for Android.Views.ViewGroup and its layout parameters: children in order, touches go to the topmost
// visible child that takes them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal List<View> Children { get; } = new();
        public int ChildCount => Children.Count;
        public Android.Animation.LayoutTransition LayoutTransition { get; set; }

        public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index)
        {
            child.LayoutParameters ??= GenerateDefaultLayoutParams();
            // Android throws if the child already has a parent; this stub silently moves the child
            // to this group.
            child.Parent?.RemoveView(child);
            if (index < 0 || index > Children.Count) Children.Add(child);
            else Children.Insert(index, child);
            child.Parent = this;
            LayoutTransition?.Changed(child);
            child.Invalidate();
        }

        public void AddView(View child, LayoutParams layoutParams)
        {
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public virtual void RemoveView(View child)
        {
            if (Children.Remove(child)) child.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in Children) child.Parent = null;
            Children.Clear();
        }

        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new MarginLayoutParams(attrs);
        protected virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        /// <summary>The event goes down the path to its target view; what no view on it takes comes back up.</summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Android picks the child by hit-testing the touch coordinates, topmost first; here
            // the child is the ancestor of e.Target directly below this group, so only views on
            // that one path get the event.
            if (Visibility != ViewStates.Visible) return false;
            var child = e.Target;
            while (child != null && child.Parent != this) child = child.Parent;
            return child?.DispatchTouchEvent(e) == true || base.DispatchTouchEvent(e);
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            public LayoutParams(IAttributeSet attrs)
            {
                Width = Dimension(attrs?.GetAttributeValue(LayoutInflater.AndroidNamespace, "layout_width"));
                Height = Dimension(attrs?.GetAttributeValue(LayoutInflater.AndroidNamespace, "layout_height"));
            }

            public int Width { get; set; }
            public int Height { get; set; }

            internal static int Dimension(string value)
            {
                // Android fails to inflate when layout_width or layout_height is missing; here a
                // missing value becomes WrapContent.
                if (string.IsNullOrEmpty(value) || value == "wrap_content") return WrapContent;
                if (value is "match_parent" or "fill_parent") return MatchParent;
                var number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
                if (!float.TryParse(number, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var amount))
                    return WrapContent;
                // Only px is read as pixels; every other unit, including sp, pt, in and mm, is
                // converted as dip here, unlike Android.
                var unit = value.EndsWith("px") ? ComplexUnitType.Px : ComplexUnitType.Dip;
                return (int)Math.Round(TypedValue.ApplyDimension(unit, amount, DisplayMetrics.Main));
            }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(IAttributeSet attrs) : base(attrs)
            {
                var margin = attrs?.GetAttributeValue(LayoutInflater.AndroidNamespace, "layout_margin");
                // Android lets layout_margin override the per-side margins; here a per-side value
                // wins and layout_margin only fills the sides left unset, and start and end
                // margins are not read.
                int Margin(string name) => Dimension(attrs?.GetAttributeValue(LayoutInflater.AndroidNamespace, name) ?? margin ?? "0");
                SetMargins(Margin("layout_marginLeft"), Margin("layout_marginTop"), Margin("layout_marginRight"), Margin("layout_marginBottom"));
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
            }
        }
    }
}
