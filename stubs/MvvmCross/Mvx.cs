// Stand-in for MvvmCross (MvvmCross.Mvx): the app-wide IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider { get; internal set; }
    }
}
