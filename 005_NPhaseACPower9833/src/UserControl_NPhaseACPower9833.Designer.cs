using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.IO.Ports;
using System.IO;
using Module_9833;
using BKHandler;
namespace N_Phase_AC_Power_9833
{
    public class UserControl_NPhaseACPower9833 : UserControl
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
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControl_NPhaseACPower9833));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dataGridView_Parameters = new System.Windows.Forms.DataGridView();
            this.Column_Role = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Com = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Vol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Phase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Freq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_CommunicationStatus = new System.Windows.Forms.Label();
            this.groupBox_CommunicationStatus = new System.Windows.Forms.GroupBox();
            this.panel_Linking = new System.Windows.Forms.Panel();
            this.panel_Connect = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Disconnect = new System.Windows.Forms.Button();
            this.groupBox_ParametersWriting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Frequency = new System.Windows.Forms.Label();
            this.nume_Frequency = new System.Windows.Forms.NumericUpDown();
            this.button_SetFreqToAllSource = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Voltage = new System.Windows.Forms.Label();
            this.button_Set_Phase = new System.Windows.Forms.Button();
            this.button_Set_Range = new System.Windows.Forms.Button();
            this.button_Set_Volt = new System.Windows.Forms.Button();
            this.label1_VolRange = new System.Windows.Forms.Label();
            this.nume_Voltage = new System.Windows.Forms.NumericUpDown();
            this.label_Phase = new System.Windows.Forms.Label();
            this.nume_Phase = new System.Windows.Forms.NumericUpDown();
            this.comboBox_VolRange = new System.Windows.Forms.ComboBox();
            this.groupBox_WriteToSelected = new System.Windows.Forms.GroupBox();
            this.dataGridView_Output = new System.Windows.Forms.DataGridView();
            this.Column_Role_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Com_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Vol_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Current_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PS_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Power_Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_Output = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_Log = new System.Windows.Forms.PictureBox();
            this.label1_Log = new System.Windows.Forms.Label();
            this.pictureBox_Timer = new System.Windows.Forms.PictureBox();
            this.label_Timer = new System.Windows.Forms.Label();
            this.label_ReciprocalTimer = new System.Windows.Forms.Label();
            this.button_Log_Folder = new System.Windows.Forms.Button();
            this.button_LogTimerSetting = new System.Windows.Forms.Button();
            this.button_OutputOn = new System.Windows.Forms.Button();
            this.button_OutputOff = new System.Windows.Forms.Button();
            this.textBox_Massege = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Parameters)).BeginInit();
            this.groupBox_CommunicationStatus.SuspendLayout();
            this.panel_Connect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox_ParametersWriting.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Frequency)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).BeginInit();
            this.groupBox_WriteToSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Output)).BeginInit();
            this.groupBox_Output.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Parameters
            // 
            this.dataGridView_Parameters.AllowUserToAddRows = false;
            this.dataGridView_Parameters.AllowUserToDeleteRows = false;
            this.dataGridView_Parameters.AllowUserToResizeColumns = false;
            this.dataGridView_Parameters.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Parameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Parameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Parameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Role,
            this.Column_Com,
            this.Column_Vol,
            this.Column_Phase,
            this.Column_Range,
            this.Column_Freq});
            this.dataGridView_Parameters.Location = new System.Drawing.Point(6, 21);
            this.dataGridView_Parameters.Name = "dataGridView_Parameters";
            this.dataGridView_Parameters.RowHeadersVisible = false;
            this.dataGridView_Parameters.RowTemplate.Height = 24;
            this.dataGridView_Parameters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Parameters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Parameters.Size = new System.Drawing.Size(407, 185);
            this.dataGridView_Parameters.TabIndex = 1;
            this.dataGridView_Parameters.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Parameters_CellMouseDown);
            this.dataGridView_Parameters.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGridView_Parameters_MouseUp);
            // 
            // Column_Role
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Column_Role.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Role.HeaderText = "Role";
            this.Column_Role.Name = "Column_Role";
            this.Column_Role.ReadOnly = true;
            this.Column_Role.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Role.Width = 80;
            // 
            // Column_Com
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Column_Com.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_Com.HeaderText = "Com";
            this.Column_Com.Name = "Column_Com";
            this.Column_Com.ReadOnly = true;
            this.Column_Com.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Com.Width = 80;
            // 
            // Column_Vol
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Column_Vol.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_Vol.HeaderText = "Volts";
            this.Column_Vol.Name = "Column_Vol";
            this.Column_Vol.ReadOnly = true;
            this.Column_Vol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Vol.Width = 60;
            // 
            // Column_Phase
            // 
            this.Column_Phase.HeaderText = "Phase";
            this.Column_Phase.Name = "Column_Phase";
            this.Column_Phase.ReadOnly = true;
            this.Column_Phase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Phase.Width = 60;
            // 
            // Column_Range
            // 
            this.Column_Range.HeaderText = "Range";
            this.Column_Range.Name = "Column_Range";
            this.Column_Range.ReadOnly = true;
            this.Column_Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Range.Width = 60;
            // 
            // Column_Freq
            // 
            this.Column_Freq.HeaderText = "Freq";
            this.Column_Freq.Name = "Column_Freq";
            this.Column_Freq.ReadOnly = true;
            this.Column_Freq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Freq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Freq.Width = 60;
            // 
            // label_CommunicationStatus
            // 
            this.label_CommunicationStatus.AutoSize = true;
            this.label_CommunicationStatus.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_CommunicationStatus.ForeColor = System.Drawing.Color.Red;
            this.label_CommunicationStatus.Location = new System.Drawing.Point(21, 219);
            this.label_CommunicationStatus.Name = "label_CommunicationStatus";
            this.label_CommunicationStatus.Size = new System.Drawing.Size(93, 17);
            this.label_CommunicationStatus.TabIndex = 37;
            this.label_CommunicationStatus.Text = "Disconnected.";
            // 
            // groupBox_CommunicationStatus
            // 
            this.groupBox_CommunicationStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_CommunicationStatus.Controls.Add(this.panel_Linking);
            this.groupBox_CommunicationStatus.Controls.Add(this.panel_Connect);
            this.groupBox_CommunicationStatus.Controls.Add(this.dataGridView_Parameters);
            this.groupBox_CommunicationStatus.Controls.Add(this.label_CommunicationStatus);
            this.groupBox_CommunicationStatus.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_CommunicationStatus.Location = new System.Drawing.Point(5, 47);
            this.groupBox_CommunicationStatus.Name = "groupBox_CommunicationStatus";
            this.groupBox_CommunicationStatus.Size = new System.Drawing.Size(419, 252);
            this.groupBox_CommunicationStatus.TabIndex = 39;
            this.groupBox_CommunicationStatus.TabStop = false;
            this.groupBox_CommunicationStatus.Text = "Setting Parameters";
            // 
            // panel_Linking
            // 
            this.panel_Linking.BackColor = System.Drawing.Color.Gray;
            this.panel_Linking.Location = new System.Drawing.Point(7, 220);
            this.panel_Linking.Name = "panel_Linking";
            this.panel_Linking.Size = new System.Drawing.Size(15, 15);
            this.panel_Linking.TabIndex = 40;
            // 
            // panel_Connect
            // 
            this.panel_Connect.Controls.Add(this.pictureBox2);
            this.panel_Connect.Controls.Add(this.button_Connect);
            this.panel_Connect.Controls.Add(this.button_Disconnect);
            this.panel_Connect.Location = new System.Drawing.Point(129, 207);
            this.panel_Connect.Name = "panel_Connect";
            this.panel_Connect.Size = new System.Drawing.Size(284, 39);
            this.panel_Connect.TabIndex = 39;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::N_Phase_AC_Power_9833.Properties.Resources.PORT2;
            this.pictureBox2.Location = new System.Drawing.Point(246, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 28);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.PictureBox2_Click);
            // 
            // button_Connect
            // 
            this.button_Connect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Connect.BackColor = System.Drawing.SystemColors.Control;
            this.button_Connect.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Connect.Image = ((System.Drawing.Image)(resources.GetObject("button_Connect.Image")));
            this.button_Connect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Connect.Location = new System.Drawing.Point(6, 4);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(113, 32);
            this.button_Connect.TabIndex = 0;
            this.button_Connect.Text = "     Scan";
            this.button_Connect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Connect.UseVisualStyleBackColor = false;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // button_Disconnect
            // 
            this.button_Disconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Disconnect.BackColor = System.Drawing.SystemColors.Control;
            this.button_Disconnect.Enabled = false;
            this.button_Disconnect.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("button_Disconnect.Image")));
            this.button_Disconnect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Disconnect.Location = new System.Drawing.Point(126, 4);
            this.button_Disconnect.Name = "button_Disconnect";
            this.button_Disconnect.Size = new System.Drawing.Size(113, 32);
            this.button_Disconnect.TabIndex = 38;
            this.button_Disconnect.Text = "Disconnect";
            this.button_Disconnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Disconnect.UseVisualStyleBackColor = false;
            this.button_Disconnect.Click += new System.EventHandler(this.button_Disconnect_Click);
            // 
            // groupBox_ParametersWriting
            // 
            this.groupBox_ParametersWriting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_ParametersWriting.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_ParametersWriting.Enabled = false;
            this.groupBox_ParametersWriting.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_ParametersWriting.Location = new System.Drawing.Point(5, 451);
            this.groupBox_ParametersWriting.Name = "groupBox_ParametersWriting";
            this.groupBox_ParametersWriting.Size = new System.Drawing.Size(419, 87);
            this.groupBox_ParametersWriting.TabIndex = 40;
            this.groupBox_ParametersWriting.TabStop = false;
            this.groupBox_ParametersWriting.Text = "Write To All Sources";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.Controls.Add(this.label_Frequency, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nume_Frequency, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_SetFreqToAllSource, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(333, 45);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // label_Frequency
            // 
            this.label_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Frequency.AutoSize = true;
            this.label_Frequency.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Frequency.Location = new System.Drawing.Point(3, 13);
            this.label_Frequency.Name = "label_Frequency";
            this.label_Frequency.Size = new System.Drawing.Size(112, 19);
            this.label_Frequency.TabIndex = 1;
            this.label_Frequency.Text = "Frequency(HZ)";
            // 
            // nume_Frequency
            // 
            this.nume_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Frequency.DecimalPlaces = 2;
            this.nume_Frequency.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nume_Frequency.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nume_Frequency.Location = new System.Drawing.Point(121, 9);
            this.nume_Frequency.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nume_Frequency.Minimum = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.nume_Frequency.Name = "nume_Frequency";
            this.nume_Frequency.Size = new System.Drawing.Size(100, 27);
            this.nume_Frequency.TabIndex = 2;
            this.nume_Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nume_Frequency.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // button_SetFreqToAllSource
            // 
            this.button_SetFreqToAllSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_SetFreqToAllSource.BackColor = System.Drawing.SystemColors.Control;
            this.button_SetFreqToAllSource.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_SetFreqToAllSource.Image = global::N_Phase_AC_Power_9833.Properties.Resources.WriteAll;
            this.button_SetFreqToAllSource.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_SetFreqToAllSource.Location = new System.Drawing.Point(227, 8);
            this.button_SetFreqToAllSource.Name = "button_SetFreqToAllSource";
            this.button_SetFreqToAllSource.Size = new System.Drawing.Size(98, 29);
            this.button_SetFreqToAllSource.TabIndex = 3;
            this.button_SetFreqToAllSource.Text = "   Set";
            this.button_SetFreqToAllSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SetFreqToAllSource.UseVisualStyleBackColor = false;
            this.button_SetFreqToAllSource.Click += new System.EventHandler(this.button_SetFreqToAllSource_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel2.Controls.Add(this.label_Voltage, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_Phase, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_Range, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_Volt, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1_VolRange, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.nume_Voltage, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_Phase, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nume_Phase, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_VolRange, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.35294F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.31372F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(333, 105);
            this.tableLayoutPanel2.TabIndex = 30;
            // 
            // label_Voltage
            // 
            this.label_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Voltage.AutoSize = true;
            this.label_Voltage.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Voltage.Location = new System.Drawing.Point(3, 7);
            this.label_Voltage.Name = "label_Voltage";
            this.label_Voltage.Size = new System.Drawing.Size(81, 19);
            this.label_Voltage.TabIndex = 1;
            this.label_Voltage.Text = "Volts(rms)";
            // 
            // button_Set_Phase
            // 
            this.button_Set_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_Phase.BackColor = System.Drawing.SystemColors.Control;
            this.button_Set_Phase.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Set_Phase.Image = global::N_Phase_AC_Power_9833.Properties.Resources.WriteSingle;
            this.button_Set_Phase.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Set_Phase.Location = new System.Drawing.Point(223, 37);
            this.button_Set_Phase.Name = "button_Set_Phase";
            this.button_Set_Phase.Size = new System.Drawing.Size(98, 26);
            this.button_Set_Phase.TabIndex = 3;
            this.button_Set_Phase.Text = "   Set";
            this.button_Set_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Set_Phase.UseVisualStyleBackColor = false;
            this.button_Set_Phase.Click += new System.EventHandler(this.Button_Set_Phase_Click);
            // 
            // button_Set_Range
            // 
            this.button_Set_Range.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_Range.BackColor = System.Drawing.SystemColors.Control;
            this.button_Set_Range.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Set_Range.Image = global::N_Phase_AC_Power_9833.Properties.Resources.WriteSingle;
            this.button_Set_Range.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Set_Range.Location = new System.Drawing.Point(223, 71);
            this.button_Set_Range.Name = "button_Set_Range";
            this.button_Set_Range.Size = new System.Drawing.Size(98, 26);
            this.button_Set_Range.TabIndex = 3;
            this.button_Set_Range.Text = "   Set";
            this.button_Set_Range.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Set_Range.UseVisualStyleBackColor = false;
            this.button_Set_Range.Click += new System.EventHandler(this.button_Set_Range_Click);
            // 
            // button_Set_Volt
            // 
            this.button_Set_Volt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_Volt.BackColor = System.Drawing.SystemColors.Control;
            this.button_Set_Volt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_Set_Volt.Image = global::N_Phase_AC_Power_9833.Properties.Resources.WriteSingle;
            this.button_Set_Volt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Set_Volt.Location = new System.Drawing.Point(223, 4);
            this.button_Set_Volt.Name = "button_Set_Volt";
            this.button_Set_Volt.Size = new System.Drawing.Size(98, 26);
            this.button_Set_Volt.TabIndex = 3;
            this.button_Set_Volt.Text = "   Set";
            this.button_Set_Volt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Set_Volt.UseVisualStyleBackColor = false;
            this.button_Set_Volt.Click += new System.EventHandler(this.button_Set_Volt_Click);
            // 
            // label1_VolRange
            // 
            this.label1_VolRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1_VolRange.AutoSize = true;
            this.label1_VolRange.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1_VolRange.Location = new System.Drawing.Point(3, 75);
            this.label1_VolRange.Name = "label1_VolRange";
            this.label1_VolRange.Size = new System.Drawing.Size(74, 19);
            this.label1_VolRange.TabIndex = 1;
            this.label1_VolRange.Text = "Range(V)";
            // 
            // nume_Voltage
            // 
            this.nume_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Voltage.DecimalPlaces = 1;
            this.nume_Voltage.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nume_Voltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nume_Voltage.Location = new System.Drawing.Point(113, 3);
            this.nume_Voltage.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nume_Voltage.Name = "nume_Voltage";
            this.nume_Voltage.Size = new System.Drawing.Size(100, 27);
            this.nume_Voltage.TabIndex = 2;
            this.nume_Voltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nume_Voltage.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label_Phase
            // 
            this.label_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Phase.AutoSize = true;
            this.label_Phase.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Phase.Location = new System.Drawing.Point(3, 41);
            this.label_Phase.Name = "label_Phase";
            this.label_Phase.Size = new System.Drawing.Size(89, 19);
            this.label_Phase.TabIndex = 1;
            this.label_Phase.Text = "Phase(Deg)";
            // 
            // nume_Phase
            // 
            this.nume_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Phase.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nume_Phase.Location = new System.Drawing.Point(113, 37);
            this.nume_Phase.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.nume_Phase.Name = "nume_Phase";
            this.nume_Phase.Size = new System.Drawing.Size(100, 27);
            this.nume_Phase.TabIndex = 2;
            this.nume_Phase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nume_Phase.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // comboBox_VolRange
            // 
            this.comboBox_VolRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_VolRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_VolRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VolRange.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBox_VolRange.FormattingEnabled = true;
            this.comboBox_VolRange.Items.AddRange(new object[] {
            "150",
            "300"});
            this.comboBox_VolRange.Location = new System.Drawing.Point(113, 70);
            this.comboBox_VolRange.Name = "comboBox_VolRange";
            this.comboBox_VolRange.Size = new System.Drawing.Size(99, 28);
            this.comboBox_VolRange.TabIndex = 0;
            this.comboBox_VolRange.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox_VolRange.SelectedIndexChanged += new System.EventHandler(this.ComboBox_VolRange_SelectedIndexChanged);
            // 
            // groupBox_WriteToSelected
            // 
            this.groupBox_WriteToSelected.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_WriteToSelected.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_WriteToSelected.Enabled = false;
            this.groupBox_WriteToSelected.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_WriteToSelected.Location = new System.Drawing.Point(5, 305);
            this.groupBox_WriteToSelected.Name = "groupBox_WriteToSelected";
            this.groupBox_WriteToSelected.Size = new System.Drawing.Size(419, 139);
            this.groupBox_WriteToSelected.TabIndex = 41;
            this.groupBox_WriteToSelected.TabStop = false;
            this.groupBox_WriteToSelected.Text = "Write To Selected Source";
            // 
            // dataGridView_Output
            // 
            this.dataGridView_Output.AllowUserToAddRows = false;
            this.dataGridView_Output.AllowUserToDeleteRows = false;
            this.dataGridView_Output.AllowUserToResizeColumns = false;
            this.dataGridView_Output.AllowUserToResizeRows = false;
            this.dataGridView_Output.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Output.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Role_Output,
            this.Column_Com_Output,
            this.Column_Vol_Output,
            this.Column_Current_Output,
            this.Column_PS_Output,
            this.Column_Power_Output});
            this.dataGridView_Output.Location = new System.Drawing.Point(6, 21);
            this.dataGridView_Output.MultiSelect = false;
            this.dataGridView_Output.Name = "dataGridView_Output";
            this.dataGridView_Output.RowHeadersVisible = false;
            this.dataGridView_Output.RowTemplate.Height = 24;
            this.dataGridView_Output.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Output.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Output.Size = new System.Drawing.Size(525, 316);
            this.dataGridView_Output.TabIndex = 1;
            this.dataGridView_Output.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Output_CellMouseDown);
            this.dataGridView_Output.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGridView_Output_MouseUp);
            // 
            // Column_Role_Output
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Column_Role_Output.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Role_Output.HeaderText = "Role";
            this.Column_Role_Output.Name = "Column_Role_Output";
            this.Column_Role_Output.ReadOnly = true;
            this.Column_Role_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Role_Output.Width = 70;
            // 
            // Column_Com_Output
            // 
            this.Column_Com_Output.HeaderText = "Com";
            this.Column_Com_Output.Name = "Column_Com_Output";
            this.Column_Com_Output.ReadOnly = true;
            this.Column_Com_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Com_Output.Width = 70;
            // 
            // Column_Vol_Output
            // 
            this.Column_Vol_Output.HeaderText = "Volts(rms)";
            this.Column_Vol_Output.Name = "Column_Vol_Output";
            this.Column_Vol_Output.ReadOnly = true;
            this.Column_Vol_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Vol_Output.Width = 95;
            // 
            // Column_Current_Output
            // 
            this.Column_Current_Output.HeaderText = "Current(A)";
            this.Column_Current_Output.Name = "Column_Current_Output";
            this.Column_Current_Output.ReadOnly = true;
            this.Column_Current_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Current_Output.Width = 95;
            // 
            // Column_PS_Output
            // 
            this.Column_PS_Output.HeaderText = "Power(VA)";
            this.Column_PS_Output.Name = "Column_PS_Output";
            this.Column_PS_Output.ReadOnly = true;
            this.Column_PS_Output.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_PS_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_PS_Output.Width = 95;
            // 
            // Column_Power_Output
            // 
            this.Column_Power_Output.HeaderText = "Power(W)";
            this.Column_Power_Output.Name = "Column_Power_Output";
            this.Column_Power_Output.ReadOnly = true;
            this.Column_Power_Output.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Power_Output.Width = 95;
            // 
            // groupBox_Output
            // 
            this.groupBox_Output.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_Output.Controls.Add(this.tableLayoutPanel3);
            this.groupBox_Output.Controls.Add(this.button_LogTimerSetting);
            this.groupBox_Output.Controls.Add(this.button_OutputOn);
            this.groupBox_Output.Controls.Add(this.dataGridView_Output);
            this.groupBox_Output.Controls.Add(this.button_OutputOff);
            this.groupBox_Output.Enabled = false;
            this.groupBox_Output.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_Output.Location = new System.Drawing.Point(465, 47);
            this.groupBox_Output.Name = "groupBox_Output";
            this.groupBox_Output.Size = new System.Drawing.Size(537, 390);
            this.groupBox_Output.TabIndex = 44;
            this.groupBox_Output.TabStop = false;
            this.groupBox_Output.Text = "Output Monitor";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_Log, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1_Log, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_Timer, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_Timer, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_ReciprocalTimer, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.button_Log_Folder, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(101, 338);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(158, 48);
            this.tableLayoutPanel3.TabIndex = 46;
            // 
            // pictureBox_Log
            // 
            this.pictureBox_Log.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_Log.BackColor = System.Drawing.Color.Gray;
            this.pictureBox_Log.Location = new System.Drawing.Point(3, 4);
            this.pictureBox_Log.Name = "pictureBox_Log";
            this.pictureBox_Log.Size = new System.Drawing.Size(15, 15);
            this.pictureBox_Log.TabIndex = 36;
            this.pictureBox_Log.TabStop = false;
            // 
            // label1_Log
            // 
            this.label1_Log.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1_Log.AutoSize = true;
            this.label1_Log.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1_Log.Location = new System.Drawing.Point(24, 3);
            this.label1_Log.Name = "label1_Log";
            this.label1_Log.Size = new System.Drawing.Size(30, 16);
            this.label1_Log.TabIndex = 34;
            this.label1_Log.Text = "Log";
            // 
            // pictureBox_Timer
            // 
            this.pictureBox_Timer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_Timer.BackColor = System.Drawing.Color.Gray;
            this.pictureBox_Timer.Location = new System.Drawing.Point(3, 27);
            this.pictureBox_Timer.Name = "pictureBox_Timer";
            this.pictureBox_Timer.Size = new System.Drawing.Size(15, 15);
            this.pictureBox_Timer.TabIndex = 36;
            this.pictureBox_Timer.TabStop = false;
            // 
            // label_Timer
            // 
            this.label_Timer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Timer.AutoSize = true;
            this.label_Timer.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Timer.Location = new System.Drawing.Point(24, 26);
            this.label_Timer.Name = "label_Timer";
            this.label_Timer.Size = new System.Drawing.Size(40, 16);
            this.label_Timer.TabIndex = 34;
            this.label_Timer.Text = "Timer";
            // 
            // label_ReciprocalTimer
            // 
            this.label_ReciprocalTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_ReciprocalTimer.AutoSize = true;
            this.label_ReciprocalTimer.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_ReciprocalTimer.Location = new System.Drawing.Point(70, 28);
            this.label_ReciprocalTimer.Name = "label_ReciprocalTimer";
            this.label_ReciprocalTimer.Size = new System.Drawing.Size(0, 12);
            this.label_ReciprocalTimer.TabIndex = 34;
            // 
            // button_Log_Folder
            // 
            this.button_Log_Folder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Log_Folder.BackColor = System.Drawing.SystemColors.Control;
            this.button_Log_Folder.Image = global::N_Phase_AC_Power_9833.Properties.Resources.Folder_Open_01;
            this.button_Log_Folder.Location = new System.Drawing.Point(67, 0);
            this.button_Log_Folder.Margin = new System.Windows.Forms.Padding(0);
            this.button_Log_Folder.Name = "button_Log_Folder";
            this.button_Log_Folder.Size = new System.Drawing.Size(37, 23);
            this.button_Log_Folder.TabIndex = 36;
            this.button_Log_Folder.UseVisualStyleBackColor = false;
            this.button_Log_Folder.Click += new System.EventHandler(this.Button_Log_Folder_Click);
            // 
            // button_LogTimerSetting
            // 
            this.button_LogTimerSetting.BackColor = System.Drawing.SystemColors.Control;
            this.button_LogTimerSetting.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_LogTimerSetting.Image = global::N_Phase_AC_Power_9833.Properties.Resources.Settings;
            this.button_LogTimerSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_LogTimerSetting.Location = new System.Drawing.Point(6, 342);
            this.button_LogTimerSetting.Name = "button_LogTimerSetting";
            this.button_LogTimerSetting.Size = new System.Drawing.Size(89, 38);
            this.button_LogTimerSetting.TabIndex = 45;
            this.button_LogTimerSetting.Text = "Setting";
            this.button_LogTimerSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_LogTimerSetting.UseVisualStyleBackColor = false;
            this.button_LogTimerSetting.Click += new System.EventHandler(this.Button_LogTimerSetting_Click);
            // 
            // button_OutputOn
            // 
            this.button_OutputOn.BackColor = System.Drawing.SystemColors.Control;
            this.button_OutputOn.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_OutputOn.ForeColor = System.Drawing.Color.Black;
            this.button_OutputOn.Image = ((System.Drawing.Image)(resources.GetObject("button_OutputOn.Image")));
            this.button_OutputOn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OutputOn.Location = new System.Drawing.Point(311, 348);
            this.button_OutputOn.Name = "button_OutputOn";
            this.button_OutputOn.Size = new System.Drawing.Size(107, 36);
            this.button_OutputOn.TabIndex = 44;
            this.button_OutputOn.Text = "Output On";
            this.button_OutputOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OutputOn.UseVisualStyleBackColor = false;
            this.button_OutputOn.Click += new System.EventHandler(this.button_OutputOn_Click);
            // 
            // button_OutputOff
            // 
            this.button_OutputOff.BackColor = System.Drawing.SystemColors.Control;
            this.button_OutputOff.Enabled = false;
            this.button_OutputOff.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_OutputOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_OutputOff.Image = ((System.Drawing.Image)(resources.GetObject("button_OutputOff.Image")));
            this.button_OutputOff.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OutputOff.Location = new System.Drawing.Point(424, 348);
            this.button_OutputOff.Name = "button_OutputOff";
            this.button_OutputOff.Size = new System.Drawing.Size(107, 36);
            this.button_OutputOff.TabIndex = 42;
            this.button_OutputOff.Text = "Output Off";
            this.button_OutputOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OutputOff.UseVisualStyleBackColor = false;
            this.button_OutputOff.Click += new System.EventHandler(this.button_OutputOff_Click);
            // 
            // textBox_Massege
            // 
            this.textBox_Massege.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_Massege.Location = new System.Drawing.Point(465, 443);
            this.textBox_Massege.Multiline = true;
            this.textBox_Massege.Name = "textBox_Massege";
            this.textBox_Massege.ReadOnly = true;
            this.textBox_Massege.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Massege.Size = new System.Drawing.Size(537, 95);
            this.textBox_Massege.TabIndex = 45;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::N_Phase_AC_Power_9833.Properties.Resources.BK_logo;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(384, 41);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            // 
            // UserControl_NPhaseACPower9833
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.textBox_Massege);
            this.Controls.Add(this.groupBox_Output);
            this.Controls.Add(this.groupBox_WriteToSelected);
            this.Controls.Add(this.groupBox_ParametersWriting);
            this.Controls.Add(this.groupBox_CommunicationStatus);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UserControl_NPhaseACPower9833";
            this.Size = new System.Drawing.Size(1010, 545);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Parameters)).EndInit();
            this.groupBox_CommunicationStatus.ResumeLayout(false);
            this.groupBox_CommunicationStatus.PerformLayout();
            this.panel_Connect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox_ParametersWriting.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Frequency)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).EndInit();
            this.groupBox_WriteToSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Output)).EndInit();
            this.groupBox_Output.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridView_Parameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Role;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Com;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Vol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Phase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Range;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Freq;
        private System.Windows.Forms.Label label_CommunicationStatus;
        private System.Windows.Forms.GroupBox groupBox_CommunicationStatus;
        private System.Windows.Forms.Panel panel_Linking;
        private System.Windows.Forms.Panel panel_Connect;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_Disconnect;
        private System.Windows.Forms.GroupBox groupBox_ParametersWriting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Frequency;
        private System.Windows.Forms.NumericUpDown nume_Frequency;
        private System.Windows.Forms.Button button_SetFreqToAllSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label_Voltage;
        private System.Windows.Forms.Button button_Set_Phase;
        private System.Windows.Forms.Button button_Set_Range;
        private System.Windows.Forms.Button button_Set_Volt;
        private System.Windows.Forms.Label label1_VolRange;
        private System.Windows.Forms.NumericUpDown nume_Voltage;
        private System.Windows.Forms.Label label_Phase;
        private System.Windows.Forms.NumericUpDown nume_Phase;
        private System.Windows.Forms.ComboBox comboBox_VolRange;
        private System.Windows.Forms.GroupBox groupBox_WriteToSelected;
        public System.Windows.Forms.DataGridView dataGridView_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Role_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Com_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Vol_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Current_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PS_Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Power_Output;
        private System.Windows.Forms.GroupBox groupBox_Output;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBox_Log;
        private System.Windows.Forms.Label label1_Log;
        private System.Windows.Forms.PictureBox pictureBox_Timer;
        private System.Windows.Forms.Label label_Timer;
        private System.Windows.Forms.Label label_ReciprocalTimer;
        private System.Windows.Forms.Button button_Log_Folder;
        private System.Windows.Forms.Button button_LogTimerSetting;
        private System.Windows.Forms.Button button_OutputOn;
        private System.Windows.Forms.Button button_OutputOff;
        private System.Windows.Forms.TextBox textBox_Massege;
        private System.Windows.Forms.PictureBox pictureBox1;

        private NPhaseACPower9833 NPhaseACPower9833_1;
        private BackgroundWorker BackgroundWorker1;    
        public MenuStrip MenuStrip1;
        bool Fake_Simulation = false;
        private const int Role_Col = 0;
        private const int Com_Col = 1;
        private const int Vol_Col = 2;
        private const int Phase_Col = 3;
        private const int Range_Col = 4;
        private const int Freq_Col = 5;
        private const int Row_Height = 30;
        private const int Role_Col_Output = 0;
        private const int Com_Col_Output = 1;
        private const int Vol_Col_Output = 2;
        private const int Current_Col_Output = 3;
        private const int PS_Col_Output = 4;
        private const int Power_Col_Output = 5;
        private bool Is_Output_Off = true;
        private bool Is_Output_On = false;
        public System.Windows.Forms.Timer Log_Timer_Timer;
        private bool Log_Timer_First_Time = true;
        private DateTime DateTime_0p5s = DateTime.Now;
        private String Log_File_Name = null;
        private StreamWriter Log_StreamWriter = null;
        private DateTime Log_Timer_Base_Time;
        private bool Log_Timer_Lock = false;
        private DateTime DateTime_Log_Rate = DateTime.Now;
        private UInt64 Timer_Count = 0;
        private String Log_Version = "1.00m";
        private double volt_Master;
        private double curr_Master;
        private double pS_Master;
        private double pow_Master;
        private List<double> volt_Slaves;
        private List<double> curr_Slaves;
        private List<double> pS_Slaves;
        private List<double> pow_Slaves;
        public UserControl_NPhaseACPower9833(NPhaseACPower9833 nPhaseACPower9833)
        {
            InitializeComponent();
            NPhaseACPower9833_1 = nPhaseACPower9833;
            this.Load += new EventHandler(UserControl_NPhaseACPower9833_Load);
        }
        private void UserControl_NPhaseACPower9833_Load(object sender, EventArgs e)
        {
            comboBox_VolRange.SelectedIndex = 0;
            if (Fake_Simulation)
                this.BackColor = Color.Silver;
            else
                this.BackColor = Color.White;
            dataGridView_Parameters.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("新細明體", 12, FontStyle.Regular),
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.Black,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
            };
            dataGridView_Output.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("新細明體", 12, FontStyle.Regular),
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.Black,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
            };
            #region BackgroundWorker
            BackgroundWorker1 = new BackgroundWorker();
            BackgroundWorker1.WorkerReportsProgress = true;
            BackgroundWorker1.WorkerSupportsCancellation = true;
            BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(BackgroundWorker1_ProgressChanged);
            BackgroundWorker1.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
            #endregion
            #region ToolTip
            System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 500;
            ToolTip1.ReshowDelay = 1;
            ToolTip1.ShowAlways = true;
            ToolTip1.SetToolTip(this.button_Connect, "Scan");
            ToolTip1.SetToolTip(this.button_Disconnect, "Disconnected");
            ToolTip1.SetToolTip(this.button_Set_Range, "Write range to selected source");
            ToolTip1.SetToolTip(this.button_Set_Phase, "Write phase to selected source");
            ToolTip1.SetToolTip(this.button_Set_Volt, "Write volt to selected source");
            ToolTip1.SetToolTip(this.button_SetFreqToAllSource, "Write frequency to all sources");
            ToolTip1.SetToolTip(this.button_OutputOn, "Output on");
            ToolTip1.SetToolTip(this.button_OutputOff, "Output off");
            ToolTip1.SetToolTip(this.button_LogTimerSetting, "Log and timer setting");
            ToolTip1.SetToolTip(this.button_Log_Folder, "Open folder path");
            #endregion
            #region TiGetimer_Timer
            Log_Timer_Timer = new Timer();
            Log_Timer_Timer.Interval = 10;
            Log_Timer_Timer.Tick += new EventHandler(Log_Timer_Timer_Tick); 
            #endregion
            try
            {
                Log_Timer_Timer.Enabled = false;
            }
            catch
            {
                
            }
            try
            {
                Log_StreamWriter.Close();
            }
            catch
            {
                
            }
            ErrorHandler errorHandler = new ErrorHandler();
            NPhaseACPower9833_1.Log_Timer1.Get_Params(ref errorHandler);
            pictureBox_Log.BackColor = NPhaseACPower9833_1.Log_Timer1.Log_Enable ? Color.Blue : Color.Gray;
            pictureBox_Timer.BackColor = NPhaseACPower9833_1.Log_Timer1.Timer_Enable ? Color.Blue : Color.Gray;
            button_Log_Folder.Enabled = NPhaseACPower9833_1.Log_Timer1.Log_Enable;
            if (NPhaseACPower9833_1.Log_Timer1.Timer_Enable)
            {
                double Countdown_Seconds = NPhaseACPower9833_1.Log_Timer1.Power_On_Time;
                if (Countdown_Seconds > 3600)
                {
                    double Countdown_Hours = Math.Floor(Countdown_Seconds / 3600);
                    double Countdown_Minutes = Math.Floor((Countdown_Seconds % 3600) / 60);
                    double Countdown_Seconds2 = (Countdown_Seconds % 3600) % 60;
                    label_ReciprocalTimer.Text = Countdown_Hours + "h：" + Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                }
                else if (Countdown_Seconds > 60)
                {
                    double Countdown_Minutes = Math.Floor(Countdown_Seconds / 60);
                    double Countdown_Seconds2 = Countdown_Seconds % 60;
                    label_ReciprocalTimer.Text = Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                }
                else
                {
                    label_ReciprocalTimer.Text = Countdown_Seconds.ToString() + "s";
                }
            }
            else
            {
                label_ReciprocalTimer.Text = "";
            }
            Is_Output_On = false;
            Add_String_To_TextBox("Program startup.");
        }
        #region function BackgroundWorker1
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            double volt_Slave = 0.0;
            double curr_Slave = 0.0;
            double pS_Slave = 0.0;
            double pow_Slave = 0.0;
            bool Error_Exist = false;
            Off_On Power = default(Off_On);
            Off_On Power_Slave = default(Off_On);
            Off_On Power_When_Off = default(Off_On);
            Off_On Power_Slave_When_Off = default(Off_On);
            while (Run_BackgroundWorker)
            {
                if (NPhaseACPower9833_1.List_Master_Module9833.Count != 1)
                {
                    Errorhandler_Timer.SetErrorData(true, 0, "No master data.");
                    return;
                }
                else if (!NPhaseACPower9833_1.List_Master_Module9833[0].Is_Open())
                {
                    Errorhandler_Timer.SetErrorData(true, 0, "Master communication disconnection.");
                    return;
                }
                else if (NPhaseACPower9833_1.List_Slave_Module9833.Count == 0)
                {
                    Errorhandler_Timer.SetErrorData(true, 0, "No slave data.");
                    return;
                }
                else
                {
                    foreach (Module9833 slave_Module in NPhaseACPower9833_1.List_Slave_Module9833)
                    {
                        if (!slave_Module.Is_Open())
                        {
                            Errorhandler_Timer.SetErrorData(true, 0, "Slave communication disconnection. " + slave_Module.Com_Name);
                            return;
                        }
                    }
                    Errorhandler_Timer.RemoveError();
                }
                if (Cant_Reading_Flag == false)
                {
                    Reading_BackgroundWorker = true;
                    #region Master
                    Module9833 master_Module = NPhaseACPower9833_1.List_Master_Module9833[0];
                    master_Module.Get_Measure_AC_Voltage(out volt_Master, ref Errorhandler_Timer);
                    master_Module.Get_Measure_AC_Current(out curr_Master, ref Errorhandler_Timer);
                    master_Module.Get_Measure_S_Power(out pS_Master, ref Errorhandler_Timer);
                    master_Module.Get_Measure_Power(out pow_Master, ref Errorhandler_Timer);  
                    if (Errorhandler_Timer.IsError)
                    {
                        Errorhandler_Timer.ErrorMessage = master_Module.Com_Name + ". " + Errorhandler_Timer.ErrorMessage;
                        Cant_Reading_Flag = true;
                        Reading_BackgroundWorker = false;
                        return;
                    }  
                    #endregion
                    #region Slave
                    int index = 0;
                    foreach (Module9833 slave_Module in NPhaseACPower9833_1.List_Slave_Module9833)
                    {
                        slave_Module.Get_Measure_AC_Voltage(out volt_Slave, ref Errorhandler_Timer);
                        slave_Module.Get_Measure_AC_Current(out curr_Slave, ref Errorhandler_Timer);
                        slave_Module.Get_Measure_S_Power(out pS_Slave, ref Errorhandler_Timer);
                        slave_Module.Get_Measure_Power(out pow_Slave, ref Errorhandler_Timer);
                        if (!Errorhandler_Timer.IsError)
                        {
                            try
                            {
                                volt_Slaves[index] = volt_Slave;
                            }
                            catch (Exception exception)
                            {
                                string message = string.Format("Array (volt_Slaves) fail! I:{0}, Count:{1} \r\n", index, volt_Slaves.Count);
                                Errorhandler_Timer.SetErrorData(true, 0, message + exception.Message);
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            }
                            try
                            {
                                curr_Slaves[index] = curr_Slave;
                            }
                            catch (Exception exception)
                            {
                                string message = string.Format("Array (curr_Slaves) fail! I:{0}, Count:{1} \r\n", index, curr_Slaves.Count);
                                Errorhandler_Timer.SetErrorData(true, 0, message + exception.Message);
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            }
                            try
                            {
                                pS_Slaves[index] = pS_Slave;
                            }
                            catch 
                            {
                                string message = string.Format("Array (freq_Slaves) fail! I:{0}, Count:{1} \r\n", index, pS_Slaves.Count);
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            }
                            try
                            {
                                pow_Slaves[index] = pow_Slave;
                            }
                            catch
                            {
                                string message = string.Format("Array (pow_Slaves) fail! I:{0}, Count:{1} \r\n", index, pow_Slaves.Count);
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            }
                        }
                        else
                        {
                            Errorhandler_Timer.ErrorMessage = slave_Module.Com_Name + ". " + Errorhandler_Timer.ErrorMessage;
                            Cant_Reading_Flag = true;
                            Reading_BackgroundWorker = false;
                            return;
                        }
                        index++;
                    }
                    #endregion
                    if ((DateTime.Now - DateTime_3S).TotalSeconds > 3)
                    {
                        #region Check Master and Slave Errors and Output Status
                        NPhaseACPower9833_1.List_Master_Module9833[0].Get_Error_Status(out Error_Exist, ref Errorhandler_Timer);
                        NPhaseACPower9833_1.List_Master_Module9833[0].Get_PhCError_Status(out Error_Exist, ref Errorhandler_Timer);
                        foreach (Module9833 slave_Module in NPhaseACPower9833_1.List_Slave_Module9833)
                        {
                            slave_Module.Get_Error_Status(out Error_Exist, ref Errorhandler_Timer);
                            slave_Module.Get_PhCError_Status(out Error_Exist, ref Errorhandler_Timer);
                        }
                        if (Errorhandler_Timer.IsError)
                        {                            
                            Cant_Reading_Flag = true;
                            Reading_BackgroundWorker = false;
                            return;
                        }

                        if (Is_Output_On)
                        {                            
                            NPhaseACPower9833_1.List_Master_Module9833[0].Get_Output_Status(out Power, ref Errorhandler_Timer);
                            if (Errorhandler_Timer.IsError)
                            {
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            } 
                            if (Power == Off_On.OFF && Is_Output_On == true)
                            {
                                Errorhandler_Timer.SetErrorData(true, 0, NPhaseACPower9833_1.List_Master_Module9833[0].Com_Name + " output abnormal, please check the hardware.(Master)");
                                Reading_BackgroundWorker = false;
                                return;
                            }

                            foreach (Module9833 slave_Module in NPhaseACPower9833_1.List_Slave_Module9833)
                            {
                                slave_Module.Get_Output_Status(out Power_Slave, ref Errorhandler_Timer);
                                if (Errorhandler_Timer.IsError)
                                {
                                    Cant_Reading_Flag = true;
                                    Reading_BackgroundWorker = false;
                                    return;
                                }
                                if (Power_Slave == Off_On.OFF && Is_Output_On == true)
                                {
                                    Errorhandler_Timer.SetErrorData(true, 0, slave_Module.Com_Name + " output abnormal, please check the hardware.(Slave)");
                                    Reading_BackgroundWorker = false;
                                    return;
                                }

                            }
                        }
                        if (Is_Output_Off == true)
                        {
                            NPhaseACPower9833_1.List_Master_Module9833[0].Get_Output_Status(out Power_When_Off, ref Errorhandler_Timer);
                            if (Power_When_Off == Off_On.ON)
                            {
                                NPhaseACPower9833_1.List_Master_Module9833[0].Output_Off(ref Errorhandler_Timer);
                            }
                            foreach (Module9833 slave_Module in NPhaseACPower9833_1.List_Slave_Module9833)
                            {
                                slave_Module.Get_Output_Status(out Power_Slave_When_Off, ref Errorhandler_Timer);
                                if (Power_Slave_When_Off == Off_On.ON)
                                {
                                    slave_Module.Output_Off(ref Errorhandler_Timer);
                                }
                            }
                            if (Errorhandler_Timer.IsError)
                            {
                                Cant_Reading_Flag = true;
                                Reading_BackgroundWorker = false;
                                return;
                            }
                        } 
                        #endregion 
                        DateTime_3S = DateTime.Now;
                    }
                    Reading_BackgroundWorker = false;
                    BackgroundWorker1.ReportProgress(9999);
                    #region delay
                    DateTime timer = DateTime.Now;
                    while ((DateTime.Now - timer).TotalMilliseconds < 50)
                    {

                    } 
                    #endregion
                }
            }
        }
        public void Close_BackgroundWorker()
        {
            Run_BackgroundWorker = false;
            while (Reading_BackgroundWorker)
            {

            }
            try
            {
                BackgroundWorker1.CancelAsync();
            }
            catch
            {
            }
            try
            {
                Log_Timer_Timer.Enabled = false;
            }
            catch
            {

            }
            try
            {
                Log_StreamWriter.Close();
            }
            catch
            {
                
            }
        }
        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 9999)
            {
                if (Cant_Reading_Flag)
                    return;
                else if (!Errorhandler_Timer.IsError)
                {
                    dataGridView_Output[Vol_Col_Output, 0].Value = volt_Master.ToString("0.0");
                    dataGridView_Output[Current_Col_Output, 0].Value = curr_Master.ToString("0.00");
                    dataGridView_Output[PS_Col_Output, 0].Value = pS_Master.ToString("0.00");
                    dataGridView_Output[Power_Col_Output, 0].Value = pow_Master.ToString("0.00");
                    if (volt_Slaves.Count != dataGridView_Output.RowCount - 1)
                    {
                        System.Windows.Forms.MessageBox.Show("The number of (volt_Slaves) is abnormal.");
                        return;
                    }
                    if (curr_Slaves.Count != dataGridView_Output.RowCount - 1)
                    {
                        System.Windows.Forms.MessageBox.Show("The number of (curr_Slaves) is abnormal.");
                        return;
                    }
                    if (pS_Slaves.Count != dataGridView_Output.RowCount - 1)
                    {
                        System.Windows.Forms.MessageBox.Show("The number of (freq_Slaves) is abnormal.");
                        return;
                    }
                    if (pow_Slaves.Count != dataGridView_Output.RowCount - 1)
                    {
                        System.Windows.Forms.MessageBox.Show("The number of (pow_Slaves) is abnormal.");
                        return;
                    }
                    for (int i = 1; i < dataGridView_Output.RowCount; i++)
                    {
                        dataGridView_Output[Vol_Col_Output, i].Value = volt_Slaves[i-1].ToString("0.0");
                        dataGridView_Output[Current_Col_Output, i].Value = curr_Slaves[i-1].ToString("0.00");
                        dataGridView_Output[PS_Col_Output, i].Value = pS_Slaves[i-1].ToString("0.00");
                        dataGridView_Output[Power_Col_Output, i].Value = pow_Slaves[i-1].ToString("0.00");
                    }
                    if (panel_Linking.BackColor == System.Drawing.Color.Gray)
                        panel_Linking.BackColor = System.Drawing.Color.Lime;
                    else
                        panel_Linking.BackColor = System.Drawing.Color.Gray;
                }
                else
                {
                    return;
                }
            }
        }
        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A stop that Disconnect asked for is no communication exception, and Disconnect has
            // done the rest.
            if (!Run_BackgroundWorker)
                return;
            Set_Watch_Timer_Enable(false);
            ErrorHandler errorHandler = new ErrorHandler();
            NPhaseACPower9833_1.Disconnect(ref errorHandler);
            Errorhandler_Timer.ErrorMessage = "Communication exception!\r\n" + Errorhandler_Timer.ErrorMessage + "\r\n" + e.Error;
            Errorhandler_Timer.ShowErrorMessage(ErrorMessageType.OnlyMessage);
            for (int i = 0; i < dataGridView_Output.RowCount; i++)
                dataGridView_Output.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dataGridView_Parameters.Rows.Clear();
            dataGridView_Output.Rows.Clear();
            panel_Linking.BackColor = System.Drawing.Color.Gray;
            Reading_BackgroundWorker = false;
            Add_String_To_TextBox("The connection was interrupted.");
        }
        private volatile bool Run_BackgroundWorker = false;//判斷BackgroundWorker1是否在執行中
        private volatile bool Reading_BackgroundWorker = false;//判斷是否讀取數據時
        private volatile bool Cant_Reading_Flag = false;//判斷是否不該讀取數據
        private ErrorHandler Errorhandler_Timer = new ErrorHandler();
        private DateTime DateTime_3S = DateTime.Now;//判斷每3秒檢測錯誤寄存器
        #endregion
        #region Log_Timer_Timer
        private void Log_Timer_Timer_Tick(object sender, EventArgs e)
        {
            if (Log_Timer_Lock)
                return;
            Log_Timer_Lock = true;
            if (Log_Timer_First_Time)
            {
                Log_Timer_First_Time = false;
                Log_Timer_Base_Time = DateTime.Now;
            }
            if (NPhaseACPower9833_1.Log_Timer1.Log_Enable == true && Log_StreamWriter != null)
            {
                if ((DateTime.Now - DateTime_Log_Rate).TotalMilliseconds >= 0)
                {
                    Timer_Count++;
                    DateTime_Log_Rate = Log_Timer_Base_Time.AddSeconds(Timer_Count * NPhaseACPower9833_1.Log_Timer1.Log_Sample_Rate);
                    string WriteLine = ' ' + DateTime.Now.ToString("HH:mm:ss.fff") + ",";
                    for (int i = 0; i < dataGridView_Output.RowCount; i++)
                    {
                        for (int j = Vol_Col_Output; j < dataGridView_Output.ColumnCount; j++)
                        {
                            WriteLine = WriteLine + dataGridView_Output[j, i].Value + ",";
                        }
                    }
                    WriteLine = WriteLine.TrimEnd(',');
                    Log_StreamWriter.WriteLine(WriteLine);
                }
            }
            if (NPhaseACPower9833_1.Log_Timer1.Timer_Enable)
            {
                if ((DateTime.Now - DateTime_0p5s).TotalMilliseconds > 500)
                {
                    DateTime_0p5s = DateTime.Now;
                    double power_On_Time = Math.Floor(NPhaseACPower9833_1.Log_Timer1.Power_On_Time);
                    double power_On_Time_Now = Math.Floor((DateTime.Now - Log_Timer_Base_Time).TotalSeconds);
                    double Countdown_Seconds = power_On_Time - power_On_Time_Now;
                    if (Countdown_Seconds > 3600)
                    {
                        double Countdown_Hours = Math.Floor(Countdown_Seconds / 3600);
                        double Countdown_Minutes = Math.Floor((Countdown_Seconds % 3600) / 60);
                        double Countdown_Seconds2 = Math.Floor((Countdown_Seconds % 3600) % 60);
                        label_ReciprocalTimer.Text = Countdown_Hours + "h：" + Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                    }
                    else if (Countdown_Seconds > 60)
                    {
                        double Countdown_Minutes = Math.Floor(Countdown_Seconds / 60);
                        double Countdown_Seconds2 = Math.Floor(Countdown_Seconds % 60);
                        label_ReciprocalTimer.Text = Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                    }
                    else
                        label_ReciprocalTimer.Text = Countdown_Seconds + "s";
                }
                if ((DateTime.Now - Log_Timer_Base_Time).TotalMilliseconds > NPhaseACPower9833_1.Log_Timer1.Power_On_Time * 1000)
                {
                    button_OutputOff.PerformClick();
                }

            }
            Log_Timer_Lock = false;
        }
        #endregion
        #region function DataGridView_Output
        int output_Focus_Index = 0;
        private void DataGridView_Output_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            output_Focus_Index = e.RowIndex;
        }
        private void DataGridView_Output_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                (sender as DataGridView).Rows[output_Focus_Index].Selected = false;
            }
            catch
            {

            }
        } 
        #endregion
        #region function DataGridView_Parameters
        int parameters_Focus_Index = 0;
        private void DataGridView_Parameters_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            parameters_Focus_Index = e.RowIndex;
        }
        private void DataGridView_Parameters_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (dataGridView_Parameters[Role_Col, parameters_Focus_Index].Value.ToString() != "Master" && 
                    dataGridView_Parameters[Role_Col, parameters_Focus_Index].Value.ToString() != "Slave")
                    return;
                if (dataGridView_Parameters[Range_Col, parameters_Focus_Index].Value.ToString() == "150")
                    comboBox_VolRange.SelectedIndex = 0;
                else
                    comboBox_VolRange.SelectedIndex = 1;
                nume_Voltage.Value = Convert.ToDecimal(dataGridView_Parameters[Vol_Col, parameters_Focus_Index].Value);
                nume_Phase.Value = Convert.ToDecimal(dataGridView_Parameters[Phase_Col, parameters_Focus_Index].Value);
                nume_Frequency.Value = Convert.ToDecimal(dataGridView_Parameters[Freq_Col, parameters_Focus_Index].Value);
            }
            catch
            {

            }
        }
        private void Set_Volt_to_Datagridview(List<int> focusRows, ref ErrorHandler errorhandler)
        {
            foreach (int row in focusRows)
            {
                try
                {
                    if (dataGridView_Parameters[Role_Col, row].Value.ToString() != "Master" &&
                    dataGridView_Parameters[Role_Col, row].Value.ToString() != "Slave")
                    {
                        continue;
                    }
                    else
                        dataGridView_Parameters[Vol_Col, row].Value = nume_Voltage.Value.ToString("0.0");
                }
                catch
                {

                }
            }
        }
        private void Set_Phase_to_Datagridview(List<int> focusRows, ref ErrorHandler errorhandler)
        {
            foreach (int row in focusRows)
            {
                try
                {
                    if (dataGridView_Parameters[Role_Col, row].Value.ToString() != "Master" && 
                        dataGridView_Parameters[Role_Col, row].Value.ToString() != "Slave")
                    {
                        continue;
                    }
                    if (row == 0)
                        dataGridView_Parameters[Phase_Col, row].Value ="0";
                    else
                        dataGridView_Parameters[Phase_Col, row].Value = nume_Phase.Value.ToString("0");
                }
                catch
                {
                    continue;
                }
            }
        }
        private void Set_Range_to_Datagridview(List<int> focusRows, ref ErrorHandler errorhandler)
        {
            foreach (int row in focusRows)
            {
                try
                {
                    if (dataGridView_Parameters[Role_Col, row].Value.ToString() != "Master" &&
                    dataGridView_Parameters[Role_Col, row].Value.ToString() != "Slave")
                    {
                        continue;
                    }
                    else if (!Is_Output_On)
                        dataGridView_Parameters[Range_Col, row].Value = comboBox_VolRange.Text;
                }
                catch
                {
                    continue;
                }
            }
        }
        private void Set_Freq_To_All_Source()
        {
            for (int i = 0; i < dataGridView_Parameters.Rows.Count; i++)
            {
                try
                {
                    if (dataGridView_Parameters[Role_Col, i].Value.ToString() == "Master" ||
                        dataGridView_Parameters[Role_Col, i].Value.ToString() == "Slave")
                    {
                        dataGridView_Parameters[Freq_Col, i].Value = nume_Frequency.Value.ToString("0.00");
                        dataGridView_Parameters[Freq_Col, i].Selected = true;
                    }
                }
                catch
                {
                    continue;
                }
            }
        }
        #endregion

        private void Set_Watch_Timer_Enable(bool enable)
        {
            if (enable)
            {
                if (!BackgroundWorker1.IsBusy)
                {
                    Run_BackgroundWorker = true;
                    BackgroundWorker1.RunWorkerAsync();
                }
                label_CommunicationStatus.ForeColor =System.Drawing.Color.Black;
                label_CommunicationStatus.Text = "Connected.";
            }
            else
            {
                if (BackgroundWorker1.IsBusy)
                    Close_BackgroundWorker();
                try
                {
                    Log_Timer_Timer.Enabled = false;
                }
                catch
                {
                    
                }
                try
                {
                    Log_StreamWriter.Close();
                }
                catch
                {
                    
                }
                button_Disconnect.Enabled = false;
                button_Connect.Enabled = true;
                label_ReciprocalTimer.Text = "";
                panel_Linking.BackColor = System.Drawing.Color.Gray;
                label_CommunicationStatus.ForeColor = System.Drawing.Color.Red;
                label_CommunicationStatus.Text = "Disconnected.";
            }
            ErrorHandler errorHandler = new ErrorHandler();
            Is_Output_On = false;
            Cant_Reading_Flag = true;
            // A watch just started may be reading; a stopped one has let go already.
            while (enable && Reading_BackgroundWorker) { }
            Is_Output_Off = true;
            NPhaseACPower9833_1.Set_Output_Off_All(ref errorHandler);
            Cant_Reading_Flag = false;
            panel_Connect.Enabled = true;
            groupBox_ParametersWriting.Enabled = enable;
            groupBox_Output.Enabled = enable;
            groupBox_WriteToSelected.Enabled = enable;
            button_OutputOn.Enabled = true;
            button_OutputOff.Enabled = false;
            button_LogTimerSetting.Enabled = enable;

        }
        #region ButtonClick
        #region Scan and Disconnect
        private void button_Connect_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            if (Fake_Simulation)
            {
                Ramdon_Connect();
            }
            else
            {
                NPhaseACPower9833_1.Scan_And_Connect_Source(ref errorhandler);
                this.volt_Slaves = new List<double>();
                this.curr_Slaves = new List<double>();
                this.pS_Slaves = new List<double>();
                this.pow_Slaves = new List<double>();
                for (int i = 0; i < NPhaseACPower9833_1.List_Slave_Module9833.Count; i++)
                {
                    this.volt_Slaves.Add(0.0);
                    this.curr_Slaves.Add(0.0);
                    this.pS_Slaves.Add(0.0);
                    this.pow_Slaves.Add(0.0);
                }
                for (int i = 0; i < dataGridView_Parameters.Rows.Count; i++)
                {
                    dataGridView_Parameters.Rows[i].Height = 26;
                }
                for (int i = 0; i < dataGridView_Output.Rows.Count; i++)
                {
                    dataGridView_Output.Rows[i].Height = 28;                    
                    dataGridView_Output.Rows[i].Selected = false;
                }
            }
            this.Enabled = true;
            if (errorhandler.IsError)
            {
                ErrorHandler errorHandler_temp = new ErrorHandler();
                NPhaseACPower9833_1.Disconnect(ref errorHandler_temp);
                errorhandler.ShowErrorMessage();
                Add_String_To_TextBox("Scan failed.");
            }
            else
            {
                (sender as Button).Enabled = false;
                button_Disconnect.Enabled = true;
                Cant_Reading_Flag = false;
                Set_Watch_Timer_Enable(true);
                Add_String_To_TextBox("Scan succeeded.");
            }
        }
        private void button_Disconnect_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            try
            {
                Set_Watch_Timer_Enable(false);
            }
            catch
            { }
        
            Cant_Reading_Flag = true;
            while (Reading_BackgroundWorker) { } 
            ErrorHandler errorHandler = new ErrorHandler();
            NPhaseACPower9833_1.Disconnect(ref errorHandler);
            dataGridView_Parameters.Rows.Clear();
            dataGridView_Output.Rows.Clear();
            (sender as Button).Enabled = false;
            button_Connect.Enabled = true;
            if (errorHandler.IsError)
            {
                Add_String_To_TextBox("Disconnect failed.");
            }
            else
            {
                Add_String_To_TextBox("Disconnected.");
            }
            this.Enabled = true;
        }
        private void Ramdon_Connect()
        {
            int _rowCount = 5;
            dataGridView_Output.Rows.Clear();
            dataGridView_Parameters.Rows.Clear();
            Random ramdon = new Random();
            List<int>_Com_List = new List<int>();
            for (int i = 1; i <= _rowCount; i++)
                _Com_List.Add(i);
            for (int i = 0; i < _rowCount; i++)
            {
                dataGridView_Parameters.Rows.Add();
                dataGridView_Output.Rows.Add();
                if (i == 0)
                {
                    dataGridView_Parameters[Role_Col, 0].Value = "Master";
                    dataGridView_Output[Role_Col_Output, 0].Value = "Master";
                }
                else
                {
                    dataGridView_Parameters[Role_Col, i].Value = "Slave" + i;
                    dataGridView_Output[Role_Col_Output, i].Value = "Slave" + i;
                }
                int _index = ramdon.Next(_Com_List.Count);
                int _com = _Com_List[_index];
                dataGridView_Parameters[Com_Col, i].Value = ("Com" + _com);
                dataGridView_Output[Com_Col_Output, i].Value = ("Com" + _com);
                _Com_List.RemoveAt(_index);
                dataGridView_Parameters[Vol_Col, i].Value = "150.0";
                dataGridView_Parameters[Phase_Col, i].Value = "0.00";
                dataGridView_Parameters[Range_Col, i].Value = "300";
                dataGridView_Parameters[Freq_Col, i].Value = "60.00";
                dataGridView_Output[Vol_Col_Output, i].Value = "0.0";
                dataGridView_Output[Current_Col_Output, i].Value = "0.00";
                dataGridView_Output[PS_Col_Output, i].Value = "0.00";
                dataGridView_Output[Power_Col_Output, i].Value = "0.00";
            }
            dataGridView_Parameters.Rows.Add();
            dataGridView_Parameters[Role_Col, _rowCount].Value = "Disable";
            dataGridView_Parameters[Com_Col, _rowCount].Value = "Com" + (_rowCount + 1);
            dataGridView_Parameters[Vol_Col, _rowCount].Value = "-";
            dataGridView_Parameters[Phase_Col, _rowCount].Value = "-";
            dataGridView_Parameters[Range_Col, _rowCount].Value = "-";
            dataGridView_Parameters[Freq_Col, _rowCount].Value = "-";
            dataGridView_Parameters.Rows[_rowCount].DefaultCellStyle = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Red, Font = new System.Drawing.Font("新細明體", 12, System.Drawing.FontStyle.Regular), Alignment = DataGridViewContentAlignment.MiddleCenter };
        }
        private void Fake_Power_On()
        {
            for (int i = 0; i < dataGridView_Output.Rows.Count; i++)
            {
                dataGridView_Output[Vol_Col_Output, i].Value = dataGridView_Parameters[Vol_Col, i].Value;
                dataGridView_Output[PS_Col_Output, i].Value = dataGridView_Parameters[Freq_Col, i].Value;
                dataGridView_Output[Current_Col_Output, i].Value = 0;
                dataGridView_Output[Power_Col_Output, i].Value = 0;
            }
        }
        private void Fake_Power_Off()
        {
            for (int i = 0; i < dataGridView_Output.Rows.Count; i++)
            {
                dataGridView_Output[Vol_Col_Output, i].Value = "0.0";
                dataGridView_Output[PS_Col_Output, i].Value = "0.00";
                dataGridView_Output[Current_Col_Output, i].Value = "0.00";
                dataGridView_Output[Power_Col_Output, i].Value = "0.00"; 
            }
        }
        private void ComboBox_VolRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedIndex == 0)
            {
                nume_Voltage.Maximum = 150;
            }
            else
            {
                nume_Voltage.Maximum = 300;
            }
        }
        private void PictureBox2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Devmgmt.msc");
            Add_String_To_TextBox("Open device manager.");
        }
        #endregion
        private void button_Set_Volt_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            Cant_Reading_Flag = true;
            while (Reading_BackgroundWorker) { }
            Get_All_Focus_Row_Index(out List<int> focusRows);
            Voltage_Range volIndex_Master = Voltage_Range.HIGH;
            Voltage_Range volIndex_Slave = Voltage_Range.HIGH;
            Module9833 module;
            foreach (int row in focusRows)
            {
                if (row == 0)
                {
                    module = NPhaseACPower9833_1.List_Master_Module9833[0];
                    module.Get_Vol_Range(out volIndex_Master, ref errorhandler);
                    if (errorhandler.IsError)
                    {
                        continue;
                    }
                    else if (volIndex_Master == Voltage_Range.HIGH)
                    {
                        if (nume_Voltage.Value < 0 || nume_Voltage.Value > 300)                       
                            errorhandler.SetErrorData(true, 0, "Write failure.\r\n" + module.Com_Name + " voltage out of range.");                            
                    }
                    else if (volIndex_Master == Voltage_Range.LOW)
                    {
                        if (nume_Voltage.Value < 0 || nume_Voltage.Value > 150)                       
                            errorhandler.SetErrorData(true, 0, "Write failure.\r\n" + module.Com_Name + " voltage setting is out of range.");
                    }                    
                }
                else if (row >= 1 && (row - 1) < NPhaseACPower9833_1.List_Slave_Module9833.Count)
                {
                    module = NPhaseACPower9833_1.List_Slave_Module9833[row - 1];
                    module.Get_Vol_Range(out volIndex_Slave, ref errorhandler);
                    if (errorhandler.IsError)
                    {
                        continue;
                    }
                    else if (volIndex_Slave == Voltage_Range.HIGH)
                    {
                        if (nume_Voltage.Value < 0 || nume_Voltage.Value > 300)
                            errorhandler.SetErrorData(true, 0, "Write failure.\r\n" + module.Com_Name + " voltage setting is out of range.");
                    }
                    else if (volIndex_Slave == Voltage_Range.LOW)
                    {
                        if (nume_Voltage.Value < 0 || nume_Voltage.Value > 150)
                            errorhandler.SetErrorData(true, 0, "Write failure.\r\n" + module.Com_Name + " voltage setting is out of range.");
                    }
                }
            }
            if (errorhandler.IsError)
            {
                errorhandler.ShowErrorMessage();
                Cant_Reading_Flag = false;
                this.Enabled = true;
                Add_String_To_TextBox("Write voltage value failed.");
                return;
            }
            foreach (int row in focusRows)
            {
                if (row == 0)
                {
                    module = NPhaseACPower9833_1.List_Master_Module9833[0];
                    module.Set_AC_Voltege((double)nume_Voltage.Value, ref errorhandler);
                }
                else if (row >= 1 && (row - 1) < NPhaseACPower9833_1.List_Slave_Module9833.Count)
                {
                    module = NPhaseACPower9833_1.List_Slave_Module9833[row - 1];
                    module.Set_AC_Voltege((double)nume_Voltage.Value, ref errorhandler);
                }
            }            
            Cant_Reading_Flag = false;
            this.Enabled = true;
            if (errorhandler.IsError)
            {
                errorhandler.ShowErrorMessage();
                Add_String_To_TextBox("Write voltage value failed.");
                return;
            }
            Set_Volt_to_Datagridview(focusRows, ref errorhandler);
            Add_String_To_TextBox("Successful write voltage value.");
        }
        private void Button_Set_Phase_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            Cant_Reading_Flag = true;
            while (Reading_BackgroundWorker) { }
            Get_All_Focus_Row_Index(out List<int> focusRows);
            foreach (int row in focusRows)
            {
                if (row == 0)
                {
                    Module9833 module = NPhaseACPower9833_1.List_Master_Module9833[0];
                    module.Set_Phase(0, ref errorhandler);
                }
                else if (row >= 1 && (row - 1) < NPhaseACPower9833_1.List_Slave_Module9833.Count)
                {
                    Module9833 module = NPhaseACPower9833_1.List_Slave_Module9833[row - 1];
                    module.Set_Phase((double)nume_Phase.Value, ref errorhandler);
                }
            }
            Cant_Reading_Flag = false;
            this.Enabled = true;
            if (errorhandler.IsError)
            {
                errorhandler.ShowErrorMessage();
                Add_String_To_TextBox("Write phase value failed.");
                return;
            }
            Set_Phase_to_Datagridview(focusRows, ref errorhandler);
            Add_String_To_TextBox("Successful write phase value.");
        }
        private void button_Set_Range_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            Cant_Reading_Flag = true;
            while (Reading_BackgroundWorker) { }
            Get_All_Focus_Row_Index(out List<int> focusRows);
            Off_On status_Master = default(Off_On);
            Off_On status_Slave = default(Off_On);
            foreach (int row in focusRows)
            {
                if (row == 0)
                {
                    Module9833 module = NPhaseACPower9833_1.List_Master_Module9833[0];
                    module.Get_Output_Status(out status_Master, ref errorhandler);
                    if (status_Master == Off_On.OFF)
                        module.Set_Vol_Range((Voltage_Range)comboBox_VolRange.SelectedIndex, ref errorhandler );
                }
                else if (row >= 1 && (row - 1) < NPhaseACPower9833_1.List_Slave_Module9833.Count)
                {
                    Module9833 module = NPhaseACPower9833_1.List_Slave_Module9833[row - 1];
                    module.Get_Output_Status(out status_Slave, ref errorhandler);
                    if (status_Slave == Off_On.OFF)
                        module.Set_Vol_Range((Voltage_Range)comboBox_VolRange.SelectedIndex, ref errorhandler);
                }
            }
            Cant_Reading_Flag = false;
            this.Enabled = true;
            if (errorhandler.IsError)
            {
                errorhandler.ShowErrorMessage();
                Add_String_To_TextBox("Write range value failed.");
                return;
            }            
            Set_Range_to_Datagridview(focusRows, ref errorhandler);
            Add_String_To_TextBox("Successful write range value.");
        }
        private void Button_LogTimerSetting_Click(object sender, EventArgs e)
        {
            Add_String_To_TextBox("Log and timer setting.");
            System.Windows.Forms.DialogResult dialogResult = NPhaseACPower9833_1.Log_Timer1.Log_Timer_Setting_Form1.ShowDialog();
            Add_String_To_TextBox(dialogResult.ToString());
            button_Log_Folder.Enabled = NPhaseACPower9833_1.Log_Timer1.Log_Enable;
            if (NPhaseACPower9833_1.Log_Timer1.Timer_Enable)
            {
                double Countdown_Seconds = NPhaseACPower9833_1.Log_Timer1.Power_On_Time;
                if (Countdown_Seconds > 3600)
                {
                    double Countdown_Hours = Math.Floor(Countdown_Seconds / 3600);
                    double Countdown_Minutes = Math.Floor((Countdown_Seconds % 3600) / 60);
                    double Countdown_Seconds2 = (Countdown_Seconds % 3600) % 60;
                    label_ReciprocalTimer.Text = Countdown_Hours + "h：" + Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                }
                else if (Countdown_Seconds > 60)
                {
                    double Countdown_Minutes = Math.Floor(Countdown_Seconds / 60);
                    double Countdown_Seconds2 = Countdown_Seconds % 60;
                    label_ReciprocalTimer.Text = Countdown_Minutes + "m：" + Countdown_Seconds2 + "s";
                }
                else
                {
                    label_ReciprocalTimer.Text = Countdown_Seconds.ToString() + "s";
                }
            }
            else
                label_ReciprocalTimer.Text = "" ;
            pictureBox_Log.BackColor = NPhaseACPower9833_1.Log_Timer1.Log_Enable ? Color.Blue: Color.Gray;
            pictureBox_Timer.BackColor = NPhaseACPower9833_1.Log_Timer1.Timer_Enable ? Color.Blue : Color.Gray;
        }
        private void Button_Log_Folder_Click(object sender, EventArgs e)
        {
            if (NPhaseACPower9833_1.Log_Timer1.Log_Enable == true)
            {
                try
                {
                    string Log_Path;
                    if (NPhaseACPower9833_1.Log_Timer1.Log_Path_Choise == Data_Path.User_Path)
                    {
                        Log_Path = NPhaseACPower9833_1.Log_Timer1.Log_Path;
                        Directory.CreateDirectory(Log_Path);
                    }
                    else
                    {
                        string WorkingDirectory = Environment.CurrentDirectory;
                        string Inter_Directory = WorkingDirectory + "\\" + "Log_Data";
                        Log_Path = Inter_Directory + "\\" + DateTime.Now.ToString("yyyy_MM_dd");
                        Directory.CreateDirectory(Log_Path);
                    }
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = Log_Path;
                    process.Start();
                }
                catch
                {

                }
            }
        }
        private void button_SetFreqToAllSource_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            Cant_Reading_Flag = true;
            while (Reading_BackgroundWorker) { }
            NPhaseACPower9833_1.List_Master_Module9833[0].Set_Frequency((double)nume_Frequency.Value, ref errorhandler);
            foreach (Module9833 SlaveModule in NPhaseACPower9833_1.List_Slave_Module9833)
            {
                SlaveModule.Set_Frequency((double)nume_Frequency.Value, ref errorhandler);
            }
            Cant_Reading_Flag = false;
            this.Enabled = true;
            if (!errorhandler.IsError)
                Set_Freq_To_All_Source();
            if (errorhandler.IsError)
            {
                Add_String_To_TextBox("Write frequency value failed.");
                errorhandler.ShowErrorMessage();
            }
            else
            {
                Add_String_To_TextBox("Successful write frequency value.");
            }
        }
        #region
        private void Get_All_Focus_Row_Index(out List<int> focusRows)
        {
            focusRows = new List<int>();
            for (int i = 0; i < dataGridView_Parameters.Rows.Count; i++)
            {
                if (dataGridView_Parameters.Rows[i].Selected)
                    focusRows.Add(i);
            }
        }
        #endregion
        #region Output ON/OFF   
        private void button_OutputOn_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            Is_Output_Off = false;
            if (Fake_Simulation)
            {
                Fake_Power_On();
            }
            else
            {
                Cant_Reading_Flag = true;
                while (Reading_BackgroundWorker) { }
                NPhaseACPower9833_1.Set_Output_On_All(ref errorhandler);
                Cant_Reading_Flag = false;
            }
            if (!errorhandler.IsError)
            {
                if (NPhaseACPower9833_1.Log_Timer1.Timer_Enable || NPhaseACPower9833_1.Log_Timer1.Log_Enable)
                {
                    Timer_Count = 0;
                    Log_Timer_Lock = true;
                    Log_Timer_Timer.Enabled = true;
                }
                if (NPhaseACPower9833_1.Log_Timer1.Log_Enable == true)
                {
                    Log_File_Name = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
                    string Log_Path;
                    if (NPhaseACPower9833_1.Log_Timer1.Log_Path_Choise == Data_Path.User_Path)
                    {
                        Log_Path = NPhaseACPower9833_1.Log_Timer1.Log_Path;
                        // A folder that cannot be made fails the file below, which reports it.
                        try
                        {
                            Directory.CreateDirectory(Log_Path);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        string WorkingDirectory = Environment.CurrentDirectory;
                        string Inter_Directory = WorkingDirectory + "\\" + "Log_Data";
                        Log_Path = Inter_Directory + "\\" + DateTime.Now.ToString("yyyy_MM_dd");
                        Directory.CreateDirectory(Log_Path);
                    }
                    try
                    {
                        Log_StreamWriter.Close();
                    }
                    catch
                    {

                    }
                    try
                    {
                        Log_StreamWriter = new StreamWriter(Log_Path + "\\" + Log_File_Name, true);
                        Log_StreamWriter.WriteLine("File version: " + Log_Version);
                        String Log_FirstLine = "Time,Master Volts,Master Curr,Master Pow(VA),Master Pow(W),";
                        for (int i = 0; i < NPhaseACPower9833_1.List_Slave_Module9833.Count; i++)
                        {
                            Log_FirstLine += "Slave Volts,Slave Curr,Slave1 Pow(VA),Slave Pow(W),";
                        }
                        Log_FirstLine = Log_FirstLine.TrimEnd(',');
                        Log_StreamWriter.WriteLine(Log_FirstLine);
                    }
                    catch
                    {
                        Log_StreamWriter = null;
                        this.Add_String_To_TextBox("Log function failed, it may be that the file is opened or the path does not exist.");
                    }
                    DateTime_Log_Rate = DateTime.Now;
                }
                Log_Timer_First_Time = true;
                Log_Timer_Lock = false;
            }
            if (!errorhandler.IsError)
            {
                button_OutputOn.Enabled = false;
                button_OutputOff.Enabled = true;
                comboBox_VolRange.Enabled = false;
                button_Set_Range.Enabled = false;
                panel_Connect.Enabled = false;
                button_LogTimerSetting.Enabled = false;
                try
                {
                    MenuStrip1.Enabled = false;
                }
                catch
                {

                }
                for (int i = 0; i < dataGridView_Output.RowCount; i++)
                    dataGridView_Output.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Lime;
                Add_String_To_TextBox("Power on.");
            }
            else
            {
                button_OutputOn.Enabled = true;
                button_OutputOff.Enabled = false;
                Add_String_To_TextBox("Power on failed.");
                errorhandler.ShowErrorMessage();
            }
            DateTime time = DateTime.Now;
            while ((DateTime.Now - time).TotalMilliseconds < 1000)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            Is_Output_On = !errorhandler.IsError;
            this.Enabled = true;
        }
        private void button_OutputOff_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            try
            {
                Log_Timer_Timer.Enabled = false;
            }
            catch
            {

            }
            try
            {
                Log_StreamWriter.Close();
            }
            catch
            {

            }
            this.Enabled = false;
            if (Fake_Simulation)
            {
                Fake_Power_Off();
            }
            else
            {
                Is_Output_On = false;
                Cant_Reading_Flag = true;
                while (Reading_BackgroundWorker) { }
                NPhaseACPower9833_1.Set_Output_Off_All(ref errorhandler);
                Cant_Reading_Flag = false;
            }
            label_ReciprocalTimer.Text = "";
            button_OutputOn.Enabled = true;
            button_OutputOff.Enabled = false;
            panel_Connect.Enabled = true;
            comboBox_VolRange.Enabled = true;
            button_Set_Range.Enabled = true;
            button_LogTimerSetting.Enabled = true;
            try
            {
                MenuStrip1.Enabled = true;
            }
            catch
            {

            }
            for (int i = 0; i < dataGridView_Output.RowCount; i++)
                dataGridView_Output.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            DateTime time = DateTime.Now;
            while ((DateTime.Now - time).TotalMilliseconds < 1000)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            Is_Output_Off = true;
            this.Enabled = true;
            pictureBox1.Focus();
            if (!errorhandler.IsError)
                Add_String_To_TextBox("Power off.");
            else
            {
                Add_String_To_TextBox("Power off failed.");
                errorhandler.ShowErrorMessage();
            }
        }
        #endregion
        #endregion
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;
                    Brush brush = new SolidBrush(comboBox.ForeColor);
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;
                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, sf);
                }
            }
        }
        public void Add_String_To_TextBox(string text)
        {
            textBox_Massege.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "   " + text + "\r\n" + textBox_Massege.Text;
            textBox_Massege.Text = textBox_Massege.Text.Trim('\r').Trim('\n');
            try
            {
                if (textBox_Massege.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length > 20)
                {
                    textBox_Massege.Text = textBox_Massege.Text.Remove(textBox_Massege.Text.LastIndexOf("\r\n"));
                }
            }
            catch
            {

            }

        }
    }
}
