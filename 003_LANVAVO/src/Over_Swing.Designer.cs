namespace LANVAVO
{
    partial class Over_Swing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                t.Dispose();
                t_Run.Dispose();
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
            this.lbTotalSec = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label2 = new System.Windows.Forms.Label();
            this.blkOutput = new System.Windows.Forms.Label();
            this.btnOutput = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.gbxTestClass = new System.Windows.Forms.GroupBox();
            this.rbUserDefine = new System.Windows.Forms.RadioButton();
            this.rbClass1 = new System.Windows.Forms.RadioButton();
            this.rbClass2 = new System.Windows.Forms.RadioButton();
            this.rbClass3 = new System.Windows.Forms.RadioButton();
            this.gbxUserDefined = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudVac = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.rbChart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rbChart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label15 = new System.Windows.Forms.Label();
            this.cbRT1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRT1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbRT2 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRT2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbRT3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRT3 = new System.Windows.Forms.TextBox();
            this.gbxReadback = new System.Windows.Forms.GroupBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.pbRunTime = new System.Windows.Forms.ProgressBar();
            this.nudRunTime = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.gbInformation = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nuiN5degree = new System.Windows.Forms.NumericUpDown();
            this.nuiN5percent = new System.Windows.Forms.NumericUpDown();
            this.nuiN3degree = new System.Windows.Forms.NumericUpDown();
            this.nuiN3percent = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.gbxTestClass.SuspendLayout();
            this.gbxUserDefined.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).BeginInit();
            this.gbxReadback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRunTime)).BeginInit();
            this.gbInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN5degree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN5percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN3degree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN3percent)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(994, 329);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Output Wave";
            // 
            // lbTotalSec
            // 
            this.lbTotalSec.Location = new System.Drawing.Point(721, 417);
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
            this.chart1.Location = new System.Drawing.Point(6, 22);
            this.chart1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(982, 299);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(654, 417);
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
            // gbxTestClass
            // 
            this.gbxTestClass.Controls.Add(this.rbUserDefine);
            this.gbxTestClass.Controls.Add(this.rbClass1);
            this.gbxTestClass.Controls.Add(this.rbClass2);
            this.gbxTestClass.Controls.Add(this.rbClass3);
            this.gbxTestClass.Location = new System.Drawing.Point(470, 337);
            this.gbxTestClass.Name = "gbxTestClass";
            this.gbxTestClass.Size = new System.Drawing.Size(178, 91);
            this.gbxTestClass.TabIndex = 34;
            this.gbxTestClass.TabStop = false;
            this.gbxTestClass.Text = "Test Class";
            // 
            // rbUserDefine
            // 
            this.rbUserDefine.AutoSize = true;
            this.rbUserDefine.Location = new System.Drawing.Point(87, 42);
            this.rbUserDefine.Name = "rbUserDefine";
            this.rbUserDefine.Size = new System.Drawing.Size(88, 19);
            this.rbUserDefine.TabIndex = 5;
            this.rbUserDefine.TabStop = true;
            this.rbUserDefine.Text = "UserDefine";
            this.rbUserDefine.UseVisualStyleBackColor = true;
            this.rbUserDefine.Click += new System.EventHandler(this.rbTestClass_Click);
            // 
            // rbClass1
            // 
            this.rbClass1.AutoSize = true;
            this.rbClass1.Location = new System.Drawing.Point(6, 20);
            this.rbClass1.Name = "rbClass1";
            this.rbClass1.Size = new System.Drawing.Size(68, 19);
            this.rbClass1.TabIndex = 4;
            this.rbClass1.TabStop = true;
            this.rbClass1.Text = "Class 1";
            this.rbClass1.UseVisualStyleBackColor = true;
            this.rbClass1.Click += new System.EventHandler(this.rbTestClass_Click);
            // 
            // rbClass2
            // 
            this.rbClass2.AutoSize = true;
            this.rbClass2.Location = new System.Drawing.Point(6, 43);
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
            this.rbClass3.Location = new System.Drawing.Point(6, 66);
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
            this.gbxUserDefined.Location = new System.Drawing.Point(12, 337);
            this.gbxUserDefined.Name = "gbxUserDefined";
            this.gbxUserDefined.Size = new System.Drawing.Size(164, 94);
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
            // rbChart1
            // 
            this.rbChart1.BackColor = System.Drawing.Color.Black;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.LineColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.Name = "ChartArea1";
            this.rbChart1.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.rbChart1.Legends.Add(legend2);
            this.rbChart1.Location = new System.Drawing.Point(12, 52);
            this.rbChart1.Name = "rbChart1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.rbChart1.Series.Add(series2);
            this.rbChart1.Size = new System.Drawing.Size(300, 190);
            this.rbChart1.TabIndex = 2;
            this.rbChart1.Text = "chart2";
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
            // rbChart3
            // 
            this.rbChart3.BackColor = System.Drawing.Color.Black;
            chartArea4.AxisX.LabelStyle.Enabled = false;
            chartArea4.AxisX.LineColor = System.Drawing.Color.White;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea4.AxisY.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            chartArea4.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea4.BackColor = System.Drawing.Color.Black;
            chartArea4.Name = "ChartArea1";
            this.rbChart3.ChartAreas.Add(chartArea4);
            legend4.Enabled = false;
            legend4.Name = "Legend1";
            this.rbChart3.Legends.Add(legend4);
            this.rbChart3.Location = new System.Drawing.Point(682, 52);
            this.rbChart3.Name = "rbChart3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.rbChart3.Series.Add(series4);
            this.rbChart3.Size = new System.Drawing.Size(300, 190);
            this.rbChart3.TabIndex = 4;
            this.rbChart3.Text = "chart2";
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(219, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 15);
            this.label16.TabIndex = 7;
            this.label16.Text = "Read";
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
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(346, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 15);
            this.label18.TabIndex = 9;
            this.label18.Text = "Type";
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(553, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 15);
            this.label17.TabIndex = 11;
            this.label17.Text = "Read";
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
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(682, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 15);
            this.label20.TabIndex = 13;
            this.label20.Text = "Type";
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(889, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 15);
            this.label19.TabIndex = 15;
            this.label19.Text = "Read";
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
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(805, 404);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(108, 36);
            this.btnRead.TabIndex = 37;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(805, 363);
            this.btnSend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(108, 36);
            this.btnSend.TabIndex = 36;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // pbRunTime
            // 
            this.pbRunTime.Location = new System.Drawing.Point(654, 337);
            this.pbRunTime.Name = "pbRunTime";
            this.pbRunTime.Size = new System.Drawing.Size(253, 23);
            this.pbRunTime.TabIndex = 41;
            // 
            // nudRunTime
            // 
            this.nudRunTime.Location = new System.Drawing.Point(654, 381);
            this.nudRunTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudRunTime.Name = "nudRunTime";
            this.nudRunTime.Size = new System.Drawing.Size(142, 21);
            this.nudRunTime.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(654, 363);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 15);
            this.label4.TabIndex = 39;
            this.label4.Text = "Run Time (Sec) (0=inifity)";
            // 
            // gbInformation
            // 
            this.gbInformation.Controls.Add(this.label14);
            this.gbInformation.Controls.Add(this.label21);
            this.gbInformation.Controls.Add(this.label12);
            this.gbInformation.Controls.Add(this.label13);
            this.gbInformation.Controls.Add(this.label9);
            this.gbInformation.Controls.Add(this.label8);
            this.gbInformation.Controls.Add(this.nuiN5degree);
            this.gbInformation.Controls.Add(this.nuiN5percent);
            this.gbInformation.Controls.Add(this.nuiN3degree);
            this.gbInformation.Controls.Add(this.nuiN3percent);
            this.gbInformation.Controls.Add(this.label7);
            this.gbInformation.Controls.Add(this.label6);
            this.gbInformation.Location = new System.Drawing.Point(182, 337);
            this.gbInformation.Name = "gbInformation";
            this.gbInformation.Size = new System.Drawing.Size(282, 100);
            this.gbInformation.TabIndex = 42;
            this.gbInformation.TabStop = false;
            this.gbInformation.Text = "Information";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(230, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 15);
            this.label14.TabIndex = 29;
            this.label14.Text = "degree";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(124, 63);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 15);
            this.label21.TabIndex = 28;
            this.label21.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(230, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 15);
            this.label12.TabIndex = 27;
            this.label12.Text = "degree";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(124, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(166, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 15);
            this.label9.TabIndex = 25;
            this.label9.Text = "phase";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "%";
            // 
            // nuiN5degree
            // 
            this.nuiN5degree.Location = new System.Drawing.Point(148, 63);
            this.nuiN5degree.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nuiN5degree.Name = "nuiN5degree";
            this.nuiN5degree.Size = new System.Drawing.Size(80, 21);
            this.nuiN5degree.TabIndex = 23;
            this.nuiN5degree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nuiN5percent
            // 
            this.nuiN5percent.Location = new System.Drawing.Point(38, 63);
            this.nuiN5percent.Name = "nuiN5percent";
            this.nuiN5percent.Size = new System.Drawing.Size(80, 21);
            this.nuiN5percent.TabIndex = 22;
            this.nuiN5percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nuiN3degree
            // 
            this.nuiN3degree.Location = new System.Drawing.Point(148, 36);
            this.nuiN3degree.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nuiN3degree.Name = "nuiN3degree";
            this.nuiN3degree.Size = new System.Drawing.Size(80, 21);
            this.nuiN3degree.TabIndex = 21;
            this.nuiN3degree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nuiN3percent
            // 
            this.nuiN3percent.Location = new System.Drawing.Point(38, 36);
            this.nuiN3percent.Name = "nuiN3percent";
            this.nuiN3percent.Size = new System.Drawing.Size(80, 21);
            this.nuiN3percent.TabIndex = 20;
            this.nuiN3percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "N:5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "N:3";
            // 
            // Over_Swing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 698);
            this.Controls.Add(this.lbTotalSec);
            this.Controls.Add(this.gbInformation);
            this.Controls.Add(this.pbRunTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudRunTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.gbxUserDefined);
            this.Controls.Add(this.gbxTestClass);
            this.Controls.Add(this.gbxReadback);
            this.Controls.Add(this.blkOutput);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Over_Swing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Over Swing Test";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.gbxTestClass.ResumeLayout(false);
            this.gbxTestClass.PerformLayout();
            this.gbxUserDefined.ResumeLayout(false);
            this.gbxUserDefined.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbChart3)).EndInit();
            this.gbxReadback.ResumeLayout(false);
            this.gbxReadback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRunTime)).EndInit();
            this.gbInformation.ResumeLayout(false);
            this.gbInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN5degree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN5percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN3degree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuiN3percent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label blkOutput;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Label label11;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbTotalSec;
        private System.Windows.Forms.RadioButton rbUserDefine;
        private System.Windows.Forms.RadioButton rbClass1;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart rbChart3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbRT1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtRT1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbRT2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRT2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbRT3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtRT3;
        private System.Windows.Forms.GroupBox gbxReadback;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ProgressBar pbRunTime;
        private System.Windows.Forms.NumericUpDown nudRunTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbInformation;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nuiN5degree;
        private System.Windows.Forms.NumericUpDown nuiN5percent;
        private System.Windows.Forms.NumericUpDown nuiN3degree;
        private System.Windows.Forms.NumericUpDown nuiN3percent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;

    }
}
