using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CE99
{
	/// <summary>印刷処理 (mainScreen.m_printout)
	/// Page setup, print and print preview of a CEOutputData through the main window's
	/// printDocument, pageSetupDialog, printDialog and printPreviewDialog. The lines are set in a
	/// fixed-pitch font, the cells of a table padded into columns; the font is made smaller when
	/// the widest line would not fit between the margins, and the lines run on over as many pages
	/// as they need. Without a usable printer each command only shows CSTI_NOPRINTER.
	/// </summary>
	internal class CEPrintOut
	{
		#region *** (Const) Definition ***
		private const string PRINT_FONTNAME = "Courier New";
		private const float PRINT_FONTSIZE = 9F;
		#endregion

		#region *** (Variable) Definition ***
		/// <summary>5トーン印刷有無</summary>
		public bool tFifTone;
		private PrintDocument m_printDocument;
		private PageSetupDialog m_pageSetupDialog;
		private PrintDialog m_printDialog;
		private PrintPreviewDialog m_printPreviewDialog;
		private CEOutputData m_ceOutputDataObj;
		// 印刷する行と次に印刷する行
		private List<string> m_lstText = new List<string>();
		private int m_iLine;
		private Font m_font;
		#endregion

		#region *** Constractor ***
		public CEPrintOut(PrintDocument a_printDocument, PageSetupDialog a_pageSetupDialog, PrintDialog a_printDialog, PrintPreviewDialog a_printPreviewDialog)
		{
			m_printDocument = a_printDocument;
			m_pageSetupDialog = a_pageSetupDialog;
			m_printDialog = a_printDialog;
			m_printPreviewDialog = a_printPreviewDialog;
			m_pageSetupDialog.Document = m_printDocument;
			m_printDialog.Document = m_printDocument;
			m_printPreviewDialog.Document = m_printDocument;
			m_printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
			m_printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
			m_printDocument.EndPrint += new PrintEventHandler(printDocument_EndPrint);
		}
		#endregion

		#region ***** External Interface *****
		/// <summary>印刷設定画面</summary>
		public void printOut_SetOut()
		{
			if (CheckPrinter() == true)
			{
				m_pageSetupDialog.ShowDialog();
			}
		}

		/// <summary>The data to print; the caller may still fill it before textPrintOut.</summary>
		public void setOutputData(CEOutputData a_ceOutputData)
		{
			m_ceOutputDataObj = a_ceOutputData;
		}

		/// <summary>印刷 (false) / 印刷プレビュー (true)</summary>
		public void textPrintOut(bool a_blPreview)
		{
			if (CheckPrinter() == false)
			{
				return;
			}
			if (a_blPreview == true)
			{
				// Mono's preview leaves its PreviewPrintController on the document, so printing
				// afterwards would go to the screen again: the print controller is put back.
				PrintController controller = m_printDocument.PrintController;
				m_printPreviewDialog.ShowDialog();
				m_printDocument.PrintController = controller;
			}
			else if (m_printDialog.ShowDialog() == DialogResult.OK)
			{
				m_printDocument.Print();
			}
		}
		#endregion

		/// <summary>
		/// With no printer installed, or the chosen one gone, page settings and printing throw
		/// InvalidPrinterException; the user is told instead.
		/// </summary>
		private bool CheckPrinter()
		{
			if (m_printDocument.PrinterSettings.IsValid == true)
			{
				return true;
			}
			MessageBox.Show(CEDef.CSTI_NOPRINTER, "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}

		#region ***** PrintDocument events *****
		private void printDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			m_lstText = LayOut(m_ceOutputDataObj.GetOutputLines(tFifTone));
			m_iLine = 0;
		}

		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle rcMargin = e.MarginBounds;
			if (m_font == null)
			{
				m_font = FitFont(e.Graphics, rcMargin.Width);
			}
			float fLineHeight = m_font.GetHeight(e.Graphics);
			float fY = rcMargin.Top;
			// At least one line a page, so a page too short for a line cannot loop for ever.
			while (m_iLine < m_lstText.Count && (fY == rcMargin.Top || fY + fLineHeight <= rcMargin.Bottom))
			{
				e.Graphics.DrawString(m_lstText[m_iLine], m_font, Brushes.Black, rcMargin.Left, fY);
				fY += fLineHeight;
				m_iLine++;
			}
			e.HasMorePages = m_iLine < m_lstText.Count;
		}

		private void printDocument_EndPrint(object sender, PrintEventArgs e)
		{
			if (m_font != null)
			{
				m_font.Dispose();
				m_font = null;
			}
		}
		#endregion

		/// <summary>
		/// Turns the cell lines into text lines. Neighbouring lines of two or more cells make a
		/// table: each cell but the last is padded to its column's width plus two spaces.
		/// </summary>
		private static List<string> LayOut(List<string[]> a_lstLine)
		{
			List<string> lstText = new List<string>();
			int iStart = 0;
			while (iStart < a_lstLine.Count)
			{
				int iEnd = iStart;
				List<int> lstWidth = new List<int>();
				while (iEnd < a_lstLine.Count && a_lstLine[iEnd].Length >= 2)
				{
					for (int i = 0; i < a_lstLine[iEnd].Length; i++)
					{
						if (i == lstWidth.Count) { lstWidth.Add(0); }
						lstWidth[i] = Math.Max(lstWidth[i], a_lstLine[iEnd][i].Length);
					}
					iEnd++;
				}
				if (iEnd == iStart)
				{
					lstText.Add(a_lstLine[iStart].Length == 0 ? "" : a_lstLine[iStart][0]);
					iEnd++;
				}
				for (int iLine = iStart; iLine < iEnd && lstWidth.Count > 0; iLine++)
				{
					string[] strCell = a_lstLine[iLine];
					string strText = "";
					for (int i = 0; i < strCell.Length - 1; i++)
					{
						strText += strCell[i].PadRight(lstWidth[i] + 2);
					}
					lstText.Add(strText + strCell[strCell.Length - 1]);
				}
				iStart = iEnd;
			}
			return lstText;
		}

		/// <summary>The print font, made smaller when the widest line is wider than a_iWidth.</summary>
		private Font FitFont(Graphics a_graphics, int a_iWidth)
		{
			string strWidest = "";
			foreach (string strText in m_lstText)
			{
				if (strText.Length > strWidest.Length) { strWidest = strText; }
			}
			Font font = new Font(PRINT_FONTNAME, PRINT_FONTSIZE);
			float fWidth = a_graphics.MeasureString(strWidest, font).Width;
			if (fWidth <= a_iWidth)
			{
				return font;
			}
			font.Dispose();
			return new Font(PRINT_FONTNAME, PRINT_FONTSIZE * a_iWidth / fWidth);
		}
	}
}
