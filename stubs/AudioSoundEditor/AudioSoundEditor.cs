// Stand-in for the AudioSoundEditor sound-editing library: a control with nothing to show. The
// real work (decoding, encoding, extracting a video's audio) is handed on to ffmpeg and sox.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AudioSoundEditor
{
	public enum enumErrorCodes
	{
		ERROR_NONE = 0, ERR_NO_ERROR = ERROR_NONE, eErrorNone = ERROR_NONE,
		ERR_FILE_NOT_FOUND = -1,
		ERR_CANNOT_DECODE = -2,
		ERR_INVALID_PARAMETER = -3,
		ERR_ABORTED = -4,
		ERR_ENCODER_FAILURE = -5,
		AUDIOSOUNDEDITOR_ERROR_DRAGGINGLIST_NEXT_OFFSET = -6,
	}

	public class AudioExtractFromVideoPercEventArgs : EventArgs
	{
		public short nPercentage;
	}

	public class AudioExtractFromVideoDoneEventArgs : EventArgs
	{
		public enumErrorCodes nResult;
	}

	public partial class AudioSoundEditor : Control
	{
		public delegate void EventHandler(object sender, System.EventArgs e);
		public delegate void AudioExtractFromVideoPercEventHandler(object sender, AudioExtractFromVideoPercEventArgs e);
		public delegate void AudioExtractFromVideoDoneEventHandler(object sender, AudioExtractFromVideoDoneEventArgs e);

		public event EventHandler AudioExtractFromVideoStart;
		public event AudioExtractFromVideoPercEventHandler AudioExtractFromVideoPerc;
		public event AudioExtractFromVideoDoneEventHandler AudioExtractFromVideoDone;

		public readonly EncodeFormatsMan EncodeFormats = new EncodeFormatsMan();

		volatile bool m_bExtractAbort;

		public readonly DisplayTracksBoardMan DisplayTracksBoard;
		public readonly EffectsMan Effects;

		public AudioSoundEditor()
		{
			DisplayTracksBoard = new DisplayTracksBoardMan(this);
			Effects = new EffectsMan(this);
			Visible = false;
		}

		public enumErrorCodes InitEditor()
		{
			if (!IsHandleCreated)
				CreateHandle();
			return enumErrorCodes.ERROR_NONE;
		}

		/// <summary>Runs an action on the UI thread, after what was posted before it.</summary>
		internal void Post(Action action)
		{
			BeginInvoke(action);
		}

		/// <summary>
		/// Decodes what strInputArgs names with ffmpeg and writes it at the rate and channels (or
		/// those the format fixes) with the settings of EncodeFormats.FormatToUse; the channels take
		/// strLayout, where given, unless the format fixes their number.
		/// </summary>
		internal enumErrorCodes Encode(string strInputArgs, int nRate, int nChannels, string strOutput, Action<string> onLine, Func<bool> aborted, string strLayout = null)
		{
			EncodeFormatBase format = EncodeFormats.Current;
			int nAsked = nChannels;
			format.Target(ref nRate, ref nChannels);
			string args = format.Args();
			bool bSox = args.StartsWith("sox ");
			string output = strOutput.Replace('\\', '/');
			string target = bSox ? Path.GetTempFileName() : output;
			bool bAudio = false;
			int rc = Media.Run("ffmpeg", "-nostdin -y -hide_banner " + strInputArgs + " -vn -sn -dn -ar " + nRate + (strLayout != null && nChannels == nAsked ? " -ch_layout " + strLayout : " -ac " + nChannels) + " " +
				(bSox ? "-f wav -c:a pcm_s32le" : args) + " " + Media.Path(target),
				line => { bAudio |= line.Contains("Audio:"); if (onLine != null) onLine(line); }, aborted);
			if (rc == 0 && bSox)
				rc = Media.Run("sox", "-t wav " + Media.Path(target) + " " + args.Substring(4) + " " + Media.Path(output), null, aborted);
			if (bSox)
				File.Delete(target);
			if (rc == 0)
				return enumErrorCodes.ERROR_NONE;
			File.Delete(output);
			if (aborted != null && aborted())
				return enumErrorCodes.ERR_ABORTED;
			return bAudio ? enumErrorCodes.ERR_ENCODER_FAILURE : enumErrorCodes.ERR_CANNOT_DECODE;
		}

		/// <summary>
		/// Starts extracting a video's audio track in the background and returns at once; the
		/// events report the start, the percentage and the result, on the UI thread.
		/// </summary>
		public enumErrorCodes ExtractAudioFromVideoFile(int nFrequency, short nChannels, string strOutputPathname, string strVideoPathname)
		{
			string input = strVideoPathname.Replace('\\', '/');
			if (!File.Exists(input))
				return enumErrorCodes.ERR_FILE_NOT_FOUND;
			InitEditor();
			m_bExtractAbort = false;
			Thread thread = new Thread(() =>
			{
				Post(() => AudioExtractFromVideoStart?.Invoke(this, System.EventArgs.Empty));
				double duration = 0;
				short nLast = 0;
				enumErrorCodes result = Encode("-i " + Media.Path(input), nFrequency, nChannels, strOutputPathname, line =>
				{
					if (duration <= 0)
						duration = Media.Seconds(line, true);
					short nPerc = (short)(duration > 0 ? Math.Min(100, Math.Max(0, Media.Seconds(line, false) * 100 / duration)) : 0);
					if (nPerc > nLast)
					{
						nLast = nPerc;
						Post(() => AudioExtractFromVideoPerc?.Invoke(this, new AudioExtractFromVideoPercEventArgs { nPercentage = nPerc }));
					}
				}, () => m_bExtractAbort);
				if (result == enumErrorCodes.ERROR_NONE && nLast < 100)
					Post(() => AudioExtractFromVideoPerc?.Invoke(this, new AudioExtractFromVideoPercEventArgs { nPercentage = 100 }));
				Post(() => AudioExtractFromVideoDone?.Invoke(this, new AudioExtractFromVideoDoneEventArgs { nResult = result }));
			});
			thread.IsBackground = true;
			thread.Start();
			return enumErrorCodes.ERROR_NONE;
		}

		public enumErrorCodes ExtractAudioAbort()
		{
			m_bExtractAbort = true;
			return enumErrorCodes.ERROR_NONE;
		}
	}
}
