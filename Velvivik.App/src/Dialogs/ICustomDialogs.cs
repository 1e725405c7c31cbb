/*
 * Declares no members; CustomDialogs implements it.
 */
namespace Velvivik.App.Dialogs
{
    public interface ICustomDialogs
    {
    }
}
