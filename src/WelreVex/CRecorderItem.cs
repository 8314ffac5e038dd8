/*
 * Holds one selectable recorder item: its name, IP, source and asset ids, and the device it
 * belongs to. CRelayOutput derives from it and fills the protected fields directly when it loads.
 */
namespace WelreVex
{
    public class CRecorderItem
    {
        public CRecorderItem(CIxdalinDevice oParent)
        {
            m_oParent = oParent;
        }

        /// <summary>
        /// Copies every field, but the parent is the same CIxdalinDevice reference, so the copy and
        /// the original point at one device.
        /// </summary>
        public CRecorderItem(CRecorderItem oCopyFrom)
        {
            m_bIsSelected = oCopyFrom.m_bIsSelected;
            m_strName = oCopyFrom.m_strName;
            m_strIp = oCopyFrom.m_strIp;
            m_nSourceId = oCopyFrom.m_nSourceId;
            m_nAssetId = oCopyFrom.m_nAssetId;
            m_oParent = oCopyFrom.m_oParent;
        }

        public bool IsSelected
        {
            get { return m_bIsSelected;}
            set { m_bIsSelected = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string IP
        {
            get { return m_strIp; }
            set { m_strIp = value; }
        }

        public long SourceId
        {
            get { return m_nSourceId; }
            set { m_nSourceId = value; }
        }

        public long AssetId
        {
            get { return m_nAssetId; }
            set { m_nAssetId = value; }
        }

        public CIxdalinDevice Parent
        {
            get { return m_oParent; }
            set { m_oParent = value; }
        }

        /// <summary>
        /// Uses the parent's name and IP, not this item's own IP, so Parent must be set first. For
        /// parent name A, parent IP h, item name B and SourceId 3, the result is "A B (h-3)".
        /// </summary>
        public override string ToString()
        {
            return m_oParent.Name + " " + m_strName + " (" + m_oParent.IP + "-" + SourceId.ToString() + ")";
        }

        protected bool m_bIsSelected;
        protected string m_strName = "";
        protected string m_strIp = "";
        protected long m_nSourceId = -1;
        protected long m_nAssetId = -1;

        protected CIxdalinDevice m_oParent;
    }
}
