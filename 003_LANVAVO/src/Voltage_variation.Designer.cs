namespace LANVAVO
{
    partial class Voltage_variation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                t.Dispose();
                t_Line.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbCountTime = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbIntervalTime = new System.Windows.Forms.Label();
            this.lbDipTime = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbTotalSec = new System.Windows.Forms.Label();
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
            this.rbChart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnNew = new System.Windows.Forms.Button();
            this.gbxMode = new System.Windows.Forms.GroupBox();
            this.rbStandard = new System.Windows.Forms.RadioButton();
            this.rbUserDefined = new System.Windows.Forms.RadioButton();
            this.gbxUserDefined = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudVac = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.tbTestLevel = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nuTestLevleRatePercent = new System.Windows.Forms.NumericUpDown();
            this.nudCycle_td = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.nudREPEAT = new System.Windows.Forms.NumericUpDown();
            this.lbTotalTimeSec = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nudCycle_ts = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nudCycle_ti = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.nudIntervalSec = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.gbxReadback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).BeginInit();
            this.gbxMode.SuspendLayout();
            this.gbxUserDefined.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTestLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuTestLevleRatePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_td)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudREPEAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_ts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_ti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalSec)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbCountTime);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.lbIntervalTime);
            this.groupBox1.Controls.Add(this.lbDipTime);
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(994, 290);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Output Wave";
            // 
            // lbCountTime
            // 
            this.lbCountTime.AutoSize = true;
            this.lbCountTime.Location = new System.Drawing.Point(665, 271);
            this.lbCountTime.Name = "lbCountTime";
            this.lbCountTime.Size = new System.Drawing.Size(32, 15);
            this.lbCountTime.TabIndex = 8;
            this.lbCountTime.Text = "0ms";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(522, 271);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(116, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "1 Count Time mSec";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(452, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 15);
            this.label26.TabIndex = 5;
            this.label26.Text = "Dip and Short Cycle";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(736, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 15);
            this.label25.TabIndex = 4;
            this.label25.Text = "Interval";
            // 
            // lbIntervalTime
            // 
            this.lbIntervalTime.AutoSize = true;
            this.lbIntervalTime.Location = new System.Drawing.Point(807, 17);
            this.lbIntervalTime.Name = "lbIntervalTime";
            this.lbIntervalTime.Size = new System.Drawing.Size(32, 15);
            this.lbIntervalTime.TabIndex = 3;
            this.lbIntervalTime.Text = "0ms";
            // 
            // lbDipTime
            // 
            this.lbDipTime.AutoSize = true;
            this.lbDipTime.Location = new System.Drawing.Point(595, 18);
            this.lbDipTime.Name = "lbDipTime";
            this.lbDipTime.Size = new System.Drawing.Size(32, 15);
            this.lbDipTime.TabIndex = 2;
            this.lbDipTime.Text = "0ms";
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
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(964, 231);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // lbTotalSec
            // 
            this.lbTotalSec.Location = new System.Drawing.Point(674, 417);
            this.lbTotalSec.Name = "lbTotalSec";
            this.lbTotalSec.Size = new System.Drawing.Size(38, 15);
            this.lbTotalSec.TabIndex = 37;
            this.lbTotalSec.Text = "0.0";
            this.lbTotalSec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbTotalSec.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(607, 417);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 36;
            this.label2.Text = "Run Time";
            this.label2.Visible = false;
            // 
            // blkOutput
            // 
            this.blkOutput.BackColor = System.Drawing.Color.DimGray;
            this.blkOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkOutput.Location = new System.Drawing.Point(943, 353);
            this.blkOutput.Name = "blkOutput";
            this.blkOutput.Size = new System.Drawing.Size(50, 50);
            this.blkOutput.TabIndex = 27;
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(931, 406);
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
            this.label11.Location = new System.Drawing.Point(928, 337);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 25;
            this.label11.Text = "Output Status";
            // 
            // blkTrigger
            // 
            this.blkTrigger.BackColor = System.Drawing.Color.DimGray;
            this.blkTrigger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.blkTrigger.Location = new System.Drawing.Point(862, 353);
            this.blkTrigger.Name = "blkTrigger";
            this.blkTrigger.Size = new System.Drawing.Size(50, 50);
            this.blkTrigger.TabIndex = 30;
            // 
            // btnTrigger
            // 
            this.btnTrigger.Location = new System.Drawing.Point(850, 406);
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
            this.label8.Location = new System.Drawing.Point(864, 338);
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
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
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
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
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
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.rbChart1.Series.Add(series4);
            this.rbChart1.Size = new System.Drawing.Size(300, 190);
            this.rbChart1.TabIndex = 2;
            this.rbChart1.Text = "chart2";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(733, 414);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(115, 28);
            this.btnNew.TabIndex = 59;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // gbxMode
            // 
            this.gbxMode.Controls.Add(this.rbStandard);
            this.gbxMode.Controls.Add(this.rbUserDefined);
            this.gbxMode.Location = new System.Drawing.Point(12, 307);
            this.gbxMode.Name = "gbxMode";
            this.gbxMode.Size = new System.Drawing.Size(156, 56);
            this.gbxMode.TabIndex = 33;
            this.gbxMode.TabStop = false;
            this.gbxMode.Text = "Mode";
            // 
            // rbStandard
            // 
            this.rbStandard.AutoSize = true;
            this.rbStandard.Location = new System.Drawing.Point(6, 14);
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
            this.rbUserDefined.Location = new System.Drawing.Point(6, 33);
            this.rbUserDefined.Name = "rbUserDefined";
            this.rbUserDefined.Size = new System.Drawing.Size(98, 19);
            this.rbUserDefined.TabIndex = 0;
            this.rbUserDefined.TabStop = true;
            this.rbUserDefined.Text = "User Defined";
            this.rbUserDefined.UseVisualStyleBackColor = true;
            this.rbUserDefined.Click += new System.EventHandler(this.rbMode_Click);
            // 
            // gbxUserDefined
            // 
            this.gbxUserDefined.Controls.Add(this.label3);
            this.gbxUserDefined.Controls.Add(this.label10);
            this.gbxUserDefined.Controls.Add(this.nudVac);
            this.gbxUserDefined.Controls.Add(this.label1);
            this.gbxUserDefined.Controls.Add(this.label5);
            this.gbxUserDefined.Controls.Add(this.nudFreq);
            this.gbxUserDefined.Location = new System.Drawing.Point(11, 369);
            this.gbxUserDefined.Name = "gbxUserDefined";
            this.gbxUserDefined.Size = new System.Drawing.Size(157, 64);
            this.gbxUserDefined.TabIndex = 35;
            this.gbxUserDefined.TabStop = false;
            this.gbxUserDefined.Text = "User Defined";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "Vac";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(129, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 15);
            this.label10.TabIndex = 22;
            this.label10.Text = "Hz";
            // 
            // nudVac
            // 
            this.nudVac.DecimalPlaces = 1;
            this.nudVac.Location = new System.Drawing.Point(44, 15);
            this.nudVac.Name = "nudVac";
            this.nudVac.Size = new System.Drawing.Size(80, 21);
            this.nudVac.TabIndex = 19;
            this.nudVac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(130, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "V";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "Freq";
            // 
            // nudFreq
            // 
            this.nudFreq.DecimalPlaces = 2;
            this.nudFreq.Location = new System.Drawing.Point(43, 42);
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(80, 21);
            this.nudFreq.TabIndex = 21;
            this.nudFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // tbTestLevel
            // 
            this.tbTestLevel.LargeChange = 1;
            this.tbTestLevel.Location = new System.Drawing.Point(411, 325);
            this.tbTestLevel.Maximum = 4;
            this.tbTestLevel.Name = "tbTestLevel";
            this.tbTestLevel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbTestLevel.Size = new System.Drawing.Size(45, 117);
            this.tbTestLevel.TabIndex = 40;
            this.tbTestLevel.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbTestLevel.Scroll += new System.EventHandler(this.tbTestLevel_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(404, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 15);
            this.label4.TabIndex = 41;
            this.label4.Text = "Test Level";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(368, 331);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 15);
            this.label6.TabIndex = 42;
            this.label6.Text = "80%";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(368, 354);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 15);
            this.label7.TabIndex = 43;
            this.label7.Text = "70%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(368, 377);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 15);
            this.label9.TabIndex = 44;
            this.label9.Text = "40%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(368, 400);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 15);
            this.label12.TabIndex = 45;
            this.label12.Text = "0%";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(346, 423);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 15);
            this.label13.TabIndex = 46;
            this.label13.Text = "User Def.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(503, 418);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 15);
            this.label14.TabIndex = 47;
            this.label14.Text = "Rate(%)";
            // 
            // nuTestLevleRatePercent
            // 
            this.nuTestLevleRatePercent.Location = new System.Drawing.Point(449, 416);
            this.nuTestLevleRatePercent.Name = "nuTestLevleRatePercent";
            this.nuTestLevleRatePercent.Size = new System.Drawing.Size(48, 21);
            this.nuTestLevleRatePercent.TabIndex = 48;
            // 
            // nudCycle_td
            // 
            this.nudCycle_td.DecimalPlaces = 1;
            this.nudCycle_td.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCycle_td.Location = new System.Drawing.Point(233, 308);
            this.nudCycle_td.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCycle_td.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCycle_td.Name = "nudCycle_td";
            this.nudCycle_td.Size = new System.Drawing.Size(80, 21);
            this.nudCycle_td.TabIndex = 52;
            this.nudCycle_td.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCycle_td.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(178, 310);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 15);
            this.label23.TabIndex = 53;
            this.label23.Text = "td Cycle";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(733, 331);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(115, 28);
            this.btnOpen.TabIndex = 58;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Visible = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(733, 361);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(115, 28);
            this.btnSaveAs.TabIndex = 57;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Visible = false;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(733, 390);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(115, 28);
            this.btnRead.TabIndex = 56;
            this.btnRead.Text = "Read From DUT";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Visible = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(733, 303);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(115, 28);
            this.btnWrite.TabIndex = 55;
            this.btnWrite.Text = "Write To DUT";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Visible = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(175, 418);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 15);
            this.label24.TabIndex = 60;
            this.label24.Text = "Count";
            // 
            // nudREPEAT
            // 
            this.nudREPEAT.Location = new System.Drawing.Point(234, 416);
            this.nudREPEAT.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudREPEAT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudREPEAT.Name = "nudREPEAT";
            this.nudREPEAT.Size = new System.Drawing.Size(79, 21);
            this.nudREPEAT.TabIndex = 61;
            this.nudREPEAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudREPEAT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbTotalTimeSec
            // 
            this.lbTotalTimeSec.AutoSize = true;
            this.lbTotalTimeSec.Location = new System.Drawing.Point(647, 348);
            this.lbTotalTimeSec.Name = "lbTotalTimeSec";
            this.lbTotalTimeSec.Size = new System.Drawing.Size(24, 15);
            this.lbTotalTimeSec.TabIndex = 62;
            this.lbTotalTimeSec.Text = "0.0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(551, 348);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 15);
            this.label28.TabIndex = 63;
            this.label28.Text = "Total Time Sec";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(178, 337);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 15);
            this.label21.TabIndex = 65;
            this.label21.Text = "ts Cycle";
            // 
            // nudCycle_ts
            // 
            this.nudCycle_ts.DecimalPlaces = 1;
            this.nudCycle_ts.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCycle_ts.Location = new System.Drawing.Point(233, 335);
            this.nudCycle_ts.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCycle_ts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCycle_ts.Name = "nudCycle_ts";
            this.nudCycle_ts.Size = new System.Drawing.Size(80, 21);
            this.nudCycle_ts.TabIndex = 64;
            this.nudCycle_ts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCycle_ts.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(178, 363);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 15);
            this.label22.TabIndex = 67;
            this.label22.Text = "ti Cycle";
            // 
            // nudCycle_ti
            // 
            this.nudCycle_ti.DecimalPlaces = 1;
            this.nudCycle_ti.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCycle_ti.Location = new System.Drawing.Point(233, 361);
            this.nudCycle_ti.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCycle_ti.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCycle_ti.Name = "nudCycle_ti";
            this.nudCycle_ti.Size = new System.Drawing.Size(80, 21);
            this.nudCycle_ti.TabIndex = 66;
            this.nudCycle_ti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCycle_ti.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(320, 391);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 15);
            this.label29.TabIndex = 70;
            this.label29.Text = "sec";
            // 
            // nudIntervalSec
            // 
            this.nudIntervalSec.DecimalPlaces = 3;
            this.nudIntervalSec.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudIntervalSec.Location = new System.Drawing.Point(234, 388);
            this.nudIntervalSec.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudIntervalSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudIntervalSec.Name = "nudIntervalSec";
            this.nudIntervalSec.Size = new System.Drawing.Size(80, 21);
            this.nudIntervalSec.TabIndex = 69;
            this.nudIntervalSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIntervalSec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(175, 391);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(46, 15);
            this.label30.TabIndex = 68;
            this.label30.Text = "Interval";
            // 
            // Voltage_variation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 698);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.nudIntervalSec);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.nudCycle_ti);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.nudCycle_ts);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.lbTotalTimeSec);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lbTotalSec);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.nudREPEAT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.nudCycle_td);
            this.Controls.Add(this.nuTestLevleRatePercent);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTestLevel);
            this.Controls.Add(this.gbxUserDefined);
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
            this.Name = "Voltage_variation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Voltage variation";
            this.Load += new System.EventHandler(this.Voltage_variation_Load);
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
            this.gbxUserDefined.ResumeLayout(false);
            this.gbxUserDefined.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTestLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuTestLevleRatePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_td)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudREPEAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_ts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCycle_ti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label blkOutput;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label blkTrigger;
        private System.Windows.Forms.Button btnTrigger;
        private System.Windows.Forms.Label label8;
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
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart3;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart1;
        private System.Windows.Forms.GroupBox gbxMode;
        private System.Windows.Forms.RadioButton rbStandard;
        private System.Windows.Forms.RadioButton rbUserDefined;
        private System.Windows.Forms.GroupBox gbxUserDefined;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudVac;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudFreq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbTotalSec;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.TrackBar tbTestLevel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nuTestLevleRatePercent;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudCycle_td;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudREPEAT;
        private System.Windows.Forms.Label lbIntervalTime;
        private System.Windows.Forms.Label lbDipTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbCountTime;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbTotalTimeSec;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nudCycle_ti;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudCycle_ts;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudIntervalSec;
        private System.Windows.Forms.Label label30;
    }
}
