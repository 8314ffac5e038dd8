using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Ixdalin.VideoSDK.AccessClientLib;
using Ixdalin.VideoSDK.Device;
using Ixdalin.VideoSDK.GCALib;
using Ixdalin.VideoSDK.MediaDatabase;

// Device class, second part: connection, inputs and searches through the device proxy.

namespace WelreVex
{
	public partial class CIxdalinDevice
	{
		// connect to the device, with URI schema and port when a schema is set
		public ConnectResultEnum Connect(CConfiguratorMainForm mainForm)
		{
			m_mainForm = mainForm;
			m_pDeviceProxy = new DeviceProxy(m_strProgId);

			string strAddress = m_strIpAddress;
			if (m_strUriSchema.Length > 0)
			{
				strAddress = m_strUriSchema + m_strIpAddress + ((m_nPort != 0) ? ":" + m_nPort : "");
			}

			ConnectResultEnum eResult = m_pDeviceProxy.Connect(strAddress, m_strUsername, m_strPassword);
			if (eResult != ConnectResultEnum.creConnected)
			{
				m_pDeviceProxy = null;
			}
			return eResult;
		}

		// read name, video inputs, alarm inputs and relay outputs of the connected device
		public void ReadInputs()
		{
			m_strDeviceName = m_pDeviceProxy.Name;

			foreach (KeyValuePair<int, string> oInput in m_pDeviceProxy.VideoInputs)
			{
				AddCamera(InitInput(new CCameraInput(this), oInput));
			}
			foreach (KeyValuePair<int, string> oInput in m_pDeviceProxy.AlarmInputs)
			{
				AddAlarm(InitInput(new CAlarmInput(this), oInput));
			}
			foreach (KeyValuePair<int, string> oInput in m_pDeviceProxy.RelayOutputs)
			{
				AddRelay(InitInput(new CRelayOutput(this), oInput));
			}
		}

		// the input's number is its source and asset id
		private static T InitInput<T>(T oItem, KeyValuePair<int, string> oInput) where T : CRecorderItem
		{
			oItem.SourceId = oInput.Key;
			oItem.AssetId = oInput.Key;
			oItem.Name = oInput.Value;
			oItem.IsSelected = true;
			return oItem;
		}

		// "Import recorder": search events first, OnTrackProgress then starts the track search
		public void StartEventSearch()
		{
			m_hEventSearchSink = new _ISearchSessionEvents_ResultAvailableEventHandler(OnResultAvailable);
			m_oEventSearch = CreateSearch(SearchTypeEnum.steEvent, "ResultAvailable", m_hEventSearchSink);
			m_oEventSearch.Start();
		}

		void StartTrackSearch()
		{
			m_hTrackSink = new _ISearchSessionEvents_TrackAvailableEventHandler(OnTrackAvailable);
			m_oTrackSearch = CreateSearch(SearchTypeEnum.steTrack, "TrackAvailable", m_hTrackSink);
			m_oTrackSearch.Start();
		}

		// create a search on the proxy and hang its result and progress sinks
		private SearchSession CreateSearch(SearchTypeEnum eType, string strResultEvent, Delegate hResultSink)
		{
			SearchSession oSearch = m_pDeviceProxy.CreateSearch(eType);
			m_hProgressSink = new _ISearchSessionEvents_ProgressEventHandler(OnTrackProgress);

			EventInfo eventInfo;
			Type searchType = typeof(_ISearchSessionEvents_Event);
			// 1. result sink
			eventInfo = new ComAwareEventInfo(searchType, strResultEvent);
			eventInfo.AddEventHandler(oSearch, hResultSink);

			// 2. progress sink
			eventInfo = new ComAwareEventInfo(searchType, "Progress");
			eventInfo.AddEventHandler(oSearch, m_hProgressSink);
			return oSearch;
		}
	}
}
