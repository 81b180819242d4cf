using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CECommunication;
using Xunit;

namespace CE99.Tests
{
    /// <summary>Alignment against the radio stand-in: each dialog's OK, a silent radio, the slider's top (a whole session: RadioMenuTests).</summary>
    public class AlignmentTests
    {
        internal const string HELP = "mk:@MSITStore:/CE99.chm";
        internal const int ADJSTART = 2;

        /// <summary>A radio image: points at 150-158 MHz (6.25 kHz steps), 136.0-174.0 MHz, RX tune 40, 90.., no passcode.</summary>
        internal static CERomData Radio()
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            rom.DataCopy(new byte[2], Enumerable.Range(0, 774).Select(i => (byte)(i * 7 + 1)).ToArray(),
                Enumerable.Range(0, 26).Select(i => (byte)(i * 5)).ToArray(), new byte[323]);
            for (int p = 0; p < 5; p++)
            {
                rom.m_bFlash[658 + 5 * p] = 0;
                rom.Set2byteFlashData(659 + 5 * p, 0, 16, (ushort)(24000 + 320 * p));
                rom.Set2byteFlashData(661 + 5 * p, 0, 16, (ushort)(24000 + 320 * p));
                rom.m_bFlash[683 + p] = (byte)(40 + 50 * p);
            }
            rom.Set2byteFlashData(638, 0, 16, 1360);
            rom.Set2byteFlashData(640, 0, 16, 1740);
            rom.m_bFlash[764] = 0;
            return rom;
        }

        /// <summary>Alignment start or end, as upDownload runs it.</summary>
        internal static void Event(int a_iEvent, ref CERomData a_rom)
        {
            CECommunicationEvent ev = new CECommunicationEvent(a_iEvent);
            ev.m_CEOptionMode = CECommunicationEvent.DERLERMODEFLAG;
            Assert.True(ev.EventMatrix(RadioStandIn.PORT, 9600, ref a_rom));
        }

        /// <summary>
        /// Answers the windows that open: each timer tick the next step runs if the window it expects
        /// is there and it can act (true); message boxes get OK. After a minute a window is closed.
        /// </summary>
        internal static ModalAnswer Script(params Func<Form, bool>[] a_steps)
        {
            int step = 0, ticks = 0;
            return new ModalAnswer(f =>
            {
                if (f.GetType().Assembly != typeof(alignmentForm).Assembly) { return ModalAnswer.ClickButton(f, "OK"); }
                if (++ticks > 600) { f.Close(); }
                if (step < a_steps.Length && a_steps[step](f)) { step++; }
                return false;
            });
        }

        /// <summary>Clicks a button of a T once it is enabled (later, so a window it opens does not hold up the answer).</summary>
        internal static Func<Form, bool> Press<T>(string a_strButton)
        {
            return f =>
            {
                Button button = Controls(f).OfType<Button>().FirstOrDefault(b => b.Visible && b.Enabled && b.Text.Replace("&", "") == a_strButton);
                if (!(f is T) || button == null) { return false; }
                f.BeginInvoke((Action)button.PerformClick);
                return true;
            };
        }

        internal static Func<Form, bool> Do<T>(Action<T> a_action) where T : Form
        {
            return f => { if (f is T) { a_action((T)f); } return f is T; };
        }

        private static Control[] Controls(Control a_parent)
        {
            return a_parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();
        }

        /// <summary>
        /// Makes a window and shows it on a copy of a_rom, as basicAlignment does. Mono's stand-in web
        /// engine (no Gecko) is switched off by any WebBrowser's finalizer until the next WebBrowser is
        /// made, so those of the windows shown before run first.
        /// </summary>
        internal static T Open<T>(Func<T> a_new, CERomData a_rom) where T : Form
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            T dialog = a_new();
            dialog.GetType().GetField("st_FilePash").SetValue(dialog, HELP);
            ((CERomData)dialog.GetType().GetField("m_ceRomDataObj").GetValue(dialog))
                .DataCopy(a_rom.m_bEeprom, a_rom.m_bFlash, a_rom.m_bSGData, a_rom.m_bFiveTone);
            dialog.ShowDialog();
            return dialog;
        }

        /// <summary>The Up arrow on a slider at 254 (twice), through the window's own KeyDown handler.</summary>
        internal static Func<Form, bool> UpArrowAtTop<T>(string a_strSlider, string a_strKeyDown) where T : Form
        {
            return Do<T>(f =>
            {
                ScrollBar slider = (ScrollBar)typeof(T).GetField(a_strSlider, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                MethodInfo keyDown = typeof(T).GetMethod(a_strKeyDown, BindingFlags.NonPublic | BindingFlags.Instance);
                slider.Value = 254;
                keyDown.Invoke(f, new object[] { slider, new KeyEventArgs(Keys.Up) });
                keyDown.Invoke(f, new object[] { slider, new KeyEventArgs(Keys.Up) });
            });
        }

        /// <summary>The stand-in's A/D bytes: [1] TX on, [4] tune, [6] battery.</summary>
        internal static byte[] AdValues()
        {
            byte[] value = new byte[7];
            Assert.True(new CEComCommand().AdValueRead(ref value));
            return value;
        }

        [Fact]
        public void EachDialogsOKStoresItsBytes()
        {
            CERomData radio = Radio();
            using (new RadioStandIn(radio, "-b", "171"))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Event(ADJSTART, ref rom);
                // The copy the windows get: RX tune 10 at the first point (Auto finds the radio's 40),
                // 130 at the center (thresholdAlignment tunes there and reads noise 2 x 10).
                rom.m_bFlash[683] = 10;
                rom.m_bFlash[685] = 130;
                highPowerAlignment low;
                modulationBalance balance;
                DTMFBeepSeqToneAlignment levels;
                rxTuning rx;
                sqlAlignment sql;
                batteryAlignment battery;
                testFrequency test;
                using (Script(Do<highPowerAlignment>(m => m.numericUpDown2.Value = 5), Press<highPowerAlignment>("OK"),
                    Do<modulationBalance>(m => m.numericUpDown5.Value = 201), Press<modulationBalance>("OK"),
                    Do<DTMFBeepSeqToneAlignment>(m => m.numericUpDown2.Value = 77), Press<DTMFBeepSeqToneAlignment>("OK"),
                    Press<rxTuning>("Auto"), Press<autoTuning>("Start"), Press<autoTuning>("OK"), Press<rxTuning>("OK"),
                    Press<sqlAlignment>("Threshold SQL(W)"), Press<thresholdAlignment>("Start"), Press<thresholdAlignment>("OK"), Press<sqlAlignment>("OK"),
                    Press<batteryAlignment>("Start"), Press<batteryAlignment>("OK"),
                    Do<testFrequency>(m => Controls(m).OfType<TextBox>().Single().Text = "151.0125"), Press<testFrequency>("OK")))
                {
                    low = Open(() => new highPowerAlignment { Text = "Low Power Alignment" }, rom);
                    balance = Open(() => new modulationBalance { Text = "Modulation-Balance (Narrow) Alignment" }, rom);
                    levels = Open(() => new DTMFBeepSeqToneAlignment(), rom);
                    rx = Open(() => new rxTuning { hScrollBar1 = { Value = 10 } }, rom);
                    sql = Open(() => new sqlAlignment(), rom);
                    battery = Open(() => new batteryAlignment(), rom);
                    test = Open(() => new testFrequency(), rom);
                }
                Assert.Equal(5, low.m_ceRomDataObj.m_bFlash[694]);
                Assert.Equal(201, balance.m_ceRomDataObj.m_bFlash[737]);
                Assert.Equal(new byte[] { rom.m_bFlash[751], 77, rom.m_bFlash[753] }, levels.m_ceRomDataObj.m_bFlash.Skip(751).Take(3));
                Assert.Equal(40, rx.m_ceRomDataObj.m_bFlash[683]);
                Assert.Equal(20, sql.m_ceRomDataObj.m_bFlash[756]);
                Assert.Equal(171, battery.m_ceRomDataObj.m_bFlash[738]);
                // 151.0125 MHz = 24162 steps of 6.25 kHz (the center point's step).
                Assert.Equal(new byte[] { 0x00, 0x5E, 0x62 }, test.m_ceRomDataObj.m_bFlash.Skip(739).Take(3));
                Assert.False(low.CancelFlg || balance.CancelFlg || levels.cancelFlg || rx.ChancelFlag || sql.cancelFlg || battery.cancelFlg || test.CancelFlag);
            }
        }

        [Fact]
        public void RadioNotAnsweringClosesTheDialogWithAnError()
        {
            using (new RadioStandIn(Radio()))
            {
                // The port is open but the radio is not in alignment mode: it refuses the RX request.
                Assert.True(new CEComCommand().PortOpen(RadioStandIn.PORT, 9600));
                highPowerAlignment power;
                using (ModalAnswer answer = Script())
                {
                    power = Open(() => new highPowerAlignment(), Radio());
                    Assert.Contains("CE99: Ошибка", answer.Seen);
                }
                Assert.True(power.CancelFlg);
                new CEComCommand().PortClose();
            }
        }

        /// <summary>Closes a T with its close box once its label a_strLabel shows that the radio transmits.</summary>
        private static Func<Form, bool> CloseInTx<T>(string a_strLabel) where T : Form
        {
            return f =>
            {
                if (!(f is T) || ((Label)typeof(T).GetField(a_strLabel, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f)).Text != "TX") { return false; }
                f.BeginInvoke((Action)f.Close);
                return true;
            };
        }

        /// <summary>A window closed with its close box while a channel is keyed returns the radio to RX at once, not when its watchdog ends minutes later.</summary>
        [Fact]
        public void ClosingWhileTransmittingReturnsTheRadioToRx()
        {
            using (new RadioStandIn(Radio()))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Event(ADJSTART, ref rom);
                using (Script(Press<maxDevAlignment>("PTT"), CloseInTx<maxDevAlignment>("maxDevRXTXLabel")))
                {
                    Open(() => new maxDevAlignment(), rom);
                }
                Assert.Equal(0, AdValues()[1]);
                using (Script(Press<CtcssDcsAlignment>("PTT"), CloseInTx<CtcssDcsAlignment>("rxTXStateLabel")))
                {
                    Open(() => new CtcssDcsAlignment { Text = "CTCSS Deviation(Wide)" }, rom);
                }
                Assert.Equal(0, AdValues()[1]);
                using (Script(Press<frequencyAlignment>("PTT"), CloseInTx<frequencyAlignment>("freqRXTXLabel")))
                {
                    Open(() => new frequencyAlignment(), rom);
                }
                Assert.Equal(0, AdValues()[1]);
            }
        }

        /// <summary>Cancel during an auto tuning run leaves Start off until that run has ended; Start then runs once more to the radio's tune.</summary>
        [Fact]
        public void CancelledAutoTuningRunsAgainOnlyAfterItEnds()
        {
            bool startAfterCancel = true;
            using (new RadioStandIn(Radio()))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Event(ADJSTART, ref rom);
                rxTuning rx;
                using (Script(Press<rxTuning>("Auto"), Press<autoTuning>("Start"), f =>
                {
                    Button start = Controls(f).OfType<Button>().FirstOrDefault(b => b.Text == "&Start");
                    if (!(f is autoTuning) || start.Enabled) { return false; }
                    Controls(f).OfType<Button>().Single(b => b.Text == "&Отмена").PerformClick();
                    startAfterCancel = start.Enabled;
                    return true;
                }, Press<autoTuning>("Start"), Press<autoTuning>("OK"), Press<rxTuning>("OK")))
                {
                    rx = Open(() => new rxTuning { hScrollBar1 = { Value = 10 } }, rom);
                }
                Assert.False(startAfterCancel);
                Assert.Equal(40, rx.m_ceRomDataObj.m_bFlash[683]);
            }
        }

        [Fact]
        public void UpArrowAtTheTopOfMaxDeviationAndFrequencyStores255()
        {
            using (new RadioStandIn(Radio()))
            {
                CERomData rom = new CERomData(0, 0, 774, 26, 323);
                Event(ADJSTART, ref rom);
                using (Script(UpArrowAtTop<maxDevAlignment>("maxDevSlideBar1", "hScrollBar1_KeyDown"), Press<maxDevAlignment>("OK"),
                    UpArrowAtTop<frequencyAlignment>("freqAlingmentSlideBar", "freqAlingmentSlideBar_KeyDown"), Press<frequencyAlignment>("OK")))
                {
                    Assert.Equal(255, Open(() => new maxDevAlignment(), rom).m_ceRomDataObj.m_bFlash[698]);
                    Assert.Equal(255, Open(() => new frequencyAlignment(), rom).m_ceRomDataObj.m_bFlash[749]);
                }
            }
        }
    }
}
