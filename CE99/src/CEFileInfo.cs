/*
 * Loads and saves a data file laid out as the flash block, then the SG block, then the Fife block,
 * with no header or length fields. The constructor fixes each block's byte count, and Read,
 * ReadSilent and Write all depend on that same order. Read shows a dialog for a missing file,
 * while ReadSilent just returns false. Both accept a file that ends right after the flash block.
 */
using System;
using System.IO;
using System.Windows.Forms;

//----------------------------------------------------------------------------------------------------
// CEFileInfo class : CE Data file operation class
//----------------------------------------------------------------------------------------------------
public class CEFileInfo
{
	private const	string	m_ErrMsg1	= "Этот файл для 2-тоновой версии. \nЕсли вы хотите использовать 5-тональный функционал,  обновите прошивку.";
	private const	string	m_ErrMsg2	= "Файл не найден";
	private const	string	m_ErrMsg3	= "Файл только для чтения";

	private int m_EepSize;
	private int m_FlashSize;
	private int m_SGSize;
	private int m_FifeToneSize;

	/// <summary>
	/// Sizes are byte counts per block, and the caller's arrays must be at least that long. A
	/// shorter array makes the read fail through the generic catch.
	/// </summary>
	public CEFileInfo(int a_iEepSize, int a_iFlashSize, int a_iSGSize, int a_iFifSize)
	{
		m_EepSize = a_iEepSize;
		m_FlashSize = a_iFlashSize;
		m_SGSize = a_iSGSize;
		m_FifeToneSize = a_iFifSize;
	}

	public bool Read(string a_strFilePath, ref byte[] a_bEepData, ref byte[] a_bFlashData, ref byte[] a_bSGData, 
		ref byte[] a_bFifeData)
	{
		bool bReturn = false;
		int index = 0;
		int Size = 0;

		try
		{
			using (BinaryReader BReader = new BinaryReader(File.OpenRead(a_strFilePath)))
			{
				try
				{
					for (index = 0; index < m_FlashSize; index++)
					{
						a_bFlashData[index] = BReader.ReadByte();
					}
					Size += m_FlashSize;

					for (index = 0; index < m_SGSize; index++)
					{
						a_bSGData[index] = BReader.ReadByte();
					}
					Size += m_SGSize;

					for (index = 0; index < m_FifeToneSize; index++)
					{
						a_bFifeData[index] = BReader.ReadByte();
					}
					Size += m_FifeToneSize;

					bReturn = true;
				}
				catch (EndOfStreamException)
				{
					// Only an end of file on the first byte after the flash block counts as
					// success. With flash 100 and SG 20, a 100-byte file stops at index 0 with
					// Size 100, so it returns true; a 105-byte file stops at index 5, so it
					// returns false.
					if ((index == 0) && (Size == m_FlashSize))
					{
						bReturn = true;
					}
				}
			}
		}
		catch (FileNotFoundException)
		{
			MessageBox.Show(a_strFilePath + "\n" + m_ErrMsg2, "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		catch (Exception)
		{
		}

		return bReturn;
	}

	public bool ReadSilent(string a_strFilePath, ref byte[] a_bEepData, ref byte[] a_bFlashData, ref byte[] a_bSGData, ref byte[] a_bFifeData)
	{
		bool bReturn = false;
		int index = 0;
		bool bReadEnd = false;

		try
		{
			using (BinaryReader BReader = new BinaryReader(File.OpenRead(a_strFilePath)))
			{
				try
				{
					for (index = 0; index < m_FlashSize; index++)
					{
						a_bFlashData[index] = BReader.ReadByte();
					}
				}
				catch (EndOfStreamException)
				{
					bReadEnd = true;
				}

				if (!bReadEnd)
				{
					// A stream sitting exactly at its end after the flash block is a flash-only
					// file, which succeeds without touching the SG or Fife arrays.
					int peak = (BReader.BaseStream.Position == BReader.BaseStream.Length) ? -1 : 0;
					if (peak == -1)
					{
						bReturn = true;
						bReadEnd = true;
					}
				}

				if (!bReadEnd)
				{
					try
					{
						for (index = 0; index < m_SGSize; index++)
						{
							a_bSGData[index] = BReader.ReadByte();
						}

						for (index = 0; index < m_FifeToneSize; index++)
						{
							a_bFifeData[index] = BReader.ReadByte();
						}

						// A file that ends inside the SG or Fife block leaves bReturn false, but
						// the bytes already read stay in the arrays.
						bReturn = true;
					}
					catch (EndOfStreamException)
					{
					}
				}

				BReader.Close();
			}
		}
		catch (FileNotFoundException)
		{
			bReturn = false;
		}
		catch (Exception)
		{
			bReturn = false;
		}

		return bReturn;
	}

	public bool Write(string a_strFilePath, byte[] a_bEeprom, byte[] a_bFlash, byte[] a_bSG, byte[] a_bFife)
	{
		bool bReturn = false;

		try
		{
			// File.Create truncates an existing file. Each array is written whole with no length
			// prefix, so Read can load the file back only if the array lengths match the
			// constructor sizes.
			using (BinaryWriter BWriter = new BinaryWriter(File.Create(a_strFilePath)))
			{
				BWriter.Write(a_bFlash);
				BWriter.Write(a_bSG);
				BWriter.Write(a_bFife);
				bReturn = true;
			}
		}
		catch (UnauthorizedAccessException)
		{
			MessageBox.Show(m_ErrMsg3, "CE99", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		catch (Exception)
		{
		}

		return bReturn;
	}
}
