namespace Module_9833
{
    partial class UserControl_Module9833
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.textBox_Read = new System.Windows.Forms.TextBox();
            this.textBox_Write = new System.Windows.Forms.TextBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_ComPort = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.tabControl_Parameters = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_PhaseCtrl = new System.Windows.Forms.Label();
            this.button_Set_PhaseCtrl = new System.Windows.Forms.Button();
            this.comboBox_PhaseCtrl = new System.Windows.Forms.ComboBox();
            this.textBox_PhaseCtrl = new System.Windows.Forms.TextBox();
            this.button_Read_PhaseCtrl = new System.Windows.Forms.Button();
            this.textBox_Frequency = new System.Windows.Forms.TextBox();
            this.button_Read_Frequency = new System.Windows.Forms.Button();
            this.label_Frequency = new System.Windows.Forms.Label();
            this.nume_Frequency = new System.Windows.Forms.NumericUpDown();
            this.button_Set_Frequency = new System.Windows.Forms.Button();
            this.label_Voltage = new System.Windows.Forms.Label();
            this.nume_Voltage = new System.Windows.Forms.NumericUpDown();
            this.button_SetVoltage = new System.Windows.Forms.Button();
            this.button_ReadVoltage = new System.Windows.Forms.Button();
            this.textBox_Voltage = new System.Windows.Forms.TextBox();
            this.label_Phase = new System.Windows.Forms.Label();
            this.nume_Phase = new System.Windows.Forms.NumericUpDown();
            this.button_SetPhase = new System.Windows.Forms.Button();
            this.button_ReadPhase = new System.Windows.Forms.Button();
            this.textBox_Phase = new System.Windows.Forms.TextBox();
            this.tabPage_RS232 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_OutputOn = new System.Windows.Forms.Button();
            this.button_Disconnect = new System.Windows.Forms.Button();
            this.button_OutputOff = new System.Windows.Forms.Button();
            this.tabControl_Parameters.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Frequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).BeginInit();
            this.tabPage_RS232.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(204, 183);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(75, 23);
            this.button_Read.TabIndex = 33;
            this.button_Read.Text = "Read";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(204, 80);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(75, 23);
            this.button_Write.TabIndex = 34;
            this.button_Write.Text = "Write";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // textBox_Read
            // 
            this.textBox_Read.Location = new System.Drawing.Point(6, 109);
            this.textBox_Read.Multiline = true;
            this.textBox_Read.Name = "textBox_Read";
            this.textBox_Read.ReadOnly = true;
            this.textBox_Read.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Read.Size = new System.Drawing.Size(273, 68);
            this.textBox_Read.TabIndex = 31;
            // 
            // textBox_Write
            // 
            this.textBox_Write.Location = new System.Drawing.Point(6, 6);
            this.textBox_Write.Multiline = true;
            this.textBox_Write.Name = "textBox_Write";
            this.textBox_Write.Size = new System.Drawing.Size(273, 68);
            this.textBox_Write.TabIndex = 32;
            // 
            // button_Connect
            // 
            this.button_Connect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Connect.Location = new System.Drawing.Point(103, 63);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(94, 24);
            this.button_Connect.TabIndex = 30;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(103, 35);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(86, 20);
            this.cmbBaudRate.TabIndex = 29;
            this.cmbBaudRate.Text = "19200";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "Baud Rate";
            // 
            // label_ComPort
            // 
            this.label_ComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ComPort.AutoSize = true;
            this.label_ComPort.Location = new System.Drawing.Point(3, 9);
            this.label_ComPort.Name = "label_ComPort";
            this.label_ComPort.Size = new System.Drawing.Size(28, 12);
            this.label_ComPort.TabIndex = 27;
            this.label_ComPort.Text = "Com";
            // 
            // cmbComPort
            // 
            this.cmbComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(103, 5);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(86, 20);
            this.cmbComPort.TabIndex = 26;
            // 
            // tabControl_Parameters
            // 
            this.tabControl_Parameters.Controls.Add(this.tabPage1);
            this.tabControl_Parameters.Controls.Add(this.tabPage_RS232);
            this.tabControl_Parameters.Location = new System.Drawing.Point(209, 3);
            this.tabControl_Parameters.Name = "tabControl_Parameters";
            this.tabControl_Parameters.SelectedIndex = 0;
            this.tabControl_Parameters.Size = new System.Drawing.Size(332, 288);
            this.tabControl_Parameters.TabIndex = 35;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(324, 262);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Parameters";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label_PhaseCtrl, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_PhaseCtrl, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_PhaseCtrl, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox_PhaseCtrl, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_Read_PhaseCtrl, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox_Frequency, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.button_Read_Frequency, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label_Frequency, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.nume_Frequency, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_Frequency, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_Voltage, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.nume_Voltage, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.button_SetVoltage, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.button_ReadVoltage, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.textBox_Voltage, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label_Phase, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.nume_Phase, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.button_SetPhase, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.button_ReadPhase, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.textBox_Phase, 1, 10);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(273, 242);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // label_PhaseCtrl
            // 
            this.label_PhaseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PhaseCtrl.AutoSize = true;
            this.label_PhaseCtrl.Location = new System.Drawing.Point(3, 7);
            this.label_PhaseCtrl.Name = "label_PhaseCtrl";
            this.label_PhaseCtrl.Size = new System.Drawing.Size(49, 12);
            this.label_PhaseCtrl.TabIndex = 1;
            this.label_PhaseCtrl.Text = "PhaseCtrl";
            // 
            // button_Set_PhaseCtrl
            // 
            this.button_Set_PhaseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_PhaseCtrl.Location = new System.Drawing.Point(169, 3);
            this.button_Set_PhaseCtrl.Name = "button_Set_PhaseCtrl";
            this.button_Set_PhaseCtrl.Size = new System.Drawing.Size(75, 20);
            this.button_Set_PhaseCtrl.TabIndex = 3;
            this.button_Set_PhaseCtrl.Text = "Write";
            this.button_Set_PhaseCtrl.UseVisualStyleBackColor = true;
            this.button_Set_PhaseCtrl.Click += new System.EventHandler(this.button_Set_PhaseCtrl_Click);
            // 
            // comboBox_PhaseCtrl
            // 
            this.comboBox_PhaseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_PhaseCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PhaseCtrl.FormattingEnabled = true;
            this.comboBox_PhaseCtrl.Items.AddRange(new object[] {
            "Disable",
            "Master",
            "Slave"});
            this.comboBox_PhaseCtrl.Location = new System.Drawing.Point(63, 3);
            this.comboBox_PhaseCtrl.Name = "comboBox_PhaseCtrl";
            this.comboBox_PhaseCtrl.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PhaseCtrl.TabIndex = 0;
            // 
            // textBox_PhaseCtrl
            // 
            this.textBox_PhaseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_PhaseCtrl.Location = new System.Drawing.Point(63, 29);
            this.textBox_PhaseCtrl.Name = "textBox_PhaseCtrl";
            this.textBox_PhaseCtrl.ReadOnly = true;
            this.textBox_PhaseCtrl.Size = new System.Drawing.Size(100, 22);
            this.textBox_PhaseCtrl.TabIndex = 4;
            // 
            // button_Read_PhaseCtrl
            // 
            this.button_Read_PhaseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Read_PhaseCtrl.Location = new System.Drawing.Point(169, 29);
            this.button_Read_PhaseCtrl.Name = "button_Read_PhaseCtrl";
            this.button_Read_PhaseCtrl.Size = new System.Drawing.Size(75, 20);
            this.button_Read_PhaseCtrl.TabIndex = 3;
            this.button_Read_PhaseCtrl.Text = "Read";
            this.button_Read_PhaseCtrl.UseVisualStyleBackColor = true;
            this.button_Read_PhaseCtrl.Click += new System.EventHandler(this.button_Read_PhaseCtrl_Click);
            // 
            // textBox_Frequency
            // 
            this.textBox_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_Frequency.Location = new System.Drawing.Point(63, 89);
            this.textBox_Frequency.Name = "textBox_Frequency";
            this.textBox_Frequency.ReadOnly = true;
            this.textBox_Frequency.Size = new System.Drawing.Size(100, 22);
            this.textBox_Frequency.TabIndex = 4;
            // 
            // button_Read_Frequency
            // 
            this.button_Read_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Read_Frequency.Location = new System.Drawing.Point(169, 89);
            this.button_Read_Frequency.Name = "button_Read_Frequency";
            this.button_Read_Frequency.Size = new System.Drawing.Size(75, 20);
            this.button_Read_Frequency.TabIndex = 3;
            this.button_Read_Frequency.Text = "Read";
            this.button_Read_Frequency.UseVisualStyleBackColor = true;
            this.button_Read_Frequency.Click += new System.EventHandler(this.button_Read_Frequency_Click);
            // 
            // label_Frequency
            // 
            this.label_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Frequency.AutoSize = true;
            this.label_Frequency.Location = new System.Drawing.Point(3, 67);
            this.label_Frequency.Name = "label_Frequency";
            this.label_Frequency.Size = new System.Drawing.Size(54, 12);
            this.label_Frequency.TabIndex = 1;
            this.label_Frequency.Text = "Frequency";
            // 
            // nume_Frequency
            // 
            this.nume_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Frequency.DecimalPlaces = 2;
            this.nume_Frequency.Location = new System.Drawing.Point(63, 63);
            this.nume_Frequency.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nume_Frequency.Name = "nume_Frequency";
            this.nume_Frequency.Size = new System.Drawing.Size(100, 22);
            this.nume_Frequency.TabIndex = 2;
            this.nume_Frequency.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // button_Set_Frequency
            // 
            this.button_Set_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_Frequency.Location = new System.Drawing.Point(169, 63);
            this.button_Set_Frequency.Name = "button_Set_Frequency";
            this.button_Set_Frequency.Size = new System.Drawing.Size(75, 20);
            this.button_Set_Frequency.TabIndex = 3;
            this.button_Set_Frequency.Text = "Write";
            this.button_Set_Frequency.UseVisualStyleBackColor = true;
            this.button_Set_Frequency.Click += new System.EventHandler(this.button_Set_Frequency_Click);
            // 
            // label_Voltage
            // 
            this.label_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Voltage.AutoSize = true;
            this.label_Voltage.Location = new System.Drawing.Point(3, 127);
            this.label_Voltage.Name = "label_Voltage";
            this.label_Voltage.Size = new System.Drawing.Size(41, 12);
            this.label_Voltage.TabIndex = 1;
            this.label_Voltage.Text = "Voltage";
            // 
            // nume_Voltage
            // 
            this.nume_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Voltage.DecimalPlaces = 1;
            this.nume_Voltage.Location = new System.Drawing.Point(63, 123);
            this.nume_Voltage.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.nume_Voltage.Name = "nume_Voltage";
            this.nume_Voltage.Size = new System.Drawing.Size(100, 22);
            this.nume_Voltage.TabIndex = 2;
            this.nume_Voltage.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // button_SetVoltage
            // 
            this.button_SetVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_SetVoltage.Location = new System.Drawing.Point(169, 123);
            this.button_SetVoltage.Name = "button_SetVoltage";
            this.button_SetVoltage.Size = new System.Drawing.Size(75, 20);
            this.button_SetVoltage.TabIndex = 3;
            this.button_SetVoltage.Text = "Write";
            this.button_SetVoltage.UseVisualStyleBackColor = true;
            this.button_SetVoltage.Click += new System.EventHandler(this.button_SetVoltage_Click);
            // 
            // button_ReadVoltage
            // 
            this.button_ReadVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_ReadVoltage.Location = new System.Drawing.Point(169, 149);
            this.button_ReadVoltage.Name = "button_ReadVoltage";
            this.button_ReadVoltage.Size = new System.Drawing.Size(75, 20);
            this.button_ReadVoltage.TabIndex = 3;
            this.button_ReadVoltage.Text = "Read";
            this.button_ReadVoltage.UseVisualStyleBackColor = true;
            this.button_ReadVoltage.Click += new System.EventHandler(this.button_ReadVoltage_Click);
            // 
            // textBox_Voltage
            // 
            this.textBox_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_Voltage.Location = new System.Drawing.Point(63, 149);
            this.textBox_Voltage.Name = "textBox_Voltage";
            this.textBox_Voltage.ReadOnly = true;
            this.textBox_Voltage.Size = new System.Drawing.Size(100, 22);
            this.textBox_Voltage.TabIndex = 4;
            // 
            // label_Phase
            // 
            this.label_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Phase.AutoSize = true;
            this.label_Phase.Location = new System.Drawing.Point(3, 187);
            this.label_Phase.Name = "label_Phase";
            this.label_Phase.Size = new System.Drawing.Size(31, 12);
            this.label_Phase.TabIndex = 1;
            this.label_Phase.Text = "Phase";
            // 
            // nume_Phase
            // 
            this.nume_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Phase.DecimalPlaces = 1;
            this.nume_Phase.Location = new System.Drawing.Point(63, 183);
            this.nume_Phase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nume_Phase.Name = "nume_Phase";
            this.nume_Phase.Size = new System.Drawing.Size(100, 22);
            this.nume_Phase.TabIndex = 2;
            this.nume_Phase.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // button_SetPhase
            // 
            this.button_SetPhase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_SetPhase.Location = new System.Drawing.Point(169, 183);
            this.button_SetPhase.Name = "button_SetPhase";
            this.button_SetPhase.Size = new System.Drawing.Size(75, 20);
            this.button_SetPhase.TabIndex = 3;
            this.button_SetPhase.Text = "Write";
            this.button_SetPhase.UseVisualStyleBackColor = true;
            this.button_SetPhase.Click += new System.EventHandler(this.button_SetPhase_Click);
            // 
            // button_ReadPhase
            // 
            this.button_ReadPhase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_ReadPhase.Location = new System.Drawing.Point(169, 209);
            this.button_ReadPhase.Name = "button_ReadPhase";
            this.button_ReadPhase.Size = new System.Drawing.Size(75, 20);
            this.button_ReadPhase.TabIndex = 3;
            this.button_ReadPhase.Text = "Read";
            this.button_ReadPhase.UseVisualStyleBackColor = true;
            this.button_ReadPhase.Click += new System.EventHandler(this.button_ReadPhase_Click);
            // 
            // textBox_Phase
            // 
            this.textBox_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_Phase.Location = new System.Drawing.Point(63, 209);
            this.textBox_Phase.Name = "textBox_Phase";
            this.textBox_Phase.ReadOnly = true;
            this.textBox_Phase.Size = new System.Drawing.Size(100, 22);
            this.textBox_Phase.TabIndex = 4;
            // 
            // tabPage_RS232
            // 
            this.tabPage_RS232.Controls.Add(this.textBox_Write);
            this.tabPage_RS232.Controls.Add(this.button_Read);
            this.tabPage_RS232.Controls.Add(this.button_Write);
            this.tabPage_RS232.Controls.Add(this.textBox_Read);
            this.tabPage_RS232.Location = new System.Drawing.Point(4, 22);
            this.tabPage_RS232.Name = "tabPage_RS232";
            this.tabPage_RS232.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_RS232.Size = new System.Drawing.Size(324, 262);
            this.tabPage_RS232.TabIndex = 1;
            this.tabPage_RS232.Text = "SCPI";
            this.tabPage_RS232.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.button_OutputOn, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_ComPort, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_Connect, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbComPort, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbBaudRate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_Disconnect, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.button_OutputOff, 1, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 197);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // button_OutputOn
            // 
            this.button_OutputOn.Location = new System.Drawing.Point(103, 133);
            this.button_OutputOn.Name = "button_OutputOn";
            this.button_OutputOn.Size = new System.Drawing.Size(94, 23);
            this.button_OutputOn.TabIndex = 37;
            this.button_OutputOn.Text = "Output On";
            this.button_OutputOn.UseVisualStyleBackColor = true;
            this.button_OutputOn.Click += new System.EventHandler(this.button_OutputOn_Click);
            // 
            // button_Disconnect
            // 
            this.button_Disconnect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Disconnect.Location = new System.Drawing.Point(103, 93);
            this.button_Disconnect.Name = "button_Disconnect";
            this.button_Disconnect.Size = new System.Drawing.Size(94, 24);
            this.button_Disconnect.TabIndex = 30;
            this.button_Disconnect.Text = "Disconnect";
            this.button_Disconnect.UseVisualStyleBackColor = true;
            this.button_Disconnect.Click += new System.EventHandler(this.button_Disconnect_Click);
            // 
            // button_OutputOff
            // 
            this.button_OutputOff.Location = new System.Drawing.Point(103, 163);
            this.button_OutputOff.Name = "button_OutputOff";
            this.button_OutputOff.Size = new System.Drawing.Size(94, 23);
            this.button_OutputOff.TabIndex = 37;
            this.button_OutputOff.Text = "Output Off";
            this.button_OutputOff.UseVisualStyleBackColor = true;
            this.button_OutputOff.Click += new System.EventHandler(this.button_OutputOff_Click);
            // 
            // UserControl_Module9833
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabControl_Parameters);
            this.Name = "UserControl_Module9833";
            this.Size = new System.Drawing.Size(551, 298);
            this.tabControl_Parameters.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Frequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).EndInit();
            this.tabPage_RS232.ResumeLayout(false);
            this.tabPage_RS232.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.TextBox textBox_Read;
        private System.Windows.Forms.TextBox textBox_Write;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_ComPort;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage_RS232;
        private System.Windows.Forms.Button button_Disconnect;
        private System.Windows.Forms.Label label_PhaseCtrl;
        private System.Windows.Forms.ComboBox comboBox_PhaseCtrl;
        private System.Windows.Forms.NumericUpDown nume_Frequency;
        private System.Windows.Forms.Label label_Frequency;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_Set_PhaseCtrl;
        private System.Windows.Forms.Button button_Set_Frequency;
        private System.Windows.Forms.TextBox textBox_PhaseCtrl;
        private System.Windows.Forms.TextBox textBox_Frequency;
        private System.Windows.Forms.Button button_Read_PhaseCtrl;
        private System.Windows.Forms.Button button_Read_Frequency;
        private System.Windows.Forms.Label label_Voltage;
        private System.Windows.Forms.NumericUpDown nume_Voltage;
        private System.Windows.Forms.Button button_SetVoltage;
        private System.Windows.Forms.Button button_ReadVoltage;
        private System.Windows.Forms.TextBox textBox_Voltage;
        private System.Windows.Forms.Label label_Phase;
        private System.Windows.Forms.NumericUpDown nume_Phase;
        private System.Windows.Forms.Button button_SetPhase;
        private System.Windows.Forms.Button button_ReadPhase;
        private System.Windows.Forms.TextBox textBox_Phase;
        public System.Windows.Forms.TabControl tabControl_Parameters;
        private System.Windows.Forms.Button button_OutputOn;
        private System.Windows.Forms.Button button_OutputOff;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
