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
		public AudioSoundEditor.AudioSoundEditor m_editor;
		public short m_ACMCodec;
		public short m_ACMCodecFormat;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelCodec;
		private System.Windows.Forms.Label labelFormat;
		private System.Windows.Forms.ComboBox ComboCodecs;
		private System.Windows.Forms.ComboBox ComboFormats;
		private System.Windows.Forms.Button CommandOK;
		private System.Windows.Forms.Button CommandCancel;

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
			this.ComboCodecs = new System.Windows.Forms.ComboBox();
			this.ComboFormats = new System.Windows.Forms.ComboBox();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelCodec
			// 
			this.labelCodec.Location = new System.Drawing.Point(16, 16);
			this.labelCodec.Name = "labelCodec";
			this.labelCodec.Size = new System.Drawing.Size(256, 16);
			this.labelCodec.Text = "ACM codec";
			// 
			// ComboCodecs
			// 
			this.ComboCodecs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboCodecs.Location = new System.Drawing.Point(16, 36);
			this.ComboCodecs.Name = "ComboCodecs";
			this.ComboCodecs.Size = new System.Drawing.Size(256, 21);
			this.ComboCodecs.TabIndex = 0;
			this.ComboCodecs.SelectedIndexChanged += new System.EventHandler(this.ComboCodecs_SelectedIndexChanged);
			// 
			// labelFormat
			// 
			this.labelFormat.Location = new System.Drawing.Point(16, 68);
			this.labelFormat.Name = "labelFormat";
			this.labelFormat.Size = new System.Drawing.Size(256, 16);
			this.labelFormat.Text = "Codec format";
			// 
			// ComboFormats
			// 
			this.ComboFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboFormats.Location = new System.Drawing.Point(16, 88);
			this.ComboFormats.Name = "ComboFormats";
			this.ComboFormats.Size = new System.Drawing.Size(256, 21);
			this.ComboFormats.TabIndex = 1;
			// 
			// CommandOK
			// 
			this.CommandOK.Location = new System.Drawing.Point(40, 128);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.Size = new System.Drawing.Size(96, 28);
			this.CommandOK.TabIndex = 2;
			this.CommandOK.Text = "OK";
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.Location = new System.Drawing.Point(152, 128);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.Size = new System.Drawing.Size(96, 28);
			this.CommandCancel.TabIndex = 3;
			this.CommandCancel.Text = "Cancel";
			// 
			// FormACMCodecs
			// 
			this.AcceptButton = this.CommandOK;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(288, 172);
			this.Controls.Add(this.labelCodec);
			this.Controls.Add(this.ComboCodecs);
			this.Controls.Add(this.labelFormat);
			this.Controls.Add(this.ComboFormats);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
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
				ComboCodecs.Items.Add(m_editor.EncodeFormats.ACM.GetCodecDesc(i));
			ComboCodecs.SelectedIndex = m_ACMCodec;
			ComboFormats.SelectedIndex = m_ACMCodecFormat;
		}

		/// <summary>Lists the chosen codec's formats, from the first.</summary>
		private void ComboCodecs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			short nCodec = (short)ComboCodecs.SelectedIndex;
			ComboFormats.Items.Clear();
			for (short i = 0; i < m_editor.EncodeFormats.ACM.GetCodecFormatsCount(nCodec); i++)
				ComboFormats.Items.Add(m_editor.EncodeFormats.ACM.GetCodecFormatDesc(nCodec, i));
			ComboFormats.SelectedIndex = 0;
		}

		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			m_ACMCodec = (short)ComboCodecs.SelectedIndex;
			m_ACMCodecFormat = (short)ComboFormats.SelectedIndex;
			this.DialogResult = DialogResult.OK;
		}
	}
}
