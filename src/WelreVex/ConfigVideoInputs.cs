/*
 * Windows Forms dialog with two list boxes, labelled for video inputs and track detail, built
 * around a recorder and a track list that the caller passes in. The constructor builds the
 * controls before it stores those references and empties the input list. When the input selection
 * changes, the track list box is cleared before the stored tracks are walked. Dispose releases the
 * designer container and then the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdalin.VideoSDK.MediaDatabase;

namespace WelreVex
{
    public class ConfigVideoInputs : Form
    {
        private CIxdalinDevice m_oRecorder;
        /// <summary>
        /// Assigned straight from the constructor argument, so the form shares the caller's List
        /// instance rather than holding a copy.
        /// </summary>
        private List<Track> m_listTracks;

        private IContainer components;
        private ListBox m_listBox_VideoInputs;
        private ListBox m_listBox_Tracks;
        private Button m_button_Done;
        private Button m_button_Cancel;
        private Button m_button_OK;
        private Label label1;
        private Label label2;

        public ConfigVideoInputs(CIxdalinDevice oRecorder, List<Track> listTracks)
        {
            // Must run first: it creates the list boxes, and calling Items.Clear on a list box
            // before it exists would throw a NullReferenceException.
            InitializeComponent();
            m_oRecorder = oRecorder;
            m_listTracks = listTracks;

            // initialize list box.
            m_listBox_VideoInputs.Items.Clear();
        }

        private void m_button_OK_Click(object sender, EventArgs e)
        {
        }

        private void m_button_Done_Click(object sender, EventArgs e)
        {
        }

        private void m_listBox_VideoInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checks every index with GetSelected instead of reading SelectedIndex. The designer
            // leaves SelectionMode at its default of One, so at most one index matches.
            for(int i = 0; i < m_listBox_VideoInputs.Items.Count; ++ i)
            {
                if (m_listBox_VideoInputs.GetSelected(i) == true)
                {
                    // Runs for each selected input, so the track box only ever holds entries for
                    // the current selection.
                    m_listBox_Tracks.Items.Clear();

                    for (int j = 0; j < m_listTracks.Count; ++j)
                    {
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is only created if the designer adds container-owned parts, so a null
            // check is needed before disposing it.
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_listBox_VideoInputs = new System.Windows.Forms.ListBox();
            this.m_listBox_Tracks = new System.Windows.Forms.ListBox();
            this.m_button_Done = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_listBox_VideoInputs
            // 
            this.m_listBox_VideoInputs.FormattingEnabled = true;
            this.m_listBox_VideoInputs.Location = new System.Drawing.Point(20, 30);
            this.m_listBox_VideoInputs.Name = "m_listBox_VideoInputs";
            this.m_listBox_VideoInputs.Size = new System.Drawing.Size(100, 199);
            this.m_listBox_VideoInputs.TabIndex = 0;
            this.m_listBox_VideoInputs.SelectedIndexChanged += new System.EventHandler(this.m_listBox_VideoInputs_SelectedIndexChanged);
            // 
            // m_listBox_Tracks
            // 
            this.m_listBox_Tracks.FormattingEnabled = true;
            this.m_listBox_Tracks.Location = new System.Drawing.Point(165, 30);
            this.m_listBox_Tracks.Name = "m_listBox_Tracks";
            this.m_listBox_Tracks.Size = new System.Drawing.Size(100, 199);
            this.m_listBox_Tracks.TabIndex = 1;
            // 
            // m_button_Done
            // 
            this.m_button_Done.Location = new System.Drawing.Point(109, 242);
            this.m_button_Done.Name = "m_button_Done";
            this.m_button_Done.Size = new System.Drawing.Size(70, 20);
            this.m_button_Done.TabIndex = 2;
            this.m_button_Done.Text = "Done";
            this.m_button_Done.UseVisualStyleBackColor = true;
            this.m_button_Done.Click += new System.EventHandler(this.m_button_Done_Click);
            // 
            // m_button_Cancel
            // 
            this.m_button_Cancel.Location = new System.Drawing.Point(195, 242);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(70, 20);
            this.m_button_Cancel.TabIndex = 3;
            this.m_button_Cancel.Text = "Cancel";
            this.m_button_Cancel.UseVisualStyleBackColor = true;
            // 
            // m_button_OK
            // 
            this.m_button_OK.Location = new System.Drawing.Point(20, 242);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(70, 20);
            this.m_button_OK.TabIndex = 4;
            this.m_button_OK.Text = "OK";
            this.m_button_OK.UseVisualStyleBackColor = true;
            this.m_button_OK.Click += new System.EventHandler(this.m_button_OK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Video Inputs";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(162, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Track Detail";
            // 
            // ConfigVideoInputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 278);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_button_Cancel);
            this.Controls.Add(this.m_button_Done);
            this.Controls.Add(this.m_listBox_Tracks);
            this.Controls.Add(this.m_listBox_VideoInputs);
            this.Name = "ConfigVideoInputs";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ConfigVideoInputs";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
