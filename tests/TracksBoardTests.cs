/*
 * End-to-end tests of the tracks board: sessions of tracks and speakers, sound and speech items
 * placed at offsets, volume points with fade curves, item stretching, and exports to the user's
 * documents folder. Each click that opens a modal window is preceded by setting Ui.OnDialog,
 * Ui.FileToOpen or Ui.Answer, which the Ui timer uses to answer it. A nested dialog is handled by
 * setting OnDialog again inside the outer handler. The constructor clears earlier exports so
 * Export can return the single TracksBoard file it finds. Exported audio is measured per channel
 * with sox to see where each item landed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AudioSoundEditor;
using TracksBoard;
using Xunit;

public class TracksBoardTests : IDisposable
{
	readonly FormMain form = (FormMain)Studio.Program.CreateMainForm("TracksBoard");
	/// <summary>
	/// A 2 s 1 kHz stereo sine at 44100 Hz, and a 1 s 660 Hz headerless 16-bit tone at 22050 Hz
	/// whose rate must be chosen when it is added.
	/// </summary>
	static readonly string Sine = Ui.Media("sine1k-2s.wav", "-f lavfi -i sine=frequency=1000:duration=2 -ac 2 -ar 44100");
	static readonly string Raw = Ui.Media("tone660-1s.raw", "-f lavfi -i sine=frequency=660:duration=1 -ar 22050 -f s16le");
	static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

	public TracksBoardTests()
	{
		Ui.Reset();
		form.Show();
		foreach (string file in Directory.GetFiles(Documents, "TracksBoard*"))
			File.Delete(file);
	}

	public void Dispose()
	{
		form.Dispose();
	}

	/// <summary>
	/// OnDialog is taken by the first modal window the timer finds and then cleared, so it must be
	/// set before the click that opens that window.
	/// </summary>
	void Open(Button button, Action<Form> dialog)
	{
		Ui.OnDialog = dialog;
		button.PerformClick();
	}

	void NewSession(int nTracks, int nSpeakers)
	{
		Open(form.CommandNewSession, f =>
		{
			// A track count n sits at combo index n - 1.
			Ui.Find<ComboBox>(f, "ComboTracks").SelectedIndex = nTracks - 1;
			// The speaker combo lists even counts from 2: index = speakers / 2 - 1, so 6 speakers
			// select index 2.
			Ui.Find<ComboBox>(f, "comboBoxSpeakers").SelectedIndex = nSpeakers / 2 - 1;
			Ui.Click(f, "CommandOK");
		});
	}

	void AddSound(string file, int nOffsetMs)
	{
		// The main form's offset box gives the new item's start in ms.
		form.TextOffset.Text = nOffsetMs.ToString();
		Ui.FileToOpen = file;
		form.CommandAddSoundFile.PerformClick();
	}

	/// <summary>Adds a speech item of the text (or, with bFile, of the text file) at 50 %, track 1.</summary>
	void AddSpeech(string text, bool bFile, int nOffsetMs, string speaker)
	{
		form.TextOffset.Text = nOffsetMs.ToString();
		Open(form.CommandAddSpeech, f =>
		{
			FormSpeech s = (FormSpeech)f;
			s.TextAmplitude.Text = "50";
			s.ComboTrack.SelectedIndex = 1;
			// With a file, the text box is emptied so the item takes the path chosen through
			// Browse instead.
			s.TextSpeechString.Text = bFile ? "" : text;
			if (bFile)
				Ui.FileToOpen = text;
			// Set inside the handler: the speaker picker is a second modal window opened by
			// buttonSpeakers, which the timer answers on a later tick while this handler waits in
			// that click.
			Ui.OnDialog = k =>
			{
				Ui.Find<RadioButton>(k, speaker).Checked = true;
				Ui.Click(k, "CommandOK");
			};
			Ui.Click(s, "buttonSpeakers");
			if (bFile)
				s.CommandBrowse.PerformClick();
			s.CommandOK.PerformClick();
		});
	}

	string Export(int nFormat, DialogResult downmix = DialogResult.Yes)
	{
		Ui.Answer = downmix;
		Open(form.CommandExport, f =>
		{
			Ui.Find<ComboBox>(f, "ComboFormats").SelectedIndex = nFormat;
			Ui.Click(f, "CommandOK");
		});
		// Returns null when nothing was written; a second matching file would make SingleOrDefault
		// throw, which is why callers delete exports between runs.
		return Directory.GetFiles(Documents, "TracksBoard*").SingleOrDefault();
	}

	/// <summary>The RMS level of one channel (1-based) of a file over a time range, as sox measures it.</summary>
	static double Rms(string path, int channel, double start, double length)
	{
		// Keeps only the given channel and time span; invariant culture keeps the decimal point a
		// dot in the arguments sox reads.
		string stat = Ui.Tool("sox", "\"" + path + "\" -n remix " + channel + " trim " + start.ToString(CultureInfo.InvariantCulture) + " " + length.ToString(CultureInfo.InvariantCulture) + " stat");
		string line = stat.Split('\n').First(l => l.StartsWith("RMS     amplitude"));
		return double.Parse(line.Split(':')[1].Trim(), CultureInfo.InvariantCulture);
	}

	[Fact]
	public void SessionOfSpeechAndSoundItemsMixesIntoItsSpeakers()
	{
		NewSession(3, 6);
		Assert.Equal("Session: 3 track(s), 6 speakers", form.LabelSession.Text);
		string text = Path.Combine(Path.GetTempPath(), "studio-tests", "speech.txt");
		File.WriteAllText(text, "Hello from a text file.");
		// The string's speech starts at 500 ms, while the file's speech and the sine start at 0.
		AddSpeech("This is a simple text", false, 500, "OptionCenter1");
		AddSpeech(text, true, 0, "OptionRearLeft1");
		AddSound(Sine, 0);
		Assert.Equal(new object[] { "This is a simple text", "speech.txt", "sine1k-2s.wav" }, form.ListItems.Items.Cast<object>().ToArray());

		string wav = Export(0);
		Assert.Equal(new[] { "wav", "pcm_s16le", "44100", "6" }, Ui.Probe(wav).Take(4).ToArray());
		Assert.InRange(Rms(wav, 1, 0.2, 1), 0.06, 0.065);   // the stereo sine as the file has it, on FL and FR
		Assert.InRange(Rms(wav, 2, 0.2, 1), 0.06, 0.065);
		Assert.Equal(0, Rms(wav, 3, 0, 0.5));            // the string's speech starts at 500 ms, on FC
		Assert.True(Rms(wav, 3, 0.5, 1.5) > 0.02);
		Assert.True(Rms(wav, 5, 0, 1.5) > 0.02);          // the file's speech, on BL
		// Channels 4 and 6, LFE and BR in the WAV 5.1 order, must stay silent.
		Assert.Equal(0, Rms(wav, 4, 0, 2));
		Assert.Equal(0, Rms(wav, 6, 0, 2));
	}

	[Fact]
	public void SpeechDialogRefusesNoTextAndEditsKeepTheirValues()
	{
		NewSession(3, 6);
		bool bStillOpen = false;
		Open(form.CommandAddSpeech, f =>
		{
			((FormSpeech)f).TextOffset.Text = "";
			((FormSpeech)f).CommandOK.PerformClick();
			((FormSpeech)f).TextOffset.Text = "0";
			((FormSpeech)f).TextSpeechString.Text = "";
			((FormSpeech)f).CommandOK.PerformClick();
			// Both refused OKs keep the dialog open; the flag is read before Cancel closes it.
			bStillOpen = f.Visible;
			((FormSpeech)f).CommandCancel.PerformClick();
		});
		// The first OK fails on the empty offset and the second on the empty text, one message
		// each and in that order.
		Assert.Equal(new[] { "Please enter a number for the amplitude and the offset", "Please enter a string of text to speech or a pathname" }, Ui.Messages);
		Assert.True(bStillOpen);
		Assert.Empty(form.ListItems.Items);

		AddSpeech("Loud and clear", false, 500, "OptionCenter1");
		string[] shown = null;
		Open(form.CommandEditSpeech, f =>
		{
			FormSpeech s = (FormSpeech)f;
			// The voice combo counts as filled when it has more than 100 entries; the voices
			// themselves are not compared.
			shown = new[] { s.TextSpeechString.Text, s.TextAmplitude.Text, s.ComboTrack.SelectedIndex.ToString(), s.TextOffset.Text, s.ComboVoice.Items.Count > 100 ? "voices" : "" };
			s.TextAmplitude.Text = "25";
			Ui.Find<CheckBox>(s, "checkBoxMuted").Checked = true;
			s.CommandOK.PerformClick();
		});
		// The edit dialog opens on the saved item: its text, amplitude 50 and track index 1 set by
		// AddSpeech, and offset 500.
		Assert.Equal(new[] { "Loud and clear", "50", "1", "500", "voices" }, shown);
		Open(form.CommandEditSpeech, f =>
		{
			FormSpeech s = (FormSpeech)f;
			shown = new[] { s.TextAmplitude.Text, Ui.Find<CheckBox>(s, "checkBoxMuted").Checked.ToString() };
			s.CommandCancel.PerformClick();
		});
		// Amplitude 25 and the muted flag, set under OK, show again on reopening.
		Assert.Equal(new[] { "25", "True" }, shown);

		AddSound(Sine, 0);
		string wav = Export(0);
		Assert.Equal(0, Rms(wav, 3, 0, 2));   // the muted speech is silent
	}

	[Fact]
	public void SpeakerOptionsFollowTheSessionSpeakers()
	{
		NewSession(1, 2);
		// For each speaker count, session settings are changed first, then the speaker picker is
		// opened from a speech dialog to count its enabled options.
		foreach (int nSpeakers in new[] { 2, 4, 6, 8 })
		{
			Open(form.CommandSessionSettings, f =>
			{
				Ui.Find<ComboBox>(f, "comboBoxSpeakers").SelectedIndex = nSpeakers / 2 - 1;
				Ui.Click(f, "CommandOK");
			});
			string[] enabled = null;
			Open(form.CommandAddSpeech, f =>
			{
				Ui.OnDialog = k =>
				{
					enabled = k.Controls.OfType<RadioButton>().Where(r => r.Enabled).Select(r => r.Name).OrderBy(n => n).ToArray();
					Ui.Click(k, "CommandCancel");
				};
				Ui.Click(f, "buttonSpeakers");
				((FormSpeech)f).CommandCancel.PerformClick();
			});
			// Indexed by speakers - 1 and read only at even counts: 2 speakers enable 3 options, 4
			// enable 6, 6 enable 9 and 8 enable 12, three per speaker pair.
			int[] expected = { 0, 3, 0, 6, 0, 9, 0, 12 };
			Assert.Equal(expected[nSpeakers - 1], enabled.Length);
		}
	}

	[Fact]
	public void StretchedRawItemLastsItsNewDuration()
	{
		NewSession(2, 2);
		form.TextOffset.Text = "0";
		Ui.FileToOpen = Raw;
		Ui.OnDialog = f =>
		{
			// The headerless file makes a format dialog appear when the file is added, answered
			// here with rate index 4.
			Ui.Find<ComboBox>(f, "ComboSampleRates").SelectedIndex = 4;
			Ui.Click(f, "CommandOK");
		};
		form.CommandAddSoundFile.PerformClick();
		Assert.Equal("tone660-1s.raw", form.ListItems.Items[0]);

		string[] shown = null;
		Open(form.CommandStretch, f =>
		{
			shown = new[] { Ui.Find<TextBox>(f, "TextCurrentDuration").Text, Ui.Find<TextBox>(f, "TextStretchedDuration").Text };
			// Two presses of the 1000 ms enlarge button take the 1000 ms item to 3000 ms.
			Ui.Click(f, "buttonEnlarge1000");
			Ui.Click(f, "buttonEnlarge1000");
			Ui.Click(f, "CommandOK");
		});
		Assert.Equal(new[] { "1000", "1000" }, shown);
		string wav = Export(0);
		// Probe index 4 is the duration: about 3 s after stretching.
		Assert.InRange(double.Parse(Ui.Probe(wav)[4], CultureInfo.InvariantCulture), 2.95, 3.05);
		// The stretched item still sounds at 2.5 s, inside its new length.
		Assert.InRange(Rms(wav, 1, 2.5, 0.4), 0.08, 0.1);

		Open(form.CommandStretch, f =>
		{
			Ui.Click(f, "buttonReduce5000");
			shown = new[] { Ui.Find<TextBox>(f, "TextStretchedDuration").Text };
			Ui.Click(f, "CommandOK");
		});
		Assert.Equal(new[] { "3000" }, shown);   // a step below zero is not taken
		int ms = 0, speed = 0;
		// Reads item 1's duration and speed from the editor's tracks board; 33 is 100 × 1000 /
		// 3000 rounded down, the original length over the stretched one.
		AudioSoundEditorOf(form).DisplayTracksBoard.ItemDurationGet(1, ref ms, ref speed);
		Assert.Equal(new[] { 3000, 33 }, new[] { ms, speed });
	}

	static AudioSoundEditor.AudioSoundEditor AudioSoundEditorOf(Form form)
	{
		// Single: the form must hold exactly one editor control, or this throws.
		return form.Controls.OfType<AudioSoundEditor.AudioSoundEditor>().Single();
	}

	/// <summary>Opens the volume point at the index of the selected item and runs the dialog.</summary>
	void VolumePoint(int nIndex, Action<FormVolumePoint> dialog)
	{
		// Selecting the combo index decides which point the volume-point dialog edits.
		form.ComboVolumePoints.SelectedIndex = nIndex;
		Open(form.CommandVolumePoint, f => dialog((FormVolumePoint)f));
	}

	[Fact]
	public void VolumePointsKeepTheirOrderAndShapeTheVolume()
	{
		NewSession(1, 2);
		AddSound(Sine, 0);
		form.TextOffset.Text = "1000";
		form.CommandAddVolumePoint.PerformClick();
		// The offset box also sets the new volume point's time, here 1000 ms into the 2 s sine.
		Assert.Equal(3, form.ComboVolumePoints.Items.Count);

		VolumePoint(1, v =>
		{
			v.TextAmplitude.Text = "";
			// Verify with an empty amplitude warns; OK with both fields empty warns again and
			// leaves the dialog open.
			v.CommandVerify.PerformClick();
			v.TextOffset.Text = "";
			v.CommandOK.PerformClick();
			Assert.True(v.Visible);
			v.TextAmplitude.Text = "100";
			Ui.Find<TextBox>(v, "TextOffset").Text = "2500";
			// Offset 2500 lies past the 2 s sound, and answering No to the question that follows
			// keeps the dialog open.
			Ui.Answer = DialogResult.No;
			v.CommandOK.PerformClick();
			Assert.True(v.Visible);
			// Point 1 moves to 1200 ms at amplitude 0, so the sine fades from full to silence by
			// 1200 ms.
			Ui.Find<TextBox>(v, "TextOffset").Text = "1200";
			Ui.Find<TextBox>(v, "TextAmplitude").Text = "0";
			v.CommandOK.PerformClick();
		});
		Assert.Equal(new[] { "Please enter a number for the amplitude", "Please enter a number for the amplitude and the offset" }, Ui.Messages.Take(2));
		Assert.StartsWith("The chosen offset is invalid", Ui.Messages.Last());
		string linear = Export(0);
		Assert.InRange(Rms(linear, 1, 0.55, 0.1), 0.028, 0.034);   // half way down the fade, linear: half the sine's 0.0625
		// Past 1200 ms the sine must stay near silence.
		Assert.True(Rms(linear, 1, 1.15, 0.1) < 0.005);
		File.Delete(linear);

		var levels = new System.Collections.Generic.Dictionary<string, double>();
		// Each curve is set on point 0, where the fade starts, and measured over the same 50 ms
		// window.
		foreach (string curve in new[] { "OptionFadeExp", "OptionFadeCosine", "OptionFadeSmooth" })
		{
			VolumePoint(0, v =>
			{
				RadioButton option = Ui.Find<RadioButton>(v, curve);
				option.Checked = true;
				v.CommandOK.PerformClick();
			});
			string wav = Export(0);
			levels[curve] = Rms(wav, 1, 0.25, 0.05);
			// Deleted so the next Export finds a single file.
			File.Delete(wav);
		}
		// A quarter into the fade out the exponential curve has fallen least, the cosine most.
		Assert.True(levels["OptionFadeExp"] > levels["OptionFadeSmooth"]);
		Assert.True(levels["OptionFadeSmooth"] > levels["OptionFadeCosine"]);
		// 0.05 is 80 % of the sine's full 0.0625, so at this point every curve has fallen by less
		// than a fifth.
		Assert.True(levels["OptionFadeCosine"] > 0.05);

		string[] labels = null;
		VolumePoint(0, v =>
		{
			Ui.Find<RadioButton>(v, "OptionFadeCustom").PerformClick();
			// The curve editor is looked up by type name among the dialog's direct children and
			// must be the only one.
			Control designer = v.Controls.OfType<Control>().Single(c => c.GetType().Name == "CurveDesignerControl");
			// Drags from a third of the width and height straight down to the bottom row at the
			// same x.
			Drag(designer, designer.Width / 3, designer.Height / 3, designer.Width / 3, designer.Height - 1);
			labels = new[] { "labelLeftX", "labelLeftY" }.Select(n => Ui.Find<Label>(v, n).Text).ToArray();
			v.CommandOK.PerformClick();
		});
		// A handle dropped on the bottom row reads Y 100, and x at a third of the width reads 33.
		Assert.Equal(new[] { "Left X: 33", "Left Y: 100" }, labels);
		VolumePoint(0, v =>
		{
			labels = new[] { "labelLeftX", "labelLeftY" }.Select(n => Ui.Find<Label>(v, n).Text).ToArray();
			v.CommandCancel.PerformClick();
		});
		Assert.Equal(new[] { "Left X: 33", "Left Y: 100" }, labels);   // reopened, the custom point shows its handles' coordinates
		Assert.True(Rms(Export(0), 1, 0.25, 0.05) < levels["OptionFadeCosine"] * 0.7);   // the dragged handle makes the fade fall early
	}

	/// <summary>What a user's drag does in a control: press, move, release.</summary>
	static void Drag(Control control, int x0, int y0, int x1, int y1)
	{
		// Calls the control's protected mouse handlers in press, move and release order with the
		// left button; GetMethod looks on the runtime type, so the control must have these
		// methods.
		foreach (var step in new[] { Tuple.Create("OnMouseDown", x0, y0), Tuple.Create("OnMouseMove", x1, y1), Tuple.Create("OnMouseUp", x1, y1) })
			control.GetType().GetMethod(step.Item1, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.Item2, step.Item3, 0) });
	}

	[Fact]
	public void EachExportFormatWritesTheSessionOrItsDownmix()
	{
		// One track and six speakers: formats that keep six channels write them, and the rest ask
		// to downmix, which the default Yes answer turns into stereo.
		NewSession(1, 6);
		AddSound(Sine, 0);
		// Expected probe for each format index: container, codec, rate and channels; index 4 is
		// the one at 48000 Hz.
		string[][] formats =
		{
			new[] { "wav", "pcm_s16le", "44100", "6" }, new[] { "mp3", "mp3", "44100", "2" }, new[] { "asf", "wmav2", "44100", "2" },
			new[] { "ogg", "vorbis", "44100", "6" }, new[] { "ogg", "opus", "48000", "6" }, new[] { "flac", "flac", "44100", "6" },
			new[] { "aac", "aac", "44100", "2" }, new[] { "mov,mp4,m4a,3gp,3g2,mj2", "aac", "44100", "2" },
		};
		for (int i = 0; i < formats.Length; i++)
		{
			string file = Export(i);
			Assert.Equal(formats[i], Ui.Probe(file).Take(4).ToArray());
			File.Delete(file);
		}
		// Refusing the downmix for MP3 (index 1) or the MP4 container (index 7) writes nothing.
		Assert.Null(Export(1, DialogResult.No));
		Assert.Null(Export(7, DialogResult.No));

		Open(form.CommandSessionSettings, f =>
		{
			// Speaker index 1 means 4 speakers, which ffprobe should report as a quad layout.
			Ui.Find<ComboBox>(f, "comboBoxSpeakers").SelectedIndex = 1;
			Ui.Click(f, "CommandOK");
		});
		Assert.Contains("channel_layout=quad", Ui.Tool("ffprobe", "-v error -show_entries stream=channel_layout \"" + Export(0) + "\""));   // FL FR BL BR
	}
}
