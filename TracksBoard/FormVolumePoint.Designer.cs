namespace TracksBoard
{
    partial class FormVolumePoint
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button CommandVerify;
        public System.Windows.Forms.PictureBox Picture1;
        public System.Windows.Forms.GroupBox FrameCurves;
        public System.Windows.Forms.RadioButton OptionFadeCustom;
        public System.Windows.Forms.RadioButton OptionFadeSmooth;
        public System.Windows.Forms.RadioButton OptionFadeCosine;
        public System.Windows.Forms.RadioButton OptionFadeExp;
        public System.Windows.Forms.RadioButton OptionFadeLinear;
        public System.Windows.Forms.GroupBox FrameControlPointsOut;
        public System.Windows.Forms.Label labelLeftX;
        public System.Windows.Forms.Label labelLeftY;
        public System.Windows.Forms.Label labelRightX;
        public System.Windows.Forms.Label labelRightY;
        public System.Windows.Forms.TextBox TextAmplitude;
        public System.Windows.Forms.TextBox TextOffset;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.TextBox TextName;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label LabelOffset;
        public System.Windows.Forms.Label Label5;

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
            this.CommandVerify = new System.Windows.Forms.Button();
            this.Picture1 = new System.Windows.Forms.PictureBox();
            this.FrameCurves = new System.Windows.Forms.GroupBox();
            this.OptionFadeCustom = new System.Windows.Forms.RadioButton();
            this.OptionFadeSmooth = new System.Windows.Forms.RadioButton();
            this.OptionFadeCosine = new System.Windows.Forms.RadioButton();
            this.OptionFadeExp = new System.Windows.Forms.RadioButton();
            this.OptionFadeLinear = new System.Windows.Forms.RadioButton();
            this.FrameControlPointsOut = new System.Windows.Forms.GroupBox();
            this.labelLeftX = new System.Windows.Forms.Label();
            this.labelLeftY = new System.Windows.Forms.Label();
            this.labelRightX = new System.Windows.Forms.Label();
            this.labelRightY = new System.Windows.Forms.Label();
            this.TextAmplitude = new System.Windows.Forms.TextBox();
            this.TextOffset = new System.Windows.Forms.TextBox();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.TextName = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.LabelOffset = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.audioSoundEditorUtil = new AudioSoundEditor.AudioSoundEditor();
            ((System.ComponentModel.ISupportInitialize)(this.Picture1)).BeginInit();
            this.FrameCurves.SuspendLayout();
            this.FrameControlPointsOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommandVerify
            // 
            this.CommandVerify.BackColor = System.Drawing.SystemColors.Control;
            this.CommandVerify.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandVerify.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandVerify.Location = new System.Drawing.Point(412, 39);
            this.CommandVerify.Name = "CommandVerify";
            this.CommandVerify.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandVerify.Size = new System.Drawing.Size(201, 25);
            this.CommandVerify.TabIndex = 34;
            this.CommandVerify.Text = "Verify amplitude with next volume point";
            this.CommandVerify.UseVisualStyleBackColor = false;
            this.CommandVerify.Visible = false;
            this.CommandVerify.Click += new System.EventHandler(this.CommandVerify_Click);
            // 
            // Picture1
            // 
            this.Picture1.BackColor = System.Drawing.Color.Black;
            this.Picture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Picture1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Picture1.Location = new System.Drawing.Point(259, 151);
            this.Picture1.Name = "Picture1";
            this.Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Picture1.Size = new System.Drawing.Size(124, 124);
            this.Picture1.TabIndex = 32;
            this.Picture1.TabStop = false;
            this.Picture1.Visible = false;
            // 
            // FrameCurves
            // 
            this.FrameCurves.BackColor = System.Drawing.SystemColors.Control;
            this.FrameCurves.Controls.Add(this.OptionFadeCustom);
            this.FrameCurves.Controls.Add(this.OptionFadeSmooth);
            this.FrameCurves.Controls.Add(this.OptionFadeCosine);
            this.FrameCurves.Controls.Add(this.OptionFadeExp);
            this.FrameCurves.Controls.Add(this.OptionFadeLinear);
            this.FrameCurves.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FrameCurves.Location = new System.Drawing.Point(12, 111);
            this.FrameCurves.Name = "FrameCurves";
            this.FrameCurves.Padding = new System.Windows.Forms.Padding(0);
            this.FrameCurves.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FrameCurves.Size = new System.Drawing.Size(153, 169);
            this.FrameCurves.TabIndex = 31;
            this.FrameCurves.TabStop = false;
            this.FrameCurves.Text = "Curve to next volume point";
            // 
            // OptionFadeCustom
            // 
            this.OptionFadeCustom.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFadeCustom.Checked = true;
            this.OptionFadeCustom.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFadeCustom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFadeCustom.Location = new System.Drawing.Point(16, 136);
            this.OptionFadeCustom.Name = "OptionFadeCustom";
            this.OptionFadeCustom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFadeCustom.Size = new System.Drawing.Size(105, 17);
            this.OptionFadeCustom.TabIndex = 18;
            this.OptionFadeCustom.TabStop = true;
            this.OptionFadeCustom.Text = "Custom";
            this.OptionFadeCustom.UseVisualStyleBackColor = false;
            this.OptionFadeCustom.Click += new System.EventHandler(this.OptionFadeCustom_Click);
            // 
            // OptionFadeSmooth
            // 
            this.OptionFadeSmooth.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFadeSmooth.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFadeSmooth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFadeSmooth.Location = new System.Drawing.Point(16, 110);
            this.OptionFadeSmooth.Name = "OptionFadeSmooth";
            this.OptionFadeSmooth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFadeSmooth.Size = new System.Drawing.Size(105, 17);
            this.OptionFadeSmooth.TabIndex = 17;
            this.OptionFadeSmooth.TabStop = true;
            this.OptionFadeSmooth.Text = "Smooth";
            this.OptionFadeSmooth.UseVisualStyleBackColor = false;
            this.OptionFadeSmooth.Click += new System.EventHandler(this.OptionFadeSmooth_Click);
            // 
            // OptionFadeCosine
            // 
            this.OptionFadeCosine.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFadeCosine.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFadeCosine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFadeCosine.Location = new System.Drawing.Point(16, 84);
            this.OptionFadeCosine.Name = "OptionFadeCosine";
            this.OptionFadeCosine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFadeCosine.Size = new System.Drawing.Size(105, 17);
            this.OptionFadeCosine.TabIndex = 16;
            this.OptionFadeCosine.TabStop = true;
            this.OptionFadeCosine.Text = "Cosine";
            this.OptionFadeCosine.UseVisualStyleBackColor = false;
            this.OptionFadeCosine.Click += new System.EventHandler(this.OptionFadeCosine_Click);
            // 
            // OptionFadeExp
            // 
            this.OptionFadeExp.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFadeExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFadeExp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFadeExp.Location = new System.Drawing.Point(16, 58);
            this.OptionFadeExp.Name = "OptionFadeExp";
            this.OptionFadeExp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFadeExp.Size = new System.Drawing.Size(105, 17);
            this.OptionFadeExp.TabIndex = 15;
            this.OptionFadeExp.TabStop = true;
            this.OptionFadeExp.Text = "Exponential";
            this.OptionFadeExp.UseVisualStyleBackColor = false;
            this.OptionFadeExp.Click += new System.EventHandler(this.OptionFadeExp_Click);
            // 
            // OptionFadeLinear
            // 
            this.OptionFadeLinear.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFadeLinear.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFadeLinear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFadeLinear.Location = new System.Drawing.Point(16, 32);
            this.OptionFadeLinear.Name = "OptionFadeLinear";
            this.OptionFadeLinear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFadeLinear.Size = new System.Drawing.Size(105, 17);
            this.OptionFadeLinear.TabIndex = 14;
            this.OptionFadeLinear.TabStop = true;
            this.OptionFadeLinear.Text = "Linear";
            this.OptionFadeLinear.UseVisualStyleBackColor = false;
            this.OptionFadeLinear.Click += new System.EventHandler(this.OptionFadeLinear_Click);
            // 
            // FrameControlPointsOut
            // 
            this.FrameControlPointsOut.BackColor = System.Drawing.SystemColors.Control;
            this.FrameControlPointsOut.Controls.Add(this.labelLeftX);
            this.FrameControlPointsOut.Controls.Add(this.labelLeftY);
            this.FrameControlPointsOut.Controls.Add(this.labelRightX);
            this.FrameControlPointsOut.Controls.Add(this.labelRightY);
            this.FrameControlPointsOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FrameControlPointsOut.Location = new System.Drawing.Point(476, 151);
            this.FrameControlPointsOut.Name = "FrameControlPointsOut";
            this.FrameControlPointsOut.Padding = new System.Windows.Forms.Padding(0);
            this.FrameControlPointsOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FrameControlPointsOut.Size = new System.Drawing.Size(153, 124);
            this.FrameControlPointsOut.TabIndex = 30;
            this.FrameControlPointsOut.TabStop = false;
            this.FrameControlPointsOut.Text = "Curve control points";
            this.FrameControlPointsOut.Visible = false;
            // 
            // labelLeftX
            // 
            this.labelLeftX.BackColor = System.Drawing.SystemColors.Control;
            this.labelLeftX.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelLeftX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLeftX.Location = new System.Drawing.Point(40, 24);
            this.labelLeftX.Name = "labelLeftX";
            this.labelLeftX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelLeftX.Size = new System.Drawing.Size(73, 17);
            this.labelLeftX.TabIndex = 12;
            this.labelLeftX.Text = "Left X: -";
            // 
            // labelLeftY
            // 
            this.labelLeftY.BackColor = System.Drawing.SystemColors.Control;
            this.labelLeftY.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelLeftY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLeftY.Location = new System.Drawing.Point(40, 43);
            this.labelLeftY.Name = "labelLeftY";
            this.labelLeftY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelLeftY.Size = new System.Drawing.Size(73, 17);
            this.labelLeftY.TabIndex = 11;
            this.labelLeftY.Text = "Left Y: -";
            // 
            // labelRightX
            // 
            this.labelRightX.BackColor = System.Drawing.SystemColors.Control;
            this.labelRightX.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelRightX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRightX.Location = new System.Drawing.Point(40, 61);
            this.labelRightX.Name = "labelRightX";
            this.labelRightX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRightX.Size = new System.Drawing.Size(73, 17);
            this.labelRightX.TabIndex = 10;
            this.labelRightX.Text = "Right X: -";
            // 
            // labelRightY
            // 
            this.labelRightY.BackColor = System.Drawing.SystemColors.Control;
            this.labelRightY.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelRightY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRightY.Location = new System.Drawing.Point(40, 80);
            this.labelRightY.Name = "labelRightY";
            this.labelRightY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRightY.Size = new System.Drawing.Size(73, 17);
            this.labelRightY.TabIndex = 9;
            this.labelRightY.Text = "Right Y: -";
            // 
            // TextAmplitude
            // 
            this.TextAmplitude.AcceptsReturn = true;
            this.TextAmplitude.BackColor = System.Drawing.SystemColors.Window;
            this.TextAmplitude.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextAmplitude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextAmplitude.Location = new System.Drawing.Point(196, 41);
            this.TextAmplitude.MaxLength = 0;
            this.TextAmplitude.Name = "TextAmplitude";
            this.TextAmplitude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextAmplitude.Size = new System.Drawing.Size(201, 20);
            this.TextAmplitude.TabIndex = 27;
            this.TextAmplitude.Text = "100";
            this.TextAmplitude.TextChanged += new System.EventHandler(this.TextAmplitude_TextChanged);
            // 
            // TextOffset
            // 
            this.TextOffset.AcceptsReturn = true;
            this.TextOffset.BackColor = System.Drawing.SystemColors.Window;
            this.TextOffset.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextOffset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextOffset.Location = new System.Drawing.Point(196, 74);
            this.TextOffset.MaxLength = 0;
            this.TextOffset.Name = "TextOffset";
            this.TextOffset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextOffset.Size = new System.Drawing.Size(201, 20);
            this.TextOffset.TabIndex = 26;
            this.TextOffset.Text = "0";
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(336, 304);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 24;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            // 
            // CommandOK
            // 
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(192, 304);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 23;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // TextName
            // 
            this.TextName.AcceptsReturn = true;
            this.TextName.BackColor = System.Drawing.SystemColors.Window;
            this.TextName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextName.Location = new System.Drawing.Point(196, 8);
            this.TextName.MaxLength = 0;
            this.TextName.Name = "TextName";
            this.TextName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextName.Size = new System.Drawing.Size(201, 20);
            this.TextName.TabIndex = 22;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(184, 119);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(273, 33);
            this.Label4.TabIndex = 33;
            this.Label4.Text = "Curve designer: for Custom curves only, drag cyan handles in order to modify the curve's shape";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(12, 42);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(169, 17);
            this.Label3.TabIndex = 29;
            this.Label3.Text = "Amplitude in percentage (0 - 200)";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelOffset
            // 
            this.LabelOffset.BackColor = System.Drawing.SystemColors.Control;
            this.LabelOffset.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelOffset.Location = new System.Drawing.Point(12, 75);
            this.LabelOffset.Name = "LabelOffset";
            this.LabelOffset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelOffset.Size = new System.Drawing.Size(169, 17);
            this.LabelOffset.TabIndex = 28;
            this.LabelOffset.Text = "Offset in milliseconds";
            this.LabelOffset.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(12, 9);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(169, 17);
            this.Label5.TabIndex = 25;
            this.Label5.Text = "Friendly name";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // audioSoundEditorUtil
            // 
            this.audioSoundEditorUtil.Location = new System.Drawing.Point(41, 289);
            this.audioSoundEditorUtil.Name = "audioSoundEditorUtil";
            this.audioSoundEditorUtil.Size = new System.Drawing.Size(48, 48);
            this.audioSoundEditorUtil.TabIndex = 63;
            this.audioSoundEditorUtil.VolumeCurveDesignerChanged += new AudioSoundEditor.AudioSoundEditor.VolumeCurveDesignerChangedEventHandler(this.audioSoundEditorUtil_VolumeCurveDesignerChanged);
            // 
            // FormVolumePoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(642, 352);
            this.ControlBox = false;
            this.Controls.Add(this.audioSoundEditorUtil);
            this.Controls.Add(this.CommandVerify);
            this.Controls.Add(this.Picture1);
            this.Controls.Add(this.FrameCurves);
            this.Controls.Add(this.FrameControlPointsOut);
            this.Controls.Add(this.TextAmplitude);
            this.Controls.Add(this.TextOffset);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.LabelOffset);
            this.Controls.Add(this.Label5);
            this.Name = "FormVolumePoint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Volume point editing";
            this.Load += new System.EventHandler(this.FormVolumePoint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Picture1)).EndInit();
            this.FrameCurves.ResumeLayout(false);
            this.FrameControlPointsOut.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
