/*
 * When the YouTube player has initialised, cues the stored id as a playlist or as a single video,
 * depending on the constructor flag. Cueing loads the content without starting playback.
 */
using Android.Runtime;
using Android.Util;
using YouTube.Player;

namespace AndroidCommon.Listeners
{
    public class ContactSeldanixInfoYouTubeListener : Java.Lang.Object, IYouTubePlayerOnInitializedListener
    {
        private readonly string videoId;
        private readonly bool isPlaylist;

        public ContactSeldanixInfoYouTubeListener(string videoId, bool isPlaylist)
        {
            this.videoId = videoId;
            this.isPlaylist = isPlaylist;
        }

        /// <summary>
        /// Initialisation failures are ignored: nothing is cued and nothing is reported.
        /// </summary>
        public void OnInitializationFailure(IYouTubePlayerProvider p0, YouTubeInitializationResult p1)
        {
        }

        public void OnInitializationSuccess(IYouTubePlayerProvider p0, IYouTubePlayer p1, bool p2)
        {
            if (isPlaylist)
            {
                p1.CuePlaylist(videoId);
            }
            else
            {
                p1.CueVideo(videoId);
            }
        }
    }
}
