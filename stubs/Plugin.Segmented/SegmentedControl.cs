// Stands in for Plugin.Segmented's SegmentedControl, SegmentedControlOption and SegmentSelectEventArgs: a row of
// options whose selected index is bindable; selecting one raises OnSegmentSelected. The options share the control's
// binding context.
using System;
using System.Collections.Generic;
using Plugin.Segmented.Event;
using Xamarin.Forms;

namespace Plugin.Segmented.Event
{
    public class SegmentSelectEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }
}

namespace Plugin.Segmented.Control
{
    public class SegmentedControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SegmentedControlOption));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }

    public class SegmentedControl : View
    {
        /// <summary>
        /// In this stub the event fires on every change of SelectedSegment, whether code, a binding
        /// or a tap made it, unlike Plugin.Segmented, whose platform renderer raises it when the
        /// user selects a segment.
        /// </summary>
        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0,
            BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SegmentedControl)b).OnSegmentSelected?.Invoke(b, new SegmentSelectEventArgs { NewValue = (int)n }));
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty DisabledColorProperty = BindableProperty.Create(nameof(DisabledColor), typeof(Color), typeof(SegmentedControl), Color.Default);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SegmentedControl), 14.0);

        public event EventHandler<SegmentSelectEventArgs> OnSegmentSelected;

        public IList<SegmentedControlOption> Children { get; } = new List<SegmentedControlOption>();

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }
        public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color DisabledColor { get => (Color)GetValue(DisabledColorProperty); set => SetValue(DisabledColorProperty, value); }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var option in Children)
                SetInheritedBindingContext(option, BindingContext);
        }
    }
}
