using Velvivik.App;
using Velvivik.App.Droid;
using Velvivik.App.Utils;

public static class AssemblyInfo
{
    public static string CommitId => AssemblyAttributeHelper.GetAttributeValue<MainApplication, CommitIdAttribute>(a => a.CommitId);
    public static string BranchName => AssemblyAttributeHelper.GetAttributeValue<MainApplication, BranchNameAttribute>(a => a.BranchName);
}
