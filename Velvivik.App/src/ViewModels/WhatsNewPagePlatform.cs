/*
 * Selects which platform a What's New page applies to.
 */
namespace Velvivik.App.ViewModels
{
    public enum WhatsNewPagePlatform
    {
        All,
        iOS,
        Android
    }
}
