// Part of the AudioSoundEditor stand-in: a loaded sound and its playback. The audio device is not
// rebuilt: playing drives a clock, and while it runs the VU-meter event gives the peaks of the
// loaded samples around the position.
using System;
using System.Diagnostics;

namespace AudioSoundEditor
{
	public enum enumPlaybackStatus { SND_PLAYBACK_NOTPLAYING, SND_PLAYBACK_PLAYING, SND_PLAYBACK_PAUSED }

	public class VUMeterValueChangeEventArgs : EventArgs
	{
		public short nPeakLeft;
		public short nPeakRight;
	}

	public partial class AudioSoundEditor
	{
		public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);

		public event EventHandler SoundPlaybackDone;
		public event EventHandler SoundPlaybackStopped;
		public event VUMeterValueChangeEventHandler VUMeterValueChange;

		const int PLAYBACK_RATE = 44100;
		float[] m_sound;
		enumPlaybackStatus m_nStatus = enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING;
		readonly Stopwatch m_clock = new Stopwatch();
		System.Windows.Forms.Timer m_timerPlayback;

		/// <summary>The stand-in device.</summary>
		public int OutputDeviceGetCount()
		{
			return 1;
		}

		/// <summary>Accepted: the stand-in's events always come on the UI thread.</summary>
		public enumErrorCodes UseThreadsInSyncMode(bool bSyncMode)
		{
			return enumErrorCodes.ERR_NO_ERROR;
		}

		/// <summary>Stops what plays and decodes the file, in stereo, for playback.</summary>
		public enumErrorCodes LoadSound(string strPathname)
		{
			StopSound();
			m_sound = null;
			if (!System.IO.File.Exists(strPathname.Replace('\\', '/')))
				return enumErrorCodes.ERR_FILE_NOT_FOUND;
			m_sound = Media.Decode(strPathname, PLAYBACK_RATE, 2);
			return m_sound == null ? enumErrorCodes.ERR_CANNOT_DECODE : enumErrorCodes.ERR_NO_ERROR;
		}

		/// <summary>The loaded sound's duration in ms.</summary>
		public int GetSoundDuration()
		{
			return m_sound == null ? 0 : (int)((long)m_sound.Length / 2 * 1000 / PLAYBACK_RATE);
		}

		public enumErrorCodes PlaySound()
		{
			if (m_sound == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			if (m_timerPlayback == null)
			{
				m_timerPlayback = new System.Windows.Forms.Timer { Interval = 40 };
				m_timerPlayback.Tick += TimerPlayback_Tick;
			}
			m_clock.Restart();
			m_nStatus = enumPlaybackStatus.SND_PLAYBACK_PLAYING;
			m_timerPlayback.Start();
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes PauseSound()
		{
			if (m_nStatus != enumPlaybackStatus.SND_PLAYBACK_PLAYING)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_clock.Stop();
			m_nStatus = enumPlaybackStatus.SND_PLAYBACK_PAUSED;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes ResumeSound()
		{
			if (m_nStatus != enumPlaybackStatus.SND_PLAYBACK_PAUSED)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_clock.Start();
			m_nStatus = enumPlaybackStatus.SND_PLAYBACK_PLAYING;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes StopSound()
		{
			if (m_nStatus == enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING)
				return enumErrorCodes.ERR_NO_ERROR;
			EndPlayback();
			SoundPlaybackStopped?.Invoke(this, System.EventArgs.Empty);
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumPlaybackStatus GetPlaybackStatus()
		{
			return m_nStatus;
		}

		/// <summary>The playback position in ms.</summary>
		public int GetPlaybackPosition()
		{
			return (int)Math.Min(m_clock.ElapsedMilliseconds, GetSoundDuration());
		}

		void EndPlayback()
		{
			m_timerPlayback.Stop();
			m_clock.Stop();
			m_nStatus = enumPlaybackStatus.SND_PLAYBACK_NOTPLAYING;
		}

		private void TimerPlayback_Tick(object sender, System.EventArgs e)
		{
			if (m_nStatus != enumPlaybackStatus.SND_PLAYBACK_PLAYING)
				return;
			int nPosition = GetPlaybackPosition();
			if (nPosition >= GetSoundDuration())
			{
				EndPlayback();
				SoundPlaybackDone?.Invoke(this, System.EventArgs.Empty);
				return;
			}
			VUMeterValueChange?.Invoke(this, Peaks(nPosition));
		}

		/// <summary>The left and right peaks (0 to 32767) of the 50 ms of samples around a position.</summary>
		internal VUMeterValueChangeEventArgs Peaks(int nPositionMs)
		{
			long first = Math.Max(0, (long)(nPositionMs - 25) * PLAYBACK_RATE / 1000) * 2;
			long last = Math.Min(m_sound.Length, (long)(nPositionMs + 25) * PLAYBACK_RATE / 1000 * 2);
			float left = 0, right = 0;
			for (long i = first; i + 1 < last; i += 2)
			{
				left = Math.Max(left, Math.Abs(m_sound[i]));
				right = Math.Max(right, Math.Abs(m_sound[i + 1]));
			}
			return new VUMeterValueChangeEventArgs { nPeakLeft = (short)Math.Min(32767, left * 32767), nPeakRight = (short)Math.Min(32767, right * 32767) };
		}

		/// <summary>Formats ms as [hh:]mm:ss[.f], with the given separators and millisecond digits.</summary>
		public string FromMsToFormattedTimeExt(double nMs, bool bShowHours, bool bShowMs, string strSepHMS, string strSepMs, int nMsDigits)
		{
			long ms = (long)nMs;
			string text = (bShowHours ? (ms / 3600000).ToString("00") + strSepHMS + (ms / 60000 % 60).ToString("00") : (ms / 60000).ToString("00")) +
				strSepHMS + (ms / 1000 % 60).ToString("00");
			if (bShowMs)
				text += strSepMs + (ms % 1000).ToString("000").Substring(0, Math.Max(1, Math.Min(3, nMsDigits)));
			return text;
		}
	}
}
