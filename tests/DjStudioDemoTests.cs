/*
 * Exercises the deck A and deck B equalizer windows through their controls. It then reads the
 * per-player band lists held by the form's effects object to check what each slide, enable toggle
 * and reset wrote. xUnit makes a new test-class instance per test, so each test gets its own shown
 * main form with both players' band lists still empty. A slide is simulated by setting the
 * slider's value and then invoking the scroll handler a real drag would run.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DjStudioDemo;
using Xunit;

public class DjStudioDemoTests : IDisposable
{
	/// <summary>
	/// Created by program name through the shared launcher and cast to this demo's main form type;
	/// a different name would fail the cast.
	/// </summary>
	readonly FormMain main = (FormMain)Studio.Program.CreateMainForm("DjStudioDemo");

	public DjStudioDemoTests()
	{
		main.Show();
	}

	public void Dispose()
	{
		main.Dispose();
	}

	/// <summary>
	/// Controls.Find searches the whole control tree, not just direct children, and the first match
	/// is taken; an unknown name throws IndexOutOfRangeException on the empty result.
	/// </summary>
	static void Click(Control parent, string name)
	{
		((Button)parent.Controls.Find(name, true)[0]).PerformClick();
	}

	// What a user's drag does: the slider takes the value, then raises Slide.
	static void Slide(AxSLIDERLib.AxGSlider slider, int value)
	{
		slider.Value = value;
		// OnScroll is protected, so it is reached by reflection on the TrackBar base type; the
		// invoke binds only because the slider derives from TrackBar.
		typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
	}

	float[] Gains(short player)
	{
		// Index 2 of each band holds its gain (index 0 its centre frequency and index 1 its width,
		// as the first test checks); an empty band list yields an empty array.
		return main.audioDjStudio1.Effects.m_players[player].Bands.ConvertAll(b => b[2]).ToArray();
	}

	[Fact]
	public void DeckAEqualizerEnablesSlidesAndResetsPlayer1Only()
	{
		Click(main, "BtnEqualizerA");
		FormEqualizerA eq = main.m_frmEqualizerA;
		Assert.True(eq.Visible);
		Assert.Equal(-15, eq.GSlider_Equal_0.Min);
		Assert.Equal(15, eq.GSlider_Equal_0.Max);

		// The slide comes before enabling, yet its 4 lands on band 1 once the bands exist, so
		// enabling picks up the sliders' current positions.
		Slide(eq.GSlider_Equal_1, 4);
		eq.CheckEnableEQ.Checked = true;
		var bands = main.audioDjStudio1.Effects.m_players[main.PLAYER1].Bands;
		Assert.Equal(new float[] { 100, 300, 800, 1500, 2500, 4300, 6000, 8000, 12000, 15000 }, bands.ConvertAll(b => b[0]).ToArray());
		Assert.All(bands, b => Assert.Equal(12f, b[1]));
		Assert.Equal(new float[] { 0, 4, 0, 0, 0, 0, 0, 0, 0, 0 }, Gains(main.PLAYER1));
		Assert.True(main.audioDjStudio1.Effects.m_players[main.PLAYER1].Enabled);

		Slide(eq.GSlider_Equal_9, -7);
		Assert.Equal(-7f, Gains(main.PLAYER1)[9]);

		// Reset zeroes every gain of player 1 and moves the sliders back to 0, but leaves player
		// 2's band list untouched and empty.
		Click(eq, "BtnReset");
		Assert.All(Gains(main.PLAYER1), g => Assert.Equal(0f, g));
		Assert.Equal(0, eq.GSlider_Equal_1.Value);
		Assert.Empty(Gains(main.PLAYER2));
	}

	[Fact]
	public void DeckBEqualizerActsOnPlayer2Only()
	{
		// Deck A is enabled first so the test can show that disabling deck B leaves player 1
		// enabled.
		Click(main, "BtnEqualizerA");
		main.m_frmEqualizerA.CheckEnableEQ.Checked = true;
		Click(main, "BtnEqualizerB");
		FormEqualizerB eq = main.m_frmEqualizerB;
		eq.CheckEnableEQ.Checked = true;

		Slide(eq.GSlider_Equal_2, 9);
		Assert.Equal(9f, Gains(main.PLAYER2)[2]);
		Assert.Equal(0f, Gains(main.PLAYER1)[2]);

		eq.CheckEnableEQ.Checked = false;
		Assert.False(main.audioDjStudio1.Effects.m_players[main.PLAYER2].Enabled);
		Assert.True(main.audioDjStudio1.Effects.m_players[main.PLAYER1].Enabled);
	}

	[Fact]
	public void BandsAreAddedOnceAndGainsReachOnlyExistingBands()
	{
		Click(main, "BtnEqualizerA");
		FormEqualizerA eq = main.m_frmEqualizerA;
		// A slide before any enabling leaves no trace yet, since player 1 has no bands to hold the
		// gain.
		Slide(eq.GSlider_Equal_0, 5);
		Assert.Empty(Gains(main.PLAYER1));

		// Toggling on, off and on again must not add a second set of bands: the list stays at ten,
		// and the earlier slide of 5 shows on band 0.
		eq.CheckEnableEQ.Checked = true;
		eq.CheckEnableEQ.Checked = false;
		eq.CheckEnableEQ.Checked = true;
		Assert.Equal(10, Gains(main.PLAYER1).Length);
		Assert.Equal(new float[] { 5, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Gains(main.PLAYER1));
		Assert.Empty(Gains(main.PLAYER2));
	}
}
