/*
 * Checks the enhanced spectrum demo. Loading a sound sets the duration label and enables the
 * transport buttons, and playback drives two level bars and the position label. Three settings
 * dialogs keep changes only on OK, and a resize lays out the spectrum box and the bars. Playback
 * runs asynchronously, so the tests poll with Ui.WaitFor, which pumps the message loop while it
 * waits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AudioSoundEditor;
using SpectrumEnhanced;
using Xunit;

public class SpectrumEnhancedTests : IDisposable
{
	readonly FormMain form = (FormMain)Studio.Program.CreateMainForm("SpectrumEnhanced");
	/// <summary>
	/// A 2 s 440 Hz stereo tone with the left channel at 0.9 and the right at 0.3 of the source, so
	/// the two level bars read apart.
	/// </summary>
	static readonly string LoudLeft = Ui.Media("loudleft-2s.wav", "-f lavfi -i sine=frequency=440:duration=2 -af pan=stereo|c0=0.9*c0|c1=0.3*c0");

	public SpectrumEnhancedTests()
	{
		Ui.Reset();
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	GraphicBar[] Bars()
	{
		// Only direct children of the form are searched; sorting by left edge makes index 0 the
		// leftmost bar, which the resize test matches to the left channel's box.
		return form.Controls.OfType<GraphicBar>().OrderBy(b => b.Left).ToArray();
	}

	void Load(string file)
	{
		Ui.FileToOpen = file;
		form.CommandLoad.PerformClick();
	}

	[Fact]
	public void LoadedSoundPlaysPausesResumesAndEnds()
	{
		Assert.Equal("Sound duration: 00:00:00.000", form.LabelSoundDuration.Text);
		Assert.Equal("Sound position: 00:00:00.000", form.LabelSoundPosition.Text);
		Load(LoudLeft);
		Assert.Equal("Sound duration: 00:00:02.000", form.LabelSoundDuration.Text);
		Assert.True(form.CommandPlay.Enabled && form.CommandPause.Enabled && form.CommandStop.Enabled);

		form.CommandPlay.PerformClick();
		GraphicBar[] bars = Bars();
		// Polls for up to 5 s until the left bar shows a level and the position has moved from
		// zero.
		Assert.True(Ui.WaitFor(() => bars[0].m_nValue > 0 && form.LabelSoundPosition.Text != "Sound position: 00:00:00.000", 5));
		Assert.InRange(bars[0].m_nValue, 3650, 3700); // 0.9 of lavfi sine's 1/8
		// The right channel is a third of the left (0.3 against 0.9), so about 3675 / 3 ≈ 1225.
		Assert.InRange(bars[1].m_nValue, 1210, 1240);

		form.CommandPause.PerformClick();
		Assert.Equal("Resume", form.CommandPause.Text);
		// A condition that never holds turns WaitFor into a pause of the given seconds that still
		// pumps messages.
		Ui.WaitFor(() => false, 0.2);
		string paused = form.LabelSoundPosition.Text;
		Ui.WaitFor(() => false, 0.4);
		// 0.4 s later the position label must still show the paused value.
		Assert.Equal(paused, form.LabelSoundPosition.Text);
		form.CommandPause.PerformClick();
		Assert.Equal("Pause", form.CommandPause.Text);
		Assert.True(Ui.WaitFor(() => form.LabelSoundPosition.Text != paused, 2));

		// Once the 2 s sound has ended, both bars fall to zero and the editor reports that it is
		// not playing.
		Assert.True(Ui.WaitFor(() => bars[0].m_nValue == 0 && bars[1].m_nValue == 0, 5));
		Assert.Equal(enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING, form.Controls.OfType<AudioSoundEditor.AudioSoundEditor>().Single().GetPlaybackStatus());

		form.CommandPlay.PerformClick();
		Assert.True(Ui.WaitFor(() => bars[0].m_nValue > 0, 2));
		form.CommandStop.PerformClick();
		// Stop clears both bars at once, with no wait needed.
		Assert.Equal(new[] { 0, 0 }, bars.Select(b => b.m_nValue).ToArray());
	}

	[Fact]
	public void AFileThatIsNoSoundIsNotLoaded()
	{
		string text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "studio-tests", "notasound.wav");
		// The file has a sound extension but holds text; loading it after a good sound must leave
		// no sound loaded.
		System.IO.File.WriteAllText(text, "not a sound");
		Load(LoudLeft);
		Load(text);
		// Single: the failed load raises exactly one message box.
		Assert.Equal("Cannot load file " + text, Ui.Messages.Single());
		Assert.False(form.CommandPlay.Enabled || form.CommandPause.Enabled || form.CommandStop.Enabled);
		Assert.Equal("Sound duration: 00:00:00.000", form.LabelSoundDuration.Text);
	}

	[Fact]
	public void SettingsDialogsOpenOnTheCurrentValuesAndOnlyOkKeepsChanges()
	{
		string[] shown = null;
		// One handler records what the general dialog shows on opening, then sets new values and
		// closes with OK or Cancel; the cancelled path picks resolution 512, so a cancel that
		// leaked would show on the next read.
		Action<Form> change(bool ok) => f =>
		{
			FormGeneral g = (FormGeneral)f;
			shown = new[] { (string)g.ComboGraphType.SelectedItem, (string)g.ComboResolution.SelectedItem, g.CheckBackBitmap.Checked.ToString() };
			g.ComboGraphType.SelectedItem = "ENH_SPEC_BARS";
			g.ComboResolution.SelectedItem = ok ? "2048" : "512";
			g.CheckBackBitmap.Checked = true;
			(ok ? g.CommandOK : g.CommandCancel).PerformClick();
		};
		Ui.OnDialog = change(true);
		form.CommandGeneral.PerformClick();
		// The defaults seen on the first opening.
		Assert.Equal(new[] { "ENH_SPEC_LINES_SQUARED", "8192", "False" }, shown);
		Ui.OnDialog = change(false);
		form.CommandGeneral.PerformClick();
		Ui.OnDialog = change(true);
		form.CommandGeneral.PerformClick();
		// Read at the third opening, so the cancelled second opening with 512 left the values the
		// first OK had set.
		Assert.Equal(new[] { "ENH_SPEC_BARS", "2048", "True" }, shown);

		bool[] rulers = null;
		Ui.OnDialog = f => { FormRulers r = (FormRulers)f; r.CheckAmplitudeRuler.Checked = false; r.CommandOK.PerformClick(); };
		form.CommandRulers.PerformClick();
		Ui.OnDialog = f => { FormRulers r = (FormRulers)f; rulers = new[] { r.CheckFrequencyRuler.Checked, r.CheckAmplitudeRuler.Checked }; r.CheckFrequencyRuler.Checked = false; r.CommandCancel.PerformClick(); };
		form.CommandRulers.PerformClick();
		// Read as the second dialog opens: the amplitude ruler turned off under OK stays off, and
		// the frequency ruler is still on.
		Assert.Equal(new[] { true, false }, rulers);

		string wave = null;
		Ui.OnDialog = f => { FormWave w = (FormWave)f; w.ComboColor.SelectedItem = "Red"; w.NumericLineWidth.Value = 3; w.CommandOK.PerformClick(); };
		form.CommandWave.PerformClick();
		Ui.OnDialog = f => { FormWave w = (FormWave)f; wave = w.ComboColor.SelectedItem + " " + w.NumericLineWidth.Value; w.CommandCancel.PerformClick(); };
		form.CommandWave.PerformClick();
		Assert.Equal("Red 3", wave);
	}

	[Fact]
	public void ResizeMovesTheSpectrumAndTheBars()
	{
		// The spectrum box keeps its top-left corner, so this client size should make it exactly
		// 700 by 300; the bars follow its height.
		form.ClientSize = new System.Drawing.Size(form.PictureSpectrum.Left + 700, form.PictureSpectrum.Top + 300);
		Assert.Equal(new System.Drawing.Size(700, 300), form.PictureSpectrum.Size);
		Assert.True(form.PictureSpectrum.Visible);   // the spectrum's window, made inside it, shows
		Assert.All(Bars(), b => Assert.Equal(300, b.Height));
		Assert.Equal(form.PictureLeftChan.Bounds, Bars()[0].Bounds);
	}
}
