/*
 * Runs a voltage dip-and-short test on a source instrument from a form. DrawChart turns the
 * amplitude, frequency, td/ts/ti cycle counts, interval and test level into a four-step list held
 * in lc. WriteProcess sends that list as CommonLib commands on a background thread while a modal
 * WaitForm blocks the UI thread. Changes to the level, amplitude, frequency, cycle and interval
 * inputs re-run DrawChart, and a 50 ms timer repaints a timing sketch over chart1. A 500 ms timer
 * moves the run cursor while triggered and polls up to three chosen readings while output is on;
 * trigger and output state are read from the button captions, where "ON" means idle. Save As and
 * Open keep the list options, control values and steps in a comma-separated text file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;

namespace LANVAVO
{
    public partial class Voltage_variation : Form
    {
        private List<ListClass> listClass = new List<ListClass>();
        /// <summary>
        /// The list sent to the instrument and saved to file: its header options plus the steps
        /// DrawChart builds. It is shared by the UI thread and the WriteProcess thread.
        /// </summary>
        private ListClass lc = new ListClass();
        /// <summary>
        /// Y values bound to chart1; DrawChart clears and refills it on each call.
        /// </summary>
        private List<double> data = new List<double>();
        /// <summary>
        /// The modal wait dialog shown while WriteProcess runs; CloseAndDisposeWaitForm sets it
        /// back to null.
        /// </summary>
        private WaitForm wf = null;
        private Graphics g;
        /// <summary>
        /// Run cursor position in seconds; each trigger press resets it to 1 and t_Tick advances
        /// it.
        /// </summary>
        private double elapsedSec = 1;
        /// <summary>
        /// Cursor position at which t_Tick ends the run display; set when the trigger is turned on.
        /// </summary>
        private double totalSec = 0;

        /// <summary>
        /// True while output is on; LISTFORM_FormClosing refuses to close the form while it is set.
        /// </summary>
        private bool isOutput = false;
        private ushort add = 0;
        /// <summary>
        /// The int value of MODE; it is written to the file header and read back from it.
        /// </summary>
        private int ControlMode = 0;
        private int Test_Level_index = 0;
        /// <summary>
        /// 500 ms timer for the run cursor and readback polling. Output-on and trigger-on enable
        /// it, and output-off disables it.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// 50 ms timer that redraws the overlay on chart1 from load onward.
        /// </summary>
        private System.Windows.Forms.Timer t_Line = new System.Windows.Forms.Timer();
        public Voltage_variation()
        {
            InitializeComponent();
            // These handlers are added after InitializeComponent, so LISTFORM_Load runs after the
            // Voltage_variation_Load handler wired there.
            this.Load += new EventHandler(LISTFORM_Load);
            this.FormClosing += new FormClosingEventHandler(LISTFORM_FormClosing);
        }

        private void LISTFORM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while output is on; otherwise "DISP 1" is sent before the form
            // closes.
            if (isOutput)
            {
                e.Cancel = true;
                CommonLib.WarningMessage("Please turn off the output first.");
            }
            else
                CommonLib.ExecuteCommand(false, "DISP 1");
        }

        private void LISTFORM_Load(object sender, EventArgs e)
        {
            // Initial values below are assigned before the ValueChanged handlers are attached, so
            // none of them reaches DrawChart; the single DrawChart call at the end builds the
            // first step list.
            this.chart1.Series[0].BorderWidth = 1;
            this.chart1.Series[0].Color = Color.Aquamarine;
            // DrawChart later replaces this 455 maximum with 110% of Vac.
            this.chart1.ChartAreas[0].AxisY.Maximum = 455;
            this.chart1.ChartAreas[0].AxisY.Minimum = 0;
            this.chart1.ChartAreas[0].AxisY.Interval = 20;
            this.chart1.ChartAreas[0].AxisY.Title = "Amplitude(rms)";
            this.chart1.ChartAreas[0].AxisY.TitleFont = new Font("Arial", 10);
            this.chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            this.chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            this.chart1.ChartAreas[0].CursorX.IsUserEnabled = false;
            this.chart1.ChartAreas[0].CursorX.LineColor = Color.Yellow;
            this.chart1.ChartAreas[0].CursorX.LineWidth = 3;
     
            // The NumericUpDown setters throw if 110 V or 50 Hz lies outside these DUT limits, so
            // the limits must include them.
            nudVac.Maximum = (decimal)CommonLib.DUT.ACMax_S;
            nudVac.Minimum = (decimal)CommonLib.DUT.ACMin_S;
            nudVac.Value = 110;

            nudFreq.Maximum = (decimal)CommonLib.DUT.FreqMax;
            nudFreq.Minimum = (decimal)CommonLib.DUT.FreqMin;
            nudFreq.Value = 50;
            nudFreq.ValueChanged += new EventHandler(nudFreq_ValueChanged);
            nudREPEAT.ValueChanged += new EventHandler(nudREPEAT_ValueChanged);

            // Setting Value does not raise Scroll, so the 80% rate that goes with level 4 is set
            // here by hand and locked.
            tbTestLevel.Value = 4;
            nuTestLevleRatePercent.Value = 80;
            nuTestLevleRatePercent.Enabled = false;

            // Selecting "Empty" raises cbRT_TextChanged, which leaves each readback chart with one
            // placeholder point; the read boxes are then shown as "0".
            for (int i = 1; i <= 3; i++)
            {
                ((ComboBox)gbxReadback.Controls["cbRT" + i]).Text = "Empty";
                ((TextBox)gbxReadback.Controls["txtRT" + i]).Text = "0";
                Chart c = (Chart)gbxReadback.Controls["rbChart" + i];
                c.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                c.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                c.Series[0].BorderWidth = 3;
                c.Series[0].Color = Color.Blue;
            }
            // Neither radio button is checked yet, so rbMode_Click takes its user-defined branch
            // here.
            rbMode_Click(null, null);
            rbTestClass_Click(null, null);


            t.Interval = 500;
            t.Tick += new EventHandler(t_Tick);

            t_Line.Interval = 50;
            t_Line.Tick += new EventHandler(t_Line_Tick);

            // The overlay is drawn through CreateGraphics, and the chart's own repaint erases it,
            // so it is redrawn every 50 ms.
            t_Line.Enabled = true;

            rbStandard.Checked = true;
            gbxUserDefined.Enabled = false;

            // From here on, any change to these inputs or to the test level rebuilds the step list
            // and the chart through DrawChart.
            nudVac.ValueChanged += new EventHandler(nud_ValueChanged);
            nudFreq.ValueChanged += new EventHandler(nud_ValueChanged);
            nudCycle_td.ValueChanged += new EventHandler(nud_ValueChanged);
            nudCycle_ts.ValueChanged += new EventHandler(nud_ValueChanged);
            nudCycle_ti.ValueChanged += new EventHandler(nud_ValueChanged);
            nudIntervalSec.ValueChanged += new EventHandler(nud_ValueChanged);
            nuTestLevleRatePercent.ValueChanged += new EventHandler(nud_ValueChanged);

            tbTestLevel.ValueChanged += new EventHandler(nud_ValueChanged);

            // Defaults for the list header. WriteProcess overwrites Repeat from Count before each
            // write.
            lc.Index = 255;
            lc.Infinite = INFINITE.OFF;
            lc.Phase = 0;
            lc.Repeat = 1;
            lc.SyncSource = SYNC_SOURCE.PHASE;
            lc.Base = BASE.TIME;
            lc.Trigger = TRIGGER.AUTO;
            lc.StepList.Clear();
            DrawChart();
        }

        private void t_Tick(object sender, EventArgs e)
        {
            // The trigger caption reads "OFF" while a run is being shown.
            if (btnTrigger.Text == "OFF")
            {
                // Adds 0.5 per 500 ms tick, so elapsedSec tracks seconds from the 1 set at trigger.
                elapsedSec += 0.5;
                chart1.ChartAreas[0].CursorX.Position = elapsedSec;
                lbTotalSec.Text = elapsedSec.ToString("F1");
                // When the cursor reaches totalSec, only the indicator and caption are reset; no
                // command is sent.
                if (elapsedSec >= totalSec)
                {
                    blkTrigger.BackColor = Color.DimGray;
                    btnTrigger.Text = "ON";
                }
            }


            // Readings are polled only while output is on, with one GetPollingValue call per tick
            // shared by all three slots.
            if (btnOutput.Text == "OFF")
            {
                PollingValue rd = CommonLib.GetPollingValue();
                for (int i = 1; i <= 3; i++)
                {
                    ComboBox cb = (ComboBox)gbxReadback.Controls["cbRT" + i];
                    TextBox txtBox = (TextBox)gbxReadback.Controls["txtRT" + i];
                    Chart c = (Chart)gbxReadback.Controls["rbChart" + i];
                    // A slot is skipped while its drop-down is open and while it is set to
                    // "Empty".
                    if (!cb.DroppedDown)
                    {
                        if (cb.Text != "Empty")
                        {
                            double v = rd.GetValue(cb.Text);
                            txtBox.Text = v.ToString();
                            // One point is removed when the count exceeds 200 before the new one
                            // is added, so each readback chart holds at most 201 points.
                            if (c.Series[0].Points.Count > 200)
                                c.Series[0].Points.RemoveAt(0);
                            c.Series[0].Points.Add(v);
                        }
                    }
                }
            }
        }

        private void t_Line_Tick(object sender, EventArgs e)
        {
            // The sketch uses fixed pixel positions on chart1: x 380 starts the dip, 661 ends it
            // and starts the interval, and 935 ends the interval.
            int left1 = 380;
            int right1 = 661;
            int right2 = 935;
            int start_h1 = 0;
            int start_h2 = 0;
            int start_h3 = 0;
            int end_h1 = 213;
            int end_h2 = 217;
            int end_h3 = 217;

            int start_d4 = 10;
            int end_d4 = 10;


            // Any exception while drawing is swallowed, so the labels keep their old text and the
            // next tick tries again.
            try
            {
                Graphics g = chart1.CreateGraphics();
                Pen b = new Pen(Color.YellowGreen, 1) { DashStyle = DashStyle.Dash };
                // Three dashed verticals mark those three x positions.
                Point a = new Point(right1, start_h1); Point a1 = new Point(right1, end_h2);

                Point b1 = new Point(left1, start_h2); Point b2 = new Point(left1, end_h1);

                Point c1 = new Point(right2, start_h3); Point c2 = new Point(right2, end_h3);

                g.DrawLine(b, a, a1);
                g.DrawLine(b, b1, b2);
                g.DrawLine(b, c1, c2);


                #region 
                Pen mag = new Pen(Color.Magenta, 3);
                Pen cor = new Pen(Color.Coral, 3);
                Pen org = new Pen(Color.Cornsilk, 3);
                Pen aqu = new Pen(Color.Aqua, 1);
                Pen ligray = new Pen(Color.LightGray, 1);

                mag.EndCap = LineCap.ArrowAnchor;
                mag.StartCap = LineCap.ArrowAnchor;
                mag.DashStyle = DashStyle.Dot;
                cor.EndCap = LineCap.ArrowAnchor;
                cor.StartCap = LineCap.ArrowAnchor;
                cor.DashStyle = DashStyle.Dot;
                org.EndCap = LineCap.ArrowAnchor;
                org.StartCap = LineCap.ArrowAnchor;
                org.DashStyle = DashStyle.Dot;

                ligray.DashStyle = DashStyle.Dot;

                // Double-headed dotted arrows along y 10 span the dip (coral) and the interval
                // (magenta); a third arrow along the bottom spans both.
                Point p1 = new Point(right1, start_d4);
                Point p2 = new Point(left1, end_d4);
                Point p1d = new Point(right1, start_d4);
                Point p2d = new Point(right2, end_d4);

                Point p1e = new Point(left1, end_h2);
                Point p2e = new Point(right2, end_h3);

                g.DrawLine(mag, p1d, p2d);
                g.DrawLine(cor, p1, p2);
                g.DrawLine(org, p1e, p2e);

                double maxValuePixel = 17.90909090909091;


                double pixelZero = 32.90909090909091;
                // This is the y of the test-level line. At 100% it is 17.9 + 15 = 32.9, the same y
                // as pixelZero and pixelMax; at 0% it is 212.0; at 80% it is 17.9 + 179.09 * 0.2 +
                // 15 ≈ 68.7.
                double pixelValue1 = (maxValuePixel + ((179.0909090909091) * ((double)(100 - nuTestLevleRatePercent.Value) / (100)))) + 15;
                double pixelValue2 = (maxValuePixel + ((179.0909090909091) * ((double)(100 - nuTestLevleRatePercent.Value) / (100)))) + 15;
                double pixelMax = 32.90909090909091;


                // Cycles become ms through one period of 1000 / Freq: 5 cycles at 50 Hz give 5 *
                // 20 = 100 ms.
                double td = (double)nudCycle_td.Value * ((1.0 / (double)nudFreq.Value) * 1000);     //ms
                double ts = (double)nudCycle_ts.Value * ((1.0 / (double)nudFreq.Value) * 1000);     //ms
                double ti = (double)nudCycle_ti.Value * ((1.0 / (double)nudFreq.Value) * 1000);     //ms


                // The whole dip cycle, td + ts + ti, in ms.
                double dipTime = td + ts + ti;
                // td and td + ts are placed in proportion across the 281 pixels from 380 to 661.
                // The int difference is divided by the double dipTime, so there is no integer
                // division. With td = ts = ti = 100 ms, tdV = 281 / 300 * 100 + 380 ≈ 473.7 and
                // tsV ≈ 567.3.
                double tdV = (((right1 - left1) / dipTime) * td) + left1;
                double tsV = (((right1 - left1) / dipTime) * (td + ts)) + left1;


                // The aqua line falls from full level at x 380 to the test level at tdV, holds
                // until tsV, then rises back to full level at 661. The int casts truncate, so
                // 473.7 is drawn at 473.
                Point a0 = new Point(left1, (int)pixelZero);
                Point aV1 = new Point((int)tdV, (int)pixelValue1);
                Point aV2 = new Point((int)tsV, (int)pixelValue2);
                Point aV3 = new Point(right1, (int)pixelMax);


                g.DrawLine(aqu, a0, aV1);
                g.DrawLine(aqu, aV1, aV2);
                g.DrawLine(aqu, aV2, aV3);


                // Dotted grey verticals mark tdV and tsV, inset 5 pixels from top and bottom.
                Point pp = new Point((int)tdV, start_h1 + 5);
                Point pp1 = new Point((int)tdV, end_h1 - 5);
                Point pp2 = new Point((int)tsV, start_h1 + 5);
                Point pp3 = new Point((int)tsV, end_h1 - 5);
                g.DrawLine(ligray, pp, pp1);
                g.DrawLine(ligray, pp2, pp3);


                // The ms values are printed unrounded, so frequencies such as 60 Hz show long
                // fractions.
                string tdValue = "td=" + td + " mSec";
                string tsValue = "ts=" + ts + " mSec";
                string tiValue = "ti=" + ti + " mSec";
                Font drawFont = new Font("Arial", 10);
                SolidBrush drawBrush = new SolidBrush(Color.WhiteSmoke);
                PointF drawPoint = new PointF((float)tdV - 70, 15);
                PointF drawPoint1 = new PointF((float)tdV + 5, (float)pixelValue1 + 5);
                PointF drawPoint2 = new PointF((float)tsV + 20, 15);
                g.DrawString(tdValue, drawFont, drawBrush, drawPoint);
                g.DrawString(tsValue, drawFont, drawBrush, drawPoint1);
                g.DrawString(tiValue, drawFont, drawBrush, drawPoint2);

                // The graphics object, pens, font and brush made for this tick are disposed here.
                g.Dispose();
                b.Dispose(); mag.Dispose(); cor.Dispose(); org.Dispose(); aqu.Dispose(); ligray.Dispose();
                drawFont.Dispose(); drawBrush.Dispose();
                #endregion 

                // With td = ts = ti = 100 ms and a 10 s interval, these read 300ms, 10000ms,
                // 10300ms and 10.3s. The seconds total covers one dip plus one interval and leaves
                // out the Count box.
                lbDipTime.Text = dipTime + "ms";
                lbIntervalTime.Text = (((double)nudIntervalSec.Value) * 1000).ToString() + "ms";
                lbCountTime.Text = (dipTime + ((double)nudIntervalSec.Value) * 1000).ToString() + "ms";
                lbTotalTimeSec.Text = ((dipTime / 1000) + ((double)nudIntervalSec.Value)).ToString() + "s";
            }
            catch { }
        }

        private void wf_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Called from the WriteProcess thread. Invoke runs the close on the thread that owns the
        /// wait dialog, which lets the blocked ShowDialog call in btnTrigger_Click or
        /// btnWrite_Click return.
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

        private void rbMode_Click(object sender, EventArgs e)
        {
            // Standard mode forces 110 V and 50 Hz and locks the user-defined inputs. Once Load
            // has attached the handlers, each of these value changes rebuilds the steps through
            // DrawChart.
            if (rbStandard.Checked)
            {
                ControlMode = Convert.ToInt32(MODE.STANDARD);
                gbxUserDefined.Enabled = false;
                nudVac.Value = 110;
                nudFreq.Value = 50;
            }
            else
            {
                gbxUserDefined.Enabled = true;
                ControlMode = Convert.ToInt32(MODE.USERDEFINED);
            }
        }

        private void rbTestClass_Click(object sender, EventArgs e)
        {

        }

        private void nudFreq_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnTrigger_Click(object sender, EventArgs e)
        {
            // Both branches put the cursor back at 1 s.
            elapsedSec = 1;
            chart1.ChartAreas[0].CursorX.Position = elapsedSec;
            if (btnTrigger.Text == "ON")
            {
                // t stops during the write, so neither the cursor nor polling runs meanwhile. With
                // Count 3 and periods 100 + 100 + 100 + 10000 ms, totalSec = 1 + 3 * 10300 / 1000
                // = 31.9.
                t.Enabled = false;
                // The run lasts Count times the steps written, counted from the cursor's start.
                totalSec = elapsedSec + (double)nudREPEAT.Value * lc.StepList.Sum(sd => sd.Period) / 1000;

                blkTrigger.BackColor = Color.Lime;
                btnTrigger.Text = "OFF";

                // ShowDialog blocks here until WriteProcess closes the dialog, so "OUTP 1" goes
                // out only after the list and "TEST 1" have been sent.
                Thread thMC = new Thread(WriteProcess);
                thMC.IsBackground = true;
                thMC.Start();

                wf = new WaitForm();
                wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
                wf.ShowDialog();
                CommonLib.ExecuteCommand(false, "OUTP 1");
                // If output was already on, only the command is repeated; otherwise the output
                // state and button switch to on as well.
                if (btnOutput.Text == "ON")
                {
                    isOutput = true;
                    blkOutput.BackColor = Color.Lime;
                    btnOutput.Text = "OFF";
                }
                t.Enabled = true;
            }
            else
            {
                // Stopping sends "LIST:NUM 254" and resets the indicator; t keeps running, so
                // polling continues while output is on.
                CommonLib.ExecuteCommand(false, "LIST:NUM 254");
                blkTrigger.BackColor = Color.DimGray;
                btnTrigger.Text = "ON";
            }
        }
        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (btnOutput.Text == "ON")
            {
                // Turning on clears the readback charts, sends "LIST:NUM 0" followed by a 50 ms
                // pause, then "OUTP 1", and starts t for polling.
                rbChart1.Series[0].Points.Clear();
                rbChart2.Series[0].Points.Clear();
                rbChart3.Series[0].Points.Clear();

                CommonLib.ExecuteCommand(false, "LIST:NUM " + 0);
                CommonLib.DelayTime(50);

                isOutput = true;
                CommonLib.ExecuteCommand(false, "OUTP 1");
                blkOutput.BackColor = Color.Lime;
                btnOutput.Text = "OFF";
                t.Enabled = true;
            }
            else
            {
                // Turning off also stops t, which halts both polling and the trigger cursor.
                isOutput = false;
                CommonLib.ExecuteCommand(false, "OUTP 0");
                blkOutput.BackColor = Color.DimGray;
                btnOutput.Text = "ON";
                t.Enabled = false;
            }
        }

        private void cbRT_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // The slot digit is the fifth character of the sender's name, so "cbRT2" selects
            // rbChart2.
            Chart c = (Chart)gbxReadback.Controls["rbChart" + cb.Name.Substring(4, 1)];
            c.Series[0].Points.Clear();
            // When "Empty" is chosen or t is stopped, all three read boxes return to "0.0", not
            // only this slot's, and the chart gets a single point at (10, 5).
            if ((cb.Text == "Empty" || !t.Enabled))
            {
                txtRT1.Text = txtRT2.Text = txtRT3.Text = "0.0";
                c.Series[0].Points.AddXY(10, 5);
            }
        }

        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes go through the same reset as text changes.
            cbRT_TextChanged(sender, e);
        }

        private void WriteProcess()
        {
            // Runs on a background thread. It sets the header options and sends the reset commands
            // with fixed pauses, then the header and the steps, then "TEST 1", and finally closes
            // the wait dialog.
            lc.Infinite = INFINITE.OFF;
            lc.SyncSource = SYNC_SOURCE.PHASE;
            lc.Base = BASE.TIME;
            lc.Trigger = TRIGGER.AUTO;
            // Repeat is Count - 1, so a Count of 1 sends 0.
            lc.Repeat = (int)nudREPEAT.Value - 1;

            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 0);
            CommonLib.DelayTime(100);

            CommonLib.ExecuteCommand(false, "TEST 0");
            CommonLib.DelayTime(100);

            CommonLib.ExecuteCommand(false, "LIST:NUM " + 255);
            CommonLib.DelayTime(50);

            CommonLib.ExecuteCommand(false, "LIST:NUM " + 0);
            CommonLib.DelayTime(50);

            // With Count 3, Phase 0 and the four steps DrawChart builds, config becomes
            // "0,2,0,0,1,0,4": not infinite with repeat 2, time base, auto trigger, phase sync at
            // phase 0, then the step count.
            string config = string.Empty;
            if (lc.Infinite == INFINITE.ON)
                config += "1,0,";
            else
                config += "0," + lc.Repeat + ",";

            if (lc.Base == BASE.TIME)
                config += "0,";
            else
                config += "1,";

            if (lc.Trigger == TRIGGER.AUTO)
                config += "0,";
            else
                config += "1,";

            if (lc.SyncSource == SYNC_SOURCE.IMMED)
                config += "0,0";
            else
                config += "1," + lc.Phase;

            config += "," + lc.StepList.Count;

            CommonLib.ExecuteCommand(false, "LIST:CONF:WRITE " + config);
            CommonLib.DelayTime(1);

            // Only the first four steps are sent, whatever UseSteps holds. Each goes as VAC start
            // and end, VDC start and end, frequency start and end, period, step count and index.
            for (int i = 0; i < lc.UseSteps; i++)
            {
                if (i < 4)
                {
                    string cmd = string.Format("LIST:WRITE  {0},{1},{2},{3},{4},{5},{6},{7},{8}",
                        lc.StepList[i].VACS,
                        lc.StepList[i].VACE,
                        lc.StepList[i].VDCS,
                        lc.StepList[i].VDCE,
                        lc.StepList[i].FREQS,
                        lc.StepList[i].FREQE,
                        lc.StepList[i].Period,
                        lc.StepList[i].StepCount,
                        lc.StepList[i].Index);
                    CommonLib.ExecuteCommand(false, cmd);
                    CommonLib.DelayTime(1);
                }

            }

            CommonLib.ExecuteCommand(false, "TEST 1");
            CloseAndDisposeWaitForm();
        }

        private void AddStep(double acs, double ace, double freq, int period, int stepCnt, int index)
        {
            // Builds an AC-only step with equal start and end frequency, and keeps UseSteps equal
            // to the list's length.
            StepDetail sd = new StepDetail() { VACS = acs, VACE = ace, VDCS = 0, VDCE = 0, FREQS = freq, FREQE = freq, Period = period, StepCount = stepCnt, Index = index };
            lc.StepList.Add(sd);
            lc.UseSteps = lc.StepList.Count;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DrawLine();
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void tbTestLevel_Scroll(object sender, EventArgs e)
        {
            // Maps the five slider positions to the labelled levels: 0 unlocks a user-defined
            // rate, and 1 to 4 fix it at 0, 40, 70 and 80 percent. A changed rate then rebuilds
            // the chart through nud_ValueChanged.
            if (tbTestLevel.Value == 0)
            {
                nuTestLevleRatePercent.Enabled = true;
            }
            else if (tbTestLevel.Value == 1)
            {
                nuTestLevleRatePercent.Enabled = false;
                nuTestLevleRatePercent.Value = 0;
            }
            else if (tbTestLevel.Value == 2)
            {
                nuTestLevleRatePercent.Enabled = false;
                nuTestLevleRatePercent.Value = 40;
            }
            else if (tbTestLevel.Value == 3)
            {
                nuTestLevleRatePercent.Enabled = false;
                nuTestLevleRatePercent.Value = 70;
            }
            else if (tbTestLevel.Value == 4)
            {
                nuTestLevleRatePercent.Enabled = false;
                nuTestLevleRatePercent.Value = 80;
            }
        }

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void DrawChart()
        {
            // Turns the controls into four list steps: ramp from Vac to the test level over td,
            // hold it over ts, ramp back over ti, then hold Vac for the interval.
            double vac = (double)nudVac.Value, vac_test, freq, td_1, ts_1, ti_1;
            double end;
            // 110 V at 80% gives a test level of 88 V.
            vac_test = (double)nudVac.Value * ((double)nuTestLevleRatePercent.Value / 100);
            freq = (double)nudFreq.Value;

            // Periods are later truncated to whole ms: 2.5 cycles at 60 Hz is 41.67 ms, so the
            // step period becomes 41.
            td_1 = (double)nudCycle_td.Value * ((1.0 / freq) * 1000);     //ms
            ts_1 = (double)nudCycle_ts.Value * ((1.0 / freq) * 1000);     //ms
            ti_1 = (double)nudCycle_ti.Value * ((1.0 / freq) * 1000);     //ms

            if(nudIntervalSec.Value > 10)
            {
                end = 10000;
            }
            else
                end = ((double)nudIntervalSec.Value) * 1000;

            lc.StepList.Clear();

            data.Clear();
            // The same array is appended three times. AddRange copies its current values, so the
            // first block stays at zero and the next two hold Vac: 600 points in all, 200 at 0 V
            // and then 400 at Vac.
            double[] d0 = new double[200];                          //1st Phase        
            data.AddRange(d0);

            for (int i = 0; i < d0.Length; i++)
            {
                d0[i] = vac;
            }
            data.AddRange(d0);

            data.AddRange(d0);



            // Each step gets StepCount 200 and its position 0 to 3 as Index.
            AddStep(vac, vac_test, freq, (int)td_1, 200, 0);

            AddStep(vac_test, vac_test, freq, (int)ts_1, 200, 1);

            AddStep(vac_test, vac, freq, (int)ti_1, 200, 2);

            // The interval holds full Vac; a 10 s interval gives a period of 10000 ms.
            AddStep(vac, vac, freq, (int)(((double)nudIntervalSec.Value) * 1000), 200, 3);



            // The axis tops out 10% above Vac, so 121 V for 110 V.
            chart1.ChartAreas[0].AxisY.Maximum = vac + vac * 0.1;

            chart1.Series[0].Points.DataBindY(data);
        }
        private void DrawLine()
        {
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Sends the current list the same way as the trigger does, without touching output or
            // the timers; ShowDialog blocks until WriteProcess closes the dialog.
            Thread thMC = new Thread(WriteProcess);
            thMC.IsBackground = true;
            thMC.Start();

            wf = new WaitForm();
            wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
            wf.ShowDialog();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "IEC61000-4-11 dip and short File(*.txt)|*.txt";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Any line containing "LIST" is the header. Its 16 comma-separated fields
                    // start with "LIST " and the index, in the order btnSaveAs_Click writes them;
                    // every other line is read as one step of nine fields.
                    lc.StepList.Clear();
                    string[] lines = System.IO.File.ReadAllLines(ofd.FileName);

                    try
                    {
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if (lines[i].Contains("LIST"))
                            {
                                string[] header = lines[i].Split(',');
                                lc.Index = int.Parse(header[0].Split(' ')[1]);

                                if (header[1] == "1")
                                    lc.Infinite = INFINITE.ON;
                                else
                                    lc.Infinite = INFINITE.OFF;

                                lc.Repeat = int.Parse(header[2]);

                                if (header[3] == "0")
                                    lc.Base = BASE.TIME;
                                else
                                    lc.Base = BASE.CYCLE;


                                if (header[4] == "0")
                                    lc.Trigger = TRIGGER.AUTO;
                                else
                                    lc.Trigger = TRIGGER.MANU;

                                if (header[5] == "0")
                                    lc.SyncSource = SYNC_SOURCE.IMMED;
                                else
                                    lc.SyncSource = SYNC_SOURCE.PHASE;

                                lc.Phase = double.Parse(header[6]);
                                lc.UseSteps = int.Parse(header[7]);


                                // Assigning these controls raises ValueChanged, and each change
                                // that alters a value rebuilds StepList through DrawChart.
                                ControlMode = int.Parse(header[8]);
                                tbTestLevel.Value = int.Parse(header[9]);
                                nudVac.Value = int.Parse(header[10]);
                                nudFreq.Value = int.Parse(header[11]);
                                nuTestLevleRatePercent.Value = int.Parse(header[12]);
                                nudCycle_td.Value = (decimal)double.Parse(header[13]);
                                nudCycle_ts.Value = (decimal)double.Parse(header[14]);
                                nudCycle_ti.Value = (decimal)double.Parse(header[15]);
                                // The file's own steps follow the ones those changes rebuilt.
                                lc.StepList.Clear();



                            }
                            else
                            {
                                string[] detail = lines[i].Split(',');
                                StepDetail sd = new StepDetail();
                                sd.VACS = double.Parse(detail[0]);
                                sd.VACE = double.Parse(detail[1]);
                                sd.VDCS = double.Parse(detail[2]);
                                sd.VDCE = double.Parse(detail[3]);
                                sd.FREQS = double.Parse(detail[4]);
                                sd.FREQE = double.Parse(detail[5]);
                                sd.Period = int.Parse(detail[6]);
                                sd.StepCount = int.Parse(detail[7]);
                                sd.Index = int.Parse(detail[8]);
                                lc.StepList.Add(sd);
                            }
                        }
                        // Reached only when every line has parsed.
                        ReadFileUpdata();
                    }
                    catch (Exception ex)
                    {
                        // A parse error, or a file with fewer than four steps, shows the message
                        // and ends the update there.
                        CommonLib.ErrorMessage(ex.Message);
                    }
                }
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // Writes the header that btnOpen_Click parses, then one line per step. With Repeat
                // 0, phase sync at 0 and four steps, the header begins "LIST 0,0,0,0,0,1,0,4",
                // followed by the mode, level, Vac, Freq, rate and the td, ts and ti cycles.
                sfd.FileName = "IEC61000_4_11_Voltage_Variation";
                sfd.Filter = "IEC61000-4-11 Voltage Variation(*.txt)|*.txt";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    System.IO.FileStream fs = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    // The index is written as 0 whatever lc.Index holds.
                    string line = "LIST " + 0 +",";


                    if (lc.Infinite == INFINITE.ON)
                        line += "1,0,";
                    else
                        line += "0," + lc.Repeat + ",";

                    if (lc.Base == BASE.TIME)
                        line += "0,";
                    else
                        line += "1,";

                    if (lc.Trigger == TRIGGER.AUTO)
                        line += "0,";
                    else
                        line += "1,";

                    if (lc.SyncSource == SYNC_SOURCE.IMMED)
                        line += "0,0";
                    else
                        line += "1," + lc.Phase;
                    line += "," + lc.UseSteps;



                    line += "," + ControlMode;
                    line += "," + tbTestLevel.Value;
                    line += "," + nudVac.Value;
                    line += "," + nudFreq.Value;
                    line += "," + nuTestLevleRatePercent.Value;
                    line += "," + nudCycle_td.Value;
                    line += "," + nudCycle_ts.Value;

                    sw.WriteLine(line + "," +nudCycle_ti.Value);

                    for (int i = 0; i < lc.UseSteps; i++)
                    {
                        line = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                        lc.StepList[i].VACS,
                        lc.StepList[i].VACE,
                        lc.StepList[i].VDCS,
                        lc.StepList[i].VDCE,
                        lc.StepList[i].FREQS,
                        lc.StepList[i].FREQE,
                        lc.StepList[i].Period,
                        lc.StepList[i].StepCount,
                        lc.StepList[i].Index);
                        sw.WriteLine(line);
                    }
                    sw.Close();
                    fs.Close();
                    CommonLib.InformationMessage("Save Successful.");
                }
            }
        }

        private void nudREPEAT_ValueChanged(object sender, EventArgs e)
        {
            // Keeps lc.Repeat one below Count, the same rule WriteProcess applies.
            lc.Repeat = (int)nudREPEAT.Value - 1;
        }

        private void nudPhase_ValueChanged(object sender, EventArgs e)
        {
            lc.Phase = 0;
            DrawChart();
        }

        /// <summary>
        /// Needs the four steps of a file in the list, because StepList[0] and [3] are read.
        /// </summary>
        private void ReadFileUpdata()
        {
            // The file's steps, read before the control changes below rebuild the list.
            List<StepDetail> steps = new List<StepDetail>(lc.StepList);
            if (ControlMode == (int)MODE.STANDARD)
            {
                // Setting Checked does not raise Click, so rbMode_Click does not run and Vac and
                // Freq keep the file's values.
                rbStandard.Checked = true;
                gbxUserDefined.Enabled = false;
            }
            else
            {
                rbUserDefined.Checked = true;
                gbxUserDefined.Enabled = true;
            }
            // Repeat is stored one below the Count box, so one is added back.
            nudREPEAT.Value = (decimal)lc.Repeat + 1;

            // td cycles are recovered from step 0 as Period / (1000 / FREQS): 100 ms at 50 Hz
            // gives 5, while a period truncated when built comes back short, as 41 ms at 60 Hz
            // gives 2.46.
            nudCycle_td.Value = (decimal)(steps[0].Period / ((1 / steps[0].FREQS) * 1000));

            // Step 3's period in ms becomes the interval in seconds: 10000 gives 10.
            nudIntervalSec.Value = (decimal)((double)(steps[3].Period) / 1000);

            // This call replaces the file's steps with four built from the controls, so beyond the
            // header the file's steps only supply td and the interval.
            DrawChart();
        }

        private void Voltage_variation_Load(object sender, EventArgs e)
        {

        }

    }
}
