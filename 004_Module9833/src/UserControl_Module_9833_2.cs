using System;
using System.Windows.Forms;
using BKHandler;

namespace Module_9833
{
    /// <summary>
    /// 9833面板
    /// </summary>
    public partial class UserControl_Module_9833_2 : UserControl
    {
        //定义9833对象
        Module9833 Module9833_1;

        public UserControl_Module_9833_2(Module9833 module9833)
        {
            InitializeComponent();
            //构造函数，获得9833对象的实体
            Module9833_1 = module9833;
        }


        /// <summary>
        /// 读所有的参数
        /// </summary>
        /// <param name="errorHandler">错误对象实体</param>
        public void Read_All_Param(ref ErrorHandler errorHandler)
        {
            // A failure from an earlier step skips every read.
            if (errorHandler.IsError) return;

            double phase, vol, freq;
            string phasectr;
            Voltage_Range range;
            Module9833_1.Get_Phase(out phase, ref errorHandler);
            Module9833_1.Get_AC_Voltege(out vol, ref errorHandler);
            Module9833_1.Get_Frequency(out freq, ref errorHandler);
            Module9833_1.Get_PhaseCtrl(out phasectr, ref errorHandler);
            Module9833_1.Get_Vol_Range(out range, ref errorHandler);

            // All five reads share one handler, so this single check covers any failed read; on
            // failure no box is updated and old values remain. The writing controls, disabled until
            // then, follow the result as the first panel's tabs follow Connect.
            tableLayoutPanel2.Enabled = !errorHandler.IsError;
            if (errorHandler.IsError)
            {
                //显示错误信息
                errorHandler.ShowErrorMessage(ErrorMessageType.OnlyMessage);
                return;
            }
            textBox_Voltage1.Text = vol.ToString("0.0");
            textBox_PhaseCtrl1.Text = phasectr;
            // Only the enum name "HIGH" shows as 300; every other range value shows as 150.
            textBox_Range1.Text = range.ToString()=="HIGH"?"300":"150";
            textBox_Frequency1.Text = freq.ToString("0.00");
            textBox_Phase1.Text = phase.ToString("0.0");
        }

        private void button_SetVoltage_Click(object sender, EventArgs e)
        {
            ErrorHandler errorHandler = new ErrorHandler();
            Module9833_1.Set_AC_Voltege((double)nume_Voltage.Value,ref errorHandler);
            //显示错误信息
            errorHandler.ShowErrorMessage(ErrorMessageType.OnlyMessage);
        }

        private void button_Set_Frequency_Click(object sender, EventArgs e)
        {
            ErrorHandler errorHandler = new ErrorHandler();
            // Writes the phase from nume_Phase, which the control keeps within 0 to 360.
            Module9833_1.Set_Phase((double)nume_Phase.Value, ref errorHandler);
            //显示错误信息
            errorHandler.ShowErrorMessage(ErrorMessageType.OnlyMessage);
        }

        private void button_SetVolRange_Click(object sender, EventArgs e)
        {
            ErrorHandler errorHandler = new ErrorHandler();
            // The combo index is cast straight to Voltage_Range, so item order ("150", "300") must
            // match the enum order.
            Module9833_1.Set_Vol_Range((Voltage_Range)comboBox_VolRange.SelectedIndex,ref errorHandler);
            //显示错误信息
            errorHandler.ShowErrorMessage(ErrorMessageType.OnlyMessage);
        }
    }
}
