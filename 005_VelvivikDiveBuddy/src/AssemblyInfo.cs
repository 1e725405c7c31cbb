using Velvivik.DiveBuddy;
using Velvivik.DiveBuddy.Utils;
using Xamarin.Forms.Xaml;

// The build replaces the placeholders with the branch and commit it builds.
[assembly: BranchName("#{GITHUB_REF_NAME}#")]
[assembly: CommitId("#{GITHUB_SHA}#")]
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

public static class AssemblyInfo
{
    public static string BranchName => AssemblyAttributeHelper.GetAttributeValue<App, BranchNameAttribute>(a => a.BranchName);

    public static string CommitId => AssemblyAttributeHelper.GetAttributeValue<App, CommitIdAttribute>(a => a.CommitId);
}
