using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
	internal partial class FormRawCodecSettings : System.Windows.Forms.Form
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
		public System.Windows.Forms.ToolTip ToolTipMain;
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox CheckBigEndian;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.ComboBox ComboChannels;
		public System.Windows.Forms.ComboBox ComboSampleRates;
		public System.Windows.Forms.ComboBox ComboEncodeModes;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.CheckBigEndian = new System.Windows.Forms.CheckBox();
			this.CommandCancel = new System.Windows.Forms.Button();
			this.CommandOK = new System.Windows.Forms.Button();
			this.ComboChannels = new System.Windows.Forms.ComboBox();
			this.ComboSampleRates = new System.Windows.Forms.ComboBox();
			this.ComboEncodeModes = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//CheckBigEndian
			//
			this.CheckBigEndian.AllowDrop = true;
			this.CheckBigEndian.BackColor = System.Drawing.SystemColors.Control;
			this.CheckBigEndian.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckBigEndian.Location = new System.Drawing.Point(140, 120);
			this.CheckBigEndian.Name = "CheckBigEndian";
			this.CheckBigEndian.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckBigEndian.Size = new System.Drawing.Size(153, 17);
			this.CheckBigEndian.TabIndex = 8;
			this.CheckBigEndian.Text = "Is Big Endian";
			this.CheckBigEndian.UseVisualStyleBackColor = false;
			//
			//CommandCancel
			//
			this.CommandCancel.AllowDrop = true;
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(162, 168);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(85, 21);
			this.CommandCancel.TabIndex = 7;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += this.CommandCancel_Click;
			//
			//CommandOK
			//
			this.CommandOK.AllowDrop = true;
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(66, 168);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(85, 21);
			this.CommandOK.TabIndex = 6;
			this.CommandOK.Text = "OK";
			this.CommandOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += this.CommandOK_Click;
			//
			//ComboChannels
			//
			this.ComboChannels.AllowDrop = true;
			this.ComboChannels.BackColor = System.Drawing.SystemColors.Window;
			this.ComboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboChannels.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboChannels.Location = new System.Drawing.Point(140, 80);
			this.ComboChannels.Name = "ComboChannels";
			this.ComboChannels.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboChannels.Size = new System.Drawing.Size(153, 21);
			this.ComboChannels.TabIndex = 4;
			//
			//ComboSampleRates
			//
			this.ComboSampleRates.AllowDrop = true;
			this.ComboSampleRates.BackColor = System.Drawing.SystemColors.Window;
			this.ComboSampleRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboSampleRates.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboSampleRates.Location = new System.Drawing.Point(140, 44);
			this.ComboSampleRates.Name = "ComboSampleRates";
			this.ComboSampleRates.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboSampleRates.Size = new System.Drawing.Size(153, 21);
			this.ComboSampleRates.TabIndex = 2;
			//
			//ComboEncodeModes
			//
			this.ComboEncodeModes.AllowDrop = true;
			this.ComboEncodeModes.BackColor = System.Drawing.SystemColors.Window;
			this.ComboEncodeModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboEncodeModes.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboEncodeModes.Location = new System.Drawing.Point(140, 8);
			this.ComboEncodeModes.Name = "ComboEncodeModes";
			this.ComboEncodeModes.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboEncodeModes.Size = new System.Drawing.Size(153, 21);
			this.ComboEncodeModes.TabIndex = 0;
			//
			//Label3
			//
			this.Label3.AllowDrop = true;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(20, 80);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(81, 17);
			this.Label3.TabIndex = 5;
			this.Label3.Text = "Channels";
			//
			//Label2
			//
			this.Label2.AllowDrop = true;
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(20, 45);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(81, 17);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Sample rate";
			//
			//Label1
			//
			this.Label1.AllowDrop = true;
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(20, 10);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(81, 17);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Encode mode";
			//
			//FormRawCodecSettings
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AllowDrop = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(312, 202);
			this.ControlBox = false;
			this.Controls.Add(this.CheckBigEndian);
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.ComboChannels);
			this.Controls.Add(this.ComboSampleRates);
			this.Controls.Add(this.ComboEncodeModes);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Location = new System.Drawing.Point(4, 30);
			this.Name = "FormRawCodecSettings";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Codec settings";
			this.Load += this.FormRawCodecSettings_Load;
			this.ResumeLayout(false);
		}
	}
}
