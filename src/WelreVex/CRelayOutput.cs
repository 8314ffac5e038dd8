/*
 * Reads a relay output from XML attributes and, when it is selected, writes it as a relay output
 * asset on an integration device. Load marks the item selected, so every loaded output is written
 * by Serialize unless IsSelected is cleared in between.
 */
using System;
using System.Xml;
using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
    public class CRelayOutput : CRecorderItem
    {
        public CRelayOutput(CIxdalinDevice oParent)
            : base(oParent)
        {
        }
        public CRelayOutput(CRelayOutput oCopyFrom)
            : base(oCopyFrom)
        {
        }


        public void Serialize(IVsdkIntegrationDevice oIntegrationDevice)
        {
            IVsdkIntegrationAssets oAssets = null;
            IVsdkIntegrationAsset oAsset = null;

            try
            {
                if (!m_bIsSelected)
                    return;

                oAssets = oIntegrationDevice.GetAssets();
                // A new asset is created only when this lookup throws ArgumentException. If an
                // asset with this id already exists, its name and source id are left unchanged.
                oAsset = oAssets.GetByAssetId(DeviceAssetTypeEnum.datRelayOutput, (uint)m_nAssetId);
            }
            catch (ArgumentException)
            {
                IVsdkIntegrationAsset oAudioAsset = oAssets.CreateAsset(DeviceAssetTypeEnum.datRelayOutput);
                oAudioAsset.SetAssetId((uint)m_nAssetId);
                oAudioAsset.SetSourceId((uint)m_nSourceId);
                if (m_strName != null && m_strName.Length > 0)
                    oAudioAsset.SetName(m_strName);
            }
            catch (Exception oE)
            {
                // Any other failure is shown to the user rather than rethrown, so the caller never
                // sees the exception.
                System.Windows.Forms.MessageBox.Show(oE.Message, "Error saving file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void Load(XmlNode oNode)
        {
            m_bIsSelected = true;
            foreach (XmlAttribute oAttr in oNode.Attributes)
            {
                switch (oAttr.Name)
                {
                    case ("IP"):
                        m_strIp = oAttr.Value;
                        break;
                    case ("AssetId"):
                        // long.Parse throws on text that is not a number. Missing attributes keep
                        // their earlier values, and attribute names other than these four are
                        // ignored.
                        m_nAssetId = long.Parse(oAttr.Value);
                        break;
                    case ("SourceId"):
                        m_nSourceId = long.Parse(oAttr.Value);
                        break;
                    case ("Name"):
                        m_strName = oAttr.Value;
                        break;
                }
            }
        }
    }
}
