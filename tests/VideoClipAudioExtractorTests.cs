/*
 * Drives the video audio extractor. A format and an encode mode are picked in combos, the load
 * button's file dialog receives a clip, and the extraction runs until a message box reports it
 * finished, aborted or failed. Output goes to ExtractedAudio plus the format's extension in the
 * documents folder; Output deletes that file beforehand, so each check sees only the new one.
 * Results are read with ffprobe, or with soxi and the file size for formats where ffprobe gives no
 * codec.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VideoClipAudioExtractor;
using Xunit;

public class VideoClipAudioExtractorTests : IDisposable
{
	readonly Form1 form = (Form1)Studio.Program.CreateMainForm("VideoClipAudioExtractor");
	/// <summary>
	/// A 3 s clip with a small test video and a 440 Hz mono AAC track at 48000 Hz, so the 44100 Hz
	/// stereo checked in the outputs comes from conversion.
	/// </summary>
	static readonly string Clip = Ui.Media("clip.mp4", "-f lavfi -i testsrc=size=160x120:rate=10 -f lavfi -i sine=frequency=440:sample_rate=48000 -t 3 -ac 1 -c:v mpeg4 -c:a aac");
	static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

	public VideoClipAudioExtractorTests()
	{
		Ui.Reset();
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	/// <summary>Picks a format and mode, chooses the video and waits for the done message.</summary>
	string Extract(int nFormat, int nMode, string video)
	{
		Ui.Find<ComboBox>(form, "comboBoxOutputFormats").SelectedIndex = nFormat;
		if (nMode >= 0)
			Ui.Find<ComboBox>(form, "comboBoxEncodeModes").SelectedIndex = nMode;
		// The count is taken before the click, so the wait ends on the new message rather than on
		// an old one.
		int n = Ui.Messages.Count;
		Ui.FileToOpen = video;
		Ui.Click(form, "buttonLoadVideo");
		// Waits up to 120 s, pumping the message loop, for the extraction to report.
		Assert.True(Ui.WaitFor(() => Ui.Messages.Count > n, 120));
		return Ui.Messages.Last();
	}

	string Output(string ext)
	{
		string path = Path.Combine(Documents, "ExtractedAudio" + ext);
		File.Delete(path);
		return path;
	}

	[Fact]
	public void EachFormatWritesTheTrackAt44100HzStereo()
	{
		// Rows follow the format combo's order: extension, ffprobe container and codec; an empty
		// codec marks formats checked by soxi or by size instead.
		string[][] formats =
		{
			new[] { ".wav", "wav", "pcm_s16le" }, new[] { ".mp3", "mp3", "mp3" }, new[] { ".mp2", "mp3", "mp2" },
			new[] { ".wma", "asf", "wmav2" }, new[] { ".ogg", "ogg", "vorbis" }, new[] { ".aac", "aac", "aac" },
			new[] { ".aiff", "aiff", "pcm_s16be" }, new[] { ".au", "au", "pcm_s16be" }, new[] { ".paf", "paf", "" },
			new[] { ".svx", "iff", "pcm_s8_planar" }, new[] { ".wav", "nistsphere", "pcm_s16le" }, new[] { ".voc", "voc", "pcm_s16le" },
			new[] { ".sf", "ircam", "pcm_s16le" }, new[] { ".w64", "w64", "pcm_s16le" }, new[] { ".pvf", "pvf", "" },
			new[] { ".caf", "caf", "pcm_s16be" }, new[] { ".raw", "raw", "" }, new[] { ".flac", "flac", "flac" },
		};
		for (int i = 0; i < formats.Length; i++)
		{
			string path = Output(formats[i][0]);
			// Mode 0 is used for every format.
			Assert.Equal("Audio track extracted and saved inside\r\n" + Documents + "\\ExtractedAudio" + formats[i][0], Extract(i, 0, Clip));
			// The encode-mode list is refilled for the chosen format and must not be empty for any
			// of them.
			Assert.True(Ui.Find<ComboBox>(form, "comboBoxEncodeModes").Items.Count > 0);
			if (formats[i][2] == "")
			{
				// Raw 16-bit stereo at 44100 Hz takes 4 bytes per frame: 3 s gives 529200 bytes,
				// allowed between 2.9 and 3.1 s.
				if (formats[i][1] == "raw")
					Assert.InRange(new FileInfo(path).Length, 2.9 * 44100 * 4, 3.1 * 44100 * 4);
				else
				{
					string soxi = Ui.Tool("soxi", path);
					Assert.Contains("Channels       : 2", soxi);
					Assert.Contains("Sample Rate    : 44100", soxi);
					// soxi prints the duration as hh:mm:ss, so 00:00:03.0 matches about 3 s.
					Assert.Contains("00:00:03.0", soxi);
				}
				continue;
			}
			string[] probe = Ui.Probe(path);
			Assert.Equal(new[] { formats[i][1], formats[i][2], "44100", "2" }, probe.Take(4).ToArray());
			Assert.InRange(double.Parse(probe[4], System.Globalization.CultureInfo.InvariantCulture), 2.9, 3.2);
		}
	}

	[Fact]
	public void ChosenModeShowsInTheFile()
	{
		string wav = Output(".wav");
		Extract(0, 6, Clip);
		// Mode 6 on WAV writes mu-law samples.
		Assert.Equal("pcm_mulaw", Ui.Probe(wav)[1]);

		string raw = Output(".raw");
		Extract(16, 1, Clip);
		// Mode 1 on raw halves mode 0's size to 2 bytes per frame: 44100 × 2 × 3 = 264600 bytes.
		Assert.InRange(new FileInfo(raw).Length, 2.9 * 44100 * 2, 3.1 * 44100 * 2);

		string ogg = Output(".ogg");
		Extract(4, 2, Clip);
		// Probe index 5 is the bit rate.
		Assert.Equal("96000", Ui.Probe(ogg)[5]);

		string mp3 = Output(".mp3");
		Extract(1, 1, Clip);
		Assert.Equal("64000", Ui.Probe(mp3)[5]);

		string flac = Output(".flac");
		Extract(17, 1, Clip);
		// FLAC mode 1 writes 24-bit samples.
		Assert.Contains("Precision      : 24-bit", Ui.Tool("soxi", flac));
	}

	[Fact]
	public void AcmCodecDialogPicksTheWavCodecAndFormat()
	{
		string wav = Output(".wav");
		// Format index 18 opens a codec dialog in place of the mode combo; codec 1 with format 2
		// gives IMA ADPCM at 11025 Hz mono.
		Ui.OnDialog = f =>
		{
			Ui.Find<ComboBox>(f, "comboBoxCodecs").SelectedIndex = 1;
			Ui.Find<ComboBox>(f, "comboBoxFormats").SelectedIndex = 2;
			Ui.Click(f, "buttonOK");
		};
		Extract(18, -1, Clip);
		Assert.False(Ui.Find<ComboBox>(form, "comboBoxEncodeModes").Visible);
		Assert.Equal(new[] { "wav", "adpcm_ima_wav", "11025", "1" }, Ui.Probe(wav).Take(4).ToArray());

		// The second run records what the dialog opens with, then changes the codec and cancels.
		int codec = -1, format = -1;
		Ui.OnDialog = f =>
		{
			codec = Ui.Find<ComboBox>(f, "comboBoxCodecs").SelectedIndex;
			format = Ui.Find<ComboBox>(f, "comboBoxFormats").SelectedIndex;
			Ui.Find<ComboBox>(f, "comboBoxCodecs").SelectedIndex = 3;
			Ui.Click(f, "buttonCancel");
		};
		Extract(18, -1, Clip);
		Assert.Equal(new[] { 1, 2 }, new[] { codec, format });
		// After the cancelled run, the WAV still probes with the first run's ADPCM settings.
		Assert.Equal(new[] { "wav", "adpcm_ima_wav", "11025", "1" }, Ui.Probe(wav).Take(4).ToArray());
	}

	[Fact]
	public void AbortAndAFileWithoutAudioEndInTheirMessages()
	{
		// 900 s long, so an abort can land while the extraction is still running.
		string longClip = Ui.Media("long.mp4", "-f lavfi -i color=size=16x16:rate=1 -f lavfi -i sine=frequency=440 -t 900 -c:v mpeg4 -c:a aac");
		Label label = Ui.Find<Label>(form, "labelExtracting");
		// MP3 is aborted while ffmpeg runs; NIST once ffmpeg is (nearly) done, while sox writes the file.
		var aborts = new[]
		{
			Tuple.Create(1, ".mp3", (Func<bool>)(() => label.Text != "Extracting audio track: 0%")),
			Tuple.Create(10, ".wav", (Func<bool>)(() => label.Text.EndsWith(" 99%") || label.Text.EndsWith(" 100%"))),
		};
		// Each abort waits for its label state, checks that the progress bar has moved, clicks
		// Abort, and then expects the abort message and no output file.
		foreach (var abort in aborts)
		{
			string path = Output(abort.Item2);
			int n = Ui.Messages.Count;
			Ui.Find<ComboBox>(form, "comboBoxOutputFormats").SelectedIndex = abort.Item1;
			Ui.FileToOpen = longClip;
			Ui.Click(form, "buttonLoadVideo");
			Assert.True(Ui.WaitFor(() => label.Visible && abort.Item3(), 120));
			Assert.True(Ui.Find<ProgressBar>(form, "progressBar1").Value > 0);
			Ui.Click(form, "buttonAbort");
			Assert.True(Ui.WaitFor(() => Ui.Messages.Count > n));
			Assert.Equal("Audio track extraction aborted by the user", Ui.Messages[n]);
			Assert.False(File.Exists(path));
		}

		string noAudio = Ui.Media("noaudio.mp4", "-f lavfi -i testsrc=size=160x120:rate=10 -t 2 -c:v mpeg4");
		// A clip with no audio stream ends in the failure message that names the error.
		Assert.Equal("Audio track extraction failed due to error ERR_CANNOT_DECODE", Extract(0, 0, noAudio));
	}
}
