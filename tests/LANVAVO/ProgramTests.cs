/*
 * Drives the program's forms through their event handlers, each test inside Ui.Run and most
 * against a unit started on port 5025 with StandInUnit. Connect opens Main, and Main hides itself
 * while a screen it opened is showing, then reappears once that screen closes. CommonLib.VISA and
 * CommonLib.DUT are shared statics, and closing Main leaves VISA null. Settings are seeded on the
 * unit and read back by SCPI queries such as VOLT:AC?, so each assertion shows which commands a
 * click sent. Seeded values that a click must overwrite prove that the write happened.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LanveTra;
using LANVAVO;
using Tests.Support;
using Xunit;

namespace Tests.LANVAVO
{
    /// <summary>
    /// Each job of the program as Connect and Main open it, against a stand-in unit on the LAN port.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Replies use a dot, so parsing with the invariant culture reads a value such as 110.000
        /// the same way whatever the thread culture is.
        /// </summary>
        static double Number(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ConnectOpensMainOverLanAndRefusesABadAddress()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    var connect = new Connect();
                    // An empty address is refused with a message, and no Main is returned.
                    Assert.Null(Ui.Connect("", connect));
                    Assert.Contains("The ip address is invalid.", Ui.Boxes);
                    Main main = Ui.Connect("127.0.0.1", connect);
                    Assert.NotNull(main);
                    // Once Main opens, the connect form is hidden, and closing Main leaves
                    // CommonLib.VISA null.
                    Assert.False(connect.Visible);
                    main.Close();
                    Assert.Null(CommonLib.VISA);
                });
        }

        [Fact]
        public void MainMapsTheUnitAndOpensEachScreenInTurn()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    // DUT is cleared first so the model can only come from this connection. The
                    // unit's *IDN reply carries 9833 as its second field.
                    CommonLib.DUT = null;
                    Main main = Ui.Connect();
                    Assert.Equal("9833", CommonLib.DUT.Model);
                    var screens = new[] { "btnFlatCurve_Click", "btnOverSwing_Click", "btnIEC61000_4_11_Click",
                        "btnVoltageDip_Click", "btnVoltageVariation_Click", "btnPulse_Click" };
                    foreach (string button in screens)
                    {
                        Form screen = Ui.Open(main, button);
                        Assert.False(main.Visible);
                        // The pulse screen goes back through its main menu item rather than Close.
                        // Either way, Main must be visible again before the next button.
                        if (screen is PULSEFORM) Ui.Click(screen, "mainMenuToolStripMenuItem_Click");
                        else screen.Close();
                        Assert.True(main.Visible);
                    }
                });
        }

        [Fact]
        public void FlatCurveClass2SendsClippedSineAndItsVoltage()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form flat = Ui.Open(Ui.Connect(), "btnFlatCurve_Click");
                    // Class 3 is picked before class 2, so the test ends on a class 2 pick that
                    // follows another class.
                    Ui.Get<RadioButton>(flat, "rbClass3").Checked = true;
                    Ui.Click(flat, "rbTestClass_Click");
                    Ui.Get<RadioButton>(flat, "rbClass2").Checked = true;
                    Ui.Click(flat, "rbTestClass_Click");
                    // Class 2 sends a sine clipped at 90 %, and VOLT:AC then equals the RMS of a
                    // 110 V, 50 Hz sine clipped at 90 %, matched to six places.
                    Assert.Equal("CSIN,90", Ui.Ask(unit.Port, "FUNC:SHAP:A?"));
                    Assert.Equal(CommonLib.CalculatorCSINVrmsICE(50, 110, 90), Number(Ui.Ask(unit.Port, "VOLT:AC?")), 6);
                });
        }

        [Fact]
        public void OverSwingSendWritesTheHarmonicTable()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form swing = Ui.Open(Ui.Connect(), "btnOverSwing_Click");
                    // Seeded with values the send must replace, so the two expected replies can
                    // only come from btnSend.
                    Ui.Tell(unit.Port, "FUNC:SHAP:USER:TABL:NUM 7", "FUNC:SHAP:USER:TABL:DATA 9,9,9,9");
                    Ui.Click(swing, "btnSend_Click");
                    Assert.Equal("0", Ui.Ask(unit.Port, "FUNC:SHAP:USER:TABL:NUM?"));
                    Assert.Equal("39,0,2000,0", Ui.Ask(unit.Port, "FUNC:SHAP:USER:TABL:DATA?"));
                });
        }

        [Theory]
        [InlineData("btnIEC61000_4_11_Click")]
        [InlineData("btnVoltageDip_Click")]
        [InlineData("btnVoltageVariation_Click")]
        public void TriggerWritesTheListAndRunsItAndOutputTurnsOff(string button)
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form screen = Ui.Open(Ui.Connect(), button);
                    // The list settings are seeded with none, so the patterns below show that the
                    // trigger wrote them.
                    Ui.Tell(unit.Port, "LIST:CONF:WRITE none", "LIST:WRITE none");
                    Ui.Click(screen, "btnTrigger_Click");
                    // The configuration needs the fixed fields shown and a positive last field,
                    // and the written step needs nine fields. TEST? 1 and OUTP? ON then show that
                    // the run started with the output on.
                    Assert.Matches(@"^0,\d+,0,0,1,0,[1-9]\d*$", Ui.Ask(unit.Port, "LIST:CONF:WRITE?"));
                    Assert.Equal(9, Ui.Ask(unit.Port, "LIST:WRITE?").Split(',').Length);
                    Assert.Equal("1", Ui.Ask(unit.Port, "TEST?"));
                    Assert.Equal("ON", Ui.Ask(unit.Port, "OUTP?"));
                    // A run is not over at its first tick.
                    Ui.Click(screen, "t_Tick");
                    Assert.Equal("OFF", Ui.Get<Button>(screen, "btnTrigger").Text);
                    // Only the dip and variation screens are checked for refusing to close while
                    // the output is on. The IEC 61000-4-11 screen skips this check.
                    if (!(screen is IEC61000_4_11))
                    {
                        // With the output on, the screen refuses to close.
                        screen.Close();
                        Assert.Contains("Please turn off the output first.", Ui.Boxes);
                    }
                    // The output button must leave the unit's output off.
                    Ui.Click(screen, "btnOutput_Click");
                    Assert.Equal("OFF", Ui.Ask(unit.Port, "OUTP?"));
                });
        }

        [Theory]
        [InlineData("btnIEC61000_4_11_Click")]
        [InlineData("btnVoltageDip_Click")]
        [InlineData("btnVoltageVariation_Click")]
        public void TriggerWithOutputOnKeepsPolling(string button)
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form screen = Ui.Open(Ui.Connect(), button);
                    // The output is on before the trigger, and the Timer read here must still be
                    // enabled afterwards. The second output click leaves the unit off.
                    Ui.Click(screen, "btnOutput_Click");
                    Ui.Click(screen, "btnTrigger_Click");
                    Assert.True(Ui.Get<System.Windows.Forms.Timer>(screen, "t").Enabled);
                    Ui.Click(screen, "btnOutput_Click");
                    Assert.Equal("OFF", Ui.Ask(unit.Port, "OUTP?"));
                });
        }

        [Fact]
        public void IecClass2ListOpensWithOneRampThenItsHold()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form iec = Ui.Open(Ui.Connect(), "btnIEC61000_4_11_Click");
                    List<StepDetail> steps = Ui.Get<ListClass>(iec, "lc").StepList;
                    // The first step ramps to 110 × 1.08 = 118.8 V. The second holds that voltage
                    // from start to end for a period of 2200.
                    Assert.Equal(110 * 1.08, steps[0].VACE, 6);
                    Assert.Equal(new[] { steps[0].VACE, steps[0].VACE }, new[] { steps[1].VACS, steps[1].VACE });
                    Assert.Equal(2200, steps[1].Period);
                });
        }

        [Fact]
        public void OverSwingClass3ResetsTheFifthPhaseAndFrequencyIsSentWithADot()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    // The thread culture stays de-DE for this run, so the FREQ check below shows
                    // that 55.5 is sent with a dot, not a comma.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    Form swing = Ui.Open(Ui.Connect(), "btnOverSwing_Click");
                    // User Define is picked and the fifth harmonic's phase set to 90, so switching
                    // to class 3 must put that phase back to 0.
                    Ui.Get<RadioButton>(swing, "rbUserDefine").Checked = true;
                    Ui.Click(swing, "rbTestClass_Click");
                    NumericUpDown phase5 = Ui.Get<NumericUpDown>(swing, "nuiN5degree");
                    phase5.Value = 90;
                    Ui.Get<RadioButton>(swing, "rbClass3").Checked = true;
                    Ui.Click(swing, "rbTestClass_Click");
                    Assert.Equal(0, phase5.Value);

                    NumericUpDown freq = Ui.Get<NumericUpDown>(swing, "nudFreq");
                    freq.Value = 55.5m;
                    Assert.Equal(55.5m, freq.Value);
                    Assert.Equal("55.5", Ui.Ask(unit.Port, "FREQ?"));
                });
        }

        [Fact]
        public void PulseOnThatTheUnitRefusesKeepsStatusPolling()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    // A 0.01 A current limit is low enough that the unit does not keep the output
                    // on. Even so, the button must read ON and the status Timer must stay enabled.
                    Ui.Tell(unit.Port, "VOLT:AC 100", "OUTP:LIM:CURR 0.01");
                    Form pulse = Ui.Open(Ui.Connect(), "btnPulse_Click");
                    Ui.Click(pulse, "btnOutput_Click");
                    Assert.Equal("ON", Ui.Get<Button>(pulse, "btnOutput").Text);
                    Assert.True(Ui.Get<System.Windows.Forms.Timer>(pulse, "tStatus").Enabled);
                });
        }

        [Fact]
        public void DipOpenTakesTheFilesDipAndIntervalAndReportsAShortFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (StandInUnit unit = StandInUnit.Start(port: 5025))
                    Ui.Run(() =>
                    {
                        Form dip = Ui.Open(Ui.Connect(), "btnVoltageDip_Click");
                        // Saved at 120 V, user defined: a 3-cycle dip and a 2 s interval at 50 Hz.
                        File.WriteAllLines(file, new[] { "LIST 0,0,0,0,0,1,0,2,1,4,120,50,80", "96,96,0,0,50,50,60,2,0", "120,120,0,0,50,50,2000,2,1" });
                        Ui.FileToOpen = file;
                        Ui.Click(dip, "btnOpen_Click");
                        // The dip row's 60 is 3 cycles at 20 ms a cycle (50 Hz), and the interval
                        // row's 2000 is 2 s, giving 120, 3 and 2.
                        Assert.Equal(new[] { 120m, 3m, 2m }, new[] { "nudVac", "nudCycle", "nudIntervalSec" }.Select(n => Ui.Get<NumericUpDown>(dip, n).Value));

                        // A file holding only its header line must be reported with exactly one
                        // message box.
                        File.WriteAllLines(file, new[] { "LIST 0,0,0,0,0,1,0,2,1,4,120,50,80" });
                        Ui.Click(dip, "btnOpen_Click");
                        Assert.Single(Ui.Boxes);
                    });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void VariationStepsFollowTdTsTiAndOpenRestoresCountAndInterval()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (StandInUnit unit = StandInUnit.Start(port: 5025))
                    Ui.Run(() =>
                    {
                        Form variation = Ui.Open(Ui.Connect(), "btnVoltageVariation_Click");
                        Ui.Get<NumericUpDown>(variation, "nudCycle_ts").Value = 10;
                        Ui.Get<NumericUpDown>(variation, "nudCycle_ti").Value = 15;
                        // Periods of 100, 200 and 300 are 5, 10 and 15 cycles at 20 ms each,
                        // following td, ts set to 10 and ti set to 15.
                        Assert.Equal(new[] { 100, 200, 300 }, Ui.Get<ListClass>(variation, "lc").StepList.Take(3).Select(sd => sd.Period));

                        // Saved with Count 3 (repeat 2), td, ts and ti of 5 cycles and a 2 s interval.
                        File.WriteAllLines(file, new[] { "LIST 0,0,2,0,0,1,0,4,1,4,110,50,80,5,5,5",
                            "110,88,0,0,50,50,100,200,0", "88,88,0,0,50,50,100,200,1", "88,110,0,0,50,50,100,200,2", "110,110,0,0,50,50,2000,200,3" });
                        Ui.FileToOpen = file;
                        Ui.Click(variation, "btnOpen_Click");
                        // The header's repeat of 2 comes back as a count of 3, and the last row's
                        // 2000 comes back as a 2 s interval.
                        Assert.Equal(new[] { 3m, 2m }, new[] { "nudREPEAT", "nudIntervalSec" }.Select(n => Ui.Get<NumericUpDown>(variation, n).Value));

                        File.WriteAllLines(file, new[] { "LIST 0,0,2,0,0,1,0,4,1,4,110,50,80,5,5,5" });
                        Ui.Click(variation, "btnOpen_Click");
                        Assert.Single(Ui.Boxes);
                    });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PulseLoadsTheUnitsPulseSettingsAndLogsWhileOutputIsOn()
        {
            // A fresh directory, made current below, so the log file is the only CSV in it.
            string dir = Path.Combine(Path.GetTempPath(), "lanvavo-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            try
            {
                using (StandInUnit unit = StandInUnit.Start(port: 5025))
                    Ui.Run(() =>
                    {
                        // These are seeded before the screen opens, and the screen must load them.
                        // The unit holds PULS:SYNC 1 as PHASe, so the phase radio button is
                        // expected to be checked.
                        Ui.Tell(unit.Port, "PULS:VOLT:AC 12.5", "PULS:FREQ 60", "PULS:SYNC 1", "PULS:PHAS 30");
                        Form pulse = Ui.Open(Ui.Connect(), "btnPulse_Click");
                        Assert.Equal(12.5m, Ui.Get<NumericUpDown>(pulse, "nudPAC").Value);
                        Assert.Equal(60m, Ui.Get<NumericUpDown>(pulse, "nudPFREQ").Value);
                        Assert.True(Ui.Get<RadioButton>(pulse, "rbPHASE").Checked);
                        Assert.Equal(30m, Ui.Get<NumericUpDown>(pulse, "nudPhase").Value);

                        // The log is read from the current directory, so the directory is switched
                        // only after the screen has loaded its settings.
                        Environment.CurrentDirectory = dir;
                        Ui.Get<ComboBox>(pulse, "cbLOG").SelectedIndex = 1;
                        Ui.Get<ComboBox>(pulse, "cbRT1").Text = "Vrms";
                        Ui.Click(pulse, "btnOutput_Click");
                        Assert.Equal("ON", Ui.Ask(unit.Port, "OUTP?"));
                        // More than a second passes before the tick, which, with logging and the
                        // output on, must write one Vrms line.
                        Thread.Sleep(1100);
                        Ui.Click(pulse, "t_Tick");
                        Ui.Click(pulse, "btnOutput_Click");
                        Assert.Equal("OFF", Ui.Ask(unit.Port, "OUTP?"));
                    });
                // Exactly one Log_*.csv holding exactly one line is expected, and that line begins
                // with the chosen Vrms field.
                string line = File.ReadAllLines(Directory.GetFiles(dir, "Log_*.csv").Single()).Single();
                Assert.StartsWith("Vrms,", line);
            }
            finally
            {
                // The old current directory is restored before the delete, since a directory that
                // is still current may not be removable.
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ErrorListChecksAGroupWhenAnyOfItsBitsIsSet()
        {
            // A unit that reports one over-temperature, one hardware over-current and one AC input bit.
            var listener = new TcpListener(IPAddress.Loopback, 5025);
            // This unit binds the same port 5025 that the other tests' units use.
            listener.Start();
            // It answers every line it reads with the same reply, whatever was asked, until the
            // client closes.
            var unit = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream());
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                    while (reader.ReadLine() != null) writer.Write("1,\"Fault\",0x288000\r\n");
                }
            }) { IsBackground = true };
            unit.Start();
            try
            {
                Ui.Run(() =>
                {
                    CommonLib.VISA = new BKVISA("TCPIP0::127.0.0.1::inst0::INSTR");
                    CommonLib.VISA.Open();
                    var errors = new ErrorList("0");
                    errors.Show();
                    // 0x288000 sets bits 15, 19 and 21, and the list must check items 15, 16 and
                    // 18. So an item is checked when any bit of its group is set.
                    Assert.Equal(new[] { 15, 16, 18 }, Ui.Get<CheckedListBox>(errors, "clb0").CheckedIndices.Cast<int>());
                });
            }
            finally
            {
                // Stopping the listener frees port 5025. The unit thread is a background thread,
                // so it does not hold the process open.
                listener.Stop();
            }
        }

        [Fact]
        public void ErrorListShowsTheOverCurrentBitAndClearsIt()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form pulse = Ui.Open(Ui.Connect(), "btnPulse_Click");
                    // At the default 120 V, any load under 240 ohms draws more than the 0.5 A
                    // limit. Turning the output on then trips over-current, flagged as 0x4, which
                    // is item 2 of clb0.
                    Ui.Tell(unit.Port, "OUTP:LIM:CURR 0.5", "OUTP 1");
                    Ui.Click(pulse, "SSErrorCode_Click");
                    ErrorList errors = Application.OpenForms.OfType<ErrorList>().Single();
                    CheckedListBox bits = Ui.Get<CheckedListBox>(errors, "clb0");
                    Assert.True(bits.GetItemChecked(2));
                    // Esc must clear the unit's error bits as well as the check, so SYST:ERR?
                    // afterwards ends with 0x0.
                    Ui.Click(errors, "bnEsc_Click");
                    Assert.False(bits.GetItemChecked(2));
                    Assert.EndsWith(",0x0", Ui.Ask(unit.Port, "SYST:ERR?"));
                });
        }
    }
}
