/*
 * Finds 9833 modules on every serial port, sorts them by the phase-control role each one reports,
 * and sets up one master and one or more slaves for sine output. Scan_And_Connect_Source rebuilds
 * the four role lists, keeps master and slave ports open, closes disabled and failed ones, and
 * fills the user control's two grids with one row per module. Disconnect, Set_Output_On_All and
 * Set_Output_Off_All then work from those lists, so they depend on a prior scan. Each public
 * method takes a shared ErrorHandler by reference and returns at once if it already holds an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Module_9833;
using System.IO.Ports;

namespace N_Phase_AC_Power_9833
{
    public class NPhaseACPower9833
    {
        /// <summary>
        /// The control is built with a reference to this instance; the scan writes straight into
        /// its two grids.
        /// </summary>
        public UserControl_NPhaseACPower9833 UserControl_NPhaseACPower9833_1;
        public Log_Timer_Class Log_Timer1;
        /// <summary>
        /// Every port found during a scan is opened at this one rate.
        /// </summary>
        private int RS232_BaudRate = 19200;
        
        /// <summary>
        /// These lists are replaced by new instances on every scan, so any reference taken to an
        /// earlier list keeps the old contents.
        /// </summary>
        public List<Module9833> List_Master_Module9833;
        public List<Module9833> List_Slave_Module9833;
        /// <summary>
        /// Disabled modules are disconnected during the scan and kept only so they can be listed in
        /// the parameters grid.
        /// </summary>
        public List<Module9833> List_Disable_Module9833;
        /// <summary>
        /// Holds modules whose phase-control reply matched none of Master, Slave or Disable; they
        /// are disconnected during the scan.
        /// </summary>
        public List<Module9833> List_Fail_Module;

        public NPhaseACPower9833()
        {
            UserControl_NPhaseACPower9833_1 = new UserControl_NPhaseACPower9833(this);

            List_Master_Module9833 = new List<Module9833>();
            List_Slave_Module9833 = new List<Module9833>();
            List_Disable_Module9833 = new List<Module9833>();
            List_Fail_Module = new List<Module9833>();

            Log_Timer1 = new Log_Timer_Class("N");
        }

        /// <summary>
        /// Replaces the control with a new one bound to this instance; code that still holds the
        /// old control keeps the old grids.
        /// </summary>
        public void InitializeUserControl()
        {
            UserControl_NPhaseACPower9833_1 = new UserControl_NPhaseACPower9833(this);
        }

        public void Scan_And_Connect_Source(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;

            // Results of a previous scan are dropped here, so Disconnect only reaches modules
            // found by the latest scan.
            List_Master_Module9833 = new List<Module9833>();
	        List_Slave_Module9833  = new List<Module9833>();
	        List_Disable_Module9833 = new List<Module9833>();
	        List_Fail_Module = new List<Module9833>();

            // Both grids are cleared first because the master row is written at fixed row index 0
            // below.
            UserControl_NPhaseACPower9833_1.dataGridView_Parameters.Rows.Clear();
            UserControl_NPhaseACPower9833_1.dataGridView_Output.Rows.Clear();
            System.Windows.Forms.DataGridView dataGridView_Parameters = UserControl_NPhaseACPower9833_1.dataGridView_Parameters;
            System.Windows.Forms.DataGridView dataGridView_Output = UserControl_NPhaseACPower9833_1.dataGridView_Output;

            //Scan channel
            String[] comscan = SerialPort.GetPortNames();

            List<String> list_comscan = new List<string>();
            List<int> list_comscan_int = new List<int>();
            try
            {
                foreach (String comitem in comscan)
                {
                    // Sorts ports by number, so "COM10" comes after "COM9", not after "COM1" as a
                    // string sort would place it. Example: {"COM10","COM3"} gives 10 and 3, sorted
                    // to 3 and 10, rebuilt as "COM3","COM10". A name shorter than three
                    // characters, or whose remainder isn't a number within Int16 range, throws,
                    // and the catch keeps the unsorted GetPortNames order.
                    list_comscan_int.Add(Convert.ToInt16(comitem.Substring(3)));
                }
                list_comscan_int.Sort();
                foreach (int comitem in list_comscan_int)
                {
                    list_comscan.Add("COM" + comitem);
                }
            }
            catch
            {
                list_comscan = new List<string>();
                foreach (String comitem in comscan)
                {
                    list_comscan.Add(comitem);
                }
            }

            double amplitude = 0;
            double frequency = 0;
            Module_9833.Voltage_Range output_Range = default(Module_9833.Voltage_Range);
            // With no ports at all, the error is set and no module is contacted.
            if (list_comscan.Count == 0)
            {
                errorHandler.SetErrorData(true, 0, "No channels available.");
            }
            else
            {
                if (errorHandler.IsError) return;

                //Scan Master and Slave
                foreach (String comitem in list_comscan)
                {
                    Module9833 item_Module9833 = new Module9833();
                    // Connect errors are not checked before the role query; the error is cleared
                    // at the end of each pass, so one bad port does not stop the rest of the scan.
                    // Each port adds about 100 ms of waiting.
                    item_Module9833.Connect(comitem, RS232_BaudRate, ref errorHandler);
                    System.Threading.Thread.Sleep(100);

                    String phase_Ctrl;
                    item_Module9833.Get_PhaseCtrl(out phase_Ctrl, ref errorHandler);
                    //Phase Ctrl
                    if (phase_Ctrl.Contains("Master"))
                    {
                        List_Master_Module9833.Add(item_Module9833);
                    }
                    else if (phase_Ctrl.Contains("Slave"))
                    {
                        List_Slave_Module9833.Add(item_Module9833);
                    }
                    else if (phase_Ctrl.Contains("Disable"))
                    {
                        List_Disable_Module9833.Add(item_Module9833);
                        // A throwaway handler is used so a failed disconnect is never reported to
                        // the caller.
                        BKHandler.ErrorHandler errorHandler_temp = new BKHandler.ErrorHandler();
                        item_Module9833.Disconnect(ref errorHandler_temp);
                    }
                    else
                    {
                        List_Fail_Module.Add(item_Module9833);
                        BKHandler.ErrorHandler errorHandler_temp = new BKHandler.ErrorHandler();
                        item_Module9833.Disconnect(ref errorHandler_temp);
                    }
                    // Clears any error from this port's connect or role query, so the scan's
                    // result depends only on the role counts checked next.
                    errorHandler.RemoveError();
                }
                // Needs exactly one master and at least one slave, tested in this order. Example:
                // 0 masters and 2 slaves gives "No master here."; 2 masters and 1 slave gives
                // "More than one master." On any of these errors, the master and slave ports found
                // stay open in the lists.
                if (List_Master_Module9833.Count == 0 && List_Slave_Module9833.Count == 0)
                {
                    errorHandler.SetErrorData(true, 0, "No channels available.");
                }
                else if (List_Master_Module9833.Count == 0)
                {
                    errorHandler.SetErrorData(true, 0, "No master here.");
                }
                else if (List_Master_Module9833.Count > 1)
                {
                    errorHandler.SetErrorData(true, 0, "More than one master.");
                }
                else if (List_Slave_Module9833.Count == 0)
                {
                    errorHandler.SetErrorData(true, 0, "No slave here.");
                }
                else
                {
                    bool isError = false;

                    //Master                 
                    List_Master_Module9833[0].Get_Error_Status(out isError, ref errorHandler);
                    // Master setup waits 15 times for 50 ms, so it adds about 750 ms.
                    System.Threading.Thread.Sleep(50);
                    BKHandler.ErrorHandler errorHandler_temp = new BKHandler.ErrorHandler();
                    List_Master_Module9833[0].Clear_Error(ref errorHandler_temp);
                    System.Threading.Thread.Sleep(50);
                    errorHandler_temp.RemoveError();
                    List_Master_Module9833[0].Clear_PhC_Error(ref errorHandler_temp);
                    System.Threading.Thread.Sleep(50);

                    //Get amplitude
                    List_Master_Module9833[0].Get_AC_Voltege(out amplitude, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set phase to 0 degree
                    List_Master_Module9833[0].Set_Phase(0, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Get voltage range
                    List_Master_Module9833[0].Get_Vol_Range(out output_Range, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Get frequency
                    List_Master_Module9833[0].Get_Frequency(out frequency, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set coupling type to AC
                    List_Master_Module9833[0].Set_Couple_Type(Module_9833.Couple_Type.AC, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set voltage Wave selection to SINE
                    List_Master_Module9833[0].Set_Shape_A_Or_B(Module_9833.Shape_Choise.A, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set sine or Squ
                    List_Master_Module9833[0].Set_Shape_A_Type(Module_9833.Shape_Type.SINE, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set Power-On status
                    List_Master_Module9833[0].Set_Power_On_Status(Module_9833.Power_On_Status.OFF, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set Output timer enable or disable
                    List_Master_Module9833[0].Set_Output_Timmer_Setting(Module_9833.Off_On.OFF, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set the external phase reference
                    List_Master_Module9833[0].Set_EXTernal_Ref(Module_9833.EXTernal_Ref.OFF, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set the Remote Inhibit function
                    List_Master_Module9833[0].Set_Remote_Inhibit(Module_9833.Off_On.OFF, ref errorHandler);
                    System.Threading.Thread.Sleep(50);
                    //Set the transient state enable or not
                    List_Master_Module9833[0].Set_Transient(Module_9833.Off_On.OFF, ref errorHandler);
                    System.Threading.Thread.Sleep(50);

                    // Errors from all master steps are checked only here. The message gets a
                    // "[Master]" line first, and the method returns before any grid row is added,
                    // so both grids stay empty.
                    if (errorHandler.IsError)
                    {
                        errorHandler.ErrorMessage = "[Master]\r\n" + errorHandler.ErrorMessage;
                        return;
                    }

                    //datagridview update
                    //dataGridView_Parameters
                    dataGridView_Parameters.Rows.Add();
                    dataGridView_Parameters[0, 0].Value = "Master";
                    dataGridView_Parameters[1, 0].Value = List_Master_Module9833[0].Com_Name;
                    // One decimal place for amplitude (120.04 shows as "120.0"), two for frequency
                    // (60 shows as "60.00").
                    dataGridView_Parameters[2, 0].Value = amplitude.ToString("0.0");
                    dataGridView_Parameters[3, 0].Value = "0";
                    // Compares the enum's name, so only a member named HIGH shows as "300"; every
                    // other range shows as "150".
                    dataGridView_Parameters[4, 0].Value = (output_Range.ToString() == "HIGH" ? "300" : "150");
                    dataGridView_Parameters[5, 0].Value = frequency.ToString("0.00");
                    //dataGridView_Output

                    dataGridView_Output.Rows.Add();
                    dataGridView_Output[0, 0].Value = "Master";
                    dataGridView_Output[1, 0].Value = List_Master_Module9833[0].Com_Name;
                    dataGridView_Output[2, 0].Value = "0.0";
                    dataGridView_Output[3, 0].Value = "0.00";
                    dataGridView_Output[4, 0].Value = "0.00";
                    dataGridView_Output[5, 0].Value = "0.00";
                    //Slave
                    for (int index = 0; index < List_Slave_Module9833.Count; index++)
                    {
                        //Slave  
                        List_Slave_Module9833[index].Get_Error_Status(out isError, ref errorHandler);
                        errorHandler_temp = new BKHandler.ErrorHandler();
                        System.Threading.Thread.Sleep(50);
                        // Unlike the master, the throwaway handler is cleared after each clear
                        // step, so the second clear runs with no error left over from the first.
                        List_Slave_Module9833[index].Clear_Error(ref errorHandler_temp);
                        errorHandler_temp.RemoveError();
                        System.Threading.Thread.Sleep(50);
                        List_Slave_Module9833[index].Clear_PhC_Error(ref errorHandler_temp);
                        errorHandler_temp.RemoveError();
                        System.Threading.Thread.Sleep(50);

                        //Set Phase Control to Slave
                        List_Slave_Module9833[index].Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Get amplitude
                        double sou_amplitude = 0;
                        List_Slave_Module9833[index].Get_AC_Voltege(out sou_amplitude, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Get phase
                        double sou_phase = 0;
                        List_Slave_Module9833[index].Get_Phase(out sou_phase, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Get voltage range
                        Module_9833.Voltage_Range sou_output_Range = default(Module_9833.Voltage_Range);
                        List_Slave_Module9833[index].Get_Vol_Range(out sou_output_Range, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set frequency = Master Frequency
                        List_Slave_Module9833[index].Set_Frequency(frequency, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set coupling type to AC
                        List_Slave_Module9833[index].Set_Couple_Type(Module_9833.Couple_Type.AC, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set voltage Wave selection to SINE
                        List_Slave_Module9833[index].Set_Shape_A_Or_B(Module_9833.Shape_Choise.A, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set sine or Squ

                        List_Slave_Module9833[index].Set_Shape_A_Type(Module_9833.Shape_Type.SINE, ref errorHandler);
                        System.Threading.Thread.Sleep(50);

                        //Set Power-On status
                        List_Slave_Module9833[index].Set_Power_On_Status(Module_9833.Power_On_Status.OFF, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set Output timer enable or disable
                        List_Slave_Module9833[index].Set_Output_Timmer_Setting(Module_9833.Off_On.OFF, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set the external phase reference
                        List_Slave_Module9833[index].Set_EXTernal_Ref(Module_9833.EXTernal_Ref.OFF, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set the Remote Inhibit function
                        List_Slave_Module9833[index].Set_Remote_Inhibit(Module_9833.Off_On.OFF, ref errorHandler);
                        System.Threading.Thread.Sleep(50);
                        //Set the transient state enable or not
                        List_Slave_Module9833[index].Set_Transient(Module_9833.Off_On.OFF, ref errorHandler);
                        System.Threading.Thread.Sleep(50);


                        // Stops at the first slave whose steps fail. Rows for earlier slaves stay
                        // in the grids, and later slaves are left unconfigured. For index 1 the
                        // message starts with "[Slave1]", with no line break after it.
                        if (errorHandler.IsError)
                        {
                            errorHandler.ErrorMessage = "[Slave" + index + "]" + errorHandler.ErrorMessage;
                            return;
                        }

                        //datagridview update
                        //dataGridView_Parameters
                        dataGridView_Parameters.Rows.Add();
                        // Rows.Count - 1 addresses the last row, the one just added for this
                        // slave.
                        dataGridView_Parameters[0, dataGridView_Parameters.Rows.Count - 1].Value = "Slave";
                        dataGridView_Parameters[1, dataGridView_Parameters.Rows.Count - 1].Value = List_Slave_Module9833[index].Com_Name;
                        dataGridView_Parameters[2, dataGridView_Parameters.Rows.Count - 1].Value = sou_amplitude.ToString("0.0");
                        // Phase is rounded to whole degrees, so 119.6 shows as "120".
                        dataGridView_Parameters[3, dataGridView_Parameters.Rows.Count - 1].Value = sou_phase.ToString("0");
                        dataGridView_Parameters[4, dataGridView_Parameters.Rows.Count - 1].Value = (sou_output_Range.ToString() == "HIGH" ? "300" : "150");
                        // Shows the master frequency written to the slave above, not a value read
                        // back from the slave.
                        dataGridView_Parameters[5, dataGridView_Parameters.Rows.Count - 1].Value = frequency.ToString("0.00");
                        //dataGridView_Output
                        dataGridView_Output.Rows.Add();
                        dataGridView_Output[0, dataGridView_Output.Rows.Count - 1].Value = "Slave";
                        dataGridView_Output[1, dataGridView_Output.Rows.Count - 1].Value = List_Slave_Module9833[index].Com_Name;
                        dataGridView_Output[2, dataGridView_Output.Rows.Count - 1].Value = "0.0";
                        dataGridView_Output[3, dataGridView_Output.Rows.Count - 1].Value = "0.00";
                        dataGridView_Output[4, dataGridView_Output.Rows.Count - 1].Value = "0.00";
                        dataGridView_Output[5, dataGridView_Output.Rows.Count - 1].Value = "0.00";
                    }
                    //Disable
                    for (int index = 0; index < List_Disable_Module9833.Count; index++)
                    {
                        dataGridView_Parameters.Rows.Add();
                        dataGridView_Parameters[0, dataGridView_Parameters.Rows.Count - 1].Value = "Disable";
                        dataGridView_Parameters[1, dataGridView_Parameters.Rows.Count - 1].Value = List_Disable_Module9833[index].Com_Name;
                    }
                }
            }
        }

        /// <summary>
        /// Closes only master and slave modules, because disabled and failed ones were already
        /// closed during the scan. The lists are not emptied, so calling this again disconnects the
        /// same modules again.
        /// </summary>
        public void Disconnect(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;

            foreach (Module9833 item in List_Master_Module9833)
            {
                // Each disconnect starts from a cleared handler, so one module's failure does not
                // affect the next; only the last module's result is left for the caller.
                // Exceptions are swallowed.
                errorHandler.RemoveError();
                try{
                    item.Disconnect(ref errorHandler);
                }catch{ }
            }
            foreach (Module9833 item in List_Slave_Module9833)
            {
                errorHandler.RemoveError();
                try
                {
                    item.Disconnect(ref errorHandler);
                }
                catch { }
            }
        }

        /// <summary>
        /// Only the master receives the output-on command; it must exist and its port must be open,
        /// or an error is set instead.
        /// </summary>
        public void Set_Output_On_All(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;
            if (List_Master_Module9833.Count == 0)
            {
                errorHandler.SetErrorData(true, 0, "There is no master here.");
            }
            else if (!List_Master_Module9833[0].Is_Open())
            {
                errorHandler.SetErrorData(true, 0, "Master is not open!");
            }
            else
                List_Master_Module9833[0].Output_On(ref errorHandler);
        }

        /// <summary>
        /// Has no count check: with no master, indexing throws, the catch swallows it, and the call
        /// returns without setting any error.
        /// </summary>
        public void Set_Output_Off_All(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;
            try
            {
                List_Master_Module9833[0].Output_Off(ref errorHandler);
            } catch { }
        }
    }
}
