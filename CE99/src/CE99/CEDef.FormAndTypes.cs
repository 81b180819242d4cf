/*
 * Defines the CEDef form's layout settings and nested types for choosing a communication kind and
 * holding a topic entry. The layout uses a fixed 292 by 273 client area and a 9-point Courier New
 * font.
 */
using System.Windows.Forms;

namespace CE99
{
    public partial class CEDef : Form
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            ClientSize = new System.Drawing.Size(292, 273);
            this.Font = new System.Drawing.Font("Courier New", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "CEDef";
            this.ResumeLayout(false);
        }

        public CEDef()
        {
        }

        #region 型定義

        //=====================================================================
        // 概要：
        //      通信種別を定義
        //=====================================================================
        public enum CSTI_COMM_KIND
        {
            /// <summary>
            /// The values are implicit and consecutive, so SERIAL is 1 and FIF12A is 4. Inserting
            /// or reordering members shifts every later number.
            /// </summary>
            COMM_KIND_NONE = 0,     // なし
            COMM_KIND_SERIAL,       // Serial接続
            COMM_KIND_FIF10A,       // FIFF10A（試作1代目）
            COMM_KIND_FIF10SP,      // FIF10SP（量産品）
            COMM_KIND_FIF12A,	    // FIF12A（量産改）
        };

        public struct ST_TOPICS
        {
            int htmTopicsID;
            string htmAddr;
        };

        #endregion
    }
}
