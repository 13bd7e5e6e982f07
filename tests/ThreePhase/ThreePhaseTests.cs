/*
 * Holds two test classes for the three-phase supply. ThreePhaseTests shares one ThreeUnits fixture
 * across its tests: three serial units, not linked to each other, that the supply connects to
 * once. Each test instance switches all outputs off before it runs. ThreePhasePanelTests starts
 * three units per test, each linked to the other two ports, and runs inside its own temporary
 * current directory. It presses the panel's output button through reflection and pumps window
 * messages while the panel's log and timer act.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BKHandler;
using Tests.Support;
using Three_Phase_AC_Power_9833;
using Xunit;

namespace Tests.ThreePhase
{
    using Module_9833;

    /// <summary>
    /// Three stand-in units, the only ones on serial ports, connected once for the tests of this
    /// class; each test switches their outputs off first.
    /// </summary>
    public sealed class ThreeUnits : IDisposable
    {
        /// <summary>
        /// Units start one after another, so each takes the next free ttyUSB number.
        /// ConnectTakesTheUnitsInPortOrder relies on this order.
        /// </summary>
        public readonly StandInUnit[] Units = Enumerable.Range(0, 3).Select(i => StandInUnit.Start(serial: true)).ToArray();
        public readonly ThreePhaseACPower_9833 Supply = new ThreePhaseACPower_9833();
        public readonly ErrorHandler ConnectError = new ErrorHandler();

        public ThreeUnits()
        {
            // Connect receives a reference to the same ErrorHandler object, so what it records
            // there is read later through ConnectError.
            ErrorHandler error = ConnectError;
            Supply.Connect(ref error);
        }

        /// <summary>
        /// The supply disconnects before the units it talks to are killed; errors from the
        /// disconnect are ignored.
        /// </summary>
        public void Dispose()
        {
            var error = new ErrorHandler();
            Supply.Disconnect(ref error);
            foreach (StandInUnit unit in Units) unit.Dispose();
        }
    }

    public class ThreePhaseTests : IClassFixture<ThreeUnits>
    {
        readonly ThreeUnits three;
        readonly ThreePhaseACPower_9833 supply;
        readonly Module9833[] modules;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with a fresh handler.
        /// Errors from the switch-off in the constructor also land here and fail that test's
        /// assertion.
        /// </summary>
        ErrorHandler error = new ErrorHandler();

        public ThreePhaseTests(ThreeUnits threeUnits)
        {
            three = threeUnits;
            supply = threeUnits.Supply;
            modules = new[] { supply.Module9833_1, supply.Module9833_2, supply.Module9833_3 };
            // All tests share the same three units, so outputs left on by an earlier test would
            // otherwise leak in. The range test depends on starting with every output off.
            foreach (Module9833 module in modules) module.Output_Off(ref error);
        }

        [Fact]
        public void ConnectTakesTheUnitsInPortOrder()
        {
            Assert.False(three.ConnectError.IsError, three.ConnectError.ErrorMessage);
            Assert.Equal(three.Units.Select(u => u.SerialPortName), modules.Select(m => m.Com_Name));
        }

        [Fact]
        public void MasterTwoGivesPhases240And0And120()
        {
            // With the master as unit 2, the master reads 0 and the unit after it reads 120. The
            // unit before it, wrapping around to unit 1, reads 240.
            supply.Set_Master_Number(2, ref error);
            double[] phases = modules.Select(m => { m.Get_Phase(out double p, ref error); return p; }).ToArray();
            // Reads keep their end word, so the role text is trimmed before it is compared.
            string[] roles = modules.Select(m => { m.Get_PhaseCtrl(out string r, ref error); return r.Trim(); }).ToArray();
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { 240.0, 0, 120 }, phases);
            Assert.Equal(new[] { "Slave", "Master", "Slave" }, roles);
        }

        [Fact]
        public void FrequencyGoesToAllUnits()
        {
            supply.Set_Frequency_All(45.5, ref error);
            double[] frequencies = modules.Select(m => { m.Get_Frequency(out double f, ref error); return f; }).ToArray();
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { 45.5, 45.5, 45.5 }, frequencies);
        }

        /// <summary>
        /// Unit 2 is switched on between the two range changes, so only its range stays at HIGH.
        /// </summary>
        [Fact]
        public void RangeIsSkippedOnAUnitWhoseOutputIsOn()
        {
            supply.Set_Voltage_Range_All(Voltage_Range.HIGH, ref error);
            supply.Module9833_2.Output_On(ref error);
            supply.Set_Voltage_Range_All(Voltage_Range.LOW, ref error);
            Voltage_Range[] ranges = modules.Select(m => { m.Get_Vol_Range(out Voltage_Range r, ref error); return r; }).ToArray();
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { Voltage_Range.LOW, Voltage_Range.HIGH, Voltage_Range.LOW }, ranges);
        }

        /// <summary>
        /// Units in this fixture are not linked, so nothing follows the master. Only unit 3, the
        /// master, is expected to switch on.
        /// </summary>
        [Fact]
        public void OutputOnReachesOnlyTheMaster()
        {
            supply.Set_Master_Number(3, ref error);
            supply.Set_Output_On_All(ref error);
            Off_On[] states = modules.Select(m => { m.Get_Output_Status(out Off_On s, ref error); return s; }).ToArray();
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { Off_On.OFF, Off_On.OFF, Off_On.ON }, states);
        }

        [Fact]
        public void MeasuredVoltagesAreTheUnits()
        {
            // Each unit gets its own voltage, so a swapped order in Get_Measure_Voltage would show
            // up as a mismatch.
            double[] set = { 100, 110, 120 };
            for (int i = 0; i < 3; i++)
            {
                modules[i].Set_AC_Voltege(set[i], ref error);
                modules[i].Output_On(ref error);
            }
            supply.Get_Measure_Voltage(out double vol1, out double vol2, out double vol3, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(set, new[] { vol1, vol2, vol3 });
        }
    }

    /// <summary>
    /// The panel's Log/Timer on three units linked as on the bench cable, so the slaves follow the
    /// master's output; Config.ini and Log_Data go to a directory of the test's own.
    /// </summary>
    public class ThreePhasePanelTests : IDisposable
    {
        readonly StandInUnit[] units;
        readonly ThreePhaseACPower_9833 supply = new ThreePhaseACPower_9833();
        /// <summary>
        /// The working directory is global to the process; it is saved here and restored in
        /// Dispose.
        /// </summary>
        readonly string saved = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "threephase-" + Guid.NewGuid().ToString("N"));

        public ThreePhasePanelTests()
        {
            // All three listeners stay open together, so the three ports are distinct. Each unit
            // must know the other two ports before any of them starts. For example, ports 41000,
            // 41001 and 41002 give the first unit linked "41001,41002".
            TcpListener[] probes = Enumerable.Range(0, 3).Select(i => new TcpListener(IPAddress.Loopback, 0)).ToArray();
            foreach (TcpListener probe in probes) probe.Start();
            int[] ports = probes.Select(p => ((IPEndPoint)p.LocalEndpoint).Port).ToArray();
            foreach (TcpListener probe in probes) probe.Stop();
            units = ports.Select(port => StandInUnit.Start(port: port, serial: true,
                linked: string.Join(",", ports.Where(p => p != port)))).ToArray();
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            var error = new ErrorHandler();
            supply.Disconnect(ref error);
            foreach (StandInUnit unit in units) unit.Dispose();
            Environment.CurrentDirectory = saved;
            // The recursive delete runs only after the old directory is restored, so it never
            // deletes the current directory.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LogWritesTheThreeVoltagesAndTheTimerSwitchesAllOff()
        {
            var error = new ErrorHandler();
            supply.Connect(ref error);
            supply.Set_Master_Number(1, ref error);
            Module9833[] modules = { supply.Module9833_1, supply.Module9833_2, supply.Module9833_3 };
            for (int i = 0; i < 3; i++) modules[i].Set_AC_Voltege(100 + 10 * i, ref error);
            Log_Timer_Class log = supply.Log_Timer1;
            log.Log_Enable = true;
            log.Log_Sample_Rate = 0.5;
            log.Timer_Enable = true;
            log.Power_On_Time = 2;
            // The log and timer settings are saved before the button is pressed, which the test
            // expects the panel to act on.
            log.Save_Params(ref error);
            Assert.False(error.IsError, error.ErrorMessage);

            UserControl panel = supply.UserControl_ThreePhaseACPower_9833_1;
            // The handler is private, so it is called by name with a null sender. If it were
            // renamed, GetMethod would return null and Invoke would throw.
            panel.GetType().GetMethod("button_OutputOn_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { null, EventArgs.Empty });
            // Sleeping alone would leave queued window messages unhandled. Pumping them for 4
            // seconds lets the panel's log and its on time of 2 run on this thread.
            for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < 4; Thread.Sleep(10))
                Application.DoEvents();

            Off_On[] states = modules.Select(m => { m.Get_Output_Status(out Off_On s, ref error); return s; }).ToArray();
            // Single requires exactly one csv file anywhere under Log_Data. Its third line is
            // expected to end with the three voltages to one decimal place.
            string[] lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(dir, "Log_Data"), "*.csv", SearchOption.AllDirectories).Single());
            Assert.False(error.IsError, error.ErrorMessage);
            // Only the master is switched on by the panel. The linked slaves are expected to
            // follow it off again when the timer ends.
            Assert.Equal(new[] { Off_On.OFF, Off_On.OFF, Off_On.OFF }, states);
            Assert.EndsWith(",100.0,110.0,120.0", lines[2]);
        }
    }
}
