// Stand-in for the engine's rewarded-ads service: once initialised an ad is always ready, and
// showing one prints a line and reports a video watched to its end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static bool isSupported => true;

        public static void Initialize(string gameId)
        {
            initialized = true;
        }

        public static bool IsReady()
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("Showing ad " + placementId + ": watched to the end");
            options.resultCallback(ShowResult.Finished);
        }
    }
}
