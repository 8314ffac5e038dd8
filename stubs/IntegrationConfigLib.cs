// Stand-in for the Ixdalin integration configuration library, a COM library that is not to be
// had here: the integration map as an XmlDocument whose root is IntegrationMap.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Ixdalin.IntegrationConfigLib
{
    public class VsdkIntegrationMap
    {
        private XmlDocument m_oDocument = new XmlDocument();

        public VsdkIntegrationMap()
        {
            m_oDocument.AppendChild(m_oDocument.CreateElement("IntegrationMap"));
        }

        public IVsdkIntegrationDevice AddDevice(string strIp)
        {
            XmlElement oDevice = m_oDocument.CreateElement("Device");
            oDevice.SetAttribute("IP", strIp);
            m_oDocument.DocumentElement.AppendChild(oDevice);
            return new VsdkIntegrationDevice(oDevice);
        }

        public void SetPasswordKey(Guid oKey)
        {
            m_oDocument.DocumentElement.SetAttribute("PasswordKey", oKey.ToString("B"));
        }

        public string GetXml()
        {
            return m_oDocument.OuterXml;
        }
    }

    public interface IVsdkIntegrationDevice
    {
        void SetIsRecorder(bool bIsRecorder);
        void SetProgId(string strProgId);
        void SetName(string strName);
        void SetUsername(string strUsername);
        void SetPassword(string strPassword);
        void SetDescription(string strDescription);
        void SetFlags(uint nFlags);
        void SetGlobalCameraPassword(string strPassword);
        IVsdkIntegrationAssets GetAssets();
    }

    // A Device element of the map; its Channel, Alarm and Relay children are its assets.
    internal class VsdkIntegrationDevice : IVsdkIntegrationDevice, IVsdkIntegrationAssets
    {
        private XmlElement m_oDevice;

        public VsdkIntegrationDevice(XmlElement oDevice)
        {
            m_oDevice = oDevice;
        }

        public void SetIsRecorder(bool bIsRecorder) { m_oDevice.SetAttribute("IsRecorder", bIsRecorder.ToString()); }
        public void SetProgId(string strProgId) { m_oDevice.SetAttribute("ProgId", strProgId); }
        public void SetName(string strName) { m_oDevice.SetAttribute("Name", strName); }
        public void SetUsername(string strUsername) { m_oDevice.SetAttribute("Username", strUsername); }
        public void SetPassword(string strPassword) { m_oDevice.SetAttribute("Password", strPassword); }
        public void SetDescription(string strDescription) { m_oDevice.SetAttribute("Description", strDescription); }
        public void SetFlags(uint nFlags) { m_oDevice.SetAttribute("Flags", nFlags.ToString()); }
        public void SetGlobalCameraPassword(string strPassword) { m_oDevice.SetAttribute("GlobalCameraPassword", strPassword); }

        public IVsdkIntegrationAssets GetAssets()
        {
            return this;
        }

        public IVsdkIntegrationAsset GetByAssetId(DeviceAssetTypeEnum eAssetType, uint dwAssetId)
        {
            foreach (XmlElement oAsset in m_oDevice.SelectNodes(ElementName(eAssetType)))
            {
                if (oAsset.GetAttribute("AssetId") == dwAssetId.ToString())
                {
                    return new VsdkIntegrationAsset(oAsset);
                }
            }
            throw new ArgumentException("No asset " + dwAssetId + " of type " + eAssetType);
        }

        public IVsdkIntegrationAsset CreateAsset(DeviceAssetTypeEnum eAssetType)
        {
            XmlElement oAsset = m_oDevice.OwnerDocument.CreateElement(ElementName(eAssetType));
            m_oDevice.AppendChild(oAsset);
            return new VsdkIntegrationAsset(oAsset);
        }

        // element name of an asset type, as CIxdalinDevice.Load reads it
        private static string ElementName(DeviceAssetTypeEnum eAssetType)
        {
            switch (eAssetType)
            {
                case DeviceAssetTypeEnum.datVideoChannel:
                    return "Channel";
                case DeviceAssetTypeEnum.datAlarmInput:
                    return "Alarm";
                case DeviceAssetTypeEnum.datRelayOutput:
                    return "Relay";
            }
            throw new ArgumentException("Unknown asset type " + eAssetType);
        }
    }

    internal class VsdkIntegrationAsset : IVsdkIntegrationAsset
    {
        private XmlElement m_oAsset;

        public VsdkIntegrationAsset(XmlElement oAsset)
        {
            m_oAsset = oAsset;
        }

        public void SetAssetId(uint dwAssetId) { m_oAsset.SetAttribute("AssetId", dwAssetId.ToString()); }
        public void SetSourceId(uint dwSourceId) { m_oAsset.SetAttribute("SourceId", dwSourceId.ToString()); }
        public void SetName(string bstrName) { m_oAsset.SetAttribute("Name", bstrName); }
    }

    public interface VsdkIntegrationTools
    {
        string EncodeString(Guid oKey, string strSource);
        string DecodeString(Guid oKey, string strEncoded);
    }

    // Keyed and reversible: the UTF-8 bytes XOR the SHA-256 of the key's bytes, as Base64.
    public class VsdkIntegrationToolsClass : VsdkIntegrationTools
    {
        public string EncodeString(Guid oKey, string strSource)
        {
            return Convert.ToBase64String(Xor(oKey, Encoding.UTF8.GetBytes(strSource)));
        }

        // Text that is not such an encoding throws.
        public string DecodeString(Guid oKey, string strEncoded)
        {
            return new UTF8Encoding(false, true).GetString(Xor(oKey, Convert.FromBase64String(strEncoded)));
        }

        private static byte[] Xor(Guid oKey, byte[] abData)
        {
            byte[] abKey;
            using (SHA256 oHash = SHA256.Create())
            {
                abKey = oHash.ComputeHash(oKey.ToByteArray());
            }
            for (int i = 0; i < abData.Length; i++)
            {
                abData[i] ^= abKey[i % abKey.Length];
            }
            return abData;
        }
    }
}
