/*
 * Empty subclass that places the inherited Android designer resource ids under this namespace.
 */
namespace SurgeMauiAndroidBindings {
    public class Resource : _Microsoft.Android.Resource.Designer.Resource {
    }
}
