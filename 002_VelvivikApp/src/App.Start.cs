using System.IO.Abstractions;
using MvvmCross;
using MvvmCross.ViewModels;

namespace Velvivik.App
{
    public partial class App : MvxApplication
    {
        public override void Initialize()
        {
            RegisterAppStart<ViewModels.MiniHomeViewModel>();
            Mvx.IoCProvider.RegisterSingleton<IFileSystem>(new FileSystem());
        }
    }
}
