// Part of the AudioSoundEditor stand-in: the curve designer, a small control that draws a volume
// curve (fade in or out) and, for a custom curve, two handles that the mouse drags.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AudioSoundEditor
{
	public struct CURVE_DESIGNER_SETTINGS
	{
		public bool bFadeIn;
	}

	public class VolumeCurveDesignerChangedEventArgs : EventArgs
	{
		public int nDesignerId;
		public short nLeftX, nLeftY, nRightX, nRightY;
	}

	public partial class AudioSoundEditor
	{
		public delegate void VolumeCurveDesignerChangedEventHandler(object sender, VolumeCurveDesignerChangedEventArgs e);

		public event VolumeCurveDesignerChangedEventHandler VolumeCurveDesignerChanged;

		internal void RaiseVolumeCurveDesignerChanged(VolumeCurveDesignerChangedEventArgs e)
		{
			VolumeCurveDesignerChanged?.Invoke(this, e);
		}
	}

	public class EffectsMan
	{
		public readonly CurveDesignerMan CurveDesigner;

		internal EffectsMan(AudioSoundEditor editor)
		{
			CurveDesigner = new CurveDesignerMan(editor);
		}
	}

	/// <summary>Draws the curve over 0 to 100 on both axes; a custom curve's control points are handles.</summary>
	internal class CurveDesignerControl : Control
	{
		internal int m_nId;
		internal AudioSoundEditor m_editor;
		internal CURVE_DESIGNER_SETTINGS m_settings = new CURVE_DESIGNER_SETTINGS { bFadeIn = true };
		internal enumVolumeCurves m_nCurve;
		internal short[] m_points = { 33, 33, 67, 67 };
		int m_nDragging = -1;

		internal CurveDesignerControl()
		{
			BackColor = Color.Black;
			DoubleBuffered = true;
		}

		/// <summary>A point of the 0 to 100 space on the control; a fade out runs downward.</summary>
		PointF ToScreen(double x, double y)
		{
			return new PointF((float)(x * (Width - 1) / 100), (float)((m_settings.bFadeIn ? 100 - y : y) * (Height - 1) / 100));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			PointF[] curve = new PointF[101];
			for (int i = 0; i <= 100; i++)
				curve[i] = ToScreen(i, 100 * TrackItem.CurveShape(m_nCurve, i / 100.0, m_points));
			e.Graphics.DrawLines(Pens.Lime, curve);
			if (m_nCurve != enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM)
				return;
			for (int h = 0; h < 2; h++)
			{
				PointF p = ToScreen(m_points[h * 2], m_points[h * 2 + 1]);
				e.Graphics.FillRectangle(Brushes.Yellow, p.X - 3, p.Y - 3, 7, 7);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (m_nCurve != enumVolumeCurves.AUDIOSOUNDEDITOR_VOLUME_CURVE_CUSTOM)
				return;
			for (int h = 0; h < 2; h++)
			{
				PointF p = ToScreen(m_points[h * 2], m_points[h * 2 + 1]);
				if (Math.Abs(p.X - e.X) <= 5 && Math.Abs(p.Y - e.Y) <= 5)
					m_nDragging = h;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (m_nDragging < 0)
				return;
			short y = (short)Math.Max(0, Math.Min(100, e.Y * 100 / Math.Max(1, Height - 1)));
			m_points[m_nDragging * 2] = (short)Math.Max(0, Math.Min(100, e.X * 100 / Math.Max(1, Width - 1)));
			m_points[m_nDragging * 2 + 1] = m_settings.bFadeIn ? (short)(100 - y) : y;
			Invalidate();
			RaiseChanged();
		}

		/// <summary>Reports the points, as a drag and SetPoints do.</summary>
		internal void RaiseChanged()
		{
			m_editor.RaiseVolumeCurveDesignerChanged(new VolumeCurveDesignerChangedEventArgs
				{ nDesignerId = m_nId, nLeftX = m_points[0], nLeftY = m_points[1], nRightX = m_points[2], nRightY = m_points[3] });
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			m_nDragging = -1;
		}
	}

	public class CurveDesignerMan
	{
		/// <summary>Designers of every editor, so that one editor's designer id serves another.</summary>
		static readonly Dictionary<int, CurveDesignerControl> s_designers = new Dictionary<int, CurveDesignerControl>();
		static int s_nLastId;
		readonly AudioSoundEditor m_editor;

		internal CurveDesignerMan(AudioSoundEditor editor)
		{
			m_editor = editor;
		}

		internal static CurveDesignerControl Find(int nDesignerId)
		{
			CurveDesignerControl designer;
			return s_designers.TryGetValue(nDesignerId, out designer) && !designer.IsDisposed ? designer : null;
		}

		/// <summary>Makes a designer, a child of that window over the given rectangle, and returns its id.</summary>
		public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			Control parent = Control.FromHandle(hWndParent);
			if (parent == null)
				return 0;
			CurveDesignerControl designer = new CurveDesignerControl { m_nId = ++s_nLastId, m_editor = m_editor };
			designer.SetBounds(nLeft, nTop, nWidth, nHeight);
			parent.Controls.Add(designer);
			designer.BringToFront();
			s_designers[designer.m_nId] = designer;
			return designer.m_nId;
		}

		enumErrorCodes With(int nDesignerId, Action<CurveDesignerControl> action)
		{
			CurveDesignerControl designer = Find(nDesignerId);
			if (designer == null)
				return enumErrorCodes.ERR_INVALID_PARAMETER;
			action(designer);
			designer.Invalidate();
			return enumErrorCodes.eErrorNone;
		}

		public enumErrorCodes GetGraphicalSettings(int nDesignerId, ref CURVE_DESIGNER_SETTINGS settings)
		{
			CURVE_DESIGNER_SETTINGS s = settings;
			enumErrorCodes nRet = With(nDesignerId, d => s = d.m_settings);
			settings = s;
			return nRet;
		}

		public enumErrorCodes SetGraphicalSettings(int nDesignerId, CURVE_DESIGNER_SETTINGS settings)
		{
			return With(nDesignerId, d => d.m_settings = settings);
		}

		public enumErrorCodes DisplayCurveType(int nDesignerId, enumVolumeCurves nCurve)
		{
			return With(nDesignerId, d => d.m_nCurve = nCurve);
		}

		public enumErrorCodes SetPoints(int nDesignerId, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			return With(nDesignerId, d => { d.m_points = new[] { nLeftX, nLeftY, nRightX, nRightY }; d.RaiseChanged(); });
		}

		public enumErrorCodes GetPoints(int nDesignerId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			short[] points = null;
			enumErrorCodes nRet = With(nDesignerId, d => points = d.m_points);
			if (points != null)
			{
				nLeftX = points[0];
				nLeftY = points[1];
				nRightX = points[2];
				nRightY = points[3];
			}
			return nRet;
		}

		public enumErrorCodes Refresh(int nDesignerId)
		{
			return With(nDesignerId, d => d.Update());
		}
	}
}
