/*
 * One shared CustomDialogs instance, reached through Instance.
 */
using Velvivik.App.Dialogs;

namespace Velvivik.App.Droid.Views.Dialogs
{
    public class CustomDialogs : ICustomDialogs
    {
        public static CustomDialogs Instance { get; } = new CustomDialogs();
    }
}
