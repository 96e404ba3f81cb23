/*
 * Stand-in for Unity Ads (UnityEngine.Advertisements), with the members the game's scripts call.
 * No network: a video is always ready, and Show reports how the viewer ended it through the
 * options' resultCallback, Finished when it was watched to the end.
 */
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
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // How the viewer ends the next video, and the placement last shown; set and read by the host.
        public static ShowResult viewerEnds = ShowResult.Finished;
        public static string shownPlacement;

        public static bool IsReady()
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            shownPlacement = placementId;
            if (showOptions != null && showOptions.resultCallback != null)
                showOptions.resultCallback(viewerEnds);
        }
    }
}
