/*
 * Supplies the branch name and commit id from AssemblyInfo to callers of IBranchInfo.
 */
using Velvivik.DiveBuddy.Services;

namespace Velvivik.DiveBuddy.Droid.Services;

public class BranchInfo : IBranchInfo
{
	public string BranchName => AssemblyInfo.BranchName;
	public string CommitId => AssemblyInfo.CommitId;
}
