/*
 * Ten-band equalizer panel for one deck of the main form. On load it gathers the ten sliders into
 * an array, gives each a -15..15 range and pairs it by index with a center frequency, from 100 to
 * 15000. Moving a slider sends its value as that frequency's gain on frmMain.PLAYER1. Ticking the
 * enable box first adds one band per frequency if the player has none, using the current slider
 * positions, then switches the equalizer on; unticking only switches it off. Reset sets every
 * slider to zero and sends each zero gain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudioF4;

namespace DjStudioDemo
{
	public class FormEqualizerA : System.Windows.Forms.Form
	{
		/// <summary>
		/// These gain limits apply to every slider. Slider values stay within them and are passed
		/// on as band gains.
		/// </summary>
		private const int DSFXPARAMEQ_GAIN_MIN = -15;
		private const int DSFXPARAMEQ_GAIN_MAX = 15;

		/// <summary>
		/// Must be assigned before the form loads, because the Load handler and every event handler
		/// reach the audio control through it.
		/// </summary>
		public FormMain frmMain;
		private System.ComponentModel.IContainer components;
		public AxSLIDERLib.AxGSlider GSlider_Equal_0;
		public AxSLIDERLib.AxGSlider GSlider_Equal_1;

		public AxSLIDERLib.AxGSlider GSlider_Equal_2;
		public AxSLIDERLib.AxGSlider GSlider_Equal_3;
		public AxSLIDERLib.AxGSlider GSlider_Equal_4;
		public AxSLIDERLib.AxGSlider GSlider_Equal_5;
		public AxSLIDERLib.AxGSlider GSlider_Equal_6;
		public AxSLIDERLib.AxGSlider GSlider_Equal_7;
		public AxSLIDERLib.AxGSlider GSlider_Equal_8;
		public AxSLIDERLib.AxGSlider GSlider_Equal_9;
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
		private Ctl3d.Ctl3dPushButton BtnReset;
		/// <summary>
		/// Index i in m_tableSliders and m_tableFrequencies refers to the same band. Both arrays
		/// are filled only in FormEqualizerA_Load; until then the slider entries are null and the
		/// frequencies zero.
		/// </summary>
		private AxSLIDERLib.AxGSlider[] m_tableSliders = new AxSLIDERLib.AxGSlider[10];
		private int[] m_tableFrequencies = new int[10];

		public FormEqualizerA()
		{
			InitializeComponent();
		}

		private void FormEqualizerA_Load(System.Object sender, System.EventArgs e)
		{
			short i;
			bool DirectX8Installed;
			
			//
			// Fill the Arrays
			//
			m_tableSliders[0] = GSlider_Equal_0;
			m_tableSliders[1] = GSlider_Equal_1;
			m_tableSliders[2] = GSlider_Equal_2;
			m_tableSliders[3] = GSlider_Equal_3;
			m_tableSliders[4] = GSlider_Equal_4;
			m_tableSliders[5] = GSlider_Equal_5;
			m_tableSliders[6] = GSlider_Equal_6;
			m_tableSliders[7] = GSlider_Equal_7;
			m_tableSliders[8] = GSlider_Equal_8;
			m_tableSliders[9] = GSlider_Equal_9;

			DirectX8Installed = frmMain.audioDjStudio1.IsDirectX8Available();
			// Without DirectX 8 the check box and sliders are disabled, but nothing returns early,
			// so the range setup and frequency table below are still filled.
			if (!DirectX8Installed)
			{
				this.CheckEnableEQ.Text = "Not available";
				this.CheckEnableEQ.Enabled = false;
				for (i = 0; i <= 9; i++)
				{
					this.m_tableSliders[i].Enabled = false;
				}
			}

			//
			// Initialize the sliders
			//
			for (i = 0; i <= 9; i++)
			{
				this.m_tableSliders[i].Min = DSFXPARAMEQ_GAIN_MIN;
				this.m_tableSliders[i].Max = DSFXPARAMEQ_GAIN_MAX;
				this.m_tableSliders[i].TicStart = DSFXPARAMEQ_GAIN_MIN;
				this.m_tableSliders[i].TicStop = DSFXPARAMEQ_GAIN_MAX;
				// The tick settings span the same -15..15 range as Min and Max, in steps of 2.
				this.m_tableSliders[i].TicDelta = 2;
			}

			//
			// Fill up the frequency array
			//
			this.m_tableFrequencies[0] = 100;
			// Frequencies rise by index and match the label texts "100 Hz" through "15 Khz" left
			// to right, so changing one value means changing the matching label as well.
			this.m_tableFrequencies[1] = 300;
			
			this.m_tableFrequencies[2] = 800;
			this.m_tableFrequencies[3] = 1500;
			this.m_tableFrequencies[4] = 2500;
			
			this.m_tableFrequencies[5] = 4300;
			this.m_tableFrequencies[6] = 6000;
			this.m_tableFrequencies[7] = 8000;
			this.m_tableFrequencies[8] = 12000;
			
			this.m_tableFrequencies[9] = 15000;
		}

		private void GSlider_Equal_0_Slide(System.Object sender, System.EventArgs e)
		{
			// The other nine Slide handlers do the same with their own index. Slider 0 sends its
			// value as the gain for 100.
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[0], GSlider_Equal_0.Value);
		}

		private void GSlider_Equal_1_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[1], GSlider_Equal_1.Value);
		}

		private void GSlider_Equal_2_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[2], GSlider_Equal_2.Value);
		}

		private void GSlider_Equal_3_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[3], GSlider_Equal_3.Value);
		}

		private void GSlider_Equal_4_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[4], GSlider_Equal_4.Value);
		}

		private void GSlider_Equal_5_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[5], GSlider_Equal_5.Value);
		}

		private void GSlider_Equal_6_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[6], GSlider_Equal_6.Value);
		}

		private void GSlider_Equal_7_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[7], GSlider_Equal_7.Value);
		}

		private void GSlider_Equal_8_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[8], GSlider_Equal_8.Value);
		}

		private void GSlider_Equal_9_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[9], GSlider_Equal_9.Value);
		}

		private void CheckEnableEQ_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			short i;
			int Count;
			if (CheckEnableEQ.Checked == true)
			{
				//
				// First of all, check whether
				// we have defined graphical equalizer
				// bands
				//
				Count = 0;
				// Count is set to 0 before the call and read back through ref.
				frmMain.audioDjStudio1.Effects.EqualizerBandCountGet(frmMain.PLAYER1, ref Count);
				// Bands are added only when the player reports none. Turning the box off and on
				// again therefore adds no second set, and any gains already set are kept.
				if (Count == 0)
				{
					//
					// We have not...
					//
					for (i = 0; i <= 9; i++)
					{
						// Each new band takes its frequency from the table and its starting gain
						// from its slider, so slider positions chosen before enabling are applied
						// here.
						frmMain.audioDjStudio1.Effects.EqualizerBandAdd(frmMain.PLAYER1, this.m_tableFrequencies[i], 12, this.m_tableSliders[i].Value);
					}
				}

				//
				// Flip on the Equalizer
				//
				frmMain.audioDjStudio1.Effects.EqualizerEnable(frmMain.PLAYER1, true);
			}
			else
			{
				//
				// We need to flip off the Equalizer
				//
				frmMain.audioDjStudio1.Effects.EqualizerEnable(frmMain.PLAYER1, false);
			}
		}



		private void BtnReset_Click(System.Object sender, System.EventArgs e)
		{
			//
			// Reset all values to zero...
			//
			for (short i = 0; i <= 9; i++)
			{
				this.m_tableSliders[i].Value = 0;
				// The gain sent is read back from the slider just set to 0, so all ten frequencies
				// receive 0.
				frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER1, m_tableFrequencies[i], m_tableSliders[i].Value);
			}
		}

		/// <summary>
		/// Disposes the designer's component container only when disposing is true, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and restores each slider's saved state from the form resources.
		/// Slider i is wired to GSlider_Equal_i_Slide, with its label at about the same x below it.
		/// It also hooks up the check box, the Reset button and the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEqualizerA));
			this.GSlider_Equal_0 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_1 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_2 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_3 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_4 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_5 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_6 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_7 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_8 = new AxSLIDERLib.AxGSlider();
			this.GSlider_Equal_9 = new AxSLIDERLib.AxGSlider();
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
			this.BtnReset = new Ctl3d.Ctl3dPushButton();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_9)).BeginInit();
			this.SuspendLayout();
			// 
			// GSlider_Equal_0
			// 
			this.GSlider_Equal_0.Location = new System.Drawing.Point(2, 39);
			this.GSlider_Equal_0.Name = "GSlider_Equal_0";
			this.GSlider_Equal_0.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_0.OcxState")));
			this.GSlider_Equal_0.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_0.TabIndex = 4;
			this.GSlider_Equal_0.Slide += new System.EventHandler(this.GSlider_Equal_0_Slide);
			// 
			// GSlider_Equal_1
			// 
			this.GSlider_Equal_1.Location = new System.Drawing.Point(32, 39);
			this.GSlider_Equal_1.Name = "GSlider_Equal_1";
			this.GSlider_Equal_1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_1.OcxState")));
			this.GSlider_Equal_1.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_1.TabIndex = 5;
			this.GSlider_Equal_1.Slide += new System.EventHandler(this.GSlider_Equal_1_Slide);
			// 
			// GSlider_Equal_2
			// 
			this.GSlider_Equal_2.Location = new System.Drawing.Point(62, 39);
			this.GSlider_Equal_2.Name = "GSlider_Equal_2";
			this.GSlider_Equal_2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_2.OcxState")));
			this.GSlider_Equal_2.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_2.TabIndex = 6;
			this.GSlider_Equal_2.Slide += new System.EventHandler(this.GSlider_Equal_2_Slide);
			// 
			// GSlider_Equal_3
			// 
			this.GSlider_Equal_3.Location = new System.Drawing.Point(93, 39);
			this.GSlider_Equal_3.Name = "GSlider_Equal_3";
			this.GSlider_Equal_3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_3.OcxState")));
			this.GSlider_Equal_3.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_3.TabIndex = 7;
			this.GSlider_Equal_3.Slide += new System.EventHandler(this.GSlider_Equal_3_Slide);
			// 
			// GSlider_Equal_4
			// 
			this.GSlider_Equal_4.Location = new System.Drawing.Point(122, 39);
			this.GSlider_Equal_4.Name = "GSlider_Equal_4";
			this.GSlider_Equal_4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_4.OcxState")));
			this.GSlider_Equal_4.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_4.TabIndex = 8;
			this.GSlider_Equal_4.Slide += new System.EventHandler(this.GSlider_Equal_4_Slide);
			// 
			// GSlider_Equal_5
			// 
			this.GSlider_Equal_5.Location = new System.Drawing.Point(152, 39);
			this.GSlider_Equal_5.Name = "GSlider_Equal_5";
			this.GSlider_Equal_5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_5.OcxState")));
			this.GSlider_Equal_5.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_5.TabIndex = 9;
			this.GSlider_Equal_5.Slide += new System.EventHandler(this.GSlider_Equal_5_Slide);
			// 
			// GSlider_Equal_6
			// 
			this.GSlider_Equal_6.Location = new System.Drawing.Point(183, 39);
			this.GSlider_Equal_6.Name = "GSlider_Equal_6";
			this.GSlider_Equal_6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_6.OcxState")));
			this.GSlider_Equal_6.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_6.TabIndex = 10;
			this.GSlider_Equal_6.Slide += new System.EventHandler(this.GSlider_Equal_6_Slide);
			// 
			// GSlider_Equal_7
			// 
			this.GSlider_Equal_7.Location = new System.Drawing.Point(213, 39);
			this.GSlider_Equal_7.Name = "GSlider_Equal_7";
			this.GSlider_Equal_7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_7.OcxState")));
			this.GSlider_Equal_7.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_7.TabIndex = 11;
			this.GSlider_Equal_7.Slide += new System.EventHandler(this.GSlider_Equal_7_Slide);
			// 
			// GSlider_Equal_8
			// 
			this.GSlider_Equal_8.Location = new System.Drawing.Point(244, 39);
			this.GSlider_Equal_8.Name = "GSlider_Equal_8";
			this.GSlider_Equal_8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_8.OcxState")));
			this.GSlider_Equal_8.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_8.TabIndex = 12;
			this.GSlider_Equal_8.Slide += new System.EventHandler(this.GSlider_Equal_8_Slide);
			// 
			// GSlider_Equal_9
			// 
			this.GSlider_Equal_9.Location = new System.Drawing.Point(275, 39);
			this.GSlider_Equal_9.Name = "GSlider_Equal_9";
			this.GSlider_Equal_9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("GSlider_Equal_9.OcxState")));
			this.GSlider_Equal_9.Size = new System.Drawing.Size(25, 124);
			this.GSlider_Equal_9.TabIndex = 13;
			this.GSlider_Equal_9.Slide += new System.EventHandler(this.GSlider_Equal_9_Slide);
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
			this.CheckEnableEQ.TabIndex = 22;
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
			this._Label1_0.TabIndex = 32;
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
			this._Label1_1.TabIndex = 31;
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
			this._Label1_2.TabIndex = 30;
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
			this._Label1_3.TabIndex = 29;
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
			this._Label1_4.TabIndex = 28;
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
			this._Label1_5.TabIndex = 27;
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
			this._Label1_6.TabIndex = 26;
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
			this._Label1_7.TabIndex = 25;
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
			this._Label1_8.TabIndex = 24;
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
			this._Label1_9.TabIndex = 23;
			this._Label1_9.Text = "15 Khz";
			this._Label1_9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.BtnReset.TabIndex = 136;
			this.BtnReset.Text = "Reset";
			this.BtnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnReset.UseVisualStyleBackColor = false;
			this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
			// 
			// FormEqualizerA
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
			this.Name = "FormEqualizerA";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Equalizer - Deck A";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormEqualizerA_Load);
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GSlider_Equal_9)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
