// Stands in for Android.App.Activity's results: StartActivityForResult and OnActivityResult. The host has no other
// apps: a create-document request is answered with a content: URI named after its suggested title, any other
// request that names no activity of the app is cancelled.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public partial class Activity
    {
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent.Component != null)
            {
                StartActivity(intent);
                return;
            }

            var picked = intent.Action == Intent.ActionCreateDocument
                ? new Intent(intent.Action, Android.Net.Uri.Parse("content://documents/" + intent.GetStringExtra(Intent.ExtraTitle)))
                : null;
            AndroidHostRuntime.Post(() => OnActivityResult(requestCode, picked != null ? Result.Ok : Result.Canceled, picked));
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }
    }
}
