/*
 * Runs the export dialog for the session. On load it fills the format list. On OK it maps the
 * chosen list position to an encoding format, sets the shared encoder options for that format,
 * builds a target file name and exports the tracks board session. audioSoundEditor1 is never
 * created by this form, so the caller must assign it before OK is clicked. After an export
 * finishes, m_strExportPathname holds the path that was passed to ExportToFile, for the caller to
 * read.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace TracksBoard
{
	public partial class FormExport : Form
	{
		public FormExport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The order of these items must match the index cases in CommandOK_Click; position 3, for
		/// example, maps to OGG. Setting index 0 makes WAV the default, so the list always opens
		/// with a selection.
		/// </summary>
		private void FormExport_Load(object sender, EventArgs e)
		{
			ComboFormats.Items.Add("Microsoft WAV");
			ComboFormats.Items.Add("MP3");
			ComboFormats.Items.Add("Windows Media Audio (WMA)");
			ComboFormats.Items.Add("OGG Vorbis");
			ComboFormats.Items.Add("OPUS");
			ComboFormats.Items.Add("FLAC");
			ComboFormats.Items.Add("AAC");
			ComboFormats.Items.Add("AAC+");
			ComboFormats.SelectedIndex = 0;
		}

		private void CommandOK_Click(object sender, EventArgs e)
		{
			int speakers = 0;
			// The speaker count is read first because the MP3, AAC and AAC+ branches compare it
			// with 2 and may lower it before it reaches ExportToFile.
			audioSoundEditor1.DisplayTracksBoard.SpeakersNumGet(ref speakers);

			enumEncodingFormats eFormat = 0;
			switch (ComboFormats.SelectedIndex)
			{
				case 0: eFormat = enumEncodingFormats.WAVPCM; break;
				case 1: eFormat = enumEncodingFormats.MP3; break;
				case 2: eFormat = enumEncodingFormats.WMA; break;
				case 3: eFormat = enumEncodingFormats.OGG; break;
				case 4: eFormat = enumEncodingFormats.OPUS; break;
				case 5: eFormat = enumEncodingFormats.FLAC; break;
				case 6: eFormat = enumEncodingFormats.AAC; break;
				case 7: eFormat = enumEncodingFormats.AACPLUS; break;

			}

			// The target is a file named TracksBoard in the user's Personal folder, and each
			// branch below appends an extension, so WAV gives <Personal>\TracksBoard.wav. The
			// field is assigned afresh rather than appended to, so a repeated OK never stacks
			// extensions.
			m_strExportPathname = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TracksBoard";

			switch (eFormat)
			{
				case enumEncodingFormats.WAVPCM:

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.WAV.EncodeMode = enumWavEncodeModes.WAVPCM;

					m_strExportPathname += ".wav";
					break;

				case enumEncodingFormats.MP3:

					// With more than 2 speakers the user is asked to downmix. No returns before
					// any encoder setting or export, which leaves m_strExportPathname without an
					// extension. Yes sets speakers to 2, so a 6-speaker session is exported as 2
					// channels. The AAC and AAC+ branches repeat the same check.
					if (speakers > 2)
					{
						DialogResult dlg = MessageBox.Show("MP3 format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (dlg == DialogResult.No)
						{
							return;
						}
						speakers = 2;
					}

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.MP3.EncodeMode = enumMp3EncodeModes.CBR;
					audioSoundEditor1.EncodeFormats.MP3.Preset = enumMp3EncodePresets.Fair;
					m_strExportPathname += ".mp3";
					break;

				case enumEncodingFormats.WMA:

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.WMA.EncodeMode = enumWmaEncodeModes.CBR;
					audioSoundEditor1.EncodeFormats.WMA.CBR = 128000;
					m_strExportPathname += ".wma";
					break;

				case enumEncodingFormats.OGG:

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.OGG.EncodeMode = enumOggEncodeModes.QualityBased;
					audioSoundEditor1.EncodeFormats.OGG.Quality = 5.0f;
					m_strExportPathname += ".ogg";
					break;

				case enumEncodingFormats.OPUS:

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.OPUS.EncodeMode = enumOpusEncodeModes.CBR;
					audioSoundEditor1.EncodeFormats.OPUS.Bitrate = 64000;
					m_strExportPathname += ".opus";
					break;

				case enumEncodingFormats.FLAC:

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.FLAC.EncodeMode = enumFLACEncodeModes.Compression;
					m_strExportPathname += ".flac";
					break;

				case enumEncodingFormats.AAC:

					if (speakers > 2)
					{
						DialogResult dlg = MessageBox.Show("AAC format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (dlg == DialogResult.No)
						{
							return;
						}
						speakers = 2;
					}

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.AAC.EncodeMode = enumAacEncodeModes.QualityBased;
					audioSoundEditor1.EncodeFormats.AAC.Quality = 100.0f;
					m_strExportPathname += ".aac";
					break;

				case enumEncodingFormats.AACPLUS:

					if (speakers > 2)
					{
						DialogResult dlg = MessageBox.Show("AAC+ format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (dlg == DialogResult.No)
						{
							return;
						}
						speakers = 2;
					}

					audioSoundEditor1.EncodeFormats.FormatToUse = eFormat;
					audioSoundEditor1.EncodeFormats.AACPlus.EncodeMode = enumAacPlusEncodeModes.CBR;
					audioSoundEditor1.EncodeFormats.AACPlus.CBR = 128000;
					m_strExportPathname += ".m4a";
					break;
			}

			// The sample rate is always 44100. The channel count is the session's speaker count,
			// or 2 after an accepted downmix. Close is reached only if this call returns.
			audioSoundEditor1.DisplayTracksBoard.ExportToFile(44100, speakers, m_strExportPathname);

			Close();
		}

		private void CommandCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
