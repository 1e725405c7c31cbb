// Stands in for Acr.UserDialogs: toasts and alerts are written to the host's output.
using System;
using System.Drawing;
using Android.Runtime;

namespace Acr.UserDialogs
{
    public class ToastConfig
    {
        public static Color DefaultBackgroundColor { get; set; }
        public static Color DefaultMessageTextColor { get; set; }

        public ToastConfig(string message) { Message = message; }

        public string Message { get; set; }
        public Color? BackgroundColor { get; set; } = DefaultBackgroundColor;
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(2.5);
    }

    public interface IUserDialogs
    {
        IDisposable Toast(ToastConfig cfg);
        IDisposable Toast(string title, TimeSpan? dismissTimer = null);
        IDisposable Alert(string message, string title = null, string okText = null);
    }

    public static class UserDialogs
    {
        /// <summary>
        /// Instance is usable before Init here, and both Init overloads ignore their argument;
        /// Acr.UserDialogs throws when Instance is read before Init.
        /// </summary>
        public static IUserDialogs Instance { get; private set; } = new HostUserDialogs();

        public static void Init(Android.App.Application app) => Instance = new HostUserDialogs();
        public static void Init(Func<Android.App.Activity> topActivityFactory) => Instance = new HostUserDialogs();

        private sealed class HostUserDialogs : IUserDialogs
        {
            public IDisposable Toast(ToastConfig cfg) => Write($"toast: {cfg.Message}");
            public IDisposable Toast(string title, TimeSpan? dismissTimer = null) => Write($"toast: {title}");
            public IDisposable Alert(string message, string title = null, string okText = null) => Write($"alert: {title}: {message}");

            private static IDisposable Write(string line)
            {
                AndroidHostRuntime.WriteLine(line);
                return new Disposable();
            }

            private sealed class Disposable : IDisposable
            {
                /// <summary>
                /// Disposing does nothing here; in the library, disposing the result dismisses the
                /// toast or dialog.
                /// </summary>
                public void Dispose() { }
            }
        }
    }
}
