using System;
using System.Windows.Forms;
using AudioSoundEditor;
using System.Runtime.InteropServices;

namespace TracksBoard
{
    public partial class FormVolumePoint : System.Windows.Forms.Form
    {

		const int GWL_STYLE = -16;
		/// <summary>
		/// This edit style lets the box take digits only, so neither a minus sign nor a decimal
		/// point can be typed into amplitude or offset.
		/// </summary>
		const int ES_NUMBER = 0x00002000;
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);
		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);

		/// <summary>
		/// The caller must assign this field, m_nUniqueId and m_nIndex before the form loads, since
		/// Load reads the point through them.
		/// </summary>
		internal AudioSoundEditor.AudioSoundEditor audioSoundEditor1;
        public int m_nUniqueId;

        /// <summary>
        /// This index is zero-based: 0 is the first point and count - 1 is the last.
        /// </summary>
        public int m_nIndex;
        int m_nCurveDesignerId;
        private AudioSoundEditor.AudioSoundEditor audioSoundEditorUtil;

        public FormVolumePoint()
        {
            InitializeComponent();
        }

        private void FormVolumePoint_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Must run before the curve designer is created below.
			audioSoundEditorUtil.InitEditor();

            //fill in the controls
            TextName.Text = audioSoundEditor1.DisplayTracksBoard.ItemVolumePointFriendlyNameGet(m_nUniqueId, m_nIndex);
            
            float fAmplitude = 0;
            // Amplitude is stored as a fraction and shown as a percent: 0.75 shows as "75". Saving
            // divides by 100, so "150" becomes 1.5.
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointAmplitudeGet(m_nUniqueId, m_nIndex, ref fAmplitude);
            // Setting Text raises TextAmplitude_TextChanged, which shows Verify; the hide that
            // follows must stay below this line or Verify would be visible on opening.
            TextAmplitude.Text = (fAmplitude * 100).ToString();

            //hide the verify button
            CommandVerify.Visible = false;

            //count the volume points
            int nVolumePointsCount = 0;
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointCountGet(m_nUniqueId, ref nVolumePointsCount);

            //there is no dragging list for the first volume point
            if (m_nIndex == 0)
            {
                LabelOffset.Visible = false;
                TextOffset.Visible = false;
            }

            //create the curve designer
            bool bFadeIn;
            float fAmplitudeToNextVolumePoint = 0;
            // The last point has no next point, so the designer is never created and
            // m_nCurveDesignerId stays 0. With a single point, the index is both 0 and the last.
            if (m_nIndex == nVolumePointsCount - 1)
            {
                //hide everything because this is the last volume point, hence there is no next
                LabelOffset.Visible = false;
                TextOffset.Visible = false;
                CommandVerify.Visible = false;
                FrameCurves.Visible = false;
                Label4.Visible = false;
                Picture1.Visible = false;
            }
            else
            {
                // Index + 1 is valid here because this point is not the last.
                audioSoundEditor1.DisplayTracksBoard.ItemVolumePointAmplitudeGet(m_nUniqueId, m_nIndex + 1, ref fAmplitudeToNextVolumePoint);

                //comare current amplitude with that of next volume point in order to know whether we fade in or out
                if (fAmplitude < fAmplitudeToNextVolumePoint)
                {
                    bFadeIn = true;
                }
                else
                {
                    bFadeIn = false;
                }

                //create the curve designer graphically
                m_nCurveDesignerId = audioSoundEditorUtil.Effects.CurveDesigner.Create(this.Handle, Picture1.Left, Picture1.Top, Picture1.Width, Picture1.Height);

                //set bFadeIn according to the graphical output and the amplitude difference with next volume point
                AudioSoundEditor.CURVE_DESIGNER_SETTINGS curveDesignerSettings;
                curveDesignerSettings = new AudioSoundEditor.CURVE_DESIGNER_SETTINGS();
                // Read, change one field, write back, so the designer's other graphical settings
                // are kept.
                audioSoundEditorUtil.Effects.CurveDesigner.GetGraphicalSettings(m_nCurveDesignerId, ref curveDesignerSettings);
                curveDesignerSettings.bFadeIn = bFadeIn;
                audioSoundEditorUtil.Effects.CurveDesigner.SetGraphicalSettings(m_nCurveDesignerId, curveDesignerSettings);
            }

            //continue filling controls
            int nPosition = 0;
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointPositionGet(m_nUniqueId, m_nIndex, ref nPosition);
            // Filled even when the offset box is hidden for the first or last point, because OK
            // always parses and writes it back.
            TextOffset.Text = nPosition.ToString();

            AudioSoundEditor.enumVolumeCurves enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR;

            //control points, used by custom curves only
            short nLeftX = 0;
            short nLeftY = 0;
            short nRightX = 0;
            short nRightY = 0;

            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointCurveGet(m_nUniqueId, m_nIndex, ref enumVolumeCurve, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);

            //display the curve in the designer
            audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, enumVolumeCurve);
            
            //fill in the appropiate CurveOut control
            switch (enumVolumeCurve)
            {
                case AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR:
                    OptionFadeLinear.Checked = true;
                    break;
                case AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_EXP:
                    OptionFadeExp.Checked = true;
                    break;
                case AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_COSINE:
                    OptionFadeCosine.Checked = true;
                    break;
                case AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_SMOOTH:
                    OptionFadeSmooth.Checked = true;
                    break;
                case AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM:
                    OptionFadeCustom.Checked = true;
                    FrameControlPointsOut.Visible = true;
                    //display the coordinates also
                    audioSoundEditorUtil.Effects.CurveDesigner.SetPoints(m_nCurveDesignerId, nLeftX, nLeftY, nRightX, nRightY);
                    break;
            }

            //make the TextOffset and TextAmplitude boxes accept numbers only
            int iStyle;
		
			//retrieve the window style
			iStyle = GetWindowLong(TextOffset.Handle, GWL_STYLE);
			
			//add the style ES_NUMBER
			SetWindowLong(TextOffset.Handle, GWL_STYLE, iStyle | ES_NUMBER);
			
			//retrieve the window style
			iStyle = GetWindowLong(TextAmplitude.Handle, GWL_STYLE);
			
			//add the style ES_NUMBER
			SetWindowLong(TextAmplitude.Handle, GWL_STYLE, iStyle | ES_NUMBER);

		}

		private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			AudioSoundEditor.enumErrorCodes nRet = default(AudioSoundEditor.enumErrorCodes);

            //set the position
            int nPosition;
            float fAmplitude;
            // The digits-only style still lets a box be left empty: nothing is saved and the
            // dialog stays open until both hold a number.
            if (!int.TryParse(TextOffset.Text, out nPosition) || !float.TryParse(TextAmplitude.Text, out fAmplitude))
            {
                MessageBox.Show("Please enter a number for the amplitude and the offset");
                return;
            }
            nRet = audioSoundEditor1.DisplayTracksBoard.ItemVolumePointPositionSet(m_nUniqueId, m_nIndex, nPosition, false);
			// Only this error code prompts; any other result is ignored and saving continues.
			// Answering No returns before amplitude, name and curve are saved, and the dialog
			// stays open.
			if (nRet == AudioSoundEditor.enumErrorCodes.AUDIOSOUNDEDITOR_ERROR_DRAGGINGLIST_NEXT_OFFSET)
			{
                if (MessageBox.Show("The chosen offset is invalid: do you want to ignore its setting and go ahead?", "Invalid position", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
			}

            //set the amplitude
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointAmplitudeSet(m_nUniqueId, m_nIndex, fAmplitude / 100, false);
            
			//name
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointFriendlyNameSet(m_nUniqueId, m_nIndex, TextName.Text);

			//volume curve
			int nDesignerId = 0;
			// Used if no option is checked.
			AudioSoundEditor.enumVolumeCurves enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR;
			if (OptionFadeLinear.Checked == true)
			{
				enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR;
			}
			else if (OptionFadeExp.Checked == true)
			{
				enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_EXP;
			}
			else if (OptionFadeCosine.Checked == true)
			{
				enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_COSINE;
			}
			else if (OptionFadeSmooth.Checked == true)
			{
				enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_SMOOTH;
			}
			else if (OptionFadeCustom.Checked == true)
			{
				enumVolumeCurve = AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM;
                //point to curve designer
                nDesignerId = m_nCurveDesignerId;
                
            }

			//set it
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointCurveSet(m_nUniqueId, m_nIndex, enumVolumeCurve, nDesignerId, true);
			
			//unload dialog
			Close();

		}

		private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Nothing is written back to the tracks board.
			Close();
		}
        
        /// <summary>
        /// Compares the typed, unsaved amplitude with the stored amplitude of the next point. For
        /// example, typing 50 gives 0.5; against a next point at 0.8 that is a fade in. The
        /// designer is redrawn only when the direction actually flips.
        /// </summary>
        private void CommandVerify_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//hide the verification button
			CommandVerify.Visible = false;
			
            //get the amount of volume points
            int nVolumePointsCount = 0;
            audioSoundEditor1.DisplayTracksBoard.ItemVolumePointCountGet(m_nUniqueId, ref nVolumePointsCount);

			//the amplitude type filled by user
			float fAmplitude;
			if (!float.TryParse(TextAmplitude.Text, out fAmplitude))
			{
				MessageBox.Show("Please enter a number for the amplitude");
				return;
			}
            fAmplitude /= 100;

			//comparison between volume points, in order to know how the curve goes
			bool bFadeIn;
			float fAmplitudeToNextVolumePoint = 0;
			//let's cue the other values in case we need them. As a matter of facts we won't set the control points when the volume point
		    //is the last, because the curve designer won't be visible
            short nLeftX = 0;
			short nLeftY = 0;
			short nRightX = 0;
			short nRightY = 0;
			
			// Skipped for the last point, where no designer was created.
			if (m_nIndex < nVolumePointsCount - 1)
			{
                audioSoundEditor1.DisplayTracksBoard.ItemVolumePointAmplitudeGet(m_nUniqueId, m_nIndex + 1, ref fAmplitudeToNextVolumePoint);

				//comare current amplitude with that of next volume point in order to know whether we fade in or out
				if (fAmplitude < fAmplitudeToNextVolumePoint)
				{
					bFadeIn = true;
                }
                else
                {
                    bFadeIn = false;
                }

                AudioSoundEditor.CURVE_DESIGNER_SETTINGS curveDesignerSettings;
                curveDesignerSettings = new AudioSoundEditor.CURVE_DESIGNER_SETTINGS();
                audioSoundEditorUtil.Effects.CurveDesigner.GetGraphicalSettings(m_nCurveDesignerId, ref curveDesignerSettings);

				//check if it's really different
				if (curveDesignerSettings.bFadeIn != bFadeIn)
				{
					//yes it is, so let's also change graphical settings and re-draw
					curveDesignerSettings.bFadeIn = bFadeIn;
                    audioSoundEditorUtil.Effects.CurveDesigner.SetGraphicalSettings(m_nCurveDesignerId, curveDesignerSettings);
                    audioSoundEditorUtil.Effects.CurveDesigner.Refresh(m_nCurveDesignerId);

					//since the change of settings might have also changed the outcomes, re-fill the labels
                    audioSoundEditorUtil.Effects.CurveDesigner.GetPoints(m_nCurveDesignerId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
					labelLeftX.Text = "Left X: " + nLeftX;
					labelLeftY.Text = "Left Y: " + nLeftY;
					labelRightX.Text = "Right X: " + nRightX;
					labelRightY.Text = "Right Y: " + nRightY;

				}
			}

		}

        /// <summary>
        /// Raised by the designer when its handles are dragged, keeping the labels in step with the
        /// curve.
        /// </summary>
        private void audioSoundEditorUtil_VolumeCurveDesignerChanged(object sender, AudioSoundEditor.VolumeCurveDesignerChangedEventArgs e)
        {
            //update labels
            labelLeftX.Text = "Left X: " + e.nLeftX;
            labelLeftY.Text = "Left Y: " + e.nLeftY;
            labelRightX.Text = "Right X: " + e.nRightX;
            labelRightY.Text = "Right Y: " + e.nRightY;
        }


        /// <summary>
        /// Preset curves have no control points, so their frame is hidden; only Custom shows it.
        /// </summary>
        private void OptionFadeLinear_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_LINEAR);
            FrameControlPointsOut.Visible = false;
		}

		private void OptionFadeExp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_EXP);
			FrameControlPointsOut.Visible = false;
		}

		private void OptionFadeCosine_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_COSINE);
			FrameControlPointsOut.Visible = false;
		}

		private void OptionFadeSmooth_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_SMOOTH);
			FrameControlPointsOut.Visible = false;
		}

		private void OptionFadeCustom_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			audioSoundEditorUtil.Effects.CurveDesigner.DisplayCurveType(m_nCurveDesignerId, AudioSoundEditor.enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM);
			FrameControlPointsOut.Visible = true;

		}

		private void TextAmplitude_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			CommandVerify.Visible = true;
		}
	}

}
