// Stand-in for the AudioDjStudioF4 DJ audio engine. It keeps the players' equalizers for real;
// it plays no sound (the audio device is not rebuilt) and reports DirectX 8 as present.
using System.Collections.Generic;
using System.Windows.Forms;

namespace AudioDjStudioF4
{
	public enum enumErrorCodes
	{
		NOERROR = 0,
		ERR_INVALID_PLAYER = -1,
		ERR_INVALID_PARAMETER = -2,
	}

	public class AudioDjStudio : Control
	{
		public readonly EffectsMan Effects = new EffectsMan();

		public AudioDjStudio()
		{
			Visible = false;
		}

		/// <summary>Creates the given number of players, numbered from 0.</summary>
		public enumErrorCodes InitSoundSystem(short nPlayers)
		{
			if (nPlayers <= 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			Effects.m_players.Clear();
			for (int i = 0; i < nPlayers; i++)
				Effects.m_players.Add(new Equalizer());
			return enumErrorCodes.NOERROR;
		}

		public bool IsDirectX8Available()
		{
			return true;
		}
	}

	internal class Equalizer
	{
		internal bool Enabled;
		/// <summary>Bands in the order they were added: frequency (Hz), bandwidth, gain (dB).</summary>
		internal readonly List<float[]> Bands = new List<float[]>();
	}

	public class EffectsMan
	{
		internal readonly List<Equalizer> m_players = new List<Equalizer>();

		internal Equalizer Player(short nPlayer)
		{
			return nPlayer >= 0 && nPlayer < m_players.Count ? m_players[nPlayer] : null;
		}

		public enumErrorCodes EqualizerBandAdd(short nPlayer, int nFrequency, float fBandwidth, float fGain)
		{
			Equalizer eq = Player(nPlayer);
			if (eq == null)
				return enumErrorCodes.ERR_INVALID_PLAYER;
			eq.Bands.Add(new float[] { nFrequency, fBandwidth, fGain });
			return enumErrorCodes.NOERROR;
		}

		public enumErrorCodes EqualizerBandCountGet(short nPlayer, ref int nCount)
		{
			Equalizer eq = Player(nPlayer);
			if (eq == null)
				return enumErrorCodes.ERR_INVALID_PLAYER;
			nCount = eq.Bands.Count;
			return enumErrorCodes.NOERROR;
		}

		public enumErrorCodes EqualizerBandGainSet(short nPlayer, int nFrequency, float fGain)
		{
			Equalizer eq = Player(nPlayer);
			if (eq == null)
				return enumErrorCodes.ERR_INVALID_PLAYER;
			float[] band = eq.Bands.Find(b => b[0] == nFrequency);
			if (band == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			band[2] = fGain;
			return enumErrorCodes.NOERROR;
		}

		public enumErrorCodes EqualizerEnable(short nPlayer, bool bEnable)
		{
			Equalizer eq = Player(nPlayer);
			if (eq == null)
				return enumErrorCodes.ERR_INVALID_PLAYER;
			eq.Enabled = bEnable;
			return enumErrorCodes.NOERROR;
		}
	}
}
