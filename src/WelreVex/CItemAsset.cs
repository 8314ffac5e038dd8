using System;
using System.Xml;
using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
    /// <summary>
    /// Serialize and Load of a device item as CRelayOutput does them, for cameras and alarms.
    /// </summary>
    internal static class CItemAsset
    {
        // Adds the item as a device asset only when it is selected and no asset with its id exists yet.
        public static void Serialize(CRecorderItem oItem, IVsdkIntegrationDevice oIntegrationDevice, DeviceAssetTypeEnum eAssetType)
        {
            IVsdkIntegrationAssets oAssets = null;

            try
            {
                if (!oItem.IsSelected)
                    return;

                oAssets = oIntegrationDevice.GetAssets();
                oAssets.GetByAssetId(eAssetType, (uint)oItem.AssetId);
            }
            catch (ArgumentException)
            {
                // no such asset yet
                IVsdkIntegrationAsset oAsset = oAssets.CreateAsset(eAssetType);
                oAsset.SetAssetId((uint)oItem.AssetId);
                oAsset.SetSourceId((uint)oItem.SourceId);
                if (oItem.Name != null && oItem.Name.Length > 0)
                    oAsset.SetName(oItem.Name);
            }
            catch (Exception oE)
            {
                System.Windows.Forms.MessageBox.Show(oE.Message, "Error saving file", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        // Being present in the XML means the item was selected.
        public static void Load(CRecorderItem oItem, XmlNode oNode)
        {
            oItem.IsSelected = true;
            foreach (XmlAttribute oAttr in oNode.Attributes)
            {
                switch (oAttr.Name)
                {
                    case ("IP"):
                        oItem.IP = oAttr.Value;
                        break;
                    case ("AssetId"):
                        oItem.AssetId = long.Parse(oAttr.Value);
                        break;
                    case ("SourceId"):
                        oItem.SourceId = long.Parse(oAttr.Value);
                        break;
                    case ("Name"):
                        oItem.Name = oAttr.Value;
                        break;
                }
            }
        }
    }
}
