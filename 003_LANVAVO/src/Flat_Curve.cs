/*
 * Drives an AC source through text commands sent with CommonLib.ExecuteCommand: it sets a CSIN
 * wave shape with an amplitude percentage, an AC voltage and a frequency, then plots the computed
 * waveform. It also switches the output on and off and polls up to three readback values. On load,
 * the form sets the chart styles and the numeric ranges, sends the starting settings, and only
 * then attaches the ValueChanged handlers. The text of btnOutput acts as the shared on/off state:
 * "OFF" means the output is on. Timer t polls readings every 500 ms while the output is on. Timer
 * t_Run turns the output off once nudRunTime seconds have passed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace LANVAVO
{
    public partial class Flat_Curve : Form
    {
        /// <summary>
        /// time_start is taken when the output turns on with a nonzero run time. time_end is
        /// refreshed on every t_Run tick, and the gap between them drives the progress bar.
        /// </summary>
        DateTime time_start;
        DateTime time_end;

        /// <summary>
        /// wf is closed, unhooked and set back to null by CloseAndDisposeWaitForm.
        /// </summary>
        WaitForm wf = null;
        double count = 1;
        double totalSec = 0;

        /// <summary>
        /// The polling timer is set up in LISTFORM_Load and is enabled only while the output is on.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        /// <summary>
        /// The run-time timer ticks every 10 ms and is enabled only when the output turns on with a
        /// nonzero nudRunTime.
        /// </summary>
        System.Windows.Forms.Timer t_Run = new System.Windows.Forms.Timer();

        public Flat_Curve()
        {
            InitializeComponent();
            // LISTFORM_Load runs once before the form is first shown, after InitializeComponent
            // has built every control it uses.
            Load += new EventHandler(LISTFORM_Load);
        }

        private void LISTFORM_Load(object sender, EventArgs e)
        {
            chart1.Series[0].BorderWidth = 3;
            chart1.Series[0].Color = System.Drawing.Color.Aqua;
            // The Y axis is fixed at ±450 in steps of 100, so the plotted wave does not rescale
            // the axis.
            chart1.ChartAreas[0].AxisY.Maximum = 450;
            chart1.ChartAreas[0].AxisY.Minimum = -450;
            chart1.ChartAreas[0].AxisY.Interval = 100;
            chart1.ChartAreas[0].AxisY.Title = "Vac(Voltage)";
            chart1.ChartAreas[0].AxisY.TitleFont = new Font("Arial", 10);

            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;

            chart1.ChartAreas[0].CursorX.LineWidth = 3;

            // Value is set after the DUT limits are applied, so 110 and 50 must lie inside those
            // limits; NumericUpDown throws if Value is outside Minimum..Maximum.
            nudVac.Maximum = Convert.ToDecimal(CommonLib.DUT.ACMax_S);
            nudVac.Minimum = Convert.ToDecimal(CommonLib.DUT.ACMin_S);
            nudVac.Value = 110;

            nudWaveAMP_A.Maximum = 100;
            nudWaveAMP_A.Minimum = 1;
            nudWaveAMP_A.Value = 95;

            nudFreq.Maximum = Convert.ToDecimal(CommonLib.DUT.FreqMax);
            nudFreq.Minimum = Convert.ToDecimal(CommonLib.DUT.FreqMin);
            nudFreq.Value = 50;

            // Sends the starting settings, with 100 ms pauses between commands. Here VOLT:AC gets
            // the raw nudVac value, while the later handlers send the result of
            // CalculatorCSINVrmsICE.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP A");
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 2);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A CSIN," + nudWaveAMP_A.Value);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "VOLT:AC " + nudVac.Value);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FREQ " + nudFreq.Value);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A CSIN," + nudWaveAMP_A.Value);

            // The handlers are attached only after the starting values are set, so the assignments
            // above send no extra commands.
            nudVac.ValueChanged += new EventHandler(nudVacFreqAmp_ValueChanged);
            nudFreq.ValueChanged += new EventHandler(nudVacFreqAmp_ValueChanged);
            nudWaveAMP_A.ValueChanged += new EventHandler(nudVacFreqAmp_ValueChanged);

            // Setting Text to "Empty" on a DropDownList selects that item and raises the cbRT
            // handlers. Because t is still disabled, each readback chart is cleared and gets one
            // placeholder point.
            for (int lp = 1; lp <= 3; lp++)
            {
                (gbxReadback.Controls["cbRT" + lp] as ComboBox).Text = "Empty";
                (gbxReadback.Controls["txtRT" + lp] as TextBox).Text = "0";

                Chart tempChart = gbxReadback.Controls["rbChart" + lp] as Chart;
                tempChart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                tempChart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;

                tempChart.Series[0].BorderWidth = 3;
                tempChart.Series[0].Color = System.Drawing.Color.Blue;
            }

            // Setting Checked in code does not raise Click, so the handler is called directly to
            // apply the class 2 amplitude. Any change it makes to nudWaveAMP_A also fires
            // nudVacFreqAmp_ValueChanged, since that handler is now attached.
            rbClass2.Checked = true;
            rbTestClass_Click(null, null);

            // Both timers are configured here but not started; btnOutput_Click enables them.
            t.Interval = 500;
            t.Tick += new EventHandler(t_Tick);

            t_Run.Interval = 10;
            t_Run.Tick += new EventHandler(t_Run_Tick);
        }

        

        /// <summary>
        /// Progress is elapsed time divided by nudRunTime, as a percentage clamped to 100. For
        /// example, 15 s into a 60 s run gives 25. The divisor is never zero, because t_Run is only
        /// enabled when the run time is nonzero.
        /// </summary>
        void t_Run_Tick(object sender, EventArgs e)
        {
            time_end = DateTime.Now;

            double elapsedSec = (time_end - time_start).TotalSeconds;

            double progressPercent =  elapsedSec / Convert.ToDouble(nudRunTime.Value) * 100.0;
           
            if (progressPercent > 100.0) pbRunTime.Value = 100;
            else pbRunTime.Value = Convert.ToInt32(progressPercent);

            if(elapsedSec > Convert.ToDouble(nudRunTime.Value))
            {
                //停止RUN TIME
                CommonLib.ExecuteCommand(false, "OUTP 0");
                // The UI returns to the off state only if the device reports OFF, but t_Run stops
                // in either case.
                CommonLib.ExecuteCommand(false, "CONF:TIM OFF");

                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "OFF")
                {
                    blkOutput.BackColor = System.Drawing.Color.DimGray;
                    btnOutput.Text = "ON";

                    t.Enabled = false;
                    gbxUserDefined.Enabled = true;
                    gbxTestClass.Enabled = true;
                }
                t_Run.Enabled = false;

            }
        }


        /// <summary>
        /// Runs only while the output is on. Each slot whose list is not open and is not set to
        /// "Empty" reads the value named by its combo text, shows it, and appends it to its chart.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            if (btnOutput.Text == "OFF")
            {
                PollingValue pv = CommonLib.GetPollingValue();

                for (int lp = 1; lp <= 3; lp++)
                {
                    System.Windows.Forms.ComboBox tempCb = gbxReadback.Controls["cbRT" + lp] as System.Windows.Forms.ComboBox;
                    TextBox tempTxt = gbxReadback.Controls["txtRT" + lp] as TextBox;
                    Chart tempChart = gbxReadback.Controls["rbChart" + lp] as Chart;

                    if (!tempCb.DroppedDown)
                    {
                        if (tempCb.Text != "Empty")
                        {
                            double tempValue = pv.GetValue(tempCb.Text);
                            tempTxt.Text = tempValue.ToString();

                            // The oldest point is removed once the count passes 200, before the
                            // new point is added, so each chart holds at most 201 points.
                            if (tempChart.Series[0].Points.Count > 200) tempChart.Series[0].Points.RemoveAt(0);

                            tempChart.Series[0].Points.Add(new double[] { tempValue });
                        }
                    }
                }
            }
        }

        private void wf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows this form again when the wait form closes.
            Visible = true;
        }

        private void CloseAndDisposeWaitForm()
        {
            // The close runs through wf.Invoke, so it executes on the wait form's thread. The
            // handler is removed before Dispose, and the field is then cleared. wf must not be
            // null here.
            this.wf.Invoke(new MethodInvoker(() =>
            {
                this.wf.Close();
                this.wf.FormClosed -= new FormClosedEventHandler(wf_FormClosed);
                this.wf.Dispose();
                this.wf = null;
            }));
        }

        private void rbMode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A class button loads a fixed amplitude from Flat_Curve_Class and locks the box, while
        /// UserDefine unlocks it. The shape, amplitude and voltage are then sent again.
        /// </summary>
        private void rbTestClass_Click(object sender, EventArgs e)
        {
            if (rbClass1.Checked)
            {
                nudWaveAMP_A.Value = Convert.ToDecimal(Flat_Curve_Class.CLASS1);
                nudWaveAMP_A.Enabled = false;
            }
            else if (rbClass2.Checked)
            {
                nudWaveAMP_A.Value = Convert.ToDecimal(Flat_Curve_Class.CLASS2);
                nudWaveAMP_A.Enabled = false;
            }
            else if (rbClass3.Checked)
            {
                nudWaveAMP_A.Value = Convert.ToDecimal(Flat_Curve_Class.CLASS3);
                nudWaveAMP_A.Enabled = false;
            }
            else if (rbUserDefine.Checked)
            {
                nudWaveAMP_A.Enabled = true;
            }

            CommonLib.ExecuteCommand(false, "FUNC:SHAP A");
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 2);
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A CSIN," + nudWaveAMP_A.Value);

            CommonLib.DelayTime(100);

            // The voltage sent is computed from frequency, Vac and amplitude, not the raw nudVac
            // value.
            CommonLib.ExecuteCommand(false, "VOLT:AC " + CommonLib.CalculatorCSINVrmsICE(Convert.ToDouble(nudFreq.Value), Convert.ToDouble(nudVac.Value), Convert.ToDouble(nudWaveAMP_A.Value)));

            CommonLib.DelayTime(100);

            char[] parseByComma = { ',' };

            // The reply is split on commas and its second field is taken as the amplitude the
            // device applied. A reply with no comma, or a non-numeric field, throws here.
            string[] returnValue = CommonLib.ExecuteCommand(true, "FUNC:SHAP:A?").Trim().Split(parseByComma);

            nudWaveAMP_A.Value = decimal.Parse(returnValue[1]);
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            // Button text "ON" means the output is currently off, so this branch turns it on.
            if (btnOutput.Text == "ON")
            {

                if (nudRunTime.Value != 0.0m)
                {
                    // Splits the run time in seconds into hours, minutes and seconds. For example,
                    // 3725 gives 1, 2 and 5, sent as "1,2,5".
                    int intValue_Hr = Convert.ToInt32(decimal.Truncate(nudRunTime.Value / 3600.0m));
                    int intValue_Min = Convert.ToInt32(decimal.Truncate((nudRunTime.Value % 3600.0m) / 60.0m));
                    int intValue_Sec = Convert.ToInt32(nudRunTime.Value % 60.0m);

                    string convCountTime = intValue_Hr.ToString() + "," + intValue_Min.ToString() + "," + intValue_Sec.ToString();

                    CommonLib.ExecuteCommand(false, "CONF:TIM ON");
                    CommonLib.ExecuteCommand(false, "CONF:TIM:COUN " + convCountTime);
                }
                else
                {
                    CommonLib.ExecuteCommand(false, "CONF:TIM OFF");
                    CommonLib.ExecuteCommand(false, "CONF:TIM:COUN " + 0);
                }

                CommonLib.ExecuteCommand(false, "OUTP 1");

                // The UI switches to the on state only if the device confirms ON; otherwise
                // nothing on screen changes.
                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "ON")
                {
                    // The loop bound uses the series count of rbChart1, and each series index is
                    // cleared on all three readback charts.
                    for (int lp1 = 0; lp1 < (gbxReadback.Controls.Find("rbChart1", true)[0] as Chart).Series.Count; lp1++)
                    {
                        (gbxReadback.Controls.Find("rbChart1", true)[0] as Chart).Series[lp1].Points.Clear();
                        (gbxReadback.Controls.Find("rbChart2", true)[0] as Chart).Series[lp1].Points.Clear();
                        (gbxReadback.Controls.Find("rbChart3", true)[0] as Chart).Series[lp1].Points.Clear();
                    }

                    blkOutput.BackColor = System.Drawing.Color.Lime;
                    btnOutput.Text = "OFF";
                    t.Enabled = true;
                    gbxUserDefined.Enabled = false;
                    gbxTestClass.Enabled = false;

                    // The start time is captured only for a timed run, which t_Run then watches.
                    if (nudRunTime.Value != 0.0m)
                    {
                        time_start = DateTime.Now;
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
                // Turns the output and the device timer off, then resets the UI only after the
                // device confirms OFF.
                CommonLib.ExecuteCommand(false, "OUTP 0");
                CommonLib.ExecuteCommand(false, "CONF:TIM OFF");

                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "OFF")
                {
                    blkOutput.BackColor = System.Drawing.Color.DimGray;
                    btnOutput.Text = "ON";

                    t.Enabled = false;
                    gbxUserDefined.Enabled = true;
                    gbxTestClass.Enabled = true;
                    t_Run.Enabled = false;
                }
            }
        }

        private void cbRT_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            // The chart is picked by the fifth character of the combo's name, so "cbRT2" maps to
            // rbChart2.
            Chart tempChart = gbxReadback.Controls["rbChart" + cb.Name.Substring(4, 1)] as Chart;
            tempChart.Series[0].Points.Clear();

            // When a slot is "Empty" or polling is stopped, all three reading boxes are reset, not
            // just this one, and a placeholder point (10,5) is drawn.
            if (cb.Text == "Empty" || (t.Enabled == false))
            {
                txtRT1.Text = txtRT2.Text = txtRT3.Text = "0.0";
                tempChart.Series[0].Points.AddXY(10, 5);
            }
        }

        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection goes through the same reset as a change of text.
            cbRT_TextChanged(sender, e);
       
        }

        private void nudVacFreqAmp_ValueChanged(object sender, EventArgs e)
        {
            // Every change first sends the shape selection again, then branches on which box
            // raised the event.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP A");
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 2);
            CommonLib.DelayTime(100);

            NumericUpDown ud = (NumericUpDown)sender;

            if (ud.Name == nudVac.Name)
            {
                CommonLib.ExecuteCommand(false, "VOLT:AC " + CommonLib.CalculatorCSINVrmsICE(Convert.ToDouble(nudFreq.Value), Convert.ToDouble(nudVac.Value), Convert.ToDouble(nudWaveAMP_A.Value)));
                CommonLib.DelayTime(100);
            }
            else if (ud.Name == nudFreq.Name)
            {
                CommonLib.ExecuteCommand(false, "VOLT:AC " + CommonLib.CalculatorCSINVrmsICE(Convert.ToDouble(nudFreq.Value), Convert.ToDouble(nudVac.Value), Convert.ToDouble(nudWaveAMP_A.Value)));
                CommonLib.DelayTime(100);

                CommonLib.ExecuteCommand(false, "FREQ " + nudFreq.Value);
                CommonLib.DelayTime(100);

                // The device's reported frequency is written back to nudFreq. This raises
                // ValueChanged again only if the reply differs from the current value.
                nudFreq.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "FREQ?").Trim());
            }
            else if (ud.Name == nudWaveAMP_A.Name)
            {
                CommonLib.ExecuteCommand(false, "VOLT:AC " + CommonLib.CalculatorCSINVrmsICE(Convert.ToDouble(nudFreq.Value), Convert.ToDouble(nudVac.Value), Convert.ToDouble(nudWaveAMP_A.Value)));
                CommonLib.DelayTime(100);

                CommonLib.ExecuteCommand(false, "FUNC:SHAP:A CSIN," + nudWaveAMP_A.Value);
                CommonLib.DelayTime(100);

                char[] parseByComma = { ',' };

                // Reads back the applied amplitude as in rbTestClass_Click, so the box shows what
                // the device accepted.
                string[] returnValue = CommonLib.ExecuteCommand(true, "FUNC:SHAP:A?").Trim().Split(parseByComma);

                nudWaveAMP_A.Value = decimal.Parse(returnValue[1]);
                
            }

            // Every branch ends by redrawing chart1 from the current three values.
            UpdateWaveForm();
        }
        /// <summary>
        /// 更新波型
        /// </summary>
        private void UpdateWaveForm()
        {
            // The computed samples are bound as Y values, so X is simply the sample index. The old
            // points are cleared first so the new wave does not append to the last one.
            chart1.Series[0].Points.Clear();
            chart1.Series[0].Points.DataBindY(CommonLib.CalculatorCSINWaveICE((double)nudFreq.Value, (double)nudVac.Value, 0, 0, (double)nudWaveAMP_A.Value));
            chart1.ResetAutoValues();
        }

        /// <summary>
        /// Blocks the calling thread for sec seconds in one-second sleeps. Zero or a negative value
        /// returns at once.
        /// </summary>
        private void CountDown(int sec)
        {
            for (int lp = sec; lp > 0; lp--)
            {
                Thread.Sleep(1000);
            }
        }
    }
}
