/*
 * Builds the MAUI app. It first registers platform services in the shared SimpleInjector
 * container, then resolves the branch name to pick the Sentry environment. It then adds the
 * toolkit and the icon fonts, and maps the RtspPlayer view to its Android renderer.
 */
using System;
using System.Drawing;
using CommunityToolkit.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Hosting;
using Sentry;
using Sentry.Maui;
using Velvivik.DiveBuddy.Droid;
using Microsoft.Maui.Handlers;
using Velvivik.DiveBuddy.Droid.Services;
using Size = Microsoft.Maui.Graphics.Size;
using Velvivik.DiveBuddy.Services;

namespace Velvivik.DiveBuddy.Android;

public class MauiProgram
{
	public static MauiApp CreateMauiApp()
	{
		// SimpleInjector locks the container after the first resolve and rejects later
		// registrations, so this guard lets CreateMauiApp run again without throwing.
		if (!IocProvider.Container.IsLocked)
		{
			IocProvider.Container.Register<IBranchInfo, BranchInfo>(SimpleInjector.Lifestyle.Singleton);
			IocProvider.Container.Register<ISafeAreaInsets, SafeAreaInsets>();
			IocProvider.Container.Register<INavigationService, FormsNavigationService>(SimpleInjector.Lifestyle.Singleton);
		}

		// This resolve locks the container, so every registration must come before it.
		var branchInfo = IocProvider.Container.GetInstance<IBranchInfo>();
		var branchName = branchInfo.BranchName;

		var builder = MauiApp.CreateBuilder(true).UseMauiApp<App>().UseSentry(options =>
		{
			options.Dsn = "SENTRY_DSN_PLACEHOLDER";
			options.ProfilesSampleRate = 1.0; // Profiling sample rate is 100%
			options.DisableUnobservedTaskExceptionCapture();
			// An empty or null branch name, or one that equals the literal "#{BRANCHNAME}#",
			// reports as "local-development"; any other name is used as is.
			options.Environment = string.IsNullOrEmpty(branchName) || branchName.Equals("#{BRANCHNAME}#")
				? "local-development"
				: branchName;
		}).UseMauiCommunityToolkit().ConfigureFonts(fonts =>
		{
			// The aliases "FA-R" and "FA-S" are the names that views use to pick these fonts.
			fonts.AddFont("fa-regular-400.ttf", "FA-R");
			fonts.AddFont("fa-solid-900.ttf", "FA-S");
		}).ConfigureMauiHandlers(handlers =>
		{
			handlers.AddHandler<RtspPlayer, RtspPlayerRenderer>();
		});

		return builder.Build();
	}
}
