// Stands in for AndroidX.Fragment: a fragment activity's fragment manager runs committed transactions on the
// main loop, attaching each fragment (OnCreate, OnCreateView into its container, OnViewCreated, OnStart, OnResume);
// a fragment taken off takes its child fragments with it, and Back pops the back stack before it finishes the activity.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public int ContainerId { get; internal set; }
        public string Tag { get; internal set; }
        public FragmentManager ChildFragmentManager => childFragmentManager ??= new FragmentManager(Activity);
        private FragmentManager childFragmentManager;

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
    }

    public class FragmentActivity : Android.App.Activity
    {
        private FragmentManager supportFragmentManager;
        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager(this);

        /// <summary>Back pops the fragment back stack first; with none left, it finishes the activity.</summary>
        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate()) base.OnBackPressed();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        private readonly FragmentActivity activity;
        private readonly List<Fragment> fragments = new();
        private readonly Stack<List<(Fragment Removed, Fragment Added)>> backStack = new();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public IList<Fragment> Fragments => fragments.ToList();

        public FragmentTransaction BeginTransaction() => new(this);

        public void PopBackStack() => Android.Runtime.AndroidHostRuntime.Post(() => PopBackStackImmediate());

        public bool PopBackStackImmediate()
        {
            // Transactions committed but not yet run are left pending here. AndroidX runs pending
            // transactions before it pops.
            if (backStack.Count == 0) return false;
            foreach (var (removed, added) in Enumerable.Reverse(backStack.Pop()))
            {
                if (added != null) Detach(added);
                if (removed != null) Attach(removed, removed.ContainerId, removed.Tag);
            }
            return true;
        }

        internal void Run(List<(int ContainerId, Fragment Fragment, string Tag, bool Replace)> ops, bool addToBackStack)
        {
            var record = new List<(Fragment, Fragment)>();
            foreach (var (containerId, fragment, tag, replace) in ops)
            {
                if (replace)
                    foreach (var old in fragments.Where(f => f.ContainerId == containerId).ToList())
                    {
                        Detach(old);
                        record.Add((old, null));
                    }
                if (fragment == null) continue;
                // An add with container id 0 is treated as a removal here, because Remove records
                // its fragment with id 0. AndroidX adds such a fragment as one without a view.
                if (containerId == 0 && !replace) { Detach(fragment); record.Add((fragment, null)); continue; }
                Attach(fragment, containerId, tag);
                record.Add((null, fragment));
            }
            if (addToBackStack) backStack.Push(record);
        }

        private void Attach(Fragment fragment, int containerId, string tag)
        {
            fragment.Activity = activity;
            fragment.ContainerId = containerId;
            fragment.Tag = tag;
            fragments.Add(fragment);
            fragment.OnAttach(activity);
            fragment.OnCreate(null);
            var container = containerId == 0 ? null : activity.FindViewById(containerId) as ViewGroup;
            fragment.View = fragment.OnCreateView(activity.LayoutInflater, container, null);
            if (fragment.View != null)
            {
                if (container != null)
                {
                    // A view with no layout parameters gets match-parent in both directions here.
                    // AndroidX adds the view as it is, so the container's own defaults apply.
                    if (fragment.View.LayoutParameters == null) fragment.View.LayoutParameters = new ViewGroup.LayoutParams(-1, -1);
                    container.AddView(fragment.View);
                }
                fragment.OnViewCreated(fragment.View, null);
            }
            fragment.OnStart();
            fragment.OnResume();
        }

        private void Detach(Fragment fragment)
        {
            if (!fragments.Remove(fragment)) return;
            foreach (var child in fragment.ChildFragmentManager.Fragments) fragment.ChildFragmentManager.Detach(child);
            fragment.OnPause();
            fragment.OnStop();
            fragment.View?.Parent?.RemoveView(fragment.View);
            fragment.OnDestroyView();
            fragment.View = null;
            // Every removal destroys and detaches the fragment here, and a pop runs its whole
            // lifecycle again. When a transaction is on the back stack, AndroidX stops a replaced
            // fragment at OnDestroyView and keeps it created.
            fragment.OnDestroy();
            fragment.OnDetach();
            fragment.Activity = null;
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<(int, Fragment, string, bool)> ops = new();
        private bool addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op(containerViewId, fragment, null, false);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Op(containerViewId, fragment, tag, false);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op(containerViewId, fragment, null, true);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Op(containerViewId, fragment, tag, true);
        public FragmentTransaction Remove(Fragment fragment) => Op(0, fragment, null, false);
        public FragmentTransaction AddToBackStack(string name) { addToBackStack = true; return this; }
        public FragmentTransaction DisallowAddToBackStack() { addToBackStack = false; return this; }

        public int Commit()
        {
            Android.Runtime.AndroidHostRuntime.Post(() => manager.Run(ops, addToBackStack));
            // This is always 0 here. AndroidX returns the back-stack entry's id, or a negative
            // number when the transaction is not added to the back stack.
            return 0;
        }

        public void CommitNow() => manager.Run(ops, addToBackStack);

        private FragmentTransaction Op(int containerId, Fragment fragment, string tag, bool replace)
        {
            ops.Add((containerId, fragment, tag, replace));
            return this;
        }
    }
}
