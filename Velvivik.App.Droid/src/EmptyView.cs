/*
 * Declares a landscape-only Android activity for EmptyViewModel; it has no members, so all
 * behavior comes from GameControllerBaseActivity.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;

using Velvivik.App.ViewModels;
using Velvivik.App.ViewModels.Utils;

using CommunityToolkit.Mvvm.Messaging;

using MvvmCross.Platforms.Android.Presenters.Attributes;

using Intent = Android.Content.Intent;

namespace Velvivik.App.Droid;

/// <summary>
/// Makes MvvmCross show this view as its own activity when its view model is navigated to.
/// </summary>
[MvxActivityPresentation]
[Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Landscape)]
public class EmptyView : GameControllerBaseActivity<EmptyViewModel>
{
}
