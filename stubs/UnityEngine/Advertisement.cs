// Stand-in for the engine's ad service, which is not rebuilt here: it reaches no network, reports
// on the console each ad it loads or shows, and tells the caller that a shown ad was watched to
// the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static string game;

        public static void Initialize(string gameId)
        {
            game = gameId;
        }

        // Every placement is ready once the service has started.
        public static bool IsReady(string placementId)
        {
            return game != null;
        }

        public static void Load(string placementId)
        {
            Console.WriteLine("[ad service] loaded an ad for " + placementId);
        }

        public static void Show(string placementId, ShowOptions options = null)
        {
            ShowResult result = ShowResult.Failed;
            if (game != null)
            {
                Console.WriteLine("[ad service] showing an ad for " + placementId);
                result = ShowResult.Finished;
            }
            if (options != null && options.resultCallback != null)
            {
                options.resultCallback(result);
            }
        }
    }
}
