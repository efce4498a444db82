// Part of the AudioSoundEditor stand-in: runs Debian's ffmpeg, sox and espeak-ng, which do the
// decoding and encoding that the sound-editing library did.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace AudioSoundEditor
{
	internal static class Media
	{
		/// <summary>The parts build Windows paths; the tools take /.</summary>
		internal static string Path(string strPath)
		{
			return Quote(strPath.Replace('\\', '/'));
		}

		internal static string Quote(string strText)
		{
			return "\"" + strText.Replace("\"", "\\\"") + "\"";
		}

		internal static Process Start(string strTool, string strArgs, bool bReadStdout)
		{
			ProcessStartInfo info = new ProcessStartInfo(strTool, strArgs);
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			info.RedirectStandardOutput = bReadStdout;
			info.RedirectStandardInput = false;
			info.CreateNoWindow = true;
			return Process.Start(info);
		}

		/// <summary>
		/// Runs a tool to its end and returns its exit code, or -1 when aborted (before it starts,
		/// or while it runs: the tool is killed) or missing. Each line of its error output (lines
		/// also end at \r, as ffmpeg's progress does) goes to onLine.
		/// </summary>
		internal static int Run(string strTool, string strArgs, Action<string> onLine, Func<bool> aborted)
		{
			Process p;
			if (aborted != null && aborted())
				return -1;
			try
			{
				p = Start(strTool, strArgs, false);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				return -1;
			}
			if (aborted != null)
				new Thread(() =>
				{
					// the abort is looked at while the tool runs, whether it writes or not
					while (!p.WaitForExit(100))
						if (aborted())
							try { p.Kill(); } catch (InvalidOperationException) { }
				}) { IsBackground = true }.Start();
			StringBuilder line = new StringBuilder();
			int c;
			while ((c = p.StandardError.Read()) >= 0)
			{
				if (c == '\r' || c == '\n')
				{
					if (line.Length > 0 && onLine != null)
						onLine(line.ToString());
					line.Length = 0;
				}
				else
					line.Append((char)c);
			}
			p.WaitForExit();
			return aborted != null && aborted() ? -1 : p.ExitCode;
		}

		/// <summary>
		/// Decodes a file with ffmpeg to interleaved float samples at the given rate and channels;
		/// null when ffmpeg cannot (file missing, not a sound).
		/// </summary>
		internal static float[] Decode(string strPathname, int nRate, int nChannels, string strInputOptions = "", string strFilter = "")
		{
			Process p;
			try
			{
				p = Start("ffmpeg", "-nostdin -v error " + strInputOptions + " -i " + Path(strPathname) + " -vn " + strFilter + " -f f32le -ar " + nRate + " -ac " + nChannels + " pipe:1", true);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				return null;
			}
			p.ErrorDataReceived += (s, e) => { };
			p.BeginErrorReadLine();
			MemoryStream data = new MemoryStream();
			p.StandardOutput.BaseStream.CopyTo(data);
			p.WaitForExit();
			if (p.ExitCode != 0 || data.Length == 0)
				return null;
			float[] samples = new float[data.Length / 4];
			Buffer.BlockCopy(data.GetBuffer(), 0, samples, 0, samples.Length * 4);
			return samples;
		}

		/// <summary>The channels of a file's first audio stream, as ffprobe reads them; 0 when it cannot.</summary>
		internal static int Channels(string strPathname)
		{
			try
			{
				Process p = Start("ffprobe", "-v error -select_streams a:0 -show_entries stream=channels -of csv=p=0 " + Path(strPathname), true);
				string text = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				int nChannels;
				return int.TryParse(text.Trim(), out nChannels) ? nChannels : 0;
			}
			catch (System.ComponentModel.Win32Exception)
			{
				return 0;
			}
		}

		/// <summary>Writes interleaved float samples to a temporary raw file and returns its path.</summary>
		internal static string WriteRaw(float[] samples)
		{
			string strPath = System.IO.Path.GetTempFileName();
			byte[] data = new byte[samples.Length * 4];
			Buffer.BlockCopy(samples, 0, data, 0, data.Length);
			File.WriteAllBytes(strPath, data);
			return strPath;
		}

		static readonly Regex s_time = new Regex(@"(?:Duration: |time=)(\d+):(\d+):(\d+(?:\.\d+)?)");

		/// <summary>Reads "Duration: h:m:s" and "time=h:m:s" of ffmpeg's output, in seconds.</summary>
		internal static double Seconds(string strLine, bool bDuration)
		{
			Match m = s_time.Match(strLine);
			if (!m.Success || m.Value.StartsWith("D") != bDuration)
				return -1;
			return int.Parse(m.Groups[1].Value) * 3600 + int.Parse(m.Groups[2].Value) * 60 +
				double.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
		}
	}
}
