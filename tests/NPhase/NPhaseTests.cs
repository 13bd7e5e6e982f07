using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BKHandler;
using N_Phase_AC_Power_9833;
using Tests.Support;
using Xunit;

namespace Tests.NPhase
{
    using Module_9833;

    /// <summary>
    /// The scan walks every serial port, so only the units started here may be on ports.
    /// </summary>
    public class NPhaseTests : IDisposable
    {
        readonly List<StandInUnit> units = new List<StandInUnit>();
        readonly NPhaseACPower9833 nPhase = new NPhaseACPower9833();
        ErrorHandler error = new ErrorHandler();

        string[] Start(params string[] roles)
        {
            foreach (string role in roles) units.Add(StandInUnit.Start(role: role, serial: true));
            return units.Select(u => u.SerialPortName).ToArray();
        }

        static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        public void Dispose()
        {
            var e = new ErrorHandler();
            nPhase.Disconnect(ref e);
            foreach (StandInUnit unit in units) unit.Dispose();
        }

        [Fact]
        public void ScanWithOneMasterAndTwoSlavesFillsBothGrids()
        {
            string[] ports = Start("Slave", "Master", "Slave");
            nPhase.Scan_And_Connect_Source(ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            foreach (DataGridView grid in new[] { nPhase.UserControl_NPhaseACPower9833_1.dataGridView_Parameters, nPhase.UserControl_NPhaseACPower9833_1.dataGridView_Output })
            {
                Assert.Equal(new[] { "Master", "Slave", "Slave" }, Column(grid, 0));
                Assert.Equal(ports[1], Column(grid, 1)[0]);
                Assert.Equal(new[] { ports[0], ports[2] }, Column(grid, 1).Skip(1).OrderBy(p => p));
            }
        }

        [Theory]
        [InlineData("More than one master.", "Master", "Master", "Slave")]
        [InlineData("No slave here.", "Master")]
        public void ScanWithoutOneMasterAndItsSlavesFails(string message, params string[] roles)
        {
            Start(roles);
            nPhase.Scan_And_Connect_Source(ref error);
            Assert.True(error.IsError);
            Assert.Equal(message, error.ErrorMessage);
            Assert.Equal(0, nPhase.UserControl_NPhaseACPower9833_1.dataGridView_Parameters.RowCount);
        }

        [Fact]
        public void OutputOnReachesTheMaster()
        {
            Start("Master", "Slave");
            nPhase.Scan_And_Connect_Source(ref error);
            nPhase.Set_Output_On_All(ref error);
            nPhase.List_Master_Module9833[0].Get_Output_Status(out Off_On master, ref error);
            nPhase.List_Slave_Module9833[0].Get_Output_Status(out Off_On slave, ref error);
            Assert.False(error.IsError, error.ErrorMessage);
            Assert.Equal(new[] { Off_On.ON, Off_On.OFF }, new[] { master, slave });
        }
    }
}
