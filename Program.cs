/*
 * Entry point that picks one demo window by the first command-line argument and runs it; a missing
 * or unknown argument prints the usage line and returns exit code 1, otherwise the message loop
 * runs and 0 is returned.
 */
using System;
using System.Windows.Forms;

namespace Studio
{
	static class Program
	{
		/// <summary>
		/// Used only for the usage text, so it must list the same names as the cases in
		/// CreateMainForm.
		/// </summary>
		static readonly string[] Parts = { "DjStudioDemo", "VideoClipAudioExtractor", "SoundComposer", "SpectrumEnhanced", "TracksBoard" };

		[STAThread]
		static int Main(string[] args)
		{
			Form form = CreateMainForm(args.Length > 0 ? args[0] : null);
			if (form == null)
			{
				Console.WriteLine("Usage: Studio.exe PART, where PART is one of: " + string.Join(", ", Parts));
				return 1;
			}
			Application.EnableVisualStyles();
			Application.Run(form);
			return 0;
		}

		internal static Form CreateMainForm(string part)
		{
			switch (part)
			{
				case "DjStudioDemo": return new DjStudioDemo.FormMain();
				case "VideoClipAudioExtractor": return new VideoClipAudioExtractor.Form1();
				case "SoundComposer": return new SoundComposer.FormMain();
				case "SpectrumEnhanced": return new SpectrumEnhanced.FormMain();
				case "TracksBoard": return new TracksBoard.FormMain();
				default: return null;
			}
		}
	}
}
