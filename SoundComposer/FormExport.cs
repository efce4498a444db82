/*
 * Implements a modal dialog that chooses the output format for exporting a session and prepares
 * the encoder for it. The caller sets m_nResampleFrequency and m_nResampleChannels before showing
 * it. On load the drop-down is filled with four formats, and WAV is preselected. On OK, the chosen
 * entry is mapped to an encoding format, and the settings of that format are written into
 * audioSoundEditor1.EncodeFormats. The handler also builds m_strExportPathname from the user's
 * Personal folder and the format's extension. For MP3 it may lower m_nResampleChannels to 2, or
 * cancel the export if the user declines.
 */
using System;

namespace SoundComposer
{
	public class FormExport : System.Windows.Forms.Form
	{
        /// <summary>
        /// Stays empty until OK runs. It then holds the Personal folder plus "\SoundComposer" and
        /// an extension, for example "...\SoundComposer.mp3".
        /// </summary>
        public string m_strExportPathname = "";
        /// <summary>
        /// Read only by the WMA branch to pick a bitrate. If it is left at 0, the 32000 bitrate is
        /// used.
        /// </summary>
        public int m_nResampleFrequency;
        /// <summary>
        /// Compared against 2 in the MP3 branch. It may be rewritten to 2, so the caller should
        /// read it back after the dialog closes.
        /// </summary>
        public short m_nResampleChannels;
        public FormExport()
		{

            InitializeComponent();
		}
        #region "Windows Form Designer generated code "
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing){
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.ComboBox ComboFormats;
        internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.ComboFormats = new System.Windows.Forms.ComboBox();
            this.Frame3.SuspendLayout();
            this.SuspendLayout();
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(165, 161);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 6;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(30, 161);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 5;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.ComboFormats);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(37, 33);
            this.Frame3.Name = "Frame3";
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(233, 77);
            this.Frame3.TabIndex = 4;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Output format";
            this.ComboFormats.BackColor = System.Drawing.SystemColors.Window;
            this.ComboFormats.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFormats.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboFormats.Location = new System.Drawing.Point(8, 24);
            this.ComboFormats.Name = "ComboFormats";
            this.ComboFormats.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboFormats.Size = new System.Drawing.Size(217, 21);
            this.ComboFormats.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 216);
            this.ControlBox = false;
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.Frame3);
            this.Name = "FormExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export session to file";
            this.Load += new System.EventHandler(this.FormExport_Load);
            this.Frame3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The order in which items are added must match the case numbers in CommandOK_Click. Index
        /// 0 is WAV, 1 is MP3, 2 is WMA and 3 is OGG. Selecting index 0 means OK always has a valid
        /// entry to map.
        /// </summary>
        private void FormExport_Load(object sender, EventArgs e)
        {
            this.ComboFormats.Items.Add("Microsoft WAV");
            this.ComboFormats.Items.Add("MP3");
            this.ComboFormats.Items.Add("Windows Media Audio (WMA)");
            this.ComboFormats.Items.Add("OGG Vorbis");
            this.ComboFormats.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps the selection to a format, then configures the encoder and the file extension for
        /// that format. Both steps must stay in step with the combo item order.
        /// </summary>
        private void CommandOK_Click(object sender, EventArgs e)
        {
            AudioSoundEditor.enumEncodingFormats eFormat = 0;
            switch (this.ComboFormats.SelectedIndex)
            {
                case 0:
                    eFormat = AudioSoundEditor.enumEncodingFormats.wavFormat;
                    break;
                case 1:
                    eFormat = AudioSoundEditor.enumEncodingFormats.mp3Format;
                    break;
                case 2:
                    eFormat = AudioSoundEditor.enumEncodingFormats.wmaFormat;
                    break;
                case 3:
                    eFormat = AudioSoundEditor.enumEncodingFormats.oggFormat;
                    break;
            }
            // Starts the pathname without an extension. Each format case appends its own, so a
            // cancelled MP3 export leaves the pathname with no extension.
            m_strExportPathname = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SoundComposer";
            switch (eFormat)
            {
                case AudioSoundEditor.enumEncodingFormats.wavFormat:
                    this.audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
                    this.audioSoundEditor1.EncodeFormats.WAV.EncodeMode = AudioSoundEditor.enumWavEncodeModes.NoTag;
                    m_strExportPathname += ".wav";
                    break;
                case AudioSoundEditor.enumEncodingFormats.mp3Format:
                    // MP3 export is limited to two channels. Agreeing lowers m_nResampleChannels
                    // to 2, and the downmix depends on that value; refusing cancels the export.
                    if (this.m_nResampleChannels > 2)
                    {
                        // The prompt is shown only when the session has more than two channels.
                        // Mono and stereo sessions skip it.
                        System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show("MP3 format doesn't come with multichannel support: do you want to downmix" +
                            " the session to stereo during the exporting phase?", "Export", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (r == System.Windows.Forms.DialogResult.No)
                        {
                            // Assigning Cancel replaces the OK result that the button sets when it
                            // is clicked, so the caller sees the export as cancelled. Returning
                            // early leaves the encoder unconfigured.
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            return;
                        }
                        else
                        {
                            this.m_nResampleChannels = 2;
                        }                        
                    }
                    this.audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
                    this.audioSoundEditor1.EncodeFormats.MP3.EncodeMode = AudioSoundEditor.enumMp3EncodeModes.CBR;
                    this.audioSoundEditor1.EncodeFormats.MP3.Preset = AudioSoundEditor.enumMp3EncodePresets.Stereo;
                    m_strExportPathname += ".mp3";
                    break;
                case AudioSoundEditor.enumEncodingFormats.wmaFormat:
                    this.audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
                    this.audioSoundEditor1.EncodeFormats.WMA.EncodeMode = AudioSoundEditor.enumWmaEncodeModes.BitrateFixedCBR;
                    // 48000 Hz and 44100 Hz both get a fixed rate of 128000 bits per second. Any
                    // other rate, such as 22050 or 11025, gets 32000.
                    if (this.m_nResampleFrequency == 48000)
                    {
                        this.audioSoundEditor1.EncodeFormats.WMA.CBR = 128000;
                    }
                    else if (this.m_nResampleFrequency == 44100)
                    {
                        this.audioSoundEditor1.EncodeFormats.WMA.CBR = 128000;
                    }
                    else
                    {
                        this.audioSoundEditor1.EncodeFormats.WMA.CBR = 32000;
                    }
                    m_strExportPathname += ".wma";
                    break;
                case AudioSoundEditor.enumEncodingFormats.oggFormat:
                    this.audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
                    this.audioSoundEditor1.EncodeFormats.OGG.EncodeMode = AudioSoundEditor.enumOggEncodeModes.VBR;
                    // OGG uses variable bitrate, driven by the quality value 5 rather than by a
                    // fixed bitrate.
                    this.audioSoundEditor1.EncodeFormats.OGG.Quality = 5f;
                    m_strExportPathname += ".ogg";
                    break;
            }
            this.Close();
        }

        private void CommandCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
