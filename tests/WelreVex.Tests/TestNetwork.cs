using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WelreVex;
using Xunit;

// WinForms and IXDALIN_DEVICES are shared by all tests: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelreVex.Tests
{
    // A devices file of its own for each test, and the program's joins the tests go through.
    internal static class TestNetwork
    {
        public const string Devices = @"<Network>
  <Device IP='127.0.0.21' ProgId='GCA.VIP.DeviceProxy' Type='dteVIPX1XF' Name='Gate encoder' Username='service' Password='gate'>
    <VideoInput Number='1' Name='Gate' />
    <AlarmInput Number='1' Name='Gate contact' />
    <RelayOutput Number='1' Name='Gate lock' />
  </Device>
  <Device IP='127.0.0.22' ProgId='GCA.VIP.DeviceProxy' Type='dteVIPX2' Name='Yard encoder' Username='service' Password='yard'>
    <VideoInput Number='1' Name='Yard north' />
    <VideoInput Number='2' Name='Yard south' />
  </Device>
  <Device IP='127.0.0.10' ProgId='GCA.VIP.DeviceProxy' Type='dteNVR' Name='Recorder' Username='admin' Password='rec'>
    <Track TrackID='7' SourceID='1' Name='Cam 12 Gate' SourceURL='http://service:gate@127.0.0.21' />
    <Track TrackID='8' SourceID='2' Name='Yard Cam 12' SourceURL='http://service:yard@127.0.0.22:80/video2' />
    <Track TrackID='9' SourceID='1' Name='Cam 5 Dock' SourceURL='127.0.0.99' />
    <Event TrackID='7' />
    <Event TrackID='8' />
    <Event TrackID='9' />
  </Device>
</Network>";

        public static void Use()
        {
            string strPath = Path.Combine(Path.GetTempPath(), "welrevex-devices-" + Guid.NewGuid() + ".xml");
            File.WriteAllText(strPath, Devices);
            Environment.SetEnvironmentVariable("IXDALIN_DEVICES", strPath);
        }

        // The main window on settings that Program reads too, as Main joins them.
        public static CConfiguratorMainForm MainForm(Settings oSettings)
        {
            typeof(CConfiguratorMainForm).Assembly.GetType("WelreVex.Program")
                .GetProperty("ConfigSettings", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, oSettings);
            return new CConfiguratorMainForm(oSettings);
        }

        public static CIxdalinDevice Device(string strIp, string strUsername, string strPassword, bool bIsRecorder = false)
        {
            CIxdalinDevice oDevice = new CIxdalinDevice();
            oDevice.IsRecorder = bIsRecorder;
            oDevice.IP = strIp;
            oDevice.Type = SupportedDeviceTypesEnum.sdtBVIP;
            oDevice.Username = strUsername;
            oDevice.Password = strPassword;
            return oDevice;
        }

        public static T Control<T>(Control oParent, string strName) where T : Control
        {
            return (T)oParent.Controls.Find(strName, true)[0];
        }
    }
}
