// Stands in for Xamarin.Essentials' Permissions: the host grants every permission the app checks unless the host
// has set another status for it (as a user denying it would).
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

    public static class Permissions
    {
        private static readonly ConcurrentDictionary<Type, PermissionStatus> Statuses = new();

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(Statuses.TryGetValue(typeof(TPermission), out var status) ? status : PermissionStatus.Granted);

        /// <summary>Host side: the status the user has given the permission.</summary>
        public static void SetStatus<TPermission>(PermissionStatus status) where TPermission : BasePermission => Statuses[typeof(TPermission)] = status;

        public abstract class BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }
}
