// Stands in for Android.Views.View.generateViewId: a fresh id for a view made in code.
using System.Threading;

namespace Android.Views
{
    public partial class View
    {
        private static int nextGeneratedId;

        public static int GenerateViewId() => Interlocked.Increment(ref nextGeneratedId);
    }
}
