using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's modal windows as a user would: a file dialog gets a path typed in, a
/// message box is read and answered, any other dialog goes to a handler.
/// </summary>
static class Ui
{
	public static readonly List<string> Messages = new List<string>();
	public static string FileToOpen;
	public static DialogResult Answer = DialogResult.Yes;
	public static Action<Form> OnDialog;
	static Timer s_timer;
	static int s_nFileDialogTicks;

	/// <summary>Starts answering dialogs on the calling thread, which runs the test's forms.</summary>
	public static void Reset()
	{
		Messages.Clear();
		FileToOpen = null;
		Answer = DialogResult.Yes;
		OnDialog = null;
		if (s_timer != null)
			s_timer.Dispose();
		s_timer = new Timer { Interval = 50 };
		s_timer.Tick += (s, e) =>
		{
			// Only the last modal window opened takes input, as for a user.
			Form f = Application.OpenForms.Cast().LastOrDefault(form => form.Modal && form.Visible);
			if (f != null)
			{
				FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
				{
					Messages.Add((string)text.GetValue(f));
					f.DialogResult = Answer;
				}
				else if (f.GetType().Name == "DialogForm" && FileToOpen != null)
				{
					// Mono's file dialog fills its view first: typing before that hangs it.
					if (++s_nFileDialogTicks < 20)
						return;
					s_nFileDialogTicks = 0;
					foreach (Control c in f.Controls)
						if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
							c.Text = FileToOpen;
					FileToOpen = null;
					foreach (Control c in f.Controls)
						if (c is Button && c.Text == "Open")
							((Button)c).PerformClick();
				}
				else if (OnDialog != null)
				{
					// Run after this tick: the handler may open another dialog, which the next
					// ticks answer.
					Action<Form> handler = OnDialog;
					OnDialog = null;
					f.BeginInvoke(handler, f);
				}
			}
		};
		s_timer.Start();
	}

	static IEnumerable<Form> Cast(this FormCollection forms)
	{
		foreach (Form f in forms)
			yield return f;
	}

	public static T Find<T>(Control parent, string name) where T : Control
	{
		return (T)parent.Controls.Find(name, true)[0];
	}

	public static void Click(Control parent, string name)
	{
		Find<Button>(parent, name).PerformClick();
	}

	/// <summary>Lets the program run until the condition holds, for at most the given seconds.</summary>
	public static bool WaitFor(Func<bool> condition, double seconds = 30)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!condition())
		{
			if (watch.Elapsed.TotalSeconds > seconds)
				return false;
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
		return true;
	}

	/// <summary>What ffprobe reads of a file: format, codec, rate, channels, duration (s).</summary>
	public static string[] Probe(string path)
	{
		string output = Tool("ffprobe", "-v error -show_entries format=format_name,duration:stream=codec_name,sample_rate,channels,bit_rate -of default=nw=1 \"" + path + "\"");
		var values = new Dictionary<string, string>();
		foreach (string line in output.Split('\n'))
		{
			int eq = line.IndexOf('=');
			if (eq > 0 && !values.ContainsKey(line.Substring(0, eq)))
				values[line.Substring(0, eq)] = line.Substring(eq + 1).Trim();
		}
		string Get(string key) => values.TryGetValue(key, out string v) ? v : "";
		return new[] { Get("format_name"), Get("codec_name"), Get("sample_rate"), Get("channels"), Get("duration"), Get("bit_rate") };
	}

	public static string Tool(string tool, string args)
	{
		var info = new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
		using (Process p = Process.Start(info))
		{
			string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
			p.WaitForExit();
			return output;
		}
	}

	/// <summary>Makes a test file with ffmpeg (lavfi sources) once, in a temporary folder.</summary>
	public static string Media(string name, string args)
	{
		string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "studio-tests", name);
		if (!System.IO.File.Exists(path))
		{
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			Tool("ffmpeg", "-v error -y " + args + " \"" + path + "\"");
		}
		return path;
	}
}
