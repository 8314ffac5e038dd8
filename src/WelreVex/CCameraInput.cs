/*
 * A recorder item for a camera input that also carries a TrackId, which is -1 until something sets
 * it; Serialize and Load pass the item to CItemAsset, which saves it as a video-channel asset.
 */
using System.Xml;
using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
    public class CCameraInput : CRecorderItem
    {
        public CCameraInput(CIxdalinDevice oParent)
            : base(oParent)
        {
        }

        // Recorder track the camera was imported from.
        public long TrackId
        {
            get { return m_nTrackId; }
            set { m_nTrackId = value; }
        }

        public void Serialize(IVsdkIntegrationDevice oIntegrationDevice)
        {
            CItemAsset.Serialize(this, oIntegrationDevice, DeviceAssetTypeEnum.datVideoChannel);
        }

        public void Load(XmlNode oNode)
        {
            CItemAsset.Load(this, oNode);
        }

        protected long m_nTrackId = -1;
    }
}
