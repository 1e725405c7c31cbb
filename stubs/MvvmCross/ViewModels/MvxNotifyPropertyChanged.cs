// Stand-in for MvvmCross (MvvmCross.ViewModels.MvxNotifyPropertyChanged): INotifyPropertyChanged raised on the main
// thread when a dispatcher is registered.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property) => RaisePropertyChanged(GetPropertyName(property));

        public Task RaisePropertyChanged([CallerMemberName] string whichProperty = "")
            => RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));

        public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            IMvxMainThreadAsyncDispatcher dispatcher = null;
            if (Mvx.IoCProvider?.TryResolve(out dispatcher) != true || dispatcher.IsOnMainThread)
            {
                PropertyChanged?.Invoke(this, changedArgs);
                return Task.CompletedTask;
            }
            return dispatcher.ExecuteOnMainThreadAsync(() => PropertyChanged?.Invoke(this, changedArgs));
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        internal static string GetPropertyName(LambdaExpression property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            // A lambda whose body is not a member access fails here with an InvalidCastException,
            // unlike MvvmCross, whose helper checks the expression and throws an
            // ArgumentException.
            return ((MemberExpression)body).Member.Name;
        }
    }
}
