/*
 * Holds in-memory images of four byte regions (EEPROM words, paged flash, a table sized by
 * m_iSGSize and a five-tone area) and reads or writes bit fields inside them. Each bit-field
 * accessor builds a mask of a_iBitCount ones shifted up to a_iStartBit. Getters return the masked
 * bits shifted back down; setters clear the field and OR in the shifted value. EEPROM words are
 * stored as two bytes, high byte first, at word*2. The linear flash accessors send addresses 0-773
 * to flash, 774-799 to the table at offset 774 and 800-1122 to the five-tone area at offset 800.
 * Loading and saving go through CEFileInfo, and bulk copy uses Buffer.BlockCopy.
 */
using System;

public class CERomData
{
    #region *** (Const) Definition ***
    private const string m_ErrMsg4 = "Product Type Error!";
    #endregion

    #region *** (Variable) Definition ***
    /// <summary>
    /// Public so callers can reach the raw bytes directly; its length is (m_iEepWord + 1) * 2, with
    /// each word's high byte first.
    /// </summary>
    public byte[] m_bEeprom;
    public byte[] m_bFlash;
    public byte[] m_bSGData;
    /// <summary>
    /// Highest valid word index rather than a word count, so the constructor allocates one word
    /// more than this value.
    /// </summary>
    private int m_iEepWord;
    /// <summary>
    /// Highest valid page index; the flash buffer holds m_iFlashPage + 1 pages of m_iPageSize
    /// bytes.
    /// </summary>
    private int m_iFlashPage;
    private int m_iPageSize;
    private int m_iSGSize;
    /// <summary>
    /// Kept so that DataCopy copies exactly the length allocated in the constructor.
    /// </summary>
    private int m_iFifeToneSize;
    public byte[] m_bFiveTone;
    /// <summary>
    /// Built with the same four lengths as the arrays, so file reads and writes work on buffers of
    /// matching size.
    /// </summary>
    private CEFileInfo m_clCEFile;
    #endregion

    #region *** Constractor for ROMData ***
    /// <summary>
    /// All sizes are fixed here. The arrays start zero-filled, and nothing in this class resizes
    /// them later.
    /// </summary>
    public CERomData(int a_iWord, int a_iPage, int a_iPageSize, int a_iSGSize,int a_iFifToneSize)
    {
        int iELen = 0;
        int iFLen = 0;

        // ロムサイズを保存する
        m_iEepWord = a_iWord;
        m_iFlashPage = a_iPage;
        m_iPageSize = a_iPageSize;
        m_iSGSize = a_iSGSize;

        // EEPROM
        iELen = ( m_iEepWord + 1 ) * 2;
        // For example, a_iWord 63 gives (63 + 1) * 2 = 128 bytes.
        m_bEeprom = new byte[iELen];
        // FLASH
        iFLen = ( m_iFlashPage + 1 ) * m_iPageSize;
        // For example, a_iPage 3 with a page size of 256 gives 4 * 256 = 1024 bytes.
        m_bFlash = new byte[iFLen];
        // MIC GAIN TABLE
        m_bSGData = new byte[m_iSGSize];

        m_iFifeToneSize = a_iFifToneSize;
        m_bFiveTone = new byte[a_iFifToneSize];

        // Z[uf[^t@Ct@Nq
        m_clCEFile = new CEFileInfo( iELen, iFLen, m_iSGSize, a_iFifToneSize);
    }

    public void Free()
    {
    }
    #endregion

    #region ***** External Interface *****

    /************************************************************************/
    /* EEPROM f[^Ǎ                                                         */
    /* EEPROM f[^ HL ԍAUHFAVHFAʒuAGbgAԁv          */
    /* 0  : Hi                                                          */
    /* 1  : Low                                                         */
    /************************************************************************/
    public byte GetEepDataHL( int a_iEepAddr, int a_iType, int a_iStartBit, int a_iBitCount )
    {
        // Stays 0xFF when a range check fails, so the caller receives 0xFF without any byte being
        // read.
        byte bRet = 0xFF;
        byte bMask = 0x00;
        byte bShift = 0x01;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iEepWord < a_iEepAddr ) { return bRet; }
        // a_iType picks one byte of the word: 0 reads the high byte at word*2 and 1 reads the low
        // byte at word*2+1.
        if ( a_iType < 0 || a_iType > 1 ) { return bRet; }

        // IFXf[^
        iAddr = a_iEepAddr * 2 + a_iType;       // EEPROM Addr
        bRet = m_bEeprom[iAddr];                // Get 1 byte

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            // Builds a_iBitCount low-order ones, so a count of 3 gives 0b00000111. A count of 0
            // leaves the mask at 0, and the result is then 0.
            bMask |= bShift;
            bShift <<= 1;
        }

        // For count 3 and start bit 2 the mask becomes 0b00011100. A stored byte of 0b10110110
        // then masks to 0b00010100 and shifts down to 5. Bits pushed past bit 7 are dropped by the
        // byte type.
        bMask <<= a_iStartBit;      // }XNr b6-b7
        bRet &= bMask;                      // &
        bRet >>= a_iStartBit;               // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return bRet;
    }

    /************************************************************************/
    /* EEPROM f[^Ǎ                                                         */
    /* @   EEPROM f[^ ԍAʒu            */
    /* 0   : Hi                                                             */
    /* 1   : Low                                                            */
    /************************************************************************/
    public ushort GetEepDataWord( int a_iEepAddr, int a_iStartBit, int a_iBitCount )
    {
        // Returned unchanged when the word index is above m_iEepWord.
        ushort sRet = 0xFFFF;
        ushort sMask = 0x0000;
        ushort sShift = 0x0001;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iEepWord < a_iEepAddr ) { return sRet; }

        // IFXf[^
        iAddr = a_iEepAddr * 2;                 // Addrvl2{

        // Word f[^
        sRet = (ushort)( m_bEeprom[iAddr] << 8 );
        // The high byte comes first, so bytes 0x12 and 0x34 form the word 0x1234.
        sRet |= m_bEeprom[iAddr + 1];

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            sMask |= sShift;
            sShift <<= 1;
        }

        // For example, start bit 4 and count 8 give the mask 0x0FF0, and the word 0x1234 yields
        // 0x0230 >> 4 = 0x23.
        sMask <<= a_iStartBit;      // }XNr b6-b7
        sRet &= sMask;                      // &
        sRet >>= a_iStartBit;               // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return sRet;
    }

    /************************************************************************/
    /* EEPROM f[^ݒ HL ԍAUHFAvHFAʒuAGbg            */
    /* 0  : Hi                                                              */
    /* 1  : Low                                                             */
    /************************************************************************/
    public bool SetEepDataHL( int a_iEepAddr, int a_iType, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        byte bMask = 0x00;      // RgAF0
        byte bShift = 0x01;     // XgpAF1̃VtgbvA
                                // X^[gEGobgNA
        byte bWork = 0x00;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iEepWord < a_iEepAddr ) { return bRet; }
        if ( a_iType < 0 || a_iType > 1 ) { return bRet; }

        // IFXf[^
        iAddr = a_iEepAddr * 2 + a_iType;       // EEPROM Addr
        // Read-modify-write: the whole byte is fetched so that bits outside the field keep their
        // values.
        bEepData = m_bEeprom[iAddr];            // Get 1 byte

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            bMask |= bShift;        //Rǉ
            bShift <<= 1;           //1VtgLAXgp
        }
        bMask <<= a_iStartBit;      //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)

        bWork = (byte)(bMask ^ 0xFF);       //bit
        // Inverting the mask keeps every bit except the field, so 0b00011100 becomes 0b11100011
        // and ANDing with it zeroes the field.
        bEepData &= bWork;                  //2bit0ł
        // The value is shifted but not masked, so any bits above a_iBitCount land in neighbouring
        // bits. Worked case: byte 0xFF, data 0b010, start bit 2, count 3 gives 0xE3 | 0x08 = 0xEB.
        bEepData |= (byte)( a_bData << a_iStartBit );
                                            //VtgǉŐݒ肵񂾃f[^IRĉ
        m_bEeprom[iAddr] = bEepData;        //Set 1 byte
        // True whenever both range checks passed; the byte has then been written.
        bRet = true;

        return bRet;
    }

    /************************************************************************/
    /* EEPROM f[^ݒ  ԍAʒuAGbg                    */
    /*                                                                      */
    /************************************************************************/
    public bool SetEepDataWord( int a_iEepAddr, int a_iStartBit, int a_iBitCount, ushort a_shData)
    {
        bool bRet = false;
        ushort sEepData = 0x0000;
        ushort sMask = 0x0000;      // RgAF0
        ushort sBitReset = 0x0000;
        ushort sShift = 0x0001;     // XgpAF1̃VtgbvA
                                    // X^[gEGobgNA
        ushort sWork = 0x0000;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iEepWord < a_iEepAddr ) { return bRet; }

        // IFXf[^
        iAddr = a_iEepAddr * 2 ;       // EEPROM Addr
        sEepData = (ushort)( m_bEeprom[iAddr] << 8 );
        // Assembled high byte first, the same way GetEepDataWord reads it, so a field may span
        // both bytes.
        sEepData |= m_bEeprom[iAddr + 1];

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            sMask |= sShift;        //Rǉ
            sShift <<= 1;           //1VtgLAXgp
        }
        sMask <<= a_iStartBit;      //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)

        sBitReset = (ushort)(sMask ^ 0xFFFF);       //bit
        sEepData &= sBitReset;                      //2bit0ł
        sEepData |= (ushort)( a_shData << a_iStartBit );
                                                    //VtgǉŐݒ肵񂾃f[^I
                                                //RĉF
        sWork = (ushort)( ( sEepData & 0xFF00 ) >> 8 );
        // The word is split back into the same two slots, high byte at word*2 and low byte at
        // word*2+1, which keeps reads and writes symmetric.
        m_bEeprom[iAddr] = (byte)sWork;     //Set 1 byte
        m_bEeprom[iAddr + 1] = (byte)( sEepData & 0x00FF);

        bRet = true;

        return bRet;
    }
    #endregion

    #region ***** External Interface for FLASH ACCESS *****

    /************************************************************************/
    /* Flash f[^Ǎ                                                         */
    /* Flash f[^@[ AAgX                  */
    /*                                                                      */
    /************************************************************************/
    public byte GetFlashData( int a_iFlashAddr, int a_iStartBit, int a_iBitCount )
    {
        byte bRet = 0xFF;
        byte bMask = 0x00;
        byte bShift = 0x01;
        int i = 0;

        // WsD
        if ( a_iFlashAddr <= 773 )
        {
            // Addresses 0-773 index the flash buffer directly. The check compares against the
            // whole flash length, not a page.
            if ( ( m_iFlashPage + 1 ) * m_iPageSize < a_iFlashAddr ) { return bRet; }
            bRet = m_bFlash[a_iFlashAddr];       // Get 1 byte

        }
        else if ( a_iFlashAddr < 800 && a_iFlashAddr > 773 )
        {
            // Addresses 774-799 map into the table at offset 774, so address 780 reads
            // m_bSGData[6].
            if ( m_iSGSize < a_iFlashAddr - 774 ) { return bRet; }
            bRet = m_bSGData[a_iFlashAddr - 774];       // Get 1 byte
        }
        else if ( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122 )
        {
            if( m_iFifeToneSize < a_iFlashAddr-800 )
            { 
                return bRet;
            }
            // Addresses 800-1122 map into the five-tone area at offset 800, so address 805 reads
            // m_bFiveTone[5].
            bRet = m_bFiveTone[a_iFlashAddr-800];
        }
        else
        {
            // Addresses above 1122 return 0xFF without touching any buffer.
            return bRet;
        }

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            bMask |= bShift;
            bShift <<= 1;
        }

        bMask <<= a_iStartBit;      // }XNr b6-b7
        bRet &= bMask;                      // &
        bRet >>= a_iStartBit;               // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return bRet;
    }

    /************************************************************************/
    /* Flash f[^Ǎ                                                         */
    /* Flash f[^@y[WAAgXAʒuAGbg          */
    /* 0  : Hi
    /*      Low
    /************************************************************************/
    public byte GetFlashDataPage( int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount )
    {
        byte bRet = 0xFF;
        byte bMask = 0x00;
        byte bShift = 0x01;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iFlashPage < a_iPage ) { return bRet; }
        // The offset is checked against the page size, and the page index against the highest
        // page.
        if ( m_iPageSize < a_iStartAddr ) { return bRet; }

        // IFXf[^
        iAddr = a_iPage * m_iPageSize;       // s
        // For example, page 2 with a page size of 256 and offset 10 gives index 522 in the flash
        // buffer.
        iAddr += a_iStartAddr;              //  A h X Z b g
        bRet = m_bFlash[iAddr];      // vfʂgX 1byte

		// RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            bMask |= bShift;
            bShift <<= 1;
        }
        bMask <<= a_iStartBit;      // }XNr b6-b7
        bRet &= bMask;              // &
        bRet >>= a_iStartBit;       // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return bRet;
    }

    /************************************************************************/
    /* Flash f[^ݒ HL ԍAUHFAvHFAʒuAGbg            */
    /* 0  : Hi                                                              */
    /* 1  : Low                                                             */
    /************************************************************************/
    public bool SetFlashData( int a_iFlashAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        byte bMask = 0x00;
        byte bShift = 0x01;
        byte bWork = 0x00;
        int i = 0;

        // WsD
        if ( a_iFlashAddr <= 773 )
        {
            if ( ( m_iFlashPage + 1 ) * m_iPageSize < a_iFlashAddr ) { return bRet; }
            // The routing matches GetFlashData, so a value set at an address reads back from the
            // same byte.
            bEepData = m_bFlash[a_iFlashAddr];       // Get 1 byte
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <=799 )
        {
            bEepData = m_bSGData[a_iFlashAddr - 774];       // Get 1 byte
        }
        else if( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122)
        {
            bEepData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            // An address outside all three regions returns false and nothing is written.
            return bRet;
        }

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            bMask |= bShift;        //Rǉ
            bShift <<= 1;           //1VtgLAXgp
        }
        bMask <<= a_iStartBit;      //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)

        bWork = (byte)(bMask ^ 0xFF);       //bit
        bEepData &= bWork;                  //2bit0ł
        bEepData |= (byte)( a_bData << a_iStartBit );
        //VtgǉŐݒ肵񂾃f[^IRĉ

        if ( a_iFlashAddr <= 773 )
        {
            // The write-back repeats the region routing of the read above. The final else is
            // reached only for 800-1122, because other addresses already returned.
            m_bFlash[a_iFlashAddr] = bEepData;        //Set 1 byte
        }
        else if ( a_iFlashAddr > 773 && a_iFlashAddr < 800 )
        {
            m_bSGData[a_iFlashAddr - 774] = bEepData;        //Set 1 byte
        }
        else
        {
            m_bFiveTone[a_iFlashAddr - 800] = bEepData;
        }
        bRet = true;

        return bRet;
    }

    /************************************************************************/
    /* Flash f[^ݒ  y[WAAgXAʒuAGbg              */
    /* 0  : Hi                                                              */
    /* 1  : Low                                                             */
    /************************************************************************/
    public bool SetFlashDataPage( int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        byte bMask = 0x00;      // RgAF0
        byte bShift = 0x01;     // XgpAF1̃VtgbvA
                                // X^[gEGobgNA
        byte bWork = 0x00;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iFlashPage < a_iPage ) { return bRet; }
        if ( m_iPageSize < a_iStartAddr ) { return bRet; }

        // IFXf[^
        iAddr = a_iPage * m_iPageSize;       // s
        iAddr += a_iStartAddr;              //  A h X Z b g

        // Read-modify-write on the byte at page * m_iPageSize + offset; other bits of that byte
        // are kept.
        bEepData = m_bFlash[iAddr];       // Get 1 byte

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            bMask |= bShift;        //Rǉ
            bShift <<= 1;           //1VtgLAXgp
        }
        bMask <<= a_iStartBit;      //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)

        bWork = (byte)(bMask ^ 0xFF);       //bit
        bEepData &= bWork;                  //2bit0ł
        bEepData |= (byte)( a_bData << a_iStartBit );
                                            //VtgǉŐݒ肵񂾃f[^IRĉ
        m_bFlash[iAddr] = bEepData;        //Set 1 byte

        bRet = true;

        return bRet;
    }

    /************************************************************************/
    /* Flash f[^Ǎ                                                         */
    /* Flash f[^@[ AAgX                  */
    /*                                                                      */
    /************************************************************************/
    public ushort Get2byteFlashData( int a_iFlashAddr, int a_iStartBit, int a_iBitCount )
    {
        // Returned when the address is outside the three regions or beyond the flash length.
        ushort shRet = 0xFFFF;
        ushort shMask = 0x0000;
        ushort shShift = 0x0001;
        byte bHigh = 0x00;
        byte bLow = 0x00;
        int i = 0;

        // WsD
        if ( a_iFlashAddr <= 773 )
        {
            if ( ( m_iFlashPage + 1 ) * m_iPageSize < a_iFlashAddr ) { return shRet; }

            // Get 2 byte
            bHigh = m_bFlash[a_iFlashAddr];
            // The high byte is at the address and the low byte at the next index, so both bytes
            // must lie within the same region's array.
            bLow = m_bFlash[a_iFlashAddr + 1];

        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            // Get 2 byte
            bHigh = m_bSGData[a_iFlashAddr - 774];
            // addr - 773 is one past addr - 774, so address 774 pairs m_bSGData[0] (high) with
            // m_bSGData[1] (low).
            bLow = m_bSGData[a_iFlashAddr - 773];
        }
        else if ( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122 )
        {
            bHigh = m_bFiveTone[a_iFlashAddr - 800];
            bLow = m_bFiveTone[a_iFlashAddr - 799];
        }
        else
        {
            return shRet;
        }

        // For example, high byte 0xAB and low byte 0xCD form 0xABCD before masking.
        shRet = (ushort)( bHigh<< 8 );
        shRet |= bLow;

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            shMask |= shShift;
            shShift <<= 1;
        }

        shMask <<= a_iStartBit;     // }XNr b6-b7
        shRet &= shMask;            // &
        shRet >>= a_iStartBit;      // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return shRet;
    }

    /************************************************************************/
    /* Flash f[^Ǎ                                                         */
    /* Flash f[^@[ AAgX                  */
    /*                                                                      */
    /************************************************************************/
    public ushort Get2byteFlashDataPage( int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount )
    {
        // Unlike Get2byteFlashData, the value returned here when a range check fails is 0x00FF.
        ushort shRet = 0xFF;
        ushort shMask = 0x0000;
        ushort shShift = 0x0001;
        byte bHigh = 0x00;
        byte bLow = 0x00;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iFlashPage < a_iPage ) { return shRet; }
        if ( m_iPageSize < a_iStartAddr ) { return shRet; }

        // IFXf[^
        iAddr = a_iPage * m_iPageSize;       // s
        iAddr += a_iStartAddr;              //  A h X Z b g

        bHigh = m_bFlash[iAddr];
        // The low byte comes from the next flash index, which may belong to the following page
        // when the offset is the last byte of a page.
        bLow = m_bFlash[iAddr + 1];
        shRet = (ushort)( bHigh<< 8 );
        shRet |= bLow;

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            shMask |= shShift;
            shShift <<= 1;
        }

        shMask <<= a_iStartBit;     // }XNr b6-b7
        shRet &= shMask;            // &
        shRet >>= a_iStartBit;      // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return shRet;
    }

    /************************************************************************/
    /* Flash f[^ݒ HL ԍAUHFAvHFAʒuAGbg           */
    /* 0  : Hi                                                              */
    /* 1  : Low                                                             */
    /************************************************************************/
    public bool Set2byteFlashData( int a_iFlashAddr, int a_iStartBit, int a_iBitCount, ushort a_ushData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        ushort usEepData = 0x0000;
        ushort usMask = 0x0000;
        ushort usShift = 0x0001;
        int i = 0;

        // WsD
        if ( a_iFlashAddr <= 773 )
        {
            if ( ( m_iFlashPage + 1 ) * m_iPageSize < a_iFlashAddr ) { return bRet; }
            // The high byte is read first using the same region routing as Get2byteFlashData.
            bEepData = m_bFlash[a_iFlashAddr];       // Get 1 byte
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            bEepData = m_bSGData[a_iFlashAddr - 774];       // Get 1 byte
        }
        else if ( a_iFlashAddr>=800 && a_iFlashAddr <=1122 )
        {
            bEepData = m_bFiveTone[a_iFlashAddr - 800];
        }
        else
        {
            return false;
        }

        //2߂ė
        usEepData = (ushort)( bEepData << 8 );

        if ( a_iFlashAddr <= 773 )
        {
            // The low byte is the next index in the same region, which rebuilds the 16-bit value
            // that the bit field is edited in.
            usEepData |= m_bFlash[a_iFlashAddr + 1];       // Get 1 byte
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            usEepData |= m_bSGData[a_iFlashAddr - 773];
        }
        else if ( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122 )
        {
            usEepData |= m_bFiveTone[a_iFlashAddr - 799];
        }
        else
        {
            return bRet;
        }

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            usMask |= usShift;      //Rǉ
            usShift <<= 1;          //1VtgLAXgp
        }
        usMask <<= a_iStartBit;     //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)
        usEepData &= (ushort)( usMask ^ 0xFFFF );
        //bit2bit0
        usEepData |= (ushort)( a_ushData << a_iStartBit );
                                    //VtgǉŐݒ肵񂾃f[^IRĉ

        bEepData = (byte)( (usEepData & 0xFF00) >> 8 );
        if ( a_iFlashAddr <= 773 )
        {
            // The high byte of the edited word goes back to the address it was read from.
            m_bFlash[a_iFlashAddr] = bEepData;
            //Set upper 1 byte
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            m_bSGData[a_iFlashAddr - 774] = bEepData;
            //Set upper 1 byte
        }
        else if ( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122 )
        {
            m_bFiveTone[a_iFlashAddr - 800] = bEepData;
            //Set upper 1 byte
        }

        if ( a_iFlashAddr <= 773 )
        {
            // The low byte goes back to the next index, mirroring the two reads above.
            m_bFlash[a_iFlashAddr + 1] = (byte)( usEepData & 0x00FF );
            //Set Low 1 byte
        }
        else if ( a_iFlashAddr >= 774 && a_iFlashAddr <= 799 )
        {
            m_bSGData[a_iFlashAddr - 773] = (byte)( usEepData & 0x00FF );
            //Set Low 1 byte
        }
        else if ( a_iFlashAddr >= 800 && a_iFlashAddr <= 1122 )
        {
            m_bFiveTone[a_iFlashAddr - 799] = (byte)( usEepData & 0x00FF );
            //Set Low 1 byte
        }

        bRet = true;

        return bRet;
    }

    /************************************************************************/
    /* Flash f[^ݒ  ԍAʒuAGbg                  */
    /* 0  : Hi                                                              */
    /* 1  : Low                                                             */
    /************************************************************************/
    public bool Set2byteFlashDataPage( int a_iPage, int a_iStartAddr, int a_iStartBit, int a_iBitCount, ushort a_ushData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        ushort usEepData = 0x0000;
        ushort usMask = 0x0000;
        ushort usShift = 0x0001;
        int i = 0;
        int iAddr = 0;

        // WsD
        if ( m_iFlashPage < a_iPage ) { return bRet; }
        if ( m_iPageSize < a_iStartAddr ) { return bRet; }

        // IFXf[^
        iAddr = a_iPage * m_iPageSize;      // s
        iAddr += a_iStartAddr;              //  A h X Z b g

        bEepData = m_bFlash[iAddr];       // Get 1 byte

        //2߂ė
        usEepData = (ushort)( bEepData << 8 );
        // Combined high byte first, matching Get2byteFlashDataPage, so a field can cross the byte
        // boundary.
        usEepData |= m_bFlash[iAddr + 1];       // Get 1 byte

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            usMask |= usShift;          //Rǉ
            usShift <<= 1;              //1VtgLAXgp
        }
        usMask <<= a_iStartBit;         //𐶐
                                        //VtgnӏsĂ
                                        //0b00011100 <- 0b00000111 (Start Bit 2)
        usEepData &= (ushort)( usMask ^ 0xFFFF );
        //bit2bit0
        usEepData |= (ushort)( a_ushData << a_iStartBit );
                                        //VtgǉŐݒ肵񂾃f[^IRĉ

        bEepData = (byte)( (usEepData & 0xFF00) >> 8 );
        // Both bytes are rewritten, but only the bits under the mask change value.
        m_bFlash[iAddr] = bEepData;         //Set upper 1 byte

        m_bFlash[iAddr + 1] = (byte)( usEepData & 0x00FF );         //Set Low 1 byte

        bRet = true;

        return bRet;
    }
    #endregion

    #region ***** External Interface for Mic Gain Table ACCESS *****
    /************************************************************************/
    /* MIC GAIN TABLE f[^Ǎ                                                  */
    /* MIC GAIN TABLE @AAɂ߂r b6-3r b2-0                    */
    /************************************************************************/
    public byte GetSGData( int a_iSGAddr, int a_iStartBit, int a_iBitCount )
    {
        byte bRet = 0xFF;
        byte bMask = 0x00;
        byte bShift = 0x01;
        int i = 0;

        // WsD
        if ( m_iSGSize < a_iSGAddr ) { return bRet; }

        // This indexes the table directly; GetFlashData reaches the same byte at linear address
        // 774 plus this index.
        bRet = m_bSGData[a_iSGAddr];       // Get 1 byte

        // RɁA}Xb
        for ( i = 0; i < a_iBitCount; i ++ )
        {
            bMask |= bShift;
            bShift <<= 1;
        }

        bMask <<= a_iStartBit;          // }XNr b6-b7
        bRet &= bMask;                  // &
        bRet >>= a_iStartBit;           // RbgtȂɂ߂ 0b11100000 ->0b00000111 

        return bRet;
    }

    /************************************************************************/
    /* MIC GAIN TABLE f[^Ǎ                                                  */
    /* MIC GAIN TABLE @                                     */
    /************************************************************************/
    public string GetStrSGInfo( byte a_bData, int a_iIndex )
    {
        string strRet = " ";
        // Starts as the raw byte. When bit 7 is set, the code below keeps the low seven bits and
        // negates them, so 0x85 becomes -5 and 0x05 stays 5.
        int iVal = a_bData;
        double dWork = 0.0f;
        double dDBV = 0.0f;         // PDƋω( GбȎ -6.0dB )

        // *********************************************************
        // bit7 
        // bit7=1 ̎AiX͐tɂ΂܂Ă
        // *********************************************************
        if ( ( a_bData & 0x80 ) > 0 )
        {
            // tɂ񂸂܂ܐs邪AE   (0 ` 7F)
            iVal &= 0x7f;
            // (Rɖ߂)
            iVal *= (-1);
        }

        // *********************************************************
        // G[WȂ֗
        // *********************************************************
        switch ( a_iIndex )
        {
            // Index 0 formats the signed value itself, so byte 20 gives "+20 dBuV(EMF)".
            case 0: // PD[dBuV](G)
                dDBV = (double)iVal;
                strRet = String.Format("{0:0} dBuV(EMF)", dDBV);
                break;
            case 1: // PD^[(PD)
                // Index 1 subtracts 6 first, so byte 10 gives "+4 dBuV(PD)".
                dDBV = (double)( iVal - 6 );
                strRet = String.Format("{0:0} dBuV(PD)", dDBV);
                break;
            case 2: // RdPD[Vt@uV(G)
                dWork = (double)iVal;
                dWork = dWork / 20.0f;
                // 10^(v/20): byte 20 gives 10.00 and byte 0x85 gives 10^-0.25, about 0.56.
                // Math.Pow is always positive here, so these strings always get a leading "+".
                dDBV = Math.Pow( 10.0f, dWork );
                strRet = String.Format("{0:#0.00} uV(EMF)", dDBV);
                break;
            case 3: // RdPD^Vt@uV(PD)
                // Same conversion after subtracting 6, so byte 26 gives 10^1 and the string
                // "+10.00 uV(PD)".
                dWork = (double)( iVal - 6 );
                dWork = dWork / 20.0f;
                dDBV = Math.Pow( 10.0f, dWork );
                strRet = String.Format("{0:#0.00} uV(PD)", dDBV);
                break;
            case 4: // 
                // Index 4 subtracts 113, so byte 0x85 (-5) gives "-118 dBm".
                dDBV = (double)( iVal - 113 );
                strRet = String.Format("{0:0} dBm", dDBV);
                break;
        }
        // Only strictly positive values get "+". A zero result prints without a sign, and an index
        // outside 0-4 leaves dDBV at 0, so the single-space string is returned unchanged.
        if ( dDBV > 0 )
        {
            strRet = "+" + strRet;
        }

        return strRet;
    }
    /************************************************************************/
    /* MIC GAIN TABLE f[^ݒ                                                  */
    /* MIC GAIN TABLE @AɂߎwbgAݒl@                   */
    /************************************************************************/
    public bool SetSGData( int a_iSGAddr, int a_iStartBit, int a_iBitCount, byte a_bData)
    {
        bool bRet = false;
        byte bEepData = 0x00;
        byte bMask = 0x00;      // RgAF0
        byte bShift = 0x01;     // XgpAF1̃VtgbvA
                                // X^[gEGobgNA
        byte bWork = 0x00;
        int i = 0;

        // WsD
        if ( m_iSGSize < a_iSGAddr ) { return bRet; }

        // The same read-modify-write as SetEepDataHL, applied to one table byte.
        bEepData = m_bSGData[a_iSGAddr];       // Get 1 byte

        //1̃Rǉ
        for(i = 0; i < a_iBitCount ; i++)
        {
            bMask |= bShift;        //Rǉ
            bShift <<= 1;           //1VtgLAXgp
        }
        bMask <<= a_iStartBit;      //𐶐
                                    //VtgnӏsĂ
                                    //0b00011100 <- 0b00000111 (Start Bit 2)

        bWork = (byte)(bMask ^ 0xFF);       //bit
        bEepData &= bWork;                  //2bit0ł
        bEepData |= (byte)( a_bData << a_iStartBit );
                                            //VtgǉŐݒ肵񂾃f[^IRĉ

        m_bSGData[a_iSGAddr] = bEepData;        //Set 1 byte

        bRet = true;

        return bRet;
    }

    #endregion

    /************************************************************************/
    /* CŽ擾
    /************************************************************************/
    public bool ReadFile( String a_strFilePath )
    {
        // The arrays are passed by ref, so the reader can replace the array fields themselves, not
        // just fill them.
        return m_clCEFile.Read( a_strFilePath, ref m_bEeprom, ref m_bFlash, ref m_bSGData, ref m_bFiveTone );
    }
    public bool ReadFileSilent( String a_strFilePath )
    {
        // Same buffers and ref passing as ReadFile, but it calls the reader's ReadSilent variant.
        return m_clCEFile.ReadSilent( a_strFilePath, ref m_bEeprom, ref m_bFlash, ref m_bSGData, ref m_bFiveTone );
    }

    public bool WriteFile( String a_strFilePath )
    {
        // The write needs no ref because the arrays are only read from.
        return m_clCEFile.Write( a_strFilePath ,m_bEeprom, m_bFlash, m_bSGData, m_bFiveTone );
    }

    /************************************************************************/
    /* [^XioRs[j                                */
    /************************************************************************/
    public bool DataCopy( byte[] a_bEeprom, byte[] a_bFlash, byte[] a_bSG, byte[] a_bFiveTone )
    {
        bool bRet = true;
        int iELen = 0;
        int iFLen = 0;

        // gp̈Tv
        iELen = ( m_iEepWord + 1 ) * 2;
        // Lengths are recomputed from the stored sizes, so each copy fills exactly the allocated
        // buffer.
        iFLen = ( m_iFlashPage + 1 ) * m_iPageSize;

        // RpB
        try
        {
            // BlockCopy throws if a source array is null or shorter than the length.
            Buffer.BlockCopy( a_bEeprom, 0, m_bEeprom, 0, iELen );
            Buffer.BlockCopy( a_bFlash, 0, m_bFlash, 0, iFLen );
            Buffer.BlockCopy( a_bSG, 0, m_bSGData, 0, m_iSGSize );
            Buffer.BlockCopy( a_bFiveTone, 0, m_bFiveTone, 0, m_iFifeToneSize );
        }
        catch( Exception )
        {
            // Any failed copy returns false, but the arrays copied before it have already been
            // overwritten.
            bRet = false;
        }

        return bRet;
    }
    /************************************************************************/
    /* [^XìŽ                             */
    /************************************************************************/
    public bool ExpandRomData()
    {
        return false;
    }
}
