using System.Text.RegularExpressions;

namespace Velvivik.Protocol
{
    /// <summary>
    /// A software version. Parsed from the drone's version tag (e.g. "4.2.40-master"), BranchName
    /// holds the whole tag, which FeatureToggle's branch patterns match by suffix.
    /// </summary>
    public class VersionInfo
    {
        private static readonly Regex NumberRegex = new Regex(@"^\d+(\.\d+){1,3}");

        public VersionInfo(string version) : this(null, version, version)
        {
        }

        public VersionInfo(string? commitId, string? branchName, string version)
        {
            CommitId = commitId;
            BranchName = branchName;
            // A tag without a leading number, such as a local "dev" build, is version 0.0.0.
            var match = NumberRegex.Match(version ?? string.Empty);
            VersionNumber = match.Success ? System.Version.Parse(match.Value) : new System.Version(0, 0, 0);
        }

        public string? CommitId { get; }

        public string? BranchName { get; }

        public System.Version VersionNumber { get; }

        public static VersionInfo Parse(string version) => new VersionInfo(version);

        public override string ToString() => BranchName ?? VersionNumber.ToString();
    }
}
