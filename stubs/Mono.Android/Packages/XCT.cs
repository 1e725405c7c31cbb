// Stands in for Xamarin.CommunityToolkit's Android initialiser (nothing to set up on the host).
namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static void Init() { }
    }
}
