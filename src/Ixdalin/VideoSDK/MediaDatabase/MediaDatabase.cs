/*
 * Declares interop types for media searches: SearchTypeEnum numbers the kinds of search, and
 * _ISearchSessionEvents_Event exposes a search session's Progress, ResultAvailable and
 * TrackAvailable callbacks as .NET events.
 */
namespace Ixdalin.VideoSDK.MediaDatabase
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No member has an explicit value, so steTimeline is 0 and each next one is one higher, e.g.
    /// steCertificate is 10; inserting or reordering members shifts the numbers exchanged with COM.
    /// </summary>
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.MediaDatabase.SearchTypeEnum")]
    public enum SearchTypeEnum
    {
        steTimeline,
        steContinuousTimeline,
        steEvent,
        steProtectedClip,
        steTrack,
        steVca,
        steVcaConfig,
        steDataSize,
        steTrackWithRecording,
        steAlarmText,
        steCertificate
    }
}

namespace Ixdalin.VideoSDK.GCALib
{
    using Ixdalin.VideoSDK.MediaDatabase;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_ISearchSessionEvents), typeof(_ISearchSessionEvents))]
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_Event")]
    public interface _ISearchSessionEvents_Event
    {
        event _ISearchSessionEvents_ProgressEventHandler Progress;

        event _ISearchSessionEvents_ResultAvailableEventHandler ResultAvailable;

        event _ISearchSessionEvents_TrackAvailableEventHandler TrackAvailable;
    }

    /// <summary>
    /// Each Progress call carries both the integer progress and the SearchSession that produced it.
    /// </summary>
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_ProgressEventHandler")]
    public delegate void _ISearchSessionEvents_ProgressEventHandler([In] int Progress, [In, MarshalAs(UnmanagedType.Interface)] SearchSession pSearchSession);
}
