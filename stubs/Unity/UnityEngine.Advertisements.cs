// Stand-in for Unity Ads (UnityEngine.Advertisements): a blank rewarded ad that is always ready
// and plays to its end. Not Unity; shows nothing and pays nobody.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId) => true;
        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("[Ad] " + placementId + ": a blank ad plays to its end");
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
