// Stands in for Microsoft.AppCenter's AppCenter.Start and Microsoft.AppCenter.Analytics: nothing is recorded or sent.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
