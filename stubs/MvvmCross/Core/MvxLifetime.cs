// Stand-in for MvvmCross (MvvmCross.Core): app lifetime events; the platform's monitor fires them.
using System;

namespace MvvmCross.Core
{
    public enum MvxLifetimeEvent
    {
        Launching,
        ActivatedFromMemory,
        ActivatedFromDisk,
        Deactivated,
        Closing
    }

    public class MvxLifetimeEventArgs : EventArgs
    {
        public MvxLifetimeEventArgs(MvxLifetimeEvent lifetimeEvent) => LifetimeEvent = lifetimeEvent;

        public MvxLifetimeEvent LifetimeEvent { get; }
    }

    public interface IMvxLifetime
    {
        event EventHandler<MvxLifetimeEventArgs> LifetimeChanged;
    }

    public abstract class MvxLifetimeMonitor : IMvxLifetime
    {
        public event EventHandler<MvxLifetimeEventArgs> LifetimeChanged;

        protected void FireLifetimeChanged(MvxLifetimeEvent which) => LifetimeChanged?.Invoke(this, new MvxLifetimeEventArgs(which));
    }
}
