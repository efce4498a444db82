/*
 * Shows a modal dialog that adds a text-to-speech item to a tracks board session or edits an
 * existing one through audioSoundEditor1.DisplayTracksBoard. The owner sets m_nSessionTracks,
 * m_nSessionOffsetMs, m_nUniqueId (-1 for a new item) and audioSoundEditor1 before showing it. The
 * Load handler fills the voice and track lists and, when editing, reads the item's current values
 * into the controls. The OK handler checks the amplitude and offset, then either creates the item
 * from a string or a file, or writes every setting back. On any error it leaves the dialog open by
 * setting DialogResult.None. The speaker assignment is kept in m_nSpeaker, edited through
 * FormSpeakers and applied only on OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AudioSoundEditor;
namespace TracksBoard
{
	public class FormSpeech : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 index of the window style word, read and written in Load through GetWindowLong and
		/// SetWindowLong.
		/// </summary>
		const int GWL_STYLE = -16;
		/// <summary>
		/// Win32 edit style that lets only digits be typed into a text box.
		/// </summary>
		const int ES_NUMBER = 0x2000;
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);

		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);

		public FormSpeech()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never creates components, so it stays null and the check
				// skips the call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox TextFriendlyName;
		public System.Windows.Forms.ComboBox ComboTrack;
		public System.Windows.Forms.TextBox TextSpeechString;
		public System.Windows.Forms.TextBox TextAmplitude;
		public System.Windows.Forms.ComboBox ComboVoice;
		public System.Windows.Forms.TextBox TextPathname;
		public System.Windows.Forms.Button CommandBrowse;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label LabelDestTrack;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label4;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		public System.Windows.Forms.TextBox TextOffset;
		public System.Windows.Forms.Label label6;
		private CheckBox checkBoxMuted;
		private Button buttonSpeakers;
		/// <summary>
		/// InitializeComponent does not create this, so the owner must assign it before Load runs;
		/// FormSpeakers receives the same instance.
		/// </summary>
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
	

		/// <summary>
		/// CommandOK carries DialogResult.None, so only the OK handler decides whether the form
		/// closes. CommandCancel is the CancelButton with DialogResult.Cancel, so Escape closes the
		/// form too.
		/// </summary>
		void InitializeComponent()
		{
            this.TextFriendlyName = new System.Windows.Forms.TextBox();
            this.ComboTrack = new System.Windows.Forms.ComboBox();
            this.TextSpeechString = new System.Windows.Forms.TextBox();
            this.TextAmplitude = new System.Windows.Forms.TextBox();
            this.ComboVoice = new System.Windows.Forms.ComboBox();
            this.TextPathname = new System.Windows.Forms.TextBox();
            this.CommandBrowse = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.LabelDestTrack = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TextOffset = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxMuted = new System.Windows.Forms.CheckBox();
            this.buttonSpeakers = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextFriendlyName
            // 
            this.TextFriendlyName.AcceptsReturn = true;
            this.TextFriendlyName.BackColor = System.Drawing.SystemColors.Window;
            this.TextFriendlyName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextFriendlyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextFriendlyName.Location = new System.Drawing.Point(196, 16);
            this.TextFriendlyName.MaxLength = 0;
            this.TextFriendlyName.Name = "TextFriendlyName";
            this.TextFriendlyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextFriendlyName.Size = new System.Drawing.Size(401, 20);
            this.TextFriendlyName.TabIndex = 1;
            // 
            // ComboTrack
            // 
            this.ComboTrack.BackColor = System.Drawing.SystemColors.Window;
            this.ComboTrack.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboTrack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTrack.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboTrack.Location = new System.Drawing.Point(196, 200);
            this.ComboTrack.Name = "ComboTrack";
            this.ComboTrack.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboTrack.Size = new System.Drawing.Size(201, 21);
            this.ComboTrack.TabIndex = 12;
            // 
            // TextSpeechString
            // 
            this.TextSpeechString.AcceptsReturn = true;
            this.TextSpeechString.BackColor = System.Drawing.SystemColors.Window;
            this.TextSpeechString.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextSpeechString.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextSpeechString.Location = new System.Drawing.Point(196, 56);
            this.TextSpeechString.MaxLength = 0;
            this.TextSpeechString.Name = "TextSpeechString";
            this.TextSpeechString.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextSpeechString.Size = new System.Drawing.Size(401, 20);
            this.TextSpeechString.TabIndex = 3;
            this.TextSpeechString.Text = "This is a simple text";
            // 
            // TextAmplitude
            // 
            this.TextAmplitude.AcceptsReturn = true;
            this.TextAmplitude.BackColor = System.Drawing.SystemColors.Window;
            this.TextAmplitude.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextAmplitude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextAmplitude.Location = new System.Drawing.Point(196, 165);
            this.TextAmplitude.MaxLength = 0;
            this.TextAmplitude.Name = "TextAmplitude";
            this.TextAmplitude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextAmplitude.Size = new System.Drawing.Size(201, 20);
            this.TextAmplitude.TabIndex = 10;
            this.TextAmplitude.Text = "100";
            // 
            // ComboVoice
            // 
            this.ComboVoice.BackColor = System.Drawing.SystemColors.Window;
            this.ComboVoice.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboVoice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboVoice.Location = new System.Drawing.Point(196, 127);
            this.ComboVoice.Name = "ComboVoice";
            this.ComboVoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboVoice.Size = new System.Drawing.Size(201, 21);
            this.ComboVoice.TabIndex = 8;
            // 
            // TextPathname
            // 
            this.TextPathname.AcceptsReturn = true;
            this.TextPathname.BackColor = System.Drawing.SystemColors.Window;
            this.TextPathname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPathname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextPathname.Location = new System.Drawing.Point(196, 92);
            this.TextPathname.MaxLength = 0;
            this.TextPathname.Name = "TextPathname";
            this.TextPathname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextPathname.Size = new System.Drawing.Size(401, 20);
            this.TextPathname.TabIndex = 5;
            // 
            // CommandBrowse
            // 
            this.CommandBrowse.BackColor = System.Drawing.SystemColors.Control;
            this.CommandBrowse.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandBrowse.Location = new System.Drawing.Point(603, 89);
            this.CommandBrowse.Name = "CommandBrowse";
            this.CommandBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandBrowse.Size = new System.Drawing.Size(72, 26);
            this.CommandBrowse.TabIndex = 6;
            this.CommandBrowse.Text = "Browse...";
            this.CommandBrowse.UseVisualStyleBackColor = false;
            this.CommandBrowse.Click += new System.EventHandler(this.CommandBrowse_Click);
            // 
            // CommandOK
            // 
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(219, 313);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 15;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(363, 313);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 16;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(12, 17);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(169, 17);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Friendly name";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelDestTrack
            // 
            this.LabelDestTrack.BackColor = System.Drawing.SystemColors.Control;
            this.LabelDestTrack.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelDestTrack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelDestTrack.Location = new System.Drawing.Point(12, 202);
            this.LabelDestTrack.Name = "LabelDestTrack";
            this.LabelDestTrack.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelDestTrack.Size = new System.Drawing.Size(169, 17);
            this.LabelDestTrack.TabIndex = 11;
            this.LabelDestTrack.Text = "Destination track";
            this.LabelDestTrack.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(12, 57);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(169, 17);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "String of text to speech";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(12, 166);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(169, 17);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Amplitude in percentage";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(12, 130);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(169, 17);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Speaking voice";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(12, 89);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(169, 17);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "File of text to speech";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // TextOffset
            // 
            this.TextOffset.AcceptsReturn = true;
            this.TextOffset.BackColor = System.Drawing.SystemColors.Window;
            this.TextOffset.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextOffset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextOffset.Location = new System.Drawing.Point(196, 240);
            this.TextOffset.MaxLength = 0;
            this.TextOffset.Name = "TextOffset";
            this.TextOffset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextOffset.Size = new System.Drawing.Size(201, 20);
            this.TextOffset.TabIndex = 14;
            this.TextOffset.Text = "0";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(12, 241);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(169, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Offset in milliseconds";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBoxMuted
            // 
            this.checkBoxMuted.AutoSize = true;
            this.checkBoxMuted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMuted.Location = new System.Drawing.Point(153, 278);
            this.checkBoxMuted.Name = "checkBoxMuted";
            this.checkBoxMuted.Size = new System.Drawing.Size(56, 17);
            this.checkBoxMuted.TabIndex = 69;
            this.checkBoxMuted.Text = "Muted";
            this.checkBoxMuted.UseVisualStyleBackColor = true;
            // 
            // buttonSpeakers
            // 
            this.buttonSpeakers.Location = new System.Drawing.Point(454, 195);
            this.buttonSpeakers.Name = "buttonSpeakers";
            this.buttonSpeakers.Size = new System.Drawing.Size(143, 29);
            this.buttonSpeakers.TabIndex = 71;
            this.buttonSpeakers.Text = "Speakers assignment...";
            this.buttonSpeakers.UseVisualStyleBackColor = true;
            this.buttonSpeakers.Click += new System.EventHandler(this.buttonSpeakers_Click);
            // 
            // FormSpeech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(694, 358);
            this.ControlBox = false;
            this.Controls.Add(this.buttonSpeakers);
            this.Controls.Add(this.checkBoxMuted);
            this.Controls.Add(this.TextOffset);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TextFriendlyName);
            this.Controls.Add(this.ComboTrack);
            this.Controls.Add(this.TextSpeechString);
            this.Controls.Add(this.TextAmplitude);
            this.Controls.Add(this.ComboVoice);
            this.Controls.Add(this.TextPathname);
            this.Controls.Add(this.CommandBrowse);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.LabelDestTrack);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label4);
            this.Name = "FormSpeech";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add text to speech item to sound composer session";
            this.Load += new System.EventHandler(this.FormSpeech_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Load adds the entries "0" to count-1 and then selects index 0, so this must be at least
        /// 1.
        /// </summary>
        public int m_nSessionTracks;
        /// <summary>
        /// Pre-fills the offset box, but only for a new item.
        /// </summary>
        public int m_nSessionOffsetMs;
        /// <summary>
        /// -1 means create a new item; otherwise it is the id of the item being edited. A
        /// successful create replaces it with the new id.
        /// </summary>
        public int m_nUniqueId;
        /// <summary>
        /// Set by ItemSpeechTextGet when editing; it decides whether OK updates the text or the
        /// file path. It stays false for new items.
        /// </summary>
        private bool m_bIsFile=false;
        /// <summary>
        /// Read from an existing item, changed by FormSpeakers, and written to the item on OK. A
        /// new item starts with the enum's zero value.
        /// </summary>
        private enumSpeakers m_nSpeaker;
        /// <summary>
        /// File name without its folder from the last Browse; it becomes the friendly name of a
        /// file item left unnamed.
        /// </summary>
        string m_strFilename = "";
		void FormSpeech_Load(System.Object sender, System.EventArgs e)
		{
			int i=0;
			
			int nRet = 0;
			// The count is returned through nRet; with zero voices the else branch below disables
			// OK.
			audioSoundEditor1.SpeechVoicesNumGet(ref nRet);
			
			if (nRet > 0)
			{
				for (i=0; i < nRet; i++)
				{
					string strVoice;
					
					strVoice= audioSoundEditor1.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.eSapiVoiceAttributeNAME);
					strVoice +=" (";
					strVoice +=audioSoundEditor1.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.eSapiVoiceAttributeAGE);
					strVoice +=" - ";
					strVoice +=audioSoundEditor1.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.eSapiVoiceAttributeVENDOR);
					strVoice +=" - Language: ";
					strVoice +=audioSoundEditor1.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.eSapiVoiceAttributeLANGUAGE);
					strVoice +=")";

					// Names are added in voice index order, so ComboVoice.SelectedIndex is the
					// voice index passed to the board calls.
					ComboVoice.Items.Add(audioSoundEditor1.SpeechVoiceAttributeGet(i, enumSapiVoiceAttributes.eSapiVoiceAttributeNAME));
				}
				ComboVoice.SelectedIndex= 0;
				
				
				CommandOK.Enabled= true;
			}
			else
			{
				MessageBox.Show("No Speech API voice is installed inside the system");
				CommandOK.Enabled= false;
			}
			
			for (i=0; i < m_nSessionTracks; i++)
			{
				ComboTrack.Items.Add(i.ToString());
			}

			ComboTrack.SelectedIndex= 0;
			
			// A new item keeps the designer defaults: the sample text, amplitude 100 and the
			// session offset.
			if (m_nUniqueId == -1)
			{

				TextOffset.Text= m_nSessionOffsetMs.ToString();
			}
			else
			{
				TextFriendlyName.Text= audioSoundEditor1.DisplayTracksBoard.ItemFriendlyNameGet(m_nUniqueId);
				string strSpeech= audioSoundEditor1.DisplayTracksBoard.ItemSpeechTextGet(m_nUniqueId, ref m_bIsFile);
				// For a file item the text box is disabled, and for a string item the path box and
				// Browse are disabled. The item's kind therefore cannot be switched while editing.
				if (m_bIsFile == true)
				{
					TextPathname.Text= strSpeech;
					TextSpeechString.Text= "";
					
					TextSpeechString.Enabled= false;
					CommandBrowse.Enabled= true;
				}
				else
				{
					TextPathname.Text= "";
					TextPathname.Enabled= false;
					TextSpeechString.Text= strSpeech;
					
					CommandBrowse.Enabled= false;
				}

				int nVoice= 0;
				audioSoundEditor1.DisplayTracksBoard.ItemSpeechVoiceGet(m_nUniqueId, ref nVoice);
				// The stored voice index is used directly as the combo index.
				ComboVoice.SelectedIndex= nVoice;
				
				float fAmplitude= 0.0f;
				
				audioSoundEditor1.DisplayTracksBoard.ItemAmplitudeGet(m_nUniqueId, ref fAmplitude);
				// The board stores amplitude as a fraction, so 0.75 is shown as 75; OK divides it
				// back by 100.
				fAmplitude= fAmplitude * 100.0f;
				
				TextAmplitude.Text= System.Convert.ToString(fAmplitude);
			
				int nTrack= 0;
				audioSoundEditor1.DisplayTracksBoard.ItemTrackGet(m_nUniqueId, ref nTrack);
				ComboTrack.SelectedIndex= nTrack;
			
				int nMsOffset= 0;
				audioSoundEditor1.DisplayTracksBoard.ItemOffsetGet(m_nUniqueId, ref nMsOffset);
				TextOffset.Text= System.Convert.ToString(nMsOffset);
			
				bool bMuted = false;
				audioSoundEditor1.DisplayTracksBoard.ItemMuteStateGet(m_nUniqueId, ref bMuted);
				checkBoxMuted.Checked = bMuted;
				audioSoundEditor1.DisplayTracksBoard.ItemSpeakerGet(m_nUniqueId, ref m_nSpeaker);
			}
			
			
			// Reading Handle creates the window if needed. The OR keeps the existing style bits
			// and adds digits-only input, so no minus sign or decimal point can be typed.
			int val = GetWindowLong(TextOffset.Handle, GWL_STYLE);
			SetWindowLong(TextOffset.Handle, GWL_STYLE, val | ES_NUMBER);

			val = GetWindowLong(TextAmplitude.Handle, GWL_STYLE);
			SetWindowLong(TextAmplitude.Handle, GWL_STYLE, val | ES_NUMBER);
		}
		
		
		void CommandBrowse_Click(System.Object sender, System.EventArgs e)
		{
			this.openFileDialog1.Filter= "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			this.openFileDialog1.Title= "Load a text file to speech";
			
			DialogResult Ret= this.openFileDialog1.ShowDialog();
			if (Ret == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			
			// Only recorded when a file is picked; a path typed by hand leaves this empty.
			m_strFilename= this.openFileDialog1.SafeFileName;
			
			TextPathname.Text= this.openFileDialog1.FileName;
			// OK prefers a non-empty string over the path, so clearing it makes the picked file
			// the source.
			TextSpeechString.Text= "";
		}
		
		void CommandOK_Click(System.Object sender, System.EventArgs e)
		{
			
			float fAmplitude;
			int nMsOffset;
			// The digits-only style still lets a box be left empty: the form stays open until
			// both hold a number.
			if (!float.TryParse(TextAmplitude.Text, out fAmplitude) || !int.TryParse(TextOffset.Text, out nMsOffset))
			{
				MessageBox.Show("Please enter a number for the amplitude and the offset");
				this.DialogResult= System.Windows.Forms.DialogResult.None;
				return;
			}
			// The percentage becomes the board's fraction, for example 100 becomes 1.0 and 50
			// becomes 0.5.
			fAmplitude= fAmplitude / 100.0f;
			
			
			int nRet= 0;
			
			string strFriendlyName= TextFriendlyName.Text;
			string strSpeechString= TextSpeechString.Text;
			string strSpeechPathname= TextPathname.Text;
			
			
			if (m_nUniqueId == -1)
			{
				// Creating a new speech
				enumErrorCodes error = enumErrorCodes.eErrorNone;
				// When both a string and a path are filled, the string wins.
				if (strSpeechString.Length > 0)
				{
					if (strFriendlyName.Length==0)
					{
						// Create a friendly name
						if (strSpeechString.Length >= 30)
						{
							// Since the test is >= 30, a 45-character text gives its first 30
							// characters plus "...", and an exactly 30-character text also gets
							// "..." appended.
							strFriendlyName= TextSpeechString.Text.Substring(0, 30) + "...";
						}
						else
						{
							strFriendlyName= strSpeechString;
						}
					}

					error = audioSoundEditor1.DisplayTracksBoard.ItemSpeechFromStringAdd(strFriendlyName, 
						ComboTrack.SelectedIndex, strSpeechString, 
						ComboVoice.SelectedIndex, true, nMsOffset, ref nRet);
				}
				else if (strSpeechPathname.Length > 0)
				{
					// Tests the box itself, which holds the same value as strFriendlyName at this
					// point.
					if (TextFriendlyName.Text == "")
					{
						strFriendlyName= m_strFilename;
					}
					error = audioSoundEditor1.DisplayTracksBoard.ItemSpeechFromFileAdd(strFriendlyName,
						ComboTrack.SelectedIndex, strSpeechPathname,
						ComboVoice.SelectedIndex, true, nMsOffset, ref nRet);

				}
				else
				{
					MessageBox.Show("Please enter a string of text to speech or a pathname");
					// CommandOK carries no DialogResult, so the form stays open here and the user can
					// correct the input; only a saved item closes it with OK (under Mono a button's
					// DialogResult closes the form before its Click handler runs).
					this.DialogResult= System.Windows.Forms.DialogResult.None;
					return;
				}

				// Amplitude, mute state and speaker are not taken by the add calls, so they are
				// applied to the new item afterwards.
				if (error == enumErrorCodes.eErrorNone)
				{
					// nRet carries the id of the new item, so the amplitude, mute and speaker calls
					// below target it.
					m_nUniqueId = nRet;

					audioSoundEditor1.DisplayTracksBoard.ItemAmplitudeSet(m_nUniqueId, fAmplitude, false);
					
					// Muting
					audioSoundEditor1.DisplayTracksBoard.ItemMuteStateSet(m_nUniqueId, 
						checkBoxMuted.Checked);

					audioSoundEditor1.DisplayTracksBoard.ItemSpeakerSet(m_nUniqueId, m_nSpeaker);
					
				}
				else
				{
					// m_nUniqueId is still -1, so pressing OK again retries the creation.
					MessageBox.Show("Cannot create the stream due to error " + error.ToString());
					this.DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}
			}
			else
			{
				// Updating an existing speech
				
				audioSoundEditor1.DisplayTracksBoard.ItemFriendlyNameSet(m_nUniqueId, strFriendlyName);
				
				// The item's kind was fixed in Load, so only the matching field is checked and
				// written.
				if (m_bIsFile == false)
				{
					if (strSpeechString.Length > 0)
					{
						audioSoundEditor1.DisplayTracksBoard.ItemSpeechStringSet(m_nUniqueId, strSpeechString);
					}
					else
					{
						MessageBox.Show("Please enter a string of text to speech");
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
				}
				else
				{
					if (strSpeechPathname.Length > 0)
					{
						audioSoundEditor1.DisplayTracksBoard.ItemSpeechFileSet(m_nUniqueId, strSpeechPathname);
					}
					else
					{
						MessageBox.Show("Please enter a valid pathname");
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
				}
				
				// Every setting is written back whether or not it changed.
				audioSoundEditor1.DisplayTracksBoard.ItemSpeechVoiceSet(m_nUniqueId, ComboVoice.SelectedIndex);
				
				audioSoundEditor1.DisplayTracksBoard.ItemAmplitudeSet(m_nUniqueId, fAmplitude, false);
				
				audioSoundEditor1.DisplayTracksBoard.ItemTrackSet(m_nUniqueId, ComboTrack.SelectedIndex);
				
				audioSoundEditor1.DisplayTracksBoard.ItemOffsetSet(m_nUniqueId, nMsOffset);
				
				
				// Muting
				audioSoundEditor1.DisplayTracksBoard.ItemMuteStateSet(m_nUniqueId, checkBoxMuted.Checked);
				
				audioSoundEditor1.DisplayTracksBoard.ItemSpeakerSet(m_nUniqueId, m_nSpeaker);
			}
			
			// Closes the modal dialog; the owner can read m_nUniqueId for the id of a newly
			// created item.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		/// <summary>
		/// Nothing is written to the board here; the button's DialogResult.Cancel is what the owner
		/// sees.
		/// </summary>
		void CommandCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Edits only the local m_nSpeaker; the board item is updated when OK is pressed.
		/// </summary>
		private void buttonSpeakers_Click(object sender, EventArgs e)
		{
			FormSpeakers formSpeakers = new FormSpeakers();
			formSpeakers.audioSoundEditor1 = this.audioSoundEditor1;
			formSpeakers.m_nSpeaker = m_nSpeaker;
			// Any result other than Cancel accepts the chosen speaker.
			if (formSpeakers.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				formSpeakers.Dispose();
				return;
			}
			m_nSpeaker = formSpeakers.m_nSpeaker;
			formSpeakers.Dispose();
		}
	}
}
