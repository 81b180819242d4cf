using System;
using System.IO;
using System.Text;

namespace CE99
{
	/// <summary>ＣＳＶ出力
	/// Writes the lines of a CEOutputData to the caller's stream as CSV: one record a line, cells
	/// separated by commas, a cell holding a comma, a quote or a line break put in quotes. The text
	/// is UTF-8 with a byte order mark, so spreadsheet programs read the Russian captions right.
	/// The caller creates and closes the stream.
	/// </summary>
	internal class CEcsvOutput
	{
		#region *** (Variable) Definition ***
		/// <summary>5トーン出力有無</summary>
		public bool theFifToneFlg;
		private CEOutputData m_ceOutputDataObj;
		#endregion

		#region *** Constractor ***
		public CEcsvOutput(ref CEOutputData a_ceOutputData)
		{
			m_ceOutputDataObj = a_ceOutputData;
		}
		#endregion

		#region ***** External Interface *****
		public void fileoutput(Stream a_stream)
		{
			// The writer is flushed but not closed: the stream stays the caller's.
			StreamWriter writer = new StreamWriter(a_stream, new UTF8Encoding(true));
			foreach (string[] strLine in m_ceOutputDataObj.GetOutputLines(theFifToneFlg))
			{
				for (int i = 0; i < strLine.Length; i++)
				{
					if (i > 0) { writer.Write(','); }
					writer.Write(CsvCell(strLine[i]));
				}
				writer.Write("\r\n");
			}
			writer.Flush();
		}
		#endregion

		private static string CsvCell(string a_strCell)
		{
			if (a_strCell.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
			{
				return a_strCell;
			}
			return "\"" + a_strCell.Replace("\"", "\"\"") + "\"";
		}
	}
}
