// Stands in for Android.Widget's views: text, image, button, seek bar and progress views keep their values;
// layouts hand out their own layout parameters.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text { get; set; }
        public Java.Lang.ICharSequence TextFormatted { get; private set; }
        public Color CurrentTextColor { get; private set; }
        public Typeface Typeface { get; private set; }
        public InputTypes InputType { get; set; }
        public float TextSize { get; set; }

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            TextFormatted = text;
            Text = text?.ToString();
        }

        public void SetTextColor(Color color) => CurrentTextColor = color;
        /// <summary>
        /// Android applies the style, for example by making the type bold or italic; this stub
        /// ignores the style argument and keeps only the typeface.
        /// </summary>
        public void SetTypeface(Typeface typeface, TypefaceStyle style) => Typeface = typeface;

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    /// <summary>
    /// Android buttons are clickable through their default style; here Clickable stays false, so a
    /// Button with no Click or LongClick handler lets a touch pass on.
    /// </summary>
    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Drawable Drawable { get; private set; }
        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public void SetImageResource(int resId) => Drawable = new Drawable(resId);
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        /// <summary>
        /// Only this constructor sets Clickable, so an ImageButton made with the one-argument
        /// constructor is not clickable here, while Android makes both kinds clickable.
        /// </summary>
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int Min { get; set; }
        public int Max { get; set; } = 100;
        /// <summary>
        /// Android clamps progress to the range from Min to Max; this base property stores any
        /// value, and only SeekBar clamps it.
        /// </summary>
        public virtual int Progress { get; set; }
    }

    public class SeekBar : ProgressBar
    {
        private int progress;

        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Drawable Thumb { get; set; } = new();
        public int ThumbOffset { get; set; }

        public override int Progress
        {
            get => progress;
            set
            {
                // Math.Clamp throws if Min is greater than Max; ProgressChanged fires on every set
                // even when the value is unchanged, while Android reports only real changes.
                progress = Math.Clamp(value, Min, Max);
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, progress, false));
            }
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(attrs);
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// Android's LinearLayout parameters also read layout_weight and layout_gravity; these
            /// read only the size and margins.
            /// </summary>
            public LayoutParams(IAttributeSet attrs) : base(attrs) { }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(attrs);
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(IAttributeSet attrs) : base(attrs) { }
        }
    }

    public enum LayoutRules
    {
        LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8,
        AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13,
        CenterHorizontal = 14, CenterVertical = 15
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(attrs);
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public const int True = -1;

            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// Rules such as layout_below or layout_alignParentTop are not read from the XML here,
            /// unlike Android, so the dictionary holds only rules added in code.
            /// </summary>
            public LayoutParams(IAttributeSet attrs) : base(attrs) { }

            public Dictionary<LayoutRules, int> Rules { get; } = new();

            public void AddRule(LayoutRules verb) => Rules[verb] = True;
            public void AddRule(LayoutRules verb, int subject) => Rules[verb] = subject;
            public void RemoveRule(LayoutRules verb) => Rules.Remove(verb);
        }
    }
}
