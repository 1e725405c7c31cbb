/*
 * Subclasses the MvvmCross Android view presenter without overriding anything, so presentation
 * behaves exactly like the base class.
 */
using Google.Android.Material.FloatingActionButton;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;

using System.Collections.Generic;
using System.Reflection;
using static Android.Icu.Text.ListFormatter;

namespace Velvivik.App.Droid;

public class CustomPresenter : MvxAndroidViewPresenter
{
    /// <summary>
    /// Hands the assemblies to the base presenter, which looks in them for view types.
    /// </summary>
    public CustomPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
    {
    }
}
