/*
 * Two assembly-level attributes, each carrying one string read back through a property: a commit
 * id and a branch name. Each may appear on an assembly once.
 */
using System;

namespace Velvivik.App
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class CommitIdAttribute : Attribute
    {
        public string CommitId { get; private set; }

        public CommitIdAttribute(string commitId)
        {
            CommitId = commitId;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class BranchNameAttribute : Attribute
    {
        public string BranchName { get; private set; }

        public BranchNameAttribute(string branchName)
        {
            BranchName = branchName;
        }
    }
}
