/*
 * Dialog that collects raw audio encoding parameters. On load it fills the three lists, with
 * encode modes read from the editor's RAW format. On OK it turns the selected indexes into the
 * four public result fields, then closes. Cancel closes without touching those fields, so callers
 * should read them only after OK.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace TracksBoard
{
	internal partial class FormRawCodecSettings : System.Windows.Forms.Form
	{

		public enumRAWEncodeModes m_nRawEncodeMode;
		public int m_nRawSamplerate;
		public int m_nRawChannels;
		public bool m_bRawIsBigEndian;

		/// <summary>
		/// The Load handler dereferences this, so it has to be assigned before the form is shown.
		/// </summary>
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

		public FormRawCodecSettings()
		{
			InitializeComponent();
		}

		private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();
		}

		private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The list index is cast straight to the enum, which works because Load adds mode
			// descriptions in index order starting from 0.
			m_nRawEncodeMode = (enumRAWEncodeModes)ComboEncodeModes.SelectedIndex;
			// Each index maps to the string added at the same position in Load, e.g. index 6 gives
			// 44100, so the two lists must be edited together.
			if (ComboSampleRates.SelectedIndex == 0) m_nRawSamplerate = 6000;
			if (ComboSampleRates.SelectedIndex == 1) m_nRawSamplerate = 8000;
			if (ComboSampleRates.SelectedIndex == 2) m_nRawSamplerate = 11025;
			if (ComboSampleRates.SelectedIndex == 3) m_nRawSamplerate = 16000;
			if (ComboSampleRates.SelectedIndex == 4) m_nRawSamplerate = 22050;
			if (ComboSampleRates.SelectedIndex == 5) m_nRawSamplerate = 32000;
			if (ComboSampleRates.SelectedIndex == 6) m_nRawSamplerate = 44100;
			if (ComboSampleRates.SelectedIndex == 7) m_nRawSamplerate = 48000;
			if (ComboSampleRates.SelectedIndex == 8) m_nRawSamplerate = 64000;
			if (ComboSampleRates.SelectedIndex == 9) m_nRawSamplerate = 88200;
			if (ComboSampleRates.SelectedIndex == 10) m_nRawSamplerate = 96000;
			if (ComboChannels.SelectedIndex == 0) m_nRawChannels = 1;
			if (ComboChannels.SelectedIndex == 1) m_nRawChannels = 2;
			if (CheckBigEndian.CheckState == System.Windows.Forms.CheckState.Unchecked) m_bRawIsBigEndian = false;
			if (CheckBigEndian.CheckState == System.Windows.Forms.CheckState.Checked) m_bRawIsBigEndian = true;
			Close();
		}

		private void FormRawCodecSettings_Load(object sender, EventArgs e)
		{
			for (short i = 0; i <= audioSoundEditor1.EncodeFormats.RAW.GetEncodeModesCount() - 1; i++)
			{
				ComboEncodeModes.Items.Add(audioSoundEditor1.EncodeFormats.RAW.GetEncodeModeDesc(i));
			}
			// Load selects the first item in every list, so OK never reads an index of -1.
			ComboEncodeModes.SelectedIndex = 0;
			ComboSampleRates.Items.Add("6000");
			ComboSampleRates.Items.Add("8000");
			ComboSampleRates.Items.Add("11025");
			ComboSampleRates.Items.Add("16000");
			ComboSampleRates.Items.Add("22050");
			ComboSampleRates.Items.Add("32000");
			ComboSampleRates.Items.Add("44100");
			ComboSampleRates.Items.Add("48000");
			ComboSampleRates.Items.Add("64000");
			ComboSampleRates.Items.Add("88200");
			ComboSampleRates.Items.Add("96000");
			ComboSampleRates.SelectedIndex = 0;
			ComboChannels.Items.Add("1 - Mono");
			ComboChannels.Items.Add("2 - Stereo");
			ComboChannels.SelectedIndex = 0;
		}
	}
}
