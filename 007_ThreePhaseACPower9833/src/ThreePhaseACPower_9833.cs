/*
 * Runs three AC source units as one three-phase supply. Connect probes the serial ports and keeps
 * the first three units that answer. Set_Master_Number then makes one of them the master and
 * records it in Master_Num. Output on and off are sent only to that master unit, so
 * Set_Master_Number must succeed before they can work. Every Set_* method passes one ErrorHandler
 * by ref to each unit call and returns at once if it already holds an error, while Disconnect and
 * Get_Measure_Voltage run without that check.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace Three_Phase_AC_Power_9833
{
    public class ThreePhaseACPower_9833
    {
        /// <summary>
        /// The constructor builds this control with a reference to this object, and
        /// InitializeUserControl replaces it with a new one bound the same way.
        /// </summary>
        public Three_Phase_AC_Power_9833.UserControl_ThreePhaseACPower_9833 UserControl_ThreePhaseACPower_9833_1;

        public Module_9833.Log_Timer_Class Log_Timer1;

        public Module_9833.Module9833 Module9833_1;
        public Module_9833.Module9833 Module9833_2;
        public Module_9833.Module9833 Module9833_3;
        /// <summary>
        /// Stays 0 until Set_Master_Number finds all three units open; the output methods read it
        /// to pick the master, and any value other than 1, 2 or 3 makes them report "Master num
        /// fail!".
        /// </summary>
        public int Master_Num;
        /// <summary>
        /// Used for every port probe in Connect.
        /// </summary>
        private int RS232_BaudRate = 19200;

        public ThreePhaseACPower_9833()
        {
            UserControl_ThreePhaseACPower_9833_1 = new UserControl_ThreePhaseACPower_9833(this);

            // These units give each field an object before Connect runs; Connect replaces only the
            // slots for units it finds and leaves the rest as these.
            Module9833_1 = new Module_9833.Module9833();
            Module9833_2 = new Module_9833.Module9833();
            Module9833_3 = new Module_9833.Module9833();

            Log_Timer1 = new Module_9833.Log_Timer_Class("T");
        }

        public void InitializeUserControl()
        {
            UserControl_ThreePhaseACPower_9833_1 = new UserControl_ThreePhaseACPower_9833(this);
        }

        /// <summary>
        /// Tries the serial ports in order at 19200 baud, as NPhaseACPower9833.Scan_And_Connect_Source
        /// does; the first three units that answer become Module9833_1 to Module9833_3. With fewer
        /// than three the ones found are still kept, so Disconnect closes them.
        /// </summary>
        public void Connect(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            List<Module_9833.Module9833> found = new List<Module_9833.Module9833>();
            // Ports are sorted by name length and then by name, so COM2 (4 characters) is tried
            // before COM10 (5 characters), where a plain string sort would put COM10 first.
            foreach (string portName in SerialPort.GetPortNames().OrderBy(p => p.Length).ThenBy(p => p))
            {
                // Probing stops once three units have answered, so later ports are never opened.
                if (found.Count == 3) { break; }
                // A rejected model leaves its RS_232C1 null, so each port gets a new unit.
                Module_9833.Module9833 module = new Module_9833.Module9833();
                // Each probe gets its own handler, so a port that fails is not reported to the
                // caller.
                BKHandler.ErrorHandler errorHandler_temp = new BKHandler.ErrorHandler();
                module.Connect(portName, RS232_BaudRate, ref errorHandler_temp);
                if (!errorHandler_temp.IsError) { found.Add(module); }
            }

            // With two units found, slots 1 and 2 are replaced, slot 3 keeps its earlier unit, and
            // the caller gets "Three sources are needed, 2 found."
            if (found.Count > 0) { Module9833_1 = found[0]; }
            if (found.Count > 1) { Module9833_2 = found[1]; }
            if (found.Count > 2) { Module9833_3 = found[2]; }
            if (found.Count < 3)
            {
                errorHandler.SetErrorData(true, 0, "Three sources are needed, " + found.Count + " found.");
            }
        }

        public void Disconnect(ref BKHandler.ErrorHandler errorHandler)
        {
            // There is no early return here; the error is cleared after the first and second
            // units, so only the third unit's result is left in errorHandler on return.
            Module9833_1.Disconnect(ref errorHandler);
            errorHandler.RemoveError();
            Module9833_2.Disconnect(ref errorHandler);
            errorHandler.RemoveError();
            Module9833_3.Disconnect(ref errorHandler);
        }

        public void Set_Master_Number(int masterNum, ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            // Units are checked in the order 1, 2, 3 and only the first closed one is named; in
            // that case nothing is sent and Master_Num keeps its old value.
            if (!Module9833_1.Is_Open())
            {
                errorHandler.SetErrorData(true, 0, "Source 1 is not open!");
            }
            else if (!Module9833_2.Is_Open())
            {
                errorHandler.SetErrorData(true, 0, "Source 2 is not open!");
            }
            else if (!Module9833_3.Is_Open())
            {
                errorHandler.SetErrorData(true, 0, "Source 3 is not open!");
            }
            else
            {
                Master_Num = masterNum;

                // The master runs at 0 degrees and the other two follow at 120 and 240, in the
                // order 1, 2, 3 from the master, e.g. master 2 gives unit 3 at 120 and unit 1 at
                // 240.
                if (masterNum == 1)
                {
                    // Every unit gets its phase-control role first and then its phase angle, and
                    // all six calls share one handler.
                    Module9833_1.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Master, ref errorHandler);
                    Module9833_1.Set_Phase(0, ref errorHandler);

                    Module9833_2.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_2.Set_Phase(120, ref errorHandler);

                    Module9833_3.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_3.Set_Phase(240, ref errorHandler);
                }
                else if (masterNum == 2)
                {
                    Module9833_2.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Master, ref errorHandler);
                    Module9833_2.Set_Phase(0, ref errorHandler);

                    Module9833_1.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_1.Set_Phase(240, ref errorHandler);

                    Module9833_3.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_3.Set_Phase(120, ref errorHandler);
                }
                else if (masterNum == 3)
                {
                    Module9833_3.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Master, ref errorHandler);
                    Module9833_3.Set_Phase(0, ref errorHandler);

                    Module9833_1.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_1.Set_Phase(120, ref errorHandler);

                    Module9833_2.Set_PhaseCtrl(Module_9833.Phase_Ctntrol_Type.Slave, ref errorHandler);
                    Module9833_2.Set_Phase(240, ref errorHandler);
                }
                else
                {
                    // Master_Num already holds masterNum at this point, so later Set_Output_On_All
                    // and Set_Output_Off_All calls also fail with this message.
                    errorHandler.SetErrorData(true, 0, "Master num fail!");
                }
            }
        }

        public void Set_Frequency_All(double frequency, ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            // The same frequency goes to units 1, 2 and 3 in turn through the shared handler.
            Module9833_1.Set_Frequency(frequency, ref errorHandler);
            Module9833_2.Set_Frequency(frequency, ref errorHandler);
            Module9833_3.Set_Frequency(frequency, ref errorHandler);
        }

        public void Set_AC_Voltege_All(double voltege, ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            Module9833_1.Set_AC_Voltege(voltege, ref errorHandler);
            Module9833_2.Set_AC_Voltege(voltege, ref errorHandler);
            Module9833_3.Set_AC_Voltege(voltege, ref errorHandler);
        }

        public void Set_Voltage_Range_All(Module_9833.Voltage_Range voltage_Range, ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            // Each unit's output status is read first, and only a unit whose output is OFF has its
            // range changed. A unit that is ON keeps its old range, and no error is raised for it.
            Module_9833.Off_On mStatus_9833_1 = default(Module_9833.Off_On);
            Module9833_1.Get_Output_Status(out mStatus_9833_1, ref errorHandler);
            Module_9833.Off_On mStatus_9833_2 = default(Module_9833.Off_On);
            Module9833_2.Get_Output_Status(out mStatus_9833_2, ref errorHandler);
            Module_9833.Off_On mStatus_9833_3 = default(Module_9833.Off_On);
            Module9833_3.Get_Output_Status(out mStatus_9833_3, ref errorHandler);

            if (mStatus_9833_1 == Module_9833.Off_On.OFF) { Module9833_1.Set_Vol_Range(voltage_Range, ref errorHandler); }
            if (mStatus_9833_2 == Module_9833.Off_On.OFF) { Module9833_2.Set_Vol_Range(voltage_Range, ref errorHandler); }
            if (mStatus_9833_3 == Module_9833.Off_On.OFF) { Module9833_3.Set_Vol_Range(voltage_Range, ref errorHandler); }
        }

        public void Set_Output_On_All(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            // Only the master unit is sent Output_On, and it must report open; if Master_Num was
            // never set, it is 0 and this reports "Master num fail!".
            if (Master_Num == 1)
            {
                if (Module9833_1.Is_Open())
                {
                    Module9833_1.Output_On(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 1 is not open!");
                }
            }
            else if (Master_Num == 2)
            {
                if (Module9833_2.Is_Open())
                {
                    Module9833_2.Output_On(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 2 is not open!");
                }
            }
            else if (Master_Num == 3)
            {
                if (Module9833_3.Is_Open())
                {
                    Module9833_3.Output_On(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 3 is not open!");
                }
            }
            else
            {
                errorHandler.SetErrorData(true, 0, "Master num fail!");
            }
        }

        public void Set_Output_Off_All(ref BKHandler.ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) { return; }

            // This follows the same branching as Set_Output_On_All, but sends Output_Off to the
            // master unit only.
            if (Master_Num == 1)
            {
                if (Module9833_1.Is_Open())
                {
                    Module9833_1.Output_Off(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 1 is not open!");
                }
            }
            else if (Master_Num == 2)
            {
                if (Module9833_2.Is_Open())
                {
                    Module9833_2.Output_Off(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 2 is not open!");
                }
            }
            else if (Master_Num == 3)
            {
                if (Module9833_3.Is_Open())
                {
                    Module9833_3.Output_Off(ref errorHandler);
                }
                else
                {
                    errorHandler.SetErrorData(true, 0, "Master 3 is not open!");
                }
            }
            else
            {
                errorHandler.SetErrorData(true, 0, "Master num fail!");
            }
        }

        /// <summary>
        /// No IsError check happens at entry, so all three reads are made with whatever state
        /// errorHandler already holds.
        /// </summary>
        public void Get_Measure_Voltage(out double vol1, out double vol2, out double vol3, ref BKHandler.ErrorHandler errorHandler)
        {
            // Each unit's measured AC voltage; a value is 0 when its read is skipped or fails.
            Module9833_1.Get_Measure_AC_Voltage(out vol1, ref errorHandler);
            Module9833_2.Get_Measure_AC_Voltage(out vol2, ref errorHandler);
            Module9833_3.Get_Measure_AC_Voltage(out vol3, ref errorHandler);
        }
    }
}
