namespace Velvivik.App.ViewModels.Utils
{
    /// <summary>
    /// A blank screen.
    /// </summary>
    public class EmptyViewModel : ViewModelBase
    {
    }
}
