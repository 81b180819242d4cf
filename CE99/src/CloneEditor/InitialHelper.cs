using System.Drawing;
using System.Windows.Forms;

namespace CloneEditor.Component.Initial
{
	/// <summary>
	/// ウインドウの初期表示の補助 (window start-up helper)
	/// </summary>
	public static class InitialHelper
	{
		/// <summary>
		/// 通常表示時のウインドウサイズを取得
		/// The size the window has in the normal state, also while it is maximised or minimised,
		/// so the size stored on close is the one restored on the next start.
		/// </summary>
		public static Size GetNormalWindowSize( Form a_form )
		{
			if ( a_form.WindowState == FormWindowState.Normal ) {
				return a_form.Size;
			}
			return a_form.RestoreBounds.Size;
		}
	}
}
