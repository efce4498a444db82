namespace DjStudioDemo
{
	partial class FormEqualizerB : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEqualizerB));
			this.CheckEnableEQ = new System.Windows.Forms.CheckBox();
			this._Label1_0 = new System.Windows.Forms.Label();
			this._Label1_1 = new System.Windows.Forms.Label();
			this._Label1_2 = new System.Windows.Forms.Label();
			this._Label1_3 = new System.Windows.Forms.Label();
			this._Label1_4 = new System.Windows.Forms.Label();
			this._Label1_5 = new System.Windows.Forms.Label();
			this._Label1_6 = new System.Windows.Forms.Label();
			this._Label1_7 = new System.Windows.Forms.Label();
			this._Label1_8 = new System.Windows.Forms.Label();
			this._Label1_9 = new System.Windows.Forms.Label();
			this.GSlider_Equal_9 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_6 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_7 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_8 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_3 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_4 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_5 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_0 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_1 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_2 = new AxSLIDERLib.AxGSlider();
			this.BtnReset = new Ctl3d.Ctl3dPushButton();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_2)).BeginInit();
			this.SuspendLayout();
			// 
			// CheckEnableEQ
			// 
			this.CheckEnableEQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this.CheckEnableEQ.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckEnableEQ.ForeColor = System.Drawing.Color.White;
			this.CheckEnableEQ.Location = new System.Drawing.Point(2, 12);
			this.CheckEnableEQ.Name = "CheckEnableEQ";
			this.CheckEnableEQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckEnableEQ.Size = new System.Drawing.Size(152, 21);
			this.CheckEnableEQ.TabIndex = 43;
			this.CheckEnableEQ.Text = "Enable Equalizer";
			this.CheckEnableEQ.UseVisualStyleBackColor = false;
			this.CheckEnableEQ.CheckedChanged += new System.EventHandler(this.CheckEnableEQ_CheckedChanged);
			// 
			// _Label1_0
			// 
			this._Label1_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_0.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_0.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_0.Location = new System.Drawing.Point(2, 176);
			this._Label1_0.Name = "_Label1_0";
			this._Label1_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_0.Size = new System.Drawing.Size(29, 17);
			this._Label1_0.TabIndex = 53;
			this._Label1_0.Text = "100 Hz";
			this._Label1_0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_1
			// 
			this._Label1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_1.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_1.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_1.Location = new System.Drawing.Point(32, 176);
			this._Label1_1.Name = "_Label1_1";
			this._Label1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_1.Size = new System.Drawing.Size(29, 17);
			this._Label1_1.TabIndex = 52;
			this._Label1_1.Text = "300 Hz";
			this._Label1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_2
			// 
			this._Label1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_2.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_2.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_2.Location = new System.Drawing.Point(62, 176);
			this._Label1_2.Name = "_Label1_2";
			this._Label1_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_2.Size = new System.Drawing.Size(29, 17);
			this._Label1_2.TabIndex = 51;
			this._Label1_2.Text = "800 Hz";
			this._Label1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_3
			// 
			this._Label1_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_3.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_3.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_3.Location = new System.Drawing.Point(93, 176);
			this._Label1_3.Name = "_Label1_3";
			this._Label1_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_3.Size = new System.Drawing.Size(32, 17);
			this._Label1_3.TabIndex = 50;
			this._Label1_3.Text = "1.5 Khz";
			this._Label1_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_4
			// 
			this._Label1_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_4.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_4.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_4.Location = new System.Drawing.Point(123, 176);
			this._Label1_4.Name = "_Label1_4";
			this._Label1_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_4.Size = new System.Drawing.Size(32, 17);
			this._Label1_4.TabIndex = 49;
			this._Label1_4.Text = "2.5 Khz";
			this._Label1_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_5
			// 
			this._Label1_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_5.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_5.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_5.Location = new System.Drawing.Point(153, 176);
			this._Label1_5.Name = "_Label1_5";
			this._Label1_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_5.Size = new System.Drawing.Size(32, 17);
			this._Label1_5.TabIndex = 48;
			this._Label1_5.Text = "4.3 Khz";
			this._Label1_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_6
			// 
			this._Label1_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_6.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_6.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_6.Location = new System.Drawing.Point(183, 176);
			this._Label1_6.Name = "_Label1_6";
			this._Label1_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_6.Size = new System.Drawing.Size(29, 17);
			this._Label1_6.TabIndex = 47;
			this._Label1_6.Text = "6 Khz";
			this._Label1_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_7
			// 
			this._Label1_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_7.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_7.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_7.Location = new System.Drawing.Point(213, 176);
			this._Label1_7.Name = "_Label1_7";
			this._Label1_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_7.Size = new System.Drawing.Size(29, 17);
			this._Label1_7.TabIndex = 46;
			this._Label1_7.Text = "8 Khz";
			this._Label1_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_8
			// 
			this._Label1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_8.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_8.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_8.Location = new System.Drawing.Point(244, 176);
			this._Label1_8.Name = "_Label1_8";
			this._Label1_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_8.Size = new System.Drawing.Size(29, 17);
			this._Label1_8.TabIndex = 45;
			this._Label1_8.Text = "12 Khz";
			this._Label1_8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label1_9
			// 
			this._Label1_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this._Label1_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label1_9.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label1_9.ForeColor = System.Drawing.Color.Cyan;
			this._Label1_9.Location = new System.Drawing.Point(274, 176);
			this._Label1_9.Name = "_Label1_9";
			this._Label1_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1_9.Size = new System.Drawing.Size(29, 17);
			this._Label1_9.TabIndex = 44;
			this._Label1_9.Text = "15 Khz";
			this._Label1_9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// GSlider_Equal_9
			// 
			this.GSlider_Equal_9.Location = new System.Drawing.Point(275, 39);
			this.GSlider_Equal_9.Name = "GSlider_Equal_9";
			this.GSlider_Equal_9.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_9.OcxState"));
			this.GSlider_Equal_9.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_9.TabIndex = 42;
			this.GSlider_Equal_9.Slide += new System.EventHandler(this.GSlider_Equal_9_Slide);
			// 
			// GSlider_Equal_6
			// 
			this.GSlider_Equal_6.Location = new System.Drawing.Point(183, 39);
			this.GSlider_Equal_6.Name = "GSlider_Equal_6";
			this.GSlider_Equal_6.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_6.OcxState"));
			this.GSlider_Equal_6.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_6.TabIndex = 39;
			this.GSlider_Equal_6.Slide += new System.EventHandler(this.GSlider_Equal_6_Slide);
			// 
			// GSlider_Equal_7
			// 
			this.GSlider_Equal_7.Location = new System.Drawing.Point(213, 39);
			this.GSlider_Equal_7.Name = "GSlider_Equal_7";
			this.GSlider_Equal_7.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_7.OcxState"));
			this.GSlider_Equal_7.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_7.TabIndex = 40;
			this.GSlider_Equal_7.Slide += new System.EventHandler(this.GSlider_Equal_7_Slide);
			// 
			// GSlider_Equal_8
			// 
			this.GSlider_Equal_8.Location = new System.Drawing.Point(244, 39);
			this.GSlider_Equal_8.Name = "GSlider_Equal_8";
			this.GSlider_Equal_8.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_8.OcxState"));
			this.GSlider_Equal_8.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_8.TabIndex = 41;
			this.GSlider_Equal_8.Slide += new System.EventHandler(this.GSlider_Equal_8_Slide);
			// 
			// GSlider_Equal_3
			// 
			this.GSlider_Equal_3.Location = new System.Drawing.Point(93, 39);
			this.GSlider_Equal_3.Name = "GSlider_Equal_3";
			this.GSlider_Equal_3.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_3.OcxState"));
			this.GSlider_Equal_3.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_3.TabIndex = 36;
			this.GSlider_Equal_3.Slide += new System.EventHandler(this.GSlider_Equal_3_Slide);
			// 
			// GSlider_Equal_4
			// 
			this.GSlider_Equal_4.Location = new System.Drawing.Point(122, 39);
			this.GSlider_Equal_4.Name = "GSlider_Equal_4";
			this.GSlider_Equal_4.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_4.OcxState"));
			this.GSlider_Equal_4.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_4.TabIndex = 37;
			this.GSlider_Equal_4.Slide += new System.EventHandler(this.GSlider_Equal_4_Slide);
			// 
			// GSlider_Equal_5
			// 
			this.GSlider_Equal_5.Location = new System.Drawing.Point(152, 39);
			this.GSlider_Equal_5.Name = "GSlider_Equal_5";
			this.GSlider_Equal_5.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_5.OcxState"));
			this.GSlider_Equal_5.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_5.TabIndex = 38;
			this.GSlider_Equal_5.Slide += new System.EventHandler(this.GSlider_Equal_5_Slide);
			// 
			// GSlider_Equal_0
			// 
			this.GSlider_Equal_0.Location = new System.Drawing.Point(2, 39);
			this.GSlider_Equal_0.Name = "GSlider_Equal_0";
			this.GSlider_Equal_0.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_0.OcxState"));
			this.GSlider_Equal_0.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_0.TabIndex = 33;
			this.GSlider_Equal_0.Slide += new System.EventHandler(this.GSlider_Equal_0_Slide);
			// 
			// GSlider_Equal_1
			// 
			this.GSlider_Equal_1.Location = new System.Drawing.Point(32, 39);
			this.GSlider_Equal_1.Name = "GSlider_Equal_1";
			this.GSlider_Equal_1.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_1.OcxState"));
			this.GSlider_Equal_1.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_1.TabIndex = 34;
			this.GSlider_Equal_1.Slide += new System.EventHandler(this.GSlider_Equal_1_Slide);
			// 
			// GSlider_Equal_2
			// 
			this.GSlider_Equal_2.Location = new System.Drawing.Point(62, 39);
			this.GSlider_Equal_2.Name = "GSlider_Equal_2";
			this.GSlider_Equal_2.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_2.OcxState"));
			this.GSlider_Equal_2.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_2.TabIndex = 35;
			this.GSlider_Equal_2.Slide += new System.EventHandler(this.GSlider_Equal_2_Slide);
			// 
			// BtnReset
			// 
			this.BtnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(131)))));
			this.BtnReset.BackColorContainer = System.Drawing.Color.Empty;
			this.BtnReset.Boxed_Settings = resources.GetString("BtnReset.Boxed_Settings");
			this.BtnReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.BtnReset.ImageIndex = 0;
			this.BtnReset.Location = new System.Drawing.Point(228, 0);
			this.BtnReset.Name = "BtnReset";
			this.BtnReset.Size = new System.Drawing.Size(72, 33);
			this.BtnReset.TabIndex = 137;
			this.BtnReset.Text = "Reset";
			this.BtnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnReset.UseVisualStyleBackColor = false;
			this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
			// 
			// FormEqualizerB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(82)))));
			this.ClientSize = new System.Drawing.Size(304, 198);
			this.ControlBox = false;
			this.Controls.Add(this.BtnReset);
			this.Controls.Add(this.CheckEnableEQ);
			this.Controls.Add(this._Label1_0);
			this.Controls.Add(this._Label1_1);
			this.Controls.Add(this._Label1_2);
			this.Controls.Add(this._Label1_3);
			this.Controls.Add(this._Label1_4);
			this.Controls.Add(this._Label1_5);
			this.Controls.Add(this._Label1_6);
			this.Controls.Add(this._Label1_7);
			this.Controls.Add(this._Label1_8);
			this.Controls.Add(this._Label1_9);
			this.Controls.Add(this.GSlider_Equal_9);
			this.Controls.Add(this.GSlider_Equal_6);
			this.Controls.Add(this.GSlider_Equal_7);
			this.Controls.Add(this.GSlider_Equal_8);
			this.Controls.Add(this.GSlider_Equal_3);
			this.Controls.Add(this.GSlider_Equal_4);
			this.Controls.Add(this.GSlider_Equal_5);
			this.Controls.Add(this.GSlider_Equal_0);
			this.Controls.Add(this.GSlider_Equal_1);
			this.Controls.Add(this.GSlider_Equal_2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormEqualizerB";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Equalizer - Deck B";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormEqualizerB_Load);
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_2)).EndInit();
			this.ResumeLayout(false);

		}
		public System.Windows.Forms.CheckBox CheckEnableEQ;
		public System.Windows.Forms.Label _Label1_0;
		public System.Windows.Forms.Label _Label1_1;
		public System.Windows.Forms.Label _Label1_2;
		public System.Windows.Forms.Label _Label1_3;
		public System.Windows.Forms.Label _Label1_4;
		public System.Windows.Forms.Label _Label1_5;
		public System.Windows.Forms.Label _Label1_6;
		public System.Windows.Forms.Label _Label1_7;
		public System.Windows.Forms.Label _Label1_8;
		public System.Windows.Forms.Label _Label1_9;
		public AxSLIDERLib.AxGSlider GSlider_Equal_9;
		public AxSLIDERLib.AxGSlider GSlider_Equal_6;
		public AxSLIDERLib.AxGSlider GSlider_Equal_7;
		public AxSLIDERLib.AxGSlider GSlider_Equal_8;
		public AxSLIDERLib.AxGSlider GSlider_Equal_3;
		public AxSLIDERLib.AxGSlider GSlider_Equal_4;
		public AxSLIDERLib.AxGSlider GSlider_Equal_5;
		public AxSLIDERLib.AxGSlider GSlider_Equal_0;
		public AxSLIDERLib.AxGSlider GSlider_Equal_1;
		public AxSLIDERLib.AxGSlider GSlider_Equal_2;
		private Ctl3d.Ctl3dPushButton BtnReset;



		
	}
}
