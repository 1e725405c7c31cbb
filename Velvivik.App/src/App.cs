/*
 * Format for shown dates and times, settable at runtime; the default gives year to minute.
 */
namespace Velvivik.App
{
    public partial class App
    {
        public static string DateTimeFormatString { get; set; } = "yyyy-MM-dd HH:mm";
    }
}
