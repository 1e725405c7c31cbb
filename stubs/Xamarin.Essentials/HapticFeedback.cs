// Stands in for Xamarin.Essentials' HapticFeedback: the host has no vibrator, so a feedback does nothing.
namespace Xamarin.Essentials
{
    public enum HapticFeedbackType
    {
        Click,
        LongPress
    }

    public static class HapticFeedback
    {
        public static void Perform(HapticFeedbackType type = HapticFeedbackType.Click)
        {
        }
    }
}
