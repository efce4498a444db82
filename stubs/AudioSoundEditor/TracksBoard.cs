// Part of the AudioSoundEditor stand-in: the tracks board's session, held for real (tracks,
// speakers, sound-file and speech items, volume points, stretch) and mixed into the session's
// speakers on export. The board's drawing is a renderer and is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;

namespace AudioSoundEditor
{
	public enum enumSpeakers
	{
		SpeakerFront, SpeakerRear, SpeakerLFE, SpeakerRearCenter,
		SpeakerFrontLeft, SpeakerFrontRight, SpeakerRearLeft, SpeakerRearRight,
		SpeakerCenter, SpeakerSubwoofer, SpeakerRearCenterLeft, SpeakerRearCenterRight,
	}

	public enum enumVolumeCurves
	{
		AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR, AUDIOSOUNDEDITOR_VOLUME_CURVE_EXP, AUDIOSOUNDEDITOR_VOLUME_CURVE_COSINE,
		AUDIOSOUNDEDITOR_VOLUME_CURVE_SMOOTH, AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM,
	}

	internal class VolumePoint
	{
		internal int nPositionMs;
		internal float fAmplitude = 1;
		internal string strName;
		internal enumVolumeCurves nCurve;
		internal short[] customPoints = { 33, 33, 67, 67 };
	}

	internal class TrackItem
	{
		internal int nId, nTrack, nOffsetMs, nChannels, nSourceMs, nDurationMs;
		internal string strName;
		internal float fAmplitude = 1;
		internal bool bMuted;
		internal enumSpeakers nSpeaker;
		/// <summary>The file decoded for the item's sound, and the ffmpeg options that read it (RAW).</summary>
		internal string strPathname, strInputOptions = "";
		internal bool bSpeech, bSpeechIsFile;
		internal string strSpeechText;
		internal int nVoice;
		internal readonly List<VolumePoint> points = new List<VolumePoint>();

		/// <summary>The volume envelope at a time (ms) of the item: each point's curve leads to the next.</summary>
		internal double Envelope(double ms)
		{
			for (int i = 0; i + 1 < points.Count; i++)
			{
				VolumePoint p = points[i], next = points[i + 1];
				if (ms < next.nPositionMs || i + 2 == points.Count)
				{
					double t = Math.Max(0, Math.Min(1, (ms - p.nPositionMs) / Math.Max(1, next.nPositionMs - p.nPositionMs)));
					return p.fAmplitude + (next.fAmplitude - p.fAmplitude) * CurveShape(p.nCurve, t, p.customPoints);
				}
			}
			return 1;
		}

		/// <summary>The share (0 to 1) of the change between two points reached at t (0 to 1).</summary>
		internal static double CurveShape(enumVolumeCurves nCurve, double t, short[] custom)
		{
			switch (nCurve)
			{
				case enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_EXP: return (Math.Exp(4 * t) - 1) / (Math.Exp(4) - 1);
				case enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_COSINE: return (1 - Math.Cos(Math.PI * t)) / 2;
				case enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_SMOOTH: return t * t * t * (t * (6 * t - 15) + 10);
				case enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM:
					// A Bezier from (0,0) to (100,100) through the two control points: find the
					// parameter whose x is t, and give its y.
					double lo = 0, hi = 1, s = 0.5;
					for (int i = 0; i < 40; i++)
					{
						s = (lo + hi) / 2;
						if (Bezier(s, custom[0], custom[2]) / 100 < t) lo = s; else hi = s;
					}
					return Math.Max(0, Math.Min(1, Bezier(s, custom[1], custom[3]) / 100));
				default: return t;
			}
		}

		internal static double Bezier(double s, double p1, double p2)
		{
			return 3 * (1 - s) * (1 - s) * s * p1 + 3 * (1 - s) * s * s * p2 + s * s * s * 100;
		}
	}

	public class DisplayTracksBoardMan
	{
		readonly AudioSoundEditor m_editor;
		internal int m_nTracks = 1, m_nSpeakers = 2, m_nLastId;
		internal readonly List<TrackItem> m_items = new List<TrackItem>();

		internal DisplayTracksBoardMan(AudioSoundEditor editor)
		{
			m_editor = editor;
		}

		TrackItem Item(int nUniqueId)
		{
			return m_items.Find(i => i.nId == nUniqueId);
		}

		VolumePoint Point(int nUniqueId, int nIndex)
		{
			TrackItem item = Item(nUniqueId);
			return item != null && nIndex >= 0 && nIndex < item.points.Count ? item.points[nIndex] : null;
		}

		/// <summary>Starts an empty session of the given tracks and speakers (2, 4, 6 or 8).</summary>
		public enumErrorCodes NewSession(int nTracks, int nSpeakers)
		{
			if (nTracks < 1 || SpeakersNumSet(nSpeakers) != enumErrorCodes.eErrorNone)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_nTracks = nTracks;
			m_items.Clear();
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes SpeakersNumSet(int nSpeakers)
		{
			if (nSpeakers != 2 && nSpeakers != 4 && nSpeakers != 6 && nSpeakers != 8)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_nSpeakers = nSpeakers;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes TracksCountGet(ref int nTracks)
		{
			nTracks = m_nTracks;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes SpeakersNumGet(ref int nSpeakers)
		{
			nSpeakers = m_nSpeakers;
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>Decodes the item's source to learn its length, and adds it with its start and end points.</summary>
		enumErrorCodes Add(TrackItem item, int nTrack, int nOffsetMs, ref int nUniqueId)
		{
			if (nTrack < 0 || nTrack >= m_nTracks || nOffsetMs < 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			enumErrorCodes nRet = Load(item);
			if (nRet != enumErrorCodes.eErrorNone)
				return nRet;
			item.nId = nUniqueId = ++m_nLastId;
			item.nTrack = nTrack;
			item.nOffsetMs = nOffsetMs;
			item.points.Add(new VolumePoint { nPositionMs = 0, strName = "Start" });
			item.points.Add(new VolumePoint { nPositionMs = item.nDurationMs, strName = "End" });
			m_items.Add(item);
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>(Re)reads the item's source: speech is spoken again; the duration becomes the source's.</summary>
		static enumErrorCodes Load(TrackItem item)
		{
			if (item.bSpeech)
			{
				item.strPathname = AudioSoundEditor.Speak(item.strSpeechText, item.bSpeechIsFile, item.nVoice);
				if (item.strPathname == null)
					return enumErrorCodes.ERR_INVALID_PARAMETER;
			}
			else if (!File.Exists(item.strPathname.Replace('\\', '/')))
				return enumErrorCodes.ERR_FILE_NOT_FOUND;
			if (item.nChannels == 0)
				item.nChannels = Math.Min(2, Media.Channels(item.strPathname));
			float[] samples = item.nChannels == 0 ? null : Media.Decode(item.strPathname, 44100, item.nChannels, item.strInputOptions);
			if (samples == null)
				return enumErrorCodes.ERR_CANNOT_DECODE;
			int nOldMs = item.nDurationMs;
			item.nSourceMs = item.nDurationMs = (int)((long)samples.Length / item.nChannels * 1000 / 44100);
			if (item.points.Count > 0)
				Scale(item, nOldMs);
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>Keeps the volume points where they were in the item when its duration changes.</summary>
		static void Scale(TrackItem item, int nOldMs)
		{
			foreach (VolumePoint p in item.points)
				p.nPositionMs = (int)((long)p.nPositionMs * item.nDurationMs / Math.Max(1, nOldMs));
			item.points[item.points.Count - 1].nPositionMs = item.nDurationMs;
		}

		public enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nTrack, string strPathname, int nOffsetMs, ref int nUniqueId)
		{
			return Add(new TrackItem { strName = strFriendlyName, strPathname = strPathname }, nTrack, nOffsetMs, ref nUniqueId);
		}

		/// <summary>Adds a RAW sound file, read with the sample format (a RAW encode mode), rate, channels and byte order given.</summary>
		public enumErrorCodes ItemSoundFileRawAdd(string strFriendlyName, int nTrack, string strPathname, enumRAWEncodeModes nMode, int nSamplerate, int nChannels,
			bool bBigEndian, int nOffsetMs, ref int nUniqueId)
		{
			string[][] modes = m_editor.EncodeFormats.RAW.m_modes;
			if ((int)nMode < 0 || (int)nMode >= modes.Length || nChannels < 1 || nChannels > 2 || nSamplerate <= 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			// The RAW encoder's mode names the sample format it writes: "-f s16le ..."
			string format = modes[(int)nMode][1].Split(' ')[1];
			if (bBigEndian)
				format = format.Replace("le", "be");
			string options = "-f " + format + " -ar " + nSamplerate + " -ac " + nChannels;
			return Add(new TrackItem { strName = strFriendlyName, strPathname = strPathname, strInputOptions = options, nChannels = nChannels }, nTrack, nOffsetMs, ref nUniqueId);
		}

		public enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nTrack, string strSpeech, int nVoice, bool bRefresh, int nOffsetMs, ref int nUniqueId)
		{
			return Add(new TrackItem { strName = strFriendlyName, bSpeech = true, strSpeechText = strSpeech, nVoice = nVoice, nChannels = 1 }, nTrack, nOffsetMs, ref nUniqueId);
		}

		public enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nTrack, string strPathname, int nVoice, bool bRefresh, int nOffsetMs, ref int nUniqueId)
		{
			return Add(new TrackItem { strName = strFriendlyName, bSpeech = true, bSpeechIsFile = true, strSpeechText = strPathname, nVoice = nVoice, nChannels = 1 }, nTrack, nOffsetMs, ref nUniqueId);
		}

		enumErrorCodes SetSpeech(int nUniqueId, Action<TrackItem> change)
		{
			TrackItem item = Item(nUniqueId);
			if (item == null || !item.bSpeech)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			change(item);
			return Load(item);
		}

		public enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strSpeech)
		{
			return SetSpeech(nUniqueId, item => { item.strSpeechText = strSpeech; item.bSpeechIsFile = false; });
		}

		public enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname)
		{
			return SetSpeech(nUniqueId, item => { item.strSpeechText = strPathname; item.bSpeechIsFile = true; });
		}

		public enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice)
		{
			TrackItem item = Item(nUniqueId);
			return item != null && item.nVoice == nVoice ? enumErrorCodes.eErrorNone : SetSpeech(nUniqueId, i => i.nVoice = nVoice);
		}

		public string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile)
		{
			TrackItem item = Item(nUniqueId);
			if (item == null || !item.bSpeech)
				return "";
			bIsFile = item.bSpeechIsFile;
			return item.strSpeechText;
		}

		public enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice)
		{
			TrackItem item = Item(nUniqueId);
			if (item == null || !item.bSpeech)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			nVoice = item.nVoice;
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>Runs a change on an item; an unknown id changes nothing.</summary>
		enumErrorCodes With(int nUniqueId, Action<TrackItem> action)
		{
			TrackItem item = Item(nUniqueId);
			if (item == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			action(item);
			return enumErrorCodes.eErrorNone;
		}

		public string ItemFriendlyNameGet(int nUniqueId)
		{
			TrackItem item = Item(nUniqueId);
			return item == null ? "" : item.strName;
		}

		public enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strName)
		{
			return With(nUniqueId, item => item.strName = strName);
		}

		public enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude)
		{
			float f = 0;
			enumErrorCodes nRet = With(nUniqueId, item => f = item.fAmplitude);
			fAmplitude = f;
			return nRet;
		}

		public enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude, bool bRefresh)
		{
			return fAmplitude < 0 ? enumErrorCodes.ERR_INVALID_PARAMETER : With(nUniqueId, item => item.fAmplitude = fAmplitude);
		}

		public enumErrorCodes ItemTrackGet(int nUniqueId, ref int nTrack)
		{
			int n = 0;
			enumErrorCodes nRet = With(nUniqueId, item => n = item.nTrack);
			nTrack = n;
			return nRet;
		}

		public enumErrorCodes ItemTrackSet(int nUniqueId, int nTrack)
		{
			return nTrack < 0 || nTrack >= m_nTracks ? enumErrorCodes.ERR_INVALID_PARAMETER : With(nUniqueId, item => item.nTrack = nTrack);
		}

		public enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs)
		{
			int n = 0;
			enumErrorCodes nRet = With(nUniqueId, item => n = item.nOffsetMs);
			nOffsetMs = n;
			return nRet;
		}

		public enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs)
		{
			return nOffsetMs < 0 ? enumErrorCodes.ERR_INVALID_PARAMETER : With(nUniqueId, item => item.nOffsetMs = nOffsetMs);
		}

		public enumErrorCodes ItemMuteStateGet(int nUniqueId, ref bool bMuted)
		{
			bool b = false;
			enumErrorCodes nRet = With(nUniqueId, item => b = item.bMuted);
			bMuted = b;
			return nRet;
		}

		public enumErrorCodes ItemMuteStateSet(int nUniqueId, bool bMuted)
		{
			return With(nUniqueId, item => item.bMuted = bMuted);
		}

		public enumErrorCodes ItemSpeakerGet(int nUniqueId, ref enumSpeakers nSpeaker)
		{
			enumSpeakers n = enumSpeakers.SpeakerFront;
			enumErrorCodes nRet = With(nUniqueId, item => n = item.nSpeaker);
			nSpeaker = n;
			return nRet;
		}

		public enumErrorCodes ItemSpeakerSet(int nUniqueId, enumSpeakers nSpeaker)
		{
			return With(nUniqueId, item => item.nSpeaker = nSpeaker);
		}

		/// <summary>The item's duration (ms) and its speed in percent of the source's.</summary>
		public enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs, ref int nSpeedPercent)
		{
			int ms = 0, speed = 0;
			enumErrorCodes nRet = With(nUniqueId, item => { ms = item.nDurationMs; speed = (int)((long)item.nSourceMs * 100 / Math.Max(1, item.nDurationMs)); });
			nDurationMs = ms;
			nSpeedPercent = speed;
			return nRet;
		}

		/// <summary>Makes the item last the given ms (its tempo changes, its pitch stays).</summary>
		public enumErrorCodes ItemDurationStretch(int nUniqueId, int nDurationMs)
		{
			if (nDurationMs <= 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			return With(nUniqueId, item => { int nOldMs = item.nDurationMs; item.nDurationMs = nDurationMs; Scale(item, nOldMs); });
		}

		/// <summary>The range of the source that the item plays, in ms.</summary>
		public enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartMs, ref int nEndMs)
		{
			int end = 0;
			enumErrorCodes nRet = With(nUniqueId, item => end = item.nSourceMs);
			nStartMs = 0;
			nEndMs = end;
			return nRet;
		}

		public enumErrorCodes ItemVolumePointCountGet(int nUniqueId, ref int nCount)
		{
			int n = 0;
			enumErrorCodes nRet = With(nUniqueId, item => n = item.points.Count);
			nCount = n;
			return nRet;
		}

		/// <summary>Adds a point between the start and the end, at the envelope's amplitude there.</summary>
		public enumErrorCodes ItemVolumePointAdd(int nUniqueId, int nPositionMs, ref int nIndex)
		{
			TrackItem item = Item(nUniqueId);
			if (item == null || nPositionMs <= 0 || nPositionMs >= item.nDurationMs || item.points.Exists(p => p.nPositionMs == nPositionMs))
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			nIndex = item.points.FindIndex(p => p.nPositionMs > nPositionMs);
			VolumePoint previous = item.points[nIndex - 1];
			item.points.Insert(nIndex, new VolumePoint { nPositionMs = nPositionMs, fAmplitude = (float)item.Envelope(nPositionMs), strName = "Point " + nPositionMs + " ms", nCurve = previous.nCurve });
			return enumErrorCodes.eErrorNone;
		}

		public string ItemVolumePointFriendlyNameGet(int nUniqueId, int nIndex)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			return p == null ? "" : p.strName;
		}

		public enumErrorCodes ItemVolumePointFriendlyNameSet(int nUniqueId, int nIndex, string strName)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			p.strName = strName;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes ItemVolumePointAmplitudeGet(int nUniqueId, int nIndex, ref float fAmplitude)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			fAmplitude = p.fAmplitude;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes ItemVolumePointAmplitudeSet(int nUniqueId, int nIndex, float fAmplitude, bool bRefresh)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null || fAmplitude < 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			p.fAmplitude = fAmplitude;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes ItemVolumePointPositionGet(int nUniqueId, int nIndex, ref int nPositionMs)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			nPositionMs = p.nPositionMs;
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>Moves a point; it must stay after the previous point and before the next one.</summary>
		public enumErrorCodes ItemVolumePointPositionSet(int nUniqueId, int nIndex, int nPositionMs, bool bRefresh)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			List<VolumePoint> points = Item(nUniqueId).points;
			if (nIndex + 1 < points.Count && nPositionMs >= points[nIndex + 1].nPositionMs)
				return enumErrorCodes.AUDIOSOUNDEDITOR_ERROR_DRAGGINGLIST_NEXT_OFFSET;
			if (nIndex > 0 && nPositionMs <= points[nIndex - 1].nPositionMs || nIndex == 0 && nPositionMs != 0 || nIndex + 1 == points.Count && nPositionMs != p.nPositionMs)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			p.nPositionMs = nPositionMs;
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes ItemVolumePointCurveGet(int nUniqueId, int nIndex, ref enumVolumeCurves nCurve, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			nCurve = p.nCurve;
			nLeftX = p.customPoints[0];
			nLeftY = p.customPoints[1];
			nRightX = p.customPoints[2];
			nRightY = p.customPoints[3];
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>Sets the curve up to the next point; a custom curve takes its control points from the designer.</summary>
		public enumErrorCodes ItemVolumePointCurveSet(int nUniqueId, int nIndex, enumVolumeCurves nCurve, int nCurveDesignerId, bool bRefresh)
		{
			VolumePoint p = Point(nUniqueId, nIndex);
			if (p == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			if (nCurve == enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM)
			{
				CurveDesignerControl designer = CurveDesignerMan.Find(nCurveDesignerId);
				if (designer == null)
					return enumErrorCodes.ERR_INVALID_PARAMETER;
				p.customPoints = (short[])designer.m_points.Clone();
			}
			p.nCurve = nCurve;
			return enumErrorCodes.eErrorNone;
		}

		/// <summary>
		/// Mixes the unmuted items into the session's speakers and writes the mix with the encoder
		/// settings at the given rate and channels (fewer channels is a downmix).
		/// </summary>
		public enumErrorCodes ExportToFile(int nSamplerate, int nChannels, string strPathname)
		{
			if (nSamplerate <= 0 || nChannels <= 0)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			float[] mix = Mix(nSamplerate);
			if (mix == null)
				return enumErrorCodes.ERR_CANNOT_DECODE;
			// ffmpeg's default 4-channel layout is 4.0 (FC, BC): 4 speakers are quad (BL, BR)
			return m_editor.EncodeSamples(mix, nSamplerate, m_nSpeakers, nSamplerate, nChannels, strPathname, m_nSpeakers == 4 ? "quad" : null);
		}

		/// <summary>The session's speakers: FL FR, then FC LFE (6, 8), BL BR, SL SR (8).</summary>
		internal static int[] SpeakerChannels(enumSpeakers nSpeaker, int nSpeakers)
		{
			int back = nSpeakers == 4 ? 2 : 4;
			switch (nSpeaker)
			{
				case enumSpeakers.SpeakerFrontLeft: return new[] { 0 };
				case enumSpeakers.SpeakerFrontRight: return new[] { 1 };
				case enumSpeakers.SpeakerRear: if (nSpeakers >= 4) return new[] { back, back + 1 }; break;
				case enumSpeakers.SpeakerRearLeft: if (nSpeakers >= 4) return new[] { back }; break;
				case enumSpeakers.SpeakerRearRight: if (nSpeakers >= 4) return new[] { back + 1 }; break;
				case enumSpeakers.SpeakerLFE: if (nSpeakers >= 6) return new[] { 2, 3 }; break;
				case enumSpeakers.SpeakerCenter: if (nSpeakers >= 6) return new[] { 2 }; break;
				case enumSpeakers.SpeakerSubwoofer: if (nSpeakers >= 6) return new[] { 3 }; break;
				case enumSpeakers.SpeakerRearCenter: if (nSpeakers >= 8) return new[] { 6, 7 }; break;
				case enumSpeakers.SpeakerRearCenterLeft: if (nSpeakers >= 8) return new[] { 6 }; break;
				case enumSpeakers.SpeakerRearCenterRight: if (nSpeakers >= 8) return new[] { 7 }; break;
			}
			// Front, and any speaker the session lacks
			return new[] { 0, 1 };
		}

		internal float[] Mix(int nSamplerate)
		{
			long nFrames = 1;
			foreach (TrackItem item in m_items)
				nFrames = Math.Max(nFrames, (long)(item.nOffsetMs + item.nDurationMs) * nSamplerate / 1000);
			float[] mix = new float[nFrames * m_nSpeakers];
			foreach (TrackItem item in m_items)
			{
				if (item.bMuted)
					continue;
				// atempo takes 0.5 to 2 a stage: a larger change is a chain of stages.
				string filter = "";
				for (double tempo = (double)item.nSourceMs / item.nDurationMs; Math.Abs(tempo - 1) > 0.001; )
				{
					double stage = Math.Max(0.5, Math.Min(2, tempo));
					filter += (filter.Length > 0 ? "," : "-af ") + "atempo=" + stage.ToString(System.Globalization.CultureInfo.InvariantCulture);
					tempo /= stage;
				}
				float[] sound = Media.Decode(item.strPathname, nSamplerate, item.nChannels, item.strInputOptions, filter);
				if (sound == null)
					return null;
				int[] speakers = SpeakerChannels(item.nSpeaker, m_nSpeakers);
				long nFirst = (long)item.nOffsetMs * nSamplerate / 1000;
				long nLength = Math.Min(sound.Length / item.nChannels, (long)item.nDurationMs * nSamplerate / 1000);
				for (long f = 0; f < nLength; f++)
				{
					float gain = (float)(item.fAmplitude * item.Envelope(f * 1000.0 / nSamplerate));
					for (int s = 0; s < speakers.Length; s++)
					{
						// A pair takes the stereo channels in order; a single speaker a mono mix.
						float sample = speakers.Length == 2 || item.nChannels == 1 ? sound[f * item.nChannels + s % item.nChannels]
							: (sound[f * 2] + sound[f * 2 + 1]) / 2;
						mix[(nFirst + f) * m_nSpeakers + speakers[s]] += sample * gain;
					}
				}
			}
			return mix;
		}
	}
}
