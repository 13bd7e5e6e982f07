/*
 * Builds a two-step voltage list from the on-screen controls, draws its preview, and sends it to
 * the instrument through CommonLib commands. The first step is a dip at a reduced voltage and the
 * second is an interval at the nominal voltage. Every control change runs DrawChart, which
 * rebuilds lc.StepList and the sample buffer, so the shared lc mirrors the controls. WriteProcess
 * sends lc from a background thread while a modal WaitForm blocks the UI thread, then closes that
 * form through Invoke. Timer t moves the chart cursor and polls readback values while trigger or
 * output is on, and t_Line redraws fixed guide marks and timing labels. Open and Save As store the
 * same header and step fields in a text file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;

namespace LANVAVO
{
    public partial class Voltage_dip_and_short_interruption : Form
    {
        /// <summary>
        /// Only creates the controls and hooks Load and FormClosing; setup that needs the
        /// CommonLib.DUT limits waits for the Load event.
        /// </summary>
        public Voltage_dip_and_short_interruption()  //Constructor
        {
            InitializeComponent();
            Load +=new EventHandler(LISTFORM_Load);    //Load event handler
            this.FormClosing += new FormClosingEventHandler(LISTFORM_FormClosing);
        }
         #region Constructing Necessary Data and Its initialization
        List<ListClass> listClass = new List<ListClass>();
        /// <summary>
        /// The single list definition shared by DrawChart, WriteProcess, btnOpen_Click,
        /// btnSaveAs_Click and the run-length calculation in btnTrigger_Click.
        /// </summary>
        ListClass lc = new ListClass();
        /// <summary>
        /// Sample buffer bound to chart1; DrawChart clears and refills it on every redraw.
        /// </summary>
        List<double> data = new List<double>();
        /// <summary>
        /// Modal wait dialog, set only while a WriteProcess thread is running;
        /// CloseAndDisposeWaitForm sets it back to null.
        /// </summary>
        WaitForm wf = null;

        /// <summary>
        /// Starts at 1 and is reset to 1 on every trigger press; t_Tick advances it while the
        /// trigger is on.
        /// </summary>
        double elapsedSec = 1;       //시간 증가를 위한 변수
        /// <summary>
        /// End time that t_Tick compares elapsedSec against; btnTrigger_Click sets it when the
        /// trigger goes on.
        /// </summary>
        double totalSec = 0;    //구간 인터벌 시간
        /// <summary>
        /// While true, LISTFORM_FormClosing refuses to close the form.
        /// </summary>
        bool isOutput = false;    //출력 ON 여부
        /// <summary>
        /// Also written to and read back from field 8 of the saved header line.
        /// </summary>
        int ControlMode = 0;    //Controlmode 0 은 STANDARD, 1 은 유저 Defined

        /// <summary>
        /// 500 ms timer for the cursor and readback polling; only the trigger and output buttons
        /// enable it, and Dispose releases it.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// 100 ms timer enabled in Load and left running while the form is open.
        /// </summary>
        System.Windows.Forms.Timer t_Line = new System.Windows.Forms.Timer();

        private void LISTFORM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while output is on; otherwise "DISP 1" is sent and the form
            // closes.
            if (isOutput)
            {
                e.Cancel = true;
                CommonLib.WarningMessage("Please turn off the output first.");
            }

            else CommonLib.ExecuteCommand(false, "DISP 1");
        }
        #endregion

        #region 프로그램 초기화
        /// <summary>
        /// 폼 로드시 초기설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LISTFORM_Load(object sender, EventArgs e)
        {
            chart1.Series[0].BorderWidth = 1;
            chart1.Series[0].Color = Color.Aquamarine;
            // A fixed ±450 V range keeps the preview scale the same whatever voltage is set.
            chart1.ChartAreas[0].AxisY.Maximum = 450;
            chart1.ChartAreas[0].AxisY.Minimum = -450;
            chart1.ChartAreas[0].AxisY.Interval = 100;
            chart1.ChartAreas[0].AxisY.Title = "V(Voltage)";
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Arial", 10);
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart1.ChartAreas[0].CursorX.IsUserEnabled = false;
            chart1.ChartAreas[0].CursorX.LineColor = Color.Yellow;
            chart1.ChartAreas[0].CursorX.LineWidth = 3;

            // Limits are set before the value; 110 must lie inside the DUT range, because
            // NumericUpDown throws when Value is outside Minimum..Maximum.
            nudVac.Maximum = (decimal)CommonLib.DUT.ACMax_S;
            nudVac.Minimum = (decimal)CommonLib.DUT.ACMin_S;
            nudVac.Value = 110;

            nudFreq.Maximum = (decimal)CommonLib.DUT.FreqMax;
            nudFreq.Minimum = (decimal)CommonLib.DUT.FreqMin;
            nudFreq.Value = 50;


            // These handlers are attached after the initial 110/50 values, so those assignments do
            // not run them. nudPhase_ValueChanged stores the phase in lc and redraws, and
            // nudREPEAT_ValueChanged sets lc.Repeat.
            nudFreq.ValueChanged += new EventHandler(nudFreq_ValueChanged);
            nudREPEAT.ValueChanged += new EventHandler(nudREPEAT_ValueChanged);
            nudPhase.ValueChanged += new EventHandler(nudPhase_ValueChanged);

            // Position 4 stands for 80% in tbTestLevel_Scroll. Assigning Value in code does not
            // raise Scroll, so the matching rate is set here, and it stays read-only because only
            // position 0 allows editing.
            tbTestLevel.Value = 4;
            nuTestLevleRatePercent.Value = 80;
            nuTestLevleRatePercent.Enabled = false;

            #region Readback Initialization

            // Each row's controls are looked up by name ("cbRT1", "txtRT1", "rbChart1" and so on)
            // in gbxReadback; if a name changes, the cast yields null and the next line throws.
            for (int i = 1; i <= 3; i++)
            {
                ComboBox comboBox = this.gbxReadback.Controls["cbRT" + i] as ComboBox;
                TextBox txtBox = this.gbxReadback.Controls["txtRT" + i] as TextBox;
                Chart chart = this.gbxReadback.Controls["rbChart" + i] as Chart;

                comboBox.Text = "Empty";
                txtBox.Text = "0";

                chart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                chart.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart.Series[0].BorderWidth = 3;
                chart.Series[0].Color = Color.Blue;
            }
            #endregion

            // Both handlers ignore their arguments, so they are called directly with null to apply
            // their settings once.
            rbMode_Click(null, null);   //Mode 의 Standard 또는 User Defined
            rbTestClass_Click(null, null);
            // t is configured but not started here; btnTrigger_Click and btnOutput_Click start and
            // stop it.
            t.Interval = 500;
            t.Tick += new EventHandler(t_Tick);
            t_Line.Interval = 100;
            t_Line.Tick += new EventHandler(t_Line_Tick);
            t_Line.Enabled = true;

            rbStandard.Checked = true;
            gbxUserDefined.Enabled = false;

            // The redraw handlers are attached after all initial values are set, so the preview is
            // drawn once, at the end of Load. nudFreq and nudPhase now each have two ValueChanged
            // handlers.
            nudVac.ValueChanged += new EventHandler(nud_ValueChanged);
            nudFreq.ValueChanged += new EventHandler(nud_ValueChanged);
            nudPhase.ValueChanged += new EventHandler(nud_ValueChanged);
            nudCycle.ValueChanged += new EventHandler(nud_ValueChanged);
            nuTestLevleRatePercent.ValueChanged += new EventHandler(nud_ValueChanged);
            nudIntervalSec.ValueChanged += new EventHandler(nud_ValueChanged);
            tbTestLevel.ValueChanged += new EventHandler(nud_ValueChanged);

            // Header defaults for lc; DrawChart fills StepList, and WriteProcess and
            // btnSaveAs_Click encode these fields.
            lc.Index = 255;     //LIST 인덱스는 255부터 시작
            lc.Infinite = INFINITE.OFF;
            lc.Phase = 0;
            lc.Repeat = 1;
            lc.SyncSource = SYNC_SOURCE.PHASE;
            lc.Base = BASE.TIME;
            lc.Trigger = TRIGGER.AUTO;
            lc.StepList.Clear();

            // First build of both steps and the preview waveform.
            DrawChart();
        }
        #endregion

        #region TIMER 이벤트 모음
        /// <summary>
        /// Readback   Reset 타이머 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void t_Tick(object sender, EventArgs e)
        {
            // Button text names the next action, so "OFF" means the trigger, or the output below,
            // is currently on. Each tick adds 0.5 to elapsedSec, matching the 500 ms interval, so it
            // is in seconds.
            if (btnTrigger.Text == "OFF")
            {
                elapsedSec += 0.5;
                // The cursor shows progress on chart1 while the trigger is on.
                chart1.ChartAreas[0].CursorX.Position = elapsedSec;

                lbTotalSec.Text = elapsedSec.ToString("F1");
                // The run ends only on screen: no command is sent and t keeps running. Example:
                // Count 1 with 100 ms + 10000 ms steps gives totalSec 11.1, reached after 21
                // ticks, when elapsedSec is 11.5.
                if (elapsedSec >= totalSec)
                {
                    blkTrigger.BackColor = Color.DimGray;
                    btnTrigger.Text = "ON";
                }
            }


            // Readback polling runs only while the output is on; one poll serves all three rows.
            if (btnOutput.Text == "OFF")     //ON상태 (정상 출력중)
            {
                PollingValue pvi = CommonLib.GetPollingValue();

                for (int i = 1; i <= 3; i++)
                {
                    ComboBox comboBox = this.gbxReadback.Controls["cbRT" + i] as ComboBox;
                    TextBox txtBox = this.gbxReadback.Controls["txtRT" + i] as TextBox;
                    Chart chart = this.gbxReadback.Controls["rbChart" + i] as Chart;

                    // A row whose drop-down list is open is skipped for that tick, and rows set to
                    // "Empty" are never polled.
                    if (!comboBox.DroppedDown)
                    {
                        if (comboBox.Text != "Empty")
                        {
                            double val = pvi.GetValue(comboBox.Text);

                            txtBox.Text = val.ToString();

                            // At most 201 points are kept: the oldest is removed only once the
                            // count is above 200, and then one point is added.
                            if (chart.Series[0].Points.Count > 200)
                                chart.Series[0].Points.RemoveAt(0);

                            chart.Series[0].Points.Add(val);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 구간 표시선 및 시간 표시를 위한 타이머 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void t_Line_Tick(object sender, EventArgs e)
        {

            try
            {
                // Draws straight onto chart1's surface every 100 ms. The drawing is not kept, so
                // the chart's own repaints erase it and this timer draws it again.
                System.Drawing.Graphics g = chart1.CreateGraphics();
                Pen p = new Pen(Color.YellowGreen, 1); 
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                // The guide lines sit at fixed pixel columns 387, 661 and 935. They do not come
                // from nudCycle or nudIntervalSec, so they mark the same spots whatever values are
                // set.
                Point Start = new Point(661, 0);
                Point End = new Point(661, 217);
                Point Start1 = new Point(387, 0);
                Point End1 = new Point(387, 213);
                Point Start2 = new Point(935, 0);
                Point End2 = new Point(935, 217);

                g.DrawLine(p, Start, End); 
                g.DrawLine(p, Start1, End1);
                g.DrawLine(p, Start2, End2);

                
                Pen p1 = new Pen(Color.Magenta, 3);
                Pen p2 = new Pen(Color.Coral, 3);
                Pen p3 = new Pen(Color.Cornsilk, 3);

                p1.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor; 
                p1.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor; 
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                p2.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                p2.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                p3.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor; 
                p3.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor; 
                p3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Point StartA = new Point(661, 10);
                Point EndA = new Point(387, 10);
                Point StartB = new Point(661, 10);
                Point EndB = new Point(935, 10);
                Point StartC = new Point(387, 217);
                Point EndC = new Point(935, 217);

                g.DrawLine(p1, StartB, EndB); 
                g.DrawLine(p2, StartA, EndA); 
                g.DrawLine(p3, StartC, EndC);
                
                // The Graphics object and all four pens are created anew on every tick and
                // released here.
                g.Dispose(); 
                p.Dispose(); p1.Dispose(); p2.Dispose(); p3.Dispose();
                // At 5 cycles and 50 Hz the dip time is 5 × (1/50 × 1000) = 100 ms. With a 10 s
                // interval, the count time is 10100 ms and the total is 10.1 s. The total covers
                // one count and does not multiply by the Count value.
                lbDipTime.Text = ((double)nudCycle.Value * (1 / (double)nudFreq.Value * 1000)).ToString() + "ms"; 
                lbIntervalTime.Text = ((double)nudIntervalSec.Value * 1000).ToString() + "ms";
                lbCountTime.Text = ((double)nudIntervalSec.Value * 1000 + (double)nudCycle.Value * (1 / (double)nudFreq.Value * 1000)).ToString() + "ms";
                lbTotalTimeSec.Text = ((double)nudIntervalSec.Value + (double)nudCycle.Value * (1 / (double)nudFreq.Value)).ToString() + "s";

            }
            catch { }
        }

        #endregion

        #region 폼창 이벤트 관련 모음
        /// <summary>
        /// WaitForm 종료시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows this form again once the wait dialog has closed.
            this.Visible = true;
        }

        #endregion

        #region 폼창 종료 메서드
        /// <summary>
        /// WaitForm()종료
        /// </summary>
        private void CloseAndDisposeWaitForm()
        {
            // WriteProcess calls this from its background thread, and Invoke runs the close on
            // wf's UI thread. Closing wf ends the ShowDialog call that the button handler is
            // blocked in.
            wf.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                wf.Close();
                // The handler is removed after Close, so wf_FormClosed has already run once.
                wf.FormClosed -= new FormClosedEventHandler(wf_FormClosed);
                wf.Dispose();
                wf = null;
            }));
        }
        #endregion

        #region 라디오 버튼 클릭 이벤트 모음

        /// <summary>
        /// Standard 또는 User Defined
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbMode_Click(object sender, EventArgs e)
        {
            // Standard forces 110 V and 50 Hz and locks the User Defined fields. Once the redraw
            // handlers from Load are attached, each value change redraws the preview.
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

        /// <summary>
        /// TestLevel Class
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbTestClass_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 주파수 값 적용을 위한 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFreq_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion


        #region 타이머, 출력, 리드백 관련 버튼 클릭 메서드
        /// <summary>
        /// 시간이지된 후 타이머 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrigger_Click(object sender, EventArgs e)
        {
            // The cursor is reset to 1 on every press, whether the trigger is turning on or off.
            elapsedSec = 1;
            chart1.ChartAreas[0].CursorX.Position = elapsedSec;

            if (btnTrigger.Text == "ON")
            {
                // t stays off while the list is written and is started again at the end of this
                // branch.
                t.Enabled = false;
                // The run lasts Count times the steps written, counted from the cursor's start.
                totalSec = elapsedSec + (double)nudREPEAT.Value * lc.StepList.Sum(sd => sd.Period) / 1000;
                blkTrigger.BackColor = Color.Lime;
                btnTrigger.Text = "OFF";

                // WriteProcess runs in the background while ShowDialog below blocks this handler.
                // When WriteProcess closes wf, this code continues. IsBackground lets the process
                // exit even if the thread is still running.
                System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(WriteProcess));
                thd.IsBackground = true;
                thd.Start();

                wf = new WaitForm();
                wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
                wf.ShowDialog();
                // The output is switched on only after the list has been written and "TEST 1"
                // sent. If the output button showed it as off, its state and isOutput are updated
                // to match.
                CommonLib.ExecuteCommand(false, "OUTP 1");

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
                // The off branch selects list 254 and resets the indicator; it leaves the output
                // on and t running.
                CommonLib.ExecuteCommand(false, "LIST:NUM 254");
                blkTrigger.BackColor = Color.DimGray;
                btnTrigger.Text = "ON";
            }
        }
        /// <summary>
        /// 출력 ON, OFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (btnOutput.Text == "ON")
            {
                #region 파형 및 수치표 초기화
                // Each output-on run starts the readback charts empty.
                rbChart1.Series[0].Points.Clear();
                rbChart2.Series[0].Points.Clear();
                rbChart3.Series[0].Points.Clear();
                #endregion

                // List 0 is selected and given 50 ms before the output is switched on.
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
                // Stopping t also stops the cursor and readback polling.
                isOutput = false;
                CommonLib.ExecuteCommand(false, "OUTP 0");
                blkOutput.BackColor = Color.DimGray;
                btnOutput.Text = "ON";
                t.Enabled = false;
            }
        }


        /// <summary>
        /// 선택 항목에 대한 텍스트 변경시 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbRT_TextChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Characters 4 to 4 of a name like "cbRT2" give "2", which selects rbChart2. This
            // relies on the single-digit cbRTn naming.
            Chart chart = this.gbxReadback.Controls["rbChart" + comboBox.Name.Substring(4, 1)] as Chart;
            chart.Series[0].Points.Clear();

            // When a row is "Empty", or polling is stopped, all three read boxes are reset, not
            // just this one, and the chart gets a single placeholder point.
            if (comboBox.Text == "Empty" || t.Enabled == false)
            {
                txtRT1.Text = txtRT2.Text = txtRT3.Text = "0.0";
                chart.Series[0].Points.AddXY(10, 5);
            }
        }

        /// <summary>
        /// 선택항목에 "Empty" 일때 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both events share one routine, so a selection change can clear the chart more than
            // once.
            cbRT_TextChanged(sender, e);
        }



        #endregion

        #region 2013 * 12 * 12   Dip and Short List Read and Write 코드
        //쓰레드 메서드
        private void WriteProcess()
        {
            // The header mode fields are forced on every write, whatever a loaded file held.
            // Repeat is derived from Count: Count 1 gives Repeat 0.
            lc.Infinite = INFINITE.OFF;
            lc.SyncSource = SYNC_SOURCE.PHASE;
            lc.Base = BASE.TIME;
            lc.Trigger = TRIGGER.AUTO;

            lc.Repeat = (int)nudREPEAT.Value - 1;

            // Each command is given a short delay before the next. Test mode is left before the
            // list slots are selected, first 255 and then 0.
            CommonLib.ExecuteCommand(false, "FUNC:SHAP:A " + 0); 
            CommonLib.DelayTime(100);
            CommonLib.ExecuteCommand(false, "TEST 0"); //Test모드 해제후 
            CommonLib.DelayTime(100); //잠시 슬립
            CommonLib.ExecuteCommand(false, "LIST:NUM " + 255); //임시 위치
            CommonLib.DelayTime(50);
            CommonLib.ExecuteCommand(false, "LIST:NUM " + 0);
            CommonLib.DelayTime(50);

            // Example: Repeat 0, time base, auto trigger, phase sync at 0° and two steps give
            // "0,0,0,0,1,0,2". The phase is in degrees, as stored by nudPhase_ValueChanged.
            string config = string.Empty;

            if (lc.Infinite == INFINITE.ON) config += "1" + "," + "0" + ",";
            else config += "0" + "," + lc.Repeat + ",";

            if (lc.Base == BASE.TIME) config += "0" + ",";
            else config += "1" + ",";

            if (lc.Trigger == TRIGGER.AUTO) config += "0" + ",";
            else config += "1" + ",";

            if (lc.SyncSource == SYNC_SOURCE.IMMED) config += "0" + "," + "0";
            else config += "1" + "," + lc.Phase;

            config += "," + lc.StepList.Count;

            CommonLib.ExecuteCommand(false, "LIST:CONF:WRITE " + config);
            CommonLib.DelayTime(1);

            // At most the first two steps are sent; any others in the list are skipped.
            for (int i = 0; i < lc.UseSteps; i++)
            {
                if (i < 2)
                {
                    string command = string.Format("LIST:WRITE  {0},{1},{2},{3},{4},{5},{6},{7},{8}", 
                        lc.StepList[i].VACS, 
                        lc.StepList[i].VACE,
                        lc.StepList[i].VDCS,
                        lc.StepList[i].VDCE,
                        lc.StepList[i].FREQS,
                        lc.StepList[i].FREQE,
                        lc.StepList[i].Period,
                        lc.StepList[i].StepCount,
                        lc.StepList[i].Index
                        );

                    CommonLib.ExecuteCommand(false, command);
                    CommonLib.DelayTime(1);
                }
            }

            // Test mode is restored once the list is written, and then the wait dialog is closed
            // so the waiting handler can resume.
            CommonLib.ExecuteCommand(false, "TEST 1");
            CloseAndDisposeWaitForm();
        }

        /// <summary>
        /// 사용자 스탭 추가 메서드
        /// </summary>
        /// <param name="acs"></param>
        /// <param name="ace"></param>
        /// <param name="freq"></param>
        /// <param name="period"></param>
        /// <param name="stepCnt"></param>
        /// <param name="index"></param>
        private void AddStep(double acs, double ace, double freq, int period, int stepCnt, int index)
        {
            // Every step has DC at 0 and the same start and end frequency. UseSteps is kept equal
            // to the list count after each add.
            StepDetail sd = new StepDetail();

            sd.VACS = acs;
            sd.VACE = ace;
            sd.VDCE = sd.VDCS = 0;
            sd.FREQE = sd.FREQS = freq;
            sd.Period = period;
            sd.StepCount = stepCnt;
            sd.Index = index;

            lc.StepList.Add(sd);
            lc.UseSteps = lc.StepList.Count;
        }
        #endregion

        #region 슬라이드바 및 그래프 그리기

        /// <summary>
        /// 슬라이드바 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbTestLevel_Scroll(object sender, EventArgs e)
        {
            // Position 0 leaves the rate editable for a user-defined level. Positions 1 to 4 fix
            // it at 0, 40, 70 and 80%, and each of these value changes redraws the preview.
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

        /// <summary>
        /// 통합 이벤트 nud Changed 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // Any control change rebuilds both steps and the preview, which keeps lc in step with
            // the controls.
            DrawChart();
        }
        /// <summary>
        /// 파형그리기
        /// </summary>
        private void DrawChart()
        {
            double nominalVoltage;          //기준 Voltage 값 (Interval 구간)
            double dipVoltage;              //Dip 구간  Voltage 값
            double dcVoltage;               //DC Voltage 값 (0)
            double frequency;               //Freq 값
            double dipPeriod;               //Dip 구간  Time 값
            double intervalPeriod;          //Interval 구간  Time 값
            double phase;                   //구간 시작 Phase 값

            // The phase is converted to radians for drawing, while lc.Phase stays in degrees. The
            // out value from each wave call is fed into the next one, so the interval continues
            // from where the dip ended.
            phase = CommonLib.CalculatorDegreeToRadian((double)nudPhase.Value);
            int SamplingRatePoint = 10000;

            nominalVoltage = (double)nudVac.Value;
            // The decimal division runs before the cast: 110 V at 80% gives 110 × 0.8 = 88 V.
            dipVoltage = (double)nudVac.Value * (double)(nuTestLevleRatePercent.Value / 100);
            dcVoltage = 0;

            frequency = (double)nudFreq.Value;

            // Cycles become milliseconds: 5 cycles at 50 Hz is 5 × 20 = 100 ms.
            dipPeriod = (double)nudCycle.Value * ((1 / frequency) * 1000);
            
            // Intervals longer than 10 s are held at 10000 ms, both for the drawing and for the
            // step that is written; 30 s becomes 10000 ms.
            if(nudIntervalSec.Value > 10)
            {
                intervalPeriod = 10000;
            }
            else intervalPeriod = (double)nudIntervalSec.Value * 1000;
                   

            lc.StepList.Clear();
            data.Clear();

            // 10000 zero samples come first, so the preview shows a flat lead-in before the dip;
            // this lead-in is not a step.
            data.AddRange(new double[10000]);
            // Step 0 is the dip and step 1 the nominal interval. The cast truncates: 5.5 cycles at
            // 60 Hz is 91.67 ms and is written as 91.
            AddStep(dipVoltage, dipVoltage, frequency, (int)dipPeriod, 2, 0);
            data.AddRange(CommonLib.CalculatorListWaveResolution(LIST_OUTPUT_TYPE.TIME, dipVoltage, dipVoltage, dcVoltage, dcVoltage, frequency, frequency, dipPeriod, out phase, phase, SamplingRatePoint).ToList());

            AddStep(nominalVoltage, nominalVoltage, frequency, (int)intervalPeriod, 2, 1);
            data.AddRange(CommonLib.CalculatorListWaveResolution(LIST_OUTPUT_TYPE.TIME, nominalVoltage, nominalVoltage, dcVoltage, dcVoltage, frequency, frequency, intervalPeriod, out phase, phase, SamplingRatePoint).ToList());

            // The samples replace the points in place, with their indices as X values.
            chart1.Series[0].Points.DataBindY(data);
            chart1.ResetAutoValues();
        }
        #endregion
        #region 2014 * 01*03 Test(안씀)
        
        private void button2_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region  Dip and Short 파일이벤트 핸들러 모음(Open , Write , New 등)
        /// <summary>
        /// Write버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Uses the same thread and wait-dialog pattern as the trigger, without switching the
            // output.
            System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(WriteProcess));
            thd.IsBackground = true;
            thd.Start();

            wf = new WaitForm();
            wf.FormClosed += new FormClosedEventHandler(wf_FormClosed);
            wf.ShowDialog();
        }
        /// <summary>
        /// Read버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 구간 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 파일 오픈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "IEC61000-4-11 dip and short File(*._4_11_ds)|*._4_11_ds";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    lc.StepList.Clear();
                    // The header line is recognised by containing "LIST", and every other line is
                    // read as a step.
                    string[] lines = File.ReadAllLines(ofd.FileName);

                    // A parse error, or a file with fewer than two steps, ends reading and shows
                    // the message.
                    try
                    {
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if (lines[i].Contains("LIST"))
                            {
                                string[] fields = lines[i].Split(',');
                                // Fields follow btnSaveAs_Click: 0 "LIST n", 1 infinite, 2 repeat,
                                // 3 base, 4 trigger, 5 sync, 6 phase, 7 step count, 8 mode, 9
                                // level, 10 Vac, 11 Freq, 12 rate. Example: "LIST 0" gives index
                                // 0.
                                lc.Index = int.Parse(fields[0].Split(' ')[1]);

                                if (fields[1] == "1") lc.Infinite = INFINITE.ON;
                                else lc.Infinite = INFINITE.OFF;
                                lc.Repeat = int.Parse(fields[2]);

                                if (fields[3] == "0") lc.Base = BASE.TIME;
                                else lc.Base = BASE.CYCLE;

                                if (fields[4] == "0") lc.Trigger = TRIGGER.AUTO;
                                else lc.Trigger = TRIGGER.MANU;

                                if (fields[5] == "0") lc.SyncSource = SYNC_SOURCE.IMMED;
                                else lc.SyncSource = SYNC_SOURCE.PHASE;

                                lc.Phase = double.Parse(fields[6]);

                                lc.UseSteps = int.Parse(fields[7]);
                                ControlMode = int.Parse(fields[8]);
                                tbTestLevel.Value = int.Parse(fields[9]);
                                // These values are parsed as whole numbers.
                                nudVac.Value = int.Parse(fields[10]);
                                nudFreq.Value = int.Parse(fields[11]);
                                nuTestLevleRatePercent.Value = int.Parse(fields[12]);
                                // Those value changes rebuilt the steps from the controls; the
                                // file's own steps follow.
                                lc.StepList.Clear();
                            }

                            else
                            {
                                string[] fields = lines[i].Split(',');
                                StepDetail sd = new StepDetail();

                                // Nine fields per step, in the order btnSaveAs_Click writes them.
                                sd.VACS = double.Parse(fields[0]);
                                sd.VACE = double.Parse(fields[1]);
                                sd.VDCS = double.Parse(fields[2]);
                                sd.VDCE = double.Parse(fields[3]);
                                sd.FREQS = double.Parse(fields[4]);
                                sd.FREQE = double.Parse(fields[5]);
                                sd.Period = int.Parse(fields[6]);
                                sd.StepCount = int.Parse(fields[7]);
                                sd.Index = int.Parse(fields[8]);

                                lc.StepList.Add(sd);
                            }
                        }
                        // Applies the loaded header and steps to the controls.
                        ReadFileUpdata();
                    }
                    catch (Exception ex)
                    {
                        CommonLib.ErrorMessage(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 파일 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = "IEC61000_4_1_dip_and_short";
                sfd.Filter = "IEC61000-4-11 dip and short File(*._4_11_ds)|*._4_11_ds";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);

                    // The list index is always saved as 0, whatever lc.Index holds.
                    string line = "LIST " + 0 + ",";

                    if (lc.Infinite == INFINITE.ON) line += "1" + "," + "0" + ",";
                    else line += "0" + "," + lc.Repeat + ",";

                    if (lc.Base == BASE.TIME) line += "0" + ",";
                    else line += "1" + ",";

                    if (lc.Trigger == TRIGGER.AUTO) line += "0" + ",";
                    else line += "1" + ",";

                    if (lc.SyncSource == SYNC_SOURCE.IMMED) line += "0" + "," + "0";
                    else line += "1" + "," + lc.Phase;

                    // After the fields also sent to the device come the step count and five UI
                    // settings, which btnOpen_Click reads back as fields 8–12.
                    line += "," + lc.UseSteps;
                    line += "," + ControlMode;
                    line += "," + tbTestLevel.Value;
                    line += "," + nudVac.Value;
                    line += "," + nudFreq.Value;
                    line += "," + nuTestLevleRatePercent.Value;

                    sw.WriteLine(line);

                    // One line per step, for UseSteps steps.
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
                            lc.StepList[i].Index
                            );

                        sw.WriteLine(line);
                    }

                    sw.Close();
                    fs.Close();

                    CommonLib.InformationMessage("Save Successful.");
                }
            }
        }
        #endregion
        #region 2014.01.10 for KeySight 지속시간 및 저장값
        private void nudREPEAT_ValueChanged(object sender, EventArgs e)
        {
            // Count n means n − 1 repeats after the first run, so Count 3 gives Repeat 2.
            lc.Repeat = (int)nudREPEAT.Value - 1;
        }

        private void nudPhase_ValueChanged(object sender, EventArgs e)
        {
            // Stored in degrees, as WriteProcess sends it; DrawChart converts its own copy to
            // radians.
            lc.Phase = (double)nudPhase.Value;
            DrawChart();
        }

        private void ReadFileUpdata()   //Control mode가 저장이 되면됌. 
        {
            // The file's steps, read before the control changes below rebuild the list.
            List<StepDetail> steps = new List<StepDetail>(lc.StepList);
            // Setting Checked in code does not raise Click, so rbMode_Click does not run and the
            // file's Vac and Freq are kept.
            if (ControlMode == (int)MODE.STANDARD)
            {
                rbStandard.Checked = true;
                gbxUserDefined.Enabled = false;
            }

            else
            {
                rbUserDefined.Checked = true;
                gbxUserDefined.Enabled = true;
            }

            // Count and phase go back through their controls, whose handlers set lc.Repeat and
            // lc.Phase again.
            nudREPEAT.Value = lc.Repeat + 1;
            nudPhase.Value = (decimal)lc.Phase;

            // The cycle count is worked back from the dip step: a 100 ms period at 50 Hz gives 100
            // / 20 = 5. The interval gives 10000 / 1000.0 = 10 s. Each assignment triggers a
            // redraw, so the saved copy is used instead of lc.StepList.
            nudCycle.Value = (decimal)(steps[0].Period / (1 / steps[0].FREQS * 1000));
            nudIntervalSec.Value = (decimal)(steps[1].Period / 1000.0);

            // The final redraw rebuilds both steps from the restored controls.
            DrawChart();
        }

        #endregion
    }
}
