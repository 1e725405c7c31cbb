// The resource designer class the Android workload generates for a library; this library has no resources.
namespace _Microsoft.Android.Resource.Designer {
    public partial class Resource {
    }
}
