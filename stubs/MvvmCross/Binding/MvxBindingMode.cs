// Stand-in for MvvmCross (MvvmCross.Binding): binding modes, and the marker for "no value".
namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }

    public static class MvxBindingConstant
    {
        public static readonly object UnsetValue = new object();
    }
}
