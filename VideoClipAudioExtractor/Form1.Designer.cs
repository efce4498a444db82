namespace VideoClipAudioExtractor {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelEncodeMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxEncodeModes = new System.Windows.Forms.ComboBox();
            this.comboBoxOutputFormats = new System.Windows.Forms.ComboBox();
            this.buttonLoadVideo = new System.Windows.Forms.Button();
            this.labelExtracting = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.audioSoundEditor1 = new AudioSoundEditor.AudioSoundEditor();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelEncodeMode);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBoxEncodeModes);
            this.groupBox3.Controls.Add(this.comboBoxOutputFormats);
            this.groupBox3.Location = new System.Drawing.Point(59, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 120);
            this.groupBox3.TabIndex = 75;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output format settings";
            // 
            // labelEncodeMode
            // 
            this.labelEncodeMode.Location = new System.Drawing.Point(16, 72);
            this.labelEncodeMode.Name = "labelEncodeMode";
            this.labelEncodeMode.Size = new System.Drawing.Size(184, 16);
            this.labelEncodeMode.TabIndex = 74;
            this.labelEncodeMode.Text = "Encode mode";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 73;
            this.label1.Text = "Sound format";
            // 
            // comboBoxEncodeModes
            // 
            this.comboBoxEncodeModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncodeModes.Location = new System.Drawing.Point(16, 88);
            this.comboBoxEncodeModes.Name = "comboBoxEncodeModes";
            this.comboBoxEncodeModes.Size = new System.Drawing.Size(333, 21);
            this.comboBoxEncodeModes.TabIndex = 72;
            // 
            // comboBoxOutputFormats
            // 
            this.comboBoxOutputFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputFormats.Location = new System.Drawing.Point(16, 40);
            this.comboBoxOutputFormats.Name = "comboBoxOutputFormats";
            this.comboBoxOutputFormats.Size = new System.Drawing.Size(333, 21);
            this.comboBoxOutputFormats.TabIndex = 71;
            this.comboBoxOutputFormats.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputFormats_SelectedIndexChanged);
            // 
            // buttonLoadVideo
            // 
            this.buttonLoadVideo.Location = new System.Drawing.Point(140, 26);
            this.buttonLoadVideo.Name = "buttonLoadVideo";
            this.buttonLoadVideo.Size = new System.Drawing.Size(192, 43);
            this.buttonLoadVideo.TabIndex = 76;
            this.buttonLoadVideo.Text = "Choose a video file and start extraction of the audio track...";
            this.buttonLoadVideo.UseVisualStyleBackColor = true;
            this.buttonLoadVideo.Click += new System.EventHandler(this.buttonLoadVideo_Click);
            // 
            // labelExtracting
            // 
            this.labelExtracting.Location = new System.Drawing.Point(137, 223);
            this.labelExtracting.Name = "labelExtracting";
            this.labelExtracting.Size = new System.Drawing.Size(192, 18);
            this.labelExtracting.TabIndex = 77;
            this.labelExtracting.Text = "Extracting audio track: -";
            this.labelExtracting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtracting.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(100, 251);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(264, 20);
            this.progressBar1.TabIndex = 78;
            this.progressBar1.Visible = false;
            // 
            // buttonAbort
            // 
            this.buttonAbort.Location = new System.Drawing.Point(165, 283);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(143, 22);
            this.buttonAbort.TabIndex = 79;
            this.buttonAbort.Text = "Abort audio extraction";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Visible = false;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // audioSoundEditor1
            // 
            this.audioSoundEditor1.Location = new System.Drawing.Point(377, 292);
            this.audioSoundEditor1.Name = "audioSoundEditor1";
            this.audioSoundEditor1.Size = new System.Drawing.Size(48, 48);
            this.audioSoundEditor1.TabIndex = 80;
            this.audioSoundEditor1.AudioExtractFromVideoStart += new AudioSoundEditor.AudioSoundEditor.EventHandler(this.audioSoundEditor1_AudioExtractFromVideoStart);
            this.audioSoundEditor1.AudioExtractFromVideoDone += new AudioSoundEditor.AudioSoundEditor.AudioExtractFromVideoDoneEventHandler(this.audioSoundEditor1_AudioExtractFromVideoDone);
            this.audioSoundEditor1.AudioExtractFromVideoPerc += new AudioSoundEditor.AudioSoundEditor.AudioExtractFromVideoPercEventHandler(this.audioSoundEditor1_AudioExtractFromVideoPerc);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 361);
            this.Controls.Add(this.audioSoundEditor1);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelExtracting);
            this.Controls.Add(this.buttonLoadVideo);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extract and resample the audio track from a video clip";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelEncodeMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxEncodeModes;
        private System.Windows.Forms.ComboBox comboBoxOutputFormats;
        private System.Windows.Forms.Button buttonLoadVideo;
        private System.Windows.Forms.Label labelExtracting;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

    }
}
