namespace Velvivik.App.Models
{
    public class Warning
    {
        public string Message { get; set; }

        public bool IsDismissed { get; set; }

        public bool IsDisplayed { get; set; }
    }

    /// <summary>
    /// Timeout is in milliseconds; AnimDuration is the fade time of the notice.
    /// </summary>
    public class NotifyMessage
    {
        public string Text { get; set; }

        public double Timeout { get; set; }

        public int AnimDuration { get; set; }
    }
}
