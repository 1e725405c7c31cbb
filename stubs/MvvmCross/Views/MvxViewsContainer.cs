// Stand-in for MvvmCross (MvvmCross.Views): finds the view class of a view model; a view class shows the type of
// its most derived ViewModel property.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        void Add(Type viewModelType, Type viewType);
        void AddAll(IEnumerable<Assembly> assemblies);
        Type GetViewType(Type viewModelType);
    }

    public class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly Dictionary<Type, Type> views = new Dictionary<Type, Type>();

        public void Add(Type viewModelType, Type viewType) => views[viewModelType] = viewType;

        public void AddAll(IEnumerable<Assembly> assemblies)
        {
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()))
            {
                if (type.IsAbstract || type.IsGenericTypeDefinition || !typeof(IMvxView).IsAssignableFrom(type))
                    continue;
                var viewModelType = ViewModelTypeOf(type);
                if (viewModelType != null && viewModelType != typeof(IMvxViewModel))
                    Add(viewModelType, type);
            }
        }

        public Type GetViewType(Type viewModelType)
            => views.TryGetValue(viewModelType, out var viewType) ? viewType
                : throw new KeyNotFoundException($"No view found for {viewModelType.FullName}");

        /// <summary>
        /// Here only the ViewModel property's type links a view to its view model; MvvmCross also
        /// matches by attributes and naming conventions.
        /// </summary>
        private static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                var property = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => p.Name == nameof(IMvxView.ViewModel) && typeof(IMvxViewModel).IsAssignableFrom(p.PropertyType));
                if (property != null)
                    return property.PropertyType;
            }
            return null;
        }
    }
}
