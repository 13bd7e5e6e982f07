using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BKHandler;

namespace Three_Phase_AC_Power_9833
{
    /// <summary>
    /// Panel for ThreePhaseACPower_9833: each button makes one call of the class and shows its
    /// error. It is made before the three units exist, so it only reaches them through the class.
    /// </summary>
    public class UserControl_ThreePhaseACPower_9833 : UserControl
    {
        private ThreePhaseACPower_9833 ThreePhaseACPower_9833_1;
        // Log and power-on timer while output is on, as the N-phase panel runs them.
        private Timer Log_Timer_Timer;
        private StreamWriter Log_StreamWriter = null;
        private DateTime Log_Timer_Base_Time;
        // Reads of the units pump messages, so a tick can start inside another.
        private bool Log_Timer_Lock = false;
        private UInt64 Timer_Count = 0;
        private String Log_Version = "1.00m";

        public UserControl_ThreePhaseACPower_9833(ThreePhaseACPower_9833 threePhaseACPower_9833)
        {
            InitializeComponent();
            ThreePhaseACPower_9833_1 = threePhaseACPower_9833;
            Log_Timer_Timer = new Timer();
            Log_Timer_Timer.Interval = 10;
            Log_Timer_Timer.Tick += new EventHandler(Log_Timer_Timer_Tick);
        }

        #region Layout
        private Button button_Connect;
        private Button button_Disconnect;
        private Label label_CommunicationStatus;
        private ComboBox comboBox_Master;
        private Button button_SetMaster;
        private NumericUpDown nume_Frequency;
        private Button button_SetFrequency;
        private NumericUpDown nume_Voltage;
        private Button button_SetVoltage;
        private ComboBox comboBox_VolRange;
        private Button button_SetRange;
        private Button button_OutputOn;
        private Button button_OutputOff;
        private Button button_LogTimerSetting;
        private TextBox textBox_Vol1;
        private TextBox textBox_Vol2;
        private TextBox textBox_Vol3;
        private Button button_ReadVoltage;

        private void InitializeComponent()
        {
            this.button_Connect = NewButton("Connect", 10, 10, button_Connect_Click);
            this.button_Disconnect = NewButton("Disconnect", 110, 10, button_Disconnect_Click);
            this.label_CommunicationStatus = new Label { Text = "Disconnected.", ForeColor = Color.Red, Location = new Point(210, 15), AutoSize = true };

            this.comboBox_Master = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 52), Size = new Size(90, 23) };
            this.comboBox_Master.Items.AddRange(new object[] { "1", "2", "3" });
            this.button_SetMaster = NewButton("Set master", 210, 50, button_SetMaster_Click);

            this.nume_Frequency = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000, Value = 60, Location = new Point(110, 92), Size = new Size(90, 23) };
            this.button_SetFrequency = NewButton("Set all", 210, 90, button_SetFrequency_Click);
            this.nume_Voltage = new NumericUpDown { DecimalPlaces = 1, Maximum = 300, Location = new Point(110, 132), Size = new Size(90, 23) };
            this.button_SetVoltage = NewButton("Set all", 210, 130, button_SetVoltage_Click);
            this.comboBox_VolRange = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 172), Size = new Size(90, 23) };
            this.comboBox_VolRange.Items.AddRange(new object[] { "150", "300" });
            this.comboBox_VolRange.SelectedIndex = 0;
            this.button_SetRange = NewButton("Set all", 210, 170, button_SetRange_Click);

            this.button_OutputOn = NewButton("Output on", 10, 210, button_OutputOn_Click);
            this.button_OutputOff = NewButton("Output off", 110, 210, button_OutputOff_Click);
            this.button_LogTimerSetting = NewButton("Log/Timer", 210, 210, button_LogTimerSetting_Click);

            this.textBox_Vol1 = new TextBox { ReadOnly = true, Location = new Point(110, 252), Size = new Size(60, 23) };
            this.textBox_Vol2 = new TextBox { ReadOnly = true, Location = new Point(175, 252), Size = new Size(60, 23) };
            this.textBox_Vol3 = new TextBox { ReadOnly = true, Location = new Point(240, 252), Size = new Size(60, 23) };
            this.button_ReadVoltage = NewButton("Read", 310, 250, button_ReadVoltage_Click);

            this.SuspendLayout();
            this.Controls.AddRange(new Control[] {
                button_Connect, button_Disconnect, label_CommunicationStatus,
                NewLabel("Master", 55), comboBox_Master, button_SetMaster,
                NewLabel("Frequency (Hz)", 95), nume_Frequency, button_SetFrequency,
                NewLabel("Voltage (V)", 135), nume_Voltage, button_SetVoltage,
                NewLabel("Range (V)", 175), comboBox_VolRange, button_SetRange,
                button_OutputOn, button_OutputOff, button_LogTimerSetting,
                NewLabel("Measured (V)", 255), textBox_Vol1, textBox_Vol2, textBox_Vol3, button_ReadVoltage });
            this.BackColor = Color.White;
            this.Name = "UserControl_ThreePhaseACPower_9833";
            this.Size = new Size(600, 290);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button NewButton(string text, int x, int y, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(x, y), Size = new Size(90, 27) };
            button.Click += click;
            return button;
        }

        private Label NewLabel(string text, int y)
        {
            return new Label { Text = text, Location = new Point(10, y), AutoSize = true };
        }
        #endregion

        #region ButtonClick
        private void button_Connect_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            this.Enabled = false;
            ThreePhaseACPower_9833_1.Connect(ref errorhandler);
            this.Enabled = true;
            if (errorhandler.IsError)
            {
                ErrorHandler errorHandler_temp = new ErrorHandler();
                ThreePhaseACPower_9833_1.Disconnect(ref errorHandler_temp);
                errorhandler.ShowErrorMessage();
                return;
            }
            label_CommunicationStatus.ForeColor = Color.Black;
            label_CommunicationStatus.Text = "Connected: " + ThreePhaseACPower_9833_1.Module9833_1.Com_Name + ", "
                + ThreePhaseACPower_9833_1.Module9833_2.Com_Name + ", " + ThreePhaseACPower_9833_1.Module9833_3.Com_Name;
        }

        private void button_Disconnect_Click(object sender, EventArgs e)
        {
            Stop_Log_Timer();
            ErrorHandler errorhandler = new ErrorHandler();
            ThreePhaseACPower_9833_1.Disconnect(ref errorhandler);
            label_CommunicationStatus.ForeColor = Color.Red;
            label_CommunicationStatus.Text = "Disconnected.";
            errorhandler.ShowErrorMessage();
        }

        private void button_SetMaster_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            // The items are "1" to "3", so the index plus one is the master number.
            ThreePhaseACPower_9833_1.Set_Master_Number(comboBox_Master.SelectedIndex + 1, ref errorhandler);
            errorhandler.ShowErrorMessage();
        }

        private void button_SetFrequency_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            ThreePhaseACPower_9833_1.Set_Frequency_All((double)nume_Frequency.Value, ref errorhandler);
            errorhandler.ShowErrorMessage();
        }

        private void button_SetVoltage_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            ThreePhaseACPower_9833_1.Set_AC_Voltege_All((double)nume_Voltage.Value, ref errorhandler);
            errorhandler.ShowErrorMessage();
        }

        private void button_SetRange_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            // The items "150" and "300" are in the order of Voltage_Range.
            ThreePhaseACPower_9833_1.Set_Voltage_Range_All((Module_9833.Voltage_Range)comboBox_VolRange.SelectedIndex, ref errorhandler);
            errorhandler.ShowErrorMessage();
        }

        private void button_OutputOn_Click(object sender, EventArgs e)
        {
            Stop_Log_Timer();
            ErrorHandler errorhandler = new ErrorHandler();
            Module_9833.Log_Timer_Class log_Timer1 = ThreePhaseACPower_9833_1.Log_Timer1;
            log_Timer1.Get_Params(ref errorhandler);
            ThreePhaseACPower_9833_1.Set_Output_On_All(ref errorhandler);
            if (!errorhandler.IsError && (log_Timer1.Timer_Enable || log_Timer1.Log_Enable))
            {
                Timer_Count = 0;
                Log_Timer_Base_Time = DateTime.Now;
                Log_Timer_Timer.Enabled = true;
            }
            if (!errorhandler.IsError && log_Timer1.Log_Enable)
            {
                string Log_File_Name = DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
                string Log_Path = log_Timer1.Log_Path;
                if (log_Timer1.Log_Path_Choise != Module_9833.Data_Path.User_Path)
                {
                    Log_Path = Environment.CurrentDirectory + "\\Log_Data\\" + DateTime.Now.ToString("yyyy_MM_dd");
                }
                try
                {
                    Directory.CreateDirectory(Log_Path);
                    Log_StreamWriter = new StreamWriter(Log_Path + "\\" + Log_File_Name, true);
                    Log_StreamWriter.WriteLine("File version: " + Log_Version);
                    Log_StreamWriter.WriteLine("Time,Source 1 Volts,Source 2 Volts,Source 3 Volts");
                }
                catch
                {
                    Log_StreamWriter = null;
                    errorhandler.SetErrorData(true, 0, "Log function failed, it may be that the file is opened or the path does not exist.");
                }
            }
            errorhandler.ShowErrorMessage();
        }

        private void button_OutputOff_Click(object sender, EventArgs e)
        {
            Stop_Log_Timer();
            ErrorHandler errorhandler = new ErrorHandler();
            ThreePhaseACPower_9833_1.Set_Output_Off_All(ref errorhandler);
            errorhandler.ShowErrorMessage();
        }

        private void button_LogTimerSetting_Click(object sender, EventArgs e)
        {
            ThreePhaseACPower_9833_1.Log_Timer1.Log_Timer_Setting_Form1.ShowDialog();
        }

        private void button_ReadVoltage_Click(object sender, EventArgs e)
        {
            ErrorHandler errorhandler = new ErrorHandler();
            ThreePhaseACPower_9833_1.Get_Measure_Voltage(out double vol1, out double vol2, out double vol3, ref errorhandler);
            if (errorhandler.IsError)
            {
                errorhandler.ShowErrorMessage();
                return;
            }
            textBox_Vol1.Text = vol1.ToString("0.0");
            textBox_Vol2.Text = vol2.ToString("0.0");
            textBox_Vol3.Text = vol3.ToString("0.0");
        }
        #endregion

        #region Log_Timer_Timer
        private void Log_Timer_Timer_Tick(object sender, EventArgs e)
        {
            if (Log_Timer_Lock)
                return;
            Log_Timer_Lock = true;
            Module_9833.Log_Timer_Class log_Timer1 = ThreePhaseACPower_9833_1.Log_Timer1;
            // Line n is due n sample periods after output on.
            if (Log_StreamWriter != null && (DateTime.Now - Log_Timer_Base_Time).TotalSeconds >= Timer_Count * log_Timer1.Log_Sample_Rate)
            {
                Timer_Count++;
                ErrorHandler errorhandler = new ErrorHandler();
                ThreePhaseACPower_9833_1.Get_Measure_Voltage(out double vol1, out double vol2, out double vol3, ref errorhandler);
                Log_StreamWriter.WriteLine(' ' + DateTime.Now.ToString("HH:mm:ss.fff") + "," + vol1.ToString("0.0") + "," + vol2.ToString("0.0") + "," + vol3.ToString("0.0"));
            }
            // Called rather than clicked: a click does nothing while the panel is not visible.
            if (log_Timer1.Timer_Enable && (DateTime.Now - Log_Timer_Base_Time).TotalMilliseconds > log_Timer1.Power_On_Time * 1000)
            {
                button_OutputOff_Click(this, EventArgs.Empty);
            }
            Log_Timer_Lock = false;
        }

        private void Stop_Log_Timer()
        {
            Log_Timer_Timer.Enabled = false;
            if (Log_StreamWriter != null)
            {
                Log_StreamWriter.Close();
                Log_StreamWriter = null;
            }
        }
        #endregion
    }
}
