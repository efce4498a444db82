namespace TracksBoard
{
	partial class FormStretchDuration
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextCurrentDuration = new System.Windows.Forms.TextBox();
            this.TextStretchedDuration = new System.Windows.Forms.TextBox();
            this.buttonReduce500 = new System.Windows.Forms.Button();
            this.buttonReduce1000 = new System.Windows.Forms.Button();
            this.buttonReduce5000 = new System.Windows.Forms.Button();
            this.buttonEnlarge5000 = new System.Windows.Forms.Button();
            this.buttonEnlarge1000 = new System.Windows.Forms.Button();
            this.buttonEnlarge500 = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(232, 216);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 8;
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
            this.CommandOK.Location = new System.Drawing.Point(97, 216);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 7;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Original range duration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Modified duration";
            // 
            // TextCurrentDuration
            // 
            this.TextCurrentDuration.Location = new System.Drawing.Point(183, 29);
            this.TextCurrentDuration.Name = "TextCurrentDuration";
            this.TextCurrentDuration.ReadOnly = true;
            this.TextCurrentDuration.Size = new System.Drawing.Size(118, 20);
            this.TextCurrentDuration.TabIndex = 11;
            // 
            // TextStretchedDuration
            // 
            this.TextStretchedDuration.Location = new System.Drawing.Point(183, 55);
            this.TextStretchedDuration.Name = "TextStretchedDuration";
            this.TextStretchedDuration.ReadOnly = true;
            this.TextStretchedDuration.Size = new System.Drawing.Size(118, 20);
            this.TextStretchedDuration.TabIndex = 12;
            // 
            // buttonReduce500
            // 
            this.buttonReduce500.Location = new System.Drawing.Point(58, 97);
            this.buttonReduce500.Name = "buttonReduce500";
            this.buttonReduce500.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce500.TabIndex = 13;
            this.buttonReduce500.Text = "Reduce 500 ms";
            this.buttonReduce500.UseVisualStyleBackColor = true;
            this.buttonReduce500.Click += new System.EventHandler(this.buttonReduce500_Click);
            // 
            // buttonReduce1000
            // 
            this.buttonReduce1000.Location = new System.Drawing.Point(183, 97);
            this.buttonReduce1000.Name = "buttonReduce1000";
            this.buttonReduce1000.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce1000.TabIndex = 14;
            this.buttonReduce1000.Text = "Reduce 1 second";
            this.buttonReduce1000.UseVisualStyleBackColor = true;
            this.buttonReduce1000.Click += new System.EventHandler(this.buttonReduce1000_Click);
            // 
            // buttonReduce5000
            // 
            this.buttonReduce5000.Location = new System.Drawing.Point(307, 97);
            this.buttonReduce5000.Name = "buttonReduce5000";
            this.buttonReduce5000.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce5000.TabIndex = 15;
            this.buttonReduce5000.Text = "Reduce 5 seconds";
            this.buttonReduce5000.UseVisualStyleBackColor = true;
            this.buttonReduce5000.Click += new System.EventHandler(this.buttonReduce5000_Click);
            // 
            // buttonEnlarge5000
            // 
            this.buttonEnlarge5000.Location = new System.Drawing.Point(307, 127);
            this.buttonEnlarge5000.Name = "buttonEnlarge5000";
            this.buttonEnlarge5000.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge5000.TabIndex = 18;
            this.buttonEnlarge5000.Text = "Enlarge 5 seconds";
            this.buttonEnlarge5000.UseVisualStyleBackColor = true;
            this.buttonEnlarge5000.Click += new System.EventHandler(this.buttonEnlarge5000_Click);
            // 
            // buttonEnlarge1000
            // 
            this.buttonEnlarge1000.Location = new System.Drawing.Point(183, 127);
            this.buttonEnlarge1000.Name = "buttonEnlarge1000";
            this.buttonEnlarge1000.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge1000.TabIndex = 17;
            this.buttonEnlarge1000.Text = "Enlarge 1 second";
            this.buttonEnlarge1000.UseVisualStyleBackColor = true;
            this.buttonEnlarge1000.Click += new System.EventHandler(this.buttonEnlarge1000_Click);
            // 
            // buttonEnlarge500
            // 
            this.buttonEnlarge500.Location = new System.Drawing.Point(58, 127);
            this.buttonEnlarge500.Name = "buttonEnlarge500";
            this.buttonEnlarge500.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge500.TabIndex = 16;
            this.buttonEnlarge500.Text = "Enlarge 500 ms";
            this.buttonEnlarge500.UseVisualStyleBackColor = true;
            this.buttonEnlarge500.Click += new System.EventHandler(this.buttonEnlarge500_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(307, 44);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(118, 24);
            this.buttonReset.TabIndex = 19;
            this.buttonReset.Text = "Reset to original";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // FormStretchDuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(443, 261);
            this.ControlBox = false;
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonEnlarge5000);
            this.Controls.Add(this.buttonEnlarge1000);
            this.Controls.Add(this.buttonEnlarge500);
            this.Controls.Add(this.buttonReduce5000);
            this.Controls.Add(this.buttonReduce1000);
            this.Controls.Add(this.buttonReduce500);
            this.Controls.Add(this.TextStretchedDuration);
            this.Controls.Add(this.TextCurrentDuration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Name = "FormStretchDuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormStretchDuration";
            this.Load += new System.EventHandler(this.FormStretchDuration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Button CommandOK;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox TextCurrentDuration;
		private System.Windows.Forms.TextBox TextStretchedDuration;
		private System.Windows.Forms.Button buttonReduce500;
		private System.Windows.Forms.Button buttonReduce1000;
		private System.Windows.Forms.Button buttonReduce5000;
		private System.Windows.Forms.Button buttonEnlarge5000;
		private System.Windows.Forms.Button buttonEnlarge1000;
		private System.Windows.Forms.Button buttonEnlarge500;
		private System.Windows.Forms.Button buttonReset;
	}
}
