// Stands in for Android.Runtime.JniHandleOwnership (Mono.Android): what a wrapper does with the handle it is given.
using System;

namespace Android.Runtime
{
    [Flags]
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }
}
