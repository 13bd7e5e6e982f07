using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BKHandler;

namespace Module_9833
{
    /// <summary>
    /// Holds one section's logging and timer settings, keeps them in Config.ini under the
    /// "&lt;Section&gt;_Log" and "&lt;Section&gt;_Timer" groups, and owns a settings form bound to
    /// it.
    /// </summary>
    public class Log_Timer_Class
    {
        /// <summary>
        /// Created in each constructor with this instance, so every object gets its own form.
        /// </summary>
        public Log_Timer_Setting_Form Log_Timer_Setting_Form1;

        public string Section="";
        public bool Log_Enable;
        public double Log_Sample_Rate;
        public Data_Path Log_Path_Choise;
        public string Log_Path;

        public bool Timer_Enable;
        /// <summary>
        /// Raw stored value; it is read only through the clamping property below.
        /// </summary>
        private double power_On_Time = 5;

        public double Power_On_Time
        {
            // Values under 1 are reported as 1 but kept as they are, so setting 0.3 stores 0.3 and
            // reads back 1.
            get {if (power_On_Time < 1) 
            {
                return 1;
                }
                else 
            { 
                return power_On_Time; 
                } 
            }

            set { power_On_Time=value; } 
        }

        #region Configure File Operation
        //API函数声明
        //写INI文件
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        //读INI文件
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        #endregion


        /// <summary>
        /// Starts from the same defaults that Get_Params falls back to. Section must be set before
        /// any save or load, because it prefixes every INI group name.
        /// </summary>
        public Log_Timer_Class(String section)
        {
            Log_Enable = false;
            Log_Sample_Rate = 0.5;
            Log_Path_Choise = Data_Path.Default_Path;
            Log_Path = "";
            Timer_Enable = false;
            Power_On_Time = 5;
            Section = section;
            Log_Timer_Setting_Form1 = new Log_Timer_Setting_Form(this);
        }

        /// <summary>
        /// Copies the values into a separate object with its own new form, so edits on the copy's
        /// form do not touch the source.
        /// </summary>
        public Log_Timer_Class(Log_Timer_Class log_Timer_Class)
        {
            Log_Enable = log_Timer_Class.Log_Enable;
            Log_Sample_Rate = log_Timer_Class.Log_Sample_Rate;
            Log_Path_Choise = log_Timer_Class.Log_Path_Choise;
            Log_Path = log_Timer_Class.Log_Path;
            Timer_Enable = log_Timer_Class.Timer_Enable;
            // Reads through the getter, so a source value of 0.3 arrives here as 1.
            Power_On_Time = log_Timer_Class.Power_On_Time;
            Section = log_Timer_Class.Section;
            Log_Timer_Setting_Form1 = new Log_Timer_Setting_Form(this);
        }

        #region Save and Get Params
        public void Set_Key_Value(string IN_Section, string IN_Key, string IN_Value, string path)
        {
            WritePrivateProfileString(IN_Section, IN_Key, IN_Value, path);
        }

        /// <summary>
        /// A missing key or file yields the empty default "", and values longer than the
        /// 254-character buffer come back cut short.
        /// </summary>
        public string Get_Key_Value(string IN_Section, string IN_Key, string path)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(IN_Section, IN_Key, "", temp, 255, path);
            return temp.ToString();
        }
        /// <summary>
        /// Does nothing if an error is already pending, and reports a thrown exception through the
        /// handler rather than rethrowing.
        /// </summary>
        public void Save_Params(ref ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;
            // Resolved against the current working directory, not the executable's folder, so the
            // file used depends on where the process was started.
            string path = System.Environment.CurrentDirectory + "\\Config.ini";

            try
            {
                Set_Key_Value(Section + "_Log", "Enable", Log_Enable.ToString(), path);
                Set_Key_Value(Section + "_Log", "Sample_Rate", Log_Sample_Rate.ToString(), path);
                Set_Key_Value(Section + "_Log", "Choise_Default_Path", Log_Path_Choise.ToString(), path);
                Set_Key_Value(Section + "_Log", "User_Path", Log_Path, path);

                Set_Key_Value(Section + "_Timer", "Enable", Timer_Enable.ToString(), path);
                // Writes the getter's value, so a stored 0.3 is saved as 1.
                Set_Key_Value(Section + "_Timer", "Power_On_Time", Power_On_Time.ToString(), path);
            }
            catch (Exception ex)
            {
                errorHandler.SetErrorData(true, 0, "Save params fail! " + ex.Message);
            }

        }

        /// <summary>
        /// Each key is parsed in its own try block, so one bad or missing entry resets only that
        /// field to its default and does not set the handler's error.
        /// </summary>
        public void Get_Params(ref ErrorHandler errorHandler)
        {
            if (errorHandler.IsError) return;
            string path = System.Environment.CurrentDirectory + "\\Config.ini";

            try
            {
                // A missing key reads as "", which Convert.ToBoolean rejects, so the field falls
                // to false.
                Log_Enable = Convert.ToBoolean(Get_Key_Value(Section + "_Log", "Enable", path));
            }
            catch
            {
                Log_Enable = false;
            }

            try
            {
                Log_Sample_Rate = Convert.ToDouble(Get_Key_Value(Section + "_Log", "Sample_Rate", path));
                // Enforces a floor on the rate, for example "0.2" in the file becomes 0.5.
                if (Log_Sample_Rate < 0.5) Log_Sample_Rate = 0.5;
            }
            catch
            {
                Log_Sample_Rate = 0.5;
            }

            try
            {
                // Only the exact text "User_Path", which is what Save_Params writes for that enum
                // value, selects the user path. Anything else selects the default path.
                Log_Path_Choise = (Get_Key_Value(Section + "_Log", "Choise_Default_Path", path) == "User_Path") ? Data_Path.User_Path : Data_Path.Default_Path;
            }
            catch
            {
                Log_Path_Choise = Data_Path.Default_Path;
            }

            try
            {
                Log_Path = Get_Key_Value(Section + "_Log", "User_Path", path);
            }
            catch
            {
                Log_Path = "";
            }

            try
            {
                Timer_Enable = Convert.ToBoolean(Get_Key_Value(Section + "_Timer", "Enable", path));
            }
            catch
            {
                Timer_Enable = false;
            }

            try
            {
                // No range check here; the property getter still reports values under 1 as 1.
                Power_On_Time = Convert.ToDouble(Get_Key_Value(Section + "_Timer", "Power_On_Time", path));
            }
            catch
            {
                Power_On_Time = 5;
            }
        }

        #endregion
    }
}
