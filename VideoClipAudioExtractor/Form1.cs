/*
 * Lets the user pick a video file and has the AudioSoundEditor component extract its audio track
 * into a file in the chosen sound format and encode mode. On load the format list is filled.
 * Whenever the format changes, UpdateEncodeModes refills the encode-mode list and picks the output
 * extension. When a video is chosen, SetOutputFormatAndEncodeMode pushes the selections into the
 * editor's EncodeFormats before ExtractAudioFromVideoFile is called. Progress and the result come
 * back through the editor's Start, Perc and Done events, which show and hide the progress
 * controls. The abort button sets a flag so the Done handler can tell an abort from a failure.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace VideoClipAudioExtractor
{
	/// <summary>
	/// Descrizione di riepilogo per Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Built in buttonLoadVideo_Click and read again by the Done handler, so the success
		/// message names the file that was actually written.
		/// </summary>
		private string	m_strOutputPathname;
		/// <summary>
		/// Set only by UpdateEncodeModes, which therefore has to run before the first extraction;
		/// Form1_Load makes sure it does.
		/// </summary>
		private string	m_strOutputExtension;
		
		//ACM variables
		private short		m_ACMCodec;
		/// <summary>
		/// Together with m_ACMCodec, keeps the codec and format indices between openings of
		/// FormACMCodecs, so the dialog starts from the last choice.
		/// </summary>
		private short		m_ACMCodecFormat;
		
		/// <summary>
		/// Set by the abort button and cleared by the Start event. The Done handler checks it only
		/// when the result is not ERROR_NONE.
		/// </summary>
		private bool		m_bAborted;

		public Form1()
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Maps the combo position to an encoding format, so the case order must match the order of
		/// the items added in Form1_Load. For example, index 10 ("Sphere NIST (WAV)") gives NIST.
		/// With no selection (index -1) or an index outside 0–18, it falls back to WAV.
		/// </summary>
		enumEncodingFormats GetSelectedOutputFormat()
		{
			enumEncodingFormats	format;
			switch(this.comboBoxOutputFormats.SelectedIndex)
			{
				case 0:
					format = enumEncodingFormats.WAV;
					break;
				case 1:
					format = enumEncodingFormats.MP3;
					break;
				case 2:
					format = enumEncodingFormats.MP2;
					break;
				case 3:
					format = enumEncodingFormats.WMA;
					break;
				case 4:
					format = enumEncodingFormats.OGG;
					break;
				case 5:
					format = enumEncodingFormats.AAC;
					break;
				case 6:
					format = enumEncodingFormats.AIFF;
					break;
				case 7:
					format = enumEncodingFormats.AU;
					break;
				case 8:
					format = enumEncodingFormats.PAF;
					break;	
				case 9:
					format = enumEncodingFormats.SVX;
					break;									
				case 10:
					format = enumEncodingFormats.NIST;
					break;
				case 11:
					format = enumEncodingFormats.VOC;
					break;
				case 12:
					format = enumEncodingFormats.IRCAM;
					break;
				case 13:
					format = enumEncodingFormats.W64;
					break;
				case 14:
					format = enumEncodingFormats.PVF;
					break;
				case 15:
					format = enumEncodingFormats.CAF;
					break;
				case 16:
					format = enumEncodingFormats.RAW;
					break;
				case 17:
					format = enumEncodingFormats.FLAC;
					break;
				case 18:
					format = enumEncodingFormats.ACM;
					break;
				default:
					format = enumEncodingFormats.WAV;
					break;
			}
			return format;		
		}
		
		void UpdateEncodeModes()
		{
			// The format goes to the editor right away, so the encode-mode counts and descriptions
			// read below come from the chosen format.
			enumEncodingFormats format = GetSelectedOutputFormat();
			this.audioSoundEditor1.EncodeFormats.FormatToUse = format;
			
			//Clear the current encode modes list and repopulate it with the new contents depending on the choosen format
			this.comboBoxEncodeModes.Items.Clear();
			// These two controls may have been hidden by an earlier ACM selection, so they are
			// shown again before the list is refilled.
			this.comboBoxEncodeModes.Visible = true;
			this.labelEncodeMode.Visible = true;
			short i;

			switch(format)
			{
				case enumEncodingFormats.WAV:
					// Each item's position equals the mode index i. SetOutputFormatAndEncodeMode
					// later casts SelectedIndex straight to the matching encode-mode enum, so this
					// order must be kept.
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.WAV.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.WAV.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".wav";
					break;
				case enumEncodingFormats.MP3:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.MP3.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.MP3.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".mp3";
					break;
				case enumEncodingFormats.MP2:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.MP2.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.MP2.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".mp2";
					break;
				case enumEncodingFormats.WMA:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.WMA.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.WMA.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".wma";
					break;				
				case enumEncodingFormats.OGG:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.OGG.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.OGG.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".ogg";
					break;
				case enumEncodingFormats.AAC:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.AAC.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.AAC.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".aac";
					break;
				case enumEncodingFormats.AIFF:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.AIFF.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.AIFF.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".aiff";
					break;
				case enumEncodingFormats.AU:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.AU.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.AU.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".au";
					break;
				case enumEncodingFormats.PAF:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.PAF.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.PAF.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".paf";
					break;				
				case enumEncodingFormats.SVX:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.SVX.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.SVX.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".svx";
					break;					
				case enumEncodingFormats.NIST:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.NIST.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.NIST.GetEncodeModeDesc(i));
					}
					// NIST output still uses the .wav extension, matching the "(WAV)" label in the
					// format list.
					this.m_strOutputExtension = ".wav";
					break;
				case enumEncodingFormats.VOC:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.VOC.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.VOC.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".voc";
					break;
				case enumEncodingFormats.IRCAM:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.IRCAM.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.IRCAM.GetEncodeModeDesc(i));
					}
					// IRCAM output uses the .sf extension, matching the "(SF)" label in the format
					// list.
					this.m_strOutputExtension = ".sf";
					break;
				case enumEncodingFormats.W64:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.W64.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.W64.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".w64";
					break;
				case enumEncodingFormats.PVF:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.PVF.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.PVF.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".pvf";
					break;
				case enumEncodingFormats.CAF:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.CAF.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.CAF.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".caf";
					break;
				case enumEncodingFormats.RAW:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.RAW.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.RAW.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".raw";
					break;
				case enumEncodingFormats.FLAC:
					for(i=0; i<this.audioSoundEditor1.EncodeFormats.FLAC.GetEncodeModesCount(); i++)
					{
						this.comboBoxEncodeModes.Items.Add(this.audioSoundEditor1.EncodeFormats.FLAC.GetEncodeModeDesc(i));
					}
					this.m_strOutputExtension = ".flac";
					break;
				// ACM has no mode list here; its codec is chosen in FormACMCodecs at extraction
				// time. Returning early skips the SelectedIndex assignment, which would fail on
				// the empty list.
				case enumEncodingFormats.ACM:
					this.m_strOutputExtension = ".wav";
					this.comboBoxEncodeModes.Visible = false;
					this.labelEncodeMode.Visible = false;
					return;
				default:
					break;
			}

			// Selects the first mode, so each non-ACM format needs at least one encode mode for
			// this assignment to succeed.
			this.comboBoxEncodeModes.SelectedIndex = 0;
		}

		/// <summary>
		/// Called just before extraction starts. It writes the current combo choices into the
		/// editor, so a selection changed after the format was picked still takes effect.
		/// </summary>
		void SetOutputFormatAndEncodeMode()
		{
			//Get the selected format and set the AudioSoundEditor
			enumEncodingFormats	format;
			format = GetSelectedOutputFormat();
			this.audioSoundEditor1.EncodeFormats.FormatToUse = format;			
	
			switch(format)
			{				
				case enumEncodingFormats.WAV:
					// The cast works because the combo items were added in mode-index order by
					// UpdateEncodeModes.
					this.audioSoundEditor1.EncodeFormats.WAV.EncodeMode = (enumWavEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.MP3:
					this.audioSoundEditor1.EncodeFormats.MP3.EncodeMode = (enumMp3EncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					// Besides the mode, MP3 gets fixed settings for preset, ABR, CBR and a custom
					// string. These are the same on every run and are not taken from the form.
					this.audioSoundEditor1.EncodeFormats.MP3.Preset = default(enumMp3EncodePresets);
					this.audioSoundEditor1.EncodeFormats.MP3.ABR = 128000;
					this.audioSoundEditor1.EncodeFormats.MP3.CBR = this.audioSoundEditor1.EncodeFormats.MP3.GetLameEncodingBitrateEx(44100, 4);
					this.audioSoundEditor1.EncodeFormats.MP3.CustomString = "-b 160 --cbr";
					break;
				case enumEncodingFormats.MP2:
					this.audioSoundEditor1.EncodeFormats.MP2.EncodeMode = (enumMp2EncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					this.audioSoundEditor1.EncodeFormats.MP2.CBR = this.audioSoundEditor1.EncodeFormats.MP2.GetTwoLameEncodingBitrateEx(44100, 4);
					this.audioSoundEditor1.EncodeFormats.MP2.CustomString = "-b 160";
					break;
				case enumEncodingFormats.WMA:
					this.audioSoundEditor1.EncodeFormats.WMA.EncodeMode = (enumWmaEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					// The CBR lookup reuses the selected mode index, so the bitrate is fetched for
					// the mode being set on the line above.
					this.audioSoundEditor1.EncodeFormats.WMA.Quality = this.audioSoundEditor1.EncodeFormats.WMA.GetEncodingVBRQualityEx(44100, 2, 0);
					this.audioSoundEditor1.EncodeFormats.WMA.CBR = this.audioSoundEditor1.EncodeFormats.WMA.GetEncodingCBR(44100, 2, (enumWmaEncodeModes)this.comboBoxEncodeModes.SelectedIndex, 0);
					this.audioSoundEditor1.EncodeFormats.WMA.Profile = 14;
					break;
				case enumEncodingFormats.OGG:
					this.audioSoundEditor1.EncodeFormats.OGG.EncodeMode = (enumOggEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					this.audioSoundEditor1.EncodeFormats.OGG.Quality = 5.0f;
					this.audioSoundEditor1.EncodeFormats.OGG.Bitrate = 128000;
					this.audioSoundEditor1.EncodeFormats.OGG.CustomString = "-b 96";
					break;
				case enumEncodingFormats.AAC:
					this.audioSoundEditor1.EncodeFormats.AAC.EncodeMode = (enumAacEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					this.audioSoundEditor1.EncodeFormats.AAC.Quality = 100;
					this.audioSoundEditor1.EncodeFormats.AAC.CustomString = "-b 96";
					break;
				case enumEncodingFormats.AIFF:
					this.audioSoundEditor1.EncodeFormats.AIFF.EncodeMode = (enumAIFFEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.AU:
					this.audioSoundEditor1.EncodeFormats.AU.EncodeMode = (enumAUEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.PAF:
					this.audioSoundEditor1.EncodeFormats.PAF.EncodeMode = (enumPAFEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.SVX:
					this.audioSoundEditor1.EncodeFormats.SVX.EncodeMode = (enumSVXEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.NIST:
					this.audioSoundEditor1.EncodeFormats.NIST.EncodeMode = (enumNISTEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.VOC:
					this.audioSoundEditor1.EncodeFormats.VOC.EncodeMode = (enumVOCEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.IRCAM:
					this.audioSoundEditor1.EncodeFormats.IRCAM.EncodeMode = (enumIRCAMEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.W64:
					this.audioSoundEditor1.EncodeFormats.W64.EncodeMode = (enumW64EncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.PVF:
					this.audioSoundEditor1.EncodeFormats.PVF.EncodeMode = (enumPVFEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.CAF:
					this.audioSoundEditor1.EncodeFormats.CAF.EncodeMode = (enumCAFEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.RAW:
					this.audioSoundEditor1.EncodeFormats.RAW.EncodeMode = (enumRAWEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.FLAC:
					this.audioSoundEditor1.EncodeFormats.FLAC.EncodeMode = (enumFLACEncodeModes)this.comboBoxEncodeModes.SelectedIndex;
					break;
				case enumEncodingFormats.ACM:
					// Opens a modal dialog that receives the editor and the last codec indices.
					// Whatever indices it holds when closed are copied back, however it was
					// dismissed.
					FormACMCodecs f = new FormACMCodecs();
					f.m_editor = this.audioSoundEditor1;
					f.m_ACMCodec = this.m_ACMCodec;
					f.m_ACMCodecFormat = this.m_ACMCodecFormat;
					f.ShowDialog();
					this.m_ACMCodec = f.m_ACMCodec;
					this.m_ACMCodecFormat = f.m_ACMCodecFormat;
					
					// Sets the format again together with the codec indices, so the editor gets a
					// complete ACM setup once the dialog has closed.
					this.audioSoundEditor1.EncodeFormats.FormatToUse = enumEncodingFormats.ACM;
					this.audioSoundEditor1.EncodeFormats.ACM.EncodeMode = default(enumAcmEncodeModes);
					this.audioSoundEditor1.EncodeFormats.ACM.CodecIndex = this.m_ACMCodec;
					this.audioSoundEditor1.EncodeFormats.ACM.CodecFormatIndex = this.m_ACMCodecFormat;
					break;
				default:
					break;
			}
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The editor is initialised before any EncodeFormats data is read by UpdateEncodeModes
			// below.
			this.audioSoundEditor1.InitEditor();
			
			//Populate the list of available formats
			this.comboBoxOutputFormats.Items.Add("Microsoft WAV (WAV)");
			// The order of these items is the index order that GetSelectedOutputFormat relies on;
			// a new format must be added in both places at the same position.
			this.comboBoxOutputFormats.Items.Add("MP3 (MP3)");
			this.comboBoxOutputFormats.Items.Add("MP2 (MP2)");
			this.comboBoxOutputFormats.Items.Add("Windows Media Audio (WMA)");
			this.comboBoxOutputFormats.Items.Add("OGG Vorbis (OGG)");
			this.comboBoxOutputFormats.Items.Add("AAC/MP4 (AAC)");
			this.comboBoxOutputFormats.Items.Add("Apple/SGI AIFF (AIF)");
			this.comboBoxOutputFormats.Items.Add("Sun/NeXT AU (AU)");
			this.comboBoxOutputFormats.Items.Add("Ensoniq PARIS (PAF)");
			this.comboBoxOutputFormats.Items.Add("Commodore Amiga IFF/SVX (SVX)");
			this.comboBoxOutputFormats.Items.Add("Sphere NIST (WAV)");
			this.comboBoxOutputFormats.Items.Add("Creative VOC (VOC)");
			this.comboBoxOutputFormats.Items.Add("Berkeley/IRCAM/CARL (SF)");
			this.comboBoxOutputFormats.Items.Add("Sonic Foundry's 64 bit RIFF/WAV (W64)");
			this.comboBoxOutputFormats.Items.Add("Portable Voice Format (PVF)");
			this.comboBoxOutputFormats.Items.Add("Core Audio File (CAF)");
			this.comboBoxOutputFormats.Items.Add("Raw file (RAW/VOX)");
			this.comboBoxOutputFormats.Items.Add("FLAC (FLAC)");
			this.comboBoxOutputFormats.Items.Add("ACM Codec (WAV)");

			// Changing the index from -1 to 0 raises SelectedIndexChanged, which already calls
			// UpdateEncodeModes. The explicit call after it repeats the same work, and that is
			// harmless because the list is cleared first.
			this.comboBoxOutputFormats.SelectedIndex = 0;
			UpdateEncodeModes();
		}

		private void comboBoxOutputFormats_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateEncodeModes();
		}

		private void buttonAbort_Click(object sender, System.EventArgs e)
		{
			this.m_bAborted = true;
			// The flag is set before the abort request, so it is already true when the Done event
			// arrives with a non-success result.
			this.audioSoundEditor1.ExtractAudioAbort();
		}

		private void buttonLoadVideo_Click(object sender, System.EventArgs e)
		{
			//Let the user choose a video file
			openFileDialog1.Filter = "Some video formats (*.avi;*.mpg;*.mpeg;*.wmv;*.asx;*.asf;*.mp4;*.vob;*.flv)|*.avi;*.mpg;*.mpeg;*.wmv;*.asx;*.asf;*.mp4;*.vob;*.flv|All files (*.*)|*.*";
			// Cancelling the dialog leaves all settings untouched and starts nothing.
			System.Windows.Forms.DialogResult result = openFileDialog1.ShowDialog();
			if(result != DialogResult.OK)
				return;
			
			//Setup the editor encoder settings
			SetOutputFormatAndEncodeMode();
			
			//Setup the output file
			this.m_strOutputPathname = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ExtractedAudio" + this.m_strOutputExtension;

			//Start the extraction process			
			enumErrorCodes nRet;
			// The return code only reports whether extraction could start. The outcome arrives
			// later in the Done handler. The output file is the Documents folder plus
			// "ExtractedAudio" plus the extension, for example ExtractedAudio.mp3 when MP3 is
			// selected.
			nRet = this.audioSoundEditor1.ExtractAudioFromVideoFile(44100, 2, this.m_strOutputPathname, openFileDialog1.FileName);
			if(nRet!=enumErrorCodes.ERROR_NONE)
			{
				System.Windows.Forms.MessageBox.Show("Cannot start audio extraction due to the following error " + nRet);
			}
		}

		//Called right before extraction start
		private void audioSoundEditor1_AudioExtractFromVideoStart(object sender, System.EventArgs e)
		{
			// Resets the progress display and the abort flag so a finished or aborted earlier run
			// does not leave an old value.
			this.m_bAborted = false;
			this.labelExtracting.Text = "Extracting audio track: 0%";
			this.labelExtracting.Visible = true;
			
			this.progressBar1.Value = 0;	
			this.progressBar1.Visible = true;
			
			this.buttonAbort.Text = "Abort audio extraction";
			this.buttonAbort.Visible = true;
		}

		//Extraction percentage event
		private void audioSoundEditor1_AudioExtractFromVideoPerc(object sender, AudioSoundEditor.AudioExtractFromVideoPercEventArgs e)
		{
			// The progress bar keeps its default 0–100 range, so percentages are shown on it
			// unscaled.
			this.labelExtracting.Text = "Extracting audio track: " + e.nPercentage + "%";
			this.progressBar1.Value = e.nPercentage;
		}

		//Extraction is complete
		private void audioSoundEditor1_AudioExtractFromVideoDone(object sender, AudioSoundEditor.AudioExtractFromVideoDoneEventArgs e)
		{
			// The progress controls are hidden on every outcome, so the form returns to its idle
			// look before the message box appears.
			this.labelExtracting.Visible = false;
			this.progressBar1.Visible = false;
			this.buttonAbort.Visible = false;
			
			if(e.nResult == enumErrorCodes.ERROR_NONE)
			{
				System.Windows.Forms.MessageBox.Show("Audio track extracted and saved inside\r\n" + this.m_strOutputPathname);
			}
			else
			{
				// A non-success result counts as an abort only when the button was pressed during
				// this run. The flag is then cleared so a later failure is reported as an error.
				if(m_bAborted == true)
				{
					System.Windows.Forms.MessageBox.Show("Audio track extraction aborted by the user");
					m_bAborted = false;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Audio track extraction failed due to error " + e.nResult);
				}
			}
		}
	}
}
