using Xamarin.Forms;

namespace Velvivik.App.Views.Components
{
    /// <summary>
    /// A web view of the news pages kept in the app's files.
    /// </summary>
    public class NewsWebView : WebView
    {
    }
}
