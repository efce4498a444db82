// Part of the AudioSoundEditor stand-in: the graphic bars, small filled bars drawn for real, and
// the enhanced spectrum, a renderer that is not rebuilt: it keeps what it is given and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AudioSoundEditor
{
	public enum enumGraphicBarOrientations { GBO_VERTICALUP }

	public struct GRAPHIC_BAR_SETTINGS
	{
		public enumGraphicBarOrientations nOrientation;
	}

	public enum enumSpectrumEnhTypes { ENH_SPEC_LINES, ENH_SPEC_LINES_SQUARED, ENH_SPEC_BARS, ENH_SPEC_AREA }

	public struct SPECTR_ENH_GENERAL_SETTINGS
	{
		public enumSpectrumEnhTypes nGraphType;
		public int nResolution;
		public bool bBackBitmapVisible;
	}

	public struct SPECTR_ENH_RULERS_SETTINGS
	{
		public bool bFrequencyRulerVisible;
		public bool bAmplitudeRulerVisible;
	}

	public struct SPECTR_ENH_WAVE_SETTINGS
	{
		public Color colorLine;
		public int nLineWidth;
	}

	public partial class AudioSoundEditor
	{
		public readonly GraphicBarsMan GraphicBarsManager = new GraphicBarsMan();
		public readonly DisplaySpectrumEnhMan DisplaySpectrumEnh = new DisplaySpectrumEnhMan();
	}

	/// <summary>A bar that fills the share of its range that its value reaches.</summary>
	internal class GraphicBar : Control
	{
		internal int m_nMin, m_nMax = 100, m_nValue;
		internal GRAPHIC_BAR_SETTINGS m_settings;

		internal GraphicBar()
		{
			BackColor = Color.Black;
			DoubleBuffered = true;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			double share = m_nMax > m_nMin ? Math.Max(0, Math.Min(1, (double)(m_nValue - m_nMin) / (m_nMax - m_nMin))) : 0;
			int h = (int)(Height * share);
			// The bar is always drawn lime on black, rising from the bottom. m_settings is stored
			// but never read when painting.
			e.Graphics.FillRectangle(Brushes.Lime, new Rectangle(0, Height - h, Width, h));
		}
	}

	public class GraphicBarsMan
	{
		internal readonly Dictionary<IntPtr, GraphicBar> m_bars = new Dictionary<IntPtr, GraphicBar>();

		/// <summary>Makes a bar, a child of that window at that place, and returns its handle.</summary>
		public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Control.FromHandle finds only Windows Forms controls of this process, so any other
			// parent window handle gets IntPtr.Zero here.
			Control parent = Control.FromHandle(hWndParent);
			if (parent == null)
				return IntPtr.Zero;
			GraphicBar bar = new GraphicBar();
			bar.SetBounds(nLeft, nTop, nWidth, nHeight);
			parent.Controls.Add(bar);
			bar.BringToFront();
			m_bars[bar.Handle] = bar;
			return bar.Handle;
		}

		GraphicBar Bar(IntPtr hWnd)
		{
			GraphicBar bar;
			return m_bars.TryGetValue(hWnd, out bar) ? bar : null;
		}

		public enumErrorCodes SetRange(IntPtr hWnd, int nMin, int nMax)
		{
			GraphicBar bar = Bar(hWnd);
			if (bar == null || nMax <= nMin)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			bar.m_nMin = nMin;
			bar.m_nMax = nMax;
			bar.Invalidate();
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes GetGraphicalSettings(IntPtr hWnd, ref GRAPHIC_BAR_SETTINGS settings)
		{
			GraphicBar bar = Bar(hWnd);
			if (bar == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			settings = bar.m_settings;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SetGraphicalSettings(IntPtr hWnd, GRAPHIC_BAR_SETTINGS settings)
		{
			GraphicBar bar = Bar(hWnd);
			if (bar == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			bar.m_settings = settings;
			bar.Invalidate();
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes Move(IntPtr hWnd, int nLeft, int nTop, int nWidth, int nHeight)
		{
			GraphicBar bar = Bar(hWnd);
			if (bar == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			bar.SetBounds(nLeft, nTop, nWidth, nHeight);
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SetValue(IntPtr hWnd, int nValue)
		{
			GraphicBar bar = Bar(hWnd);
			if (bar == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			bar.m_nValue = nValue;
			bar.Invalidate();
			return enumErrorCodes.ERR_NO_ERROR;
		}
	}

	/// <summary>The enhanced spectrum, a renderer: it keeps its place and settings and draws nothing.</summary>
	public class DisplaySpectrumEnhMan
	{
		internal IntPtr m_hWndParent;
		internal bool m_bVisible;
		internal Rectangle m_rect;
		internal IntPtr m_hBackBitmap;
		internal SPECTR_ENH_GENERAL_SETTINGS m_general = new SPECTR_ENH_GENERAL_SETTINGS { nGraphType = enumSpectrumEnhTypes.ENH_SPEC_LINES, nResolution = 4096, bBackBitmapVisible = true };
		internal SPECTR_ENH_RULERS_SETTINGS m_rulers = new SPECTR_ENH_RULERS_SETTINGS { bFrequencyRulerVisible = true, bAmplitudeRulerVisible = true };
		internal SPECTR_ENH_WAVE_SETTINGS m_wave = new SPECTR_ENH_WAVE_SETTINGS { colorLine = Color.Lime, nLineWidth = 1 };

		public enumErrorCodes Create(IntPtr hWndParent)
		{
			Control parent = Control.FromHandle(hWndParent);
			if (parent == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			m_hWndParent = hWndParent;
			m_rect = new Rectangle(Point.Empty, parent.ClientSize);
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes Show(bool bShow)
		{
			m_bVisible = bShow;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes Move(int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_rect = new Rectangle(nLeft, nTop, nWidth, nHeight);
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap)
		{
			m_hBackBitmap = hBitmap;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings)
		{
			settings = m_general;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings)
		{
			m_general = settings;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings)
		{
			settings = m_rulers;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings)
		{
			m_rulers = settings;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings)
		{
			settings = m_wave;
			return enumErrorCodes.ERR_NO_ERROR;
		}

		public enumErrorCodes SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings)
		{
			m_wave = settings;
			return enumErrorCodes.ERR_NO_ERROR;
		}
	}
}
