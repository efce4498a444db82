/*
 * Edits the general settings of the editor's enhanced spectrum display. On load the settings are
 * read into a struct and shown in the controls, and on OK the controls are written back into that
 * struct, which is then set on the display. The caller must set audioSoundEditor1 before showing
 * the dialog, since loading reads through it.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace SpectrumEnhanced
{
    /// <summary>
    /// Modal dialog on the enhanced spectrum's general settings: graph type, resolution and
    /// whether the back bitmap shows. OK writes them back, Cancel changes nothing.
    /// </summary>
    public class FormGeneral : System.Windows.Forms.Form
    {
        public AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
        /// <summary>
        /// Read at load and reused on OK, so any field the dialog does not show keeps the value
        /// that was read.
        /// </summary>
        private SPECTR_ENH_GENERAL_SETTINGS m_settings;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label LabelGraphType;
        public System.Windows.Forms.ComboBox ComboGraphType;
        public System.Windows.Forms.Label LabelResolution;
        public System.Windows.Forms.ComboBox ComboResolution;
        public System.Windows.Forms.CheckBox CheckBackBitmap;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Button CommandCancel;

        public FormGeneral()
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
            this.LabelGraphType = new System.Windows.Forms.Label();
            this.ComboGraphType = new System.Windows.Forms.ComboBox();
            this.LabelResolution = new System.Windows.Forms.Label();
            this.ComboResolution = new System.Windows.Forms.ComboBox();
            this.CheckBackBitmap = new System.Windows.Forms.CheckBox();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelGraphType
            // 
            this.LabelGraphType.Location = new System.Drawing.Point(16, 16);
            this.LabelGraphType.Name = "LabelGraphType";
            this.LabelGraphType.Size = new System.Drawing.Size(100, 17);
            this.LabelGraphType.Text = "Graph type";
            // 
            // ComboGraphType
            // 
            this.ComboGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboGraphType.Location = new System.Drawing.Point(124, 13);
            this.ComboGraphType.Name = "ComboGraphType";
            this.ComboGraphType.Size = new System.Drawing.Size(180, 21);
            this.ComboGraphType.TabIndex = 0;
            // 
            // LabelResolution
            // 
            this.LabelResolution.Location = new System.Drawing.Point(16, 48);
            this.LabelResolution.Name = "LabelResolution";
            this.LabelResolution.Size = new System.Drawing.Size(100, 17);
            this.LabelResolution.Text = "Resolution";
            // 
            // ComboResolution
            // 
            this.ComboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboResolution.Items.AddRange(new object[] { "512", "1024", "2048", "4096", "8192", "16384" });
            this.ComboResolution.Location = new System.Drawing.Point(124, 45);
            this.ComboResolution.Name = "ComboResolution";
            this.ComboResolution.Size = new System.Drawing.Size(180, 21);
            this.ComboResolution.TabIndex = 1;
            // 
            // CheckBackBitmap
            // 
            this.CheckBackBitmap.Location = new System.Drawing.Point(16, 80);
            this.CheckBackBitmap.Name = "CheckBackBitmap";
            this.CheckBackBitmap.Size = new System.Drawing.Size(288, 21);
            this.CheckBackBitmap.TabIndex = 2;
            this.CheckBackBitmap.Text = "Show the background bitmap";
            // 
            // CommandOK
            // 
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.Location = new System.Drawing.Point(48, 118);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.Size = new System.Drawing.Size(100, 30);
            this.CommandOK.TabIndex = 3;
            this.CommandOK.Text = "OK";
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // CommandCancel
            // 
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.Location = new System.Drawing.Point(172, 118);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.Size = new System.Drawing.Size(100, 30);
            this.CommandCancel.TabIndex = 4;
            this.CommandCancel.Text = "Cancel";
            // 
            // FormGeneral
            // 
            this.AcceptButton = this.CommandOK;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(320, 164);
            this.Controls.Add(this.LabelGraphType);
            this.Controls.Add(this.ComboGraphType);
            this.Controls.Add(this.LabelResolution);
            this.Controls.Add(this.ComboResolution);
            this.Controls.Add(this.CheckBackBitmap);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.CommandCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGeneral";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "General settings";
            this.Load += new System.EventHandler(this.FormGeneral_Load);
            this.ResumeLayout(false);
        }

        private void FormGeneral_Load(object sender, EventArgs e)
        {
            audioSoundEditor1.DisplaySpectrumEnh.SettingsGeneralGet(ref m_settings);
            // The items are the enum's member names, so the current graph type is selected by
            // matching its ToString text.
            ComboGraphType.Items.AddRange(Enum.GetNames(typeof(enumSpectrumEnhTypes)));
            ComboGraphType.SelectedItem = m_settings.nGraphType.ToString();
            // Matched by text against the fixed list, e.g. 2048 selects "2048"; a value not in the
            // list leaves nothing selected.
            ComboResolution.SelectedItem = m_settings.nResolution.ToString();
            CheckBackBitmap.Checked = m_settings.bBackBitmapVisible;
        }

        /// <summary>
        /// Runs before the dialog closes with OK; Cancel has no handler, so the display keeps its
        /// settings.
        /// </summary>
        private void CommandOK_Click(object sender, EventArgs e)
        {
            m_settings.nGraphType = (enumSpectrumEnhTypes)Enum.Parse(typeof(enumSpectrumEnhTypes), (string)ComboGraphType.SelectedItem);
            m_settings.nResolution = int.Parse((string)ComboResolution.SelectedItem);
            m_settings.bBackBitmapVisible = CheckBackBitmap.Checked;
            audioSoundEditor1.DisplaySpectrumEnh.SettingsGeneralSet(m_settings);
        }
    }
}
