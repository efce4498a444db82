using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
	partial class FormSession : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.ComboBox ComboTracks;
		public System.Windows.Forms.Label LabelTracks;
		public System.Windows.Forms.ComboBox comboBoxSpeakers;
		public System.Windows.Forms.Label label2;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.CommandCancel = new System.Windows.Forms.Button();
			this.CommandOK = new System.Windows.Forms.Button();
			this.ComboTracks = new System.Windows.Forms.ComboBox();
			this.LabelTracks = new System.Windows.Forms.Label();
			this.comboBoxSpeakers = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//CommandCancel
			//
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(201, 162);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(113, 33);
			this.CommandCancel.TabIndex = 9;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += this.CommandCancel_Click;
			//
			//CommandOK
			//
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(57, 162);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(113, 33);
			this.CommandOK.TabIndex = 8;
			this.CommandOK.Text = "OK";
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += this.CommandOK_Click;
			//
			//ComboTracks
			//
			this.ComboTracks.AllowDrop = true;
			this.ComboTracks.BackColor = System.Drawing.SystemColors.Window;
			this.ComboTracks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboTracks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboTracks.Location = new System.Drawing.Point(66, 54);
			this.ComboTracks.Name = "ComboTracks";
			this.ComboTracks.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboTracks.Size = new System.Drawing.Size(241, 21);
			this.ComboTracks.TabIndex = 11;
			//
			//LabelTracks
			//
			this.LabelTracks.AllowDrop = true;
			this.LabelTracks.BackColor = System.Drawing.SystemColors.Control;
			this.LabelTracks.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelTracks.Location = new System.Drawing.Point(63, 34);
			this.LabelTracks.Name = "LabelTracks";
			this.LabelTracks.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelTracks.Size = new System.Drawing.Size(233, 17);
			this.LabelTracks.TabIndex = 10;
			this.LabelTracks.Text = "Number of initial tracks";
			//
			//comboBoxSpeakers
			//
			this.comboBoxSpeakers.AllowDrop = true;
			this.comboBoxSpeakers.BackColor = System.Drawing.SystemColors.Window;
			this.comboBoxSpeakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpeakers.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboBoxSpeakers.Location = new System.Drawing.Point(66, 103);
			this.comboBoxSpeakers.Name = "comboBoxSpeakers";
			this.comboBoxSpeakers.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboBoxSpeakers.Size = new System.Drawing.Size(241, 21);
			this.comboBoxSpeakers.TabIndex = 13;
			//
			//label2
			//
			this.label2.AllowDrop = true;
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(63, 83);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label2.Size = new System.Drawing.Size(233, 17);
			this.label2.TabIndex = 12;
			this.label2.Text = "Number of output speakers";
			//
			//FormSession
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(371, 207);
			this.ControlBox = false;
			this.Controls.Add(this.comboBoxSpeakers);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ComboTracks);
			this.Controls.Add(this.LabelTracks);
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.CommandOK);
			this.Name = "FormSession";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Session settings";
			this.Load += this.FormSession_Load;
			this.ResumeLayout(false);
		}
	}
}
