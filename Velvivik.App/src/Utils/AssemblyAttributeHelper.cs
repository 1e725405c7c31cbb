/*
 * Returns a string the caller picks from one attribute of the assembly that defines TClass.
 */
using System;
using System.Reflection;

namespace Velvivik.App.Utils
{
    public static class AssemblyAttributeHelper
    {
        public static string GetAttributeValue<TClass, TAttribute>(Func<TAttribute, string> value) where TAttribute : Attribute where TClass : class
        {
            var attr = typeof(TClass).GetTypeInfo().Assembly.GetCustomAttribute<TAttribute>();
            // With no such attribute, the selector receives null.
            return value(attr);
        }
    }
}
