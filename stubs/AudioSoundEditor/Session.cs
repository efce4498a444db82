// Part of the AudioSoundEditor stand-in: the editing session, a sound of a rate and channels that
// sound files are appended to, one after another, and that is exported with the encoder.
using System;
using System.IO;

namespace AudioSoundEditor
{
	public partial class AudioSoundEditor
	{
		int m_nSessionRate;
		int m_nSessionChannels;
		float[] m_session = new float[0];

		/// <summary>Starts an empty session of the given rate and channels.</summary>
		public enumErrorCodes NewSession(int nSamplerate, short nChannels)
		{
			if (nSamplerate <= 0 || nChannels <= 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_nSessionRate = nSamplerate;
			m_nSessionChannels = nChannels;
			m_session = new float[0];
			return enumErrorCodes.ERROR_NONE;
		}

		/// <summary>Decodes a sound file to the session's format and appends it at the end.</summary>
		public enumErrorCodes AppendSoundFile(string strPathname)
		{
			if (m_nSessionRate == 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			if (!File.Exists(strPathname.Replace('\\', '/')))
				return enumErrorCodes.ERR_FILE_NOT_FOUND;
			float[] sound = Media.Decode(strPathname, m_nSessionRate, m_nSessionChannels);
			if (sound == null)
				return enumErrorCodes.ERR_CANNOT_DECODE;
			float[] session = new float[m_session.Length + sound.Length];
			m_session.CopyTo(session, 0);
			sound.CopyTo(session, m_session.Length);
			m_session = session;
			return enumErrorCodes.ERROR_NONE;
		}

		/// <summary>Writes the session with the encoder settings at the given rate and channels.</summary>
		public enumErrorCodes ExportSession(int nSamplerate, short nChannels, string strPathname)
		{
			if (m_session.Length == 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			return EncodeSamples(m_session, m_nSessionRate, m_nSessionChannels, nSamplerate, nChannels, strPathname);
		}

		/// <summary>strLayout, where given, is ffmpeg's name of the samples' channel layout; the file keeps it when it keeps their channels.</summary>
		internal enumErrorCodes EncodeSamples(float[] samples, int nSourceRate, int nSourceChannels, int nSamplerate, int nChannels, string strPathname, string strLayout = null)
		{
			string raw = Media.WriteRaw(samples);
			try
			{
				return Encode("-f f32le -ar " + nSourceRate + (strLayout != null ? " -ch_layout " + strLayout : " -ac " + nSourceChannels) + " -i " + Media.Path(raw),
					nSamplerate, nChannels, strPathname, null, null, nChannels == nSourceChannels ? strLayout : null);
			}
			finally
			{
				File.Delete(raw);
			}
		}
	}
}
