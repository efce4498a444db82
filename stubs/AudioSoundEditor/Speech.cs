// Part of the AudioSoundEditor stand-in: espeak-ng stands in for the Windows speech voices. Its
// voices are listed, and a text (or a text file) is spoken into a WAV file in a voice.
using System;
using System.Collections.Generic;
using System.IO;

namespace AudioSoundEditor
{
	public enum enumSapiVoiceAttributes { eSapiVoiceAttributeNAME, eSapiVoiceAttributeAGE, eSapiVoiceAttributeVENDOR, eSapiVoiceAttributeLANGUAGE }

	public partial class AudioSoundEditor
	{
		/// <summary>Each voice: name, age, language, espeak-ng voice file.</summary>
		static List<string[]> s_voices;

		internal static List<string[]> Voices()
		{
			if (s_voices != null)
				return s_voices;
			List<string[]> voices = new List<string[]>();
			try
			{
				System.Diagnostics.Process p = Media.Start("espeak-ng", "--voices", true);
				string[] lines = p.StandardOutput.ReadToEnd().Split('\n');
				p.WaitForExit();
				for (int i = 1; i < lines.Length; i++)
				{
					// Pty, Language, Age/Gender, VoiceName, File, Other languages
					string[] col = lines[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (col.Length >= 5)
						voices.Add(new[] { col[3], col[2].Split('/')[0], col[1], col[4] });
				}
			}
			catch (System.ComponentModel.Win32Exception)
			{
			}
			return s_voices = voices;
		}

		public enumErrorCodes SpeechVoicesNumGet(ref int nVoices)
		{
			nVoices = Voices().Count;
			return enumErrorCodes.eErrorNone;
		}

		public string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute)
		{
			if (nVoice < 0 || nVoice >= Voices().Count)
				return "";
			string[] voice = Voices()[nVoice];
			switch (nAttribute)
			{
				case enumSapiVoiceAttributes.eSapiVoiceAttributeNAME: return voice[0];
				case enumSapiVoiceAttributes.eSapiVoiceAttributeAGE: return voice[1];
				case enumSapiVoiceAttributes.eSapiVoiceAttributeVENDOR: return "eSpeak NG";
				default: return voice[2];
			}
		}

		/// <summary>Speaks a text, or the text file it names, into a temporary WAV file; null when it cannot.</summary>
		internal static string Speak(string strText, bool bIsFile, int nVoice)
		{
			if (nVoice < 0 || nVoice >= Voices().Count || (bIsFile && !File.Exists(strText.Replace('\\', '/'))))
				return null;
			string wav = Path.GetTempFileName();
			string args = "-v " + Voices()[nVoice][3] + " -w " + Media.Path(wav) + " " + (bIsFile ? "-f " + Media.Path(strText) : "-- " + Media.Quote(strText));
			return Media.Run("espeak-ng", args, null, null) == 0 ? wav : null;
		}
	}
}
