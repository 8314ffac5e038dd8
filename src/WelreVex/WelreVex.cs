/*
 * Defines plain enums for WelreVex: asset ID options, bit flags for device attributes and reported
 * events, supported device types, selection states and tree image indices.
 */
namespace WelreVex
{
    public enum AssetIdOption
    {
        INCREMENTAL,
        VRMTRACKID
    }

    /// <summary>
    /// Every nonzero value is a single distinct bit, so values combine with OR, e.g.
    /// faeGlobalPassword | faeAudio is 0x800002.
    /// </summary>
    public enum FlagAttributesEnum
    {
        faeDefault = 0,
        faeGlobalCameraSettings = 1,
        faeGlobalPassword = 2,
        faeIvaEvents = 0x200000,
        faeIvaOverlay = 8,
        faeAspectRatio = 0x10,
        faeTextOverlay = 0x20,
        faeAudio = 0x800000,
        faeUDPStreamingProtocol = 0x80,
        faeMotionEvents = 0x100000,
    }

    public enum ModificationStateEnum
    {
        mseUnknown,
        mseSelected,
        mseUnselected,
        mseToBeSelected,
        mseToBeUnselected
    }

    public enum ReportingEventsEnum
    {
        reNone = 0,
        reSyncPolling = 0x4000,
        reAsyncFiring = 0x8000,
        reConnection = 0x10000,
        reVideoAlarm = 0x20000,
        reAlarmInput = 0x40000,
        reRelay = 0x80000,
        reMotion = 0x100000,
        reAnalytics = 0x200000,
        reVirtualInput = 0x400000,
        reAudioAlarm = 0x800000,
        reTamperAlarm = 0x1000000,
        reFireAlarm = 0x2000000,

        /// <summary>
        /// 0x3FFF0000 sets bits 16 through 29, so it includes reConnection and every value from
        /// reVideoAlarm to reFireAlarm, but not reSyncPolling or reAsyncFiring.
        /// </summary>
        reAnyAlarm = 0x3FFF0000,
    }

    public enum SupportedDeviceTypesEnum
    {
        sdtUnsupported = 0,
        sdtBVIP = 1,
        sdtDivarXF = 2,
        sdtDibos = 3,
        sdtDivar2 = 4,
        sdtExamplePlugin = 5,
        sdtDivar400_600 = 6,
        sdtDivar700 = 7,
        sdtDivar5000 = 8,
    }

    /// <summary>
    /// Internal, so it is visible only within this assembly.
    /// </summary>
    internal enum TreeNodeImageIndex
    {
        tniiRoot = 0,
        tniiRecorder = 1,
        tniiCamera = 2,
        tniiUnrecordedCamera = 3,
        tniiPanel = 4,
        tniiRelay = 5,
        tniiAlarm = 6,
    }
}
