/*
 * Builds the app's version info from the build's commit id and branch name plus a three-part
 * version taken from the start of the installed version string.
 */
using System.Text.RegularExpressions;
using Velvivik.App.Services;
namespace Velvivik.App.Droid.Services
{
    using Protocol = Velvivik.Protocol;

    public class VersionInfoService : IGetVersionInfo
    {
        private static readonly Regex VersionRegex = new Regex(@"^(\d+.\d+.\d+)");
        public Protocol.VersionInfo GetAppVersion()
        {
            var match = VersionRegex.Match(Xamarin.Essentials.AppInfo.VersionString);
            // Example: "1.4.2-beta" matches and gives "1.4.2". A string that does not start with
            // that pattern falls back to the full ToString of AppInfo.Version.
            return !match.Success ?
                new Protocol.VersionInfo(global::AssemblyInfo.CommitId, global::AssemblyInfo.BranchName, Xamarin.Essentials.AppInfo.Version.ToString()) :
                new Protocol.VersionInfo(global::AssemblyInfo.CommitId, global::AssemblyInfo.BranchName, match.Groups[1].Value);
        }
    }
}
