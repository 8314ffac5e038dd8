/*
 * Holds an event search result together with a track search result as one public pair.
 */
using Ixdalin.VideoSDK.MediaDatabase;

namespace WelreVex
{
    public class CVideoRecordedSearchResult
    {
        public SearchResult m_oEventSearchResult;
        public Track m_oTrackSearchResult;

        public CVideoRecordedSearchResult()
        {
        }
    }
}
