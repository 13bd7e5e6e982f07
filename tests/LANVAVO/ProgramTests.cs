using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
                    Assert.Null(Ui.Connect("", connect));
                    Assert.Contains("The ip address is invalid.", Ui.Boxes);
                    Main main = Ui.Connect("127.0.0.1", connect);
                    Assert.NotNull(main);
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
                    CommonLib.DUT = null;
                    Main main = Ui.Connect();
                    Assert.Equal("9833", CommonLib.DUT.Model);
                    var screens = new[] { "btnFlatCurve_Click", "btnOverSwing_Click", "btnIEC61000_4_11_Click",
                        "btnVoltageDip_Click", "btnVoltageVariation_Click", "btnPulse_Click" };
                    foreach (string button in screens)
                    {
                        Form screen = Ui.Open(main, button);
                        Assert.False(main.Visible);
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
                    Ui.Get<RadioButton>(flat, "rbClass3").Checked = true;
                    Ui.Click(flat, "rbTestClass_Click");
                    Ui.Get<RadioButton>(flat, "rbClass2").Checked = true;
                    Ui.Click(flat, "rbTestClass_Click");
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
                    Ui.Tell(unit.Port, "LIST:CONF:WRITE none", "LIST:WRITE none");
                    Ui.Click(screen, "btnTrigger_Click");
                    Assert.Matches(@"^0,\d+,0,0,1,0,[1-9]\d*$", Ui.Ask(unit.Port, "LIST:CONF:WRITE?"));
                    Assert.Equal(9, Ui.Ask(unit.Port, "LIST:WRITE?").Split(',').Length);
                    Assert.Equal("1", Ui.Ask(unit.Port, "TEST?"));
                    Assert.Equal("ON", Ui.Ask(unit.Port, "OUTP?"));
                    Ui.Click(screen, "btnOutput_Click");
                    Assert.Equal("OFF", Ui.Ask(unit.Port, "OUTP?"));
                });
        }

        [Fact]
        public void PulseLoadsTheUnitsPulseSettingsAndLogsWhileOutputIsOn()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lanvavo-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            try
            {
                using (StandInUnit unit = StandInUnit.Start(port: 5025))
                    Ui.Run(() =>
                    {
                        Ui.Tell(unit.Port, "PULS:VOLT:AC 12.5", "PULS:FREQ 60", "PULS:SYNC 1", "PULS:PHAS 30");
                        Form pulse = Ui.Open(Ui.Connect(), "btnPulse_Click");
                        Assert.Equal(12.5m, Ui.Get<NumericUpDown>(pulse, "nudPAC").Value);
                        Assert.Equal(60m, Ui.Get<NumericUpDown>(pulse, "nudPFREQ").Value);
                        Assert.True(Ui.Get<RadioButton>(pulse, "rbPHASE").Checked);
                        Assert.Equal(30m, Ui.Get<NumericUpDown>(pulse, "nudPhase").Value);

                        Environment.CurrentDirectory = dir;
                        Ui.Get<ComboBox>(pulse, "cbLOG").SelectedIndex = 1;
                        Ui.Get<ComboBox>(pulse, "cbRT1").Text = "Vrms";
                        Ui.Click(pulse, "btnOutput_Click");
                        Assert.Equal("ON", Ui.Ask(unit.Port, "OUTP?"));
                        Thread.Sleep(1100);
                        Ui.Click(pulse, "t_Tick");
                        Ui.Click(pulse, "btnOutput_Click");
                        Assert.Equal("OFF", Ui.Ask(unit.Port, "OUTP?"));
                    });
                string line = File.ReadAllLines(Directory.GetFiles(dir, "Log_*.csv").Single()).Single();
                Assert.StartsWith("Vrms,", line);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ErrorListShowsTheOverCurrentBitAndClearsIt()
        {
            using (StandInUnit unit = StandInUnit.Start(port: 5025))
                Ui.Run(() =>
                {
                    Form pulse = Ui.Open(Ui.Connect(), "btnPulse_Click");
                    Ui.Tell(unit.Port, "OUTP:LIM:CURR 0.5", "OUTP 1");
                    Ui.Click(pulse, "SSErrorCode_Click");
                    ErrorList errors = Application.OpenForms.OfType<ErrorList>().Single();
                    CheckedListBox bits = Ui.Get<CheckedListBox>(errors, "clb0");
                    Assert.True(bits.GetItemChecked(2));
                    Ui.Click(errors, "bnEsc_Click");
                    Assert.False(bits.GetItemChecked(2));
                    Assert.EndsWith(",0x0", Ui.Ask(unit.Port, "SYST:ERR?"));
                });
        }
    }
}
