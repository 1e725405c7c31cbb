namespace Velvivik.App
{
    /// <summary>
    /// Texts shown to the user.
    /// </summary>
    public static class Strings
    {
        public static string VelvivikRuggedController => "Velvivik Rugged Controller";

        public static string NotConnected => "Not connected";
    }
}
