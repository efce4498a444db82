/*
 * Loads a sound file through an AudioSoundEditor component, plays, pauses and stops it, and shows
 * its enhanced spectrum over a background bitmap, with two vertical VU-meter bars. FormMain_Load
 * first checks for an output device. It then initializes the editor, creates the two bars where
 * the hidden left and right picture boxes sit, and attaches the spectrum display to
 * PictureSpectrum. Only after that does it set m_bCanAccessSpectrum, which gates resizing. A timer
 * refreshes the position label while a sound is not stopped, VU-meter events feed peaks into the
 * bars, and stop or done events zero them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AudioSoundEditor;
using System.IO;

namespace SpectrumEnhanced
{
    public class FormMain : Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.PictureBox PictureSpectrum;
        public System.Windows.Forms.PictureBox PictureLeftChan;
        public System.Windows.Forms.PictureBox PictureRightChan;
        public System.Windows.Forms.Button CommandWave;
        public System.Windows.Forms.Button CommandRulers;
        public System.Windows.Forms.Button CommandGeneral;
        public System.Windows.Forms.Button CommandStop;
        public System.Windows.Forms.Button CommandPause;
        public System.Windows.Forms.Button CommandPlay;
        public System.Windows.Forms.Button CommandLoad;
        public System.Windows.Forms.Label LabelSoundPosition;
        public System.Windows.Forms.Label LabelSoundDuration;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

        /// <summary>
        /// Bar handles returned by GraphicBarsManager.Create; they stay IntPtr.Zero until
        /// FormMain_Load creates the bars, and the event handlers below pass them on as they are.
        /// </summary>
        private IntPtr m_hWndVuMeterLeft = IntPtr.Zero;
        private IntPtr m_hWndVuMeterRight = IntPtr.Zero;

        /// <summary>
        /// Managed bitmap taken from PictureSpectrum's resource image; a GDI handle made from it is
        /// given to the spectrum display as its background picture.
        /// </summary>
        private Bitmap m_bmpBackImage;
        /// <summary>
        /// Becomes true only at the end of FormMain_Load, so FormMain_Resize never moves the
        /// spectrum display or bars before they exist; it stays false if Load closes the form for
        /// lack of an output device.
        /// </summary>
        private bool m_bCanAccessSpectrum = false;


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


		#region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.PictureSpectrum = new System.Windows.Forms.PictureBox();
            this.PictureLeftChan = new System.Windows.Forms.PictureBox();
            this.PictureRightChan = new System.Windows.Forms.PictureBox();
            this.CommandWave = new System.Windows.Forms.Button();
            this.CommandRulers = new System.Windows.Forms.Button();
            this.CommandGeneral = new System.Windows.Forms.Button();
            this.CommandStop = new System.Windows.Forms.Button();
            this.CommandPause = new System.Windows.Forms.Button();
            this.CommandPlay = new System.Windows.Forms.Button();
            this.CommandLoad = new System.Windows.Forms.Button();
            this.LabelSoundPosition = new System.Windows.Forms.Label();
            this.LabelSoundDuration = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.audioSoundEditor1 = new AudioSoundEditor.AudioSoundEditor();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureSpectrum
            // 
            this.PictureSpectrum.BackColor = System.Drawing.Color.Black;
            this.PictureSpectrum.Cursor = System.Windows.Forms.Cursors.Default;
            this.PictureSpectrum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PictureSpectrum.Image = ((System.Drawing.Image)(resources.GetObject("PictureSpectrum.Image")));
            this.PictureSpectrum.Location = new System.Drawing.Point(16, 148);
            this.PictureSpectrum.Name = "PictureSpectrum";
            this.PictureSpectrum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PictureSpectrum.Size = new System.Drawing.Size(635, 249);
            this.PictureSpectrum.TabIndex = 24;
            this.PictureSpectrum.TabStop = false;
            this.PictureSpectrum.Visible = true;
            // 
            // PictureLeftChan
            // 
            this.PictureLeftChan.BackColor = System.Drawing.Color.Black;
            this.PictureLeftChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureLeftChan.Cursor = System.Windows.Forms.Cursors.Default;
            this.PictureLeftChan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PictureLeftChan.Location = new System.Drawing.Point(0, 148);
            this.PictureLeftChan.Name = "PictureLeftChan";
            this.PictureLeftChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PictureLeftChan.Size = new System.Drawing.Size(9, 249);
            this.PictureLeftChan.TabIndex = 22;
            this.PictureLeftChan.TabStop = false;
            this.PictureLeftChan.Visible = false;
            // 
            // PictureRightChan
            // 
            this.PictureRightChan.BackColor = System.Drawing.Color.Black;
            this.PictureRightChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureRightChan.Cursor = System.Windows.Forms.Cursors.Default;
            this.PictureRightChan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PictureRightChan.Location = new System.Drawing.Point(8, 148);
            this.PictureRightChan.Name = "PictureRightChan";
            this.PictureRightChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PictureRightChan.Size = new System.Drawing.Size(9, 249);
            this.PictureRightChan.TabIndex = 21;
            this.PictureRightChan.TabStop = false;
            this.PictureRightChan.Visible = false;
            // 
            // CommandWave
            // 
            this.CommandWave.BackColor = System.Drawing.SystemColors.Control;
            this.CommandWave.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandWave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandWave.Location = new System.Drawing.Point(425, 116);
            this.CommandWave.Name = "CommandWave";
            this.CommandWave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandWave.Size = new System.Drawing.Size(169, 25);
            this.CommandWave.TabIndex = 20;
            this.CommandWave.Text = "Change wave settings...";
            this.CommandWave.UseVisualStyleBackColor = false;
            this.CommandWave.Click += new System.EventHandler(this.CommandWave_Click);
            // 
            // CommandRulers
            // 
            this.CommandRulers.BackColor = System.Drawing.SystemColors.Control;
            this.CommandRulers.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandRulers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandRulers.Location = new System.Drawing.Point(241, 116);
            this.CommandRulers.Name = "CommandRulers";
            this.CommandRulers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandRulers.Size = new System.Drawing.Size(169, 25);
            this.CommandRulers.TabIndex = 19;
            this.CommandRulers.Text = "Change rulers settings...";
            this.CommandRulers.UseVisualStyleBackColor = false;
            this.CommandRulers.Click += new System.EventHandler(this.CommandRulers_Click);
            // 
            // CommandGeneral
            // 
            this.CommandGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.CommandGeneral.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandGeneral.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandGeneral.Location = new System.Drawing.Point(57, 116);
            this.CommandGeneral.Name = "CommandGeneral";
            this.CommandGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandGeneral.Size = new System.Drawing.Size(169, 25);
            this.CommandGeneral.TabIndex = 18;
            this.CommandGeneral.Text = "Change general settings...";
            this.CommandGeneral.UseVisualStyleBackColor = false;
            this.CommandGeneral.Click += new System.EventHandler(this.CommandGeneral_Click);
            // 
            // CommandStop
            // 
            this.CommandStop.BackColor = System.Drawing.SystemColors.Control;
            this.CommandStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandStop.Enabled = false;
            this.CommandStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandStop.Location = new System.Drawing.Point(419, 12);
            this.CommandStop.Name = "CommandStop";
            this.CommandStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandStop.Size = new System.Drawing.Size(81, 37);
            this.CommandStop.TabIndex = 16;
            this.CommandStop.Text = "Stop";
            this.CommandStop.UseVisualStyleBackColor = false;
            this.CommandStop.Click += new System.EventHandler(this.CommandStop_Click);
            // 
            // CommandPause
            // 
            this.CommandPause.BackColor = System.Drawing.SystemColors.Control;
            this.CommandPause.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandPause.Enabled = false;
            this.CommandPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandPause.Location = new System.Drawing.Point(329, 12);
            this.CommandPause.Name = "CommandPause";
            this.CommandPause.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandPause.Size = new System.Drawing.Size(81, 37);
            this.CommandPause.TabIndex = 15;
            this.CommandPause.Text = "Pause";
            this.CommandPause.UseVisualStyleBackColor = false;
            this.CommandPause.Click += new System.EventHandler(this.CommandPause_Click);
            // 
            // CommandPlay
            // 
            this.CommandPlay.BackColor = System.Drawing.SystemColors.Control;
            this.CommandPlay.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandPlay.Enabled = false;
            this.CommandPlay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandPlay.Location = new System.Drawing.Point(240, 12);
            this.CommandPlay.Name = "CommandPlay";
            this.CommandPlay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandPlay.Size = new System.Drawing.Size(81, 37);
            this.CommandPlay.TabIndex = 14;
            this.CommandPlay.Text = "Play";
            this.CommandPlay.UseVisualStyleBackColor = false;
            this.CommandPlay.Click += new System.EventHandler(this.CommandPlay_Click);
            // 
            // CommandLoad
            // 
            this.CommandLoad.BackColor = System.Drawing.SystemColors.Control;
            this.CommandLoad.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandLoad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandLoad.Location = new System.Drawing.Point(151, 12);
            this.CommandLoad.Name = "CommandLoad";
            this.CommandLoad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandLoad.Size = new System.Drawing.Size(81, 37);
            this.CommandLoad.TabIndex = 13;
            this.CommandLoad.Text = "Load sound...";
            this.CommandLoad.UseVisualStyleBackColor = false;
            this.CommandLoad.Click += new System.EventHandler(this.CommandLoad_Click);
            // 
            // LabelSoundPosition
            // 
            this.LabelSoundPosition.BackColor = System.Drawing.SystemColors.Control;
            this.LabelSoundPosition.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelSoundPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSoundPosition.Location = new System.Drawing.Point(207, 84);
            this.LabelSoundPosition.Name = "LabelSoundPosition";
            this.LabelSoundPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelSoundPosition.Size = new System.Drawing.Size(237, 17);
            this.LabelSoundPosition.TabIndex = 23;
            this.LabelSoundPosition.Text = "Sound position: -";
            this.LabelSoundPosition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LabelSoundDuration
            // 
            this.LabelSoundDuration.BackColor = System.Drawing.SystemColors.Control;
            this.LabelSoundDuration.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelSoundDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSoundDuration.Location = new System.Drawing.Point(207, 60);
            this.LabelSoundDuration.Name = "LabelSoundDuration";
            this.LabelSoundDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelSoundDuration.Size = new System.Drawing.Size(237, 17);
            this.LabelSoundDuration.TabIndex = 17;
            this.LabelSoundDuration.Text = "Sound duration: -";
            this.LabelSoundDuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 80;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // audioSoundEditor1
            // 
            this.audioSoundEditor1.Location = new System.Drawing.Point(15, 18);
            this.audioSoundEditor1.Name = "audioSoundEditor1";
            this.audioSoundEditor1.Size = new System.Drawing.Size(48, 48);
            this.audioSoundEditor1.TabIndex = 25;
            this.audioSoundEditor1.SoundPlaybackDone += new AudioSoundEditor.AudioSoundEditor.EventHandler(this.audioSoundEditor1_SoundPlaybackDone);
            this.audioSoundEditor1.VUMeterValueChange += new AudioSoundEditor.AudioSoundEditor.VUMeterValueChangeEventHandler(this.audioSoundEditor1_VUMeterValueChange);
            this.audioSoundEditor1.SoundPlaybackStopped += new AudioSoundEditor.AudioSoundEditor.EventHandler(this.audioSoundEditor1_SoundPlaybackStopped);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 397);
            this.Controls.Add(this.audioSoundEditor1);
            this.Controls.Add(this.PictureSpectrum);
            this.Controls.Add(this.PictureLeftChan);
            this.Controls.Add(this.PictureRightChan);
            this.Controls.Add(this.CommandWave);
            this.Controls.Add(this.CommandRulers);
            this.Controls.Add(this.CommandGeneral);
            this.Controls.Add(this.CommandStop);
            this.Controls.Add(this.CommandPause);
            this.Controls.Add(this.CommandPlay);
            this.Controls.Add(this.CommandLoad);
            this.Controls.Add(this.LabelSoundPosition);
            this.Controls.Add(this.LabelSoundDuration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enhanced Spectrum sample";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).EndInit();
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Create a simple Graphic BAR, to be used as VU-METER
        /// </summary>
        /// <param name="ctrlPosition">A control that defines the location; the control itself won't be used</param>
        /// <param name="nOrientation">ENUM member that defines the orientation</param>
        private IntPtr CreateVuMeter(PictureBox ctrlPosition, enumGraphicBarOrientations nOrientation)
        {
            // The bar is created as a child of the form's window (Handle), not of the picture box,
            // using only the box's bounds; the left and right boxes therefore stay invisible and
            // act as layout placeholders.
            IntPtr hWnd = audioSoundEditor1.GraphicBarsManager.Create(Handle, ctrlPosition.Left, ctrlPosition.Top, ctrlPosition.Width, ctrlPosition.Height);

            // Peaks from VUMeterValueChange are passed to SetValue unscaled, so they are read
            // against this 0 to 32767 range.
            audioSoundEditor1.GraphicBarsManager.SetRange(hWnd, 0, 32767);

            GRAPHIC_BAR_SETTINGS nSettings = new GRAPHIC_BAR_SETTINGS();
            // Current settings are read first so that only the orientation changes and every other
            // value is kept.
            audioSoundEditor1.GraphicBarsManager.GetGraphicalSettings(hWnd, ref nSettings);
            nSettings.nOrientation = nOrientation;
            audioSoundEditor1.GraphicBarsManager.SetGraphicalSettings(hWnd, nSettings);

            return hWnd;
        }
		
        private void FormMain_Load(object sender, System.EventArgs e) 
		{ 
            int nOutputDevices = this.audioSoundEditor1.OutputDeviceGetCount();
            // With zero devices the form closes, and the return skips all editor and display
            // setup, leaving m_bCanAccessSpectrum false.
            if (nOutputDevices == 0)
            {
                MessageBox.Show("No output device detected and/or connected: the program will now close. If you are running under Windows Vista or higher, jack-sensing could disable an existing sound card if no speaker is physically connected so, if you are sure that a sound card is installed, try to plug a couple of speakers into the sound card before launching again this program.");
                Close();
                return;
            }
            

            audioSoundEditor1.InitEditor();
            audioSoundEditor1.UseThreadsInSyncMode(true);


            m_hWndVuMeterLeft = CreateVuMeter(PictureLeftChan, enumGraphicBarOrientations.GBO_VERTICALUP);
            m_hWndVuMeterRight = CreateVuMeter(PictureRightChan, enumGraphicBarOrientations.GBO_VERTICALUP);


            // The spectrum is drawn inside PictureSpectrum's own window, whose handle is passed
            // here.
            audioSoundEditor1.DisplaySpectrumEnh.Create(PictureSpectrum.Handle);
            audioSoundEditor1.DisplaySpectrumEnh.Show(true);

            SPECTR_ENH_GENERAL_SETTINGS nSettings  = new  SPECTR_ENH_GENERAL_SETTINGS();
            // Get, modify, set: fields not assigned below keep the values the display already had.
            audioSoundEditor1.DisplaySpectrumEnh.SettingsGeneralGet(ref nSettings);
            nSettings.nGraphType = enumSpectrumEnhTypes.ENH_SPEC_LINES_SQUARED;
            nSettings.bBackBitmapVisible = false;
            nSettings.nResolution = 8192; // increase resolution
            audioSoundEditor1.DisplaySpectrumEnh.SettingsGeneralSet(nSettings);


            // Prepare background bitmap, which will be drawn by the Enhanced Spectrum as background picture
            m_bmpBackImage = (Bitmap)PictureSpectrum.Image;
            // GetHbitmap builds a new GDI bitmap from the managed image, and that handle is what
            // the display receives.
            audioSoundEditor1.DisplaySpectrumEnh.SetBackPictureFromHandle(m_bmpBackImage.GetHbitmap());


            m_bCanAccessSpectrum = true;

            // Both labels start at a formatted zero, so they show a time instead of "-" before any
            // sound is loaded.
            LabelSoundDuration.Text = "Sound duration: " + audioSoundEditor1.FromMsToFormattedTimeExt(0, true, true, ":", ".", 3);
            LabelSoundPosition.Text = "Sound position: " + audioSoundEditor1.FromMsToFormattedTimeExt(0, true, true, ":", ".", 3);
		}

        private void FormMain_Resize(object sender, System.EventArgs e) 
		{
            // Resize all needed components based on form's new size

            if (m_bCanAccessSpectrum == true)
            {
                int nWidth, nHeight;

                // The spectrum stretches from its top-left corner to the client area's right and
                // bottom edges; with the designer's 651x397 client size and the box at (16,148)
                // this gives 635x249.
                nWidth = this.ClientSize.Width - PictureSpectrum.Left;
                nHeight = this.ClientSize.Height - PictureSpectrum.Top;
                

                // Guards tiny or minimized windows, where these differences can be zero or
                // negative; the previous sizes are then kept.
                if (nWidth <= 10 || nHeight <= 10)
                    return;

                PictureSpectrum.Width = nWidth;
                PictureSpectrum.Height = nHeight;

                // Coordinates start at 0,0 because the display lives inside PictureSpectrum's
                // window rather than the form's.
                audioSoundEditor1.DisplaySpectrumEnh.Move(0, 0, nWidth, nHeight);

                // The hidden placeholders are resized first, and their new bounds are then copied
                // to the bars, which are children of the form.
                PictureLeftChan.Height = nHeight;
                PictureRightChan.Height = nHeight;

                audioSoundEditor1.GraphicBarsManager.Move(this.m_hWndVuMeterLeft, PictureLeftChan.Left, PictureLeftChan.Top, PictureLeftChan.Width, PictureLeftChan.Height);
                audioSoundEditor1.GraphicBarsManager.Move(this.m_hWndVuMeterRight, PictureRightChan.Left, PictureRightChan.Top, PictureRightChan.Width, PictureRightChan.Height);
            }
		}

        private void timer1_Tick(object sender, EventArgs e)
        {
            long nPosition;

            // Only the not-playing status is skipped, so the label keeps updating while paused.
            if (audioSoundEditor1.GetPlaybackStatus() == enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING)
            {
                return;
            }

            nPosition = audioSoundEditor1.GetPlaybackPosition();
            LabelSoundPosition.Text = "Sound position: " + audioSoundEditor1.FromMsToFormattedTimeExt(nPosition, true, true, ":", ".", 3);

        }

        private void CommandLoad_Click(object sender, EventArgs e)
        {
            // NOTE: there is no need to stop the sound while loading another one, because the function automatically unload any sound playing
            
            openFileDialog1.Filter = "Supported Sounds (*.mp3;*.mp2;*.wav;*.ogg;*.opus;*.aiff;*.wma;*.wmv;*.asx;*.asf;*.m4a;*.mp4;*.flac;*.aac;*.ac3;*.wv;*.au;*.aif;*.w64;*.voc;*.sf;*.paf;*.pvf;*.caf;*.svx ;*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3;*.cda)|*.mp3;*.mp2;*.wav;*.ogg;*.opus;*.aiff;*.wma;*.wmv;*.asx;*.asf;*.m4a;*.mp4;*.flac;*.aac;*.ac3;*.wv;*.au;*.aif;*.w64;*.voc;*.sf;*.paf;*.pvf;*.caf;*.svx ;*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3;*.cda|MP3 and MP2 sounds (*.mp3;*.mp2)|*.mp3;*.mp2|AAC and MP4 sounds (*.aac;*.mp4)|*.aac;*.mp4|WAV sounds (*.wav)|*.wav|OGG Vorbis sounds (*.ogg)|*.ogg|OPUS sounds (*.opus)|*.opus|AIFF sounds (*.aiff)|*.aiff|Windows Media sounds (*.wma;*.wmv;*.asx;*.asf)|*.wma;*.wmv;*.asx;*.asf|AC3 sounds (*.ac3)|*.ac3;|ALAC sounds (*.m4a)|*.m4a;|FLAC sounds (*.flac)|*.flac;|WavPack sounds (*.wv)|*.wv;|MOD music (*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3)|*.it;*.xm;*.s3m;*.mod;*.mtm;*.mo3|CD tracks (*.cda)|*.cda|All files (*.*)|*.*";
            // Only Cancel aborts; any other dialog result goes on to load the selected file name.
            DialogResult ret = openFileDialog1.ShowDialog();
            if (ret == DialogResult.Cancel)
                return;

            // Buttons are disabled and the duration reset before loading, so a failed load leaves
            // nothing playable and no stale duration.
            CommandPlay.Enabled = false;
            CommandPause.Enabled = false;
            CommandStop.Enabled = false;

            LabelSoundDuration.Text = "Sound duration: " + audioSoundEditor1.FromMsToFormattedTimeExt(0, true, true, ":", ".", 3);

            // Load sound, play will be enabled
            if (audioSoundEditor1.LoadSound(openFileDialog1.FileName) != enumErrorCodes.ERR_NO_ERROR)
            {
                MessageBox.Show("Cannot load file " + openFileDialog1.FileName, "Enhanced Spectrum");
                return;
            }


            CommandPlay.Enabled = true;
            CommandPause.Enabled = true;
            CommandStop.Enabled = true;


            // Update information about sound length
            float nDuration = audioSoundEditor1.GetSoundDuration();
            // The duration from GetSoundDuration is formatted the same way as the position label.
            LabelSoundDuration.Text = "Sound duration: " + audioSoundEditor1.FromMsToFormattedTimeExt(nDuration, true, true, ":", ".", 3);
        }

        private void CommandPlay_Click(object sender, EventArgs e)
        {
            audioSoundEditor1.PlaySound();

            // Resets the caption in case playback was restarted while paused and the button read
            // "Resume".
            CommandPause.Text = "Pause";
        }

        private void CommandPause_Click(object sender, EventArgs e)
        {
            // Not playing does nothing; paused resumes; any other status pauses. The caption
            // always names the next action.
            switch (audioSoundEditor1.GetPlaybackStatus())
            {
                case enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING:
                    break;

                default:
                    audioSoundEditor1.PauseSound();
                    CommandPause.Text = "Resume";
                    break;

                case enumPlaybackStatus.SND_PLAYBACK_PAUSED:
                    audioSoundEditor1.ResumeSound();
                    CommandPause.Text = "Pause";
                    break;

            }
        }

        private void CommandStop_Click(object sender, EventArgs e)
        {
            audioSoundEditor1.StopSound();

            CommandPause.Text = "Pause";
        }

        private void audioSoundEditor1_VUMeterValueChange(object sender, VUMeterValueChangeEventArgs e)
        {
            // Left and right peaks go to their bars as reported, within the range set in
            // CreateVuMeter.
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, e.nPeakLeft);
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, e.nPeakRight);
        }

        private void CommandGeneral_Click(object sender, EventArgs e)
        {
            // Each settings dialog is handed this form's editor instance before it is shown
            // modally.
            FormGeneral frmGeneral = new FormGeneral();

            frmGeneral.audioSoundEditor1 = this.audioSoundEditor1;
            frmGeneral.ShowDialog();
        }

        private void CommandRulers_Click(object sender, EventArgs e)
        {
            FormRulers frmRulers = new FormRulers();

            frmRulers.audioSoundEditor1 = this.audioSoundEditor1;
            frmRulers.ShowDialog();
        }

        private void CommandWave_Click(object sender, EventArgs e)
        {
            FormWave frmWave = new FormWave();

            frmWave.audioSoundEditor1 = this.audioSoundEditor1;
            frmWave.ShowDialog();

        }

        private void audioSoundEditor1_SoundPlaybackStopped(object sender, EventArgs e)
        {
            // Zeroing both bars keeps them from freezing at the last peak after an explicit stop.
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, 0);
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, 0);
        }

        private void audioSoundEditor1_SoundPlaybackDone(object sender, EventArgs e)
        {
            // Same reset when playback reaches the end by itself, which raises this event instead
            // of SoundPlaybackStopped.
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterLeft, 0);
            audioSoundEditor1.GraphicBarsManager.SetValue(m_hWndVuMeterRight, 0);
        }

    }
}
