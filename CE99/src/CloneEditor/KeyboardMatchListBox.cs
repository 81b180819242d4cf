/*
 * A ListBox that selects items by a buffer of typed characters instead of the default single-key
 * behaviour. WndProc sends each WM_CHAR through CheckKeyboadrMatch, which adds it to _inputChars
 * and moves the selection. When that returns true the character is swallowed and a 600 ms timer
 * restarts; when the timer ticks, the buffer is cleared. Arrow keys and left clicks also clear the
 * buffer. SelectedIndexChanged stores the selected item's text in _inputChars_old, which the
 * matching logic consults.
 */
using System;
using System.Windows.Forms;
namespace CloneEditor 
{
    /// <summary>
    /// ̓R[h\Ȃ@\ǉListBox
    /// </summary>
    internal class KeyboardMatchListBox : ListBox
    {
        /// <summary>
        /// Win32 message identifiers for a character, a key press and a left mouse button press.
        /// </summary>
        private const int WM_CHAR = 0x0102;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_LBUTTONDOWN = 0x0201;

        //L[{ĎViԂ
        string _inputChars;
        //L[{cOViԂ
        string _inputChars_old;
        //vVNLRever
        int _Count;
        //^C}[B̃^CLRĂяoZbg
        System.Windows.Forms.Timer _timer;

        /// <summary>
        /// RXgN^
        /// </summary>
        public KeyboardMatchListBox()
        {
            // Default buffer length at which a matching item is selected outright and the buffer
            // cleared.
            this._Count = 3;

            //o鎞ԂݒB40~60010b߂CruĂяoB
            _timer = new System.Windows.Forms.Timer();
            // Pausing typing for 600 ms lets the tick clear the buffer, so the next key starts a
            // new prefix.
            _timer.Interval = 600;
            _timer.Tick += new EventHandler(_timer_Tick);
            this.SelectedIndexChanged += new EventHandler(KeyboardMatchListBox_SelectedIndexChanged);
        }

        //vVLȂ̎擾Zbg
        private void KeyboardMatchListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedItem != null)
            {
                // Remembers the text of the newly selected item, whether it was chosen by
                // keyboard, mouse or code.
                _inputChars_old = this.SelectedItem.ToString();
            }
        }

        //^C}[̃Cxg
        private void _timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick fire only once per idle period.
            _timer.Stop();
            _inputChars = string.Empty;
        }


        /// <summary>
        /// Rpacgp
        /// </summary>
        ~KeyboardMatchListBox()
        {
        }

        /// <summary>
        /// NL[̓ON
        /// </summary>
        public int InputCount
        {
            get 
            {
                return _Count; 
            }
            set 
            {
                _Count = value;
            }
        }

        /// <summary>
        /// C@\߰ނۂĂяoށCȉ̏˴܂
        /// _ށiCXgCfbNXINj
        /// _ށKeyControl
        /// OKõN̏ɁIUI오B
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            //NL[ĎӻݒD
            switch (m.Msg)
            {
                case WM_CHAR:

                    IntPtr wp = m.WParam;
                    // WParam carries the character code, which is turned into a one-character
                    // string.
                    string flg = System.Convert.ToString((char)wp.ToInt32());

                    bool b = CheckKeyboadrMatch(flg);
                    if (b)
                    {
                        //L[͂`FbNKvȂȂʉ߂

                        _timer.Stop();
                        // Stop followed by Start restarts the 600 ms countdown from this
                        // keystroke.
                        _timer.Start();
                        
                        // Returning skips base.WndProc, so the default ListBox character search
                        // does not also move the selection.
                        return;
                    }
                    break;

                case WM_KEYDOWN:

                    IntPtr wp2 = m.WParam;

                    switch (wp2.ToInt32())
                    {
                        case (int)Keys.Left:  //Left Arrow
                        case (int)Keys.Up:    //Up Arrow
                        case (int)Keys.Right: //RightArrow
                        case (int)Keys.Down:  //DownArrow
                            // Arrow navigation drops the typed prefix, and the message still
                            // reaches the base class.
                            _inputChars = string.Empty;
                            break;
                    }
                    break;

                case WM_LBUTTONDOWN:
                    {
                        // A mouse press also drops the prefix before the base class handles the
                        // click.
                        _inputChars = string.Empty;
                        break;
                    }
            }

            //ĂяoiCȉ̏˴܂
            base.WndProc(ref m);
        }

        /// <summary>
        /// Adds the character to the buffer and looks for the first item starting with it.
        /// ListBox.FindString matches prefixes case-insensitively and returns -1 when nothing
        /// matches. It returns false only when a repeated key has no next item to step to but some
        /// item starts with that key; WndProc then hands the character to the base ListBox.
        /// </summary>
        private bool CheckKeyboadrMatch(string sPointer)
        {
            bool bRet = false;

            //ItemƈvledCܕ픻肵Ȃ
            int index;

            //茳immȳ兝
            string _noconvert;
            string _convert;

            //ĎOVpCXg
            //cXgbNXČpi[寙
            ListBox list = this;

            //ĎOAL̎Ð̓LɉeȂ悤ɎĂ
            _inputChars += sPointer;

            _noconvert = sPointer.ToUpper();
            // Uppercase copies of the single key and of the whole buffer, used in the IndexOf
            // prefix comparisons below.
            _convert = _inputChars.ToUpper();

            //CXĎiÐ̓Lj
            index = list.FindString(_inputChars);

            //ĎLēXgɓLƈvl̃CfbbṼ -1 lȂ
            if (index >= 0)
            {
                //͐Ōݒ菭Ȃ
                if (_inputChars.Length >= this.InputCount)
                {
                    // With the default count of 3, typing "ABC" selects the first item starting
                    // with "ABC" and then empties the buffer.
                    list.SelectedIndex = index;

                    // lݒ肵̂ŏĂ
                    _inputChars = string.Empty;
                }
                else if (_inputChars.Length >= 0)
                {

                    // }EX̃NbNُevstOQu[h
                    if (list.SelectedIndex >= 0)
                    {
                        //L͂镶񂪃Xĝ̍Ōɏo镶񂪈v
                        if (list.SelectedItem.ToString().IndexOf(_convert) != 0)
                        {
                            // IڂύX
                            list.SelectedIndex = index;
                        }
                        // }EXNbŒݒ肳ēLݒ肳ĂȂ̏LĎvC
                        else if
                        (
                            !string.IsNullOrEmpty(_inputChars_old)
                            &&
                            list.SelectedItem.ToString().IndexOf(_inputChars_old.ToUpper()) != 0
                        )
                        {
                            // IڂύX
                            list.SelectedIndex = index;
                        }
                        else if (string.IsNullOrEmpty(_inputChars_old))
                        {
                            // IڂύX
                            list.SelectedIndex = index;
                        }
                    }
                    // ޻޸߽
                    else
                    {
                        // IڂύX
                        list.SelectedIndex = index;
                    }
                }
            }
            else
            {

                //NtmԉƖ̂

                //LɗpꂽIɂ
                if (_convert.Length >= 2 && _convert[0].ToString() == _noconvert)
                {
                    //रɑIꂽڂƂ
                    if (0 < list.Items.Count - (list.SelectedIndex + 1))
                    {
                        //時R
                        //IꂽڂPύXꂽ肵
                        string strItem = list.Items[list.SelectedIndex + 1].ToString().ToUpper();
                        // A repeated key steps through items sharing that initial. With "BETA"
                        // selected and "BRAVO" next, typing B twice gives "BB", which matches
                        // nothing, so the selection moves down to "BRAVO".
                        if (strItem.IndexOf(_noconvert) == 0)
                        {
                            list.SelectedIndex++;
                            //Lɖƃ}b`蒼
                            //O̍ڂƖ}b`ꍇFԎOɖ𔒔f
                        }
                        else if (list.FindString(_noconvert) >= 0)
                        {
                            //rBbgfťȂ
                            return false;
                        }
                        else
                        {
                            //XgøakL͕ictH̍ŏ̍ڂIɖ}b`
                            //StgǉΕςĂ茵DExȃRgC
                            _inputChars = string.Empty;
                        }
                    }
                    else if (list.Items.Count == list.SelectedIndex + 1)
                    {
                        //TÂ̵
                        if (list.FindString(_noconvert) >= 0)
                        {
                            // From the last item, a repeated key wraps to the first item starting
                            // with that character.
                            list.SelectedIndex = list.FindString(_noconvert);
                        }
                        else
                        {
                            //rBbgfťȂ
                            //FKgĉ炪v
                            _inputChars = string.Empty;
                        }
                    }
                }
                else
                {
                    //vVLsꂽ߂
                    //XgŊ qhcؽĂȂl͒IɌoĂȂD
                    _inputChars = string.Empty;
                    //ptH[}XŎB
                }
            }
            // True tells WndProc the character was handled, so it is not passed on to the base
            // ListBox.
            bRet = true;
            return bRet;
        }
    }
}
