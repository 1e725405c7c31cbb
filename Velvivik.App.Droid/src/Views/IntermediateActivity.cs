/*
 * StartAsync saves the target intent and callbacks under a new GUID key in a static table. It then
 * launches this activity in a new task, with the key as an extra. OnCreate uses the key to find
 * the request and starts its intent for a result. OnActivityResult removes the entry and runs
 * onResult only on an OK result. It then completes the caller's task with the data, or with null
 * for any other result, and finishes the activity.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// Starts an intent for its result from a short-lived activity and hands the result to the
    /// caller. A cancelled request completes without calling onResult.
    /// </summary>
    [Activity(Theme = "@style/AppTheme")]
    public class IntermediateActivity : Activity
    {
        private const string RequestExtra = "intermediate_request";

        /// <summary>
        /// Static so a request stays reachable from the new activity instance; entries leave only
        /// when a result comes back.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Request> Requests = new();

        private string requestKey;

        public static Context AppContext => Application.Context;

        public static Task<Intent> StartAsync(Intent intent, int requestCode, Action<Intent> onCreate = null, Action<Intent> onResult = null)
        {
            // A fresh GUID per call keeps concurrent requests from overwriting each other.
            var key = Guid.NewGuid().ToString();
            var request = new Request(intent, requestCode, onResult);
            Requests[key] = request;

            var intermediateIntent = new Intent(AppContext, typeof(IntermediateActivity));
            intermediateIntent.PutExtra(RequestExtra, key);
            // Starting an activity from the application context rather than an activity requires
            // NewTask.
            intermediateIntent.AddFlags(ActivityFlags.NewTask);
            // Lets the caller add extras or flags to the intermediate intent before launch.
            onCreate?.Invoke(intermediateIntent);
            AppContext.StartActivity(intermediateIntent);

            return request.Completion.Task;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            requestKey = Intent.GetStringExtra(RequestExtra);
            // With no key or an unknown key the activity finishes at once and no task is
            // completed.
            if (requestKey != null && Requests.TryGetValue(requestKey, out var request))
                StartActivityForResult(request.Intent, request.RequestCode);
            else
                Finish();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // TryRemove means each request completes at most once.
            if (Requests.TryRemove(requestKey, out var request))
            {
                try
                {
                    // An exception from onResult faults the caller's task instead of escaping into
                    // the activity.
                    if (resultCode == Result.Ok)
                        request.OnResult?.Invoke(data);
                    request.Completion.TrySetResult(resultCode == Result.Ok ? data : null);
                }
                catch (Exception e)
                {
                    request.Completion.TrySetException(e);
                }
            }

            Finish();
        }

        private sealed record Request(Intent Intent, int RequestCode, Action<Intent> OnResult)
        {
            /// <summary>
            /// Continuations run asynchronously, so awaiting code doesn't run inside
            /// OnActivityResult ahead of Finish.
            /// </summary>
            public TaskCompletionSource<Intent> Completion { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
        }
    }
}
