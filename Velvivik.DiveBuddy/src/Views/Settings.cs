/*
 * Declares an empty Settings class, separate from the Settings in Services.
 */
namespace Velvivik.DiveBuddy.Views
{
    public class Settings
    {
    }
}
