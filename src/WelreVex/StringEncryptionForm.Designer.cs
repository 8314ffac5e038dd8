using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelreVex
{
	partial class StringEncryptionForm 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
			this.m_ctlSource = new System.Windows.Forms.TextBox();
			this.m_ctlEncrypted = new System.Windows.Forms.TextBox();
			this.m_btnEncrypt = new System.Windows.Forms.Button();
			this.m_btnCopyToClipboard = new System.Windows.Forms.Button();
			this.m_btnCancel = new System.Windows.Forms.Button();
			Label label1 = new Label();
			Label label2 = new Label();
			this.SuspendLayout();

			#region Label: label1

			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(13, 30);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(72, 13);
			label1.TabIndex = 0;
			label1.Text = "Source string:";

			#endregion

			#region Label: label2

			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(13, 70);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(86, 13);
			label2.TabIndex = 1;
			label2.Text = "Encrypted string:";

			#endregion

			#region TextBox: m_ctlSource

			// 
			// m_ctlSource
			// 
			this.m_ctlSource.AllowDrop = true;
			this.m_ctlSource.Location = new System.Drawing.Point(110, 30);
			this.m_ctlSource.MaxLength = 256;
			this.m_ctlSource.Name = "m_ctlSource";
			this.m_ctlSource.Size = new System.Drawing.Size(350, 20);
			this.m_ctlSource.TabIndex = 2;
			this.m_ctlSource.TextChanged += new System.EventHandler(this.m_ctlSource_TextChanged);

			#endregion

			#region TextBox: m_ctlEncrypted

			// 
			// m_ctlEncrypted
			// 
			this.m_ctlEncrypted.Location = new System.Drawing.Point(110, 70);
			this.m_ctlEncrypted.Name = "m_ctlEncrypted";
			this.m_ctlEncrypted.ReadOnly = true;
			this.m_ctlEncrypted.Size = new System.Drawing.Size(350, 20);
			this.m_ctlEncrypted.TabIndex = 3;

			#endregion

			#region Button: m_btnEncrypt

			// 
			// m_btnEncrypt
			// 
			this.m_btnEncrypt.Enabled = false;
			this.m_btnEncrypt.Location = new System.Drawing.Point(73, 120);
			this.m_btnEncrypt.Name = "m_btnEncrypt";
			this.m_btnEncrypt.Size = new System.Drawing.Size(75, 23);
			this.m_btnEncrypt.TabIndex = 4;
			this.m_btnEncrypt.Text = "Encrypt";
			this.m_btnEncrypt.UseVisualStyleBackColor = true;
			this.m_btnEncrypt.Click += new System.EventHandler(this.m_btnEncrypt_Click);

			#endregion

			#region Button: m_btnCopyToClipboard

			// 
			// m_btnCopyToClipboard
			// 
			this.m_btnCopyToClipboard.AutoSize = true;
			this.m_btnCopyToClipboard.Enabled = false;
			this.m_btnCopyToClipboard.Location = new System.Drawing.Point(184, 120);
			this.m_btnCopyToClipboard.Name = "m_btnCopyToClipboard";
			this.m_btnCopyToClipboard.Size = new System.Drawing.Size(104, 23);
			this.m_btnCopyToClipboard.TabIndex = 5;
			this.m_btnCopyToClipboard.Text = "Copy To Clipboard";
			this.m_btnCopyToClipboard.UseVisualStyleBackColor = true;
			this.m_btnCopyToClipboard.Click += new System.EventHandler(this.m_btnCopyToClipboard_Click);

			#endregion

			#region Button: m_btnCancel

			// 
			// m_btnCancel
			// 
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btnCancel.Location = new System.Drawing.Point(324, 120);
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.Size = new System.Drawing.Size(75, 23);
			this.m_btnCancel.TabIndex = 6;
			this.m_btnCancel.Text = "Cancel";
			this.m_btnCancel.UseVisualStyleBackColor = true;

			#endregion

			#region Dialog: StringEncryptionForm

			// 
			// StringEncryptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_btnCancel;
			this.ClientSize = new System.Drawing.Size(472, 166);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_btnCopyToClipboard);
			this.Controls.Add(this.m_btnEncrypt);
			this.Controls.Add(this.m_ctlEncrypted);
			this.Controls.Add(this.m_ctlSource);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Name = "StringEncryptionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Text Encryption";
			this.ResumeLayout(false);
			this.PerformLayout();

			#endregion
		}

		#endregion

		private TextBox m_ctlSource;
		private TextBox m_ctlEncrypted;
		private Button m_btnEncrypt;
		private Button m_btnCopyToClipboard;
		private Button m_btnCancel;
	}
}
