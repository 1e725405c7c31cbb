/*
 * Boots the Android app by passing construction to the base MAUI application and taking the app
 * definition from MauiProgram.CreateMauiApp.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Velvivik.DiveBuddy.Android;

[global::Android.App.ApplicationAttribute]
public class MainApplication : MauiApplication
{
	public MainApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
	{
	}

	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
