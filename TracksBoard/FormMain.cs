/*
 * Multitrack session window built on the editor's DisplayTracksBoard. A new session takes its
 * track and speaker counts from FormSession. Sound files, RAW files with a user-given format, and
 * speech items are then added to the chosen track at the offset typed in milliseconds. Each added
 * item's unique id is kept in lists parallel to the list box, and selecting an entry enables the
 * item commands and lists its volume points. The item dialogs get the editor and the selected id,
 * and RefreshSelected reads the name and points again after each of them closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AudioSoundEditor;

namespace TracksBoard
{
	/// <summary>
	/// Main window of the multitrack session. The board that would draw the items is not rebuilt,
	/// so the window lists the items itself and hands the selected one to the item dialogs.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by a new session; it fills ComboTrack with track numbers and is passed to
		/// FormSpeech.
		/// </summary>
		public int m_nSessionTracks;
		public int m_nSpeakers;
		/// <summary>The ids of the listed items, in the list's order, and which of them are speech.</summary>
		private List<int> m_listIds = new List<int>();
		/// <summary>
		/// Index i of m_listIds, m_listIsSpeech and ListItems.Items always names the same item:
		/// AddToList is the only place that appends, and a new session clears all three.
		/// </summary>
		private List<bool> m_listIsSpeech = new List<bool>();

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Button CommandNewSession;
		public System.Windows.Forms.Button CommandSessionSettings;
		public System.Windows.Forms.Label LabelSession;
		public System.Windows.Forms.Label LabelTrack;
		public System.Windows.Forms.ComboBox ComboTrack;
		public System.Windows.Forms.Label LabelOffset;
		public System.Windows.Forms.TextBox TextOffset;
		public System.Windows.Forms.Button CommandAddSoundFile;
		public System.Windows.Forms.Button CommandAddSpeech;
		public System.Windows.Forms.ListBox ListItems;
		public System.Windows.Forms.Button CommandEditSpeech;
		public System.Windows.Forms.Button CommandStretch;
		public System.Windows.Forms.Button CommandAddVolumePoint;
		public System.Windows.Forms.ComboBox ComboVolumePoints;
		public System.Windows.Forms.Button CommandVolumePoint;
		public System.Windows.Forms.Button CommandExport;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;

		public FormMain()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CommandNewSession = new System.Windows.Forms.Button();
			this.CommandSessionSettings = new System.Windows.Forms.Button();
			this.LabelSession = new System.Windows.Forms.Label();
			this.LabelTrack = new System.Windows.Forms.Label();
			this.ComboTrack = new System.Windows.Forms.ComboBox();
			this.LabelOffset = new System.Windows.Forms.Label();
			this.TextOffset = new System.Windows.Forms.TextBox();
			this.CommandAddSoundFile = new System.Windows.Forms.Button();
			this.CommandAddSpeech = new System.Windows.Forms.Button();
			this.ListItems = new System.Windows.Forms.ListBox();
			this.CommandEditSpeech = new System.Windows.Forms.Button();
			this.CommandStretch = new System.Windows.Forms.Button();
			this.CommandAddVolumePoint = new System.Windows.Forms.Button();
			this.ComboVolumePoints = new System.Windows.Forms.ComboBox();
			this.CommandVolumePoint = new System.Windows.Forms.Button();
			this.CommandExport = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.audioSoundEditor1 = new AudioSoundEditor.AudioSoundEditor();
			this.SuspendLayout();
			// 
			// CommandNewSession
			// 
			this.CommandNewSession.Location = new System.Drawing.Point(12, 12);
			this.CommandNewSession.Name = "CommandNewSession";
			this.CommandNewSession.Size = new System.Drawing.Size(130, 28);
			this.CommandNewSession.TabIndex = 0;
			this.CommandNewSession.Text = "New session...";
			this.CommandNewSession.Click += new System.EventHandler(this.CommandNewSession_Click);
			// 
			// CommandSessionSettings
			// 
			this.CommandSessionSettings.Enabled = false;
			this.CommandSessionSettings.Location = new System.Drawing.Point(148, 12);
			this.CommandSessionSettings.Name = "CommandSessionSettings";
			this.CommandSessionSettings.Size = new System.Drawing.Size(130, 28);
			this.CommandSessionSettings.TabIndex = 1;
			this.CommandSessionSettings.Text = "Session settings...";
			this.CommandSessionSettings.Click += new System.EventHandler(this.CommandSessionSettings_Click);
			// 
			// LabelSession
			// 
			this.LabelSession.Location = new System.Drawing.Point(290, 18);
			this.LabelSession.Name = "LabelSession";
			this.LabelSession.Size = new System.Drawing.Size(250, 17);
			this.LabelSession.Text = "No session";
			// 
			// LabelTrack
			// 
			this.LabelTrack.Location = new System.Drawing.Point(12, 54);
			this.LabelTrack.Name = "LabelTrack";
			this.LabelTrack.Size = new System.Drawing.Size(40, 17);
			this.LabelTrack.Text = "Track";
			// 
			// ComboTrack
			// 
			this.ComboTrack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboTrack.Location = new System.Drawing.Point(56, 51);
			this.ComboTrack.Name = "ComboTrack";
			this.ComboTrack.Size = new System.Drawing.Size(60, 21);
			this.ComboTrack.TabIndex = 2;
			// 
			// LabelOffset
			// 
			this.LabelOffset.Location = new System.Drawing.Point(130, 54);
			this.LabelOffset.Name = "LabelOffset";
			this.LabelOffset.Size = new System.Drawing.Size(70, 17);
			this.LabelOffset.Text = "Offset (ms)";
			// 
			// TextOffset
			// 
			this.TextOffset.Location = new System.Drawing.Point(204, 51);
			this.TextOffset.Name = "TextOffset";
			this.TextOffset.Size = new System.Drawing.Size(74, 20);
			this.TextOffset.TabIndex = 3;
			this.TextOffset.Text = "0";
			// 
			// CommandAddSoundFile
			// 
			this.CommandAddSoundFile.Enabled = false;
			this.CommandAddSoundFile.Location = new System.Drawing.Point(290, 47);
			this.CommandAddSoundFile.Name = "CommandAddSoundFile";
			this.CommandAddSoundFile.Size = new System.Drawing.Size(120, 28);
			this.CommandAddSoundFile.TabIndex = 4;
			this.CommandAddSoundFile.Text = "Add sound file...";
			this.CommandAddSoundFile.Click += new System.EventHandler(this.CommandAddSoundFile_Click);
			// 
			// CommandAddSpeech
			// 
			this.CommandAddSpeech.Enabled = false;
			this.CommandAddSpeech.Location = new System.Drawing.Point(420, 47);
			this.CommandAddSpeech.Name = "CommandAddSpeech";
			this.CommandAddSpeech.Size = new System.Drawing.Size(120, 28);
			this.CommandAddSpeech.TabIndex = 5;
			this.CommandAddSpeech.Text = "Add speech...";
			this.CommandAddSpeech.Click += new System.EventHandler(this.CommandAddSpeech_Click);
			// 
			// ListItems
			// 
			this.ListItems.Location = new System.Drawing.Point(12, 84);
			this.ListItems.Name = "ListItems";
			this.ListItems.Size = new System.Drawing.Size(398, 160);
			this.ListItems.TabIndex = 6;
			this.ListItems.SelectedIndexChanged += new System.EventHandler(this.ListItems_SelectedIndexChanged);
			// 
			// CommandEditSpeech
			// 
			this.CommandEditSpeech.Enabled = false;
			this.CommandEditSpeech.Location = new System.Drawing.Point(420, 84);
			this.CommandEditSpeech.Name = "CommandEditSpeech";
			this.CommandEditSpeech.Size = new System.Drawing.Size(120, 28);
			this.CommandEditSpeech.TabIndex = 7;
			this.CommandEditSpeech.Text = "Edit speech...";
			this.CommandEditSpeech.Click += new System.EventHandler(this.CommandEditSpeech_Click);
			// 
			// CommandStretch
			// 
			this.CommandStretch.Enabled = false;
			this.CommandStretch.Location = new System.Drawing.Point(420, 118);
			this.CommandStretch.Name = "CommandStretch";
			this.CommandStretch.Size = new System.Drawing.Size(120, 28);
			this.CommandStretch.TabIndex = 8;
			this.CommandStretch.Text = "Stretch duration...";
			this.CommandStretch.Click += new System.EventHandler(this.CommandStretch_Click);
			// 
			// CommandAddVolumePoint
			// 
			this.CommandAddVolumePoint.Enabled = false;
			this.CommandAddVolumePoint.Location = new System.Drawing.Point(420, 152);
			this.CommandAddVolumePoint.Name = "CommandAddVolumePoint";
			this.CommandAddVolumePoint.Size = new System.Drawing.Size(120, 28);
			this.CommandAddVolumePoint.TabIndex = 9;
			this.CommandAddVolumePoint.Text = "Add volume point";
			this.CommandAddVolumePoint.Click += new System.EventHandler(this.CommandAddVolumePoint_Click);
			// 
			// ComboVolumePoints
			// 
			this.ComboVolumePoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboVolumePoints.Location = new System.Drawing.Point(420, 190);
			this.ComboVolumePoints.Name = "ComboVolumePoints";
			this.ComboVolumePoints.Size = new System.Drawing.Size(120, 21);
			this.ComboVolumePoints.TabIndex = 10;
			// 
			// CommandVolumePoint
			// 
			this.CommandVolumePoint.Enabled = false;
			this.CommandVolumePoint.Location = new System.Drawing.Point(420, 216);
			this.CommandVolumePoint.Name = "CommandVolumePoint";
			this.CommandVolumePoint.Size = new System.Drawing.Size(120, 28);
			this.CommandVolumePoint.TabIndex = 11;
			this.CommandVolumePoint.Text = "Volume point...";
			this.CommandVolumePoint.Click += new System.EventHandler(this.CommandVolumePoint_Click);
			// 
			// CommandExport
			// 
			this.CommandExport.Enabled = false;
			this.CommandExport.Location = new System.Drawing.Point(12, 252);
			this.CommandExport.Name = "CommandExport";
			this.CommandExport.Size = new System.Drawing.Size(130, 28);
			this.CommandExport.TabIndex = 12;
			this.CommandExport.Text = "Export...";
			this.CommandExport.Click += new System.EventHandler(this.CommandExport_Click);
			// 
			// audioSoundEditor1
			// 
			this.audioSoundEditor1.Location = new System.Drawing.Point(508, 256);
			this.audioSoundEditor1.Name = "audioSoundEditor1";
			this.audioSoundEditor1.Size = new System.Drawing.Size(32, 16);
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(552, 292);
			this.Controls.Add(this.CommandNewSession);
			this.Controls.Add(this.CommandSessionSettings);
			this.Controls.Add(this.LabelSession);
			this.Controls.Add(this.LabelTrack);
			this.Controls.Add(this.ComboTrack);
			this.Controls.Add(this.LabelOffset);
			this.Controls.Add(this.TextOffset);
			this.Controls.Add(this.CommandAddSoundFile);
			this.Controls.Add(this.CommandAddSpeech);
			this.Controls.Add(this.ListItems);
			this.Controls.Add(this.CommandEditSpeech);
			this.Controls.Add(this.CommandStretch);
			this.Controls.Add(this.CommandAddVolumePoint);
			this.Controls.Add(this.ComboVolumePoints);
			this.Controls.Add(this.CommandVolumePoint);
			this.Controls.Add(this.CommandExport);
			this.Controls.Add(this.audioSoundEditor1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tracks board";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			audioSoundEditor1.InitEditor();
		}

		private void ShowSession()
		{
			LabelSession.Text = "Session: " + m_nSessionTracks + " track(s), " + m_nSpeakers + " speakers";
		}

		private void CommandNewSession_Click(object sender, EventArgs e)
		{
			FormSession frmSession = new FormSession();
			frmSession.audioSoundEditor1 = audioSoundEditor1;
			// Tells the dialog it is picking a new session; the session settings button passes
			// false.
			frmSession.m_bNewSession = true;
			if (frmSession.ShowDialog() != DialogResult.OK)
				return;
			m_nSessionTracks = frmSession.m_nSessionTracks;
			m_nSpeakers = frmSession.m_nSpeakers;
			audioSoundEditor1.DisplayTracksBoard.NewSession(m_nSessionTracks, m_nSpeakers);
			ShowSession();
			ComboTrack.Items.Clear();
			// Entries read "0" to tracks-1, so the selected index is the track number given when
			// adding items.
			for (int i = 0; i < m_nSessionTracks; i++)
				ComboTrack.Items.Add(i.ToString());
			ComboTrack.SelectedIndex = 0;
			m_listIds.Clear();
			m_listIsSpeech.Clear();
			ListItems.Items.Clear();
			// Called directly so the item buttons are disabled and the volume point list is
			// emptied for the now empty list.
			ListItems_SelectedIndexChanged(null, null);
			CommandSessionSettings.Enabled = true;
			CommandAddSoundFile.Enabled = true;
			CommandAddSpeech.Enabled = true;
			CommandExport.Enabled = true;
		}

		private void CommandSessionSettings_Click(object sender, EventArgs e)
		{
			FormSession frmSession = new FormSession();
			frmSession.audioSoundEditor1 = audioSoundEditor1;
			frmSession.m_bNewSession = false;
			if (frmSession.ShowDialog() != DialogResult.OK)
				return;
			// Only the speaker count changes here; the track count and ComboTrack stay as the new
			// session set them.
			m_nSpeakers = frmSession.m_nSpeakers;
			audioSoundEditor1.DisplayTracksBoard.SpeakersNumSet(m_nSpeakers);
			ShowSession();
		}

		private void AddToList(int nUniqueId, bool bIsSpeech)
		{
			// Selecting the new entry below raises SelectedIndexChanged, which reads both lists at
			// that index, so they must be appended before the list box.
			m_listIds.Add(nUniqueId);
			m_listIsSpeech.Add(bIsSpeech);
			ListItems.Items.Add(audioSoundEditor1.DisplayTracksBoard.ItemFriendlyNameGet(nUniqueId));
			ListItems.SelectedIndex = ListItems.Items.Count - 1;
		}

		private void CommandAddSoundFile_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "Sound files (*.wav;*.mp3;*.ogg;*.flac;*.raw)|*.wav;*.mp3;*.ogg;*.flac;*.raw|All files (*.*)|*.*";
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			string strPathname = openFileDialog1.FileName;
			// Read once for the new item, e.g. "1500" gives 1500 ms; text that is not a whole
			// number makes Convert.ToInt32 throw FormatException.
			int nOffsetMs = Convert.ToInt32(TextOffset.Text);
			int nUniqueId = 0;
			enumErrorCodes nRet;
			if (strPathname.EndsWith(".raw", StringComparison.OrdinalIgnoreCase))
			{
				// A RAW file holds no format: the user gives it.
				FormRawCodecSettings frmRaw = new FormRawCodecSettings();
				frmRaw.audioSoundEditor1 = audioSoundEditor1;
				if (frmRaw.ShowDialog() != DialogResult.OK)
					return;
				// SafeFileName, the name without its folder, is passed first and the full path
				// third; the RAW format comes from the dialog's fields.
				nRet = audioSoundEditor1.DisplayTracksBoard.ItemSoundFileRawAdd(openFileDialog1.SafeFileName, ComboTrack.SelectedIndex, strPathname,
					frmRaw.m_nRawEncodeMode, frmRaw.m_nRawSamplerate, frmRaw.m_nRawChannels, frmRaw.m_bRawIsBigEndian, nOffsetMs, ref nUniqueId);
			}
			else
			{
				nRet = audioSoundEditor1.DisplayTracksBoard.ItemSoundFileAdd(openFileDialog1.SafeFileName, ComboTrack.SelectedIndex, strPathname, nOffsetMs, ref nUniqueId);
			}
			// On failure nothing is listed, so the parallel lists hold only ids the board
			// returned.
			if (nRet != enumErrorCodes.eErrorNone)
			{
				MessageBox.Show("Cannot add the sound file due to error " + nRet);
				return;
			}
			AddToList(nUniqueId, false);
		}

		private void CommandAddSpeech_Click(object sender, EventArgs e)
		{
			FormSpeech frmSpeech = new FormSpeech();
			frmSpeech.audioSoundEditor1 = audioSoundEditor1;
			// -1 is passed for a new item; after OK the field is read back as the id of the item
			// the dialog created.
			frmSpeech.m_nUniqueId = -1;
			frmSpeech.m_nSessionTracks = m_nSessionTracks;
			frmSpeech.m_nSessionOffsetMs = Convert.ToInt32(TextOffset.Text);
			if (frmSpeech.ShowDialog() != DialogResult.OK)
				return;
			AddToList(frmSpeech.m_nUniqueId, true);
		}

		private void ListItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			int nIndex = ListItems.SelectedIndex;
			// The && test keeps m_listIsSpeech from being indexed at -1 when nothing is selected.
			CommandEditSpeech.Enabled = nIndex >= 0 && m_listIsSpeech[nIndex];
			CommandStretch.Enabled = nIndex >= 0;
			CommandAddVolumePoint.Enabled = nIndex >= 0;
			CommandVolumePoint.Enabled = nIndex >= 0;
			ComboVolumePoints.Items.Clear();
			if (nIndex < 0)
				return;
			int nPoints = 0;
			// The count comes back by ref; e.g. 3 points are listed as "0: ...", "1: ..." and "2:
			// ...".
			audioSoundEditor1.DisplayTracksBoard.ItemVolumePointCountGet(m_listIds[nIndex], ref nPoints);
			for (int i = 0; i < nPoints; i++)
				ComboVolumePoints.Items.Add(i + ": " + audioSoundEditor1.DisplayTracksBoard.ItemVolumePointFriendlyNameGet(m_listIds[nIndex], i));
			ComboVolumePoints.SelectedIndex = 0;
		}

		/// <summary>Shows the selected item's name and volume points again after a dialog changed them.</summary>
		private void RefreshSelected()
		{
			int nIndex = ListItems.SelectedIndex;
			// Saved first, because the selection handler below clears and refills the point list.
			int nPoint = ComboVolumePoints.SelectedIndex;
			ListItems.Items[nIndex] = audioSoundEditor1.DisplayTracksBoard.ItemFriendlyNameGet(m_listIds[nIndex]);
			ListItems.SelectedIndex = nIndex;
			ListItems_SelectedIndexChanged(null, null);
			// Keeps the earlier point in range: e.g. -1 becomes 0, 3 with two points becomes 1,
			// and with no points the result is -1, which clears the selection.
			ComboVolumePoints.SelectedIndex = Math.Min(Math.Max(0, nPoint), ComboVolumePoints.Items.Count - 1);
		}

		private void CommandEditSpeech_Click(object sender, EventArgs e)
		{
			FormSpeech frmSpeech = new FormSpeech();
			frmSpeech.audioSoundEditor1 = audioSoundEditor1;
			frmSpeech.m_nUniqueId = m_listIds[ListItems.SelectedIndex];
			frmSpeech.m_nSessionTracks = m_nSessionTracks;
			// The dialog result is not checked, so the entry is refreshed after OK and Cancel
			// alike.
			frmSpeech.ShowDialog();
			RefreshSelected();
		}

		private void CommandStretch_Click(object sender, EventArgs e)
		{
			FormStretchDuration frmStretch = new FormStretchDuration();
			frmStretch.audioSoundEditor1 = audioSoundEditor1;
			frmStretch.m_nUniqueId = m_listIds[ListItems.SelectedIndex];
			frmStretch.ShowDialog();
			RefreshSelected();
		}

		private void CommandAddVolumePoint_Click(object sender, EventArgs e)
		{
			int nPoint = 0;
			// The offset typed in milliseconds is passed with the item's id; nPoint receives the
			// new point's index by ref.
			enumErrorCodes nRet = audioSoundEditor1.DisplayTracksBoard.ItemVolumePointAdd(m_listIds[ListItems.SelectedIndex], Convert.ToInt32(TextOffset.Text), ref nPoint);
			if (nRet != enumErrorCodes.eErrorNone)
			{
				MessageBox.Show("A volume point goes between the item's start and end: cannot add it due to error " + nRet);
				return;
			}
			RefreshSelected();
			// Set after RefreshSelected, whose clamped restore would otherwise select the
			// previously chosen point.
			ComboVolumePoints.SelectedIndex = nPoint;
		}

		private void CommandVolumePoint_Click(object sender, EventArgs e)
		{
			FormVolumePoint frmVolumePoint = new FormVolumePoint();
			frmVolumePoint.audioSoundEditor1 = audioSoundEditor1;
			frmVolumePoint.m_nUniqueId = m_listIds[ListItems.SelectedIndex];
			// The combo's index equals the point index used when the list was filled.
			frmVolumePoint.m_nIndex = ComboVolumePoints.SelectedIndex;
			frmVolumePoint.ShowDialog();
			RefreshSelected();
		}

		private void CommandExport_Click(object sender, EventArgs e)
		{
			FormExport frmExport = new FormExport();
			frmExport.audioSoundEditor1 = audioSoundEditor1;
			frmExport.ShowDialog();
		}
	}
}
