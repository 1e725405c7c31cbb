#pragma warning disable 1591

namespace Velvivik.DiveBuddy.Droid {
    public partial class Resource {
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
    }
}
#pragma warning restore 1591
