// Stands in for Xamarin.Essentials' Permissions: the host grants every permission the app checks.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(PermissionStatus.Granted);

        public abstract class BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }
}
