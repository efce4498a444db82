/*
 * Lets the user choose a new duration for one tracks board item, identified by m_nUniqueId, and
 * applies it as a stretch. The caller must set audioSoundEditor1 and m_nUniqueId before the form
 * loads, because Load reads the item's current duration into m_nDurationMs. The step buttons then
 * change that field and mirror it in the read-only box, and OK passes the box's value to
 * ItemDurationStretch.
 */
using System;
using System.Windows.Forms;


namespace TracksBoard
{
	public partial class FormStretchDuration : Form
	{
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
		internal int m_nUniqueId;
		internal int m_nDurationMs;

		public FormStretchDuration()
		{
			InitializeComponent();
		}

		private void CommandOK_Click(object sender, EventArgs e)
		{
			// The text comes from a read-only box that every handler writes with
			// m_nDurationMs.ToString(), so it always holds the last value set in the field.
			m_nDurationMs = Convert.ToInt32(TextStretchedDuration.Text);
			audioSoundEditor1.DisplayTracksBoard.ItemDurationStretch(m_nUniqueId, m_nDurationMs);
			this.Close();
		}

		private void CommandCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FormStretchDuration_Load(object sender, EventArgs e)
		{
			int speedup = 0;
			this.audioSoundEditor1.DisplayTracksBoard.ItemDurationGet(m_nUniqueId, ref m_nDurationMs, ref speedup);
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();

			int nStartingSample = 0;
			int nEndingSample = 0;
			this.audioSoundEditor1.DisplayTracksBoard.ItemSoundFileLoadRangeGet(m_nUniqueId, ref nStartingSample, ref nEndingSample);
			// The original figure is the end position minus the start position of the item's
			// loaded range, so 1000 and 45100 give 44100. Nothing after load changes this box.
			int nDurationMs = nEndingSample - nStartingSample;
			this.TextCurrentDuration.Text = nDurationMs.ToString();
		}

		private void buttonReduce500_Click(object sender, EventArgs e)
		{
			// A step is taken only while the duration stays above zero: 1200 stays 1200 on a 5000
			// step, as the stretch takes no duration of zero or less.
			if (this.m_nDurationMs > 500)
				this.m_nDurationMs -= 500;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonReduce1000_Click(object sender, EventArgs e)
		{
			if (this.m_nDurationMs > 1000)
				this.m_nDurationMs -= 1000;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonReduce5000_Click(object sender, EventArgs e)
		{
			if (this.m_nDurationMs > 5000)
				this.m_nDurationMs -= 5000;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonEnlarge500_Click(object sender, EventArgs e)
		{
			// The enlarge steps have no upper limit, unlike the reduce steps.
			this.m_nDurationMs += 500;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonEnlarge1000_Click(object sender, EventArgs e)
		{
			this.m_nDurationMs += 1000;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonEnlarge5000_Click(object sender, EventArgs e)
		{
			this.m_nDurationMs += 5000;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}

		private void buttonReset_Click(object sender, EventArgs e)
		{
			int nStartingSample = 0;
			int nEndingSample = 0;
			this.audioSoundEditor1.DisplayTracksBoard.ItemSoundFileLoadRangeGet(m_nUniqueId, ref nStartingSample, ref nEndingSample);
			// Reset uses the same range difference as the original box, so afterwards both boxes
			// show the same number.
			this.m_nDurationMs = nEndingSample - nStartingSample;
			this.TextStretchedDuration.Text = m_nDurationMs.ToString();
		}
	}
}
