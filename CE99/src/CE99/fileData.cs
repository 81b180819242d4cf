using System;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// The memory image in hex, 16 bytes a row (channelSetting.fileDataForm). channelSetting opens
    /// it and sets m_blFileDataOpen; mainScreen.fromDatatoFileData fills the cells.
    /// </summary>
    public partial class fileData : Form
    {
        /// <param name="a_iRowNum">CSTI_FILEDATAGRID_ROWNUM, or CSTI_FILEDATAGRID_5T_ROWNUM with the 5-tone block.</param>
        public fileData(int a_iRowNum)
        {
            InitializeComponent();
            fileDataGrid.Rows.Count = a_iRowNum;
            fileDataGrid.Cols[CEDef.CSTI_FILEDATAGRID_COLHEADER].Width = CEDef.CSTI_FILEDATAGRID_HEADERWIDTH;
            for (int c = CEDef.CSTI_FILEDATAGRID_COLHEADERNUM; c < CEDef.CSTI_FILEDATAGRID_COLNUM; c++)
            {
                fileDataGrid.Cols[c].Width = CEDef.CSTI_FILEDATAGRID_CELLWIDTH;
                fileDataGrid[CEDef.CSTI_FILEDATAGRID_ROWHEADER, c] = (c - CEDef.CSTI_COLHEDDERVAL_SUPPLE).ToString("X");
            }
            for (int r = CEDef.CSTI_FILEDATAGRID_ROWHEADERNUM; r < a_iRowNum; r++)
            {
                fileDataGrid[r, CEDef.CSTI_FILEDATAGRID_COLHEADER] = ((r - CEDef.CSTI_FILEDATAGRID_ROWHEADERNUM) * (CEDef.CSTI_FILEDATAGRID_COLNUM - CEDef.CSTI_FILEDATAGRID_COLHEADERNUM)).ToString("X4") + CEDef.CSTSTR_FLASHADDR_TAIL;
            }
        }
    }
}
