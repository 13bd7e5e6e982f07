/*
 * Drives an instrument's pulse output through text commands sent with CommonLib.ExecuteCommand. On
 * load the form switches the output mode, reads each pulse setting back into its numeric box, and
 * only then attaches the change handlers, so filling the boxes sends nothing. Each later setting
 * change writes the value, waits, reads the instrument's value back into the same box, and redraws
 * a computed preview wave whose peaks are checked against the DC limits. Two timers share the
 * command channel: tStatus polls the error queue while the output is off, and t polls readings,
 * charts and logs them while it is on. Most handlers that issue commands stop tStatus first and
 * restart it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using LanveTra;

namespace LANVAVO
{
    public class PULSEFORM : Form
    {
        #region Private Variable
        /// <summary>
        /// Readback timer. Its Tick handler is attached in PULSEFORM_Load, but it runs only between
        /// a confirmed ON and a confirmed OFF in btnOutput_Click.
        /// </summary>
        private Timer t = new Timer();
        /// <summary>
        /// Error-polling timer that runs while the output is off. The main-menu handler disposes it
        /// and sets it to null before closing the form.
        /// </summary>
        private Timer tStatus = new Timer();
        /// <summary>
        /// True only after the instrument has confirmed ON. While it is true, both the close path
        /// and the Main Menu item refuse to close the form.
        /// </summary>
        private bool isOutput = false;
        /// <summary>
        /// Number of log records written in the current run. It is passed to Library.Record
        /// together with the 4000 cap and is set back to 0 when it reaches 4000.
        /// </summary>
        private uint LogCount = 0;
        /// <summary>
        /// The constructor stores oVac, oFreq and oVdc. DrawChart passes them unchanged to
        /// CommonLib.CalculatorPulseWave, alongside the on-screen settings.
        /// </summary>
        private double oVac = 0;
        private double oFreq = 0;
        private double oVdc = 0;
        /// <summary>
        /// Time of the last log write. t_Tick compares DateTime.Now against this time plus the
        /// chosen interval. Turning the output on resets it to the start time.
        /// </summary>
        private DateTime RecordDate;
        private DateTime newDate;
        /// <summary>
        /// Date returned by Library.Record. It is fed back into the next Record call.
        /// </summary>
        private DateTime FileDate;
        #endregion

        #region Windows API
        /// <summary>
        /// Win32 class style bit that removes the close command from the window. It is OR'd into
        /// the class style by CreateParams below.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;
        #endregion
        
        //並不是該程式原創，此段程式碼只是修改成自己的需求轉換
        protected override CreateParams CreateParams 
        {
            get {
                    // Starts from the base parameters and adds only the no-close bit. All other
                    // styles set by the form are kept.
                    CreateParams myCp = base.CreateParams;
                    myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                    return myCp;
                }
        }

        #region Property
        /// <summary>
        /// UICultureType comes from the constructor and is passed with every query whose reply is
        /// parsed. DUTCultureType stays US and is passed with set commands.
        /// </summary>
        private StringUtil.CultureType UICultureType = StringUtil.CultureType.US;
        private StringUtil.CultureType DUTCultureType = StringUtil.CultureType.US;
        #endregion

        #region EVENT
        /// <summary>
        /// Must finish before the user can edit anything. The query results set the initial control
        /// values while no ValueChanged handlers are attached yet.
        /// </summary>
        private void PULSEFORM_Load(object sender, EventArgs e)
        {
            // Stops error polling before the first command. This keeps status queries from
            // interleaving with the setup queries.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Stop();
            }));
            CommonLib.ExecuteCommand(false, "OUTP:MOD 3");  //將MODE 改成PULSE
            
            // Gives the instrument time to change mode before its pulse settings are queried.
            CommonLib.DelayTime(500); //Delay
            
            // Each reply is trimmed and parsed with decimal.Parse. A reply that is not a number
            // throws, and so does a value outside the box's Minimum/Maximum when it is assigned to
            // Value.
            nudPAC.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:VOLT:AC?", UICultureType).Trim()); //顯示AC值
            nudPDC.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:VOLT:DC?", UICultureType).Trim()); //顯示DC值
            nudPFREQ.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:FREQ?", UICultureType).Trim()); //顯示頻率
            nudDUTY.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:DUT?", UICultureType).Trim()); //顯示Duty
            nudPeriod.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:PERIO?", UICultureType).Trim()); //顯示period
            nudCount.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:COUN?", UICultureType).Trim()); //顯示執行次數

            // The reply must equal "IMMediate" exactly. Any other reply, including a failed one,
            // is treated as phase sync and leads to the phase query below.
            if (CommonLib.ExecuteCommand(true, "PULS:SYNC?").Trim() == "IMMediate") //SYNC 來源如果是IMmediate
            {
                rbIMMED.Checked = true;
                // In immediate mode the phase value is not read, so nudPhase keeps its designer
                // value, 0.
                nudPhase.Enabled = false;
            }
            else //not IMmediate
            {
                rbPHASE.Checked = true;
                nudPhase.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:PHAS?", UICultureType).Trim()); //顯示相位
            }
            
            //用來異動numericUpDown ValueChanged 事件 (用來修改此程式跟DAS設定且兩個都會跟著改變)
            nudPAC.ValueChanged += new EventHandler(nud_ValueChanged);
            // The handlers are attached only after the boxes hold the instrument's values. If they
            // were attached earlier, each assignment above would write the value straight back to
            // the instrument.
            nudPDC.ValueChanged += new EventHandler(nud_ValueChanged);
            nudPFREQ.ValueChanged += new EventHandler(nud_ValueChanged);
            nudDUTY.ValueChanged += new EventHandler(nud_ValueChanged);
            nudPeriod.ValueChanged += new EventHandler(nud_ValueChanged);
            nudCount.ValueChanged += new EventHandler(nud_ValueChanged);
            nudPhase.ValueChanged += new EventHandler(nud_ValueChanged);
            rbIMMED.Click += new EventHandler(rbSync_Click);
            rbPHASE.Click += new EventHandler(rbSync_Click);

            rbAUTO.Click += new EventHandler(rbTrig_Click);
            rbMANU.Click += new EventHandler(rbTrig_Click);

            //看到螢幕上都是None，進行初始化相關設定
            cbRT1.SelectedIndex = 0;
            // Index 0 is "Empty" in the readback lists and "No Log Data" in cbLOG, so nothing is
            // charted or logged until the user chooses. Setting these indexes also fires
            // cbRT_SelectedIndexChanged, which clears each trace.
            cbRT2.SelectedIndex = 0;
            cbRT3.SelectedIndex = 0;
            cbLOG.SelectedIndex = 0;
            
            // Must run before DrawChart. CheckOVP compares the preview wave against the Y-axis
            // limits that ChartInitial sets.
            ChartInitial(); //圖標表初始化
            DrawChart(); //顯示圖
            
            //計時器設定
            t.Interval = 300; //300為文件radm2988 P24，若顯示跟計算值差異大，就要修正這個值
            // t is only configured here. btnOutput_Click enables it once the output is confirmed
            // ON.
            t.Tick += new EventHandler(t_Tick);

            //舊問題，表面或是量測網路收返資料相當的慢，有些資料網路要接收超過2.5秒，需修改接收逾時設定
            tStatus.Interval = 500; //量測需1秒，狀態改為0.5秒
            tStatus.Tick += new EventHandler(tStatus_Tick);
            // Error polling resumes only after all setup commands are done.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Start();
            }));

            //exter
            label7.Text = "Warning(>" + CommonLib.DUT.DCMax_Limit + "V)";
        }

        //exter
        private void ChartInitial()//Pulse的圖的樣子
        {
            this.chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Arial", 8F);
            // The Y-axis limits come from the DUT DC limits and double as the alarm thresholds in
            // CheckOVP. The preview is drawn against the same scale it is judged by.
            this.chart1.ChartAreas[0].AxisY.Maximum = CommonLib.DUT.DCMax_Limit; //最大值(配合警告)
            this.chart1.ChartAreas[0].AxisY.Minimum = CommonLib.DUT.DCMin_Limit;
            this.chart1.ChartAreas[0].AxisY.LabelStyle.Format = "F2"; //數值顯示方式
            this.chart1.Series[0].BorderWidth = 2; //尺吋大小
            this.chart1.Series[0].Color = Color.Blue; //顏色
            // The three readback traces get distinct colours: red, yellow and purple for slots 1
            // to 3.
            this.rbChart1.Series[0].BorderWidth = this.rbChart2.Series[0].BorderWidth = this.rbChart3.Series[0].BorderWidth = 2;
            this.rbChart1.Series[0].Color = Color.Red;
            this.rbChart2.Series[0].Color = Color.Yellow;
            this.rbChart3.Series[0].Color = Color.Purple;

        }

        //t timer觸發的動作(檢查是否有Error、取得資料、圖顯示、Log Data存檔)
        private void t_Tick(object sender, EventArgs e)
        {
            // Errors are scanned on every readback tick because tStatus stays stopped while the
            // output is on.
            ScanError(null, null);
            
            // One polling call gathers all readings. Each slot below picks its own value by name.
            PollingValue pv = CommonLib.GetPollingValue(UICultureType); //收回來的值放到PollingValue這個指標
            string logLine = "";
            // While t runs, the button reads "OFF", so this call takes btnOutput_Click's turn-off
            // branch. An output the instrument reports as off therefore returns the form to its
            // off state and stops t.
            if (pv.Output == 0)//沒有開啟輸出
            {
                btnOutput_Click(null, null); //開啟
            }
            else//量測機器，存Log
            {
                // The slots are looked up by name as cbRT1..3, txtRT1..3 and rbChart1..3 inside
                // gbxReadback. Renaming or moving one of these controls out of gbxReadback breaks
                // the lookup.
                for (int i = 1; i <= 3; i++)
                {
                    ComboBox cb = gbxReadback.Controls["cbRT" + i] as ComboBox;
                    TextBox tb = gbxReadback.Controls["txtRT" + i] as TextBox;
                    Chart cht = gbxReadback.Controls["rbChart" + i] as Chart;

                    // A slot whose drop-down is open is skipped. It adds nothing to logLine on
                    // that tick, so the CSV line has fewer fields.
                    if (!cb.DroppedDown)
                    {
                        if (cb.Text != "Empty")
                        {
                            // The displayed item text, such as "Vrms" or "Ip+", is the key passed
                            // to pv.GetValue.
                            double val = pv.GetValue(cb.Text); //取得值放到VAL變數
                            tb.Text = val.ToString(); //印讀取值跟
                            // A point is removed only when the count is already above 200, and the
                            // removal happens before the add. With 201 points, one is removed
                            // (200) and one is added (201), so each trace settles at 201 points.
                            if(cht.Series[0].Points.Count > 200) cht.Series[0].Points.RemoveAt(0); //若點數超過200，移除最舊的點
                            cht.Series[0].Points.Add(val); //增加新的點

                            //記錄日誌
                            logLine += cb.Text + "," + val.ToString("F4") + ",";
                        }
                        else
                        {
                            // An "Empty" slot is still logged, as "Empty,NULL,". This keeps three
                            // name/value pairs per line.
                            logLine += cb.Text + ",NULL,";
                        }
                    }

                    // The line is completed after the third slot. Example:
                    // "Vrms,230.0000,Empty,NULL,Freq,50.0000," followed by the local time and
                    // "\n".
                    if (i == 3)
                    {
                        logLine += DateTime.Now.ToString() + "\n"; //儲存資料
                       
                        // The interval is the first word of the cbLOG text, so "5 Sec" gives 5. A
                        // record is written on the first tick after RecordDate plus 5 s. Because
                        // ticks come every 300 ms, the actual spacing rounds up to a tick.
                        if (cbLOG.Text != "No Log Data")
                        {
                            newDate = this.RecordDate;
                            if (DateTime.Now > newDate.AddSeconds(Convert.ToUInt32(cbLOG.Text.Split(' ')[0])))
                            {
                                this.LogCount += 1;
                                // Library.Record returns the date that is passed back on the next
                                // call. RecordDate is then reset, so the next interval counts from
                                // this write.
                                this.FileDate = Library.Record(this.FileDate, logLine, 4000, LogCount); //將資料存進去
                                this.RecordDate = DateTime.Now;
                            }

                            // After the 4000th record the count returns to 0, so the next call
                            // passes 1 again.
                            if (this.LogCount >= 4000) //達到4000筆時重新計數
                            {
                                this.LogCount = 0;
                            }
                        }
                    }
                }
            }
        }

        //當輸出狀態為開啟時不能關閉程式
        private void PULSEFORM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close while the output is confirmed on and shows a warning instead.
            if (isOutput)
            {
                e.Cancel = true;
                CommonLib.WarningMessage("Please turn off the output first.");
            }
        }

        //輸出開啟跟關閉
        private void btnOutput_Click(object sender, EventArgs e)
        {
            // The button text, not isOutput, selects the branch: "ON" means turn on and "OFF"
            // means turn off. Any caller, including t_Tick, goes through the same text test.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Stop();
            }));
            //Output開啟按鈕
            if (btnOutput.Text == "ON")
            {
                CommonLib.ExecuteCommand(false, "CONF:TIM OFF");

                CommonLib.ExecuteCommand(false, "OUTP 1");
                // A 500 ms wait before the state query below. If the instrument has not switched
                // by then, the attempt counts as failed.
                CommonLib.DelayTime(500);

                // The UI switches to the on state only when the instrument confirms ON after the
                // 500 ms wait. Otherwise the button and lamp stay as they were and status polling
                // resumes.
                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "ON")
                {
                    // Clearing the traces gives each run fresh readback charts.
                    this.rbChart1.Series[0].Points.Clear();
                    this.rbChart2.Series[0].Points.Clear();
                    this.rbChart3.Series[0].Points.Clear();

                    blkOutput.BackColor = Color.Lime;
                    btnOutput.Text = "OFF";
                    // Disabling gbxSetting also disables the sync radio buttons and every numeric
                    // box inside it. No setting can be written during a run.
                    gbxSetting.Enabled = false;
                    isOutput = true;

                    t.Enabled = true;

                    // tStatus was already stopped on entry. It is kept stopped so that only t
                    // polls the instrument during the run.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.tStatus.Stop();
                    }));
                    //exter
                    //添加log 檔記錄
                    this.cbLOG.Enabled = false;        
                    // The log interval is locked and the logging clock starts now, so the first
                    // record comes one interval after the output turns on.
                    this.RecordDate = DateTime.Now;
                    this.FileDate = DateTime.Now;
                    this.LogCount = 0;
                }
                else
                {
                    // A failed turn-on restores error polling and leaves the button, lamp and
                    // settings as they were.
                    this.tStatus.Start();
                }
            }
            //Output關閉按鈕
            else
            {
                CommonLib.ExecuteCommand(false, "OUTP 0");
                // Same 500 ms wait before confirming OFF.
                CommonLib.DelayTime(500);

                // If OFF is not confirmed, t keeps running and the form stays in its on state.
                if (CommonLib.ExecuteCommand(true, "OUTP?").Trim() == "OFF")
                {
                    blkOutput.BackColor = Color.DimGray;
                    btnOutput.Text = "ON";
                    gbxSetting.Enabled = true;
                    isOutput = false;

                    t.Enabled = false;

                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.tStatus.Start();
                    }));
                }
                //exter
                if (this.cbLOG.Text != "No Log Data" && !this.cbLOG.Enabled)
                {
                    // The directory is shown only after a run that had logging chosen, because
                    // cbLOG is disabled only while such a run is active. This part runs whether or
                    // not OFF was confirmed.
                    MessageBox.Show(Directory.GetCurrentDirectory(), "Log File Directory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.cbLOG.Enabled = true;
            }
        }

        //IMmediate/PHASE狀態
        private void rbSync_Click(object sender, EventArgs e)
        {
            // Sync changes go to the instrument immediately. Error polling is paused around the
            // commands.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Stop();
            }));
            RadioButton rb = (RadioButton)sender;
            // The sender is matched by control name, so both radio buttons can share this handler.
            if (rb.Name == rbIMMED.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:SYNC 0");
                nudPhase.Enabled = false;
            }
            else
            {
                CommonLib.ExecuteCommand(false, "PULS:SYNC 1");
                nudPhase.Enabled = true;
                // The handler is detached while the instrument's phase is loaded into the box.
                // Otherwise nud_ValueChanged would write that same phase straight back.
                nudPhase.ValueChanged -= nud_ValueChanged; //remove event
                nudPhase.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:PHAS?", UICultureType).Trim());
                nudPhase.ValueChanged += nud_ValueChanged; //add event
            }
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Start();
            }));
        }

        //Trigger Source
        private void rbTrig_Click(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Stop();
            }));
            RadioButton rb = (RadioButton)sender;
            // Any sender other than rbAUTO is treated as manual. These buttons sit in groupBox4,
            // which the designer hides.
            if (rb.Name == rbAUTO.Name) CommonLib.ExecuteCommand(false, "PULS:TRIG 0");
            else CommonLib.ExecuteCommand(false, "PULS:TRIG 1");
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Start();
            }));
        }
        #endregion

        #region Private Function

        //更改的參數傳到DAS程式
        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // Shared by all seven numeric boxes. Each change writes one setting, waits 100 ms,
            // then loads the instrument's value back into the box. This replaces the entered
            // number with what the instrument accepted.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Stop();
            }));
            // The sender is matched by Name. A box that matches no branch sends nothing but still
            // redraws the chart.
            NumericUpDown nud = (NumericUpDown)sender;
            if (nud.Name == nudPAC.Name)
            {
                // Set commands format the value with DUTCultureType, and queries parse with
                // UICultureType. The box only raises ValueChanged again if the value read back
                // differs. A differing value re-enters this handler once more with the
                // instrument's value.
                CommonLib.ExecuteCommand(false, "PULS:VOLT:AC " + nudPAC.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudPAC.Value = decimal.Parse(
                    CommonLib.ExecuteCommand(
                        true, "PULS:VOLT:AC?", UICultureType
                    ).Trim()); //更改時，項DAS PULSE指令
            }
            else if (nud.Name == nudPDC.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:VOLT:DC " + nudPDC.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudPDC.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:VOLT:DC?", UICultureType).Trim());
            }
            else if (nud.Name == nudPFREQ.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:FREQ " + nudPFREQ.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudPFREQ.Value = decimal.Parse(
                    CommonLib.ExecuteCommand(
                        true, "PULS:FREQ?", UICultureType
                    ).Trim());
            }
            else if (nud.Name == nudDUTY.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:DUT " + nudDUTY.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudDUTY.Value = decimal.Parse(
                    CommonLib.ExecuteCommand(
                        true, "PULS:DUT?", UICultureType
                    ).Trim());
            }
            else if (nud.Name == nudPeriod.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:PERIO " + nudPeriod.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudPeriod.Value = decimal.Parse(
                    CommonLib.ExecuteCommand(
                        true, "PULS:PERIO?", UICultureType
                    ).Trim());
            }
            else if (nud.Name == nudCount.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:COUN " + nudCount.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudCount.Value = decimal.Parse(CommonLib.ExecuteCommand(true, "PULS:COUN?", UICultureType).Trim());
            }
            else if (nud.Name == nudPhase.Name)
            {
                CommonLib.ExecuteCommand(false, "PULS:PHAS " + nudPhase.Value, DUTCultureType);
                CommonLib.DelayTime(100);
                nudPhase.Value = decimal.Parse(
                    CommonLib.ExecuteCommand(
                        true, "PULS:PHAS?", UICultureType
                    ).Trim());
            }

            // Every setting change refreshes the preview. Through CheckOVP, it also re-queries the
            // waveform shape.
            DrawChart(); //圖表重新畫製

            // Polling resumes only after the redraw's queries have finished.
            this.Invoke(new MethodInvoker(() =>
            {
                this.tStatus.Start();
            }));
        }

        //exter
        private void DrawChart() //PULSE的圖
        {
            // The phase reaches the calculator only in PHASE sync. In IMMED sync 0 is passed,
            // whatever nudPhase holds. DataBindY replaces all preview points.
            if (rbPHASE.Checked)
                chart1.Series[0].Points.DataBindY(
                        CommonLib.CalculatorPulseWave((double)nudPAC.Value, (double)nudPDC.Value, (double)nudPFREQ.Value,
                                                    oVac, oVdc, oFreq, (double)nudPhase.Value, (double)nudDUTY.Value, (double)nudPeriod.Value, (int)nudCount.Value));
            else
                chart1.Series[0].Points.DataBindY(
                        CommonLib.CalculatorPulseWave((double)nudPAC.Value, (double)nudPDC.Value, (double)nudPFREQ.Value,
                                                    oVac, oVdc, oFreq, 0, (double)nudDUTY.Value, (double)nudPeriod.Value, (int)nudCount.Value));
            // The alarm lamp is re-evaluated against the newly bound points.
            CheckOVP();
        }

        //exter 清除
        private void cbRT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing a slot's quantity clears its trace, so one chart never mixes two
            // quantities.
            if ((sender as ComboBox).Name == cbRT1.Name)
            {
                this.rbChart1.Series[0].Points.Clear();
            }
            else if ((sender as ComboBox).Name == cbRT2.Name)
            {
                this.rbChart2.Series[0].Points.Clear();
            }
            else if ((sender as ComboBox).Name == cbRT3.Name)
            {
                this.rbChart3.Series[0].Points.Clear();
            }
        }

        //Alarm
        private void CheckOVP()
        {
            // The preview's extremes are compared with the axis limits from ChartInitial. If
            // AxisY.Maximum is 400 and the preview peaks at 410, the lamp turns red.
            double max = this.chart1.Series[0].Points.FindMaxByValue().YValues[0];
            double min = this.chart1.Series[0].Points.FindMinByValue().YValues[0];
            if (max > this.chart1.ChartAreas[0].AxisY.Maximum)//波形輸出的值比最大值大就警示
            {
                blkOVP_Cal.BackColor = Color.Red;
            }
            else if (min < this.chart1.ChartAreas[0].AxisY.Minimum)//輸出的值比最小值小也警示
            {
                blkOVP_Cal.BackColor = Color.Red;
            }
            else
            {
                blkOVP_Cal.BackColor = Color.LightGreen;
            }
            //exter
            if (CommonLib.ExecuteCommand(true, "FUNC:SHAP?").Trim() == "A")
            {
                string shape = CommonLib.ExecuteCommand(true, "FUNC:SHAP:A?").Trim().Replace("USR", "USER");
                if (shape != "SINE")
                {
                    blkOVP_Cal.BackColor = Color.Gray;
                }
            }
            else
            {
                string shape = CommonLib.ExecuteCommand(true, "FUNC:SHAP:B?").Trim().Replace("USR", "USER");
                if (shape != "SINE")
                {
                    blkOVP_Cal.BackColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Refuses to leave while the output is on. Otherwise tStatus is stopped and disposed
        /// before Close, so no tick can fire during teardown.
        /// </summary>
        private void mainMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isOutput)
            {
                CommonLib.WarningMessage("Please turn off the output first.");
            }
            else{
                this.Invoke(new MethodInvoker(() =>
                {
                    this.tStatus.Stop();
                    this.tStatus.Dispose();
                    this.tStatus = null;
                }));
                this.Close();
            }
        }
        #endregion

        #region Status Status
        //Info
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        //Help

        //exter
        private void miHELPDOC_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file name is relative, so it is resolved against the process's current
                // directory. A failure to start it is reported in a message box.
                System.Diagnostics.Process.Start("help.chm");
            }
            catch (Exception ex)
            {
                Library.ShowInformationMessageBox(ex.Message);
            }
        }
        //About
        private void miABOUT_Click(object sender, EventArgs e)
        {
            // About opens non-modally, so the pulse form stays usable.
            About about = new About();
            about.Show();
        }
        //當DAS的SCPI 錯誤 點事燈顯現錯誤碼
        private void SSErrorCode_Click(object sender, EventArgs e)
        {
            // The raw error-queue reply is handed to ErrorList as it is.
            ErrorList ef = new ErrorList(CommonLib.ExecuteCommand(true, "SYStem:ERRor?"));
            ef.FormClosed += new FormClosedEventHandler(form_FormClosed);
            ef.Show();
        }

        //timer状态显示间隔计时器
        private void tStatus_Tick(object sender, EventArgs e)
        {
            // The only work between readback runs is error scanning.
            ScanError(null, null);
        }

        //將Error 目誌字串指派給狀態燈上的錯誤碼
        private void ScanError(object sender, EventArgs e)
        {
            // A usable reply must split on commas into at least three fields. Field 1 is the
            // quoted message and field 2 is the code. For example, 0,"No error",0x0 shows a green
            // code 0x0 and green text, and field 0 is ignored.
            string errstr = CommonLib.ExecuteCommand(true, "SYStem:ERRor?");
            if (!errstr.Contains("Fail:"))
            {
                string[] sValue = errstr.Trim().Split(',');

                // Fewer than three fields, like a reply containing "Fail:", shows "Reponse Fail"
                // in red in both labels.
                if (sValue.Length >= 3)
                {
                    if (sValue[2] == "0x0") SSErrorCode.ForeColor = Color.Green;
                    else SSErrorCode.ForeColor = Color.Red;

                    if (sValue[1].Trim() == "\"No error\"") SSErrorStr.ForeColor = Color.Green;
                    else SSErrorStr.ForeColor = Color.Red;

                    SSErrorCode.Text = sValue[2];
                    SSErrorStr.Text = sValue[1];
                }
                else
                {
                    SSErrorCode.ForeColor = Color.Red;
                    SSErrorStr.ForeColor = Color.Red;
                    SSErrorCode.Text = "Reponse Fail";
                    SSErrorStr.Text = "Reponse Fail";
                }
            }
            else
            {
                SSErrorCode.ForeColor = Color.Red;
                SSErrorStr.ForeColor = Color.Red;
                SSErrorCode.Text = "Reponse Fail";
                SSErrorStr.Text = "Reponse Fail";
            }
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #endregion
        #region Constructor
        //導入外部參數
        public PULSEFORM(double oriVac, double oriFreq, double oriVdc, StringUtil.CultureType oCultureType) //oriVac: 交流值?, oriFreq頻率, oriVdc: 直流值?
        {
            // The constructor attaches Load and FormClosing because InitializeComponent does not.
            // The caller's culture becomes UICultureType for parsing query replies.
            InitializeComponent();

            //重新添加事件
            this.Load += new EventHandler(PULSEFORM_Load);
            this.FormClosing += new FormClosingEventHandler(PULSEFORM_FormClosing);
            this.oVac = oriVac;
            this.oFreq = oriFreq;
            this.oVdc = oriVdc;

            //介面語系
            this.UICultureType = oCultureType;
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Only components held in the designer container are disposed here. The two timers are
            // created outside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PULSEFORM));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.blkOutput = new System.Windows.Forms.Label();
            this.btnOutput = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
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
            this.rbChart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.nudPDC = new System.Windows.Forms.NumericUpDown();
            this.nudPFREQ = new System.Windows.Forms.NumericUpDown();
            this.nudPAC = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nudDUTY = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbIMMED = new System.Windows.Forms.RadioButton();
            this.rbPHASE = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.nudPhase = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbAUTO = new System.Windows.Forms.RadioButton();
            this.rbMANU = new System.Windows.Forms.RadioButton();
            this.nudPeriod = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gbxSetting = new System.Windows.Forms.GroupBox();
            this.stepDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.blkOVP_Cal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miHELPDOC = new System.Windows.Forms.ToolStripMenuItem();
            this.miABOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.cbLOG = new System.Windows.Forms.ComboBox();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SSErrorCode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SSErrorStr = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.gbxReadback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFREQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDUTY)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.gbxSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepDetailBindingSource)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(994, 200);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Output Wave";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Black;
            chartArea5.AxisX.LabelStyle.Enabled = false;
            chartArea5.AxisX.LineColor = System.Drawing.Color.White;
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea5.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea5.AxisY.LineColor = System.Drawing.Color.White;
            chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea5.AxisY.Title = "Voltage(V)";
            chartArea5.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea5.BackColor = System.Drawing.Color.Black;
            chartArea5.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea5);
            legend5.Enabled = false;
            legend5.Name = "Legend1";
            this.chart1.Legends.Add(legend5);
            this.chart1.Location = new System.Drawing.Point(15, 22);
            this.chart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chart1.Name = "chart1";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.MarkerSize = 10;
            series5.Name = "Series1";
            this.chart1.Series.Add(series5);
            this.chart1.Size = new System.Drawing.Size(964, 168);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // blkOutput
            // 
            this.blkOutput.BackColor = System.Drawing.Color.DimGray;
            this.blkOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkOutput.Location = new System.Drawing.Point(925, 332);
            this.blkOutput.Name = "blkOutput";
            this.blkOutput.Size = new System.Drawing.Size(50, 50);
            this.blkOutput.TabIndex = 27;
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(913, 385);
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
            this.label11.Location = new System.Drawing.Point(910, 316);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 25;
            this.label11.Text = "Output Status";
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
            chartArea6.AxisX.LabelStyle.Enabled = false;
            chartArea6.AxisX.LineColor = System.Drawing.Color.White;
            chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea6.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea6.AxisY.LineColor = System.Drawing.Color.White;
            chartArea6.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea6.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea6.BackColor = System.Drawing.Color.Black;
            chartArea6.Name = "ChartArea1";
            this.rbChart3.ChartAreas.Add(chartArea6);
            legend6.Enabled = false;
            legend6.Name = "Legend1";
            this.rbChart3.Legends.Add(legend6);
            this.rbChart3.Location = new System.Drawing.Point(682, 52);
            this.rbChart3.Name = "rbChart3";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Series1";
            this.rbChart3.Series.Add(series6);
            this.rbChart3.Size = new System.Drawing.Size(300, 190);
            this.rbChart3.TabIndex = 4;
            this.rbChart3.Text = "chart2";
            // 
            // rbChart2
            // 
            this.rbChart2.BackColor = System.Drawing.Color.Black;
            chartArea7.AxisX.LabelStyle.Enabled = false;
            chartArea7.AxisX.LineColor = System.Drawing.Color.White;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea7.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea7.AxisY.LineColor = System.Drawing.Color.White;
            chartArea7.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea7.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea7.BackColor = System.Drawing.Color.Black;
            chartArea7.Name = "ChartArea1";
            this.rbChart2.ChartAreas.Add(chartArea7);
            legend7.Enabled = false;
            legend7.Name = "Legend1";
            this.rbChart2.Legends.Add(legend7);
            this.rbChart2.Location = new System.Drawing.Point(346, 52);
            this.rbChart2.Name = "rbChart2";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Series1";
            this.rbChart2.Series.Add(series7);
            this.rbChart2.Size = new System.Drawing.Size(300, 190);
            this.rbChart2.TabIndex = 3;
            this.rbChart2.Text = "chart2";
            // 
            // rbChart1
            // 
            this.rbChart1.BackColor = System.Drawing.Color.Black;
            chartArea8.AxisX.LabelStyle.Enabled = false;
            chartArea8.AxisX.LineColor = System.Drawing.Color.White;
            chartArea8.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea8.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea8.AxisY.LineColor = System.Drawing.Color.White;
            chartArea8.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea8.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea8.BackColor = System.Drawing.Color.Black;
            chartArea8.Name = "ChartArea1";
            this.rbChart1.ChartAreas.Add(chartArea8);
            legend8.Enabled = false;
            legend8.Name = "Legend1";
            this.rbChart1.Legends.Add(legend8);
            this.rbChart1.Location = new System.Drawing.Point(12, 52);
            this.rbChart1.Name = "rbChart1";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Series1";
            this.rbChart1.Series.Add(series8);
            this.rbChart1.Size = new System.Drawing.Size(300, 190);
            this.rbChart1.TabIndex = 2;
            this.rbChart1.Text = "chart2";
            // 
            // nudPDC
            // 
            this.nudPDC.DecimalPlaces = 1;
            this.nudPDC.Location = new System.Drawing.Point(144, 88);
            this.nudPDC.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPDC.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.nudPDC.Name = "nudPDC";
            this.nudPDC.Size = new System.Drawing.Size(70, 21);
            this.nudPDC.TabIndex = 44;
            this.nudPDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudPFREQ
            // 
            this.nudPFREQ.DecimalPlaces = 2;
            this.nudPFREQ.Location = new System.Drawing.Point(144, 126);
            this.nudPFREQ.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudPFREQ.Name = "nudPFREQ";
            this.nudPFREQ.Size = new System.Drawing.Size(70, 21);
            this.nudPFREQ.TabIndex = 43;
            this.nudPFREQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPFREQ.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // nudPAC
            // 
            this.nudPAC.DecimalPlaces = 1;
            this.nudPAC.Location = new System.Drawing.Point(144, 50);
            this.nudPAC.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudPAC.Name = "nudPAC";
            this.nudPAC.Size = new System.Drawing.Size(70, 21);
            this.nudPAC.TabIndex = 42;
            this.nudPAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPAC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 15);
            this.label4.TabIndex = 41;
            this.label4.Text = "Pulse Frequency";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 15);
            this.label5.TabIndex = 40;
            this.label5.Text = "Pulse DC Voltage";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 15);
            this.label6.TabIndex = 39;
            this.label6.Text = "Pulse AC Voltage";
            // 
            // nudDUTY
            // 
            this.nudDUTY.DecimalPlaces = 1;
            this.nudDUTY.Location = new System.Drawing.Point(365, 50);
            this.nudDUTY.Name = "nudDUTY";
            this.nudDUTY.Size = new System.Drawing.Size(70, 21);
            this.nudDUTY.TabIndex = 47;
            this.nudDUTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDUTY.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(281, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 15);
            this.label10.TabIndex = 45;
            this.label10.Text = "Pulse Duty";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbIMMED);
            this.groupBox5.Controls.Add(this.rbPHASE);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.nudPhase);
            this.groupBox5.Location = new System.Drawing.Point(708, 50);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(160, 97);
            this.groupBox5.TabIndex = 50;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "SYNC SOURCE";
            // 
            // rbIMMED
            // 
            this.rbIMMED.AutoSize = true;
            this.rbIMMED.Location = new System.Drawing.Point(20, 25);
            this.rbIMMED.Name = "rbIMMED";
            this.rbIMMED.Size = new System.Drawing.Size(63, 19);
            this.rbIMMED.TabIndex = 13;
            this.rbIMMED.TabStop = true;
            this.rbIMMED.Text = "IMMED";
            this.rbIMMED.UseVisualStyleBackColor = true;
            this.rbIMMED.Click += new System.EventHandler(this.rbSync_Click);
            // 
            // rbPHASE
            // 
            this.rbPHASE.AutoSize = true;
            this.rbPHASE.Location = new System.Drawing.Point(85, 25);
            this.rbPHASE.Name = "rbPHASE";
            this.rbPHASE.Size = new System.Drawing.Size(65, 19);
            this.rbPHASE.TabIndex = 14;
            this.rbPHASE.TabStop = true;
            this.rbPHASE.Text = "PHASE";
            this.rbPHASE.UseVisualStyleBackColor = true;
            this.rbPHASE.Click += new System.EventHandler(this.rbSync_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 15);
            this.label12.TabIndex = 10;
            this.label12.Text = "PHASE";
            // 
            // nudPhase
            // 
            this.nudPhase.DecimalPlaces = 1;
            this.nudPhase.Location = new System.Drawing.Point(70, 50);
            this.nudPhase.Maximum = new decimal(new int[] {
            35971,
            0,
            0,
            131072});
            this.nudPhase.Name = "nudPhase";
            this.nudPhase.Size = new System.Drawing.Size(71, 21);
            this.nudPhase.TabIndex = 11;
            this.nudPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbAUTO);
            this.groupBox4.Controls.Add(this.rbMANU);
            this.groupBox4.Location = new System.Drawing.Point(499, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(160, 97);
            this.groupBox4.TabIndex = 49;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "TRIGGER";
            this.groupBox4.Visible = false;
            // 
            // rbAUTO
            // 
            this.rbAUTO.AutoSize = true;
            this.rbAUTO.Location = new System.Drawing.Point(20, 39);
            this.rbAUTO.Name = "rbAUTO";
            this.rbAUTO.Size = new System.Drawing.Size(57, 19);
            this.rbAUTO.TabIndex = 13;
            this.rbAUTO.TabStop = true;
            this.rbAUTO.Text = "AUTO";
            this.rbAUTO.UseVisualStyleBackColor = true;
            // 
            // rbMANU
            // 
            this.rbMANU.AutoSize = true;
            this.rbMANU.Location = new System.Drawing.Point(85, 39);
            this.rbMANU.Name = "rbMANU";
            this.rbMANU.Size = new System.Drawing.Size(59, 19);
            this.rbMANU.TabIndex = 14;
            this.rbMANU.TabStop = true;
            this.rbMANU.Text = "MANU";
            this.rbMANU.UseVisualStyleBackColor = true;
            // 
            // nudPeriod
            // 
            this.nudPeriod.Location = new System.Drawing.Point(365, 88);
            this.nudPeriod.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Size = new System.Drawing.Size(70, 21);
            this.nudPeriod.TabIndex = 52;
            this.nudPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPeriod.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(281, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 15);
            this.label13.TabIndex = 51;
            this.label13.Text = "Period";
            // 
            // nudCount
            // 
            this.nudCount.Location = new System.Drawing.Point(365, 126);
            this.nudCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(70, 21);
            this.nudCount.TabIndex = 54;
            this.nudCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(281, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 15);
            this.label14.TabIndex = 53;
            this.label14.Text = "Count";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 57;
            this.label1.Text = "Hz";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 15);
            this.label2.TabIndex = 56;
            this.label2.Text = "V";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 55;
            this.label3.Text = "V";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(441, 90);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 15);
            this.label21.TabIndex = 59;
            this.label21.Text = "ms";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(441, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 15);
            this.label22.TabIndex = 58;
            this.label22.Text = "%";
            // 
            // gbxSetting
            // 
            this.gbxSetting.Controls.Add(this.label6);
            this.gbxSetting.Controls.Add(this.label21);
            this.gbxSetting.Controls.Add(this.label5);
            this.gbxSetting.Controls.Add(this.label22);
            this.gbxSetting.Controls.Add(this.label4);
            this.gbxSetting.Controls.Add(this.label1);
            this.gbxSetting.Controls.Add(this.nudPAC);
            this.gbxSetting.Controls.Add(this.label2);
            this.gbxSetting.Controls.Add(this.nudPFREQ);
            this.gbxSetting.Controls.Add(this.label3);
            this.gbxSetting.Controls.Add(this.nudPDC);
            this.gbxSetting.Controls.Add(this.nudCount);
            this.gbxSetting.Controls.Add(this.label10);
            this.gbxSetting.Controls.Add(this.label14);
            this.gbxSetting.Controls.Add(this.nudDUTY);
            this.gbxSetting.Controls.Add(this.nudPeriod);
            this.gbxSetting.Controls.Add(this.groupBox4);
            this.gbxSetting.Controls.Add(this.label13);
            this.gbxSetting.Controls.Add(this.groupBox5);
            this.gbxSetting.Location = new System.Drawing.Point(12, 227);
            this.gbxSetting.Name = "gbxSetting";
            this.gbxSetting.Size = new System.Drawing.Size(891, 202);
            this.gbxSetting.TabIndex = 60;
            this.gbxSetting.TabStop = false;
            this.gbxSetting.Text = "Setting";
            // 
            // blkOVP_Cal
            // 
            this.blkOVP_Cal.BackColor = System.Drawing.Color.DimGray;
            this.blkOVP_Cal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkOVP_Cal.Location = new System.Drawing.Point(925, 248);
            this.blkOVP_Cal.Name = "blkOVP_Cal";
            this.blkOVP_Cal.Size = new System.Drawing.Size(50, 50);
            this.blkOVP_Cal.TabIndex = 89;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(905, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 15);
            this.label7.TabIndex = 88;
            this.label7.Text = "Warning(>438V)";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip1.TabIndex = 90;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenuToolStripMenuItem
            // 
            this.mainMenuToolStripMenuItem.Name = "mainMenuToolStripMenuItem";
            this.mainMenuToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.mainMenuToolStripMenuItem.Text = "Main Menu";
            this.mainMenuToolStripMenuItem.Click += new System.EventHandler(this.mainMenuToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHELPDOC,
            this.miABOUT});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // miHELPDOC
            // 
            this.miHELPDOC.Name = "miHELPDOC";
            this.miHELPDOC.Size = new System.Drawing.Size(194, 22);
            this.miHELPDOC.Text = "Help Documentation";
            this.miHELPDOC.Click += new System.EventHandler(this.miHELPDOC_Click);
            // 
            // miABOUT
            // 
            this.miABOUT.Name = "miABOUT";
            this.miABOUT.Size = new System.Drawing.Size(194, 22);
            this.miABOUT.Text = "About";
            this.miABOUT.Click += new System.EventHandler(this.miABOUT_Click);
            // 
            // cbLOG
            // 
            this.cbLOG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLOG.FormattingEnabled = true;
            this.cbLOG.Items.AddRange(new object[] {
            "No Log Data",
            "1 Sec",
            "5 Sec",
            "30 Sec",
            "60 Sec",
            "600 Sec"});
            this.cbLOG.Location = new System.Drawing.Point(909, 414);
            this.cbLOG.Name = "cbLOG";
            this.cbLOG.Size = new System.Drawing.Size(93, 23);
            this.cbLOG.TabIndex = 92;
            // 
            // statusStrip2
            // 
            this.statusStrip2.AutoSize = false;
            this.statusStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.SSErrorCode,
            this.toolStripStatusLabel2,
            this.SSErrorStr});
            this.statusStrip2.Location = new System.Drawing.Point(556, 0);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(462, 30);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 92;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(90, 25);
            this.toolStripStatusLabel1.Text = "ErrorCode";
            // 
            // SSErrorCode
            // 
            this.SSErrorCode.AutoSize = false;
            this.SSErrorCode.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SSErrorCode.ForeColor = System.Drawing.Color.Red;
            this.SSErrorCode.Name = "SSErrorCode";
            this.SSErrorCode.Size = new System.Drawing.Size(105, 25);
            this.SSErrorCode.Click += new System.EventHandler(this.SSErrorCode_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(130, 25);
            this.toolStripStatusLabel2.Text = "SCPI Error";
            // 
            // SSErrorStr
            // 
            this.SSErrorStr.AutoSize = false;
            this.SSErrorStr.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.SSErrorStr.ForeColor = System.Drawing.Color.Red;
            this.SSErrorStr.Name = "SSErrorStr";
            this.SSErrorStr.Size = new System.Drawing.Size(134, 25);
            // 
            // PULSEFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 698);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.cbLOG);
            this.Controls.Add(this.blkOVP_Cal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gbxSetting);
            this.Controls.Add(this.gbxReadback);
            this.Controls.Add(this.blkOutput);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "PULSEFORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PULSE";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.gbxReadback.ResumeLayout(false);
            this.gbxReadback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFREQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDUTY)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.gbxSetting.ResumeLayout(false);
            this.gbxSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepDetailBindingSource)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        /// <summary>
        /// Output lamp: DimGray while off, Lime after ON is confirmed.
        /// </summary>
        private System.Windows.Forms.Label blkOutput;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource stepDetailBindingSource;
        private GroupBox gbxReadback;
        private TextBox txtRT3;
        private System.Windows.Forms.Label label19;
        private ComboBox cbRT3;
        private System.Windows.Forms.Label label20;
        private TextBox txtRT2;
        private System.Windows.Forms.Label label17;
        private ComboBox cbRT2;
        private System.Windows.Forms.Label label18;
        private TextBox txtRT1;
        private System.Windows.Forms.Label label16;
        private ComboBox cbRT1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart3;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart1;
        private NumericUpDown nudPDC;
        private NumericUpDown nudPFREQ;
        private NumericUpDown nudPAC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private NumericUpDown nudDUTY;
        private System.Windows.Forms.Label label10;
        private GroupBox groupBox5;
        private RadioButton rbIMMED;
        private RadioButton rbPHASE;
        private System.Windows.Forms.Label label12;
        private NumericUpDown nudPhase;
        private GroupBox groupBox4;
        private RadioButton rbAUTO;
        private RadioButton rbMANU;
        private NumericUpDown nudPeriod;
        private System.Windows.Forms.Label label13;
        private NumericUpDown nudCount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private GroupBox gbxSetting;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        /// <summary>
        /// Preview alarm lamp: LightGreen within the axis limits, Red past them, Gray when the
        /// active shape is not SINE.
        /// </summary>
        private System.Windows.Forms.Label blkOVP_Cal;
        private System.Windows.Forms.Label label7;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainMenuToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// Log interval choices. Every entry except "No Log Data" must begin with a whole number of
        /// seconds, because t_Tick parses the first word.
        /// </summary>
        private ComboBox cbLOG;
        private ToolStripMenuItem miHELPDOC;
        private ToolStripMenuItem miABOUT;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows the error code from ScanError. Clicking it opens ErrorList with a fresh error
        /// query.
        /// </summary>
        private ToolStripStatusLabel SSErrorCode;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel SSErrorStr;
    }
}
