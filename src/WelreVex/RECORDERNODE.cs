/*
 * Tree-view node types that each wrap one recorder device, camera, relay or alarm object, take
 * their display text from that object's Name, and set a fixed image index for both normal and
 * selected states. Callers get the wrapped object back from a node through its typed property, and
 * can replace it through the setter.
 */
using System.Windows.Forms;

namespace WelreVex
{
    internal class RecorderNode : TreeNode
    {
        private CIxdalinDevice m_oDevice;

        public RecorderNode(CIxdalinDevice dpDeviceInfo)
        {
            this.m_oDevice = dpDeviceInfo;
            this.ImageIndex = 1;
            // Same index as ImageIndex, so the icon stays unchanged when the node is selected.
            this.SelectedImageIndex = this.ImageIndex;
            // Name is read only once, here; later changes to the device, or a new value set
            // through RecorderInfo, do not update Text.
            this.Text = this.m_oDevice.Name; 
        }

        public CIxdalinDevice RecorderInfo
        {
            get
            {
                return this.m_oDevice;
            }
            set
            {
                this.m_oDevice = value;
            }
        }

    }

    internal class CameraNode : TreeNode
    {
        private CCameraInput m_oCamera;
        private CIxdalinDevice m_oDevice;

        public CameraNode(CCameraInput oCameraInfo)
        {
            this.m_oCamera = oCameraInfo;
            this.ImageIndex = 2;
            this.SelectedImageIndex = this.ImageIndex;
            this.Text = this.m_oCamera.Name; 
        }

        /// <summary>
        /// Only stores the device: Text and ImageIndex stay at TreeNode defaults and CameraInfo
        /// stays null, while the other constructor leaves CameraDeviceInfo null.
        /// </summary>
        public CameraNode(CIxdalinDevice dpDeviceInfo)
        {
            this.m_oDevice = dpDeviceInfo;
        }

        public CCameraInput CameraInfo
        {
            get
            {
                return this.m_oCamera;
            }
            set
            {
                this.m_oCamera = value;
            }
        }

        public CIxdalinDevice CameraDeviceInfo
        {
            get
            {
                return this.m_oDevice;
            }
            set
            {
                this.m_oDevice = value;
            }
        }
    }

    internal class RelayNode : TreeNode
    {
        private CRelayOutput m_oRelay;

        public RelayNode(CRelayOutput oRelayInfo)
        {
            this.m_oRelay = oRelayInfo;
            this.ImageIndex = 5;
            this.SelectedImageIndex = this.ImageIndex;
            this.Text = this.m_oRelay.Name; 
        }

        public CRelayOutput RelayInfo
        {
            get
            {
                return this.m_oRelay;
            }
            set
            {
                this.m_oRelay = value;
            }
        }

    }

    internal class AlarmNode : TreeNode
    {
        private CAlarmInput m_oAlarm;

        public AlarmNode(CAlarmInput oAlarmInfo)
        {
            this.m_oAlarm = oAlarmInfo;
            this.ImageIndex = 6;
            this.SelectedImageIndex = this.ImageIndex;
            this.Text = this.m_oAlarm.Name; 
        }

        public CAlarmInput AlarmInfo
        {
            get
            {
                return this.m_oAlarm;
            }
            set
            {
                this.m_oAlarm = value;
            }
        }
    }
}
