/*
 * Edits a Settings object in a dialog. The constructor turns the stored option and pattern into a
 * radio button choice, and Accept writes that choice back into the same object.
 */
using System;
using System.Windows.Forms;

namespace WelreVex
{
    public partial class SettingsForm : Form
    {
        private Settings _settings;
        public SettingsForm(Settings settings)
        {
            InitializeComponent();
            _settings = settings;
            switch (settings.AssetOption)
            {
                case AssetIdOption.INCREMENTAL:
                    IncrementalButton.Checked = true;
                    break;
                // The Pattern choice has no option value of its own: VRMTRACKID with a non-empty
                // pattern shows as Pattern. So if Pattern is accepted with empty text, the dialog
                // reopens showing VRM Track ID.
                case AssetIdOption.VRMTRACKID:
                    if (_settings.CameraPattern == null || _settings.CameraPattern.Length < 1)
                    {
                        TrackIDButton.Checked = true;
                    }
                    else
                    {
                        PatternButton.Checked = true;
                        Pattern.Text = _settings.CameraPattern;
                    }
                    break;
            }
            // An option that matches neither case leaves no radio button checked, so the text box
            // starts disabled.
            Pattern.Enabled = (PatternButton.Checked) ? true : false;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes on the Pattern button toggle the text box.
            if (sender.GetType() == typeof(RadioButton) && (sender as RadioButton).Name == "PatternButton")
            {
                Pattern.Enabled = ((sender as RadioButton).Checked) ? true : false;
            }
        }

        private void Accept_Click(object sender, EventArgs e)
        {
            // Writes into the Settings object passed in, and the button's DialogResult closes the
            // form. The pattern text is stored only when the Pattern button is checked.
            if (IncrementalButton.Checked)
                _settings.AssetOption = AssetIdOption.INCREMENTAL;
            else
                _settings.AssetOption = AssetIdOption.VRMTRACKID;

            _settings.CameraPattern = PatternButton.Checked ? Pattern.Text : "";
        }

    }
}
