using System;
using System.Windows.Forms;
using AudioDjStudioF4;

namespace DjStudioDemo
{
	/// <summary>
	/// DirectX Equalizer form for the Deck B
	/// Note that the equalizer requires DirectX 8 or above
	/// </summary>
	public partial class FormEqualizerB : System.Windows.Forms.Form
	{	
		//Equalizer DirectX boundaries
		private const int DSFXPARAMEQ_GAIN_MIN = -15;
		private const int DSFXPARAMEQ_GAIN_MAX =  15;

		private AxSLIDERLib.AxGSlider[]	m_tableSliders		= new AxSLIDERLib.AxGSlider[10];	//Sliders table
		/// <summary>
		/// Index i pairs a slider with a band frequency in hertz; slider i always drives the band
		/// at m_tableFrequencies[i].
		/// </summary>
		private int[]					m_tableFrequencies	= new int[10];						//Frequency table
		
        // Keep reference to main form for accessing and manipulating the AudioDJStudio object
        public FormMain frmMain;
		
		/// <summary>
		/// frmMain must be assigned before the form loads, because Load and every handler read
		/// audioDjStudio1 and PLAYER2 through it.
		/// </summary>
		public FormEqualizerB()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initialize controls: check DX version and EQ Bands
		/// </summary>
		private void FormEqualizerB_Load(System.Object sender, System.EventArgs e)
		{
            //Slider table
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
        
            //Check if DX8 is available
            bool bDX8Available = frmMain.audioDjStudio1.IsDirectX8Available();
            // Without DirectX 8, only the checkbox and sliders are disabled; the ranges below are
            // still applied so the sliders show a valid scale.
            if (false == bDX8Available)
            {
                CheckEnableEQ.Text = "Not available";
                CheckEnableEQ.Enabled = false;
                for (int i=0; i <= 9; i++)
		        {
                    m_tableSliders[i].Enabled = false;		    
		        }
		    }

		    //Minimum value = -15 dB, Maximum = +15 dB
		    //The center is at 0 ie. //without additional gain for this channel
		    for (int i=0; i <= 9; i++)
		    {
		        m_tableSliders[i].Min = DSFXPARAMEQ_GAIN_MIN;
		        m_tableSliders[i].Max =	DSFXPARAMEQ_GAIN_MAX;

		        m_tableSliders[i].TicStart = DSFXPARAMEQ_GAIN_MIN;
		        m_tableSliders[i].TicStop =	DSFXPARAMEQ_GAIN_MAX;
		        // Ticks every 2 dB from -15 to +15 give 16 marks: -15, -13, ..., +15.
		        m_tableSliders[i].TicDelta = 2;
		        
		    }
		    
		    //Definition of the frequencies table
			m_tableFrequencies[0] = 100;
			m_tableFrequencies[1] = 300;
			m_tableFrequencies[2] = 800;
			m_tableFrequencies[3] = 1500;
			m_tableFrequencies[4] = 2500;
			m_tableFrequencies[5] = 4300;
			m_tableFrequencies[6] = 6000;
			m_tableFrequencies[7] = 8000;
			m_tableFrequencies[8] = 12000;
			m_tableFrequencies[9] = 15000;
		}
        
		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_0_Slide(System.Object sender, System.EventArgs e)
		{
			// The band is addressed by its frequency, so this value must match the one passed to
			// EqualizerBandAdd, or the gain goes to no existing band.
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[0], GSlider_Equal_0.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_1_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[1], GSlider_Equal_1.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_2_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[2], GSlider_Equal_2.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_3_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[3], GSlider_Equal_3.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_4_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[4], GSlider_Equal_4.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_5_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[5], GSlider_Equal_5.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_6_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[6], GSlider_Equal_6.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_7_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[7], GSlider_Equal_7.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_8_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[8], GSlider_Equal_8.Value);
		}

		//Slide events do modify the sliders values, frequencies and gain for the EQ band associated by DX
		private void GSlider_Equal_9_Slide(System.Object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2,m_tableFrequencies[9], GSlider_Equal_9.Value);
		}
		
		/// <summary>
		/// When checking EQ, add frequency bands and their respective value is sliders
		/// </summary>
		private void CheckEnableEQ_CheckedChanged(System.Object sender, System.EventArgs e)
		{		
			if (CheckEnableEQ.Checked == true)
			{				
				//Add bands before any manipulation otherwise the gain is ignored and will have to be set later
				int iNbBands = 0;
				
                // Bands are added only when the player has none, so turning the checkbox off and
                // on again does not add the ten bands a second time.
                frmMain.audioDjStudio1.Effects.EqualizerBandCountGet(frmMain.PLAYER2, ref iNbBands);
				if (iNbBands == 0)
				{
					for (int i=0; i <= 9; i++)
					{
                        // Each band starts at the slider's current position, so gains chosen
                        // before enabling are kept.
                        frmMain.audioDjStudio1.Effects.EqualizerBandAdd(frmMain.PLAYER2, m_tableFrequencies[i], 12, m_tableSliders[i].Value);
					}							
				}

				//Apply EQ
				frmMain.audioDjStudio1.Effects.EqualizerEnable(frmMain.PLAYER2, true);
			}
			else
			{
				// The bands are not removed here; on re-enabling, the count above is checked and
				// the bands are reused.
				frmMain.audioDjStudio1.Effects.EqualizerEnable(frmMain.PLAYER2, false);
			}
		}

		private void BtnReset_Click(System.Object sender, System.EventArgs e)
		{
			for (int i=0; i <= 9; i++)
			{
				// Each slider is moved to 0 dB and that gain is sent to its band at the same
				// index.
				m_tableSliders[i].Value = 0;
                frmMain.audioDjStudio1.Effects.EqualizerBandGainSet(frmMain.PLAYER2, m_tableFrequencies[i], m_tableSliders[i].Value);
			}
		}

    }
}
