// Stands in for Xamarin.Forms.Platform.Android's modal navigation (the platform is the application's navigation):
// a pushed modal page is shown in the activity in place of the page under it, which disappears; popping it brings
// that page back.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class ModalNavigation : INavigation
    {
        private readonly Activity activity;
        private readonly List<Page> modals = new();
        private readonly Stack<FormsPageView> covered = new();

        public ModalNavigation(Activity activity) => this.activity = activity;

        public IReadOnlyList<Page> ModalStack => modals;
        public IReadOnlyList<Page> NavigationStack => Array.Empty<Page>();

        public Task PushModalAsync(Page page) => PushModalAsync(page, true);

        /// <summary>
        /// The animated flag is ignored, and the page is swapped at once.
        /// </summary>
        public Task PushModalAsync(Page page, bool animated)
        {
            var under = (FormsPageView)activity.Window.DecorView.GetChildAt(0);
            covered.Push(under);
            modals.Add(page);
            FormsPageView.Swap(activity, under.Page, () => new FormsPageView(activity, page));
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public Task<Page> PopModalAsync(bool animated)
        {
            var page = modals[^1];
            modals.RemoveAt(modals.Count - 1);
            FormsPageView.Swap(activity, page, covered.Pop);
            return Task.FromResult(page);
        }

        /// <summary>
        /// These throw NotSupportedException here. Forms' Android platform throws
        /// InvalidOperationException and asks for a NavigationPage.
        /// </summary>
        public void InsertPageBefore(Page page, Page before) => throw new NotSupportedException();
        public Task<Page> PopAsync() => throw new NotSupportedException();
        public Task<Page> PopAsync(bool animated) => throw new NotSupportedException();
        public Task PopToRootAsync() => throw new NotSupportedException();
        public Task PopToRootAsync(bool animated) => throw new NotSupportedException();
        public Task PushAsync(Page page) => throw new NotSupportedException();
        public Task PushAsync(Page page, bool animated) => throw new NotSupportedException();
        public void RemovePage(Page page) => throw new NotSupportedException();
    }
}
