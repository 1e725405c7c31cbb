/*
 * Exposes a read-only branch name and commit identifier as strings.
 */
namespace Velvivik.DiveBuddy.Services
{
    public interface IBranchInfo
    {
        string BranchName { get; }
        string CommitId { get; }
    }
}
