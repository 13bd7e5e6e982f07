using System;
using System.Linq;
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
        public readonly StandInUnit[] Units = Enumerable.Range(0, 3).Select(i => StandInUnit.Start(serial: true)).ToArray();
        public readonly ThreePhaseACPower_9833 Supply = new ThreePhaseACPower_9833();
        public readonly ErrorHandler ConnectError = new ErrorHandler();

        public ThreeUnits()
        {
            ErrorHandler error = ConnectError;
            Supply.Connect(ref error);
        }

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
        ErrorHandler error = new ErrorHandler();

        public ThreePhaseTests(ThreeUnits threeUnits)
        {
            three = threeUnits;
            supply = threeUnits.Supply;
            modules = new[] { supply.Module9833_1, supply.Module9833_2, supply.Module9833_3 };
            foreach (Module9833 module in modules) module.Output_Off(ref error);
        }

        [Fact]
        public void ConnectTakesTheUnitsInPortOrder()
        {
            Assert.False(three.ConnectError.IsError, three.ConnectError.ErrorMessage);
            Assert.Equal(three.Units.Select(u => u.SerialPortName), modules.Select(m => m.Com_Name));
        }

        [Fact]
        public void MasterTwoGivesPhases120And0And240()
        {
            supply.Set_Master_Number(2, ref error);
            double[] phases = modules.Select(m => { m.Get_Phase(out double p, ref error); return p; }).ToArray();
            string[] roles = modules.Select(m => { m.Get_PhaseCtrl(out string r, ref error); return r.Trim(); }).ToArray();
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { 120.0, 0, 240 }, phases);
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
}
