/*
 * Session dialog that preselects the editor's current speaker count and, for a new session, its
 * track count. On OK it writes the choices to public fields.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace TracksBoard
{
	public partial class FormSession : System.Windows.Forms.Form
	{

		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

		public int m_nSessionTracks;
		public bool m_bNewSession;
		public FormSession()
		{
			InitializeComponent();
		}

		public int m_nSpeakers;

		private void CommandOK_Click(object sender, EventArgs e)
		{
			// With m_bNewSession false the track list stays empty, SelectedIndex is -1, and this
			// stores 0.
			m_nSessionTracks = ComboTracks.SelectedIndex + 1;
			// This reverses the mapping in Load: index 2 gives (2 + 1) * 2 = 6 speakers.
			m_nSpeakers = (comboBoxSpeakers.SelectedIndex + 1) * 2;
			Close();
		}

		private void CommandCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormSession_Load(object sender, EventArgs e)
		{
			if (m_bNewSession)
			{
				LabelTracks.Visible = true;
				ComboTracks.Visible = true;
				ComboTracks.Items.Add("1");
				ComboTracks.Items.Add("2");
				ComboTracks.Items.Add("3");
				ComboTracks.Items.Add("4");
				ComboTracks.Items.Add("5");
				ComboTracks.Items.Add("6");
				ComboTracks.Items.Add("7");
				ComboTracks.Items.Add("8");
				ComboTracks.Items.Add("9");
				ComboTracks.Items.Add("10");
				ComboTracks.Items.Add("11");
				ComboTracks.Items.Add("12");
				ComboTracks.Items.Add("13");
				ComboTracks.Items.Add("14");
				ComboTracks.Items.Add("15");
				audioSoundEditor1.DisplayTracksBoard.TracksCountGet(ref m_nSessionTracks);
				// The count read back must be between 1 and 15, since an index outside the 15
				// items throws.
				ComboTracks.SelectedIndex = m_nSessionTracks - 1;
			}
			else
			{
				LabelTracks.Visible = false;
				ComboTracks.Visible = false;
			}

			comboBoxSpeakers.Items.Add("2");
			comboBoxSpeakers.Items.Add("4");
			comboBoxSpeakers.Items.Add("6");
			comboBoxSpeakers.Items.Add("8");
			audioSoundEditor1.DisplayTracksBoard.SpeakersNumGet(ref m_nSpeakers);
			// Integer division maps 2, 4, 6 and 8 to indexes 0 to 3, e.g. (6 - 1) / 2 = 2.
			comboBoxSpeakers.SelectedIndex = (m_nSpeakers - 1) / 2;


		}
	}
}
