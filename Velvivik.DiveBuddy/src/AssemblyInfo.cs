using Velvivik.DiveBuddy;
using Velvivik.DiveBuddy.Utils;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

public static class AssemblyInfo
{
    public static string BranchName => AssemblyAttributeHelper.GetAttributeValue<App, BranchNameAttribute>(a => a.BranchName);

    public static string CommitId => AssemblyAttributeHelper.GetAttributeValue<App, CommitIdAttribute>(a => a.CommitId);
}
