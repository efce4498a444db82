/*
 * Drives the sound composer's main form end to end. A new-session dialog picks the sample rate and
 * channel layout, sounds are added through the file dialog, and an export dialog writes the mix
 * under a fixed name in the user's documents folder. The Ui helper answers each modal window from
 * the fields set before the button click. Results are checked with ffprobe, and pitch with an
 * ffmpeg-to-sox pipeline. The constructor deletes earlier exports, so a missing file means nothing
 * was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SoundComposer;
using Xunit;

public class SoundComposerTests : IDisposable
{
	readonly FormMain form = (FormMain)Studio.Program.CreateMainForm("SoundComposer");
	/// <summary>
	/// Test tones are generated once with ffmpeg and reused across tests: a 1 s 440 Hz WAV and a 2
	/// s 880 Hz stereo MP3.
	/// </summary>
	static readonly string Sine = Ui.Media("sine440-1s.wav", "-f lavfi -i sine=frequency=440:sample_rate=44100 -t 1");
	static readonly string Tone = Ui.Media("tone880-2s.mp3", "-f lavfi -i sine=frequency=880:sample_rate=44100 -t 2 -ac 2");
	static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

	public SoundComposerTests()
	{
		Ui.Reset();
		form.Show();
		// The empty extension also clears a file written with no extension at all, which the
		// downmix-refusal check expects never to appear.
		foreach (string ext in new[] { ".mp3", ".wav", ".wma", ".ogg", "" })
			File.Delete(Path.Combine(Documents, "SoundComposer" + ext));
	}

	public void Dispose()
	{
		form.Dispose();
	}

	void NewSession(string rate, string channels)
	{
		// The handler must be set before the click, because the click blocks in the modal dialog
		// until the Ui timer runs this handler.
		Ui.OnDialog = f =>
		{
			Ui.Find<RadioButton>(f, rate).Checked = true;
			Ui.Find<RadioButton>(f, channels).Checked = true;
			Ui.Click(f, "CommandOK");
		};
		form.CommandNewSession.PerformClick();
	}

	void Add(string file)
	{
		Ui.FileToOpen = file;
		form.CommandAddSound.PerformClick();
	}

	/// <summary>Exports in the format at the index; returns the file written, or null.</summary>
	string Export(int nFormat, DialogResult downmix = DialogResult.Yes)
	{
		// Answer goes to any message box, here the downmix question raised for a format without
		// multichannel support.
		Ui.Answer = downmix;
		Ui.OnDialog = f =>
		{
			Ui.Find<ComboBox>(f, "ComboFormats").SelectedIndex = nFormat;
			Ui.Click(f, "CommandOK");
		};
		form.CommandExport.PerformClick();
		// Maps the format index to its extension: 0 wav, 1 mp3, 2 wma, 3 ogg; an index outside 0
		// to 3 throws.
		string path = Path.Combine(Documents, "SoundComposer" + new[] { ".wav", ".mp3", ".wma", ".ogg" }[nFormat]);
		return File.Exists(path) ? path : null;
	}

	static double Frequency(string path, double start)
	{
		// Decodes the file to WAV on stdout, keeps channel 1 and takes 0.5 s from start; sox stat
		// then prints a rough frequency line, which is parsed out.
		string stat = Ui.Tool("bash", "-c \"ffmpeg -v error -i '" + path + "' -f wav - | sox -t wav - -n remix 1 trim " + start + " 0.5 stat\"");
		string line = stat.Split('\n').First(l => l.StartsWith("Rough   frequency"));
		return double.Parse(line.Split(':')[1].Trim());
	}

	[Fact]
	public void SessionOfTwoSoundsExportsToMp3DownmixedToStereo()
	{
		NewSession("Option22050", "OptionSurround51");
		Assert.Equal("Session: 22050 Hz, 6 channel(s)", form.LabelSession.Text);
		Add(Sine);
		Add(Tone);
		Assert.Equal(new object[] { "sine440-1s.wav", "tone880-2s.mp3" }, form.ListSounds.Items.Cast<object>().ToArray());

		// A 6-channel session exported to MP3 first raises the downmix question and then the done
		// message, so Messages holds them in that order.
		string mp3 = Export(1);
		Assert.StartsWith("MP3 format doesn't come with multichannel support", Ui.Messages[0]);
		Assert.Equal("Session exported to\r\n" + Documents + "\\SoundComposer.mp3", Ui.Messages[1]);
		string[] probe = Ui.Probe(mp3);
		Assert.Equal(new[] { "mp3", "mp3", "22050", "2" }, probe.Take(4).ToArray());
		// The 1 s sine and the 2 s tone give about 3 s, so the sounds play one after the other:
		// 440 Hz in the first second and 880 Hz from 1 s on.
		Assert.InRange(double.Parse(probe[4], System.Globalization.CultureInfo.InvariantCulture), 2.9, 3.2);
		Assert.InRange(Frequency(mp3, 0.25), 420, 460);
		Assert.InRange(Frequency(mp3, 1.75), 860, 900);
	}

	[Fact]
	public void ExportFormatsKeepTheirRules()
	{
		NewSession("Option22050", "OptionSurround51");
		Add(Sine);
		// Answering No to the downmix writes nothing, not even a file without an extension.
		Assert.Null(Export(1, DialogResult.No));
		Assert.False(File.Exists(Path.Combine(Documents, "SoundComposer")));

		Assert.Equal(new[] { "wav", "pcm_s16le", "22050", "6" }, Ui.Probe(Export(0)).Take(4).ToArray());
		// Probe index 5 is the bit rate: WMA comes out at 32000 for 22050 Hz with 6 channels and
		// at 128000 for 44100 Hz stereo.
		Assert.Equal("32000", Ui.Probe(Export(2))[5]);
		Assert.Equal(new[] { "ogg", "vorbis", "22050", "6" }, Ui.Probe(Export(3)).Take(4).ToArray());

		NewSession("Option44100", "OptionStereo");
		Add(Sine);
		Assert.Equal("128000", Ui.Probe(Export(2))[5]);
	}

	[Fact]
	public void NothingIsWrittenForAnEmptySessionOrACancel()
	{
		NewSession("Option11025", "OptionMono");
		Assert.Equal("Session: 11025 Hz, 1 channel(s)", form.LabelSession.Text);
		// An empty session writes no file and ends with an explanatory message.
		Assert.Null(Export(0));
		Assert.Equal("The session holds no sound: add a sound file before exporting.", Ui.Messages.Last());

		Add(Sine);
		// Cancelling the export dialog must leave no SoundComposer file of any kind in the folder.
		Ui.OnDialog = f => Ui.Click(f, "CommandCancel");
		form.CommandExport.PerformClick();
		Assert.Empty(Directory.GetFiles(Documents, "SoundComposer*"));
	}
}
