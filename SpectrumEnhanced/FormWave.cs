/*
 * Edits the curve colour and line width of the enhanced spectrum. Settings are read from the
 * editor's display on load and shown, and OK writes the chosen values back into the same struct
 * and sets it. audioSoundEditor1 must be set before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioSoundEditor;

namespace SpectrumEnhanced
{
    /// <summary>
    /// Modal dialog on the colour and line width of the enhanced spectrum's curve. OK writes them
    /// back, Cancel changes nothing.
    /// </summary>
    public class FormWave : System.Windows.Forms.Form
    {
        public AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
        private SPECTR_ENH_WAVE_SETTINGS m_settings;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label LabelColor;
        public System.Windows.Forms.ComboBox ComboColor;
        public System.Windows.Forms.Label LabelLineWidth;
        public System.Windows.Forms.NumericUpDown NumericLineWidth;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Button CommandCancel;

        public FormWave()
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
            this.LabelColor = new System.Windows.Forms.Label();
            this.ComboColor = new System.Windows.Forms.ComboBox();
            this.LabelLineWidth = new System.Windows.Forms.Label();
            this.NumericLineWidth = new System.Windows.Forms.NumericUpDown();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumericLineWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelColor
            // 
            this.LabelColor.Location = new System.Drawing.Point(16, 16);
            this.LabelColor.Name = "LabelColor";
            this.LabelColor.Size = new System.Drawing.Size(100, 17);
            this.LabelColor.Text = "Curve colour";
            // 
            // ComboColor
            // 
            this.ComboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboColor.Items.AddRange(new object[] { "Lime", "Yellow", "Red", "Cyan", "White", "Orange" });
            this.ComboColor.Location = new System.Drawing.Point(124, 13);
            this.ComboColor.Name = "ComboColor";
            this.ComboColor.Size = new System.Drawing.Size(132, 21);
            this.ComboColor.TabIndex = 0;
            // 
            // LabelLineWidth
            // 
            this.LabelLineWidth.Location = new System.Drawing.Point(16, 48);
            this.LabelLineWidth.Name = "LabelLineWidth";
            this.LabelLineWidth.Size = new System.Drawing.Size(100, 17);
            this.LabelLineWidth.Text = "Line width";
            // 
            // NumericLineWidth
            // 
            this.NumericLineWidth.Location = new System.Drawing.Point(124, 45);
            this.NumericLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericLineWidth.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumericLineWidth.Name = "NumericLineWidth";
            this.NumericLineWidth.Size = new System.Drawing.Size(60, 20);
            this.NumericLineWidth.TabIndex = 1;
            this.NumericLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            // FormWave
            // 
            this.AcceptButton = this.CommandOK;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(272, 130);
            this.Controls.Add(this.LabelColor);
            this.Controls.Add(this.ComboColor);
            this.Controls.Add(this.LabelLineWidth);
            this.Controls.Add(this.NumericLineWidth);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.CommandCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWave";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wave settings";
            this.Load += new System.EventHandler(this.FormWave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumericLineWidth)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormWave_Load(object sender, EventArgs e)
        {
            audioSoundEditor1.DisplaySpectrumEnh.SettingsWaveGet(ref m_settings);
            // Matched by colour name, e.g. Color.Red selects "Red"; a colour without one of the
            // listed names, such as one built from ARGB values whose Name is hex text, leaves
            // nothing selected.
            ComboColor.SelectedItem = m_settings.colorLine.Name;
            // The control's range is 1 to 10, as set in InitializeComponent, so the stored width
            // has to fall in it.
            NumericLineWidth.Value = m_settings.nLineWidth;
        }

        private void CommandOK_Click(object sender, EventArgs e)
        {
            // Color.FromName turns the listed name back into the named colour.
            m_settings.colorLine = Color.FromName((string)ComboColor.SelectedItem);
            m_settings.nLineWidth = (int)NumericLineWidth.Value;
            audioSoundEditor1.DisplaySpectrumEnh.SettingsWaveSet(m_settings);
        }
    }
}
