// Stand-in for the AxSLIDERLib ActiveX slider (ActiveX does not run under Mono): a vertical
// TrackBar with the slider's property names, raising Slide when the user moves it.
using System;
using System.Windows.Forms;

namespace AxSLIDERLib
{
	public class AxGSlider : TrackBar
	{
		public event EventHandler Slide;

		public AxGSlider()
		{
			Orientation = Orientation.Vertical;
			TickStyle = TickStyle.Both;
			AutoSize = false;
		}

		/// <summary>The ActiveX persisted state; accepted and unused.</summary>
		public AxHost.State OcxState { get; set; }

		public int Min { get { return Minimum; } set { Minimum = value; } }
		public int Max { get { return Maximum; } set { Maximum = value; } }
		public int TicStart { get; set; }
		public int TicStop { get; set; }
		public int TicDelta { get { return TickFrequency; } set { TickFrequency = value; } }

		protected override void OnScroll(EventArgs e)
		{
			base.OnScroll(e);
			Slide?.Invoke(this, e);
		}
	}
}
