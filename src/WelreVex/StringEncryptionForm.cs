/*
 * Dialog that passes the typed string, with a fixed class ID, to the integration library's
 * EncodeString and lets the user copy the result. Editing the source clears any earlier result and
 * enables Encrypt only for non-empty text, so Copy is enabled only after a fresh encode.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
	public partial class StringEncryptionForm : Form
	{
		public StringEncryptionForm()
		{
			InitializeComponent();
		}

		private void m_btnEncrypt_Click(object sender, EventArgs e)
		{
			const string GUID = "{D424771C-64A4-4237-BC56-520ED9A56FB8}";

			// Guards direct calls, since the button is already disabled while the source is empty.
			if ( m_ctlSource.Text.Length == 0 )
			{
				MessageBox.Show("Empty source string!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			Guid oClsID = new Guid(GUID);
			VsdkIntegrationTools oTools = new VsdkIntegrationToolsClass();

			m_ctlEncrypted.Text = oTools.EncodeString(oClsID, m_ctlSource.Text);
			m_btnCopyToClipboard.Enabled = true;
		}

		private void m_ctlSource_TextChanged(object sender, EventArgs e)
		{
			if ( m_ctlEncrypted.Text.Length > 0 )
			{
				m_ctlEncrypted.Text = "";
				m_btnCopyToClipboard.Enabled = false;
			}

			if ( m_ctlSource.Text.Length == 0 )
				m_btnEncrypt.Enabled = false;
			else
				m_btnEncrypt.Enabled = true;
		}

		private void m_btnCopyToClipboard_Click(object sender, EventArgs e)
		{
			if ( m_ctlEncrypted.Text.Length > 0 )
				Clipboard.SetText(m_ctlEncrypted.Text);
		}
	}
}
