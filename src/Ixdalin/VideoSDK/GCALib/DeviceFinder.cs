/*
 * Declares COM interop types for finding devices: IDeviceFinder2 adds starting and stopping
 * detection and a duplicate-IP switch, ISecurityProperties takes a write-only integer, and each
 * found device is reported through the DeviceDetected callback. _IDeviceFinderEvents_Event and its
 * delegate let .NET code subscribe to that IDispatch callback as an ordinary event that receives
 * the same DeviceInfo.
 */
namespace Ixdalin.VideoSDK.GCALib
{
    using Ixdalin.VideoSDK.Device;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A1EF2474-818F-422D-9D4D-22F55ED5AA5D")]
    [ComImport]
    [TypeIdentifier]
    public interface IDeviceFinder2 : IDeviceFinder
    {
        /// <summary>
        /// DispId values are the dispatch numbers COM uses to find each member, so they must stay
        /// as declared, including the jump from 2 to 5.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartDetect([In] int Timeout = 0);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDetect();

        /// <summary>
        /// Getter and setter share DispId 5, as a COM property get/put pair does.
        /// </summary>
        [DispId(5)]
        bool EnableDuplicateIP { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    [Guid("516F46BB-1064-4511-802A-C8E939951B42")]
    [ComImport]
    [TypeIdentifier]
    public interface ISecurityProperties
    {
        [DispId(1)]
        int SecurityProperties { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("94E4AE8D-3B94-4ADE-BA64-BE45968B90CD")]
    [ComImport]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDeviceFinderEvents
    {
        /// <summary>
        /// InterfaceIsIDispatch means the COM source raises DeviceDetected through IDispatch using
        /// DispId 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeviceDetected([In, MarshalAs(UnmanagedType.Interface)] DeviceInfo pDeviceInfo);
    }

    /// <summary>
    /// ComEventInterface ties this event to _IDeviceFinderEvents, so the runtime turns each
    /// DeviceDetected callback into a raise of the event below.
    /// </summary>
    [ComEventInterface(typeof(_IDeviceFinderEvents), typeof(_IDeviceFinderEvents))]
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.GCALib._IDeviceFinderEvents_Event")]
    public interface _IDeviceFinderEvents_Event
    {
        event _IDeviceFinderEvents_DeviceDetectedEventHandler DeviceDetected;
    }

    /// <summary>
    /// The delegate's parameter must match DeviceDetected on _IDeviceFinderEvents for the callback
    /// to reach handlers.
    /// </summary>
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.GCALib._IDeviceFinderEvents_DeviceDetectedEventHandler")]
    public delegate void _IDeviceFinderEvents_DeviceDetectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] DeviceInfo pDeviceInfo);
}
