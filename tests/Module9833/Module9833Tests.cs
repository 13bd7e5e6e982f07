/*
 * Tests Module9833 against units from StandInUnit.Start on serial ports, and against socat
 * pseudo-terminals that answer nothing or answer as another model. ConnectedUnit is an xUnit class
 * fixture: one unit is started and connected once, shared by every test in Module9833Tests, and
 * disconnected when the class is done. Those tests therefore change settings on the same module
 * and must leave it usable for the others. Calls report through an ErrorHandler passed by ref, and
 * most tests check IsError once after a run of calls. Module9833FaultTests makes its own
 * connections for the failure cases, including a panel test run through Ui.Run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using BKHandler;
using Tests.Support;
using Xunit;

namespace Tests.Module9833
{
    using Module_9833;

    /// <summary>
    /// One stand-in unit on a serial port, connected once for the tests of this class.
    /// </summary>
    public sealed class ConnectedUnit : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the unit and its port name exist
        /// when Connect is called.
        /// </summary>
        public readonly StandInUnit Unit = StandInUnit.Start(serial: true);
        public readonly Module9833 Module = new Module9833();

        public ConnectedUnit()
        {
            var error = new ErrorHandler();
            Module.Connect(Unit.SerialPortName, 19200, ref error);
            // A failed connect fails the fixture, and with it every test of the class, showing the
            // module's message.
            Assert.False(error.IsError, error.ErrorMessage);
        }

        public void Dispose()
        {
            var error = new ErrorHandler();
            // Disconnect comes before the unit is disposed, so the module releases the port first.
            Module.Disconnect(ref error);
            Unit.Dispose();
        }
    }

    public class Module9833Tests : IClassFixture<ConnectedUnit>
    {
        readonly Module9833 module;
        /// <summary>
        /// xUnit builds a new Module9833Tests for each test, so each test gets a fresh error while
        /// module stays shared.
        /// </summary>
        ErrorHandler error = new ErrorHandler();

        public Module9833Tests(ConnectedUnit unit)
        {
            module = unit.Module;
        }

        [Fact]
        public void ConnectFailsWhenNothingAnswers()
        {
            // The process id in the link name keeps parallel runs from using the same path.
            string link = "/tmp/silent-pty-" + Process.GetCurrentProcess().Id;
            // socat creates a raw, non-echoing pseudo-terminal at the link path, joined to sleep
            // 60, which never writes back, so queries get no reply.
            Process socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + link + ",raw,echo=0 \"EXEC:sleep 60\"") { UseShellExecute = false });
            try
            {
                // Waits up to 100 × 100 ms = 10 s for socat to create the link before connecting.
                for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(100);
                var silent = new Module9833();
                silent.Connect(link, 19200, ref error);
                Assert.True(error.IsError);
                // The error text must mention "timed out", and the failed Connect must leave the
                // module closed.
                Assert.Contains("timed out", error.ErrorMessage);
                Assert.False(silent.Is_Open());
            }
            finally
            {
                // Kill and WaitForExit end socat before its link is deleted.
                socat.Kill();
                socat.WaitForExit();
                File.Delete(link);
            }
        }

        [Fact]
        public void FrequencyVoltageAndPhaseReadBackAsWritten()
        {
            // All three values are set before any is read, so commands that mixed up frequency,
            // voltage and phase would show in the array compare.
            module.Set_Frequency(55.5, ref error);
            module.Set_AC_Voltege(110.5, ref error);
            module.Set_Phase(120, ref error);
            module.Get_Frequency(out double frequency, ref error);
            module.Get_AC_Voltege(out double voltage, ref error);
            module.Get_Phase(out double phase, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            // The doubles are compared exactly, so each reply must parse back to the value
            // written, for example 55.5.
            Assert.Equal(new[] { 55.5, 110.5, 120 }, new[] { frequency, voltage, phase });
        }

        [Fact]
        public void RoleAndRangeReadBackAsWritten()
        {
            // The role is returned as a string and only has to start with "Master".
            module.Set_PhaseCtrl(Phase_Ctntrol_Type.Master, ref error);
            module.Get_PhaseCtrl(out string role, ref error);
            // LOW and then HIGH are each written and read, so both range values are seen and the
            // shared module ends on HIGH.
            module.Set_Vol_Range(Voltage_Range.LOW, ref error);
            module.Get_Vol_Range(out Voltage_Range low, ref error);
            module.Set_Vol_Range(Voltage_Range.HIGH, ref error);
            module.Get_Vol_Range(out Voltage_Range high, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.StartsWith("Master", role);
            Assert.Equal(Voltage_Range.LOW, low);
            Assert.Equal(Voltage_Range.HIGH, high);
        }

        [Fact]
        public void OtherSettingsReadBackAsWritten()
        {
            // Coupling, power-on status and external reference are each written twice, and the
            // second value is the one that must read back, so a stale reply fails.
            module.Set_Couple_Type(Couple_Type.DC, ref error);
            module.Set_Couple_Type(Couple_Type.AC_DC, ref error);
            module.Set_Shape_A_Or_B(Shape_Choise.B, ref error);
            module.Set_Shape_A_Type(Shape_Type.SINE, ref error);
            module.Set_Power_On_Status(Power_On_Status.LAST, ref error);
            module.Set_Power_On_Status(Power_On_Status.USER, ref error);
            // Remote inhibit and transient are written but not read back; only errors from those
            // writes count.
            module.Set_Output_Timmer_Setting(Off_On.ON, ref error);
            module.Set_Remote_Inhibit(Off_On.ON, ref error);
            module.Set_Transient(Off_On.ON, ref error);
            module.Set_EXTernal_Ref(EXTernal_Ref.LEVEL, ref error);
            module.Set_EXTernal_Ref(EXTernal_Ref.AMP, ref error);
            module.Get_Couple_Type(out Couple_Type couple, ref error);
            module.Get_Shape_A_Or_B(out Shape_Choise shape, ref error);
            module.Get_Power_On_Status(out Power_On_Status powerOn, ref error);
            module.Get_Output_Timmer_Setting(out Off_On timer, ref error);
            module.Get_EXTernal_Ref(out EXTernal_Ref external, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(Couple_Type.AC_DC, couple);
            Assert.Equal(Shape_Choise.B, shape);
            Assert.Equal(Power_On_Status.USER, powerOn);
            Assert.Equal(Off_On.ON, timer);
            Assert.Equal(EXTernal_Ref.AMP, external);
            // The shared module is left on AC coupling for the other tests of the class.
            module.Set_Couple_Type(Couple_Type.AC, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
        }

        [Fact]
        public void MeasurementsFollowTheOutputOnTheLoad()
        {
            // The unit is set to 120 V at 60 Hz, the output is turned on, and it is measured.
            module.Set_AC_Voltege(120, ref error);
            module.Set_Frequency(60, ref error);
            module.Output_On(ref error);
            module.Get_Output_Status(out Off_On on, ref error);
            module.Get_Measure_AC_Voltage(out double voltage, ref error);
            module.Get_Measure_AC_Current(out double current, ref error);
            module.Get_Measure_Frequency(out double frequency, ref error);
            // Power is 120 V × 2.4 A = 288 W, with current 120 / 50 = 2.4 A, and the asserts
            // expect the apparent power to equal it at 288.
            module.Get_Measure_Power(out double power, ref error);
            module.Get_Measure_S_Power(out double apparent, ref error);
            // The output is turned off before any assert, so a failing check doesn't leave the
            // shared module's output on.
            module.Output_Off(ref error);
            module.Get_Output_Status(out Off_On off, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(Off_On.ON, on);
            Assert.Equal(Off_On.OFF, off);
            // 120 V on the stand-in's 50 ohm load.
            Assert.Equal(new[] { 120, 2.4, 60, 288, 288 }, new[] { voltage, current, frequency, power, apparent });
        }

        [Fact]
        public void ShapeAndPowerOnKeywordsAreRead()
        {
            // Raw writes set the keywords directly, so the Get methods are tested on parsing the
            // unit's replies without relying on Set.
            module.Write_Data("FUNC:SHAP:A SQUARE", ref error);
            module.Get_Shape_A_Type(out Shape_Type shape, ref error);
            module.Write_Data("SYST:POW LAST", ref error);
            module.Get_Power_On_Status(out Power_On_Status powerOn, ref error);
            // The shared module's shape is put back to SINE.
            module.Set_Shape_A_Type(Shape_Type.SINE, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            // Compared through ToString, so the enum member must be named SQUARE.
            Assert.Equal("SQUARE", shape.ToString());
            Assert.Equal(Power_On_Status.LAST, powerOn);
        }

        [Fact]
        public void RawWriteAndRead()
        {
            // The raw reply keeps its \r\n ending, because Read_Data doesn't trim it.
            module.Write_Data("*IDN?", ref error);
            module.Read_Data(out string reply, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Contains("9833", reply);
            Assert.EndsWith("\r\n", reply);
        }
    }

    public class Module9833FaultTests
    {
        [Fact]
        public void AnotherModelIsRefusedAndTheModuleConnectsAgain()
        {
            string link = "/tmp/other-model-pty-" + Process.GetCurrentProcess().Id;
            // The script prints "Other 9000\r\n" for every line it reads, so each query sees that
            // model.
            File.WriteAllText(link + ".sh", "while read l; do printf 'Other 9000\\r\\n'; done\n");
            Process socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + link + ",raw,echo=0 \"EXEC:sh " + link + ".sh\"") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(100);
                var module = new Module9833();
                var error = new ErrorHandler();
                module.Connect(link, 19200, ref error);
                // The refused model's reply is included in the error message.
                Assert.StartsWith("The model is not 9833 or 9832. Other 9000", error.ErrorMessage);

                // The same object then connects to a real unit, showing that the refused Connect
                // left it usable.
                error.RemoveError();
                using (StandInUnit unit = StandInUnit.Start(serial: true))
                {
                    module.Connect(unit.SerialPortName, 19200, ref error);
                    Assert.False(error.IsError, error.ErrorMessage);
                    Assert.True(module.Is_Open());
                    module.Disconnect(ref error);
                }
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
                File.Delete(link);
                File.Delete(link + ".sh");
            }
        }

        [Fact]
        public void PanelReadWithoutAnswerShowsTheErrorAndKeepsTheText()
        {
            // Ui.Run executes the body on an STA thread and closes each message box, recording its
            // text in Ui.Boxes.
            Tests.LANVAVO.Ui.Run(() =>
            {
                // The panel belongs to a Module9833 that never connected, so the read gets no
                // answer.
                UserControl_Module9833 panel = new Module9833().UserControl_Module98331;
                System.Windows.Forms.TextBox read = Tests.LANVAVO.Ui.Get<System.Windows.Forms.TextBox>(panel, "textBox_Read");
                read.Text = "before";
                Tests.LANVAVO.Ui.Click(panel, "button_Read_Click");
                Assert.Equal("before", read.Text);
                // The failed read shows exactly one message box and leaves the text box holding
                // "before".
                Assert.Single(Tests.LANVAVO.Ui.Boxes);
            });
        }

        [Fact]
        public void OverCurrentIsReadAsErrorThenCleared()
        {
            // With loadOhms 5, 120 V draws 120 / 5 = 24 A, ten times the 2.4 A on the 50 ohm load,
            // and the unit reports over-current.
            using (StandInUnit unit = StandInUnit.Start(loadOhms: 5, serial: true))
            {
                var module = new Module9833();
                var error = new ErrorHandler();
                module.Connect(unit.SerialPortName, 19200, ref error);
                module.Set_AC_Voltege(120, ref error);
                module.Output_On(ref error);
                // Get_Error_Status both sets fault and puts the unit's error text, containing
                // SW_OCP, into error.
                module.Get_Error_Status(out bool fault, ref error);
                Assert.True(fault);
                Assert.Contains("SW_OCP", error.ErrorMessage);

                // The error is cleared so the final IsError check sees only errors from the steps
                // that follow.
                error.RemoveError();
                module.Get_Output_Status(out Off_On output, ref error);
                module.Clear_Error(ref error);
                module.Get_Error_Status(out bool faultAfterClear, ref error);
                module.Disconnect(ref error);
                Assert.False(error.IsError, error.ErrorMessage);
                // After the fault the output must read OFF, and after Clear_Error no fault may
                // remain.
                Assert.Equal(Off_On.OFF, output);
                Assert.False(faultAfterClear);
            }
        }
    }
}
