using System.Windows.Forms;

namespace CE99
{
	/// <summary>保存タイプ列挙体
	/// </summary>
	enum OutputKind{
		/// <summary>
		/// Print is pinned to 0, so CSV follows as 1; keep this order if the value is stored or
		/// compared as an integer.
		/// </summary>
		Print=0,			// 印刷用
		CSV,				// ＣＳＶ形式

	}

}
