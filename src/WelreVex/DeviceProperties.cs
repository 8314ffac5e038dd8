/*
 * Modal dialog that collects device connection parameters: an IP address, a device type and, only
 * when the type is "DIVAR IP", a location, a URI schema and a port. The public properties read and
 * write the controls' text directly, and DeviceType turns the chosen type text into an enum value.
 * The OK button is enabled only while the IP box holds text. Closing with OK is refused until a
 * device type has been picked from the list. AcceptButton and CancelButton map Enter and Esc to
 * the OK and Cancel results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelreVex
{
    /// <summary>
    /// Summary description for DeviceProperties.
    /// </summary>
    public class DeviceProperties : Form
    {
        private System.Windows.Forms.TextBox m_ctlIPAddress;
        private System.Windows.Forms.ComboBox m_ctlDeviceType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_bntOk;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox m_ctlPortNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox m_ctlUriSchema;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox m_ctlDeviceLocation;

        public DeviceProperties()
        {
            InitializeComponent();
            // The TextChanged handler fires only on a change, so the starting state is set here.
            // An empty IP box leaves OK disabled.
            m_bntOk.Enabled = (m_ctlIPAddress.Text.Length > 0);
        }


        public string IP
        {
            get { return m_ctlIPAddress.Text; }
            // Setting a different value raises TextChanged, which re-evaluates whether OK is
            // enabled.
            set { m_ctlIPAddress.Text = value; }
        }

        /// <summary>
        /// Matching is exact and case-sensitive on the combo text. For example, "DIVAR 700" gives
        /// sdtDivar700, but "divar 700" or text typed by the user that matches no case gives
        /// sdtUnsupported. Seven names share sdtBVIP.
        /// </summary>
        public SupportedDeviceTypesEnum DeviceType
        {
            get
            {
                // Fallback for an empty or unrecognised type name.
                SupportedDeviceTypesEnum enumType = SupportedDeviceTypesEnum.sdtUnsupported  ;
                switch (m_ctlDeviceType.Text)
                {
                    case "DINION IP/HD":
                    case "FLEXIDOME IP/HD":
                    case "AUTODOME IP/HD":
                    case "VIP-X/VIDEOJET-X":
                    case "MIC IP":
                    case "VRM/DLA":
                    case "DIVAR IP":
                        enumType = SupportedDeviceTypesEnum.sdtBVIP;
                        break;
                    case "DIVAR XF":
                        enumType = SupportedDeviceTypesEnum.sdtDivarXF;
                        break;
                    case "BRS/DIBOS":
                        enumType = SupportedDeviceTypesEnum.sdtDibos;
                        break;
                    case "DIVAR 400/600":
                        enumType = SupportedDeviceTypesEnum.sdtDivar400_600;
                        break;
                    case "DIVAR 700":
                        enumType = SupportedDeviceTypesEnum.sdtDivar700;
                        break;
                    case "DIVAR AN 3000/5000":
                        enumType = SupportedDeviceTypesEnum.sdtDivar5000;
                        break;
                }
                return enumType;
            }
        }

        public String DeviceLocation
        {
            get { return m_ctlDeviceLocation.Text; }
            set { m_ctlDeviceLocation.Text = value; }
        }

        public String UriSchema
        {
            get { return m_ctlUriSchema.Text; }
            set { m_ctlUriSchema.Text = value; }
        }

        public String Port
        {
            get { return m_ctlPortNumber.Text; }
            set { m_ctlPortNumber.Text = value; }
        }

        private void m_ctlIPAddress_TextChanged(object sender, System.EventArgs e)
        {
            // Any non-empty text enables OK, including whitespace; the address format is not
            // checked here.
            m_bntOk.Enabled = (m_ctlIPAddress.Text.Length > 0);

        }

        private void DeviceProperties_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a close with the OK result is validated; Cancel closes without checks.
            if (DialogResult == DialogResult.OK)
            {
                if (m_ctlDeviceType.SelectedIndex < 0)
                {
                    MessageBox.Show("You must select a device type!", "Invalid Entry");
                    // Keeps the dialog open so the user can choose a type.
                    e.Cancel = true;
                }
            }
        }

        private void m_ctlDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The three fields are enabled only for "DIVAR IP". Disabling them does not clear
            // their text, so the properties still return earlier values.
            m_ctlDeviceLocation.Enabled = m_ctlDeviceType.Text == "DIVAR IP";
            m_ctlUriSchema.Enabled = m_ctlDeviceType.Text == "DIVAR IP";
            m_ctlPortNumber.Enabled = m_ctlDeviceType.Text == "DIVAR IP";
        }

        private void m_ctlDeviceLocation_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label chCtlLabelIpAdd1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label chCtlLabelDeviceType = new System.Windows.Forms.Label();
            this.m_ctlIPAddress = new System.Windows.Forms.TextBox();
            this.m_ctlDeviceType = new System.Windows.Forms.ComboBox();
            this.m_bntOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_ctlPortNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_ctlUriSchema = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ctlDeviceLocation = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chCtlLabelIpAdd1
            // 
            chCtlLabelIpAdd1.AutoSize = true;
            chCtlLabelIpAdd1.Location = new System.Drawing.Point(24, 26);
            chCtlLabelIpAdd1.Name = "label2";
            chCtlLabelIpAdd1.Size = new System.Drawing.Size(61, 13);
            chCtlLabelIpAdd1.TabIndex = 4;
            chCtlLabelIpAdd1.Text = "IP Address:";
            // 
            // chCtlLabelDeviceType
            // 
            chCtlLabelDeviceType.AutoSize = true;
            chCtlLabelDeviceType.Location = new System.Drawing.Point(24, 54);
            chCtlLabelDeviceType.Name = "label3";
            chCtlLabelDeviceType.Size = new System.Drawing.Size(71, 13);
            chCtlLabelDeviceType.TabIndex = 4;
            chCtlLabelDeviceType.Text = "Device Type:";
            // 
            // m_ctlIPAddress
            // 
            this.m_ctlIPAddress.Location = new System.Drawing.Point(118, 19);
            this.m_ctlIPAddress.Name = "m_ctlIPAddress";
            this.m_ctlIPAddress.Size = new System.Drawing.Size(185, 20);
            this.m_ctlIPAddress.TabIndex = 0;
            this.m_ctlIPAddress.TextChanged += new System.EventHandler(this.m_ctlIPAddress_TextChanged);
            // 
            // m_ctlDeviceType
            // 
            this.m_ctlDeviceType.FormattingEnabled = true;
            this.m_ctlDeviceType.Items.AddRange(new object[] {
            "DINION IP/HD",
            "FLEXIDOME IP/HD",
            "AUTODOME IP/HD",
            "VIP-X/VIDEOJET-X",
            "MIC IP",
            "VRM/DLA",
            "DIVAR IP",
            "DIVAR AN 3000/5000",
            "DIVAR 400/600",
            "DIVAR 700",
            "DIVAR XF",
            "BRS/DIBOS"});
            this.m_ctlDeviceType.Location = new System.Drawing.Point(118, 46);
            this.m_ctlDeviceType.Name = "m_ctlDeviceType";
            this.m_ctlDeviceType.Size = new System.Drawing.Size(185, 21);
            this.m_ctlDeviceType.TabIndex = 1;
            this.m_ctlDeviceType.SelectedIndexChanged += new System.EventHandler(this.m_ctlDeviceType_SelectedIndexChanged);
            // 
            // m_bntOk
            // 
            this.m_bntOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_bntOk.Location = new System.Drawing.Point(162, 172);
            this.m_bntOk.Name = "m_bntOk";
            this.m_bntOk.Size = new System.Drawing.Size(80, 20);
            this.m_bntOk.TabIndex = 2;
            this.m_bntOk.Text = "OK";
            this.m_bntOk.UseVisualStyleBackColor = true;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(248, 172);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(80, 20);
            this.m_btnCancel.TabIndex = 3;
            this.m_btnCancel.Text = "Cancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.m_ctlPortNumber);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.m_ctlUriSchema);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_ctlDeviceLocation);
            this.groupBox1.Controls.Add(chCtlLabelIpAdd1);
            this.groupBox1.Controls.Add(this.m_ctlIPAddress);
            this.groupBox1.Controls.Add(chCtlLabelDeviceType);
            this.groupBox1.Controls.Add(this.m_ctlDeviceType);
            this.groupBox1.Location = new System.Drawing.Point(10, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection parameters";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Port Number:";
            // 
            // m_ctlPortNumber
            // 
            this.m_ctlPortNumber.Enabled = false;
            this.m_ctlPortNumber.Location = new System.Drawing.Point(118, 127);
            this.m_ctlPortNumber.Name = "m_ctlPortNumber";
            this.m_ctlPortNumber.Size = new System.Drawing.Size(185, 20);
            this.m_ctlPortNumber.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "URI Schema:";
            // 
            // m_ctlUriSchema
            // 
            this.m_ctlUriSchema.Enabled = false;
            this.m_ctlUriSchema.FormattingEnabled = true;
            this.m_ctlUriSchema.Items.AddRange(new object[] {
            "http://",
            "https://",
            "bvms://",
            "rcpp://"});
            this.m_ctlUriSchema.Location = new System.Drawing.Point(118, 100);
            this.m_ctlUriSchema.Name = "m_ctlUriSchema";
            this.m_ctlUriSchema.Size = new System.Drawing.Size(185, 21);
            this.m_ctlUriSchema.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Device Location:";
            // 
            // m_ctlDeviceLocation
            // 
            this.m_ctlDeviceLocation.Enabled = false;
            this.m_ctlDeviceLocation.FormattingEnabled = true;
            this.m_ctlDeviceLocation.Items.AddRange(new object[] {
            "Local",
            "Remote"});
            this.m_ctlDeviceLocation.Location = new System.Drawing.Point(118, 73);
            this.m_ctlDeviceLocation.Name = "m_ctlDeviceLocation";
            this.m_ctlDeviceLocation.Size = new System.Drawing.Size(185, 21);
            this.m_ctlDeviceLocation.TabIndex = 5;
            this.m_ctlDeviceLocation.Text = "Local";
            this.m_ctlDeviceLocation.SelectedIndexChanged += new System.EventHandler(this.m_ctlDeviceLocation_SelectedIndexChanged);
            // 
            // DeviceProperties
            // 
            this.AcceptButton = this.m_bntOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(336, 196);
            this.ControlBox = false;
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_bntOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "DeviceProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Device:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceProperties_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
