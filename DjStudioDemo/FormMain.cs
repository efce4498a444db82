/*
 * Main window of the two-deck demo: it hosts an AudioDjStudio control and calls InitSoundSystem(2)
 * on it when the window loads. Two buttons each open an equalizer window for one deck, and each
 * equalizer form is given this window through its frmMain field.
 */
using System;
using System.Windows.Forms;
using AudioDjStudioF4;

namespace DjStudioDemo
{
	/// <summary>
	/// Main window: holds the engine with its two players and opens the equalizer of each deck.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		public AudioDjStudioF4.AudioDjStudio audioDjStudio1;
		public short PLAYER1 = 0;
		public short PLAYER2 = 1;
		public FormEqualizerA m_frmEqualizerA;
		public FormEqualizerB m_frmEqualizerB;
		private System.Windows.Forms.Button BtnEqualizerA;
		private System.Windows.Forms.Button BtnEqualizerB;

		public FormMain()
		{
			InitializeComponent();
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			audioDjStudio1.InitSoundSystem(2);
		}

		private void BtnEqualizerA_Click(object sender, System.EventArgs e)
		{
			// The form is created on the first click only; later clicks show the same instance
			// again, so it keeps its state.
			if (m_frmEqualizerA == null)
			{
				m_frmEqualizerA = new FormEqualizerA();
				m_frmEqualizerA.frmMain = this;
			}
			m_frmEqualizerA.Show();
		}

		private void BtnEqualizerB_Click(object sender, System.EventArgs e)
		{
			if (m_frmEqualizerB == null)
			{
				m_frmEqualizerB = new FormEqualizerB();
				m_frmEqualizerB.frmMain = this;
			}
			m_frmEqualizerB.Show();
		}

		private void InitializeComponent()
		{
			this.audioDjStudio1 = new AudioDjStudioF4.AudioDjStudio();
			this.BtnEqualizerA = new System.Windows.Forms.Button();
			this.BtnEqualizerB = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// BtnEqualizerA
			// 
			this.BtnEqualizerA.Location = new System.Drawing.Point(12, 12);
			this.BtnEqualizerA.Name = "BtnEqualizerA";
			this.BtnEqualizerA.Size = new System.Drawing.Size(140, 30);
			this.BtnEqualizerA.TabIndex = 0;
			this.BtnEqualizerA.Text = "Equalizer - Deck A...";
			this.BtnEqualizerA.Click += new System.EventHandler(this.BtnEqualizerA_Click);
			// 
			// BtnEqualizerB
			// 
			this.BtnEqualizerB.Location = new System.Drawing.Point(160, 12);
			this.BtnEqualizerB.Name = "BtnEqualizerB";
			this.BtnEqualizerB.Size = new System.Drawing.Size(140, 30);
			this.BtnEqualizerB.TabIndex = 1;
			this.BtnEqualizerB.Text = "Equalizer - Deck B...";
			this.BtnEqualizerB.Click += new System.EventHandler(this.BtnEqualizerB_Click);
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(312, 54);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.BtnEqualizerA);
			this.Controls.Add(this.BtnEqualizerB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.Text = "DJ Studio - Equalizers";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
	}
}
