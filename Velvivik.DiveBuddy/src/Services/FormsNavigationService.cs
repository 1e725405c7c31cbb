using System.Threading.Tasks;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy.Services
{
    /// <summary>
    /// Modal pages over the application's main page; a page takes its view model itself.
    /// </summary>
    public class FormsNavigationService : INavigationService
    {
        private static INavigation Navigation => Application.Current.MainPage.Navigation;

        public Task PushModalAsync<TViewModel, TPage>() where TPage : Page =>
            Navigation.PushModalAsync(IocProvider.Container.GetInstance<TPage>());

        public Task PopModalAsync() => Navigation.PopModalAsync();
    }
}
