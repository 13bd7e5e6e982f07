/*
 * Drives an AC source through CommonLib to produce a fundamental with third and fifth harmonic
 * distortion, previews one cycle of it, switches the output and polls readings. Harmonic settings
 * live in dCArray and dTArray; the class radio buttons or the user-defined inputs fill them, and
 * UpdateWaveForm or nud_ValueChanged redraw chart1 from them. Send uploads both arrays on a
 * background thread while a modal WaitForm blocks the UI. When the output is confirmed on, timer t
 * polls readings into the three readback slots, and t_Run turns the output off once the run time
 * has elapsed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LANVAVO
{
    public partial class Over_Swing : Form
    {
        /// <summary>
        /// Modal wait dialog shown by btnSend_Click; SendProcess closes it from the worker thread.
        /// </summary>
        private WaitForm wf = null;
        /// <summary>
        /// Number of samples in the previewed cycle; the X axis runs from 0 to samplePoint - 1.
        /// </summary>
        private int samplePoint = 1024;
        /// <summary>
        /// Passed to CalculatorSinWave, which does not use it, so changing it leaves the preview
        /// unchanged.
        /// </summary>
        private double baseF = 50;
        private double  count = 1; 
        private double totalSec = 0;
        /// <summary>
        /// Index j holds the amplitude, in percent of the fundamental, of harmonic order j + 1, and
        /// dTArray[j] holds its phase in degrees; only slots 0, 2 and 4 (fundamental, third, fifth)
        /// are set in this form, and zero-amplitude slots are skipped when synthesising.
        /// </summary>
        private double[] dCArray = new double[40];
        private double[] dTArray = new double[40];
        /// <summary>
        /// Polls readback values every 500 ms, but only while the output is on.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// Checks the run-time limit every 10 ms; it is only enabled when a nonzero run time was
        /// set.
        /// </summary>
        private System.Windows.Forms.Timer t_Run = new System.Windows.Forms.Timer();


        public Over_Swing()
        {
            InitializeComponent();

            this.Load += new EventHandler(LISTFORM_Load);
        }

        void LISTFORM_Load(object sender, EventArgs e)
        {
            chart1.Series[0].BorderWidth = 3;
            chart1.Series[0].Color = System.Drawing.Color.Aqua;

            
            chart1.ChartAreas[0].AxisY.Title = "Vac(RMS)";
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].CursorX.LineWidth = 3;




            // Limits must be set before Value, because a NumericUpDown rejects a Value outside
            // Minimum..Maximum, so 110 V and 50 Hz have to lie within the DUT limits.
            nudVac.Maximum = (decimal)CommonLib.DUT.ACMax_S;
            nudVac.Minimum = (decimal)CommonLib.DUT.ACMin_S;
            nudVac.Value = 110;

            nudFreq.Maximum = (decimal)CommonLib.DUT.FreqMax;
            nudFreq.Minimum = (decimal)CommonLib.DUT.FreqMin;
            nudFreq.Value = 50;



            // Sets the instrument's waveform mode and then the starting voltage and frequency,
            // with a 100 ms pause after each command.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A USR," + 0);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP A");
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 4);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A USR," + 0);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "VOLT:AC " + nudVac.Value);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FREQ " + nudFreq.Value);
            CommonLib.DelayTime(100);

            // The handlers are attached only after the initial values are set, so setting 110 and
            // 50 above sends no extra commands; the harmonic inputs share rbTestClass_Click.
            nudVac.ValueChanged += new EventHandler(nudVacFreqAmp_ValueChanged);
            nudFreq.ValueChanged += new EventHandler(nudVacFreqAmp_ValueChanged);
            nuiN3percent.ValueChanged += new EventHandler(rbTestClass_Click);
            nuiN5percent.ValueChanged += new EventHandler(rbTestClass_Click);
            nuiN3degree.ValueChanged += new EventHandler(rbTestClass_Click);
            nuiN5degree.ValueChanged += new EventHandler(rbTestClass_Click);

            // Setting the DropDownList Text to "Empty" raises cbRT_TextChanged, which leaves a
            // placeholder point on each readback chart.
            for (int i = 1; i <= 3; i++)
            {
                (gbxReadback.Controls["cbRT" + i] as ComboBox).Text = "Empty";
                (gbxReadback.Controls["txtRT" + i] as TextBox).Text = 0.ToString();
                Chart chartRT = gbxReadback.Controls["rbChart" + i] as Chart;
                chartRT.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                chartRT.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chartRT.Series[0].BorderWidth = 3;
                chartRT.Series[0].Color = System.Drawing.Color.Blue;
            }
            nuiN3percent.Enabled = false;
            nuiN5percent.Enabled = false;
            nuiN3degree.Enabled = false;
            nuiN5degree.Enabled = false;

            rbClass1.Checked = true;
            // dCArray[0] is still zero at this call, so this first preview has no fundamental.
            rbTestClass_Click(null, null);

            t.Interval = 500;
            t.Tick += new EventHandler(t_Tick);
            t_Run.Interval = 10;
            t_Run.Tick += new EventHandler(t_Run_Tick);

            // The fundamental is fixed at 100% with no phase shift; the call below redraws the
            // preview now that it is present.
            dCArray[0] = 100;
            dTArray[0] = 0;
            dCArray[2] = 4;
            dTArray[2] = 180;
            dCArray[4] = 3;
            dTArray[4] = 0;

            rbTestClass_Click(null, null);
            UpdateWaveForm();
        }

        void t_Run_Tick(object sender, EventArgs e)
        {
            time_end = DateTime.Now;
            double elapsedSec = (time_end - time_start).TotalSeconds;
            // For a 60 s run with 30 s elapsed this gives 50; values past 100 are clamped, because
            // the progress bar's default maximum is 100.
            double progressPercent = elapsedSec / Convert.ToDouble(nudRunTime.Value) * 100.0;
            if (progressPercent > 100.0)
            {
                pbRunTime.Value = 100;
            }
            else
            {
                pbRunTime.Value = Convert.ToInt32(progressPercent);
            }
            
            // Turns the output and the instrument timer off once the elapsed time passes the
            // run-time setting.
            if (elapsedSec > Convert.ToDouble(nudRunTime.Value))
            {
                CommonLib.ExecuteCommand(false, "OUTP 0");
                CommonLib.ExecuteCommand(false, "CONF:TIM OFF");

                // The UI is only unlocked when the instrument reports OFF; t_Run stops either way,
                // so a different reply leaves the form locked with the button still reading "OFF".
                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "OFF")
                {
                    blkOutput.BackColor = System.Drawing.Color.DimGray;
                    btnOutput.Text = "ON";
                    t.Enabled = false;
                    gbxUserDefined.Enabled = true;
                    gbxTestClass.Enabled = true;
                    gbInformation.Enabled = true;
                    btnSend.Enabled = true;
                    btnRead.Enabled = true;
                }
                t_Run.Enabled = false;
            }
        }

        void t_Tick(object sender, EventArgs e)
        {
            // The button text is the output state flag: "OFF" means the output was confirmed on.
            if ((btnOutput.Text == "OFF"))
            {
                PollingValue pv = CommonLib.GetPollingValue();

                for (int i = 1; i <= 3; i++)
                {
                    ComboBox cb = gbxReadback.Controls["cbRT" + i] as ComboBox;
                    TextBox txtbox = gbxReadback.Controls["txtRT" + i] as TextBox;
                    Chart chartRT = gbxReadback.Controls["rbChart" + i] as Chart;
                    // A slot is skipped while its drop-down is open or set to "Empty"; otherwise
                    // the reading selected by the combo's text is shown and charted.
                    if (!cb.DroppedDown && cb.Text != "Empty")
                    {
                        double dPollingValue = pv.GetValue(cb.Text);
                        txtbox.Text = dPollingValue.ToString();
                        // Removing before adding caps each chart at 201 points: at 201 points one
                        // is dropped and one is added.
                        if (chartRT.Series[0].Points.Count > 200)
                            chartRT.Series[0].Points.RemoveAt(0);
                        chartRT.Series[0].Points.Add(dPollingValue);
                    }
                }

            }
        }

        void wf_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Visible = true;

        }
        private void CloseAndDisposeWaitForm()
        {
            // Runs the close on the wait form's own thread, then unhooks the handler and clears wf
            // so it is not reused.
            wf.Invoke((MethodInvoker)delegate ()
            {
                wf.Close();
                wf.FormClosed -= wf_FormClosed;
                wf.Dispose();
                wf = null;
            });
        }
        /// <summary>
        /// Handles the class radio buttons and also every harmonic input's ValueChanged; Class 1 to
        /// 3 give third/fifth harmonics of 4/3, 6/4 and 8/5 percent at 180 and 0 degrees, while
        /// UserDefine keeps whatever the inputs hold.
        /// </summary>
        private void rbTestClass_Click(object sender, EventArgs e)
        {
            if (rbClass1.Checked)
            {
                dCArray[2] = 4;
                dTArray[2] = 180;
                dCArray[4] = 3;
                dTArray[4] = 0;
            }
            else if(rbClass2.Checked)
            {
                dCArray[2] = 6;
                dTArray[2] = 180;
                dCArray[4] = 4;
                dTArray[4] = 0;
            }
            else if (rbClass3.Checked)
            {
                dCArray[2] = 8;
                dTArray[2] = 180;
                dCArray[4] = 5;
                dTArray[4] = 0;
            }
            // The harmonic inputs are editable only in UserDefine mode.
            if (rbUserDefine.Checked)
            {
                nuiN3percent.Enabled = true;
                nuiN5percent.Enabled = true;
                nuiN3degree.Enabled = true;
                nuiN5degree.Enabled = true;
            }
            else
            {
                nuiN3percent.Enabled = false;
                nuiN5percent.Enabled = false;
                nuiN3degree.Enabled = false;
                nuiN5degree.Enabled = false;
                // Writing these values raises ValueChanged, which re-enters this method; the
                // nesting stops once every input already equals its array slot, as an unchanged
                // value raises no event, but each nested call sends the commands below again.
                nuiN3percent.Value = Convert.ToDecimal(dCArray[2]);
                nuiN5percent.Value = Convert.ToDecimal(dCArray[4]);
                nuiN3degree.Value = Convert.ToDecimal(dTArray[2]);
                nuiN5degree.Value = Convert.ToDecimal(dTArray[4]);

            }


            // Reapplies the waveform mode and voltage on every class or harmonic change.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP A");
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 4);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "VOLT:AC " + nudVac.Value);
            CommonLib.DelayTime(100);
            // Copies the four inputs back into the arrays; in class mode they were just set from
            // the arrays, so nothing changes, and in UserDefine mode this is where the user's
            // values enter the arrays.
            nud_ValueChanged(null, null);

            UpdateWaveForm();
        }
        DateTime time_start;
        DateTime time_end;

        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (btnOutput.Text == "ON")
            {
                System.Threading.Thread.Sleep(500);
                if (nudRunTime.Value != 0)
                {
                    // Splits the run time into hours, minutes and seconds; 3725 s gives "1,2,5"
                    // (3725/3600 truncates to 1, 3725/60 truncates to 62 and 62 % 60 is 2, and
                    // 3725 % 60 is 5).
                    string RunTime = Convert.ToInt32(decimal.Truncate(nudRunTime.Value / 3600)).ToString()
                     + "," + Convert.ToInt32(decimal.Truncate(nudRunTime.Value / 60) % 60).ToString()
                     + "," + Convert.ToInt32(nudRunTime.Value % 60).ToString();
                    CommonLib.ExecuteCommand(false, "CONF:TIM ON");
                    CommonLib.ExecuteCommand(false, "CONF:TIM:COUN " + RunTime);
                }
                else
                {
                    CommonLib.ExecuteCommand(false, "CONF:TIM OFF");
                    CommonLib.ExecuteCommand(false, "CONF:TIM:COUN " + 0);
                }

                // UI state changes only after the query confirms ON; otherwise the form stays as
                // it was and no timers start.
                CommonLib.ExecuteCommand(false, "OUTP 1");

                // Clearing the readback charts here starts each run's trend from empty.
                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "ON")
                {
                    rbChart1.Series[0].Points.Clear();
                    rbChart2.Series[0].Points.Clear();
                    rbChart3.Series[0].Points.Clear();
                    blkOutput.BackColor = System.Drawing.Color.Lime;
                    btnOutput.Text = "OFF";
                    t.Enabled = true;
                    gbxUserDefined.Enabled = false;
                    gbxTestClass.Enabled = false;
                    gbInformation.Enabled = false;
                    btnSend.Enabled = false;
                    btnRead.Enabled = false;

                    // A run time of 0 leaves the output on until the user turns it off.
                    if (nudRunTime.Value != 0)
                    {
                        time_start = System.DateTime.Now;
                        t_Run.Enabled = true;
                    }
                    else
                    {
                        t_Run.Enabled = false;
                    }
                }
            }
            else
            {
                // Switches the output and the instrument timer off; the UI is unlocked only if the
                // instrument then reports OFF.
                CommonLib.ExecuteCommand(false, "OUTP 0");
                CommonLib.ExecuteCommand(false, "CONF:TIM OFF");

                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "OFF")
                {
                    blkOutput.BackColor = System.Drawing.Color.DimGray;
                    btnOutput.Text = "ON";
                    t.Enabled = false;
                    gbxUserDefined.Enabled = true;
                    gbxTestClass.Enabled = true;
                    gbInformation.Enabled = true;
                    btnSend.Enabled = true;
                    btnRead.Enabled = true;
                    t_Run.Enabled = false;
                }
            }
        }


        private void cbRT_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Takes the fifth character of the combo name, so "cbRT2" maps to "rbChart2"; this
            // only works for single-digit slot numbers.
            Chart chartRT = gbxReadback.Controls["rbChart" + cb.Name.Substring(4, 1)] as Chart;
            chartRT.Series[0].Points.Clear();
            // When the slot is "Empty" or polling is stopped, all three read boxes are reset, not
            // just this slot's, and this chart holds a single point at (10, 5).
            if ((cb.Text == "Empty") || (!t.Enabled))
            {
                txtRT1.Text = txtRT2.Text = txtRT3.Text = "0.0";
                chartRT.Series[0].Points.AddXY(10.0, 5.0);
            }
        }


        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change can raise both events, so the chart may be cleared twice; the
            // outcome is the same.
            cbRT_TextChanged(sender, e);
        }

        void nudVacFreqAmp_ValueChanged(object sender, EventArgs e)
        {
            CommonLib.DelayTime(100);
            NumericUpDown nud = (NumericUpDown)sender;
            // Tells the two inputs apart by control name.
            if (nud.Name == nudVac.Name)
            {
                CommonLib.ExecuteCommand(false, "VOLT:AC " + nudVac.Value);
                CommonLib.DelayTime(100);
            }
            else if (nud.Name == nudFreq.Name)
            {
                // The instrument reads and writes numbers with a dot, whatever the PC's culture.
                CommonLib.ExecuteCommand(false, "FREQ " + nudFreq.Value.ToString(CultureInfo.InvariantCulture));
                CommonLib.DelayTime(100);
                // Writes back the frequency the instrument reports; if it differs from the entered
                // value this raises ValueChanged again, which resends it, and the reply must lie
                // within nudFreq's range.
                nudFreq.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "FREQ?").Trim(), CultureInfo.InvariantCulture);
            }
            
            
            // The preview depends only on the harmonic arrays, so neither voltage nor frequency
            // changes what is drawn.
            UpdateWaveForm();
        }


        private void UpdateWaveForm()
        {
            List<SynthesizeData> sdData = new List<SynthesizeData>();
            // Sums every nonzero harmonic at each sample; for Class 1 the third harmonic adds 0.04
            // of the fundamental with a 180 degree shift and the fifth adds 0.03 with none, the
            // fundamental being 1.0.
            for (int i = 0; i < samplePoint; i++)
            {
                int order = 1;
                double sample = 0;
                for (int j = 0; j < 40; j++)
                {
                    // order runs from 1 to 40 alongside j, so slot 2 is evaluated as the third
                    // harmonic.
                    if (dCArray[j] != 0)
                        sample += CalculatorSinWave(baseF, order, samplePoint, i % samplePoint, dCArray[j] / 100, dTArray[j]);
                    order++;
                }
                sdData.Add(new SynthesizeData() { Index = i, Amplitude = sample });
            }

            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1.Series[0].BorderWidth = 2;
            chart1.Series[0].Points.DataBind(sdData, "Index", "Amplitude", "");
            // With 1024 samples the axis spans 0 to 1023 with grid lines every 341 samples.
            chart1.ChartAreas[0].AxisX.Maximum = chart1.Series[0].Points.Last().XValue;
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Interval = chart1.ChartAreas[0].AxisX.Maximum / 3;

        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The upload runs on a background thread while ShowDialog blocks this handler until
            // SendProcess closes the wait form.
            System.Threading.Thread sendThread = new Thread(new ThreadStart(SendProcess));
            sendThread.IsBackground = true;
            sendThread.Start();
            wf = new WaitForm();
            wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
            // After the dialog closes, wf_FormClosed makes this form visible again and the dialog
            // is disposed here.
            wf.ShowDialog();
            wf.Dispose();
        }

        void SendProcess()
        {
            double dSec = 50;
            // Clears table number 0 before writing all 40 harmonic entries, with a 50 ms pause
            // between commands.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:USER:TABL:NUM  " + 0);
            System.Threading.Thread.Sleep(50);
            for (int i = 1, j = 0; j < 40; j++)
            {
                double dA = dCArray[j] / 100;
                double dT = dTArray[j];
                // Each entry is index, amplitude as a fraction, 50 times the harmonic order, and
                // phase; for Class 1 slot 2 this sends "2,0.04,150,180", and zero slots are sent
                // too.
                CommonLib.ExecuteCommand(false, "FUNC:SHAP:USER:TABL:DATA " + (i - 1) + "," + dA + "," + dSec * i + "," + dT);
                System.Threading.Thread.Sleep(50);
                i++;
            }
            // The wait form belongs to the UI thread, so it is closed through Invoke rather than
            // from this worker thread.
            gbInformation.Invoke((MethodInvoker)delegate ()
            {
                wf.Close();
            });
        }

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // Only the third and fifth harmonic slots come from the inputs; the synthesis and
            // chart binding below repeat UpdateWaveForm.
            dCArray[2] = Convert.ToDouble(nuiN3percent.Value);
            dCArray[4] = Convert.ToDouble(nuiN5percent.Value);
            dTArray[2] = Convert.ToDouble(nuiN3degree.Value);
            dTArray[4] = Convert.ToDouble(nuiN5degree.Value);
            List<SynthesizeData> sdData = new List<SynthesizeData>();
            for (int i = 0; i < samplePoint; i++)
            {
                int order = 1;
                double sample = 0;
                for (int j = 0; j < 40; j++)
                {
                    if (dCArray[j] != 0)
                        sample += CalculatorSinWave(baseF, order, samplePoint, i % samplePoint, dCArray[j] / 100, dTArray[j]);
                    order++;
                }
                sdData.Add(new SynthesizeData() { Index = i, Amplitude = sample });
            }

            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1.Series[0].BorderWidth = 2;
            chart1.Series[0].Points.DataBind(sdData, "Index", "Amplitude", "");
            chart1.ChartAreas[0].AxisX.Maximum = chart1.Series[0].Points.Last().XValue;
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Interval = chart1.ChartAreas[0].AxisX.Maximum / 3;

        }
        /// <summary>
        /// Returns amplitude times the sine of MathClass.PI2 times multiF times p / totalP, plus
        /// the phase converted from degrees to radians, so 180 degrees adds π; baseF is ignored.
        /// </summary>
        private double CalculatorSinWave(double baseF, double multiF, int totalP, int p, double amplitude, double shiftTheta)
        {
            return amplitude * Math.Sin(MathClass.PI2 * multiF * ((double)p / totalP) + shiftTheta * Math.PI / 180);
        }

        /// <summary>
        /// One preview sample; the charts bind Index as X and Amplitude as Y.
        /// </summary>
        private class SynthesizeData
        {
            public int Index { get; set; }
            public double mSec { get; set; }
            public double Amplitude { get; set; }
        }
    }
}
