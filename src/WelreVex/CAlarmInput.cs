/*
 * A recorder item for an alarm input: Serialize and Load pass the item to CItemAsset, which saves
 * it as an alarm-input asset.
 */
using System.Xml;
using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
    public class CAlarmInput : CRecorderItem
    {
        public CAlarmInput(CIxdalinDevice oParent)
            : base(oParent)
        {
        }

        public void Serialize(IVsdkIntegrationDevice oIntegrationDevice)
        {
            CItemAsset.Serialize(this, oIntegrationDevice, DeviceAssetTypeEnum.datAlarmInput);
        }

        public void Load(XmlNode oNode)
        {
            CItemAsset.Load(this, oNode);
        }
    }
}
