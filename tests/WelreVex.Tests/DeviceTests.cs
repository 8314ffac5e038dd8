using System.Linq;
using System.Windows.Forms;
using WelreVex;
using Xunit;

namespace WelreVex.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void AddDeviceConnectsAndReadsInputs()
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings());
            CIxdalinDevice oEncoder = TestNetwork.Device("127.0.0.21", "service", "gate");

            Assert.True(oForm.AddDevice(oEncoder, false));

            Assert.Equal("Gate encoder", oEncoder.Name);
            Assert.Same(oEncoder, oForm.m_mapSelectedDevices["127.0.0.21"]);
            CCameraInput oCamera = oEncoder.Cameras[1];
            Assert.Equal(new object[] { "Gate", 1L, 1L, true }, new object[] { oCamera.Name, oCamera.SourceId, oCamera.AssetId, oCamera.IsSelected });
            Assert.Equal("Gate contact", oEncoder.Alarms[1].Name);
            Assert.Equal("Gate lock", oEncoder.Relays[1].Name);
            Assert.Null(oEncoder.m_pDeviceProxy);
        }

        [Fact]
        public void AddDeviceFailsOnWrongPasswordAndKeepsKnownDevices()
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings());

            Assert.False(oForm.AddDevice(TestNetwork.Device("127.0.0.22", "service", "wrong"), false));
            Assert.Empty(oForm.m_mapSelectedDevices);

            // a scheme and port make a URI address
            CIxdalinDevice oYard = TestNetwork.Device("127.0.0.22", "service", "yard");
            oYard.UriSchema = "https://";
            oYard.Port = 8443;
            Assert.True(oForm.AddDevice(oYard, false));

            // a device already in the map is not connected again
            Assert.True(oForm.AddDevice(TestNetwork.Device("127.0.0.22", "service", "wrong"), false));
            Assert.Same(oYard, oForm.m_mapSelectedDevices.Values.Single());
        }

        [Fact]
        public void DetectDevicesListsEveryDevice()
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings());
            oForm.Show();

            ToolStripMenuItem oDevice = (ToolStripMenuItem)oForm.MainMenuStrip.Items["m_mnuDevice"];
            oDevice.DropDownItems["m_mnuDetectDevices"].PerformClick();

            ListBox oList = TestNetwork.Control<ListBox>(oForm, "m_ctlDetectedDevices");
            Assert.Equal(new[] { "127.0.0.21  Gate encoder  (dteVIPX1XF)", "127.0.0.22  Yard encoder  (dteVIPX2)", "127.0.0.10  Recorder  (dteNVR)" },
                oList.Items.Cast<string>());
            oForm.Close();
        }

        [Theory]
        [InlineData(AssetIdOption.VRMTRACKID, "", 7, 8)]
        [InlineData(AssetIdOption.INCREMENTAL, "", 1, 2)]
        // Yard Cam 12 repeats the Gate's number: it takes the track id
        [InlineData(AssetIdOption.VRMTRACKID, "Cam %d", 12, 8)]
        public void ImportRecorderAddsCamerasAndTheirDevices(AssetIdOption eOption, string strPattern, long nGateId, long nYardId)
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings { AssetOption = eOption, CameraPattern = strPattern });
            CIxdalinDevice oRecorder = TestNetwork.Device("127.0.0.10", "admin", "rec", true);

            Assert.True(oForm.AddDevice(oRecorder, false));

            // the camera whose device cannot be reached is left out
            Assert.Equal(new[] { nGateId, nYardId }, oRecorder.Cameras.Values.OrderBy(c => c.TrackId).Select(c => c.AssetId));
            Assert.Equal(new[] { "Cam 12 Gate", "Yard Cam 12" }, oRecorder.Cameras.Values.OrderBy(c => c.TrackId).Select(c => c.Name));
            // a default port is dropped, the path after it stays; a plain IP is no URI
            Assert.Equal(new[] { "http://127.0.0.21", "http://127.0.0.22/video2" }, oRecorder.Cameras.Values.OrderBy(c => c.TrackId).Select(c => c.IP));
            Assert.Equal(new[] { "127.0.0.10", "http://service:gate@127.0.0.21", "http://service:yard@127.0.0.22/video2" }, oForm.m_mapSelectedDevices.Keys);
            Assert.Equal(new[] { "127.0.0.99" }, oRecorder.m_listNotConnectedDevices);

            // the encoders' cameras take the recorder's asset ids
            Assert.Equal(nGateId, oForm.m_mapSelectedDevices["http://service:gate@127.0.0.21"].Cameras[1].AssetId);
            Assert.Equal(nYardId, oForm.m_mapSelectedDevices["http://service:yard@127.0.0.22/video2"].Cameras[2].AssetId);
            Assert.Equal(1, oForm.m_mapSelectedDevices["http://service:yard@127.0.0.22/video2"].Cameras[1].AssetId);
            Assert.False(oForm.m_bImportCamera);
        }
    }
}
