using System;
using System.Linq;
using System.Windows.Forms;

namespace WelreVex
{
    /// <summary>
    /// All camera settings for this device.
    /// Applies to encoders only, not VIP camera directly connected to NVR (so that IVA is not done twice when also processed 
    /// in the encoder !! See IVA UserGuide P. 229+
    /// </summary>
    public partial class GlobalCameraSettingsForm : Form
    {
        private CIxdalinDevice m_oIxdalinDevice;
        private bool m_bSaveChanges; 
        /// <summary>
        /// Copies the device's Flag bits into the controls. The device object is kept, and Accept
        /// writes straight back into it.
        /// </summary>
        public GlobalCameraSettingsForm(ref CIxdalinDevice oDevice)
        {
            try
            {
                InitializeComponent();

                m_oIxdalinDevice = oDevice;

                // A cleared faeGlobalCameraSettings bit opens the dialog with the whole settings
                // group disabled.
                m_chkBoxUseGlobalSettings.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeGlobalCameraSettings) > 0;
                if (m_chkBoxUseGlobalSettings.Checked == false)
                {
                    m_grpBoxGlobalCameraSettings.Enabled = false;
                }

                // Setting Checked here fires the password CheckedChanged handler, which shows the
                // password box when the bit is set.
                m_chkBoxGlobalCameraPassword.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeGlobalPassword) > 0;
                m_chkBoxIvaEvents.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeIvaEvents) > 0;
                m_chkBoxIvaOverlays.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeIvaOverlay) > 0;
                m_chkBoxTextOverlays.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeTextOverlay) > 0;
                m_chkBoxKeepAspectRatio.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeAspectRatio) > 0;
                m_cmbStreamingProtocol.Text = ((m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeUDPStreamingProtocol) > 0) ? "UDP" : "TCP";
                m_chkBoxAudio.Checked = (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeAudio) > 0;

                // SDK device specific settings...
                if (oDevice.ProgId.ToUpper() != "GCA.VIP.DEVICEPROXY")
                {
                    // This must come after the flag reads above, because checking the password box
                    // makes its handler show the text box again. For non-VIP proxies the hidden
                    // options keep their read values, but Accept does not write them back.
                    m_chkBoxGlobalCameraPassword.Visible = false;
                    m_chkBoxIvaEvents.Visible = false;
                    m_chkBoxIvaOverlays.Visible = false;
                    m_txtBoxGlobalCameraPassword.Visible = false;
                    m_chkBoxAudio.Visible = false;
                }

                // The password is loaded only when its bit is set. Otherwise the box stays empty.
                if (m_chkBoxGlobalCameraPassword.Checked == true)
                {
                    GlobalPassword = m_oIxdalinDevice.GlobalCameraPassword;
                }
                m_bSaveChanges = false;
            }
            catch (Exception)
            {
            }
        }
        public bool IvaEventsFlag
        {
            get { return m_chkBoxIvaEvents.Checked; }
            set {  m_chkBoxIvaEvents.Checked = value; }
        }
        public bool IvaOverlaysFlag
        {
            get { return m_chkBoxIvaOverlays.Checked; }
            set { m_chkBoxIvaOverlays.Checked = value; }
        }
        public bool GlobalPasswordFlag
        {
            get { return m_chkBoxGlobalCameraPassword.Checked; }
            set {  m_chkBoxGlobalCameraPassword.Checked = value; }
        }
        public bool AudioFlag
        {
            get { return m_chkBoxAudio.Checked; }
            set {  m_chkBoxAudio.Checked = value; }
        }
        public string GlobalPassword
        {
            get { return m_txtBoxGlobalCameraPassword.Text; }
            set { m_txtBoxGlobalCameraPassword.Text = value; }
        }
        public bool GlobalCameraSettingsFlag
        {
            get { return (m_oIxdalinDevice.Flag & (int)FlagAttributesEnum.faeGlobalCameraSettings) > 0; }
            set { m_chkBoxUseGlobalSettings.Checked = value;}
        }
        public bool TextOverlayFlag
        {
            get { return m_chkBoxTextOverlays.Checked; }
            set { m_chkBoxTextOverlays.Checked = value; }
        }
        public bool KeepAspectRatioFlag
        {
            get { return m_chkBoxKeepAspectRatio.Checked; }
            set { m_chkBoxKeepAspectRatio.Checked = value; }
        }

        /// <summary>
        /// The Accept button has DialogResult OK, so the form closes with OK either way, unless an
        /// error keeps it open. Callers must read this to know whether settings were applied.
        /// </summary>
        public bool SaveChanges
        {
            get { return m_bSaveChanges; }
        }

        private void m_btn_Gbl_Cam_Form_Accept_Click(object sender, EventArgs e)
        {
            // kept for a cancelled confirmation or an error
            int nOldFlag = m_oIxdalinDevice.Flag;
            try
            {
                // Flag is reset to this fixed value first, so each option bit below is rebuilt
                // from the dialog rather than merged with the old state.
                m_oIxdalinDevice.Flag = 114688;
                
                if (m_chkBoxUseGlobalSettings.Checked == true)
                {
                    // VIP derived encoders have more parameters! - Check whether we are dealing with a VIP device proxy or a plain old device proxy
                    if (m_oIxdalinDevice.ProgId.ToUpper() == "GCA.VIP.DEVICEPROXY")
                    {
                        DialogResult eResult = MessageBox.Show("Accepting will set the camera settings to global settings for all cameras that have global settings enabled. Do you want to continue ?", "Confirmation required", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (eResult == DialogResult.OK)
                        {
                            SetFlag(FlagAttributesEnum.faeGlobalCameraSettings, true);
                            SetFlag(FlagAttributesEnum.faeIvaEvents, m_chkBoxIvaEvents.Checked);
                            SetFlag(FlagAttributesEnum.faeIvaOverlay, m_chkBoxIvaOverlays.Checked);
                            SetFlag(FlagAttributesEnum.faeTextOverlay, m_chkBoxTextOverlays.Checked);
                            SetFlag(FlagAttributesEnum.faeAspectRatio, m_chkBoxKeepAspectRatio.Checked);
                            SetFlag(FlagAttributesEnum.faeGlobalPassword, m_chkBoxGlobalCameraPassword.Checked);
                            // Motion events are always switched on when global settings are
                            // accepted for a VIP proxy.
                            SetFlag(FlagAttributesEnum.faeMotionEvents, true);
                            SetFlag(FlagAttributesEnum.faeAudio, m_chkBoxAudio.Checked);
                            // Only UDP sets a bit. TCP leaves this bit as the reset above left it.
                            if (m_cmbStreamingProtocol.Text == "UDP")
                            {
                                SetFlag(FlagAttributesEnum.faeUDPStreamingProtocol, true);
                            }
                            // The flags and password must be on the device before the next call,
                            // which pushes them to every camera.
                            m_oIxdalinDevice.GlobalCameraPassword = GlobalPassword;
                            m_oIxdalinDevice.SetGlobalCameraSettingsForAllCameras();
                            m_bSaveChanges = true;
                        }
                        else
                        {
                            m_oIxdalinDevice.Flag = nOldFlag;
                        }
                    }
                    else
                    {
                        // Plain device proxies carry only text overlay and aspect ratio, with no
                        // confirmation and no push to the cameras.
                        SetFlag(FlagAttributesEnum.faeGlobalCameraSettings, true);
                        SetFlag(FlagAttributesEnum.faeTextOverlay, m_chkBoxTextOverlays.Checked);
                        SetFlag(FlagAttributesEnum.faeAspectRatio, m_chkBoxKeepAspectRatio.Checked);
                        m_bSaveChanges = true;
                    }

                }
                else if (m_chkBoxUseGlobalSettings.Checked == false)
                {
                    DialogResult eResult = MessageBox.Show("Accepting will disable the global settings for all cameras that have global settings enabled . Do you want to continue ?", "Confirmation required", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    // VIP derived encoders have more parameters! - Check whether we are dealing with a VIP device proxy or a plain old device proxy
                    if (m_oIxdalinDevice.ProgId.ToUpper() == "GCA.VIP.DEVICEPROXY")
                    {
                        m_oIxdalinDevice.Flag = 0;
                        m_oIxdalinDevice.Flag = 114688;
                        
                        if (eResult == DialogResult.OK)
                        {
                            // FF-458 : clear the global password in this case when so-called global settings are programmed in the encoder - so that cameras derive from the empty password per default
                            // and can be set individually afterwards
                            m_oIxdalinDevice.GlobalCameraPassword = "";
                            m_oIxdalinDevice.SetGlobalCameraSettingsForAllCameras();
                            m_bSaveChanges = true;
                        }
                    }
                    if (eResult != DialogResult.OK)
                    {
                        m_oIxdalinDevice.Flag = nOldFlag;
                    }
                    else
                    {
                        m_bSaveChanges = true;
                    }
                    DialogResult = DialogResult.OK;
                }
                this.Close();
            }
            catch (Exception oE)
            {
                // keep the dialog open with the old flags, and tell the user
                m_oIxdalinDevice.Flag = nOldFlag;
                DialogResult = DialogResult.None;
                MessageBox.Show(oE.Message, "Global Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enable the global password control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_chkBox_Global_Camera_Password_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                m_txtBoxGlobalCameraPassword.Visible = true;
                if (m_chkBoxGlobalCameraPassword.Checked == false)
                {
                    // Unchecking wipes the typed password, so GlobalPassword reads empty
                    // afterwards.
                    GlobalPassword = "";
                    m_txtBoxGlobalCameraPassword.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Local replacement for setting a single flag on the device,
        /// which is not available for .dsg devices.
        /// Returns TRUE, if settings really got changed...
        /// </summary>
        /// <param name="eMask"></param>
        /// <param name="bNewState"></param>
        /// <returns>true, if a real change had taken place</returns>
        private  bool SetFlag(FlagAttributesEnum eMask, bool bNewState)
        {
            // Example: Flag 0101 with mask 0100 and bNewState true leaves the bit set and returns
            // false. With false, Flag becomes 0001 and it returns true. For a mask with several
            // bits, any one of them being set counts as set.
            Boolean bSetFlag = false;
            
            try
            {
                if (((m_oIxdalinDevice.Flag & (int)eMask) > 0) != bNewState)
                {
                    if (bNewState == true)   // Set or clear the flag...
                    { 
                        m_oIxdalinDevice.Flag |= (int)eMask;
                    }
                    else
                    {
                        m_oIxdalinDevice.Flag &= ~((int)eMask);
                    }
                    bSetFlag = true;
                                        
                }

            }
            catch (Exception)
            {
                return bSetFlag;
            }
            
            return bSetFlag;
        }

        /// <summary>
        /// Apply the global settings changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_chkBoxUseGlobalSettings_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Checked already holds the new state when MouseClick fires. This only enables or
                // disables the group and warns; nothing is written until Accept.
                m_grpBoxGlobalCameraSettings.Enabled = true;                
                
                if (m_chkBoxUseGlobalSettings.Checked == false)
                {
                    m_grpBoxGlobalCameraSettings.Enabled = false;                    
                    // VIP derived encoders have more parameters! - Check whether we are dealing with a VIP device proxy or a plain old device proxy
                    if (m_oIxdalinDevice.ProgId.ToUpper() == "GCA.VIP.DEVICEPROXY")
                    {                        
                        MessageBox.Show("Please note that this setting change will disable the global settings for all cameras that have global settings enabled.", "Global Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    if (m_oIxdalinDevice.ProgId.ToUpper() == "GCA.VIP.DEVICEPROXY")
                    {
                        MessageBox.Show("Please note that this setting change will enable the global settings for all cameras that have global settings enabled.", "Global Camera Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
