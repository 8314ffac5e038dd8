namespace WelreVex
{
    partial class SettingsForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.IncrementalButton = new System.Windows.Forms.RadioButton();
            this.AssetSelection = new System.Windows.Forms.GroupBox();
            this.Pattern = new System.Windows.Forms.TextBox();
            this.PatternButton = new System.Windows.Forms.RadioButton();
            this.TrackIDButton = new System.Windows.Forms.RadioButton();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.Accept = new System.Windows.Forms.Button();
            this.AssetSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 3;
            // 
            // IncrementalButton
            // 
            this.IncrementalButton.AutoSize = true;
            this.IncrementalButton.Location = new System.Drawing.Point(6, 19);
            this.IncrementalButton.Name = "IncrementalButton";
            this.IncrementalButton.Size = new System.Drawing.Size(80, 17);
            this.IncrementalButton.TabIndex = 4;
            this.IncrementalButton.Text = "Incremental";
            this.IncrementalButton.UseVisualStyleBackColor = true;
            // 
            // AssetSelection
            // 
            this.AssetSelection.Controls.Add(this.Pattern);
            this.AssetSelection.Controls.Add(this.PatternButton);
            this.AssetSelection.Controls.Add(this.TrackIDButton);
            this.AssetSelection.Controls.Add(this.IncrementalButton);
            this.AssetSelection.Location = new System.Drawing.Point(12, 12);
            this.AssetSelection.Name = "AssetSelection";
            this.AssetSelection.Size = new System.Drawing.Size(260, 169);
            this.AssetSelection.TabIndex = 5;
            this.AssetSelection.TabStop = false;
            this.AssetSelection.Text = "AssetID Settings";
            // 
            // Pattern
            // 
            this.Pattern.Location = new System.Drawing.Point(72, 64);
            this.Pattern.Name = "Pattern";
            this.Pattern.Size = new System.Drawing.Size(182, 20);
            this.Pattern.TabIndex = 7;
            // 
            // PatternButton
            // 
            this.PatternButton.AutoSize = true;
            this.PatternButton.Location = new System.Drawing.Point(7, 67);
            this.PatternButton.Name = "PatternButton";
            this.PatternButton.Size = new System.Drawing.Size(59, 17);
            this.PatternButton.TabIndex = 6;
            this.PatternButton.Text = "Pattern";
            this.PatternButton.UseVisualStyleBackColor = true;
            this.PatternButton.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // TrackIDButton
            // 
            this.TrackIDButton.AutoSize = true;
            this.TrackIDButton.Location = new System.Drawing.Point(7, 43);
            this.TrackIDButton.Name = "TrackIDButton";
            this.TrackIDButton.Size = new System.Drawing.Size(94, 17);
            this.TrackIDButton.TabIndex = 5;
            this.TrackIDButton.Text = "VRM Track ID";
            this.TrackIDButton.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(190, 227);
            this.CancelBtn.Name = "CancelButton";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 6;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // Accept
            // 
            this.Accept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Accept.Location = new System.Drawing.Point(109, 227);
            this.Accept.Name = "Accept";
            this.Accept.Size = new System.Drawing.Size(75, 23);
            this.Accept.TabIndex = 7;
            this.Accept.Text = "Accept";
            this.Accept.UseVisualStyleBackColor = true;
            this.Accept.Click += new System.EventHandler(this.Accept_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.Accept);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.AssetSelection);
            this.Controls.Add(this.label2);
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsForm";
            this.AssetSelection.ResumeLayout(false);
            this.AssetSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton IncrementalButton;
        private System.Windows.Forms.GroupBox AssetSelection;
        private System.Windows.Forms.RadioButton TrackIDButton;
        private System.Windows.Forms.RadioButton PatternButton;
        private System.Windows.Forms.TextBox Pattern;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button Accept;
    }
}
