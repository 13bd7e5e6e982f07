namespace Module_9833
{
    partial class UserControl_Module_9833_2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_ReadParam1 = new System.Windows.Forms.GroupBox();
            this.textBox_Voltage1 = new System.Windows.Forms.TextBox();
            this.label_VolRange1 = new System.Windows.Forms.Label();
            this.label_PhaseCtrl = new System.Windows.Forms.Label();
            this.textBox_Range1 = new System.Windows.Forms.TextBox();
            this.textBox_PhaseCtrl1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Frequency1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Phase1 = new System.Windows.Forms.TextBox();
            this.label_Phase = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Phase1 = new System.Windows.Forms.Label();
            this.nume_Phase = new System.Windows.Forms.NumericUpDown();
            this.button_Set_Frequency = new System.Windows.Forms.Button();
            this.label_Voltage = new System.Windows.Forms.Label();
            this.nume_Voltage = new System.Windows.Forms.NumericUpDown();
            this.button_SetVoltage = new System.Windows.Forms.Button();
            this.label1_VolRange = new System.Windows.Forms.Label();
            this.comboBox_VolRange = new System.Windows.Forms.ComboBox();
            this.button_SetVolRange = new System.Windows.Forms.Button();
            this.groupBox_ParametersWriting = new System.Windows.Forms.GroupBox();
            this.groupBox_ReadParam1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).BeginInit();
            this.groupBox_ParametersWriting.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ReadParam1
            // 
            this.groupBox_ReadParam1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_ReadParam1.Controls.Add(this.textBox_Voltage1);
            this.groupBox_ReadParam1.Controls.Add(this.label_VolRange1);
            this.groupBox_ReadParam1.Controls.Add(this.label_PhaseCtrl);
            this.groupBox_ReadParam1.Controls.Add(this.textBox_Range1);
            this.groupBox_ReadParam1.Controls.Add(this.textBox_PhaseCtrl1);
            this.groupBox_ReadParam1.Controls.Add(this.label1);
            this.groupBox_ReadParam1.Controls.Add(this.textBox_Frequency1);
            this.groupBox_ReadParam1.Controls.Add(this.label2);
            this.groupBox_ReadParam1.Controls.Add(this.textBox_Phase1);
            this.groupBox_ReadParam1.Controls.Add(this.label_Phase);
            this.groupBox_ReadParam1.Location = new System.Drawing.Point(3, 3);
            this.groupBox_ReadParam1.Name = "groupBox_ReadParam1";
            this.groupBox_ReadParam1.Size = new System.Drawing.Size(360, 78);
            this.groupBox_ReadParam1.TabIndex = 40;
            this.groupBox_ReadParam1.TabStop = false;
            this.groupBox_ReadParam1.Text = "Parameters Display";
            // 
            // textBox_Voltage1
            // 
            this.textBox_Voltage1.Location = new System.Drawing.Point(64, 14);
            this.textBox_Voltage1.Name = "textBox_Voltage1";
            this.textBox_Voltage1.ReadOnly = true;
            this.textBox_Voltage1.Size = new System.Drawing.Size(59, 22);
            this.textBox_Voltage1.TabIndex = 34;
            // 
            // label_VolRange1
            // 
            this.label_VolRange1.AutoSize = true;
            this.label_VolRange1.Location = new System.Drawing.Point(250, 20);
            this.label_VolRange1.Name = "label_VolRange1";
            this.label_VolRange1.Size = new System.Drawing.Size(35, 12);
            this.label_VolRange1.TabIndex = 37;
            this.label_VolRange1.Text = "Range";
            // 
            // label_PhaseCtrl
            // 
            this.label_PhaseCtrl.AutoSize = true;
            this.label_PhaseCtrl.Location = new System.Drawing.Point(130, 20);
            this.label_PhaseCtrl.Name = "label_PhaseCtrl";
            this.label_PhaseCtrl.Size = new System.Drawing.Size(49, 12);
            this.label_PhaseCtrl.TabIndex = 37;
            this.label_PhaseCtrl.Text = "PhaseCtrl";
            // 
            // textBox_Range1
            // 
            this.textBox_Range1.Location = new System.Drawing.Point(291, 17);
            this.textBox_Range1.Name = "textBox_Range1";
            this.textBox_Range1.ReadOnly = true;
            this.textBox_Range1.Size = new System.Drawing.Size(59, 22);
            this.textBox_Range1.TabIndex = 31;
            // 
            // textBox_PhaseCtrl1
            // 
            this.textBox_PhaseCtrl1.Location = new System.Drawing.Point(185, 17);
            this.textBox_PhaseCtrl1.Name = "textBox_PhaseCtrl1";
            this.textBox_PhaseCtrl1.ReadOnly = true;
            this.textBox_PhaseCtrl1.Size = new System.Drawing.Size(59, 22);
            this.textBox_PhaseCtrl1.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "Frequency";
            // 
            // textBox_Frequency1
            // 
            this.textBox_Frequency1.Location = new System.Drawing.Point(64, 42);
            this.textBox_Frequency1.Name = "textBox_Frequency1";
            this.textBox_Frequency1.ReadOnly = true;
            this.textBox_Frequency1.Size = new System.Drawing.Size(59, 22);
            this.textBox_Frequency1.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "Voltage";
            // 
            // textBox_Phase1
            // 
            this.textBox_Phase1.Location = new System.Drawing.Point(185, 45);
            this.textBox_Phase1.Name = "textBox_Phase1";
            this.textBox_Phase1.ReadOnly = true;
            this.textBox_Phase1.Size = new System.Drawing.Size(59, 22);
            this.textBox_Phase1.TabIndex = 33;
            // 
            // label_Phase
            // 
            this.label_Phase.AutoSize = true;
            this.label_Phase.Location = new System.Drawing.Point(151, 48);
            this.label_Phase.Name = "label_Phase";
            this.label_Phase.Size = new System.Drawing.Size(31, 12);
            this.label_Phase.TabIndex = 36;
            this.label_Phase.Text = "Phase";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label_Phase1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nume_Phase, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_Set_Frequency, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_Voltage, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.nume_Voltage, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_SetVoltage, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1_VolRange, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBox_VolRange, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.button_SetVolRange, 2, 2);
            this.tableLayoutPanel2.Enabled = false;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(344, 108);
            this.tableLayoutPanel2.TabIndex = 41;
            // 
            // label_Phase1
            // 
            this.label_Phase1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Phase1.AutoSize = true;
            this.label_Phase1.Location = new System.Drawing.Point(3, 46);
            this.label_Phase1.Name = "label_Phase1";
            this.label_Phase1.Size = new System.Drawing.Size(31, 12);
            this.label_Phase1.TabIndex = 1;
            this.label_Phase1.Text = "Phase";
            // 
            // nume_Phase
            // 
            this.nume_Phase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Phase.DecimalPlaces = 1;
            this.nume_Phase.Location = new System.Drawing.Point(83, 41);
            this.nume_Phase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nume_Phase.Name = "nume_Phase";
            this.nume_Phase.Size = new System.Drawing.Size(100, 22);
            this.nume_Phase.TabIndex = 2;
            // 
            // button_Set_Frequency
            // 
            this.button_Set_Frequency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Set_Frequency.BackColor = System.Drawing.SystemColors.Control;
            this.button_Set_Frequency.Location = new System.Drawing.Point(189, 42);
            this.button_Set_Frequency.Name = "button_Set_Frequency";
            this.button_Set_Frequency.Size = new System.Drawing.Size(75, 20);
            this.button_Set_Frequency.TabIndex = 3;
            this.button_Set_Frequency.Text = "Write";
            this.button_Set_Frequency.UseVisualStyleBackColor = false;
            this.button_Set_Frequency.Click += new System.EventHandler(this.button_Set_Frequency_Click);
            // 
            // label_Voltage
            // 
            this.label_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Voltage.AutoSize = true;
            this.label_Voltage.Location = new System.Drawing.Point(3, 11);
            this.label_Voltage.Name = "label_Voltage";
            this.label_Voltage.Size = new System.Drawing.Size(41, 12);
            this.label_Voltage.TabIndex = 1;
            this.label_Voltage.Text = "Voltage";
            // 
            // nume_Voltage
            // 
            this.nume_Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nume_Voltage.DecimalPlaces = 1;
            this.nume_Voltage.Location = new System.Drawing.Point(83, 6);
            this.nume_Voltage.Maximum = new decimal(new int[] {
            300,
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
            this.button_SetVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.button_SetVoltage.Location = new System.Drawing.Point(189, 7);
            this.button_SetVoltage.Name = "button_SetVoltage";
            this.button_SetVoltage.Size = new System.Drawing.Size(75, 20);
            this.button_SetVoltage.TabIndex = 3;
            this.button_SetVoltage.Text = "Write";
            this.button_SetVoltage.UseVisualStyleBackColor = false;
            this.button_SetVoltage.Click += new System.EventHandler(this.button_SetVoltage_Click);
            // 
            // label1_VolRange
            // 
            this.label1_VolRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1_VolRange.AutoSize = true;
            this.label1_VolRange.Location = new System.Drawing.Point(3, 81);
            this.label1_VolRange.Name = "label1_VolRange";
            this.label1_VolRange.Size = new System.Drawing.Size(74, 12);
            this.label1_VolRange.TabIndex = 1;
            this.label1_VolRange.Text = "Voltage Range";
            // 
            // comboBox_VolRange
            // 
            this.comboBox_VolRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_VolRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VolRange.FormattingEnabled = true;
            this.comboBox_VolRange.Items.AddRange(new object[] {
            "150",
            "300"});
            this.comboBox_VolRange.Location = new System.Drawing.Point(83, 77);
            this.comboBox_VolRange.Name = "comboBox_VolRange";
            this.comboBox_VolRange.Size = new System.Drawing.Size(99, 20);
            this.comboBox_VolRange.TabIndex = 0;
            // 
            // button_SetVolRange
            // 
            this.button_SetVolRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_SetVolRange.BackColor = System.Drawing.SystemColors.Control;
            this.button_SetVolRange.Location = new System.Drawing.Point(189, 77);
            this.button_SetVolRange.Name = "button_SetVolRange";
            this.button_SetVolRange.Size = new System.Drawing.Size(75, 20);
            this.button_SetVolRange.TabIndex = 3;
            this.button_SetVolRange.Text = "Write";
            this.button_SetVolRange.UseVisualStyleBackColor = false;
            this.button_SetVolRange.Click += new System.EventHandler(this.button_SetVolRange_Click);
            // 
            // groupBox_ParametersWriting
            // 
            this.groupBox_ParametersWriting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_ParametersWriting.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_ParametersWriting.Location = new System.Drawing.Point(3, 100);
            this.groupBox_ParametersWriting.Name = "groupBox_ParametersWriting";
            this.groupBox_ParametersWriting.Size = new System.Drawing.Size(360, 142);
            this.groupBox_ParametersWriting.TabIndex = 42;
            this.groupBox_ParametersWriting.TabStop = false;
            this.groupBox_ParametersWriting.Text = "Parameters Writing";
            // 
            // UserControl_Module_9833_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox_ParametersWriting);
            this.Controls.Add(this.groupBox_ReadParam1);
            this.Name = "UserControl_Module_9833_2";
            this.Size = new System.Drawing.Size(371, 250);
            this.groupBox_ReadParam1.ResumeLayout(false);
            this.groupBox_ReadParam1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nume_Voltage)).EndInit();
            this.groupBox_ParametersWriting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox_ReadParam1;
        private System.Windows.Forms.TextBox textBox_Voltage1;
        private System.Windows.Forms.Label label_VolRange1;
        private System.Windows.Forms.Label label_PhaseCtrl;
        private System.Windows.Forms.TextBox textBox_Range1;
        private System.Windows.Forms.TextBox textBox_PhaseCtrl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Frequency1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Phase1;
        private System.Windows.Forms.Label label_Phase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label_Phase1;
        private System.Windows.Forms.NumericUpDown nume_Phase;
        private System.Windows.Forms.Button button_Set_Frequency;
        private System.Windows.Forms.Label label_Voltage;
        private System.Windows.Forms.NumericUpDown nume_Voltage;
        private System.Windows.Forms.Button button_SetVoltage;
        private System.Windows.Forms.Label label1_VolRange;
        private System.Windows.Forms.ComboBox comboBox_VolRange;
        private System.Windows.Forms.Button button_SetVolRange;
        private System.Windows.Forms.GroupBox groupBox_ParametersWriting;
    }
}
