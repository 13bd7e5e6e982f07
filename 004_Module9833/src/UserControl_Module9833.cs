/*
 * Provides a panel that drives the Module9833 object handed to its constructor: connect and
 * disconnect over a serial port, then set and read frequency, AC voltage, phase and phase control,
 * switch the output, and send or read raw text. Each handler makes a fresh ErrorHandler, passes it
 * by ref into one module call, then either calls ShowErrorMessage or writes the result into a
 * read-only text box. The parameters tab is disabled at load and on disconnect, and is enabled
 * only by a connect that reports no error.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using BKHandler;

namespace Module_9833
{
    public partial class UserControl_Module9833 : UserControl
    {
        /// <summary>
        /// Set by the constructor and shared by every handler; this control neither creates nor
        /// disposes it.
        /// </summary>
        Module9833 Module9833_1 = null;

        public UserControl_Module9833(Module9833 module9833)
        {
            InitializeComponent();
            Module9833_1 = module9833;
            this.Load += new EventHandler(UserControl_Module9833_Load);
        }

        #region Event Handler

        void UserControl_Module9833_Load(object sender, EventArgs e)
        {
            // Ports are listed once, at load, so a port attached later is missing from the list,
            // though cmbComPort is editable and a name can still be typed.
            string[] ports = SerialPort.GetPortNames();
            cmbComPort.Items.Clear();
            for (int i = 0; i < ports.Length; i++)
                cmbComPort.Items.Add(ports[i]);

            // Keeps the Parameters and SCPI tabs unusable until a connect succeeds.
            tabControl_Parameters.Enabled = false;
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            // cmbBaudRate is editable, so non-numeric text makes Convert.ToInt32 throw
            // FormatException before Connect is called.
            Module9833_1.Connect(
                cmbComPort.Text,
                Convert.ToInt32(cmbBaudRate.Text), ref errhandle);

            // Enablement is set before the message is shown, so the tab state already reflects the
            // outcome while any dialog is open.
            tabControl_Parameters.Enabled = !errhandle.IsError;
            errhandle.ShowErrorMessage();
        }

        private void button_Disconnect_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Disconnect(ref errhandle);
            // Disabled even when Disconnect reports an error.
            tabControl_Parameters.Enabled = false;
            errhandle.ShowErrorMessage();
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Write_Data(textBox_Write.Text, ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            String text;
            Module9833_1.Read_Data(out text, ref errhandle);
            // On error the read box keeps its previous text.
            if (errhandle.IsError)
                errhandle.ShowErrorMessage();
            else
                textBox_Read.Text = text;
        }

        private void button_Set_Frequency_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            // The decimal is converted to double; the box allows 0 to 1000 with two decimals, so
            // 60.00 is sent as 60.
            Module9833_1.Set_Frequency(
                (Double)nume_Frequency.Value, ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_Read_Frequency_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            double value;
            Module9833_1.Get_Frequency(out value, ref errhandle);
            if (errhandle.IsError)
                errhandle.ShowErrorMessage();
            else
                textBox_Frequency.Text = value.ToString("0.00");
        }

        private void button_SetVoltage_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Set_AC_Voltege(
                (Double)nume_Voltage.Value, ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_ReadVoltage_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            double value;
            Module9833_1.Get_AC_Voltege(out value, ref errhandle);
            if (errhandle.IsError)
                errhandle.ShowErrorMessage();
            else
                textBox_Voltage.Text = value.ToString("0.0");
        }

        private void button_SetPhase_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Set_Phase(
                (Double)nume_Phase.Value, ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_ReadPhase_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            double value;
            Module9833_1.Get_Phase(out value, ref errhandle);
            if (errhandle.IsError)
                errhandle.ShowErrorMessage();
            else
                textBox_Phase.Text = value.ToString("0.0");
        }

        private void button_Set_PhaseCtrl_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            // The list is DropDownList and starts with nothing selected; index -1 returns without
            // calling the module or showing any message.
            if (comboBox_PhaseCtrl.SelectedIndex == -1) return;
            // The item's position becomes the enum value, so the item order Disable, Master, Slave
            // must match the enum's numbering.
            Phase_Ctntrol_Type value =
                (Phase_Ctntrol_Type)comboBox_PhaseCtrl.SelectedIndex;
            Module9833_1.Set_PhaseCtrl(value, ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_Read_PhaseCtrl_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            String text;
            // Phase control is read back as text and shown exactly as returned.
            Module9833_1.Get_PhaseCtrl(out text, ref errhandle);
            if (errhandle.IsError)
                errhandle.ShowErrorMessage();
            else
                textBox_PhaseCtrl.Text = text;
        }

        /// <summary>
        /// These buttons sit outside tabControl_Parameters, so they stay clickable while
        /// disconnected and rely on the module to report the error.
        /// </summary>
        private void button_OutputOn_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Output_On(ref errhandle);
            errhandle.ShowErrorMessage();
        }

        private void button_OutputOff_Click(object sender, EventArgs e)
        {
            ErrorHandler errhandle = new ErrorHandler();
            Module9833_1.Output_Off(ref errhandle);
            errhandle.ShowErrorMessage();
        }

        #endregion Event Handler
    }
}
