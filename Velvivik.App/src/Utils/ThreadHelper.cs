/*
 * Records a main-thread id through Initialize and compares the current managed thread id against
 * it; before Initialize, MainThreadId is 0.
 */
using System;

namespace Velvivik.App.Utils
{
    public static class ThreadHelper
    {
        static public int MainThreadId
        {
            get;
            private set;
        }

        static public void Initialize(int mainThreadId)
        {
            MainThreadId = mainThreadId;
        }

        static public bool IsOnMainThread => Environment.CurrentManagedThreadId == MainThreadId;
    }
}
