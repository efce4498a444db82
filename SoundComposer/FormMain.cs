/*
 * Builds one sound session from appended files and exports it. New session takes the sample rate
 * and channel count chosen in FormSession, starts the editor's session with them and enables the
 * other two buttons. Each added file is appended to the session and its name is listed. Export
 * hands the editor and the session format to FormExport and, after OK, exports with the values
 * that dialog leaves. The editor is initialised when the window loads.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace SoundComposer
{
    /// <summary>
    /// Main window: starts a session of the format FormSession picks, appends sound files to it
    /// and exports it with the settings FormExport leaves.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Session format from the last accepted FormSession; both stay 0 until then and serve as
        /// the default resampling values for export.
        /// </summary>
        public int m_nSessionSamplerate;
        public short m_nSessionChannels;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button CommandNewSession;
        public System.Windows.Forms.Button CommandAddSound;
        public System.Windows.Forms.Button CommandExport;
        public System.Windows.Forms.Label LabelSession;
        /// <summary>
        /// Holds the names of the files appended since the last new session; its count is the only
        /// check Export makes that the session has sound.
        /// </summary>
        public System.Windows.Forms.ListBox ListSounds;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

        public FormMain()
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
            this.CommandNewSession = new System.Windows.Forms.Button();
            this.CommandAddSound = new System.Windows.Forms.Button();
            this.CommandExport = new System.Windows.Forms.Button();
            this.LabelSession = new System.Windows.Forms.Label();
            this.ListSounds = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.audioSoundEditor1 = new AudioSoundEditor.AudioSoundEditor();
            this.SuspendLayout();
            // 
            // CommandNewSession
            // 
            this.CommandNewSession.Location = new System.Drawing.Point(12, 12);
            this.CommandNewSession.Name = "CommandNewSession";
            this.CommandNewSession.Size = new System.Drawing.Size(113, 33);
            this.CommandNewSession.TabIndex = 0;
            this.CommandNewSession.Text = "New session...";
            this.CommandNewSession.Click += new System.EventHandler(this.CommandNewSession_Click);
            // 
            // CommandAddSound
            // 
            this.CommandAddSound.Enabled = false;
            this.CommandAddSound.Location = new System.Drawing.Point(131, 12);
            this.CommandAddSound.Name = "CommandAddSound";
            this.CommandAddSound.Size = new System.Drawing.Size(113, 33);
            this.CommandAddSound.TabIndex = 1;
            this.CommandAddSound.Text = "Add sound file...";
            this.CommandAddSound.Click += new System.EventHandler(this.CommandAddSound_Click);
            // 
            // CommandExport
            // 
            this.CommandExport.Enabled = false;
            this.CommandExport.Location = new System.Drawing.Point(250, 12);
            this.CommandExport.Name = "CommandExport";
            this.CommandExport.Size = new System.Drawing.Size(113, 33);
            this.CommandExport.TabIndex = 2;
            this.CommandExport.Text = "Export...";
            this.CommandExport.Click += new System.EventHandler(this.CommandExport_Click);
            // 
            // LabelSession
            // 
            this.LabelSession.Location = new System.Drawing.Point(12, 56);
            this.LabelSession.Name = "LabelSession";
            this.LabelSession.Size = new System.Drawing.Size(351, 17);
            this.LabelSession.Text = "No session";
            // 
            // ListSounds
            // 
            this.ListSounds.Location = new System.Drawing.Point(12, 78);
            this.ListSounds.Name = "ListSounds";
            this.ListSounds.Size = new System.Drawing.Size(351, 108);
            this.ListSounds.TabIndex = 3;
            // 
            // audioSoundEditor1
            // 
            this.audioSoundEditor1.Location = new System.Drawing.Point(330, 56);
            this.audioSoundEditor1.Name = "audioSoundEditor1";
            this.audioSoundEditor1.Size = new System.Drawing.Size(32, 16);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(375, 198);
            this.Controls.Add(this.CommandNewSession);
            this.Controls.Add(this.CommandAddSound);
            this.Controls.Add(this.CommandExport);
            this.Controls.Add(this.LabelSession);
            this.Controls.Add(this.ListSounds);
            this.Controls.Add(this.audioSoundEditor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sound Composer";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.audioSoundEditor1.InitEditor();
        }

        private void CommandNewSession_Click(object sender, EventArgs e)
        {
            FormSession frmSession = new FormSession();
            // Cancel keeps the current session, its format and its list unchanged.
            if (frmSession.ShowDialog() != DialogResult.OK)
                return;
            m_nSessionSamplerate = frmSession.m_nSessionSamplerate;
            m_nSessionChannels = frmSession.m_nSessionChannels;
            this.audioSoundEditor1.NewSession(m_nSessionSamplerate, m_nSessionChannels);
            this.LabelSession.Text = "Session: " + m_nSessionSamplerate + " Hz, " + m_nSessionChannels + " channel(s)";
            // Cleared so the list shows only files appended after this NewSession call.
            this.ListSounds.Items.Clear();
            // Both start disabled, so no file can be appended and nothing exported before a
            // session exists.
            this.CommandAddSound.Enabled = true;
            this.CommandExport.Enabled = true;
        }

        private void CommandAddSound_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Sound files (*.wav;*.mp3;*.ogg;*.wma;*.aac;*.flac)|*.wav;*.mp3;*.ogg;*.wma;*.aac;*.flac|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            enumErrorCodes nRet = this.audioSoundEditor1.AppendSoundFile(openFileDialog1.FileName);
            // Only a successful append is listed, so the list count matches the files in the
            // session.
            if (nRet != enumErrorCodes.ERROR_NONE)
            {
                MessageBox.Show("Cannot add the sound file due to error " + nRet);
                return;
            }
            this.ListSounds.Items.Add(System.IO.Path.GetFileName(openFileDialog1.FileName));
        }

        private void CommandExport_Click(object sender, EventArgs e)
        {
            if (this.ListSounds.Items.Count == 0)
            {
                MessageBox.Show("The session holds no sound: add a sound file before exporting.");
                return;
            }
            FormExport frmExport = new FormExport();
            frmExport.audioSoundEditor1 = this.audioSoundEditor1;
            // The session format is only the dialog's starting value; ExportSession below uses
            // what the dialog holds after OK, which may be a different rate or channel count.
            frmExport.m_nResampleFrequency = m_nSessionSamplerate;
            frmExport.m_nResampleChannels = m_nSessionChannels;
            if (frmExport.ShowDialog() != DialogResult.OK)
                return;
            enumErrorCodes nRet = this.audioSoundEditor1.ExportSession(frmExport.m_nResampleFrequency, frmExport.m_nResampleChannels, frmExport.m_strExportPathname);
            if (nRet == enumErrorCodes.ERROR_NONE)
                MessageBox.Show("Session exported to\r\n" + frmExport.m_strExportPathname);
            else
                MessageBox.Show("Export failed due to error " + nRet);
        }
    }
}
