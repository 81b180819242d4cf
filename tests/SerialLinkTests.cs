using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CECommunication;
using Xunit;

namespace CE99.Tests
{
    /// <summary>Read from and write to the radio (stand-in) through CECommunicationEvent, as upDownload drives it.</summary>
    public class SerialLinkTests
    {
        /// <summary>
        /// Event codes for the CECommunicationEvent constructor: 0 reads the radio into the image
        /// and 1 writes the image to it.
        /// </summary>
        private const int UPLOAD = 0;
        private const int DOWNLOAD = 1;

        /// <summary>A radio image: firmware 2.10 (five-tone), 136.0-174.0 MHz, alignment sum at 762-763.</summary>
        private static CERomData Radio(int a_iSeed)
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            // Flash byte i is i*7 + seed and five-tone byte i is i*3 + seed, truncated to a byte,
            // so images built with seeds 1 and 50 differ everywhere except the bytes set below.
            byte[] flash = Enumerable.Range(0, 774).Select(i => (byte)(i * 7 + a_iSeed)).ToArray();
            byte[] five = Enumerable.Range(0, 323).Select(i => (byte)(i * 3 + a_iSeed)).ToArray();
            rom.DataCopy(new byte[2], flash, new byte[26], five);
            rom.m_bFlash[0] = 0x02; rom.m_bFlash[1] = 0x10;
            rom.m_bFlash[629] = 0x05;
            SetRange(rom, 1360, 1740);
            // With byte 764 at 0 the radio asks for no passcode; the passcode test sets it to 1
            // with the code in 765-767.
            rom.m_bFlash[764] = 0;
            SetSum(rom);
            return rom;
        }

        private static void SetRange(CERomData a_rom, int a_iMin, int a_iMax)
        {
            a_rom.m_bFlash[638] = (byte)(a_iMin >> 8); a_rom.m_bFlash[639] = (byte)a_iMin;
            a_rom.m_bFlash[640] = (byte)(a_iMax >> 8); a_rom.m_bFlash[641] = (byte)a_iMax;
        }

        private static void SetSum(CERomData a_rom)
        {
            // The sum of the 79 bytes 683-761 goes high byte to 762 and low byte to 763; it is at
            // most 79 × 255 = 20145, so the two bytes hold it without loss.
            int sum = a_rom.m_bFlash.Skip(683).Take(79).Sum(b => b);
            a_rom.m_bFlash[762] = (byte)(sum >> 8); a_rom.m_bFlash[763] = (byte)sum;
        }

        /// <summary>Runs one event as upDownload_Load sets it up (dealer mode, no FIF-10/S).</summary>
        private static CECommunicationEvent Run(int a_iEvent, ref CERomData a_rom, bool a_bResult,
            Func<string, bool> a_passcode = null, int a_iPort = RadioStandIn.PORT)
        {
            CECommunicationEvent ev = new CECommunicationEvent(a_iEvent);
            ev.m_CEOptionMode = CECommunicationEvent.DERLERMODEFLAG;
            ev.FifToneFlag = true;
            // The handler receives the code the radio holds, and its answer decides whether the
            // transfer goes on; a null a_passcode is only usable when no passcode is asked.
            ev.CheckThePassword += code => a_passcode(code);
            // EventMatrix takes the image by ref and fills it on a read; the event is returned so
            // callers can check m_iMessageID.
            Assert.Equal(a_bResult, ev.EventMatrix(a_iPort, 9600, ref a_rom));
            return ev;
        }

        [Fact]
        public void ReadFromRadioTakesItsWholeImage()
        {
            CERomData radio = Radio(1);
            using (new RadioStandIn(radio))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Assert.Equal(9, Run(UPLOAD, ref rom, true).m_iMessageID);
                Assert.Equal(radio.m_bFlash, rom.m_bFlash);
                Assert.Equal(radio.m_bFiveTone, rom.m_bFiveTone);
            }
            // Firmware 1.x has no five-tone block: it is not read.
            radio.m_bFlash[0] = 0x01;
            using (new RadioStandIn(radio))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Run(UPLOAD, ref rom, true);
                Assert.Equal(radio.m_bFlash, rom.m_bFlash);
                Assert.Equal(new byte[323], rom.m_bFiveTone);
            }
        }

        [Fact]
        public void WriteToRadioKeepsItsHardwareRangeAndSerial()
        {
            CERomData radio = Radio(1);
            CERomData file = Radio(50);
            SetRange(file, 1400, 1700);
            using (RadioStandIn standIn = new RadioStandIn(radio))
            {
                Assert.Equal(10, Run(DOWNLOAD, ref file, true).m_iMessageID);

                CERomData expect = Radio(1);
                // The expected radio keeps its own flash bytes 0-5, 629-763 and 770-773 and its
                // five-tone byte 15; this includes the range at 638-641 and the alignment sum at
                // 762-763. Every other byte comes from the file.
                Array.Copy(file.m_bFlash, 6, expect.m_bFlash, 6, 629 - 6);
                Array.Copy(file.m_bFlash, 764, expect.m_bFlash, 764, 6);
                Array.Copy(file.m_bFiveTone, 0, expect.m_bFiveTone, 0, 15);
                Array.Copy(file.m_bFiveTone, 16, expect.m_bFiveTone, 16, 323 - 16);
                CERomData after = standIn.Image();
                Assert.Equal(expect.m_bFlash, after.m_bFlash);
                Assert.Equal(expect.m_bFiveTone, after.m_bFiveTone);
                // The file takes the radio's range (outside manufacturer mode).
                Assert.Equal(radio.m_bFlash.Skip(638).Take(4), file.m_bFlash.Skip(638).Take(4));
            }
        }

        [Fact]
        public void NoSuchPortIsAPortError()
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            Assert.Equal(1, Run(UPLOAD, ref rom, false, null, 98).m_iMessageID);
        }

        [Fact]
        public void RadioNotAnsweringEndsOnCancelOrAfterWaiting()
        {
            using (new RadioStandIn(Radio(1), "-o"))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                CECommunicationEvent ev = new CECommunicationEvent(UPLOAD);
                List<string> status = new List<string>();
                // Cancel is set only while the status message starts with "Выключите", so the
                // first prompt ends the read at once instead of waiting.
                ev.StatusValue += (msg, value, ok) => { status.Add(msg); ev.m_clsComCommand.m_bCancel = msg.StartsWith("Выключите"); };
                Assert.False(ev.EventMatrix(RadioStandIn.PORT, 9600, ref rom));
                Assert.Equal(0, ev.m_iMessageID);
                Assert.StartsWith("Выключите", status[0]);

                // Without the cancel handler the same unanswering radio is waited out, and the
                // read ends with 2.
                Assert.Equal(2, Run(UPLOAD, ref rom, false).m_iMessageID);
            }
        }

        [Fact]
        public void RadioOfAnotherModelIsRefused()
        {
            using (new RadioStandIn(Radio(1), "-m", "XX00"))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Assert.Equal(3, Run(UPLOAD, ref rom, false).m_iMessageID);
            }
        }

        [Fact]
        public void PasscodeIsAskedAndARefusalEndsTheRead()
        {
            CERomData radio = Radio(1);
            radio.m_bFlash[764] = 1; radio.m_bFlash[765] = 0x12; radio.m_bFlash[766] = 0xAB; radio.m_bFlash[767] = 0x56;
            using (new RadioStandIn(radio))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                string asked = null;
                Assert.Equal(0, Run(UPLOAD, ref rom, false, code => { asked = code; return false; }).m_iMessageID);
                Assert.Equal("12AB56", asked);

                Assert.Equal(9, Run(UPLOAD, ref rom, true, code => code == "12AB56").m_iMessageID);
            }
        }

        [Fact]
        public void FileForAnotherModelIsNotWritten()
        {
            CERomData file = Radio(50);
            file.m_bFlash[700]++;
            Assert.Equal(6, Run(DOWNLOAD, ref file, false).m_iMessageID);
        }

        [Fact]
        public void PasscodeDialogTakesSixCharactersOrCancel()
        {
            // Five characters are one short of the length set below, so the first OK brings the
            // warning and the second entry is the one taken.
            List<string> typed = new List<string> { "12AB5", "12AB56" };
            modePassword pass = new modePassword();
            pass.SetInpuPasswordLength(6);
            // The dialog is answered twice: a short entry (warning, it stays open), then six characters.
            using (ModalAnswer answer = new ModalAnswer(f =>
            {
                if (f != pass) { return ModalAnswer.ClickButton(f, "OK"); }
                // Visible ones only: Mono keeps a printed page's hidden PrintingDialog among the open forms.
                if (Application.OpenForms.Cast<Form>().Count(o => o.Visible) > 1) { return false; }
                f.Controls.OfType<TextBox>().Single().Text = typed[0];
                typed.RemoveAt(0);
                // Clicked after this tick, so the warning box is answered by the next one.
                f.BeginInvoke((Action)(() => ModalAnswer.ClickButton(f, "OK")));
                // Returns true only once both entries have been typed.
                return typed.Count == 0;
            }))
            {
                pass.ShowDialog();
                Assert.Contains("CE99: Введите 6 символов", answer.Seen);
            }
            Assert.False(pass.f_CancelBottun);
            Assert.Equal("12AB56", pass.inputPassword);

            modePassword cancelled = new modePassword();
            using (ModalAnswer.Click("Отмена")) { cancelled.ShowDialog(); }
            Assert.True(cancelled.f_CancelBottun);
        }
    }
}
