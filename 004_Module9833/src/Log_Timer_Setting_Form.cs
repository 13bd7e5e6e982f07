/*
 * Edits the logging and power-on timer settings held by the Log_Timer_Class instance given to the
 * constructor. On Load the dialog copies that object's values into the controls, then runs the
 * enable handlers once so each control's enabled state matches the loaded values. OK checks a
 * user-chosen folder, writes every control value back into the same object, saves it through
 * Save_Params and closes with DialogResult.OK. Cancel closes without touching the object.
 */
using BKHandler;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Module_9833
{
    public class Log_Timer_Setting_Form : Form
    {
        /// <summary>
        /// Read when the form loads and overwritten only by Button_OK_Click.
        /// </summary>
        private Log_Timer_Class Log_Timer1;

        public Log_Timer_Setting_Form(Log_Timer_Class log_Timer_Class)
        {
            InitializeComponent();
            Log_Timer1 = log_Timer_Class;

            this.Load += Log_Timer_Setting_Form_Load;
        }

        private void Log_Timer_Setting_Form_Load(object sender, EventArgs e)
        {
            checkBox_Log_Enable.Checked = Log_Timer1.Log_Enable;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // the stored rate must lie between 0.5 and the default maximum of 100, and
            // Power_On_Time between 1 and 1000000.
            nume_SampleRate.Value = (decimal)Log_Timer1.Log_Sample_Rate;
            radioButton_Default.Checked = Log_Timer1.Log_Path_Choise == Data_Path.Default_Path;
            radioButton_UserPath.Checked = Log_Timer1.Log_Path_Choise == Data_Path.User_Path;
            textBox_Path.Text = Log_Timer1.Log_Path;

            checkBox_TimerEnable.Checked = Log_Timer1.Timer_Enable;
            nume_PowerTimer.Value = (decimal)Log_Timer1.Power_On_Time;

            // Setting Checked to the value it already has raises no CheckedChanged, so the
            // handlers are called directly. The UserPath handler runs last and decides the shared
            // controls. If Default is checked, both calls disable textBox_Path and button_File. If
            // neither radio matches, the path box is disabled and the default box is enabled.
            RadioButton_Default_CheckedChanged(radioButton_Default, new EventArgs());
            RadioButton_UserPath_CheckedChanged(radioButton_UserPath, new EventArgs());
            CheckBox_Log_Enable_CheckedChanged(checkBox_Log_Enable, new EventArgs());
            CheckBox_TimerEnable_CheckedChanged(checkBox_TimerEnable, new EventArgs());

            // Display only. The folder is the current directory plus Log_Data plus the date in
            // yyyy_MM_dd form. This text is never written back to Log_Timer1.
            textBox_DefaultPath.Text = Environment.CurrentDirectory + @"\Log_Data\" + DateTime.Now.ToString("yyyy_MM_dd");
        }

        private void Button_File_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.textBox_Path.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        private void RadioButton_Default_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio raises CheckedChanged both when it is checked and when it is unchecked. A
            // switch runs both handlers, and both set the same end state.
            textBox_DefaultPath.Enabled = (sender as RadioButton).Checked;
            textBox_Path.Enabled = !(sender as RadioButton).Checked;
            button_File.Enabled = !(sender as RadioButton).Checked;
        }

        private void RadioButton_UserPath_CheckedChanged(object sender, EventArgs e)
        {
            textBox_DefaultPath.Enabled = !(sender as RadioButton).Checked;
            textBox_Path.Enabled = (sender as RadioButton).Checked;
            button_File.Enabled = (sender as RadioButton).Checked;
        }

        private void CheckBox_Log_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                nume_SampleRate.Enabled = true;
                // Disabling the panel also disables both radio buttons, both path boxes and the
                // browse button inside it.
                panel_Path.Enabled = true;
            }
            else
            {
                nume_SampleRate.Enabled = false;
                panel_Path.Enabled = false;
            }
        }

        private void CheckBox_TimerEnable_CheckedChanged(object sender, EventArgs e)
        {
            nume_PowerTimer.Enabled = (sender as CheckBox).Checked;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // The folder is checked only when logging is on and the user path is chosen. An empty
            // box also fails, because Directory.Exists returns false for it.
            if (checkBox_Log_Enable.Checked && radioButton_UserPath.Checked && !Directory.Exists(textBox_Path.Text))
            {
                MessageBox.Show("This path does not exist.");
                textBox_Path.Focus();
                return;
            }

            Log_Timer1.Log_Sample_Rate = (double)this.nume_SampleRate.Value;
            Log_Timer1.Log_Path_Choise = radioButton_Default.Checked ? Data_Path.Default_Path : Data_Path.User_Path;
            Log_Timer1.Log_Enable = checkBox_Log_Enable.Checked;
            // Stored even when the default path is selected, so an earlier user path is kept.
            Log_Timer1.Log_Path = textBox_Path.Text;

            Log_Timer1.Timer_Enable = checkBox_TimerEnable.Checked;
            Log_Timer1.Power_On_Time = (double)this.nume_PowerTimer.Value;

            ErrorHandler error = new ErrorHandler();
            // Save_Params reports problems through error, which ShowErrorMessage then displays.
            // The dialog still closes with OK afterwards.
            Log_Timer1.Save_Params(ref error);
            error.ShowErrorMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TextBox_DefaultPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key as handled stops typing in the default path box.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sample rate decimals decode as 0.5 for Minimum and Value and 0.1 for Increment. No
        /// Maximum is set, so it stays at 100.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Log_Timer_Setting_Form));
            this.label_Sample_Rate = new Label();
            this.nume_SampleRate = new NumericUpDown();
            this.label_DataPath = new Label();
            this.panel_Path = new Panel();
            this.textBox_Path = new TextBox();
            this.textBox_DefaultPath = new TextBox();
            this.button_File = new Button();
            this.radioButton_UserPath = new RadioButton();
            this.radioButton_Default = new RadioButton();
            this.label_Log_Enable = new Label();
            this.checkBox_Log_Enable = new CheckBox();
            this.label1 = new Label();
            this.checkBox_TimerEnable = new CheckBox();
            this.label2 = new Label();
            this.nume_PowerTimer = new NumericUpDown();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox_Log = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.groupBox_Timer = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.button_Cancel = new Button();
            this.button_OK = new Button();
            ((ISupportInitialize)(this.nume_SampleRate)).BeginInit();
            this.panel_Path.SuspendLayout();
            ((ISupportInitialize)(this.nume_PowerTimer)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_Log.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox_Timer.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Sample_Rate
            // 
            this.label_Sample_Rate.Anchor = AnchorStyles.Left;
            this.label_Sample_Rate.AutoSize = true;
            this.label_Sample_Rate.Location = new Point(3, 29);
            this.label_Sample_Rate.Name = "label_Sample_Rate";
            this.label_Sample_Rate.Size = new Size(93, 16);
            this.label_Sample_Rate.TabIndex = 0;
            this.label_Sample_Rate.Text = "Sample Rate(s)";
            // 
            // nume_SampleRate
            // 
            this.nume_SampleRate.Anchor = AnchorStyles.Left;
            this.nume_SampleRate.DecimalPlaces = 1;
            this.nume_SampleRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nume_SampleRate.Location = new Point(102, 26);
            this.nume_SampleRate.Margin = new Padding(3, 4, 3, 4);
            this.nume_SampleRate.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.nume_SampleRate.Name = "nume_SampleRate";
            this.nume_SampleRate.Size = new Size(107, 23);
            this.nume_SampleRate.TabIndex = 1;
            this.nume_SampleRate.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label_DataPath
            // 
            this.label_DataPath.AutoSize = true;
            this.label_DataPath.Location = new Point(3, 64);
            this.label_DataPath.Margin = new Padding(3, 11, 3, 0);
            this.label_DataPath.Name = "label_DataPath";
            this.label_DataPath.Size = new Size(63, 16);
            this.label_DataPath.TabIndex = 0;
            this.label_DataPath.Text = "Data Path";
            // 
            // panel_Path
            // 
            this.panel_Path.Controls.Add(this.textBox_Path);
            this.panel_Path.Controls.Add(this.textBox_DefaultPath);
            this.panel_Path.Controls.Add(this.button_File);
            this.panel_Path.Controls.Add(this.radioButton_UserPath);
            this.panel_Path.Controls.Add(this.radioButton_Default);
            this.panel_Path.Dock = DockStyle.Fill;
            this.panel_Path.Location = new Point(102, 57);
            this.panel_Path.Margin = new Padding(3, 4, 3, 4);
            this.panel_Path.Name = "panel_Path";
            this.panel_Path.Size = new Size(387, 81);
            this.panel_Path.TabIndex = 2;
            // 
            // textBox_Path
            // 
            this.textBox_Path.Location = new Point(104, 44);
            this.textBox_Path.Margin = new Padding(3, 4, 3, 4);
            this.textBox_Path.Name = "textBox_Path";
            this.textBox_Path.Size = new Size(240, 23);
            this.textBox_Path.TabIndex = 11;
            // 
            // textBox_DefaultPath
            // 
            this.textBox_DefaultPath.Location = new Point(104, 7);
            this.textBox_DefaultPath.Margin = new Padding(3, 4, 3, 4);
            this.textBox_DefaultPath.Name = "textBox_DefaultPath";
            this.textBox_DefaultPath.Size = new Size(273, 23);
            this.textBox_DefaultPath.TabIndex = 6;
            this.textBox_DefaultPath.KeyPress += new KeyPressEventHandler(this.TextBox_DefaultPath_KeyPress);
            // 
            // button_File
            // 
            this.button_File.Image = global::Module_9833.Properties.Resources.Folder_Open_01;
            this.button_File.Location = new Point(351, 44);
            this.button_File.Margin = new Padding(3, 4, 3, 4);
            this.button_File.Name = "button_File";
            this.button_File.Size = new Size(27, 29);
            this.button_File.TabIndex = 5;
            this.button_File.UseVisualStyleBackColor = true;
            this.button_File.Click += new EventHandler(this.Button_File_Click);
            // 
            // radioButton_UserPath
            // 
            this.radioButton_UserPath.AutoSize = true;
            this.radioButton_UserPath.Location = new Point(3, 47);
            this.radioButton_UserPath.Margin = new Padding(3, 4, 3, 4);
            this.radioButton_UserPath.Name = "radioButton_UserPath";
            this.radioButton_UserPath.Size = new Size(79, 20);
            this.radioButton_UserPath.TabIndex = 3;
            this.radioButton_UserPath.TabStop = true;
            this.radioButton_UserPath.Text = "User Path";
            this.radioButton_UserPath.UseVisualStyleBackColor = true;
            this.radioButton_UserPath.CheckedChanged += new EventHandler(this.RadioButton_UserPath_CheckedChanged);
            // 
            // radioButton_Default
            // 
            this.radioButton_Default.AutoSize = true;
            this.radioButton_Default.Location = new Point(3, 8);
            this.radioButton_Default.Margin = new Padding(3, 4, 3, 4);
            this.radioButton_Default.Name = "radioButton_Default";
            this.radioButton_Default.Size = new Size(95, 20);
            this.radioButton_Default.TabIndex = 3;
            this.radioButton_Default.TabStop = true;
            this.radioButton_Default.Text = "Default Path";
            this.radioButton_Default.UseVisualStyleBackColor = true;
            this.radioButton_Default.CheckedChanged += new EventHandler(this.RadioButton_Default_CheckedChanged);
            // 
            // label_Log_Enable
            // 
            this.label_Log_Enable.Anchor = AnchorStyles.Left;
            this.label_Log_Enable.AutoSize = true;
            this.label_Log_Enable.Location = new Point(3, 3);
            this.label_Log_Enable.Name = "label_Log_Enable";
            this.label_Log_Enable.Size = new Size(47, 16);
            this.label_Log_Enable.TabIndex = 0;
            this.label_Log_Enable.Text = "Enable";
            // 
            // checkBox_Log_Enable
            // 
            this.checkBox_Log_Enable.Anchor = AnchorStyles.Left;
            this.checkBox_Log_Enable.AutoSize = true;
            this.checkBox_Log_Enable.Location = new Point(102, 4);
            this.checkBox_Log_Enable.Margin = new Padding(3, 4, 3, 4);
            this.checkBox_Log_Enable.Name = "checkBox_Log_Enable";
            this.checkBox_Log_Enable.Size = new Size(15, 14);
            this.checkBox_Log_Enable.TabIndex = 3;
            this.checkBox_Log_Enable.UseVisualStyleBackColor = true;
            this.checkBox_Log_Enable.CheckedChanged += new EventHandler(this.CheckBox_Log_Enable_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enable";
            // 
            // checkBox_TimerEnable
            // 
            this.checkBox_TimerEnable.Anchor = AnchorStyles.Left;
            this.checkBox_TimerEnable.AutoSize = true;
            this.checkBox_TimerEnable.Location = new Point(116, 4);
            this.checkBox_TimerEnable.Margin = new Padding(3, 4, 3, 4);
            this.checkBox_TimerEnable.Name = "checkBox_TimerEnable";
            this.checkBox_TimerEnable.Size = new Size(15, 14);
            this.checkBox_TimerEnable.TabIndex = 3;
            this.checkBox_TimerEnable.UseVisualStyleBackColor = true;
            this.checkBox_TimerEnable.CheckedChanged += new EventHandler(this.CheckBox_TimerEnable_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(107, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Power On Time(s)";
            // 
            // nume_PowerTimer
            // 
            this.nume_PowerTimer.Anchor = AnchorStyles.Left;
            this.nume_PowerTimer.DecimalPlaces = 1;
            this.nume_PowerTimer.Location = new Point(116, 26);
            this.nume_PowerTimer.Margin = new Padding(3, 4, 3, 4);
            this.nume_PowerTimer.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nume_PowerTimer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nume_PowerTimer.Name = "nume_PowerTimer";
            this.nume_PowerTimer.Size = new Size(107, 23);
            this.nume_PowerTimer.TabIndex = 1;
            this.nume_PowerTimer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Log_Enable, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Log_Enable, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_Path, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Sample_Rate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nume_SampleRate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_DataPath, 0, 2);
            this.tableLayoutPanel1.Location = new Point(7, 28);
            this.tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new Size(527, 167);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // groupBox_Log
            // 
            this.groupBox_Log.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_Log.Location = new Point(14, 16);
            this.groupBox_Log.Margin = new Padding(3, 4, 3, 4);
            this.groupBox_Log.Name = "groupBox_Log";
            this.groupBox_Log.Padding = new Padding(3, 4, 3, 4);
            this.groupBox_Log.Size = new Size(541, 203);
            this.groupBox_Log.TabIndex = 5;
            this.groupBox_Log.TabStop = false;
            this.groupBox_Log.Text = "Log setting           ";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBox_TimerEnable, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.nume_PowerTimer, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Location = new Point(7, 28);
            this.tableLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel2.Size = new Size(226, 64);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // groupBox_Timer
            // 
            this.groupBox_Timer.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_Timer.Location = new Point(14, 240);
            this.groupBox_Timer.Margin = new Padding(3, 4, 3, 4);
            this.groupBox_Timer.Name = "groupBox_Timer";
            this.groupBox_Timer.Padding = new Padding(3, 4, 3, 4);
            this.groupBox_Timer.Size = new Size(237, 97);
            this.groupBox_Timer.TabIndex = 7;
            this.groupBox_Timer.TabStop = false;
            this.groupBox_Timer.Text = "Timer setting         ";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Module_9833.Properties.Resources.Timer_WF;
            this.pictureBox2.Location = new Point(98, 227);
            this.pictureBox2.Margin = new Padding(3, 4, 3, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(33, 39);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Module_9833.Properties.Resources.Log_file_icon;
            this.pictureBox1.Location = new Point(90, 3);
            this.pictureBox1.Margin = new Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(35, 39);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new Font("新細明體", 12F);
            this.button_Cancel.Image = global::Module_9833.Properties.Resources.Wrong;
            this.button_Cancel.ImageAlign = ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new Point(427, 289);
            this.button_Cancel.Margin = new Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(121, 45);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextAlign = ContentAlignment.MiddleLeft;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.Button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new Font("新細明體", 12F);
            this.button_OK.Image = global::Module_9833.Properties.Resources.Check_Mark;
            this.button_OK.ImageAlign = ContentAlignment.MiddleRight;
            this.button_OK.Location = new Point(292, 289);
            this.button_OK.Margin = new Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(121, 45);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "     Ok";
            this.button_OK.TextAlign = ContentAlignment.MiddleLeft;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.Button_OK_Click);
            // 
            // Log_Timer_Setting_Form
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(569, 352);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_Timer);
            this.Controls.Add(this.groupBox_Log);
            this.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Log_Timer_Setting_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Log and Timer Setting";
            ((ISupportInitialize)(this.nume_SampleRate)).EndInit();
            this.panel_Path.ResumeLayout(false);
            this.panel_Path.PerformLayout();
            ((ISupportInitialize)(this.nume_PowerTimer)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_Log.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox_Timer.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private Label label_Sample_Rate;
        private Label label_DataPath;
        private Panel panel_Path;
        private Button button_File;
        private Label label_Log_Enable;
        private Label label1;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox_Log;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox_Timer;
        private Button button_OK;
        private Button button_Cancel;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private TextBox textBox_DefaultPath;
        public NumericUpDown nume_SampleRate;
        public RadioButton radioButton_UserPath;
        public RadioButton radioButton_Default;
        public CheckBox checkBox_Log_Enable;
        public CheckBox checkBox_TimerEnable;
        public NumericUpDown nume_PowerTimer;
        public TextBox textBox_Path;
        private IContainer components = null;
    }
}
