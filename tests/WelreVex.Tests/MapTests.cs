using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixdalin.IntegrationConfigLib;
using WelreVex;
using Xunit;

namespace WelreVex.Tests
{
    public class MapTests
    {
        [Fact]
        public void SavedMapOpensWithTheSameDevices()
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings { AssetOption = AssetIdOption.VRMTRACKID, CameraPattern = "Cam %d" });
            CIxdalinDevice oGate = TestNetwork.Device("127.0.0.21", "service", "gate");
            CIxdalinDevice oYard = TestNetwork.Device("127.0.0.22", "service", "yard");
            oForm.AddDevice(oGate, false);
            oForm.AddDevice(oYard, false);
            oYard.Cameras[2].IsSelected = false;
            oGate.Flag = (int)(FlagAttributesEnum.faeGlobalCameraSettings | FlagAttributesEnum.faeGlobalPassword);
            oGate.GlobalCameraPassword = "camsecret";
            string strFile = Path.GetTempFileName();

            oForm.SaveMap(strFile);

            string strXml = File.ReadAllText(strFile);
            Assert.DoesNotContain("\"gate\"", strXml);
            Assert.DoesNotContain("camsecret", strXml);

            Settings oSettings = new Settings();
            CConfiguratorMainForm oOpened = new CConfiguratorMainForm(oSettings);
            oOpened.LoadMap(strFile);

            Assert.Equal(new[] { "127.0.0.21", "127.0.0.22" }, oOpened.m_mapSelectedDevices.Keys);
            CIxdalinDevice oGateOpened = oOpened.m_mapSelectedDevices["127.0.0.21"];
            Assert.Equal(new object[] { "Gate encoder", "GCA.VIP.DeviceProxy", "service", "gate", false, oGate.Flag, "camsecret" },
                new object[] { oGateOpened.Name, oGateOpened.ProgId, oGateOpened.Username, oGateOpened.Password, oGateOpened.IsRecorder, oGateOpened.Flag, oGateOpened.GlobalCameraPassword });
            Assert.Equal("Gate contact", oGateOpened.Alarms[1].Name);
            Assert.Equal("Gate lock", oGateOpened.Relays[1].Name);
            // the unselected camera is not saved
            Assert.Equal(new[] { "1:1:Yard north:True" },
                oOpened.m_mapSelectedDevices["127.0.0.22"].Cameras.Values.Select(c => c.SourceId + ":" + c.AssetId + ":" + c.Name + ":" + c.IsSelected));
            Assert.Equal(AssetIdOption.VRMTRACKID, oSettings.AssetOption);
            Assert.Equal("Cam %d", oSettings.CameraPattern);
        }

        [Fact]
        public void GlobalCameraSettingsChangeOnlyDevicesWithTheGlobalBit()
        {
            TestNetwork.Use();
            CConfiguratorMainForm oForm = TestNetwork.MainForm(new Settings());
            CIxdalinDevice oGate = TestNetwork.Device("127.0.0.21", "service", "gate");
            CIxdalinDevice oYard = TestNetwork.Device("127.0.0.22", "service", "yard");
            oForm.AddDevice(oGate, false);
            oForm.AddDevice(oYard, false);
            oYard.Flag = (int)FlagAttributesEnum.faeAudio;
            CIxdalinDevice oOther = TestNetwork.Device("127.0.0.30", "", "");
            oOther.Flag = (int)FlagAttributesEnum.faeGlobalCameraSettings;
            oForm.AddToSelectedDeviceMap(oOther);

            oGate.Flag = (int)(FlagAttributesEnum.faeGlobalCameraSettings | FlagAttributesEnum.faeGlobalPassword);
            oGate.GlobalCameraPassword = "camsecret";
            oGate.SetGlobalCameraSettingsForAllCameras();

            Assert.Equal(new object[] { oGate.Flag, "camsecret" }, new object[] { oOther.Flag, oOther.GlobalCameraPassword });
            Assert.Equal(new object[] { (int)FlagAttributesEnum.faeAudio, "" }, new object[] { oYard.Flag, oYard.GlobalCameraPassword });
        }

        [Fact]
        public void GlobalCameraSettingsFormAcceptsOnAPlainProxy()
        {
            CIxdalinDevice oDevice = TestNetwork.Device("127.0.0.30", "", "");
            oDevice.Type = SupportedDeviceTypesEnum.sdtDibos;
            GlobalCameraSettingsForm oForm = new GlobalCameraSettingsForm(ref oDevice);
            oForm.Show();

            oForm.GlobalCameraSettingsFlag = true;
            oForm.TextOverlayFlag = true;
            // unchecked, Accept would ask to disable the settings
            Assert.True(TestNetwork.Control<CheckBox>(oForm, "m_chkBoxUseGlobalSettings").Checked);
            TestNetwork.Control<Button>(oForm, "m_btn_GblCamFormAccept").PerformClick();

            Assert.Equal(114688 | (int)(FlagAttributesEnum.faeGlobalCameraSettings | FlagAttributesEnum.faeTextOverlay), oDevice.Flag);
            Assert.True(oForm.SaveChanges);
        }

        [Fact]
        public void SettingsFormAcceptsAPattern()
        {
            Settings oSettings = new Settings { AssetOption = AssetIdOption.INCREMENTAL };
            SettingsForm oForm = new SettingsForm(oSettings);
            oForm.Show();

            TestNetwork.Control<RadioButton>(oForm, "PatternButton").PerformClick();
            TestNetwork.Control<TextBox>(oForm, "Pattern").Text = "Cam %d";
            TestNetwork.Control<Button>(oForm, "Accept").PerformClick();
            oForm.Close();

            Assert.Equal(AssetIdOption.VRMTRACKID, oSettings.AssetOption);
            Assert.Equal("Cam %d", oSettings.CameraPattern);

            // Track ID drops the pattern, which would otherwise still name the asset ids
            oForm = new SettingsForm(oSettings);
            oForm.Show();
            TestNetwork.Control<RadioButton>(oForm, "TrackIDButton").PerformClick();
            TestNetwork.Control<Button>(oForm, "Accept").PerformClick();
            oForm.Close();

            Assert.Equal(AssetIdOption.VRMTRACKID, oSettings.AssetOption);
            Assert.Equal("", oSettings.CameraPattern);
        }

        [Fact]
        public void EncryptedStringDecodesToTheSource()
        {
            StringEncryptionForm oForm = new StringEncryptionForm();
            oForm.Show();
            TextBox oSource = TestNetwork.Control<TextBox>(oForm, "m_ctlSource");
            Button oEncrypt = TestNetwork.Control<Button>(oForm, "m_btnEncrypt");

            oSource.Text = "secret";
            oEncrypt.PerformClick();
            string strEncrypted = TestNetwork.Control<TextBox>(oForm, "m_ctlEncrypted").Text;
            oSource.Text = "";

            Assert.Equal("secret", new VsdkIntegrationToolsClass().DecodeString(new System.Guid("{D424771C-64A4-4237-BC56-520ED9A56FB8}"), strEncrypted));
            Assert.NotEqual("secret", strEncrypted);
            Assert.False(oEncrypt.Enabled);
            oForm.Close();
        }
    }
}
