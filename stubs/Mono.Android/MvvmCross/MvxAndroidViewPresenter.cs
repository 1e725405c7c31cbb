// Stands in for MvvmCross's Android presenter (MvvmCross.Platforms.Android.Presenters): a view model's view is
// found by its type; an activity is started with the view model handed to it, a fragment is put in its host's
// content frame (the host activity is shown first when it is not on top), or in its host fragment's, which must be shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        private static readonly Dictionary<Intent, MvxViewModelRequest> Pending = new();

        /// <summary>
        /// The assemblies are ignored; MvvmCross's presenter keeps them to look up the views'
        /// presentation attributes.
        /// </summary>
        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies) { }

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            var viewType = Mvx.IoCProvider.Resolve<IMvxViewsContainer>().GetViewType(request.ViewModelType);
            if (typeof(MvxFragment).IsAssignableFrom(viewType)) return ShowFragment(viewType, request);
            var intent = new Intent(AndroidHostRuntime.Application, viewType);
            lock (Pending) Pending[intent] = request;
            AndroidHostRuntime.Post(() => global::Android.App.Activity.Launch(intent));
            return Task.FromResult(true);
        }

        /// <summary>The request navigation made for the activity started with this intent, if any.</summary>
        public static MvxViewModelRequest TakeRequest(Intent intent)
        {
            if (intent == null) return null;
            lock (Pending)
            {
                Pending.Remove(intent, out var request);
                return request;
            }
        }

        private async Task<bool> ShowFragment(Type viewType, MvxViewModelRequest request)
        {
            var attribute = viewType.GetCustomAttribute<MvxFragmentPresentationAttribute>() ?? new MvxFragmentPresentationAttribute();
            var host = HostActivity(attribute);
            if (host == null && attribute.ActivityHostViewModelType != null)
            {
                await Show(new MvxViewModelRequest(attribute.ActivityHostViewModelType));
                AndroidHostRuntime.Post(() => ShowFragment(viewType, request));
                return true;
            }
            host ??= AndroidHostRuntime.TopActivity as AndroidX.Fragment.App.FragmentActivity;
            if (host == null) return false;

            var fragment = (MvxFragment)Activator.CreateInstance(viewType);
            fragment.ViewModel = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request);
            var manager = attribute.FragmentHostViewType == null
                ? host.SupportFragmentManager
                : host.SupportFragmentManager.Fragments.First(attribute.FragmentHostViewType.IsInstanceOfType).ChildFragmentManager;
            var transaction = manager.BeginTransaction().Replace(attribute.FragmentContentId, fragment, viewType.Name);
            if (attribute.AddToBackStack) transaction.AddToBackStack(viewType.Name);
            transaction.Commit();
            return true;
        }

        private static AndroidX.Fragment.App.FragmentActivity HostActivity(MvxFragmentPresentationAttribute attribute)
        {
            var activities = AndroidHostRuntime.Activities.Where(a => !a.IsFinishing).OfType<AndroidX.Fragment.App.FragmentActivity>().Reverse();
            if (attribute.FragmentHostViewType != null)
                return activities.FirstOrDefault(a => a.SupportFragmentManager.Fragments.Any(f => attribute.FragmentHostViewType.IsInstanceOfType(f)));
            if (attribute.ActivityHostViewModelType != null)
                return activities.FirstOrDefault(a => (a as IMvxAndroidView)?.ViewModel?.GetType() == attribute.ActivityHostViewModelType);
            return null;
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    public enum MvxPopBackStack { None = 0, Inclusive = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxActivityPresentationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute() { }

        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = 0x01020002,
            bool addToBackStack = false, MvxPopBackStack popBackStack = MvxPopBackStack.Inclusive)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
            PopBackStack = popBackStack;
        }

        public Type ActivityHostViewModelType { get; set; }
        public Type FragmentHostViewType { get; set; }
        public int FragmentContentId { get; set; } = 0x01020002;
        public bool AddToBackStack { get; set; }
        /// <summary>
        /// No code here reads PopBackStack; MvvmCross's presenter uses its pop-back-stack setting
        /// when it shows a fragment.
        /// </summary>
        public MvxPopBackStack PopBackStack { get; set; } = MvxPopBackStack.Inclusive;
    }
}
