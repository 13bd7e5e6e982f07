/*
 * Builds a mains voltage-variation profile for an AC source, shows it as a percent-of-nominal step
 * chart, loads it into the source as a list of ramp and hold steps, and then tracks the run.
 * rbTestClass_Click fills the shared ListClass through AddStep and binds the chart in the same
 * pass, so the plotted profile and the step list are rebuilt together whenever the class or
 * frequency changes. The trigger button runs WriteProcess on a background thread behind a modal
 * WaitForm, which the worker closes through Invoke. Only after that dialog returns is output
 * switched on and the 500 ms timer started. The timer then moves the chart cursor along elapsed
 * time and refreshes up to three chosen readback values with their trend charts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanveTra;
using System.Threading;

namespace LANVAVO
{
    /// <summary>
    /// Button captions double as state: a caption of ON means that function is off and a click
    /// turns it on, while OFF means it is running; t_Tick and the click handlers branch on these
    /// strings.
    /// </summary>
    public class IEC61000_4_11 : Form
    {
        /// <summary>
        /// Holds the step list that AddStep fills and the list settings that WriteProcess encodes
        /// into instrument commands.
        /// </summary>
        ListClass lc = new ListClass();

        /// <summary>
        /// Created on the UI thread just before ShowDialog, then closed, disposed and set to null
        /// from the worker thread through Invoke.
        /// </summary>
        private WaitForm wf = null;
        /// <summary>
        /// Elapsed run time in chart seconds; it restarts at 1 because the plotted profile makes
        /// its first change at X = 1.
        /// </summary>
        private double count = 1;
        /// <summary>
        /// X value of the last chart point, set by rbTestClass_Click; t_Tick ends the trigger state
        /// once count reaches it.
        /// </summary>
        private double totalSec = 0;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so t_Tick can update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public IEC61000_4_11()
        {
            InitializeComponent();
            this.Load += new EventHandler(LISTFORM_Load);
        }

        private void LISTFORM_Load(object sender, EventArgs e)
        {
            chart1.Series[0].BorderWidth = 3;
            chart1.Series[0].Color = Color.Blue;
            // The 88–112 % range covers the lowest and highest levels the profile plots, which are
            // 88 and 112 in Class 3.
            chart1.ChartAreas[0].AxisY.Maximum = 112;
            chart1.ChartAreas[0].AxisY.Minimum = 88;
            chart1.ChartAreas[0].AxisY.Interval = 4;
            chart1.ChartAreas[0].AxisY.Title = "Vac(%)";
            chart1.ChartAreas[0].AxisY.TitleFont = new Font("Arial", 10);
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;

            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart1.ChartAreas[0].CursorX.LineColor = Color.Yellow;
            chart1.ChartAreas[0].CursorX.LineWidth = 3;

            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the DUT limits must
            // include 110 V and 50 Hz.
            nudVac.Maximum = (decimal)CommonLib.DUT.ACMax_S;
            nudVac.Minimum = (decimal)CommonLib.DUT.ACMin_S;
            nudVac.Value = 110;

            nudFreq.Maximum = (decimal)CommonLib.DUT.FreqMax;
            nudFreq.Minimum = (decimal)CommonLib.DUT.FreqMin;
            nudFreq.Value = 50;

            // Subscribed after the initial 50 Hz is set, so that assignment does not rebuild the
            // profile; the single rebuild happens in the explicit call below.
            nudFreq.ValueChanged += new EventHandler(nudFreq_ValueChanged);

            // Looks up the three readback slots by name, so the designer names cbRT1..3, txtRT1..3
            // and rbChart1..3 must stay in step with this loop.
            for (int i = 1; i <= 3; i++)
            {
                ComboBox cb = gbxReadback.Controls["cbRT" + i] as ComboBox;
                TextBox tb = gbxReadback.Controls["txtRT" + i] as TextBox;
                Chart c = gbxReadback.Controls["rbChart" + i] as Chart;
                cb.Text = "Empty";
                tb.Text = "0";
                c.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                c.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                c.Series[0].BorderWidth = 3;
                c.Series[0].Color = Color.Blue;
            }

            // Setting Checked in code does not raise Click, so both handlers are called directly
            // to set the enabled state and build the first profile.
            rbStandard.Checked = true;
            rbClass2.Checked = true;
            rbMode_Click(null, null);
            rbTestClass_Click(null, null);

            t.Interval = 500;
            t.Tick += new EventHandler(t_Tick);

            // These list settings stay fixed after load and are read only by WriteProcess.
            lc.Index = 255;
            lc.Infinite = INFINITE.OFF;
            lc.Phase = 0;
            lc.Repeat = 0;
            lc.SyncSource = SYNC_SOURCE.PHASE;
            lc.Base = BASE.TIME;
            lc.Trigger = TRIGGER.AUTO;
        }

        private void t_Tick(object sender, EventArgs e)
        {
            if (btnTrigger.Text == "OFF")
            {
                // Adding 0.5 per 500 ms tick keeps count in seconds: ten ticks after a trigger,
                // count is 1 + 10 × 0.5 = 6.0.
                count += 0.5;
                chart1.ChartAreas[0].CursorX.Position = count;
                lbTotalSec.Text = count.ToString("F1");
                // Only the trigger indicator resets here; the output stays on and readback polling
                // continues.
                if (count >= totalSec)
                {
                    blkTrigger.BackColor = Color.DimGray;
                    btnTrigger.Text = "ON";
                    gbxMode.Enabled = gbxTestClass.Enabled = true;
                }
            }

            // Readback polling runs only while the output caption shows OFF, meaning the output is
            // on.
            if (btnOutput.Text == "OFF")
            {
                PollingValue pv = CommonLib.GetPollingValue();

                for (int i = 1; i <= 3; i++)
                {
                    ComboBox cb = gbxReadback.Controls["cbRT" + i] as ComboBox;
                    TextBox tb = gbxReadback.Controls["txtRT" + i] as TextBox;
                    Chart c = gbxReadback.Controls["rbChart" + i] as Chart;

                    // A slot whose drop-down list is open is skipped for this tick.
                    if (!cb.DroppedDown)
                    {
                        if (cb.Text != "Empty")
                        {
                            // The selected item text, such as "Vrms" or "Irms", is the key passed
                            // to GetValue.
                            double value = pv.GetValue(cb.Text);
                            tb.Text = value.ToString();
                            // Drops the oldest point once the count exceeds 200, so each trend
                            // chart holds at most 201 points.
                            if (c.Series[0].Points.Count > 200) c.Series[0].Points.RemoveAt(0);
                            c.Series[0].Points.Add(value);
                        }
                    }
                }
            }
        }

        void wf_FormClosed(object sender, FormClosedEventArgs e)
        {
            Visible = true;
        }

        /// <summary>
        /// Called from the worker thread; Invoke runs the block on the wait form's thread and waits
        /// for it, and closing the form ends ShowDialog in btnTrigger_Click.
        /// </summary>
        private void CloseAndDisposeWaitForm()
        {
            wf.Invoke(new MethodInvoker(() =>
            {
                wf.Close();
                wf.FormClosed -= new FormClosedEventHandler(wf_FormClosed);
                wf.Dispose();
                wf = null;
            }));
        }

        /// <summary>
        /// Standard disables the Vac and Freq inputs; rbTestClass_Click still reads their values as
        /// nominal voltage and frequency.
        /// </summary>
        private void rbMode_Click(object sender, EventArgs e)
        {
            if (rbStandard.Checked) gbxUserDefined.Enabled = false;
            else gbxUserDefined.Enabled = true;
        }

        /// <summary>
        /// Builds the percent chart points and the matching instrument steps together; StepList is
        /// cleared first, so each call replaces the whole list.
        /// </summary>
        private void rbTestClass_Click(object sender, EventArgs e)
        {
            List<ChartValue> lst = new List<ChartValue>();
            double sec = 0;
            // One mains cycle in seconds. Ramp steps last five cycles: at 50 Hz
            // that is 0.02 × 5 × 1000 = 100 ms; at 60 Hz it is 83.33, which the int cast truncates
            // to 83 ms.
            double cycleSec = 1.0 / (double)nudFreq.Value;
            // Length of the long holds in chart seconds; the step list uses 60000 ms for the same
            // holds.
            double p1m = 60;
            double vm = (double)nudVac.Value;
            double fm = (double)nudFreq.Value;

            lc.StepList.Clear();
            // The profile starts at 100 % at X = 0 and the first change sits at X = 1, matching
            // the value count restarts at.
            lst.Add(new ChartValue() { X = sec, Y = 100 });
            sec++;

            // Class 2 runs three 108/100/92 % swings, then a 90 % plateau with three 98 %
            // excursions, then a 110 % plateau with three 102 % excursions.
            if (rbClass2.Checked)
            {
                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 108 });
                    // Each chart segment spans one 2.2 s hold plus one five-cycle ramp: 2.2 + 0.02
                    // × 5 = 2.3 s at 50 Hz. The pre-increment makes each point's X the time the
                    // next level begins.
                    lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                    lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 92 });

                    AddStep(vm, vm * 1.08, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.08, vm * 1.08, fm, 2200, 1);
                    AddStep(vm * 1.08, vm, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm, vm, fm, 2200, 1);
                    AddStep(vm, vm * 0.92, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.92, vm * 0.92, fm, 2200, 1);
                    AddStep(vm * 0.92, vm, fm, (int)(cycleSec * 5 * 1000), 5);
                    // The return to nominal between swings is added only before the next pass;
                    // after the third pass the point after this loop supplies it.
                    if (i != 2)
                    {
                        lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                        sec += 2.2 + cycleSec * 5;
                        AddStep(vm, vm, fm, 2200, 1);
                    }
                }
                lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                lst.Add(new ChartValue() { X = (sec += p1m), Y = 90 });
                sec += p1m;

                // Holds nominal for 60 s, ramps to 90 % over five cycles, then holds 90 % for 60
                // s, matching the two p1m jumps on the chart.
                AddStep(vm, vm, fm, 60000, 1);
                AddStep(vm, vm * 0.9, fm, (int)(cycleSec * 5 * 1000), 5);
                AddStep(vm * 0.9, vm * 0.9, fm, 60000, 1);

                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 98 });
                    sec += 2.2 + cycleSec * 5;
                    lst.Add(new ChartValue() { X = sec, Y = 90 });
                    sec += 2.2 + cycleSec * 5;

                    AddStep(vm * 0.9, vm * 0.98, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.98, vm * 0.98, fm, 2200, 1);
                    AddStep(vm * 0.98, vm * 0.9, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.9, vm * 0.9, fm, 2200, 1);
                }

                lst.Add(new ChartValue() { X = sec, Y = 100 });
                lst.Add(new ChartValue() { X = (sec += p1m), Y = 110 });
                sec += p1m;

                AddStep(vm, vm, fm, 60000, 1);
                AddStep(vm, vm * 1.1, fm, (int)(cycleSec * 5 * 1000), 5);
                AddStep(vm * 1.1, vm * 1.1, fm, 60000, 1);

                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 102 });
                    sec += 2.2 + cycleSec * 5;
                    lst.Add(new ChartValue() { X = sec, Y = 110 });
                    sec += 2.2 + cycleSec * 5;

                    AddStep(vm * 1.1, vm * 1.02, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.02, vm * 1.02, fm, 2200, 1);
                    AddStep(vm * 1.02, vm * 1.1, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.1, vm * 1.1, fm, 2200, 1);
                }
            }
            else
            {
                // Class 3 uses wider 112/100/88 % swings, then a 90 % plateau with three 102 %
                // excursions and a 110 % plateau with three 98 % excursions.
                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 112 });
                    lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                    lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 88 });

                    AddStep(vm, vm * 1.12, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.12, vm * 1.12, fm, 2200, 1);
                    AddStep(vm * 1.12, vm, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm, vm, fm, 2200, 1);
                    AddStep(vm, vm * 0.88, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.88, vm * 0.88, fm, 2200, 1);
                    AddStep(vm * 0.88, vm, fm, (int)(cycleSec * 5 * 1000), 5);

                    if (i != 2)
                    {
                        lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                        sec += 2.2 + cycleSec * 5;

                        AddStep(vm, vm, fm, 2200, 1);
                    }
                }
                lst.Add(new ChartValue() { X = (sec += 2.2 + cycleSec * 5), Y = 100 });
                lst.Add(new ChartValue() { X = (sec += p1m), Y = 90 });
                sec += p1m;

                AddStep(vm, vm, fm, 60000, 1);
                AddStep(vm, vm * 0.9, fm, (int)(cycleSec * 5 * 1000), 5);
                AddStep(vm * 0.9, vm * 0.9, fm, 60000, 1);

                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 102 });
                    sec += 2.2 + cycleSec * 5;
                    lst.Add(new ChartValue() { X = sec, Y = 90 });
                    sec += 2.2 + cycleSec * 5;

                    AddStep(vm * 0.9, vm * 1.02, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.02, vm * 1.02, fm, 2200, 1);
                    AddStep(vm * 1.02, vm * 0.9, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.9, vm * 0.9, fm, 2200, 1);
                }

                lst.Add(new ChartValue() { X = sec, Y = 100 });
                lst.Add(new ChartValue() { X = (sec += p1m), Y = 110 });
                sec += p1m;

                AddStep(vm, vm, fm, 60000, 1);
                AddStep(vm, vm * 1.1, fm, (int)(cycleSec * 5 * 1000), 5);
                AddStep(vm * 1.1, vm * 1.1, fm, 60000, 1);

                for (int i = 0; i < 3; i++)
                {
                    lst.Add(new ChartValue() { X = sec, Y = 98 });
                    sec += 2.2 + cycleSec * 5;
                    lst.Add(new ChartValue() { X = sec, Y = 110 });
                    sec += 2.2 + cycleSec * 5;

                    AddStep(vm * 1.1, vm * 0.98, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 0.98, vm * 0.98, fm, 2200, 1);
                    AddStep(vm * 0.98, vm * 1.1, fm, (int)(cycleSec * 5 * 1000), 5);
                    AddStep(vm * 1.1, vm * 1.1, fm, 2200, 1);
                }
            }

            // Shared tail: the chart ends at 100 % after another 60 s, and the ramp starts from
            // 110 % because both branches finish at that level.
            lst.Add(new ChartValue() { X = sec, Y = 100 });
            sec += p1m;
            lst.Add(new ChartValue() { X = sec, Y = 100 });

            AddStep(vm * 1.1, vm, fm, (int)(cycleSec * 5 * 1000), 5);
            AddStep(vm, vm, fm, 60000, 1);

            // At 50 Hz either class gives about 1 + 23 × 2.3 + 5 × 60 = 353.9 s, and the step list
            // holds 55 steps.
            totalSec = sec;
            // DataBind replaces the chart's existing points with the new profile.
            chart1.Series[0].Points.DataBind(lst, "X", "Y", "");
        }

        /// <summary>
        /// A frequency change alters the ramp length and every segment time, so the whole profile
        /// is rebuilt.
        /// </summary>
        void nudFreq_ValueChanged(object sender, EventArgs e)
        {
            rbTestClass_Click(null, null);
        }

        private void btnTrigger_Click(object sender, EventArgs e)
        {
            // Both branches rewind the cursor to the profile's first change at X = 1.
            count = 1;
            chart1.ChartAreas[0].CursorX.Position = count;

            if (btnTrigger.Text == "ON")
            {
                // Polling stops while the list is written and resumes below, with the output on.
                t.Enabled = false;
                blkTrigger.BackColor = Color.Lime;
                btnTrigger.Text = "OFF";
                gbxTestClass.Enabled = gbxUserDefined.Enabled = gbxMode.Enabled = false;

                // The worker writes the list while ShowDialog blocks this handler. OUTP 1 below is
                // sent only after the worker closes the wait form, which it does after TEST 1.
                Thread thr = new Thread(WriteProcess) { IsBackground = true };
                thr.Start();

                wf = new WaitForm();
                wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
                wf.ShowDialog();

                CommonLib.ExecuteCommand(false, "OUTP 1");

                // Syncs the output indicator when output was off before triggering.
                if (btnOutput.Text == "ON")
                {
                    blkOutput.BackColor = Color.Lime;
                    btnOutput.Text = "OFF";
                }
                t.Enabled = true;
            }
            else
            {
                // The stop branch selects list number 254 rather than 255, the number WriteProcess
                // loads, and leaves the output on.
                CommonLib.ExecuteCommand(false, "LIST:NUM 254");

                blkTrigger.BackColor = Color.DimGray;
                btnTrigger.Text = "ON";
                gbxTestClass.Enabled = gbxMode.Enabled = true;
            }
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (btnOutput.Text == "ON")
            {
                blkOutput.BackColor = Color.Lime;
                btnOutput.Text = "OFF";
                gbxUserDefined.Enabled = false;

                // Turning on here starts readback polling and locks the user-defined inputs; no
                // command is sent on this branch.
                t.Enabled = true;
            }
            else
            {
                // Turning off also clears the trigger state, stops polling, and lets rbMode_Click
                // re-enable the inputs when User Defined is selected.
                CommonLib.ExecuteCommand(false, "OUTP 0");
                blkOutput.BackColor = Color.DimGray;
                btnOutput.Text = "ON";

                blkTrigger.BackColor = Color.DimGray;
                btnTrigger.Text = "ON";
                gbxTestClass.Enabled = gbxMode.Enabled = true;

                t.Enabled = false;
                rbMode_Click(null, null);
            }
        }

        /// <summary>
        /// The chart is found from the fifth character of the combo name: "cbRT2".Substring(4, 1)
        /// is "2", giving rbChart2.
        /// </summary>
        private void cbRT_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            Chart c = gbxReadback.Controls["rbChart" + cb.Name.Substring(4, 1)] as Chart;

            c.Series[0].Points.Clear();

            // On "Empty" or while polling is stopped, all three read boxes reset to "0.0", not
            // only this slot's, and the chart gets one placeholder point at (10, 5).
            if (cb.Text == "Empty" || !t.Enabled)
            {
                txtRT1.Text = txtRT2.Text = txtRT3.Text = "0.0";
                c.Series[0].Points.AddXY(10, 5);
            }
        }

        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbRT_TextChanged(sender, e);
        }

        /// <summary>
        /// Runs on the background thread; every command goes through CommonLib, with short delays
        /// between writes.
        /// </summary>
        private void WriteProcess()
        {
            CommonLib.ExecuteCommand(false, "TEST 0");

            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "LIST:NUM 255");
            CommonLib.DelayTime(50);

            // With the settings fixed in LISTFORM_Load and 55 steps, this builds "0,0,0,0,1,0,55":
            // not infinite, repeat 0, time base, auto trigger, phase sync at phase 0, then the
            // step count.
            string cmdString = string.Empty;
            if (lc.Infinite == INFINITE.ON) cmdString += "1,0,";
            else cmdString += "0," + lc.Repeat + ",";

            if (lc.Base == BASE.TIME) cmdString += "0,";
            else cmdString += "1,";

            if (lc.Trigger == TRIGGER.AUTO) cmdString += "0,";
            else cmdString += "1,";

            if (lc.SyncSource == SYNC_SOURCE.IMMED) cmdString += "0,0";
            else cmdString += "1," + lc.Phase;
            cmdString += "," + lc.StepList.Count;

            CommonLib.ExecuteCommand(false, "LIST:CONF:WRITE " + cmdString);
            CommonLib.DelayTime(1);

            // UseSteps equals StepList.Count because AddStep updates it after every add.
            for (int i = 0; i < lc.UseSteps; i++)
            {
                // Field order per step is AC start, AC end, DC start, DC end, frequency start,
                // frequency end, period in ms, step count and Index; AddStep never sets Index, so
                // it keeps StepDetail's default.
                string param = string.Format("LIST:WRITE  {0},{1},{2},{3},{4},{5},{6},{7},{8}", 
                    lc.StepList[i].VACS, lc.StepList[i].VACE, lc.StepList[i].VDCS, lc.StepList[i].VDCE, lc.StepList[i].FREQS, 
                    lc.StepList[i].FREQE, lc.StepList[i].Period, lc.StepList[i].StepCount, lc.StepList[i].Index );

                CommonLib.ExecuteCommand(false, param);
                CommonLib.DelayTime(1);
            }

            CommonLib.ExecuteCommand(false, "TEST 1");

            CloseAndDisposeWaitForm();
        }

        /// <summary>
        /// Appends one step that moves AC voltage from acs to ace over period ms with DC fixed at 0
        /// and a constant frequency. Callers pass stepCnt 5 for ramps and 1 for holds.
        /// </summary>
        private void AddStep(double acs, double ace, double freq, int period, int stepCnt)
        {
            StepDetail sd = new StepDetail();

            sd.VACE = ace;
            sd.VACS = acs;
            sd.VDCS = sd.VDCE = 0;
            sd.FREQS = sd.FREQE = freq;
            sd.Period = period;
            sd.StepCount = stepCnt;

            lc.StepList.Add(sd);
            lc.UseSteps = lc.StepList.Count;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The timer is created as a field rather than added to components, so it is disposed
        /// separately here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                t.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the readback combo items double as the GetValue keys that t_Tick passes
        /// to the polling value.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series2 = new Series();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series3 = new Series();
            ChartArea chartArea4 = new ChartArea();
            Legend legend4 = new Legend();
            Series series4 = new Series();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbTotalSec = new System.Windows.Forms.Label();
            this.chart1 = new Chart();
            this.label2 = new System.Windows.Forms.Label();
            this.blkOutput = new System.Windows.Forms.Label();
            this.btnOutput = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.blkTrigger = new System.Windows.Forms.Label();
            this.btnTrigger = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.gbxReadback = new System.Windows.Forms.GroupBox();
            this.txtRT3 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbRT3 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRT2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbRT2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRT1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbRT1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.rbChart3 = new Chart();
            this.rbChart2 = new Chart();
            this.rbChart1 = new Chart();
            this.gbxMode = new System.Windows.Forms.GroupBox();
            this.rbStandard = new System.Windows.Forms.RadioButton();
            this.rbUserDefined = new System.Windows.Forms.RadioButton();
            this.gbxTestClass = new System.Windows.Forms.GroupBox();
            this.rbClass2 = new System.Windows.Forms.RadioButton();
            this.rbClass3 = new System.Windows.Forms.RadioButton();
            this.gbxUserDefined = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudVac = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.gbxReadback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).BeginInit();
            this.gbxMode.SuspendLayout();
            this.gbxTestClass.SuspendLayout();
            this.gbxUserDefined.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbTotalSec);
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(994, 320);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Output Wave";
            // 
            // lbTotalSec
            // 
            this.lbTotalSec.Location = new System.Drawing.Point(941, 17);
            this.lbTotalSec.Name = "lbTotalSec";
            this.lbTotalSec.Size = new System.Drawing.Size(38, 15);
            this.lbTotalSec.TabIndex = 37;
            this.lbTotalSec.Text = "0.0";
            this.lbTotalSec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LineColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.Title = "Voltage(V)";
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(15, 36);
            this.chart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StepLine;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(964, 276);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(874, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 36;
            this.label2.Text = "Run Time";
            // 
            // blkOutput
            // 
            this.blkOutput.BackColor = System.Drawing.Color.DimGray;
            this.blkOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkOutput.Location = new System.Drawing.Point(931, 353);
            this.blkOutput.Name = "blkOutput";
            this.blkOutput.Size = new System.Drawing.Size(50, 50);
            this.blkOutput.TabIndex = 27;
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(919, 406);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(75, 23);
            this.btnOutput.TabIndex = 26;
            this.btnOutput.Text = "ON";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(916, 337);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 25;
            this.label11.Text = "Output Status";
            // 
            // blkTrigger
            // 
            this.blkTrigger.BackColor = System.Drawing.Color.DimGray;
            this.blkTrigger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkTrigger.Location = new System.Drawing.Point(850, 353);
            this.blkTrigger.Name = "blkTrigger";
            this.blkTrigger.Size = new System.Drawing.Size(50, 50);
            this.blkTrigger.TabIndex = 30;
            // 
            // btnTrigger
            // 
            this.btnTrigger.Location = new System.Drawing.Point(838, 406);
            this.btnTrigger.Name = "btnTrigger";
            this.btnTrigger.Size = new System.Drawing.Size(75, 23);
            this.btnTrigger.TabIndex = 29;
            this.btnTrigger.Text = "ON";
            this.btnTrigger.UseVisualStyleBackColor = true;
            this.btnTrigger.Click += new System.EventHandler(this.btnTrigger_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(852, 338);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.TabIndex = 28;
            this.label8.Text = "Trigger";
            // 
            // gbxReadback
            // 
            this.gbxReadback.Controls.Add(this.txtRT3);
            this.gbxReadback.Controls.Add(this.label19);
            this.gbxReadback.Controls.Add(this.cbRT3);
            this.gbxReadback.Controls.Add(this.label20);
            this.gbxReadback.Controls.Add(this.txtRT2);
            this.gbxReadback.Controls.Add(this.label17);
            this.gbxReadback.Controls.Add(this.cbRT2);
            this.gbxReadback.Controls.Add(this.label18);
            this.gbxReadback.Controls.Add(this.txtRT1);
            this.gbxReadback.Controls.Add(this.label16);
            this.gbxReadback.Controls.Add(this.cbRT1);
            this.gbxReadback.Controls.Add(this.label15);
            this.gbxReadback.Controls.Add(this.rbChart3);
            this.gbxReadback.Controls.Add(this.rbChart2);
            this.gbxReadback.Controls.Add(this.rbChart1);
            this.gbxReadback.Location = new System.Drawing.Point(12, 435);
            this.gbxReadback.Name = "gbxReadback";
            this.gbxReadback.Size = new System.Drawing.Size(994, 251);
            this.gbxReadback.TabIndex = 32;
            this.gbxReadback.TabStop = false;
            this.gbxReadback.Text = "Readback";
            // 
            // txtRT3
            // 
            this.txtRT3.Location = new System.Drawing.Point(932, 23);
            this.txtRT3.Name = "txtRT3";
            this.txtRT3.Size = new System.Drawing.Size(50, 21);
            this.txtRT3.TabIndex = 16;
            this.txtRT3.Text = "0.0";
            this.txtRT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(889, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 15);
            this.label19.TabIndex = 15;
            this.label19.Text = "Read";
            // 
            // cbRT3
            // 
            this.cbRT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRT3.FormattingEnabled = true;
            this.cbRT3.Items.AddRange(new object[] {
            "Empty",
            "Vrms",
            "Vdc",
            "Freq",
            "Irms",
            "Pwr",
            "Ip+",
            "Ip-",
            "CF",
            "PF",
            "Iinr",
            "S",
            "Q",
            "Idc",
            "Theta"});
            this.cbRT3.Location = new System.Drawing.Point(721, 23);
            this.cbRT3.MaxDropDownItems = 12;
            this.cbRT3.Name = "cbRT3";
            this.cbRT3.Size = new System.Drawing.Size(72, 23);
            this.cbRT3.TabIndex = 14;
            this.cbRT3.SelectedIndexChanged += new System.EventHandler(this.cbRT_SelectedIndexChanged);
            this.cbRT3.TextChanged += new System.EventHandler(this.cbRT_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(682, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 15);
            this.label20.TabIndex = 13;
            this.label20.Text = "Type";
            // 
            // txtRT2
            // 
            this.txtRT2.Location = new System.Drawing.Point(596, 23);
            this.txtRT2.Name = "txtRT2";
            this.txtRT2.Size = new System.Drawing.Size(50, 21);
            this.txtRT2.TabIndex = 12;
            this.txtRT2.Text = "0.0";
            this.txtRT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(553, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 15);
            this.label17.TabIndex = 11;
            this.label17.Text = "Read";
            // 
            // cbRT2
            // 
            this.cbRT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRT2.FormattingEnabled = true;
            this.cbRT2.Items.AddRange(new object[] {
            "Empty",
            "Vrms",
            "Vdc",
            "Freq",
            "Irms",
            "Pwr",
            "Ip+",
            "Ip-",
            "CF",
            "PF",
            "Iinr",
            "S",
            "Q",
            "Idc",
            "Theta"});
            this.cbRT2.Location = new System.Drawing.Point(385, 23);
            this.cbRT2.MaxDropDownItems = 12;
            this.cbRT2.Name = "cbRT2";
            this.cbRT2.Size = new System.Drawing.Size(72, 23);
            this.cbRT2.TabIndex = 10;
            this.cbRT2.SelectedIndexChanged += new System.EventHandler(this.cbRT_SelectedIndexChanged);
            this.cbRT2.TextChanged += new System.EventHandler(this.cbRT_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(346, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 15);
            this.label18.TabIndex = 9;
            this.label18.Text = "Type";
            // 
            // txtRT1
            // 
            this.txtRT1.Location = new System.Drawing.Point(262, 23);
            this.txtRT1.Name = "txtRT1";
            this.txtRT1.Size = new System.Drawing.Size(50, 21);
            this.txtRT1.TabIndex = 8;
            this.txtRT1.Text = "0.0";
            this.txtRT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(219, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 15);
            this.label16.TabIndex = 7;
            this.label16.Text = "Read";
            // 
            // cbRT1
            // 
            this.cbRT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRT1.FormattingEnabled = true;
            this.cbRT1.Items.AddRange(new object[] {
            "Empty",
            "Vrms",
            "Vdc",
            "Freq",
            "Irms",
            "Pwr",
            "Ip+",
            "Ip-",
            "CF",
            "PF",
            "Iinr",
            "S",
            "Q",
            "Idc",
            "Theta"});
            this.cbRT1.Location = new System.Drawing.Point(51, 23);
            this.cbRT1.MaxDropDownItems = 12;
            this.cbRT1.Name = "cbRT1";
            this.cbRT1.Size = new System.Drawing.Size(72, 23);
            this.cbRT1.TabIndex = 6;
            this.cbRT1.SelectedIndexChanged += new System.EventHandler(this.cbRT_SelectedIndexChanged);
            this.cbRT1.TextChanged += new System.EventHandler(this.cbRT_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = "Type";
            // 
            // rbChart3
            // 
            this.rbChart3.BackColor = System.Drawing.Color.Black;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.Name = "ChartArea1";
            this.rbChart3.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.rbChart3.Legends.Add(legend2);
            this.rbChart3.Location = new System.Drawing.Point(682, 52);
            this.rbChart3.Name = "rbChart3";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.rbChart3.Series.Add(series2);
            this.rbChart3.Size = new System.Drawing.Size(300, 190);
            this.rbChart3.TabIndex = 4;
            this.rbChart3.Text = "chart2";
            // 
            // rbChart2
            // 
            this.rbChart2.BackColor = System.Drawing.Color.Black;
            chartArea3.AxisX.LabelStyle.Enabled = false;
            chartArea3.AxisX.LineColor = System.Drawing.Color.White;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea3.AxisY.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea3.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea3.BackColor = System.Drawing.Color.Black;
            chartArea3.Name = "ChartArea1";
            this.rbChart2.ChartAreas.Add(chartArea3);
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.rbChart2.Legends.Add(legend3);
            this.rbChart2.Location = new System.Drawing.Point(346, 52);
            this.rbChart2.Name = "rbChart2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.rbChart2.Series.Add(series3);
            this.rbChart2.Size = new System.Drawing.Size(300, 190);
            this.rbChart2.TabIndex = 3;
            this.rbChart2.Text = "chart2";
            // 
            // rbChart1
            // 
            this.rbChart1.BackColor = System.Drawing.Color.Black;
            chartArea4.AxisX.LabelStyle.Enabled = false;
            chartArea4.AxisX.LineColor = System.Drawing.Color.White;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea4.AxisY.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea4.BackColor = System.Drawing.Color.Black;
            chartArea4.Name = "ChartArea1";
            this.rbChart1.ChartAreas.Add(chartArea4);
            legend4.Enabled = false;
            legend4.Name = "Legend1";
            this.rbChart1.Legends.Add(legend4);
            this.rbChart1.Location = new System.Drawing.Point(12, 52);
            this.rbChart1.Name = "rbChart1";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.rbChart1.Series.Add(series4);
            this.rbChart1.Size = new System.Drawing.Size(300, 190);
            this.rbChart1.TabIndex = 2;
            this.rbChart1.Text = "chart2";
            // 
            // gbxMode
            // 
            this.gbxMode.Controls.Add(this.rbStandard);
            this.gbxMode.Controls.Add(this.rbUserDefined);
            this.gbxMode.Location = new System.Drawing.Point(274, 353);
            this.gbxMode.Name = "gbxMode";
            this.gbxMode.Size = new System.Drawing.Size(170, 76);
            this.gbxMode.TabIndex = 33;
            this.gbxMode.TabStop = false;
            this.gbxMode.Text = "Mode";
            // 
            // rbStandard
            // 
            this.rbStandard.AutoSize = true;
            this.rbStandard.Location = new System.Drawing.Point(6, 20);
            this.rbStandard.Name = "rbStandard";
            this.rbStandard.Size = new System.Drawing.Size(75, 19);
            this.rbStandard.TabIndex = 1;
            this.rbStandard.TabStop = true;
            this.rbStandard.Text = "Standard";
            this.rbStandard.UseVisualStyleBackColor = true;
            this.rbStandard.Click += new System.EventHandler(this.rbMode_Click);
            // 
            // rbUserDefined
            // 
            this.rbUserDefined.AutoSize = true;
            this.rbUserDefined.Location = new System.Drawing.Point(6, 45);
            this.rbUserDefined.Name = "rbUserDefined";
            this.rbUserDefined.Size = new System.Drawing.Size(98, 19);
            this.rbUserDefined.TabIndex = 0;
            this.rbUserDefined.TabStop = true;
            this.rbUserDefined.Text = "User Defined";
            this.rbUserDefined.UseVisualStyleBackColor = true;
            this.rbUserDefined.Click += new System.EventHandler(this.rbMode_Click);
            // 
            // gbxTestClass
            // 
            this.gbxTestClass.Controls.Add(this.rbClass2);
            this.gbxTestClass.Controls.Add(this.rbClass3);
            this.gbxTestClass.Location = new System.Drawing.Point(450, 351);
            this.gbxTestClass.Name = "gbxTestClass";
            this.gbxTestClass.Size = new System.Drawing.Size(170, 78);
            this.gbxTestClass.TabIndex = 34;
            this.gbxTestClass.TabStop = false;
            this.gbxTestClass.Text = "Test Class";
            // 
            // rbClass2
            // 
            this.rbClass2.AutoSize = true;
            this.rbClass2.Location = new System.Drawing.Point(6, 20);
            this.rbClass2.Name = "rbClass2";
            this.rbClass2.Size = new System.Drawing.Size(68, 19);
            this.rbClass2.TabIndex = 3;
            this.rbClass2.TabStop = true;
            this.rbClass2.Text = "Class 2";
            this.rbClass2.UseVisualStyleBackColor = true;
            this.rbClass2.Click += new System.EventHandler(this.rbTestClass_Click);
            // 
            // rbClass3
            // 
            this.rbClass3.AutoSize = true;
            this.rbClass3.Location = new System.Drawing.Point(6, 45);
            this.rbClass3.Name = "rbClass3";
            this.rbClass3.Size = new System.Drawing.Size(68, 19);
            this.rbClass3.TabIndex = 2;
            this.rbClass3.TabStop = true;
            this.rbClass3.Text = "Class 3";
            this.rbClass3.UseVisualStyleBackColor = true;
            this.rbClass3.Click += new System.EventHandler(this.rbTestClass_Click);
            // 
            // gbxUserDefined
            // 
            this.gbxUserDefined.Controls.Add(this.label3);
            this.gbxUserDefined.Controls.Add(this.label10);
            this.gbxUserDefined.Controls.Add(this.nudVac);
            this.gbxUserDefined.Controls.Add(this.label1);
            this.gbxUserDefined.Controls.Add(this.label5);
            this.gbxUserDefined.Controls.Add(this.nudFreq);
            this.gbxUserDefined.Location = new System.Drawing.Point(12, 353);
            this.gbxUserDefined.Name = "gbxUserDefined";
            this.gbxUserDefined.Size = new System.Drawing.Size(256, 76);
            this.gbxUserDefined.TabIndex = 35;
            this.gbxUserDefined.TabStop = false;
            this.gbxUserDefined.Text = "User Defined";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "Vac";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(137, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 15);
            this.label10.TabIndex = 22;
            this.label10.Text = "Hz";
            // 
            // nudVac
            // 
            this.nudVac.DecimalPlaces = 1;
            this.nudVac.Location = new System.Drawing.Point(51, 20);
            this.nudVac.Name = "nudVac";
            this.nudVac.Size = new System.Drawing.Size(80, 21);
            this.nudVac.TabIndex = 19;
            this.nudVac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(137, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "V";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "Freq";
            // 
            // nudFreq
            // 
            this.nudFreq.DecimalPlaces = 2;
            this.nudFreq.Location = new System.Drawing.Point(51, 47);
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(80, 21);
            this.nudFreq.TabIndex = 21;
            this.nudFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // IEC61000_4_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 698);
            this.Controls.Add(this.gbxUserDefined);
            this.Controls.Add(this.gbxTestClass);
            this.Controls.Add(this.gbxMode);
            this.Controls.Add(this.gbxReadback);
            this.Controls.Add(this.blkTrigger);
            this.Controls.Add(this.btnTrigger);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.blkOutput);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "IEC61000_4_11";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IEC61000-4-14";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.gbxReadback.ResumeLayout(false);
            this.gbxReadback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).EndInit();
            this.gbxMode.ResumeLayout(false);
            this.gbxMode.PerformLayout();
            this.gbxTestClass.ResumeLayout(false);
            this.gbxTestClass.PerformLayout();
            this.gbxUserDefined.ResumeLayout(false);
            this.gbxUserDefined.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Step-line chart of the profile in percent of nominal against seconds; its X cursor marks
        /// run progress.
        /// </summary>
        private Chart chart1;
        private System.Windows.Forms.Label blkOutput;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label blkTrigger;
        private System.Windows.Forms.Button btnTrigger;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxReadback;
        private System.Windows.Forms.TextBox txtRT3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbRT3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtRT2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbRT2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRT1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbRT1;
        private System.Windows.Forms.Label label15;
        private Chart rbChart3;
        private Chart rbChart2;
        private Chart rbChart1;
        private System.Windows.Forms.GroupBox gbxMode;
        private System.Windows.Forms.RadioButton rbStandard;
        private System.Windows.Forms.RadioButton rbUserDefined;
        private System.Windows.Forms.GroupBox gbxTestClass;
        private System.Windows.Forms.RadioButton rbClass2;
        private System.Windows.Forms.RadioButton rbClass3;
        private System.Windows.Forms.GroupBox gbxUserDefined;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudVac;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudFreq;
        /// <summary>
        /// Shows the elapsed run time that t_Tick writes from count, to one decimal place.
        /// </summary>
        private System.Windows.Forms.Label lbTotalSec;
    }
}
