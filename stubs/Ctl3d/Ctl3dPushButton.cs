// Stand-in for the third-party Ctl3d push button: a Button with the two extra properties the
// forms set.
using System.Drawing;
using System.Windows.Forms;

namespace Ctl3d
{
	public class Ctl3dPushButton : Button
	{
		public Color BackColorContainer { get; set; }

		/// <summary>The control's persisted settings; kept and unused.</summary>
		public string Boxed_Settings { get; set; }
	}
}
