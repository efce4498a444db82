namespace TracksBoard
{
	partial class FormExport
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.ComboFormats = new System.Windows.Forms.ComboBox();
            this.Frame3.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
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
            // 
            // CommandOK
            // 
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
            // 
            // Frame3
            // 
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
            // 
            // ComboFormats
            // 
            this.ComboFormats.BackColor = System.Drawing.SystemColors.Window;
            this.ComboFormats.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFormats.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboFormats.Location = new System.Drawing.Point(8, 24);
            this.ComboFormats.Name = "ComboFormats";
            this.ComboFormats.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboFormats.Size = new System.Drawing.Size(217, 21);
            this.ComboFormats.TabIndex = 1;
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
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

		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.ComboBox ComboFormats;
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
		public int m_nResampleFrequency;
		public short m_nResampleChannels;
		public string m_strExportPathname = "";
	}
}
