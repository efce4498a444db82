/*
 * Lets the user pick one of m_editor's ACM codecs and one of that codec's formats, both as list
 * indices. The caller sets the three public fields before showing the form. Load fills the codec
 * list and selects the given codec. That selection, through the selection-changed handler, fills
 * the format list, and only then is the given format selected.
 */
using System;
using System.Windows.Forms;
using AudioSoundEditor;

namespace VideoClipAudioExtractor
{
	/// <summary>
	/// Modal dialog that picks an ACM codec of m_editor and one of its formats. It opens on
	/// m_ACMCodec and m_ACMCodecFormat; OK keeps the choice in them, Cancel leaves them as given.
	/// </summary>
	public class FormACMCodecs : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form loads, because Load queries its ACM codec list; Dispose
		/// never disposes it.
		/// </summary>
		public AudioSoundEditor.AudioSoundEditor m_editor;
		public short m_ACMCodec;
		public short m_ACMCodecFormat;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelCodec;
		private System.Windows.Forms.Label labelFormat;
		private System.Windows.Forms.ComboBox comboBoxCodecs;
		private System.Windows.Forms.ComboBox comboBoxFormats;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public FormACMCodecs()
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
			this.labelCodec = new System.Windows.Forms.Label();
			this.labelFormat = new System.Windows.Forms.Label();
			this.comboBoxCodecs = new System.Windows.Forms.ComboBox();
			this.comboBoxFormats = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelCodec
			// 
			this.labelCodec.Location = new System.Drawing.Point(16, 16);
			this.labelCodec.Name = "labelCodec";
			this.labelCodec.Size = new System.Drawing.Size(256, 16);
			this.labelCodec.Text = "ACM codec";
			// 
			// comboBoxCodecs
			// 
			this.comboBoxCodecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCodecs.Location = new System.Drawing.Point(16, 36);
			this.comboBoxCodecs.Name = "comboBoxCodecs";
			this.comboBoxCodecs.Size = new System.Drawing.Size(256, 21);
			this.comboBoxCodecs.TabIndex = 0;
			this.comboBoxCodecs.SelectedIndexChanged += new System.EventHandler(this.comboBoxCodecs_SelectedIndexChanged);
			// 
			// labelFormat
			// 
			this.labelFormat.Location = new System.Drawing.Point(16, 68);
			this.labelFormat.Name = "labelFormat";
			this.labelFormat.Size = new System.Drawing.Size(256, 16);
			this.labelFormat.Text = "Codec format";
			// 
			// comboBoxFormats
			// 
			this.comboBoxFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFormats.Location = new System.Drawing.Point(16, 88);
			this.comboBoxFormats.Name = "comboBoxFormats";
			this.comboBoxFormats.Size = new System.Drawing.Size(256, 21);
			this.comboBoxFormats.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(40, 128);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(96, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(152, 128);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(96, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormACMCodecs
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(288, 172);
			this.Controls.Add(this.labelCodec);
			this.Controls.Add(this.comboBoxCodecs);
			this.Controls.Add(this.labelFormat);
			this.Controls.Add(this.comboBoxFormats);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormACMCodecs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ACM codec";
			this.Load += new System.EventHandler(this.FormACMCodecs_Load);
			this.ResumeLayout(false);
		}

		private void FormACMCodecs_Load(object sender, System.EventArgs e)
		{
			for (short i = 0; i < m_editor.EncodeFormats.ACM.GetCodecsCount(); i++)
				comboBoxCodecs.Items.Add(m_editor.EncodeFormats.ACM.GetCodecDesc(i));
			// This raises SelectedIndexChanged, which refills the format list, so it must precede
			// the next line; an index past either list's end makes the combo throw
			// ArgumentOutOfRangeException.
			comboBoxCodecs.SelectedIndex = m_ACMCodec;
			comboBoxFormats.SelectedIndex = m_ACMCodecFormat;
		}

		/// <summary>Lists the chosen codec's formats, from the first.</summary>
		private void comboBoxCodecs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			short nCodec = (short)comboBoxCodecs.SelectedIndex;
			comboBoxFormats.Items.Clear();
			for (short i = 0; i < m_editor.EncodeFormats.ACM.GetCodecFormatsCount(nCodec); i++)
				comboBoxFormats.Items.Add(m_editor.EncodeFormats.ACM.GetCodecFormatDesc(nCodec, i));
			// A codec with no formats makes this throw ArgumentOutOfRangeException, since index 0
			// does not exist.
			comboBoxFormats.SelectedIndex = 0;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			m_ACMCodec = (short)comboBoxCodecs.SelectedIndex;
			m_ACMCodecFormat = (short)comboBoxFormats.SelectedIndex;
			// On a modal form this closes it, and ShowDialog returns OK to the caller, which then
			// reads the two fields.
			this.DialogResult = DialogResult.OK;
		}
	}
}
