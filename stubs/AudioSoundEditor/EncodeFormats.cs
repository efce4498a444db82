// Part of the AudioSoundEditor stand-in: the encoder settings. A format's modes are its mode
// enum's members in order; each mode and setting turns into the ffmpeg (or sox) arguments that
// write it, so it shows in the file written.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace AudioSoundEditor
{
	public enum enumEncodingFormats
	{
		WAV = 0, wavFormat = WAV, WAVPCM = WAV,
		MP3, mp3Format = MP3,
		WMA, wmaFormat = WMA,
		OGG, oggFormat = OGG,
		MP2, AAC, AIFF, AU, PAF, SVX, NIST, VOC, IRCAM, W64, PVF, CAF, RAW, FLAC, ACM, OPUS, AACPLUS,
	}

	public enum enumWavEncodeModes { NoTag = 0, WAVPCM = NoTag, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw, ImaAdpcm, MsAdpcm }
	public enum enumMp3EncodeModes { Preset, CBR, ABR, Custom }
	public enum enumMp3EncodePresets { Standard, Fair, Stereo }
	public enum enumMp2EncodeModes { CBR, Custom }
	public enum enumWmaEncodeModes { CBR = 0, BitrateFixedCBR = CBR, QualityVBR, Profile }
	public enum enumOggEncodeModes { QualityBased = 0, VBR = QualityBased, Bitrate, Custom }
	public enum enumAacEncodeModes { QualityBased, Custom }
	public enum enumAIFFEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw }
	public enum enumAUEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw }
	public enum enumCAFEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw }
	public enum enumIRCAMEncodeModes { PCM16Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw }
	public enum enumRAWEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit, ALaw, ULaw }
	public enum enumW64EncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, Float32Bit }
	public enum enumVOCEncodeModes { PCM16Bit, PCM8Bit, ALaw, ULaw }
	public enum enumPAFEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit }
	public enum enumSVXEncodeModes { PCM8Bit }
	public enum enumNISTEncodeModes { PCM16Bit, PCM8Bit, PCM24Bit, PCM32Bit, ULaw }
	public enum enumPVFEncodeModes { PCM16Bit, PCM8Bit, PCM32Bit }
	public enum enumFLACEncodeModes { Compression, Compression24Bit }
	public enum enumOpusEncodeModes { CBR, VBR }
	public enum enumAacPlusEncodeModes { CBR }
	public enum enumAcmEncodeModes { Codec }

	/// <summary>
	/// One format's settings. Each mode is { description, arguments }; arguments that start with
	/// "sox " are written by sox from a WAV that ffmpeg decodes, the others by ffmpeg itself.
	/// </summary>
	public abstract class EncodeFormatBase
	{
		internal readonly string[][] m_modes;
		internal int m_nMode;

		internal EncodeFormatBase(string[][] modes)
		{
			m_modes = modes;
		}

		public short GetEncodeModesCount()
		{
			return (short)m_modes.Length;
		}

		public string GetEncodeModeDesc(short nIndex)
		{
			return m_modes[nIndex][0];
		}

		internal virtual string Args()
		{
			return m_modes[m_nMode][1];
		}

		/// <summary>The rate and channels written, where the format fixes its own.</summary>
		internal virtual void Target(ref int nRate, ref int nChannels)
		{
		}

		/// <summary>"-b N" of a custom string as ffmpeg's bitrate, N in kbit/s.</summary>
		internal static string CustomBitrate(string strCustom)
		{
			// Of a custom string only "-b N" is used; any other options in it are dropped. For
			// example, "-b 192 -h" gives " -b:a 192k", and a string with no "-b" gives no bitrate
			// at all.
			Match m = Regex.Match(strCustom ?? "", @"-b\s+(\d+)");
			return m.Success ? " -b:a " + m.Groups[1].Value + "k" : "";
		}

		/// <summary>PCM modes: strMuxer null names the muxer after the codec (raw files).</summary>
		internal static string[][] Pcm(string strMuxer, string strEndian, string strEightBit, params string[] codecs)
		{
			string[][] modes = new string[codecs.Length][];
			for (int i = 0; i < codecs.Length; i++)
			{
				string codec = codecs[i] == "pcm_s8" ? "pcm_" + strEightBit : codecs[i].Replace("XX", strEndian);
				modes[i] = new string[] { s_pcmDesc[codecs[i]], (strMuxer ?? "-f " + codec.Substring(4)) + " -c:a " + codec };
			}
			return modes;
		}

		static readonly System.Collections.Generic.Dictionary<string, string> s_pcmDesc = new System.Collections.Generic.Dictionary<string, string>
		{
			{ "pcm_s16XX", "PCM 16 bit" }, { "pcm_s8", "PCM 8 bit" }, { "pcm_s24XX", "PCM 24 bit" }, { "pcm_s32XX", "PCM 32 bit" },
			{ "pcm_f32XX", "IEEE float 32 bit" }, { "pcm_alaw", "CCITT A-law" }, { "pcm_mulaw", "CCITT u-law" },
		};
	}

	public class EncodeFormat<TMode> : EncodeFormatBase where TMode : struct, Enum
	{
		internal EncodeFormat(params string[][] modes) : base(modes)
		{
		}

		public TMode EncodeMode
		{
			get { return (TMode)Enum.ToObject(typeof(TMode), m_nMode); }
			set { m_nMode = Convert.ToInt32(value); }
		}
	}

	public class Mp3Format : EncodeFormat<enumMp3EncodeModes>
	{
		static readonly string[] s_presets = { "-q:a 2", "-q:a 6", "-q:a 2 -joint_stereo 0" };
		// MPEG-1, MPEG-2 and MPEG-2.5 Layer III bitrates (kbit/s)
		static readonly int[] s_mpeg1 = { 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 };
		static readonly int[] s_mpeg2 = { 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };

		internal Mp3Format() : base(new[] { "Preset", "" }, new[] { "Constant bitrate (CBR)", "" }, new[] { "Average bitrate (ABR)", "" }, new[] { "Custom", "" })
		{
		}

		public enumMp3EncodePresets Preset { get; set; }
		public int CBR { get; set; } = 128000;
		public int ABR { get; set; } = 128000;
		public string CustomString { get; set; }

		/// <summary>The bitrate (bit/s) at an index of the Layer III table of the rate's MPEG version.</summary>
		public int GetLameEncodingBitrateEx(int nFrequency, int nIndex)
		{
			int[] table = nFrequency >= 32000 ? s_mpeg1 : s_mpeg2;
			return nIndex >= 0 && nIndex < table.Length ? table[nIndex] * 1000 : 0;
		}

		internal override string Args()
		{
			string args = "-f mp3 -c:a libmp3lame ";
			switch (EncodeMode)
			{
				case enumMp3EncodeModes.Preset: return args + s_presets[(int)Preset];
				case enumMp3EncodeModes.CBR: return args + "-b:a " + CBR;
				case enumMp3EncodeModes.ABR: return args + "-abr 1 -b:a " + ABR;
				default: return args + CustomBitrate(CustomString);
			}
		}
	}

	public class Mp2Format : EncodeFormat<enumMp2EncodeModes>
	{
		// MPEG-1 Layer II bitrates (kbit/s)
		static readonly int[] s_mpeg1 = { 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 };

		internal Mp2Format() : base(new[] { "Constant bitrate (CBR)", "" }, new[] { "Custom", "" })
		{
		}

		public int CBR { get; set; } = 192000;
		public string CustomString { get; set; }

		/// <summary>The bitrate (bit/s) at an index of the MPEG-1 Layer II table.</summary>
		public int GetTwoLameEncodingBitrateEx(int nFrequency, int nIndex)
		{
			// nFrequency is ignored here: the MPEG-1 table is used at every rate. Below 32000 Hz,
			// MPEG-2 Layer II uses its own set of bitrates (8 to 160 kbit/s), so index 0 still
			// gives 32000 at 22050 Hz.
			return nIndex >= 0 && nIndex < s_mpeg1.Length ? s_mpeg1[nIndex] * 1000 : 0;
		}

		internal override string Args()
		{
			return "-f mp2 -c:a mp2" + (EncodeMode == enumMp2EncodeModes.CBR ? " -b:a " + CBR : CustomBitrate(CustomString));
		}
	}

	/// <summary>Stands in for the Windows Media encoder's profiles and rates with a small table.</summary>
	public class WmaFormat : EncodeFormat<enumWmaEncodeModes>
	{
		static readonly int[] s_qualities = { 10, 25, 50, 75, 90, 98 };
		static readonly int[] s_profiles = { 8000, 12000, 16000, 20000, 24000, 32000, 40000, 48000, 64000, 80000, 96000, 128000, 160000, 192000, 256000, 320000 };

		internal WmaFormat() : base(new[] { "Constant bitrate (CBR)", "" }, new[] { "Quality based (VBR)", "" }, new[] { "Profile", "" })
		{
		}

		public int CBR { get; set; } = 128000;
		public int Quality { get; set; } = 75;
		public int Profile { get; set; }

		public int GetEncodingVBRQualityEx(int nFrequency, short nChannels, int nIndex)
		{
			// The rate and channels are ignored: any rate and channel count gets the same six
			// qualities.
			return nIndex >= 0 && nIndex < s_qualities.Length ? s_qualities[nIndex] : 0;
		}

		/// <summary>The CBR bitrates the encoder offers for a rate and channels, highest first.</summary>
		public int GetEncodingCBR(int nFrequency, short nChannels, enumWmaEncodeModes nMode, int nIndex)
		{
			int[] table = nFrequency >= 44100 ? new[] { 128000, 96000, 64000, 48000 } : nFrequency >= 22050 ? new[] { 64000, 48000, 32000 } : new[] { 32000, 20000, 16000 };
			// nMode is ignored. Mono halves the stereo figure, so 44100 Hz, mono, index 0 gives
			// 128000 / 2 = 64000.
			return nIndex >= 0 && nIndex < table.Length ? table[nIndex] / (nChannels == 1 ? 2 : 1) : 0;
		}

		/// <summary>The stand-in's encoder (ffmpeg's WMA 2) writes two channels at most.</summary>
		internal override void Target(ref int nRate, ref int nChannels)
		{
			nChannels = Math.Min(nChannels, 2);
		}

		internal override string Args()
		{
			// No quality-based VBR is written. The quality becomes a fixed ffmpeg bitrate, so
			// Quality 75 gives 32000 + 75 * 1600 = 152000 bit/s. A profile is just an entry of the
			// bitrate table, wrapped by %, so Profile 17 gives s_profiles[1] = 12000.
			int bitrate = EncodeMode == enumWmaEncodeModes.CBR ? CBR
				: EncodeMode == enumWmaEncodeModes.QualityVBR ? 32000 + Quality * 1600
				: s_profiles[Math.Max(0, Profile) % s_profiles.Length];
			return "-f asf -c:a wmav2 -b:a " + bitrate;
		}
	}

	public class OggFormat : EncodeFormat<enumOggEncodeModes>
	{
		internal OggFormat() : base(new[] { "Quality based (VBR)", "" }, new[] { "Average bitrate (ABR)", "" }, new[] { "Custom", "" })
		{
		}

		public float Quality { get; set; } = 5;
		public int Bitrate { get; set; } = 128000;
		public string CustomString { get; set; }

		internal override string Args()
		{
			string args = "-f ogg -c:a libvorbis";
			switch (EncodeMode)
			{
				case enumOggEncodeModes.QualityBased: return args + " -q:a " + Quality.ToString(CultureInfo.InvariantCulture);
				case enumOggEncodeModes.Bitrate: return args + " -b:a " + Bitrate;
				default: return args + CustomBitrate(CustomString);
			}
		}
	}

	public class AacFormat : EncodeFormat<enumAacEncodeModes>
	{
		internal AacFormat() : base(new[] { "Quality based", "" }, new[] { "Custom", "" })
		{
		}

		/// <summary>100 is the usual quality: 128 kbit/s.</summary>
		public float Quality { get; set; } = 100;
		public string CustomString { get; set; }

		internal override string Args()
		{
			return "-f adts -c:a aac" + (EncodeMode == enumAacEncodeModes.QualityBased ? " -b:a " + (int)(Quality * 1280) : CustomBitrate(CustomString));
		}
	}

	/// <summary>Opus is written at 48000 Hz, the rate its encoder takes.</summary>
	public class OpusFormat : EncodeFormat<enumOpusEncodeModes>
	{
		internal OpusFormat() : base(new[] { "Constant bitrate (CBR)", "" }, new[] { "Variable bitrate (VBR)", "" })
		{
		}

		public int Bitrate { get; set; } = 64000;

		internal override void Target(ref int nRate, ref int nChannels)
		{
			nRate = 48000;
		}

		internal override string Args()
		{
			return "-f opus -c:a libopus -b:a " + Bitrate + (EncodeMode == enumOpusEncodeModes.CBR ? " -vbr off" : " -vbr on");
		}
	}

	/// <summary>AAC+ (HE-AAC) has no encoder here: it is written as AAC in an MP4 (.m4a) file.</summary>
	public class AacPlusFormat : EncodeFormat<enumAacPlusEncodeModes>
	{
		internal AacPlusFormat() : base(new[] { "Constant bitrate (CBR)", "" })
		{
		}

		public int CBR { get; set; } = 128000;

		internal override string Args()
		{
			return "-f ipod -c:a aac -b:a " + CBR;
		}
	}

	/// <summary>ACM (Windows' codecs) stands in with the codecs ffmpeg writes into WAV.</summary>
	public class AcmFormat : EncodeFormat<enumAcmEncodeModes>
	{
		static readonly int[] s_rates = { 8000, 11025, 22050, 44100 };
		static readonly string[][] s_codecs =
		{
			new[] { "PCM", "pcm_s16le" }, new[] { "IMA ADPCM", "adpcm_ima_wav" }, new[] { "Microsoft ADPCM", "adpcm_ms" },
			new[] { "CCITT A-Law", "pcm_alaw" }, new[] { "CCITT u-Law", "pcm_mulaw" }, new[] { "GSM 6.10", "libgsm_ms" },
		};

		internal AcmFormat() : base(new[] { "Codec", "" })
		{
		}

		public short CodecIndex { get; set; }
		public short CodecFormatIndex { get; set; }

		public short GetCodecsCount()
		{
			return (short)s_codecs.Length;
		}

		public string GetCodecDesc(short nCodec)
		{
			return s_codecs[nCodec][0];
		}

		/// <summary>GSM 6.10 takes 8000 Hz mono only; the others each rate, mono and stereo.</summary>
		public short GetCodecFormatsCount(short nCodec)
		{
			return (short)(s_codecs[nCodec][1] == "libgsm_ms" ? 1 : s_rates.Length * 2);
		}

		public string GetCodecFormatDesc(short nCodec, short nFormat)
		{
			int rate = 0, channels = 0;
			Format(nCodec, nFormat, ref rate, ref channels);
			return rate + " Hz, " + (channels == 1 ? "mono" : "stereo");
		}

		static void Format(short nCodec, short nFormat, ref int nRate, ref int nChannels)
		{
			nRate = s_rates[nFormat / 2];
			nChannels = nFormat % 2 + 1;
		}

		internal override void Target(ref int nRate, ref int nChannels)
		{
			Format(CodecIndex, CodecFormatIndex, ref nRate, ref nChannels);
		}

		internal override string Args()
		{
			return "-f wav -c:a " + s_codecs[CodecIndex][1];
		}
	}

	public class EncodeFormatsMan
	{
		public enumEncodingFormats FormatToUse { get; set; }

		public readonly EncodeFormat<enumWavEncodeModes> WAV = new EncodeFormat<enumWavEncodeModes>(Concat(
			EncodeFormatBase.Pcm("-f wav", "le", "u8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"),
			new[] { "IMA ADPCM", "-f wav -c:a adpcm_ima_wav" }, new[] { "Microsoft ADPCM", "-f wav -c:a adpcm_ms" }));
		public readonly Mp3Format MP3 = new Mp3Format();
		public readonly Mp2Format MP2 = new Mp2Format();
		public readonly WmaFormat WMA = new WmaFormat();
		public readonly OggFormat OGG = new OggFormat();
		public readonly AacFormat AAC = new AacFormat();
		public readonly EncodeFormat<enumAIFFEncodeModes> AIFF = new EncodeFormat<enumAIFFEncodeModes>(
			EncodeFormatBase.Pcm("-f aiff", "be", "s8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumAUEncodeModes> AU = new EncodeFormat<enumAUEncodeModes>(
			EncodeFormatBase.Pcm("-f au", "be", "s8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumPAFEncodeModes> PAF = new EncodeFormat<enumPAFEncodeModes>(
			new[] { "PCM 16 bit", "sox -t paf -e signed-integer -b 16" }, new[] { "PCM 8 bit", "sox -t paf -e signed-integer -b 8" }, new[] { "PCM 24 bit", "sox -t paf -e signed-integer -b 24" });
		public readonly EncodeFormat<enumSVXEncodeModes> SVX = new EncodeFormat<enumSVXEncodeModes>(
			new[] { "PCM 8 bit", "sox -t 8svx -e signed-integer -b 8" });
		public readonly EncodeFormat<enumNISTEncodeModes> NIST = new EncodeFormat<enumNISTEncodeModes>(
			new[] { "PCM 16 bit", "sox -t sph -e signed-integer -b 16" }, new[] { "PCM 8 bit", "sox -t sph -e signed-integer -b 8" },
			new[] { "PCM 24 bit", "sox -t sph -e signed-integer -b 24" }, new[] { "PCM 32 bit", "sox -t sph -e signed-integer -b 32" },
			new[] { "CCITT u-law", "sox -t sph -e u-law -b 8" });
		public readonly EncodeFormat<enumVOCEncodeModes> VOC = new EncodeFormat<enumVOCEncodeModes>(
			EncodeFormatBase.Pcm("-f voc", "le", "u8", "pcm_s16XX", "pcm_s8", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumIRCAMEncodeModes> IRCAM = new EncodeFormat<enumIRCAMEncodeModes>(
			EncodeFormatBase.Pcm("-f ircam", "le", "s8", "pcm_s16XX", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumW64EncodeModes> W64 = new EncodeFormat<enumW64EncodeModes>(
			EncodeFormatBase.Pcm("-f w64", "le", "u8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX"));
		public readonly EncodeFormat<enumPVFEncodeModes> PVF = new EncodeFormat<enumPVFEncodeModes>(
			new[] { "PCM 16 bit", "sox -t pvf -e signed-integer -b 16" }, new[] { "PCM 8 bit", "sox -t pvf -e signed-integer -b 8" }, new[] { "PCM 32 bit", "sox -t pvf -e signed-integer -b 32" });
		public readonly EncodeFormat<enumCAFEncodeModes> CAF = new EncodeFormat<enumCAFEncodeModes>(
			EncodeFormatBase.Pcm("-f caf", "be", "s8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumRAWEncodeModes> RAW = new EncodeFormat<enumRAWEncodeModes>(
			EncodeFormatBase.Pcm(null, "le", "u8", "pcm_s16XX", "pcm_s8", "pcm_s24XX", "pcm_s32XX", "pcm_f32XX", "pcm_alaw", "pcm_mulaw"));
		public readonly EncodeFormat<enumFLACEncodeModes> FLAC = new EncodeFormat<enumFLACEncodeModes>(
			new[] { "Compression, 16 bit", "-f flac -c:a flac -sample_fmt s16" }, new[] { "Compression, 24 bit", "-f flac -c:a flac -sample_fmt s32 -bits_per_raw_sample 24" });
		public readonly AcmFormat ACM = new AcmFormat();
		public readonly OpusFormat OPUS = new OpusFormat();
		public readonly AacPlusFormat AACPlus = new AacPlusFormat();

		static string[][] Concat(string[][] first, params string[][] rest)
		{
			string[][] all = new string[first.Length + rest.Length][];
			first.CopyTo(all, 0);
			rest.CopyTo(all, first.Length);
			return all;
		}

		/// <summary>The settings of the format to use, for the encoder.</summary>
		internal EncodeFormatBase Current
		{
			get
			{
				switch (FormatToUse)
				{
					case enumEncodingFormats.MP3: return MP3;
					case enumEncodingFormats.WMA: return WMA;
					case enumEncodingFormats.OGG: return OGG;
					case enumEncodingFormats.MP2: return MP2;
					case enumEncodingFormats.AAC: return AAC;
					case enumEncodingFormats.AIFF: return AIFF;
					case enumEncodingFormats.AU: return AU;
					case enumEncodingFormats.PAF: return PAF;
					case enumEncodingFormats.SVX: return SVX;
					case enumEncodingFormats.NIST: return NIST;
					case enumEncodingFormats.VOC: return VOC;
					case enumEncodingFormats.IRCAM: return IRCAM;
					case enumEncodingFormats.W64: return W64;
					case enumEncodingFormats.PVF: return PVF;
					case enumEncodingFormats.CAF: return CAF;
					case enumEncodingFormats.RAW: return RAW;
					case enumEncodingFormats.FLAC: return FLAC;
					case enumEncodingFormats.ACM: return ACM;
					case enumEncodingFormats.OPUS: return OPUS;
					case enumEncodingFormats.AACPLUS: return AACPlus;
					default: return WAV;
				}
			}
		}
	}
}
