/*
 * Edits whether the enhanced spectrum's frequency and amplitude rulers show. The rulers settings
 * are read from the editor's display on load, the two check boxes mirror them, and OK writes the
 * boxes back and sets the settings. audioSoundEditor1 must be set by the caller before the dialog
 * is shown.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace SpectrumEnhanced
{
    /// <summary>
    /// Modal dialog on whether the enhanced spectrum's frequency and amplitude rulers show. OK
    /// writes the choice back, Cancel changes nothing.
    /// </summary>
    public class FormRulers : System.Windows.Forms.Form
    {
        public AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
        /// <summary>
        /// Kept from load to OK, so fields other than the two visibility flags are written back as
        /// they were read.
        /// </summary>
        private SPECTR_ENH_RULERS_SETTINGS m_settings;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckBox CheckFrequencyRuler;
        public System.Windows.Forms.CheckBox CheckAmplitudeRuler;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Button CommandCancel;

        public FormRulers()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CheckFrequencyRuler = new System.Windows.Forms.CheckBox();
            this.CheckAmplitudeRuler = new System.Windows.Forms.CheckBox();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CheckFrequencyRuler
            // 
            this.CheckFrequencyRuler.Location = new System.Drawing.Point(16, 16);
            this.CheckFrequencyRuler.Name = "CheckFrequencyRuler";
            this.CheckFrequencyRuler.Size = new System.Drawing.Size(240, 21);
            this.CheckFrequencyRuler.TabIndex = 0;
            this.CheckFrequencyRuler.Text = "Show the frequency ruler";
            // 
            // CheckAmplitudeRuler
            // 
            this.CheckAmplitudeRuler.Location = new System.Drawing.Point(16, 44);
            this.CheckAmplitudeRuler.Name = "CheckAmplitudeRuler";
            this.CheckAmplitudeRuler.Size = new System.Drawing.Size(240, 21);
            this.CheckAmplitudeRuler.TabIndex = 1;
            this.CheckAmplitudeRuler.Text = "Show the amplitude ruler";
            // 
            // CommandOK
            // 
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.Location = new System.Drawing.Point(24, 84);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.Size = new System.Drawing.Size(100, 30);
            this.CommandOK.TabIndex = 2;
            this.CommandOK.Text = "OK";
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // CommandCancel
            // 
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.Location = new System.Drawing.Point(148, 84);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.Size = new System.Drawing.Size(100, 30);
            this.CommandCancel.TabIndex = 3;
            this.CommandCancel.Text = "Cancel";
            // 
            // FormRulers
            // 
            this.AcceptButton = this.CommandOK;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(272, 130);
            this.Controls.Add(this.CheckFrequencyRuler);
            this.Controls.Add(this.CheckAmplitudeRuler);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.CommandCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRulers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rulers settings";
            this.Load += new System.EventHandler(this.FormRulers_Load);
            this.ResumeLayout(false);
        }

        private void FormRulers_Load(object sender, EventArgs e)
        {
            audioSoundEditor1.DisplaySpectrumEnh.SettingsRulersGet(ref m_settings);
            CheckFrequencyRuler.Checked = m_settings.bFrequencyRulerVisible;
            CheckAmplitudeRuler.Checked = m_settings.bAmplitudeRulerVisible;
        }

        /// <summary>
        /// Runs on OK before the dialog closes with that result; Cancel has no handler, so the
        /// display is left unchanged.
        /// </summary>
        private void CommandOK_Click(object sender, EventArgs e)
        {
            m_settings.bFrequencyRulerVisible = CheckFrequencyRuler.Checked;
            m_settings.bAmplitudeRulerVisible = CheckAmplitudeRuler.Checked;
            audioSoundEditor1.DisplaySpectrumEnh.SettingsRulersSet(m_settings);
        }
    }
}
