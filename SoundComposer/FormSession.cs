/*
 * Implements a modal dialog that turns two radio-button groups into the session's sample rate and
 * channel count. It starts with 44100 Hz and stereo checked. On OK the choices are stored in
 * public fields for the caller to read. Cancel closes the dialog without touching those fields.
 */
using System;

namespace SoundComposer
{
	public class FormSession : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set only by OK. It holds 48000, 44100, 22050 or 11025.
        /// </summary>
        public int m_nSessionSamplerate;
        /// <summary>
        /// Holds the total channel count, subwoofer included: 1, 2, 4, 6 or 8.
        /// </summary>
        public short m_nSessionChannels;
        public FormSession()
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
        public System.Windows.Forms.GroupBox Frame2;
        public System.Windows.Forms.RadioButton OptionSurround71;
        public System.Windows.Forms.RadioButton OptionSurround51;
        public System.Windows.Forms.RadioButton OptionStereo;
        public System.Windows.Forms.RadioButton OptionMono;
        public System.Windows.Forms.RadioButton OptionSurround31;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.RadioButton Option48000;
        public System.Windows.Forms.RadioButton Option44100;
        public System.Windows.Forms.RadioButton Option22050;
        public System.Windows.Forms.RadioButton Option11025;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.OptionSurround71 = new System.Windows.Forms.RadioButton();
            this.OptionSurround51 = new System.Windows.Forms.RadioButton();
            this.OptionStereo = new System.Windows.Forms.RadioButton();
            this.OptionMono = new System.Windows.Forms.RadioButton();
            this.OptionSurround31 = new System.Windows.Forms.RadioButton();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Option48000 = new System.Windows.Forms.RadioButton();
            this.Option44100 = new System.Windows.Forms.RadioButton();
            this.Option22050 = new System.Windows.Forms.RadioButton();
            this.Option11025 = new System.Windows.Forms.RadioButton();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.OptionSurround71);
            this.Frame2.Controls.Add(this.OptionSurround51);
            this.Frame2.Controls.Add(this.OptionStereo);
            this.Frame2.Controls.Add(this.OptionMono);
            this.Frame2.Controls.Add(this.OptionSurround31);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Location = new System.Drawing.Point(211, 25);
            this.Frame2.Name = "Frame2";
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Size = new System.Drawing.Size(117, 141);
            this.Frame2.TabIndex = 11;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Channels";
            this.OptionSurround71.BackColor = System.Drawing.SystemColors.Control;
            this.OptionSurround71.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionSurround71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionSurround71.Location = new System.Drawing.Point(8, 112);
            this.OptionSurround71.Name = "OptionSurround71";
            this.OptionSurround71.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionSurround71.Size = new System.Drawing.Size(101, 17);
            this.OptionSurround71.TabIndex = 12;
            this.OptionSurround71.TabStop = true;
            this.OptionSurround71.Text = "Surround 7.1";
            this.OptionSurround71.UseVisualStyleBackColor = false;
            this.OptionSurround51.BackColor = System.Drawing.SystemColors.Control;
            this.OptionSurround51.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionSurround51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionSurround51.Location = new System.Drawing.Point(8, 89);
            this.OptionSurround51.Name = "OptionSurround51";
            this.OptionSurround51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionSurround51.Size = new System.Drawing.Size(101, 17);
            this.OptionSurround51.TabIndex = 11;
            this.OptionSurround51.TabStop = true;
            this.OptionSurround51.Text = "Surround 5.1";
            this.OptionSurround51.UseVisualStyleBackColor = false;
            this.OptionStereo.BackColor = System.Drawing.SystemColors.Control;
            this.OptionStereo.Checked = true;
            this.OptionStereo.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionStereo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionStereo.Location = new System.Drawing.Point(8, 43);
            this.OptionStereo.Name = "OptionStereo";
            this.OptionStereo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionStereo.Size = new System.Drawing.Size(77, 17);
            this.OptionStereo.TabIndex = 10;
            this.OptionStereo.TabStop = true;
            this.OptionStereo.Text = "Stereo";
            this.OptionStereo.UseVisualStyleBackColor = false;
            this.OptionMono.BackColor = System.Drawing.SystemColors.Control;
            this.OptionMono.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionMono.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionMono.Location = new System.Drawing.Point(8, 20);
            this.OptionMono.Name = "OptionMono";
            this.OptionMono.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionMono.Size = new System.Drawing.Size(69, 17);
            this.OptionMono.TabIndex = 9;
            this.OptionMono.TabStop = true;
            this.OptionMono.Text = "Mono";
            this.OptionMono.UseVisualStyleBackColor = false;
            this.OptionSurround31.BackColor = System.Drawing.SystemColors.Control;
            this.OptionSurround31.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionSurround31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionSurround31.Location = new System.Drawing.Point(8, 66);
            this.OptionSurround31.Name = "OptionSurround31";
            this.OptionSurround31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionSurround31.Size = new System.Drawing.Size(101, 17);
            this.OptionSurround31.TabIndex = 8;
            this.OptionSurround31.TabStop = true;
            this.OptionSurround31.Text = "Surround 3.1";
            this.OptionSurround31.UseVisualStyleBackColor = false;
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.Option48000);
            this.Frame1.Controls.Add(this.Option44100);
            this.Frame1.Controls.Add(this.Option22050);
            this.Frame1.Controls.Add(this.Option11025);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(43, 25);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(117, 141);
            this.Frame1.TabIndex = 10;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Sample rate";
            this.Option48000.BackColor = System.Drawing.SystemColors.Control;
            this.Option48000.Cursor = System.Windows.Forms.Cursors.Default;
            this.Option48000.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Option48000.Location = new System.Drawing.Point(8, 20);
            this.Option48000.Name = "Option48000";
            this.Option48000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Option48000.Size = new System.Drawing.Size(53, 17);
            this.Option48000.TabIndex = 6;
            this.Option48000.TabStop = true;
            this.Option48000.Text = "48000";
            this.Option48000.UseVisualStyleBackColor = false;
            this.Option44100.BackColor = System.Drawing.SystemColors.Control;
            this.Option44100.Checked = true;
            this.Option44100.Cursor = System.Windows.Forms.Cursors.Default;
            this.Option44100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Option44100.Location = new System.Drawing.Point(8, 43);
            this.Option44100.Name = "Option44100";
            this.Option44100.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Option44100.Size = new System.Drawing.Size(61, 17);
            this.Option44100.TabIndex = 5;
            this.Option44100.TabStop = true;
            this.Option44100.Text = "44100";
            this.Option44100.UseVisualStyleBackColor = false;
            this.Option22050.BackColor = System.Drawing.SystemColors.Control;
            this.Option22050.Cursor = System.Windows.Forms.Cursors.Default;
            this.Option22050.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Option22050.Location = new System.Drawing.Point(8, 66);
            this.Option22050.Name = "Option22050";
            this.Option22050.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Option22050.Size = new System.Drawing.Size(61, 17);
            this.Option22050.TabIndex = 4;
            this.Option22050.TabStop = true;
            this.Option22050.Text = "22050";
            this.Option22050.UseVisualStyleBackColor = false;
            this.Option11025.BackColor = System.Drawing.SystemColors.Control;
            this.Option11025.Cursor = System.Windows.Forms.Cursors.Default;
            this.Option11025.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Option11025.Location = new System.Drawing.Point(8, 89);
            this.Option11025.Name = "Option11025";
            this.Option11025.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Option11025.Size = new System.Drawing.Size(61, 17);
            this.Option11025.TabIndex = 3;
            this.Option11025.TabStop = true;
            this.Option11025.Text = "11025";
            this.Option11025.UseVisualStyleBackColor = false;
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(201, 209);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 9;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(57, 209);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 8;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 260);
            this.ControlBox = false;
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Name = "FormSession";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Session settings";
            this.Frame2.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Each group is read top option first. The final else catches the last option, so each
        /// field is always assigned some value.
        /// </summary>
        private void CommandOK_Click(object sender, EventArgs e)
        {
            if (this.Option48000.Checked)
            {
                this.m_nSessionSamplerate = 48000;
            }
            else if (this.Option44100.Checked)
            {
                this.m_nSessionSamplerate = 44100;
            }
            else if (this.Option22050.Checked)
            {
                this.m_nSessionSamplerate = 22050;
            }
            else
            {
                // Reached when 11025 is checked, or when no rate button is checked at all.
                this.m_nSessionSamplerate = 11025;
            }

            if (this.OptionMono.Checked)
            {
                this.m_nSessionChannels = 1;
            }
            else if (this.OptionStereo.Checked)
            {
                this.m_nSessionChannels = 2;
            }
            else if (this.OptionSurround31.Checked)
            {
                // Surround 3.1 counts the low-frequency channel too, giving 4. Likewise 5.1 gives
                // 6, and 7.1 falls through to 8.
                this.m_nSessionChannels = 4;
            }
            else if (this.OptionSurround51.Checked)
            {
                this.m_nSessionChannels = 6;
            }
            else
            {
                this.m_nSessionChannels = 8;
            }
            this.Close();
        }

        private void CommandCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
