/*
 * A modal WinForms dialog collects a device's username and password, plus a URI schema and port
 * for some devices, and a checkbox to use the credentials as the default. When that checkbox is
 * checked, the username and password inputs are disabled. The constructor builds the controls and
 * adjusts them for recorders. The public properties read and write control text directly, and
 * UpdateHeader fills the title and the read-only device fields. The same file also declares COM
 * interop enums and interfaces for integration assets, device types and connection results.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WelreVex
{
    public class CDeviceCredentialsForm : Form
    {
        #region Private Data
        /// <summary>
        /// Used as the form's initial Text and as the prefix that UpdateHeader builds the full
        /// title from.
        /// </summary>
        private const string m_strDialogTitle = "Device Credentials";

        /// <summary>
        /// Dispose releases this only when it is non-null; InitializeComponent as written never
        /// assigns it.
        /// </summary>
        private IContainer components = null;
        private Label m_ctlUsernameLabel;
        private Label m_ctlPasswordLabel;
        private TextBox m_ctlPassword;
        private Button m_btnOK;
        private Button m_btnCancel;
        private CheckBox m_ctlUseAsDefault;
        private TextBox m_ctlDeviceName;
        private Label label2;
        private TextBox m_ctlDeviceIp;
        private Label label1;
        private ComboBox m_ctlUsername;
        private ComboBox m_ctlUriSchema;
        private TextBox m_ctlPortNumber;
        private Label m_lblPort;
        private Label m_lblUriSchema;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates;
        /// a null oDevice throws here. For recorders, the preset usernames are removed and
        /// HideControls(false) reveals the schema and port fields, which start hidden.
        /// </summary>
        public CDeviceCredentialsForm(CIxdalinDevice oDevice)
        {
            InitializeComponent();
            if (oDevice.IsRecorder)
            {
                m_ctlUsername.Items.Clear();
                HideControls(false);
            }
        }
        /// <summary>
        /// Reads the combo box's Text rather than its selected item, so a typed name that is not in
        /// the list is returned as entered.
        /// </summary>
        public string Username
        {
            get { return m_ctlUsername.Text; }
            set { m_ctlUsername.Text = value; }
        }
        public string Password
        {
            get { return m_ctlPassword.Text; }
            set { m_ctlPassword.Text = value; }
        }

        public string UriSchema
        {
            get { return m_ctlUriSchema.Text;}
            set { m_ctlUriSchema.Text = value;}
        }
        /// <summary>
        /// Returned as the raw text the user typed; nothing here parses or range-checks it as a
        /// number.
        /// </summary>
        public string Port
        {
            get { return m_ctlPortNumber.Text;}
            set { m_ctlPortNumber.Text = value;}
        }

        /// <summary>
        /// Kept apart from the checkbox's Visible state because the Load handler reads it to decide
        /// the initial enabled state.
        /// </summary>
        private bool m_bShowAsDefault = true;
        /// <summary>
        /// Hiding the checkbox also stops Load from disabling the inputs. For example, with
        /// ShowAsDefault false and UseDefaultCredetials true, Load computes false &amp;&amp; true =
        /// false and re-enables the fields.
        /// </summary>
        public bool ShowAsDefault
        {
            get { return m_bShowAsDefault; }
            set
            {
                m_bShowAsDefault = value;
                m_ctlUseAsDefault.Visible = m_bShowAsDefault;
            }
        }
        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes, so assigning
        /// true before the form is shown disables the inputs at once.
        /// </summary>
        public bool UseDefaultCredetials
        {
            get { return m_ctlUseAsDefault.Checked; }
            set { m_ctlUseAsDefault.Checked = value; }
        }
        /// <summary>
        /// Toggles only the username and password inputs and their labels. The device name and IP
        /// boxes stay disabled from the designer, and the schema and port fields are not affected.
        /// </summary>
        private void DisableControls(bool bDisable)
        {
            if (bDisable)
            {
                m_ctlUsername.Enabled = false;
                m_ctlPassword.Enabled = false;
                m_ctlPasswordLabel.Enabled = false;
                m_ctlUsernameLabel.Enabled = false;
            }
            else
            {
                m_ctlUsername.Enabled = true;
                m_ctlPassword.Enabled = true;
                m_ctlPasswordLabel.Enabled = true;
                m_ctlUsernameLabel.Enabled = true;
            }
        }

        #region UI Handlers
        /// <summary>
        /// Keeps the inputs in step as the user toggles the checkbox after the form is open.
        /// </summary>
        private void m_ctlUseAsDefault_CheckedChanged(object sender, EventArgs e)
        {
            DisableControls(m_ctlUseAsDefault.Checked);
        }

        /// <summary>
        /// Recomputes the enabled state on load because properties set before showing may have left
        /// it out of step. Inputs stay enabled when the checkbox is hidden, whatever its checked
        /// state.
        /// </summary>
        private void CDeviceCredentialsForm_Load(object sender, EventArgs e)
        {
            bool bDisable = m_bShowAsDefault && m_ctlUseAsDefault.Checked;
            DisableControls(bDisable);
        }

        #endregion
        public void UpdateHeader(string strIp, string strName, string strType)
        {
            this.Text = m_strDialogTitle + ": " + strIp + " (" + strType + ")";

            m_ctlDeviceIp.Text = strIp;
            m_ctlDeviceName.Text = strName;
        }
        /// <summary>
        /// DialogResult is set to OK before closing so the caller can tell this path apart. Cancel
        /// needs no handler because its button carries DialogResult.Cancel and is the form's
        /// CancelButton.
        /// </summary>
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Passing true hides the schema and port rows and false shows them. Since all four start
        /// hidden in the designer, only a call with false changes what is seen.
        /// </summary>
        public void HideControls(bool bHide)
        {
            m_lblUriSchema.Visible = !bHide;
            m_ctlUriSchema.Visible = !bHide;
            m_lblPort.Visible = !bHide;
            m_ctlPortNumber.Visible = !bHide;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The schema and port controls sit outside the group box, below its 180-pixel height.
        /// AcceptButton and CancelButton map Enter and Escape to OK and Cancel. ControlBox is
        /// false, so the dialog closes only through its buttons or code.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_ctlUsername = new System.Windows.Forms.ComboBox();
            this.m_ctlDeviceName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_ctlDeviceIp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ctlUseAsDefault = new System.Windows.Forms.CheckBox();
            this.m_ctlUsernameLabel = new System.Windows.Forms.Label();
            this.m_ctlPasswordLabel = new System.Windows.Forms.Label();
            this.m_ctlPassword = new System.Windows.Forms.TextBox();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_ctlUriSchema = new System.Windows.Forms.ComboBox();
            this.m_ctlPortNumber = new System.Windows.Forms.TextBox();
            this.m_lblUriSchema = new System.Windows.Forms.Label();
            this.m_lblPort = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.m_ctlUsername);
            groupBox1.Controls.Add(this.m_ctlDeviceName);
            groupBox1.Controls.Add(this.label2);
            groupBox1.Controls.Add(this.m_ctlDeviceIp);
            groupBox1.Controls.Add(this.label1);
            groupBox1.Controls.Add(this.m_ctlUseAsDefault);
            groupBox1.Controls.Add(this.m_ctlUsernameLabel);
            groupBox1.Controls.Add(this.m_ctlPasswordLabel);
            groupBox1.Controls.Add(this.m_ctlPassword);
            groupBox1.Location = new System.Drawing.Point(10, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(294, 180);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Credential Info";
            // 
            // m_ctlUsername
            // 
            this.m_ctlUsername.FormattingEnabled = true;
            this.m_ctlUsername.Items.AddRange(new object[] {
            "service",
            "user",
            "live",
            ""});
            this.m_ctlUsername.Location = new System.Drawing.Point(85, 92);
            this.m_ctlUsername.Name = "m_ctlUsername";
            this.m_ctlUsername.Size = new System.Drawing.Size(199, 21);
            this.m_ctlUsername.TabIndex = 1;
            // 
            // m_ctlDeviceName
            // 
            this.m_ctlDeviceName.Enabled = false;
            this.m_ctlDeviceName.Location = new System.Drawing.Point(85, 25);
            this.m_ctlDeviceName.Name = "m_ctlDeviceName";
            this.m_ctlDeviceName.Size = new System.Drawing.Size(199, 20);
            this.m_ctlDeviceName.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Device Name:";
            // 
            // m_ctlDeviceIp
            // 
            this.m_ctlDeviceIp.Enabled = false;
            this.m_ctlDeviceIp.Location = new System.Drawing.Point(85, 60);
            this.m_ctlDeviceIp.Name = "m_ctlDeviceIp";
            this.m_ctlDeviceIp.Size = new System.Drawing.Size(199, 20);
            this.m_ctlDeviceIp.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Device IP:";
            // 
            // m_ctlUseAsDefault
            // 
            this.m_ctlUseAsDefault.AutoSize = true;
            this.m_ctlUseAsDefault.Location = new System.Drawing.Point(85, 155);
            this.m_ctlUseAsDefault.Name = "m_ctlUseAsDefault";
            this.m_ctlUseAsDefault.Size = new System.Drawing.Size(181, 17);
            this.m_ctlUseAsDefault.TabIndex = 2;
            this.m_ctlUseAsDefault.Text = "Use credentials above as default";
            this.m_ctlUseAsDefault.UseVisualStyleBackColor = true;
            this.m_ctlUseAsDefault.CheckedChanged += new System.EventHandler(this.m_ctlUseAsDefault_CheckedChanged);
            // 
            // m_ctlUsernameLabel
            // 
            this.m_ctlUsernameLabel.AutoSize = true;
            this.m_ctlUsernameLabel.Location = new System.Drawing.Point(8, 96);
            this.m_ctlUsernameLabel.Name = "m_ctlUsernameLabel";
            this.m_ctlUsernameLabel.Size = new System.Drawing.Size(63, 13);
            this.m_ctlUsernameLabel.TabIndex = 3;
            this.m_ctlUsernameLabel.Text = "User Name:";
            // 
            // m_ctlPasswordLabel
            // 
            this.m_ctlPasswordLabel.AutoSize = true;
            this.m_ctlPasswordLabel.Location = new System.Drawing.Point(9, 133);
            this.m_ctlPasswordLabel.Name = "m_ctlPasswordLabel";
            this.m_ctlPasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.m_ctlPasswordLabel.TabIndex = 4;
            this.m_ctlPasswordLabel.Text = "Password:";
            // 
            // m_ctlPassword
            // 
            this.m_ctlPassword.Location = new System.Drawing.Point(85, 126);
            this.m_ctlPassword.MaxLength = 256;
            this.m_ctlPassword.Name = "m_ctlPassword";
            this.m_ctlPassword.PasswordChar = '*';
            this.m_ctlPassword.Size = new System.Drawing.Size(199, 20);
            this.m_ctlPassword.TabIndex = 1;
            this.m_ctlPassword.UseSystemPasswordChar = true;
            // 
            // m_btnOK
            // 
            this.m_btnOK.Location = new System.Drawing.Point(130, 240);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(80, 20);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(224, 240);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(80, 20);
            this.m_btnCancel.TabIndex = 2;
            this.m_btnCancel.Text = "Cancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_ctlUriSchema
            // 
            this.m_ctlUriSchema.FormattingEnabled = true;
            this.m_ctlUriSchema.Items.AddRange(new object[] {
            "http://",
            "https://",
            "bvms://",
            "rcpp://"});
            this.m_ctlUriSchema.Location = new System.Drawing.Point(95, 186);
            this.m_ctlUriSchema.Name = "m_ctlUriSchema";
            this.m_ctlUriSchema.Size = new System.Drawing.Size(199, 21);
            this.m_ctlUriSchema.TabIndex = 9;
            this.m_ctlUriSchema.Visible = false;
            // 
            // m_ctlPortNumber
            // 
            this.m_ctlPortNumber.Location = new System.Drawing.Point(95, 214);
            this.m_ctlPortNumber.Name = "m_ctlPortNumber";
            this.m_ctlPortNumber.Size = new System.Drawing.Size(199, 20);
            this.m_ctlPortNumber.TabIndex = 10;
            this.m_ctlPortNumber.Visible = false;
            // 
            // m_lblUriSchema
            // 
            this.m_lblUriSchema.AutoSize = true;
            this.m_lblUriSchema.Location = new System.Drawing.Point(18, 186);
            this.m_lblUriSchema.Name = "m_lblUriSchema";
            this.m_lblUriSchema.Size = new System.Drawing.Size(71, 13);
            this.m_lblUriSchema.TabIndex = 11;
            this.m_lblUriSchema.Text = "URI Schema:";
            this.m_lblUriSchema.Visible = false;
            // 
            // m_lblPort
            // 
            this.m_lblPort.AutoSize = true;
            this.m_lblPort.Location = new System.Drawing.Point(19, 214);
            this.m_lblPort.Name = "m_lblPort";
            this.m_lblPort.Size = new System.Drawing.Size(29, 13);
            this.m_lblPort.TabIndex = 12;
            this.m_lblPort.Text = "Port:";
            this.m_lblPort.Visible = false;
            // 
            // CDeviceCredentialsForm
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(313, 264);
            this.ControlBox = false;
            this.Controls.Add(this.m_lblPort);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.m_lblUriSchema);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_ctlPortNumber);
            this.Controls.Add(this.m_ctlUriSchema);
            this.Controls.Add(this.m_btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "CDeviceCredentialsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = m_strDialogTitle;
            this.Load += new System.EventHandler(this.CDeviceCredentialsForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

namespace Ixdalin.IntegrationConfigLib
{
    /// <summary>
    /// Members take the implicit values 0 through 3, which must match the native definition.
    /// </summary>
    [TypeIdentifier("C1D87816-8DA8-491B-A754-7CD38E35C78B", "Ixdalin.IntegrationConfigLib.DeviceAssetTypeEnum")]
    public enum DeviceAssetTypeEnum
    {
        datUnknown,
        datVideoChannel,
        datAlarmInput,
        datRelayOutput
    }

    /// <summary>
    /// With ComImport and an IUnknown-based layout, the method order here must match the native
    /// vtable, so reordering or inserting members breaks the calls.
    /// </summary>
    [Guid("221C8812-1610-40D9-83C1-C55B18CC9A79")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    [ComImport]
    public interface IVsdkIntegrationAssets
    {
        /// <summary>
        /// The returned pointer is marshalled as a COM interface and wrapped as
        /// IVsdkIntegrationAsset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVsdkIntegrationAsset GetByAssetId(
            [In] DeviceAssetTypeEnum dateAssetType,
            [In] uint dwAssetId
        );

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVsdkIntegrationAsset CreateAsset(
            [In] DeviceAssetTypeEnum eAssetType
        );
    }

    [Guid("C69219EA-A453-413E-B933-1935BB7DB0FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeIdentifier]
    [ComImport]
    public interface IVsdkIntegrationAsset
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAssetId(
            [In] uint dwAssetId
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSourceId(
            [In] uint dwSourceId
        );

        /// <summary>
        /// The string is passed to native code as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetName(
            [In][MarshalAs(UnmanagedType.BStr)] string bstrName
        );
    }
}   // namespace Ixdalin.IntegrationConfigLib
namespace Ixdalin.VideoSDK.Device
{
    /// <summary>
    /// Members without explicit values continue from the previous value plus one, so several names
    /// share a number; for example, dteVIP1600XF and dteVIP1600XFMD are both 19. For shared values,
    /// Enum.ToString may return either name.
    /// </summary>
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.Device.DeviceTypeEnum")]
    public enum DeviceTypeEnum
    {
        dteUnknown,
        dteVIPX1,
        dteVIPX2,
        dteVIPXD,
        dteVideoJetX10 = 5,
        dteVideoJetX20,
        dteVideoJetX40,
        dteVideoJetX40SN,
        dteVideoJetX10SN,
        dteVideoJetX20SN,
        dteDinionIP = 13,
        dteG4AutoDomeIP,
        dteVIP1600,
        dteVIPX2E,
        dteFlexiDomeIP,
        dteVIP1600XF = 19,
        dteVIP1600XFMD = 19,
        dteVIP1600XFM4 = 21,
        dteAutoDomeEasy,
        dteVideoJetX20VCA,
        dteExtremeSeriesIP = 25,
        dteNBC225P,
        dteVIPX1600M2,
        dteVideoJetX20SNVCA,
        dteVIPX1XF = 30,
        dteNBC225W,
        dteNBC255P,
        dteNBC255W,
        dteAutoDomeEasy2IVA = 35,
        dteAutoDomeEasy2,
        dteVIPX1XFE,
        dteVJTX20XFE,
        dteVJTX40XFE,
        dteVIPX1XFW,
        dteVG5AutoDome700QT,
        dteNDx4xxP,
        dteNDx4xxPIVA,
        dteNBx4xxP,
        dteNBx4xxPIVA,
        dteVG4AutoDome,
        dteNDC225P,
        dteNDC255P,
        dteVOT320V = 50,
        dteNDC274Px = 53,
        dteNBx4xxPSD = 53,
        /// <summary>
        /// Takes 54 by following the explicit 53, the same value as dteNBx4xxPSDIVA; the pattern
        /// repeats for 55 and 56.
        /// </summary>
        dteNDC284PT,
        dteNBx4xxPSDIVA = 54,
        dteNTC265PI,
        dteNDx4xxPSD = 55,
        dteNDN265PIO,
        dteNDx4xxPSDIVA = 56,
        dteNBN921P,
        dteNDN822x,
        dteNDN921P,
        dteNBC265W,
        dteNDC265P,
        dteNBC265P,
        dteNDC225PI,
        dteNTC255PI,
        dteAutoDomeEasy2HDIVA,
        dteAutoDomeJuniorHDIVA = 65,
        dteAutoDomeEasy2HD,
        dteAutoDomeJuniorHD = 66,
        dteAutoDomeJuniorHDIVAFixed = 66,
        dteEX30IR,
        dteVG5AutoDomeHD = 69,
        dteEX65,
        dteNBN832VxP,
        dteNDN832V0xxP,
        dteVIPXDHD,
        dteVG5AutoDome800HD,
        dteDinionNERL2,
        dteMICxxx,
        dteVG5AutoDome836,
        dteVJTXTCXF,
        dteNBN932V,
        dteNDN932V,
        dteVG5AutoDome7xx = 82,
        dteVideoJetDecoder7000 = 84,
        dteVIPX16XFE,
        dteNBN733,
        dteNDN733V,
        dteNIN832V,
        dteNIN932V,
        dteNIN733V,
        dteNUC10002,
        dteNUC10012,
        dteNUC10022,
        dteNUC10051,
        dteNPC10002F2,
        dteNPC10012F2,
        dteNPC10012F2W,
        dteNIN20022V3,
        dteNII20022V3,
        dteNDN20022V3,
        dteNDI20022V3,
        dteNTI20022V3,
        dteNIN20052V3,
        dteNDN20052V3,
        dteNAI70022AAA,
        dteNCN50022F1,
        dteVJTXDXF = 108,
        dteDinion5000HD,
        dteDinion4000HD,
        dteVideoJetMulti7000,
        dteDinionStarlight8000 = 113,
        dteMIC7230,
        dteEX65HD,
        dteDinionUltra8000,
        dteIPMicro2000L,
        dteVideoJetConnect7000,
        dteDinion5000MP = 120,
        dteFlexiDomeIndoor4000HD,
        dteFlexiDomeIndoor4000IR,
        dteFlexiDomeOutdoor4000HD,
        dteFlexiDomeOutdoor4000IR,
        dteIPBullet4000HD,
        dteFlexiDomeIndoor5000IR,
        dteFlexiDomeOutdoor5000IR,
        dteAutoDomeIP4000HD,
        dteDinionIPBullet3000HD,
        dteDinionIPBullet4000HD,
        dteDinionIPBullet5000HD,
        dteDinionIPBullet5000MP,
        dteFlexiDomePanorama180Deg7000,
        dteFlexiDomePanorama360Deg7000,
        dteAutoDomeIP5000HD = 136,
        dteAutoDomeIP5000IR,
        dteFlexiDomePanorama5000Indoor = 139,
        dteDinionUltra8000x,
        dteFlexiDomePanorama5000Vandal,
        dteFlexiDomePanorama5000MSI,
        dteVideoJetDecoder8000 = 144,
        /// <summary>
        /// Gets 145 implicitly after 144, the same value as dteDinionStarlight7000.
        /// </summary>
        dteDinionStarlight6000,
        dteDinionStarlight7000 = 145,
        dteFlexiDomeStarlight6000 = 148,
        dteFlexiDomeStarlight7000 = 148,
        /// <summary>
        /// Becomes 149, so dteFlexiDome4000XX is 150, the same value as dteFlexiDome5000XX.
        /// </summary>
        dteFCS8000VFDB,
        dteFlexiDome4000XX,
        dteFlexiDome5000XX = 150,
        dte1200SeriesStorageSystem = 248,
        dte1400SeriesStorageSystem,
        dteBSG = 251,
        dteSM,
        dteMonitorWall = 254,
        dteNVR = 257,
        dteVideoJet8000,
        dteVIP10,
        dteVIP1000,
        dteVideoJet110 = 264,
        dteVideoJet1000,
        dteVideoJet100,
        dteVideoJet10,
        dteVideoJet8008,
        dteVideoJet8004,
        dteDivar2 = 528,
        dteDiBos8 = 768,
        dteBRS,
        dteDivarIPBVMS = 784,
        dteDivarXF = 1536,
        dteDivar700,
        dteDivar400,
        dteDivar600,
        dteDVR3000,
        dteDVR5000,
        dteDivarMR = 1792,
        dteDDH3000 = 2048,
        dteDRH5000,
        dteDDN2000,
        dteDDN3000,
        dteDRN5000
    }
    /// <summary>
    /// Values run from 0 for creConnected to 8 for creConnectionLost, in declaration order.
    /// </summary>
    [TypeIdentifier("157E83C8-70E4-4797-847C-5ADCA62A8797", "Ixdalin.VideoSDK.Device.ConnectResultEnum")]
    public enum ConnectResultEnum
    {
        creConnected,
        creTimedOut,
        creIncompatibleDevice,
        creConnectionUnavailable,
        creInvalidCredentials,
        creConnectionFailure,
        creConnectionTerminated,
        creInitialized,
        creConnectionLost
    }
} // namespace Ixdalin.VideoSDK.Device
