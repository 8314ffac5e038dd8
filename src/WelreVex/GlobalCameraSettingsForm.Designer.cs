namespace WelreVex
{
    partial class GlobalCameraSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_chkBoxIvaEvents = new System.Windows.Forms.CheckBox();
            this.m_chkBoxIvaOverlays = new System.Windows.Forms.CheckBox();
            this.m_grpBoxGlobalCameraSettings = new System.Windows.Forms.GroupBox();
            this.m_chkBoxAudio = new System.Windows.Forms.CheckBox();
            this.m_cmbStreamingProtocol = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_chkBoxKeepAspectRatio = new System.Windows.Forms.CheckBox();
            this.m_chkBoxTextOverlays = new System.Windows.Forms.CheckBox();
            this.m_chkBoxGlobalCameraPassword = new System.Windows.Forms.CheckBox();
            this.m_txtBoxGlobalCameraPassword = new System.Windows.Forms.TextBox();
            this.m_btn_GblCamFormAccept = new System.Windows.Forms.Button();
            this.m_btnGblCamFormCancel = new System.Windows.Forms.Button();
            this.m_chkBoxUseGlobalSettings = new System.Windows.Forms.CheckBox();
            this.m_grpBoxGlobalCameraSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_chkBoxIvaEvents
            // 
            this.m_chkBoxIvaEvents.AutoSize = true;
            this.m_chkBoxIvaEvents.Location = new System.Drawing.Point(321, 31);
            this.m_chkBoxIvaEvents.Name = "m_chkBoxIvaEvents";
            this.m_chkBoxIvaEvents.Size = new System.Drawing.Size(79, 17);
            this.m_chkBoxIvaEvents.TabIndex = 0;
            this.m_chkBoxIvaEvents.Text = "IVA Events";
            this.m_chkBoxIvaEvents.UseVisualStyleBackColor = true;
            // 
            // m_chkBoxIvaOverlays
            // 
            this.m_chkBoxIvaOverlays.AutoSize = true;
            this.m_chkBoxIvaOverlays.Location = new System.Drawing.Point(226, 31);
            this.m_chkBoxIvaOverlays.Name = "m_chkBoxIvaOverlays";
            this.m_chkBoxIvaOverlays.Size = new System.Drawing.Size(87, 17);
            this.m_chkBoxIvaOverlays.TabIndex = 1;
            this.m_chkBoxIvaOverlays.Text = "IVA Overlays";
            this.m_chkBoxIvaOverlays.UseVisualStyleBackColor = true;
            // 
            // m_grpBoxGlobalCameraSettings
            // 
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxAudio);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_cmbStreamingProtocol);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.label1);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxKeepAspectRatio);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxTextOverlays);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxGlobalCameraPassword);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_txtBoxGlobalCameraPassword);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxIvaOverlays);
            this.m_grpBoxGlobalCameraSettings.Controls.Add(this.m_chkBoxIvaEvents);
            this.m_grpBoxGlobalCameraSettings.Location = new System.Drawing.Point(13, 47);
            this.m_grpBoxGlobalCameraSettings.Name = "m_grpBoxGlobalCameraSettings";
            this.m_grpBoxGlobalCameraSettings.Size = new System.Drawing.Size(420, 136);
            this.m_grpBoxGlobalCameraSettings.TabIndex = 2;
            this.m_grpBoxGlobalCameraSettings.TabStop = false;
            this.m_grpBoxGlobalCameraSettings.Text = "Global Camera Settings";
            // 
            // m_chkBoxAudio
            // 
            this.m_chkBoxAudio.AutoSize = true;
            this.m_chkBoxAudio.Location = new System.Drawing.Point(8, 66);
            this.m_chkBoxAudio.Name = "m_chkBoxAudio";
            this.m_chkBoxAudio.Size = new System.Drawing.Size(53, 17);
            this.m_chkBoxAudio.TabIndex = 7;
            this.m_chkBoxAudio.Text = "Audio";
            this.m_chkBoxAudio.UseVisualStyleBackColor = true;
            // 
            // m_cmbStreamingProtocol
            // 
            this.m_cmbStreamingProtocol.FormattingEnabled = true;
            this.m_cmbStreamingProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.m_cmbStreamingProtocol.Location = new System.Drawing.Point(195, 62);
            this.m_cmbStreamingProtocol.Name = "m_cmbStreamingProtocol";
            this.m_cmbStreamingProtocol.Size = new System.Drawing.Size(96, 21);
            this.m_cmbStreamingProtocol.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Streaming Protocol:";
            // 
            // m_chkBoxKeepAspectRatio
            // 
            this.m_chkBoxKeepAspectRatio.AutoSize = true;
            this.m_chkBoxKeepAspectRatio.Location = new System.Drawing.Point(105, 31);
            this.m_chkBoxKeepAspectRatio.Name = "m_chkBoxKeepAspectRatio";
            this.m_chkBoxKeepAspectRatio.Size = new System.Drawing.Size(115, 17);
            this.m_chkBoxKeepAspectRatio.TabIndex = 4;
            this.m_chkBoxKeepAspectRatio.Text = "Keep Aspect Ratio";
            this.m_chkBoxKeepAspectRatio.UseVisualStyleBackColor = true;
            // 
            // m_chkBoxTextOverlays
            // 
            this.m_chkBoxTextOverlays.AutoSize = true;
            this.m_chkBoxTextOverlays.Location = new System.Drawing.Point(8, 31);
            this.m_chkBoxTextOverlays.Name = "m_chkBoxTextOverlays";
            this.m_chkBoxTextOverlays.Size = new System.Drawing.Size(91, 17);
            this.m_chkBoxTextOverlays.TabIndex = 3;
            this.m_chkBoxTextOverlays.Text = "Text Overlays";
            this.m_chkBoxTextOverlays.UseVisualStyleBackColor = true;
            // 
            // m_chkBoxGlobalCameraPassword
            // 
            this.m_chkBoxGlobalCameraPassword.AutoSize = true;
            this.m_chkBoxGlobalCameraPassword.Location = new System.Drawing.Point(8, 101);
            this.m_chkBoxGlobalCameraPassword.Name = "m_chkBoxGlobalCameraPassword";
            this.m_chkBoxGlobalCameraPassword.Size = new System.Drawing.Size(169, 17);
            this.m_chkBoxGlobalCameraPassword.TabIndex = 2;
            this.m_chkBoxGlobalCameraPassword.Text = "Use Global Camera Password:";
            this.m_chkBoxGlobalCameraPassword.UseVisualStyleBackColor = true;
            this.m_chkBoxGlobalCameraPassword.CheckedChanged += new System.EventHandler(this.m_chkBox_Global_Camera_Password_CheckedChanged);
            // 
            // m_txtBoxGlobalCameraPassword
            // 
            this.m_txtBoxGlobalCameraPassword.Location = new System.Drawing.Point(195, 98);
            this.m_txtBoxGlobalCameraPassword.Name = "m_txtBoxGlobalCameraPassword";
            this.m_txtBoxGlobalCameraPassword.PasswordChar = '*';
            this.m_txtBoxGlobalCameraPassword.Size = new System.Drawing.Size(96, 20);
            this.m_txtBoxGlobalCameraPassword.TabIndex = 1;
            this.m_txtBoxGlobalCameraPassword.Visible = false;
            // 
            // m_btn_GblCamFormAccept
            // 
            this.m_btn_GblCamFormAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btn_GblCamFormAccept.Location = new System.Drawing.Point(274, 193);
            this.m_btn_GblCamFormAccept.Name = "m_btn_GblCamFormAccept";
            this.m_btn_GblCamFormAccept.Size = new System.Drawing.Size(78, 23);
            this.m_btn_GblCamFormAccept.TabIndex = 3;
            this.m_btn_GblCamFormAccept.Text = "Accept";
            this.m_btn_GblCamFormAccept.UseVisualStyleBackColor = true;
            this.m_btn_GblCamFormAccept.Click += new System.EventHandler(this.m_btn_Gbl_Cam_Form_Accept_Click);
            // 
            // m_btnGblCamFormCancel
            // 
            this.m_btnGblCamFormCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnGblCamFormCancel.Location = new System.Drawing.Point(355, 193);
            this.m_btnGblCamFormCancel.Name = "m_btnGblCamFormCancel";
            this.m_btnGblCamFormCancel.Size = new System.Drawing.Size(78, 23);
            this.m_btnGblCamFormCancel.TabIndex = 4;
            this.m_btnGblCamFormCancel.Text = "Cancel";
            this.m_btnGblCamFormCancel.UseVisualStyleBackColor = true;
            // 
            // m_chkBoxUseGlobalSettings
            // 
            this.m_chkBoxUseGlobalSettings.AutoSize = true;
            this.m_chkBoxUseGlobalSettings.Location = new System.Drawing.Point(21, 14);
            this.m_chkBoxUseGlobalSettings.Name = "m_chkBoxUseGlobalSettings";
            this.m_chkBoxUseGlobalSettings.Size = new System.Drawing.Size(158, 17);
            this.m_chkBoxUseGlobalSettings.TabIndex = 5;
            this.m_chkBoxUseGlobalSettings.Text = "Use Global Camera Settings";
            this.m_chkBoxUseGlobalSettings.UseVisualStyleBackColor = true;
            this.m_chkBoxUseGlobalSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_chkBoxUseGlobalSettings_MouseClick);
            // 
            // GlobalCameraSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 223);
            this.Controls.Add(this.m_chkBoxUseGlobalSettings);
            this.Controls.Add(this.m_btnGblCamFormCancel);
            this.Controls.Add(this.m_btn_GblCamFormAccept);
            this.Controls.Add(this.m_grpBoxGlobalCameraSettings);
            this.Name = "GlobalCameraSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Global Camera Settings";
            this.m_grpBoxGlobalCameraSettings.ResumeLayout(false);
            this.m_grpBoxGlobalCameraSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox m_chkBoxIvaEvents;
        private System.Windows.Forms.CheckBox m_chkBoxIvaOverlays;
        private System.Windows.Forms.GroupBox m_grpBoxGlobalCameraSettings;
        private System.Windows.Forms.TextBox m_txtBoxGlobalCameraPassword;
        private System.Windows.Forms.CheckBox m_chkBoxGlobalCameraPassword;
        private System.Windows.Forms.Button m_btn_GblCamFormAccept;
        private System.Windows.Forms.Button m_btnGblCamFormCancel;
        private System.Windows.Forms.CheckBox m_chkBoxUseGlobalSettings;
        private System.Windows.Forms.CheckBox m_chkBoxKeepAspectRatio;
        private System.Windows.Forms.CheckBox m_chkBoxTextOverlays;
        private System.Windows.Forms.ComboBox m_cmbStreamingProtocol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox m_chkBoxAudio;

    }
}
