// Stand-in for the Ixdalin video SDK, a COM library that is not to be had here, and for the
// devices it talks to: plain C# over a devices file (the variable IXDALIN_DEVICES, else
// devices.xml beside the exe). Nothing is sent over a network.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ixdalin.VideoSDK.Device;
using Ixdalin.VideoSDK.GCALib;
using Ixdalin.VideoSDK.MediaDatabase;

namespace Ixdalin.VideoSDK
{
    // The SDK core. Nothing to start or shut down here: the devices file is read at each call.
    public class Core : ISecurityProperties
    {
        public int SecurityProperties
        {
            set { }
        }

        public void Startup()
        {
        }

        public void Shutdown(bool bForce)
        {
        }
    }

    // The stand-in network: the Device elements of the devices file.
    internal static class CDevicesFile
    {
        public static XmlNodeList Devices()
        {
            string strPath = Environment.GetEnvironmentVariable("IXDALIN_DEVICES");
            if (string.IsNullOrEmpty(strPath))
            {
                strPath = Path.Combine(Path.GetDirectoryName(typeof(CDevicesFile).Assembly.Location), "devices.xml");
            }
            XmlDocument oDocument = new XmlDocument();
            oDocument.Load(strPath);
            return oDocument.DocumentElement.SelectNodes("Device");
        }

        public static XmlElement Find(string strIp)
        {
            foreach (XmlElement oDevice in Devices())
            {
                if (oDevice.GetAttribute("IP") == strIp)
                {
                    return oDevice;
                }
            }
            return null;
        }
    }
}

namespace Ixdalin.VideoSDK.AccessClientLib
{
    // A connection to one device of the devices file.
    public class DeviceProxy
    {
        private string m_strProgId;
        private XmlElement m_oDevice;

        public DeviceProxy(string strProgId)
        {
            m_strProgId = strProgId;
        }

        // The address is an IP or a URI; user info in a URI replaces the given credentials.
        public ConnectResultEnum Connect(string strAddress, string strUsername, string strPassword)
        {
            string strHost = strAddress;
            if (strAddress.Contains("://"))
            {
                Uri oUri = new Uri(strAddress);
                strHost = oUri.Host;
                if (oUri.UserInfo.Length > 0)
                {
                    string[] astrInfo = oUri.UserInfo.Split(new char[] { ':' }, 2);
                    strUsername = Uri.UnescapeDataString(astrInfo[0]);
                    strPassword = (astrInfo.Length > 1) ? Uri.UnescapeDataString(astrInfo[1]) : "";
                }
            }

            XmlElement oDevice = CDevicesFile.Find(strHost);
            if (oDevice == null)
            {
                return ConnectResultEnum.creConnectionUnavailable;
            }
            if (!string.Equals(oDevice.GetAttribute("ProgId"), m_strProgId, StringComparison.OrdinalIgnoreCase))
            {
                return ConnectResultEnum.creIncompatibleDevice;
            }
            if (oDevice.GetAttribute("Username") != strUsername || oDevice.GetAttribute("Password") != strPassword)
            {
                return ConnectResultEnum.creInvalidCredentials;
            }
            m_oDevice = oDevice;
            return ConnectResultEnum.creConnected;
        }

        public void Disconnect()
        {
            m_oDevice = null;
        }

        public string Name
        {
            get { return m_oDevice.GetAttribute("Name"); }
        }

        public SortedList<int, string> VideoInputs
        {
            get { return Inputs("VideoInput"); }
        }

        public SortedList<int, string> AlarmInputs
        {
            get { return Inputs("AlarmInput"); }
        }

        public SortedList<int, string> RelayOutputs
        {
            get { return Inputs("RelayOutput"); }
        }

        public SearchSession CreateSearch(SearchTypeEnum eType)
        {
            return new SearchSession(m_oDevice, eType);
        }

        // number to name of the inputs of one kind
        private SortedList<int, string> Inputs(string strKind)
        {
            SortedList<int, string> mapInputs = new SortedList<int, string>();
            foreach (XmlElement oInput in m_oDevice.SelectNodes(strKind))
            {
                mapInputs.Add(int.Parse(oInput.GetAttribute("Number")), oInput.GetAttribute("Name"));
            }
            return mapInputs;
        }
    }
}

namespace Ixdalin.VideoSDK.MediaDatabase
{
    // A search over the Event or Track elements of a recorder.
    public class SearchSession : _ISearchSessionEvents_Event
    {
        private XmlElement m_oDevice;
        private SearchTypeEnum m_eType;
        private bool m_bComplete;

        public event _ISearchSessionEvents_ProgressEventHandler Progress;
        public event _ISearchSessionEvents_ResultAvailableEventHandler ResultAvailable;
        public event _ISearchSessionEvents_TrackAvailableEventHandler TrackAvailable;

        public SearchSession(XmlElement oDevice, SearchTypeEnum eType)
        {
            m_oDevice = oDevice;
            m_eType = eType;
        }

        public bool IsComplete
        {
            get { return m_bComplete; }
        }

        public void Start()
        {
            if (m_eType == SearchTypeEnum.steEvent)
            {
                foreach (XmlElement oEvent in m_oDevice.SelectNodes("Event"))
                {
                    _ISearchSessionEvents_ResultAvailableEventHandler hResult = ResultAvailable;
                    if (hResult != null)
                    {
                        hResult(m_eType, new SearchResult(int.Parse(oEvent.GetAttribute("TrackID"))), this);
                    }
                }
            }
            else if (m_eType == SearchTypeEnum.steTrack)
            {
                foreach (XmlElement oTrack in m_oDevice.SelectNodes("Track"))
                {
                    _ISearchSessionEvents_TrackAvailableEventHandler hTrack = TrackAvailable;
                    if (hTrack != null)
                    {
                        hTrack(m_eType, new Track(oTrack), this);
                    }
                }
            }

            m_bComplete = true;
            _ISearchSessionEvents_ProgressEventHandler hProgress = Progress;
            if (hProgress != null)
            {
                hProgress(100, this);
            }
        }
    }

    public class SearchResult
    {
        private int m_nTrackId;

        public SearchResult(int nTrackId)
        {
            m_nTrackId = nTrackId;
        }

        public int TrackID
        {
            get { return m_nTrackId; }
        }
    }

    public class Track
    {
        private XmlElement m_oTrack;

        public Track(XmlElement oTrack)
        {
            m_oTrack = oTrack;
        }

        public int TrackID
        {
            get { return int.Parse(m_oTrack.GetAttribute("TrackID")); }
        }

        public int SourceID
        {
            get { return int.Parse(m_oTrack.GetAttribute("SourceID")); }
        }

        public string Name
        {
            get { return m_oTrack.GetAttribute("Name"); }
        }

        public string SourceURL
        {
            get { return m_oTrack.GetAttribute("SourceURL"); }
        }
    }
}

namespace Ixdalin.VideoSDK.GCALib
{
    public interface IDeviceFinder
    {
    }

    // The sink interface of a search session.
    public interface _ISearchSessionEvents
    {
    }

    public delegate void _ISearchSessionEvents_ResultAvailableEventHandler(SearchTypeEnum eSearchType, SearchResult pResult, SearchSession pSearchSession);

    public delegate void _ISearchSessionEvents_TrackAvailableEventHandler(SearchTypeEnum eSearchType, Track pTrack, SearchSession pSearchSession);

    // Detects every device of the devices file.
    public class DeviceFinder : IDeviceFinder2, _IDeviceFinderEvents_Event
    {
        public event _IDeviceFinderEvents_DeviceDetectedEventHandler DeviceDetected;

        public bool EnableDuplicateIP { get; set; }

        public void StartDetect(int Timeout = 0)
        {
            foreach (XmlElement oDevice in CDevicesFile.Devices())
            {
                _IDeviceFinderEvents_DeviceDetectedEventHandler hDetected = DeviceDetected;
                if (hDetected != null)
                {
                    hDetected(new DeviceInfo(oDevice));
                }
            }
        }

        public void StopDetect()
        {
        }
    }
}

namespace Ixdalin.VideoSDK.Device
{
    public class DeviceInfo
    {
        private XmlElement m_oDevice;

        public DeviceInfo(XmlElement oDevice)
        {
            m_oDevice = oDevice;
        }

        public string Address
        {
            get { return m_oDevice.GetAttribute("IP"); }
        }

        public string Name
        {
            get { return m_oDevice.GetAttribute("Name"); }
        }

        public DeviceTypeEnum DeviceType
        {
            get { return (DeviceTypeEnum)Enum.Parse(typeof(DeviceTypeEnum), m_oDevice.GetAttribute("Type")); }
        }
    }
}
