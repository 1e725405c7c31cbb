// Stand-in for MvvmCross (MvvmCross.Binding.Bindings.Target): the target side of a binding. Platforms derive
// MvxTargetBinding<TTarget, TValue> for view properties that need more than a plain property set.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;

namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value) => Value = value;

        public object Value { get; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }
        MvxBindingMode DefaultMode { get; }
        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
        void SubscribeToEvents();
        void SetValue(object value);
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target) => Target = target;

        protected object Target { get; }
        public abstract Type TargetValueType { get; }
        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
        public virtual void SubscribeToEvents() { }
        public abstract void SetValue(object value);
        public virtual void Dispose() { }
        protected void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));
    }

    public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding where TTarget : class
    {
        protected MvxTargetBinding(TTarget target) : base(target) { }

        protected new TTarget Target => (TTarget)base.Target;
        public override Type TargetValueType => typeof(TValue);
        public override void SetValue(object value) => SetValue(value == null ? default : (TValue)value);
        protected abstract void SetValue(TValue value);
    }

    /// <summary>Sets a public property; two-way when the target raises PropertyChanged for it or has an
    /// EventHandler event named after it ("ValueChanged" for Value), as MvvmCross's view bindings do.</summary>
    public class MvxPropertyInfoTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo property;
        private EventInfo changedEvent;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property) : base(target) => this.property = property;

        public override Type TargetValueType => property.PropertyType;

        /// <summary>
        /// The value is set as given, with no type conversion, so a value of the wrong type makes
        /// reflection throw; MvvmCross first makes the value safe for the property type.
        /// </summary>
        public override void SetValue(object value) => property.SetValue(Target, value);

        public override void SubscribeToEvents()
        {
            if (Target is INotifyPropertyChanged notifying)
                notifying.PropertyChanged += OnPropertyChanged;
            changedEvent = Target.GetType().GetEvent(property.Name + "Changed");
            if (changedEvent?.EventHandlerType == typeof(EventHandler))
                changedEvent.AddEventHandler(Target, (EventHandler)OnChanged);
        }

        public override void Dispose()
        {
            if (Target is INotifyPropertyChanged notifying)
                notifying.PropertyChanged -= OnPropertyChanged;
            if (changedEvent?.EventHandlerType == typeof(EventHandler))
                changedEvent.RemoveEventHandler(Target, (EventHandler)OnChanged);
        }

        private void OnChanged(object sender, EventArgs e) => FireValueChanged(property.GetValue(Target));

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == property.Name)
                FireValueChanged(property.GetValue(Target));
        }
    }

    /// <summary>Binds a command to an event: the event executes the command when it can execute.</summary>
    public class MvxEventToCommandTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo eventInfo;
        private readonly Delegate handler;
        private ICommand command;

        public MvxEventToCommandTargetBinding(object target, EventInfo eventInfo) : base(target)
        {
            this.eventInfo = eventInfo;
            var raise = GetType().GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, raise.MakeGenericMethod(EventArgsType(eventInfo)));
            eventInfo.AddEventHandler(target, handler);
        }

        public override Type TargetValueType => typeof(ICommand);

        public override void SetValue(object value) => command = value as ICommand;

        public override void Dispose() => eventInfo.RemoveEventHandler(Target, handler);

        private void OnEvent<TArgs>(object sender, TArgs e)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        internal static Type EventArgsType(EventInfo eventInfo)
        {
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters();
            return parameters.Length == 2 ? parameters[1].ParameterType : null;
        }
    }
}
