/*
 * Holds one device entry of the integration map: its connection settings, its camera, alarm and
 * relay inputs in sorted lists keyed by id, and the conversion to and from the map's XML form.
 * Load reads attributes and child nodes into the fields and lists and keeps the main form used
 * later, while Serialize writes them back through the integration map interface. Importing a
 * recorder runs two SDK searches in order: OnResultAvailable stores event results by track ID, and
 * when that search completes OnTrackProgress detaches its sinks and calls StartTrackSearch, whose
 * tracks OnTrackAvailable attaches to the stored results. When the track search completes,
 * OnTrackProgress turns each matched track into a camera on this device and a separate
 * single-device entry, then disconnects and refreshes the main form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Ixdalin.VideoSDK;
using Ixdalin.VideoSDK.AccessClientLib;
using Ixdalin.VideoSDK.Device;
using Ixdalin.VideoSDK.MediaDatabase;
using Ixdalin.IntegrationConfigLib;

// Implementation of Device class for map.

namespace WelreVex
{
	public partial class CIxdalinDevice
	{
        /// <summary>
        /// Main form that receives imported devices and the global camera settings; it is assigned
        /// only in Load, so OnTrackProgress and SetGlobalCameraSettingsForAllCameras depend on Load
        /// having run first.
        /// </summary>
        CConfiguratorMainForm m_mainForm;

        // Device type.
		// Devices can be	Recorders: internal flag, name and IP address are saved
		//					Integration devices: IP is unique
		bool m_bIsRecorder = true;

		// Device name, shown in tree view.
        string m_strDeviceName = "";

		// IP address, unique index for the map.
        string m_strIpAddress = "";

		// Device progID.
        string m_strProgId = "";

		// Username and password of the device.
        string m_strUsername = "";
        /// <summary>
        /// Held in plain text in memory; Serialize writes it encoded and Load decodes it, falling
        /// back to an empty string when decoding fails.
        /// </summary>
        string m_strPassword = "";

        /// <summary>
        /// Written by Serialize only when it is non-null and non-empty.
        /// </summary>
        string m_strDescription = "";

		// URI schema of the device.
        string m_strUriSchema = "";

        string m_strPath = "";

		// Must be "Local" for the time being.
        string m_strLocation = "Local";

		// Protocol port.
        long m_nPort;

		// Individual flags.
		int m_nFlag;

		// VSDK integration type.
		SupportedDeviceTypesEnum m_eType;

		// Modification state
        ModificationStateEnum m_eState;

        // default ports for protocols
        private const int m_invalidPort = 0;
        /// <summary>
        /// GetDefaultUrlPort maps ftp, http and https to these values and any other scheme to
        /// m_invalidPort, which is 0.
        /// </summary>
        private const int m_defaultFtpPort = 21;
        private const int m_defaultGopherPort = 70;
        private const int m_defaultHttpPort = 80;
        private const int m_defaultHttpsPort = 443;
        private const int m_defaultSocksPort = 1080;

		// device's cameras.
		SortedList<long,CCameraInput>				m_mapCameras = new System.Collections.Generic.SortedList<long,CCameraInput>();

		// device's relays.
		SortedList<long, CRelayOutput>				m_mapRelays = new System.Collections.Generic.SortedList<long, CRelayOutput>();

		// device's alarms.
		SortedList<long,CAlarmInput>				m_mapAlarms = new System.Collections.Generic.SortedList<long, CAlarmInput>();

        // Search for event and track during import recorder (SDK originated).
        private SearchSession m_oTrackSearch = null;            // Search for tracks
        /// <summary>
        /// Both sessions are compared by reference in the event handlers so callbacks from any
        /// other session are ignored; each is set to null once its completion has been handled.
        /// </summary>
        private SearchSession m_oEventSearch = null;            // Search for events
        /// <summary>
        /// Keyed by track ID: OnResultAvailable creates an entry per event result and
        /// OnTrackAvailable fills in the track of an existing entry, so a track only becomes a
        /// camera if an event result with the same ID arrived first.
        /// </summary>
        private Dictionary <long, CVideoRecordedSearchResult> m_mapSearchResults = new System.Collections.Generic.Dictionary<long, CVideoRecordedSearchResult>();

        // used for search sinks
        Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_ResultAvailableEventHandler m_hEventSearchSink;
        /// <summary>
        /// The delegate instances are kept so exactly these handlers can be detached from the
        /// session with ComAwareEventInfo once a search completes.
        /// </summary>
        Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_TrackAvailableEventHandler m_hTrackSink;
        /// <summary>
        /// One progress handler field serves both searches; each completion block in
        /// OnTrackProgress detaches it from its own session and clears it.
        /// </summary>
        Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_ProgressEventHandler m_hProgressSink;

        // device proxy
        public DeviceProxy m_pDeviceProxy;

        // list of devices, that cannot be connected 
        public List<string> m_listNotConnectedDevices = new List<string>();

		// Public access
		public ModificationStateEnum State	{get{return m_eState;}set{m_eState=value;}}
		/// <summary>
		/// AddCamera keys a camera by asset ID when its parent is a recorder and by source ID
		/// otherwise.
		/// </summary>
		public bool IsRecorder				{get{return m_bIsRecorder;}set{m_bIsRecorder=value;}}
		public string Name					{get{return m_strDeviceName;}set{m_strDeviceName=value;}}
		public string IP					{get{return m_strIpAddress;}set{m_strIpAddress=value;}}
		/// <summary>
		/// Read-only; it changes only through the Type setter or Load.
		/// </summary>
		public string ProgId				{get{return m_strProgId;}}
		public string Description			{get{return m_strDescription;}set{m_strDescription=value;}}
		public string Username				{get{return m_strUsername;}set{m_strUsername=value;}}
		public string Password				{get{return m_strPassword;}set{m_strPassword=value;}}
		/// <summary>
		/// The lists are returned directly, so callers can change them without the duplicate checks
		/// of the Add methods.
		/// </summary>
		public SortedList<long, CCameraInput> Cameras {get{return m_mapCameras;}}
		public SortedList<long, CAlarmInput> Alarms {get{return m_mapAlarms;}}
		public SortedList<long, CRelayOutput> Relays {get{return m_mapRelays;}}
		// handle device integration type, and set progid accordingly
		public SupportedDeviceTypesEnum Type
		{
			get{return m_eType;}
			set 
			{ 
				m_eType=value;
				// Setting the type also overwrites the ProgId with the matching proxy ID; a value
				// with no case below keeps the previous ProgId.
				switch(m_eType)
				{
					case SupportedDeviceTypesEnum.sdtBVIP:
						m_strProgId="GCA.VIP.DeviceProxy";
						break;
					case SupportedDeviceTypesEnum.sdtDibos:
						m_strProgId="GCA.Dibos.DeviceProxy";
						break;
					case SupportedDeviceTypesEnum.sdtDivarXF:
						m_strProgId="GCA.DivarXF.DeviceProxy";
						break;
                    case SupportedDeviceTypesEnum.sdtDivar2:
                        m_strProgId="GCA.DivarCL.DeviceProxy";
                        break;
                    case SupportedDeviceTypesEnum.sdtExamplePlugin:
                        m_strProgId = "ExamplePlugin.DeviceProxyPlugin";
						break;
					case SupportedDeviceTypesEnum.sdtDivar400_600:
						m_strProgId="GCA.Divar600.DeviceProxy";
						break;
					case SupportedDeviceTypesEnum.sdtDivar700:
						m_strProgId="GCA.Divar700.DeviceProxy";
						break;
                    case SupportedDeviceTypesEnum.sdtDivar5000:
                        m_strProgId = "GCA.DVR5000.DeviceProxy";
                        break;
				}
			}
		}

		// return string type representing the device type.
		public string TypeAsString
		{
			get
			{
				// Display label; it stays empty for a type that has no case below.
				string strType="";
				switch(m_eType)
				{
					case SupportedDeviceTypesEnum.sdtBVIP:
						strType="BVIP";
						break;
					case SupportedDeviceTypesEnum.sdtDibos:
						strType="Dibos";
						break;
					case SupportedDeviceTypesEnum.sdtDivarXF:
						strType="DivarXF";
						break;
                    case SupportedDeviceTypesEnum.sdtDivar2:
                        strType="Divar2";
                        break;
                    case SupportedDeviceTypesEnum.sdtExamplePlugin:
                        strType = "Example Plugin";
						break;
					case SupportedDeviceTypesEnum.sdtDivar400_600:
						strType="Divar400/600";
						break;
					case SupportedDeviceTypesEnum.sdtDivar700:
						strType="Divar700";
						break;
                    case SupportedDeviceTypesEnum.sdtDivar5000:
                        strType = "DIVAR AN 3000/5000";
                        break;
				}
				return strType;
			}
		}

		/// <summary>
		/// UriSchema is filled from the Scheme attribute and Port from the Port attribute in Load;
		/// Serialize writes none of these four values.
		/// </summary>
		public string UriSchema				{get{return m_strUriSchema;} set{m_strUriSchema = value;} }
		public string Path					{get{return m_strPath;} set{m_strPath = value;} }
		public string Location				{get{return m_strLocation;} set{m_strLocation = value;} }
		public long Port					{get{return m_nPort;} set{m_nPort = value;} }
		public int Flag						{get{return m_nFlag;} set{m_nFlag = value;} }
        private string m_strGlobalCameraPassword = "";
        /// <summary>
        /// Pushed to all cameras through the main form by SetGlobalCameraSettingsForAllCameras;
        /// stored encoded by Serialize and decoded by Load like the device password.
        /// </summary>
        public string GlobalCameraPassword { get { return m_strGlobalCameraPassword; } set { m_strGlobalCameraPassword = value; } }

		// Public Members
		////////////////////////////////////////////////////////////
    
		// Constructor
        public CIxdalinDevice()
        {
        }

		// add camera to device
		public bool AddCamera(CCameraInput oNewCamera)
		{
            
			// The key depends on the camera's parent: a recorder's camera is keyed by AssetId, any
			// other device's by SourceId. A second camera with an existing key is rejected with
			// false and the list stays unchanged.
			long nKey = oNewCamera.Parent.IsRecorder ?  oNewCamera.AssetId : oNewCamera.SourceId;
			if (m_mapCameras.ContainsKey(nKey))
			{
				return false;
			}

			m_mapCameras.Add(nKey,oNewCamera);
			return true;
		}

		// remove camera from device
		public bool RemoveCamera(long nKey)
		{
			// Takes the same key AddCamera chose; an unknown key returns false and changes
			// nothing.
			if(!m_mapCameras.ContainsKey(nKey))
			{
				return false;
			}
			return m_mapCameras.Remove(nKey);
		}

		// add an alarm input to a device
		public bool AddAlarm(CAlarmInput oNewAlarm)
		{
			// Alarms and relays are keyed by AssetId whatever the device type; a duplicate ID
			// returns false and the new item is dropped.
			long nKey = oNewAlarm.AssetId;
			if (m_mapAlarms.ContainsKey(nKey))
			{
				return false;
			}

			m_mapAlarms.Add(nKey,oNewAlarm);
			return true;
		}

		// add a relay to a device
		public bool AddRelay(CRelayOutput oNewRelay)
		{
			long nKey = oNewRelay.AssetId;
			if (m_mapRelays.ContainsKey(nKey))
			{
				return false;
			}

			m_mapRelays.Add(nKey,oNewRelay);
			return true;
		}

		// disconnect device
		public void Disconnect()
		{
			// Clearing the proxy after disconnecting makes a second call do nothing.
			if(m_pDeviceProxy!=null)
			{
				m_pDeviceProxy.Disconnect();
				m_pDeviceProxy = null;
			}
		}

        // Searching recorders for tracks, started by "Import recorder"
        public void OnResultAvailable(SearchTypeEnum eSearchType, Ixdalin.VideoSDK.MediaDatabase.SearchResult oResult, SearchSession oSearchSession)
        {
            // Ignores callbacks from any session other than the current event search, and results
            // of other search types.
            if (oSearchSession != m_oEventSearch || eSearchType != SearchTypeEnum.steEvent)
            {
                return;
            }
            // Each event result gets a fresh wrapper; its track part is filled later by
            // OnTrackAvailable.
            CVideoRecordedSearchResult newResult = new CVideoRecordedSearchResult();
            newResult.m_oEventSearchResult = oResult;

            // The indexer overwrites rather than throws, so a repeated track ID keeps only the
            // latest event result.
            m_mapSearchResults[((long)oResult.TrackID)] = newResult;
        }

        /// <summary>
        /// Attaches a track from the current track search to the stored event result with the same
        /// track ID.
        /// </summary>
        public void OnTrackAvailable(SearchTypeEnum eSearchType, Track oTrack, SearchSession oSearchSession)
        {
            CVideoRecordedSearchResult foundItem;

            if (oSearchSession != m_oTrackSearch || eSearchType != SearchTypeEnum.steTrack)
            {
                return;
            }
            try
            {
                // The indexer throws KeyNotFoundException for a track with no earlier event
                // result; the empty catch drops such tracks, so they never become cameras.
                foundItem = m_mapSearchResults[((long)oTrack.TrackID)];
                if (foundItem != null)
                {
                    foundItem.m_oTrackSearchResult = oTrack;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Completion handler for both searches: progress below 100 is ignored, and at 100 the
        /// IsComplete flags decide which search has finished. The track block comes first, so a
        /// completed event search only leads to StartTrackSearch at the end of this call.
        /// </summary>
        public void OnTrackProgress(int nProgress, SearchSession oSearchSession)
        {
            string strUri;
            int nDefUrlPort;

            if (nProgress < 100)
            {
                return;
            }

            // search complete:
            // 1. remove sinks
            // 2. process search results
            if (m_oTrackSearch != null && m_oTrackSearch.IsComplete)
            {
                // remove sinks
                EventInfo eventInfo;
                // Sinks are detached through ComAwareEventInfo against the COM event interface
                // type, using the delegate instances held in the fields.
                Type trackSearchType = typeof(Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_Event);
                // 1. track sink
                eventInfo = new ComAwareEventInfo(trackSearchType, "TrackAvailable");
                eventInfo.RemoveEventHandler(m_oTrackSearch, m_hTrackSink);

                // 2. progress sink
                eventInfo = new ComAwareEventInfo(trackSearchType, "Progress");
                eventInfo.RemoveEventHandler(m_oTrackSearch, m_hProgressSink);

                // With the session cleared, any later callback from it fails the reference checks
                // in the handlers.
                m_hTrackSink = null;
                m_hProgressSink = null;
                m_oTrackSearch = null;

                // add new cameras
                int autoAssetId = 0;
                // autoAssetId stays 0 throughout and marks a camera whose asset ID has not been
                // chosen yet.
                foreach (KeyValuePair<long, CVideoRecordedSearchResult> entry in m_mapSearchResults)
                {
                    // Only entries that received a track become cameras.
                    if (entry.Value.m_oTrackSearchResult != null)
                    {
                        // Sources whose URL was recorded after an earlier failed AddDevice are
                        // skipped.
                        if (!m_listNotConnectedDevices.Contains(entry.Value.m_oTrackSearchResult.SourceURL))
                        {
                            CCameraInput oNewCamera = new CCameraInput(this);
                            oNewCamera.TrackId = entry.Value.m_oTrackSearchResult.TrackID;
                            oNewCamera.SourceId = entry.Value.m_oTrackSearchResult.SourceID;
                            oNewCamera.Name = entry.Value.m_oTrackSearchResult.Name;

                            Uri sourceUri = null;
                            // A URL that System.Uri cannot parse leaves sourceUri null, and the
                            // camera then keeps the raw URL as its IP.
                            try
                            {
                                sourceUri = new Uri(entry.Value.m_oTrackSearchResult.SourceURL);
                            }
                            catch (System.UriFormatException)
                            {
                            }
                           
                            // Remove uri port if it is the default one for the uri scheme
                            nDefUrlPort = (sourceUri != null) ? GetDefaultUrlPort(sourceUri.Scheme) : m_invalidPort;
                            if (sourceUri != null && sourceUri.Port == nDefUrlPort)
                            {
                                int nRemoveAt = entry.Value.m_oTrackSearchResult.SourceURL.IndexOf(":" + nDefUrlPort);
                                oNewCamera.IP = (nRemoveAt >= 0) ? entry.Value.m_oTrackSearchResult.SourceURL.Remove(nRemoveAt, (":" + nDefUrlPort).Length) :
                                                                   entry.Value.m_oTrackSearchResult.SourceURL;
                            }
                            else
                            {
                                oNewCamera.IP = entry.Value.m_oTrackSearchResult.SourceURL;
                            }

                            oNewCamera.IsSelected = true;
                            // strUri keeps any user info that the IP loses below, so the separate
                            // device added later gets the full URL.
                            strUri = oNewCamera.IP;  // Save the ipaddress before moving userinfo ( without password) to IP
                            // Set asset id of the camera
                            oNewCamera.AssetId = 0;

                            // Pattern-based asset IDs apply only to recorders and only when
                            // Program.CameraPattern is non-empty.
                            if (IsRecorder && Program.CameraPattern != null && Program.CameraPattern.Length > 0)
                            {
                                // Turns the pattern into a regex: parentheses and opening brackets
                                // are escaped and each %d becomes a named digit group. Example:
                                // pattern "Cam %d" with camera name "Cam 12" yields AssetId 12.
                                Regex regex = new Regex(Program.CameraPattern.Replace("(", "\\(").Replace(")", "\\)").
                                    Replace("[", "\\[").Replace("%d", @"(?<camera>\d+)"));

                                foreach (Match match in regex.Matches(oNewCamera.Name))
                                {
                                    Console.WriteLine(match.Result("${camera}"));
                                    // A digit run too large for an int makes Convert.ToInt32 throw
                                    // here.
                                    oNewCamera.AssetId = Convert.ToInt32(match.Result("${camera}"));
                                    // The first match whose number is still free is kept; a taken
                                    // number resets AssetId to 0 and the next match is tried, so
                                    // if "Cam 3" is the only match and 3 is taken the camera falls
                                    // through to automatic numbering.
                                    if (!m_mapCameras.ContainsKey(oNewCamera.AssetId))
                                        break;
                                    else
                                        oNewCamera.AssetId = autoAssetId;
                                }
                            }

                            // Reached when no pattern applied, nothing matched, every matched
                            // number was taken, or the matched number was 0.
                            if (oNewCamera.AssetId == autoAssetId)
                            {
                                // With the VRMTRACKID option the track ID is the starting value,
                                // otherwise 1; the loop then moves up past used keys. Example:
                                // keys 1, 2 and 4 in use with start 1 gives AssetId 3.
                                oNewCamera.AssetId = (Program._AssetIdOption == AssetIdOption.VRMTRACKID) ? oNewCamera.TrackId : (autoAssetId + 1);
                                while (m_mapCameras.ContainsKey(oNewCamera.AssetId))
                                {
                                    oNewCamera.AssetId = oNewCamera.AssetId + 1;
                                }
                            }

                            // If URI has user info ( with password), remove the userinfo from camera IP.
                            // This is done to remove the password from GUI.
                            Uri oNewUri = null;
                            // Parsed again because the IP may have lost its default port above.
                            try
                            {
                                oNewUri = new Uri(oNewCamera.IP);
                            }
                            catch (System.UriFormatException)
                            {
                            }

                            if (oNewUri != null && oNewUri.UserInfo != "")
                            {
                                string info = oNewUri.UserInfo + "@";
                                string strNewUri = oNewCamera.IP.Remove(oNewCamera.IP.IndexOf(info), info.Length);
                                oNewCamera.IP = strNewUri;
                            }

                            // the camera map can now be added to the current recorder
                            AddCamera(oNewCamera);

                            //Add Device whose camera is part of VRM 
                            CIxdalinDevice oNewDevice = new CIxdalinDevice();
                            // Each imported camera is also registered as its own non-recorder
                            // device with IP strUri and this recorder's flags and type; assigning
                            // Type also sets its ProgId.
                            oNewDevice.IsRecorder = false; //IsRecorder = false,  as the camera is being added to the map as a single device
                            oNewDevice.IP = strUri;
                            oNewDevice.Flag = Flag;
                            oNewDevice.Type = Type;

                            // If the main form rejects the device, the camera is taken out of this
                            // recorder again and the device IP is remembered, so later entries
                            // whose source URL equals it are skipped.
                            if (!m_mainForm.AddDevice(oNewDevice, false))
                            {
                                RemoveCamera(oNewCamera.AssetId);
                                m_listNotConnectedDevices.Add(oNewDevice.IP);
                                continue;
                            }
                        }
                    }
                }
                // The proxy is released before the main form refreshes its recorder map, tree and
                // camera asset IDs.
                Disconnect();

                // Add recorders to map
                m_mainForm.AddToSelectedDeviceMap(this);
                m_mainForm.UpdateRecordersTree();
                m_mainForm.m_bImportCamera = false;

                // Update asset id of VRM camera's.
                m_mainForm.UpdateAssetId4VrmDevices(this);
            }

            // remove all event searches
            if (m_oEventSearch != null && m_oEventSearch.IsComplete)
            {
                // Event search completion: both of its sinks are detached first, and only then is
                // StartTrackSearch called, so every event result is already in m_mapSearchResults
                // when tracks start to arrive.
                EventInfo eventInfo;
                Type trackSearchType = typeof(Ixdalin.VideoSDK.GCALib._ISearchSessionEvents_Event);

                // 1. event sink
                eventInfo = new ComAwareEventInfo(trackSearchType, "ResultAvailable");
                eventInfo.RemoveEventHandler(m_oEventSearch, m_hEventSearchSink);

                // 2. progress sink
                eventInfo = new ComAwareEventInfo(trackSearchType, "Progress");
                eventInfo.RemoveEventHandler(m_oEventSearch, m_hProgressSink);

                // The shared progress handler field is cleared here as well.
                m_oEventSearch = null;
                m_hEventSearchSink = null;
                m_hProgressSink = null;

                // start track search
                StartTrackSearch();
            }
        }

        // Decode Device url to find default port of video stream, based on
        //   the url schema.
        public int GetDefaultUrlPort(string urlScheme)
        {
            // Matching is case-sensitive; System.Uri returns the scheme in lower case, so schemes
            // from parsed URIs match.
            switch (urlScheme)
            {
                case "ftp":
                    return m_defaultFtpPort;
                case "http":
                    return m_defaultHttpPort;
                case "https":
                    return m_defaultHttpsPort;
                default:
                   return m_invalidPort;  // url schema invalid, set port to 0, which is invalid 
            }
        }

		// serialize the device to XML stream
        public void Serialize(VsdkIntegrationMap oIntegrationMap)
        {
            // Only UnauthorizedAccessException is caught and shown in a message box; any other
            // failure propagates to the caller.
            try
            {
                // The map entry is created from the IP address, so the IP serves as the device's
                // identity in the written map.
                IVsdkIntegrationDevice oNewDevice = oIntegrationMap.AddDevice(m_strIpAddress);

                oNewDevice.SetIsRecorder(m_bIsRecorder);
                oNewDevice.SetProgId(m_strProgId);

                // An empty name or username is left out rather than written as an empty value.
                if (m_strDeviceName.Length > 0)
                {
                    oNewDevice.SetName(m_strDeviceName);
                }

                if (m_strUsername.Length > 0)
                {
                    oNewDevice.SetUsername(m_strUsername);
                }

                // Adding encoded password to device
                // This is done such that actual password is not visible in the XML
                // The encoded password is then decoded by VMS
                Guid testGUID = new Guid("{00000000-0000-0000-0000-000000000000}");
                // The password key is set on the whole map on each call, so every encoded password
                // uses the same key that Load decodes with.
                oIntegrationMap.SetPasswordKey(testGUID);

                // An empty password writes no value, which Load then leaves at the field's initial
                // empty string.
                if (m_strPassword.Length > 0)
                {
                    VsdkIntegrationTools vco = new VsdkIntegrationToolsClass();

                    string encodedPassword = vco.EncodeString(testGUID, m_strPassword);
                    oNewDevice.SetPassword(encodedPassword);
                }

                if (m_strDescription != null && m_strDescription.Length > 0)
                {
                    oNewDevice.SetDescription(m_strDescription);
                }

                // Flags are written as unsigned; Load reads them back with Convert.ToInt32.
                oNewDevice.SetFlags((uint)m_nFlag);

                if (GlobalCameraPassword.Length > 0)
                {
                    VsdkIntegrationTools vco = new VsdkIntegrationToolsClass();
                    string encodedPassword = vco.EncodeString(testGUID, GlobalCameraPassword);
                    oNewDevice.SetGlobalCameraPassword(encodedPassword);
                }

                // Add cameras
                foreach (KeyValuePair<long, CCameraInput> entry in m_mapCameras)
                {
                    // Each child writes itself into the new device entry, in ascending key order
                    // of its sorted list.
                    entry.Value.Serialize(oNewDevice);
                }

                // Add Alarms
                foreach (KeyValuePair<long, CAlarmInput> entry in m_mapAlarms)
                {
                    entry.Value.Serialize(oNewDevice);
                }

                // Add Relays
                foreach (KeyValuePair<long, CRelayOutput> entry in m_mapRelays)
                {
                    entry.Value.Serialize(oNewDevice);
                }
            }
            catch (System.UnauthorizedAccessException oE)
            {
                System.Windows.Forms.MessageBox.Show(oE.Message, "Error saving file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // load the device from XMLNode
        public void Load(System.Xml.XmlNode oNode, CConfiguratorMainForm mainForm)
        {
            // As in Serialize, only UnauthorizedAccessException is caught; other exceptions reach
            // the caller.
            try
            {
                // Kept because importing and the global camera settings later go through this
                // form.
                m_mainForm = mainForm;
                // A loaded device starts in the selected state.
                State = ModificationStateEnum.mseSelected;

                // Parse attributes
                foreach (System.Xml.XmlAttribute oAttrib in oNode.Attributes)
                {
                    // Attribute names are matched case-sensitively; unknown attributes are
                    // ignored.
                    switch (oAttrib.Name)
                    {
                        case "IP":
                            {
                                m_strIpAddress = oAttrib.Value;
                            }
                            break;

                        case "ProgId":
                            {
                                m_strProgId = oAttrib.Value;
                            }
                            break;

                        case "Username":
                            {
                                m_strUsername = oAttrib.Value;
                            }
                            break;

                        case "Password":
                            {
                                Guid testGUID = new System.Guid("{00000000-0000-0000-0000-000000000000}");
                                VsdkIntegrationTools vco = new VsdkIntegrationToolsClass();
                                try
                                {
                                    // Decoded with the key Serialize sets; any decoding failure is
                                    // swallowed and leaves an empty password.
                                    m_strPassword = vco.DecodeString(testGUID, oAttrib.Value);
                                }
                                catch
                                {
                                    m_strPassword = "";
                                }
                            }
                            break;

                        case "Name":
                            {
                                m_strDeviceName = oAttrib.Value;
                            }
                            break;

                        case "Description":
                            {
                                m_strDescription = oAttrib.Value;
                            }
                            break;

						case "IsRecorder":
							{
								// Any casing of "true" counts; every other value, including an
								// empty one, means not a recorder.
								m_bIsRecorder = (oAttrib.Value.ToUpper() == "TRUE");
							}
							break;
							
						case "Flags":
							{
								// A non-numeric value throws FormatException, which the
								// surrounding catch does not handle.
								m_nFlag = Convert.ToInt32(oAttrib.Value);
							}
							break;

                        case "GlobalCameraPassword":
                            {
                                Guid testGUID = new System.Guid("{00000000-0000-0000-0000-000000000000}");
                                VsdkIntegrationTools vco = new VsdkIntegrationToolsClass();
                                try
                                {
                                    // Same decoding and empty-string fallback as the device
                                    // password.
                                    GlobalCameraPassword = vco.DecodeString(testGUID, oAttrib.Value);
                                }
                                catch
                                {
                                    GlobalCameraPassword = "";
                                }
                            }
                            break;

						case "Port":
							{
								// Read as an int although the field is a long; non-numeric text
								// throws as for Flags.
								m_nPort = Convert.ToInt32(oAttrib.Value);
							}
							break;

						case "Scheme":
							{
								m_strUriSchema = oAttrib.Value;
							}
							break;
					}
				}

				// update type according to known progIds
				switch(m_strProgId.ToUpper())
				{
					// The type is derived from the upper-cased ProgId, so case differences in the
					// file are accepted; the ProgId itself stays as read, and an unknown ProgId
					// leaves m_eType unchanged.
					case "GCA.VIP.DEVICEPROXY":
						m_eType=SupportedDeviceTypesEnum.sdtBVIP;
						break;
					case "GCA.DIBOS.DEVICEPROXY":
						m_eType=SupportedDeviceTypesEnum.sdtDibos;
						break;
					case "GCA.DIVARXF.DEVICEPROXY":
						m_eType=SupportedDeviceTypesEnum.sdtDivarXF;
						break;
					case "GCA.DIVARCL.DEVICEPROXY":
						m_eType=SupportedDeviceTypesEnum.sdtDivar2;
						break;
                    case "EXAMPLEPLUGIN.DEVICEPROXYPLUGIN":
                        m_eType = SupportedDeviceTypesEnum.sdtExamplePlugin;
                        break;
					// Two ProgId spellings map to the same type.
					case "GCA.DIVAR600.DEVICEPROXY":
					case "GCA.DIVAR600.DEVICEPROXY.1":
						m_eType=SupportedDeviceTypesEnum.sdtDivar400_600;
						break;
					case "GCA.DIVAR700.DEVICEPROXY":
						m_eType=SupportedDeviceTypesEnum.sdtDivar700;
						break;
                    case "GCA.DVR5000.DEVICEPROXY":
                        m_eType = SupportedDeviceTypesEnum.sdtDivar5000;
                        break;

				}

				// Parse child nodes
				foreach(System.Xml.XmlNode oChild in oNode.ChildNodes)
				{
					// Child nodes other than Channel, Alarm and Relay are ignored; a child whose
					// key already exists is dropped silently because the Add results are not
					// checked.
					switch(oChild.Name)
					{
						case "Channel":
							{
								CCameraInput oNewCamera = new CCameraInput(this);
								// Each camera is created with this device, loaded, then added;
								// AddCamera reads the camera's Parent to pick its key.
								oNewCamera.Load(oChild);

								// Insert in map
								AddCamera(oNewCamera);
							}
							break;

						case "Alarm":
							{
								CAlarmInput oNewAlarm = new CAlarmInput(this);
								oNewAlarm.Load(oChild);

								// Insert in map
								AddAlarm(oNewAlarm);
							}
							break;
			
						case "Relay":
							{
								CRelayOutput oNewRelay = new CRelayOutput(this);
								oNewRelay.Load(oChild);

								// insert in map
								AddRelay(oNewRelay);
							}
							break;
					}
				}
			}
			catch(System.UnauthorizedAccessException oE)
			{
				System.Windows.Forms.MessageBox.Show(oE.Message, "Error loading file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

        // Apply the global camera password and flags to all cameras.
        public void SetGlobalCameraSettingsForAllCameras()
        {
            // Passes this device's global password and flags to the main form, which needs
            // m_mainForm to have been set by Load.
            m_mainForm.SetGlobalCameraSettingsForAllCameras(GlobalCameraPassword, Flag);
        }
	}
}
