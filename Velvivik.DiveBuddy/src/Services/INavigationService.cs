/*
 * Pushes a modal page chosen by view-model and page type, and pops it.
 */
using System.Threading.Tasks;

namespace Velvivik.DiveBuddy.Services
{
    public interface INavigationService
    {
        Task PushModalAsync<TViewModel, TPage>() where TPage : Xamarin.Forms.Page;

        Task PopModalAsync();
    }
}
