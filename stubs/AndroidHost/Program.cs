// Stands in for the Android device running one app: `AndroidHost <app> [Activity [-d URI]]` constructs the app's
// [Application] class, runs OnCreate, starts the MainLauncher activity or the one named with the data URI given (as
// `am start` does), pumps the main loop and prints the screen. Standard input takes one command a line: tap, longpress, drag, key, axis, back, dump, quit;
// home and launch are the Home key and the launcher: the app goes to the background and comes back.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidHost
{
    public static class Program
    {
        private static readonly TimeSpan Settle = TimeSpan.FromMilliseconds(300);
        private static Activity shown;

        public static int Main(string[] args)
        {
            try
            {
                return Run(args);
            }
            catch (Exception e)
            {
                AndroidHostRuntime.WriteLine($"FATAL EXCEPTION: main\n{e}");
                AndroidHostRuntime.Output.Flush();
                Environment.Exit(1);
                return 1;
            }
        }

        private static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: AndroidHost <app folder> [Activity [-d URI]]");
                return 2;
            }
            AndroidHostRuntime.AttachMainThread();
            var package = AppPackage.Load(args[0]);
            var application = package.CreateApplication();
            AndroidHostRuntime.Application = application;
            application.OnCreate();
            WaitUntilSettled(TimeSpan.FromSeconds(3));
            var activity = package.FindActivity(args.Length > 1 ? args[1] : null);
            if (activity != null)
            {
                var intent = new Intent(application, activity);
                if (args.Length > 3 && args[2] == "-d") intent.Data = Android.Net.Uri.Parse(args[3]);
                Activity.Launch(intent);
                WaitUntilSettled(TimeSpan.FromSeconds(3));
            }
            if (shown == null) Print();

            var commands = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null) commands.Add(line);
                commands.CompleteAdding();
            }) { IsBackground = true, Name = "stdin" }.Start();

            var input = new Input();
            while (!commands.IsCompleted)
            {
                AndroidHostRuntime.Pump(TimeSpan.FromMilliseconds(20));
                if (!commands.TryTake(out var line)) continue;
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "quit") break;
                try
                {
                    if (words[0] == "dump") Print();
                    else if (words[0] is "home" or "launch") Activity.MoveAppToBackground(words[0] == "home");
                    else input.Run(words);
                }
                catch (CommandException e)
                {
                    AndroidHostRuntime.WriteLine(e.Message);
                }
                WaitUntilSettled(TimeSpan.FromSeconds(1));
            }

            foreach (var open in AndroidHostRuntime.Activities.ToArray()) open.Finish();
            WaitUntilSettled(TimeSpan.FromSeconds(1));
            AndroidHostRuntime.Output.Flush();
            Environment.Exit(0);
            return 0;
        }

        private static void Print(Activity activity = null)
        {
            shown = activity ?? AndroidHostRuntime.TopActivity;
            AndroidHostRuntime.WriteLine(ScreenPrinter.Print(shown));
        }

        /// <summary>
        /// Pumps the main loop until nothing has run for a moment, or at most for the time given. Each activity that comes
        /// to the top is printed: one that gives way at once (a splash screen) as it goes, the top one once settled.
        /// </summary>
        private static void WaitUntilSettled(TimeSpan atMost)
        {
            var until = DateTime.UtcNow + atMost;
            var quietSince = DateTime.UtcNow;
            var top = AndroidHostRuntime.TopActivity;
            while (DateTime.UtcNow < until && DateTime.UtcNow - quietSince < Settle)
            {
                if (AndroidHostRuntime.Pump(TimeSpan.FromMilliseconds(20)) > 0)
                    quietSince = DateTime.UtcNow;
                if (top == AndroidHostRuntime.TopActivity) continue;
                if (top != null && top != shown) Print(top);
                top = AndroidHostRuntime.TopActivity;
            }
            if (top != null && top != shown) Print(top);
        }
    }
}
