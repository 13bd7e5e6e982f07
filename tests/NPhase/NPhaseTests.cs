/*
 * Tests NPhaseACPower9833, which scans serial ports for units, sorts them into a master and slaves
 * and drives them. It is tested both through its methods and through its panel's click handlers.
 * NPhaseTests starts units with given roles, then checks the two grids after
 * Scan_And_Connect_Source, the scan errors, and that Set_Output_On_All reaches the master; Dispose
 * disconnects and stops the units after each test. NPhasePanelTests runs on the UI thread through
 * Ui.Run. Its Drive shows the panel, presses Connect, runs the body and then presses Disconnect,
 * and Press calls the private _Click handlers the way a real click would.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BKHandler;
using N_Phase_AC_Power_9833;
using Tests.LANVAVO;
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
        /// <summary>
        /// xUnit builds a new instance per test, so the list starts empty and holds only that
        /// test's units for Dispose.
        /// </summary>
        readonly List<StandInUnit> units = new List<StandInUnit>();
        readonly NPhaseACPower9833 nPhase = new NPhaseACPower9833();
        ErrorHandler error = new ErrorHandler();

        string[] Start(params string[] roles)
        {
            // Units start in the order of the roles, so the returned port names line up with them.
            // For example, ("Slave", "Master", "Slave") puts the master's port at index 1.
            foreach (string role in roles) units.Add(StandInUnit.Start(role: role, serial: true));
            return units.Select(u => u.SerialPortName).ToArray();
        }

        static string[] Column(DataGridView grid, int column)
        {
            // The cast needs each cell's Value in that column to be a string or null.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        public void Dispose()
        {
            var e = new ErrorHandler();
            // Disconnect runs before the units are stopped, so the ports are released first.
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
                // The master always comes first in the grid; the slave ports follow and are
                // compared after ordering.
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
            // A failed scan leaves the parameter grid with no rows.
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
            // Only the master must read ON; the slave stays OFF.
            Assert.Equal(new[] { Off_On.ON, Off_On.OFF }, new[] { master, slave });
        }
    }

    /// <summary>
    /// The panel as a user drives it: Scan, then its buttons, with its watch running on a Master and
    /// an unlinked Slave, so the slave's output stays off when the master's goes on.
    /// </summary>
    public class NPhasePanelTests : IDisposable
    {
        /// <summary>
        /// Both units start when the test object is built, before Drive presses Connect.
        /// </summary>
        readonly StandInUnit[] units = { StandInUnit.Start(role: "Master", serial: true), StandInUnit.Start(role: "Slave", serial: true) };
        readonly NPhaseACPower9833 nPhase = new NPhaseACPower9833();
        UserControl_NPhaseACPower9833 panel;

        public void Dispose()
        {
            var e = new ErrorHandler();
            nPhase.Disconnect(ref e);
            foreach (StandInUnit unit in units) unit.Dispose();
        }

        /// <summary>
        /// Shows the panel, presses Scan, runs the body, then Disconnect: the watch stopped by
        /// Disconnect reports nothing, wherever Mono delivers its completion later.
        /// </summary>
        void Drive(Action body)
        {
            // Everything, including the Disconnect in finally, runs on Ui.Run's STA thread.
            Ui.Run(() =>
            {
                // The watch reports through the Windows Forms context, as under Application.Run.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                panel = nPhase.UserControl_NPhaseACPower9833_1;
                var form = new Form { Width = 1200, Height = 900 };
                form.Controls.Add(panel);
                // The panel sits on a sized form that is shown before any handler runs.
                form.Show();
                Press("button_Connect");
                try
                {
                    // An enabled Disconnect button is taken as proof that Connect succeeded.
                    Assert.True(Ui.Get<Button>(panel, "button_Disconnect").Enabled);
                    body();
                }
                finally
                {
                    // Disconnect is pressed even when the body throws.
                    Press("button_Disconnect");
                }
            });
        }

        void Press(string button)
        {
            // Passes the Button itself as sender, as a real click would, to the non-public
            // handler.
            panel.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(panel, new object[] { Ui.Get<Button>(panel, button), EventArgs.Empty });
        }

        [Fact]
        public void WatchStoppedByASourceOffLeavesTheButtonsWorking()
        {
            Drive(() =>
            {
                Press("button_OutputOn");
                // The watch's 3 s check finds the slave off and stops with that error.
                ErrorHandler watch = Ui.Get<ErrorHandler>(panel, "Errorhandler_Timer");
                // Polls every 10 ms, for up to 10 s, until the watch's ErrorHandler reports an
                // error; with a 3 s check, that leaves time for several checks.
                for (var wait = Stopwatch.StartNew(); !watch.IsError && wait.Elapsed.TotalSeconds < 10; Thread.Sleep(10)) { }
                Assert.Contains("output abnormal", watch.ErrorMessage);
                Thread.Sleep(300);
                // Setting the frequency waits for the watch's reading flag, which it must have let go.
                Press("button_SetFreqToAllSource");
                Assert.Contains("Successful write frequency value.", Ui.Get<TextBox>(panel, "textBox_Massege").Text);
            });
        }

        [Fact]
        public void OutputOnThatFailsIsNotTakenAsOn()
        {
            Drive(() =>
            {
                var error = new ErrorHandler();
                // The master is closed behind the panel's back, so Output On finds it not open.
                nPhase.List_Master_Module9833[0].Disconnect(ref error);
                Press("button_OutputOn");
                Assert.Contains("Master is not open!", Ui.Boxes);
                // Is_Output_On must stay false after the failed attempt.
                Assert.False(Ui.Get<bool>(panel, "Is_Output_On"));
            });
        }

        [Fact]
        public void LogFolderThatCannotBeMadeIsReportedAndOutputStaysUsable()
        {
            // GetTempFileName creates a real file, so the log folder file/logs under it can't be
            // created.
            string file = Path.GetTempFileName();
            try
            {
                Drive(() =>
                {
                    nPhase.Log_Timer1.Log_Enable = true;
                    nPhase.Log_Timer1.Log_Path_Choise = Data_Path.User_Path;
                    nPhase.Log_Timer1.Log_Path = Path.Combine(file, "logs");
                    Press("button_OutputOn");
                    // The panel must stay enabled and show the log failure in its message box.
                    // Output Off is then pressed, so the test ends with the output off.
                    Assert.True(panel.Enabled);
                    Assert.Contains("Log function failed", Ui.Get<TextBox>(panel, "textBox_Massege").Text);
                    Press("button_OutputOff");
                });
            }
            finally
            {
                // The temp file is deleted only after Ui.Run has returned.
                File.Delete(file);
            }
        }
    }
}
