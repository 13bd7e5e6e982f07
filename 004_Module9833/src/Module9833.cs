/*
 * Controls one AC source over a serial link using text commands. Each Set_ method writes a command
 * built from a number, an enum name or an enum's integer value, then calls the matching Get_
 * method to read the setting back and compare it; a mismatch is recorded as error 7001. Getters
 * send a query, read one reply and turn it into a number or enum by parsing, by substring tests,
 * or by an exact digit-plus-CRLF match. Each method that takes the shared ErrorHandler, except
 * Disconnect, returns at once if the handler already holds an error, so a caller can chain calls
 * and check the handler once at the end. Connect must succeed first: it rebuilds the serial port,
 * opens it and accepts the device only if its identity reply names 9833 or 9832.
 */
using BKHandler;
using System;
using System.Threading;

namespace Module_9833
{
    /// <summary>
    /// 稳频设备的类
    /// </summary>
    public class Module9833
    {
        /// <summary>
        /// 端口名称
        /// </summary>
        public string Com_Name;
        /// <summary>
        /// 设备的通讯类
        /// </summary>
        public RS232_C.RS_232C RS_232C1;
        /// <summary>
        /// 设置界面1
        /// </summary>
        public UserControl_Module9833 UserControl_Module98331;
        /// <summary>
        /// 设置界面2
        /// </summary>
        public UserControl_Module_9833_2 UserControl_Module_9833_2_1;
        /// <summary>
        /// 相位同步的模式
        /// </summary>
        public Phase_Ctntrol_Type Phase_Ctntrol_Type1;
        /// <summary>
        /// <para>设置是否需要浮点数转换</para>
        /// <para>针对 float 参数的电源</para>
        /// </summary>
        public bool floot_P = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Module9833()
        {
            // Com_Name stays empty until Connect stores a port name, so until then the error
            // messages below that include Com_Name show no port.
            this.Com_Name = "";
            // A link object exists from construction, so Connect's null check passes on a fresh
            // module. Connect still replaces the link's serial port before opening it.
            this.RS_232C1 = new RS232_C.RS_232C();
            // Both setting controls receive this module, so they act on the same link and fields
            // as any other caller.
            this.UserControl_Module98331 = new UserControl_Module9833(this);
            this.UserControl_Module_9833_2_1 = new UserControl_Module_9833_2(this);
            // Phase_Ctntrol_Type1 starts at None. In the code shown, Set_PhaseCtrl is the only
            // method that assigns it, and it writes only None, on failure.
            this.Phase_Ctntrol_Type1 = Phase_Ctntrol_Type.None;
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        public  void InitializeUserControl()
        {
            // Builds both controls again, bound to this module, and replaces the instances made by
            // the constructor. References to the old controls held elsewhere are not updated.
            this.UserControl_Module98331 = new UserControl_Module9833(this);
            this.UserControl_Module_9833_2_1 = new UserControl_Module_9833_2(this);
        }

        #region 通讯
        /// <summary>
        /// 切换模块9833的通讯口
        /// </summary>
        /// <param name="portName">端口名</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="errorHandlerIn"></param>
        public void Connect(string portName, int baudRate, ref ErrorHandler errorHandlerIn)
        {
            // This is the guard shared by the methods below. An error already in the handler makes
            // the call a no-op, so the first failure in a chain of calls is the one that is kept.
            if (errorHandlerIn.IsError)
                return;
            string response = "";
            if (this.RS_232C1 == null)
            {
                // A null link is reported as code 0. Nothing is opened and Com_Name is not
                // updated.
                errorHandlerIn.SetErrorData(true, 0, "RS_232C1 is null!(Connect)");
            }
            else
            {
                // The port name is stored before the open is tried, so it is kept even if opening
                // or the identity check then fails.
                this.Com_Name = portName;
                #region  清理端口
                // The close, dispose and replace steps each swallow their own exceptions, so a
                // port that was never opened or was already disposed does not stop a reconnect.
                try
                {
                    this.RS_232C1.Serial_Port.Close();
                }
                catch { }
                try
                {
                    this.RS_232C1.Serial_Port.Dispose();
                }
                catch { }
                try
                {
                    // A new SerialPort object is created because a disposed one cannot be opened
                    // again. RS_232C1.Connect on the next line supplies the port settings.
                    this.RS_232C1.Serial_Port = null;
                    this.RS_232C1.Serial_Port = new System.IO.Ports.SerialPort();
                }
                catch { }
                #endregion
                // Opens the port at the given baud rate with 8 data bits, one stop bit, no parity,
                // and CRLF as both the write terminator and the read terminator.
                this.RS_232C1.Connect(portName, baudRate, 8, System.IO.Ports.StopBits.One, System.IO.Ports.Parity.None, "\r\n", "\r\n", ref errorHandlerIn);
                // Waits 100 ms after opening before the first command is sent.
                System.Threading.Thread.Sleep(100);//延时
                // Sends the identity query. Its reply decides whether the device is accepted.
                this.RS_232C1.WriteStringData("*idn?", ref errorHandlerIn);
                this.RS_232C1.ReadStringData(ref response, ref errorHandlerIn);
                // If opening, writing or reading failed, the port is closed through a separate
                // handler. The caller's handler then keeps the original failure and not any error
                // raised by the disconnect.
                if (errorHandlerIn.IsError)
                {
                    ErrorHandler errorHandler = new ErrorHandler();
                    try
                    {
                        this.RS_232C1.Disconnect(ref errorHandler);//断开连接
                    }
                    catch { }
                }
                else if (response == null || (!response.Contains("9833") && !response.Contains("9832")))
                {
                    ErrorHandler errorHandler = new ErrorHandler();
                    try
                    {
                        this.RS_232C1.Disconnect(ref errorHandler);//断开连接
                        // After a model mismatch the link is a fresh, closed one, as after
                        // construction, so Connect can be called again.
                        this.RS_232C1 = new RS232_C.RS_232C();
                    }
                    catch { }
                    // Sets code 0 with the raw identity reply appended, so the caller can see what
                    // the device actually answered.
                    errorHandlerIn.SetErrorData(true, 0, "The model is not 9833 or 9832. " + response);
                }
            }
        }
        /// <summary>
        /// 断开模块9833的通讯口
        /// </summary>
        /// <param name="errorHandlerIn"></param>
        public void Disconnect(ref ErrorHandler errorHandlerIn)
        {
            // There is no IsError guard here, so the port is closed even when the handler already
            // holds an error. Exceptions are swallowed, but errors reported by the link go into
            // the caller's handler.
            try
            {
                this.RS_232C1.Disconnect(ref errorHandlerIn);
            }
            catch { }
        }
        /// <summary>
        /// 查询接口的链接状态
        /// </summary>
        /// <returns>false：关闭状态，true：开启状态</returns>
        public bool Is_Open()
        {
            // Reads the port state directly, with no error handler. It needs RS_232C1 and its
            // Serial_Port to be non-null.
            return this.RS_232C1.Serial_Port.IsOpen;
        }
        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="data">命令</param>
        /// <param name="errorHandlerIn"></param>
        public void Write_Data(string data, ref ErrorHandler errorHandlerIn)
        {
            // Sends the data as given, with no readback or check.
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData(data, ref errorHandlerIn);
        }
        /// <summary>
        /// 读数据
        /// </summary>
        /// <param name="data">返回的数据</param>
        /// <param name="errorHandlerIn"></param>
        public void Read_Data(out string data, ref ErrorHandler errorHandlerIn)
        {
            // The out value is set before the guard, so it is an empty string when the call is
            // skipped.
            data = "";
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.ReadStringData(ref data, ref errorHandlerIn);
        }
        #endregion





        #region 功能
        /// <summary>
        /// /设置频率
        /// </summary>
        /// <param name="frequency">频率值</param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Frequency(double frequency, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends two decimals, formatted in the current culture. For example, 50.004 goes out
            // as "FREQuency 50.00".
            string command = "FREQuency " + frequency.ToString("0.00");//拼接命令
            // The readback runs only if this write left the handler clear.
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            if (!errorHandlerIn.IsError)
            {
                // If this readback fails, Return_Value stays 0, so any nonzero request takes the
                // retry branch. Get_Frequency then returns at once, and the first error stays in
                // the handler.
                this.Get_Frequency(out double Return_Value, ref errorHandlerIn);//获取数据
                // The readback is compared exactly with the double that was passed in, not with
                // the rounded text. For example, 50.004 compared against a readback of 50.00
                // counts as a mismatch and leads to the retry.
                if (Return_Value == frequency)
                {
                    return;
                }
                else
                {
                    // Makes one retry: the same command is written again and read back once more.
                    this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
                    this.Get_Frequency(out double value1, ref errorHandlerIn);
                    if (!errorHandlerIn.IsError)
                    {
                        // A second mismatch is recorded as code 7001 with both values. A match
                        // ends the method with no error added.
                        if (value1 != frequency)
                        {
                            errorHandlerIn.SetErrorData(true, 7001, string.Format("Write phase fail! Write value:{0}. Return value:{1}.", frequency, value1));
                            return;
                        }
                        else
                        {
                            //设置成功
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取频率
        /// </summary>
        /// <param name="frequency">频率值</param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Frequency(out double frequency, ref ErrorHandler errorHandlerIn)
        {
            // The out value is 0 whenever the call is skipped or the read or parse fails.
            frequency = 0;
            if (errorHandlerIn.IsError)
                return;
            // Sends the query and reads a single reply. The parse below runs only if both steps
            // left the handler clear.
            this.RS_232C1.WriteStringData("FREQuency?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                try
                {

                    frequency = Convert.ToDouble(reply);
                }
                catch (Exception ex)
                {
                    // A reply that is not a number, such as empty text, sets code 0 and appends
                    // the exception message.
                    errorHandlerIn.SetErrorData(true, 0, "Get frequency data fail.\r\n" + ex.Message);
                }
            }
        }


        /// <summary>
        /// 设置电压
        /// </summary>
        /// <param name="voltege">电压值</param>
        /// <param name="errorHandlerIn"></param>
        public void Set_AC_Voltege(double voltege, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends one decimal. For example, 229.96 goes out as "VOLTage:AC 230.0".
            string command = "VOLTage:AC " + voltege.ToString("0.0");//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            // The readback runs even if the write failed, but it returns early in that case, and
            // the check after it then stops the method.
            this.Get_AC_Voltege(out double value, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            // Unlike Set_Frequency and Set_Phase, there is no retry here: a single exact-value
            // mismatch is recorded as code 7001.
            if (value == voltege)
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write voltage fail! Write value:{0}. Return value:{1}.", voltege, value));
            }
        }
        /// <summary>
        /// 获取电压
        /// </summary>
        /// <param name="voltege">电压数据</param>
        /// <param name="errorHandlerIn"></param>
        public void Get_AC_Voltege(out double voltege, ref ErrorHandler errorHandlerIn)
        {
            // Returns 0 when skipped or on failure. The parsing rules are the same as in
            // Get_Frequency.
            voltege = 0;
            if (errorHandlerIn.IsError)
                return;
            // Queries the set AC voltage, not a measured value. The measured reading comes from
            // Get_Measure_AC_Voltage.
            this.RS_232C1.WriteStringData("VOLTage:AC?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                try
                {

                    voltege = Convert.ToDouble(reply);
                }
                catch (Exception ex)
                {
                    errorHandlerIn.SetErrorData(true, 0, "Get viltage data fail.\r\n" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 设置相位
        /// </summary>
        /// <param name="phase">相位</param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Phase(double phase, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends one decimal. For example, 120.26 goes out as "PHASe 120.3".
            string command = "PHASe " + phase.ToString("0.0");//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            // If this first readback fails, the check below ends the method. Unlike Set_Frequency,
            // no retry write is sent after a failed first read.
            this.Get_Phase(out double Return_Value, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            //判断
            if (Return_Value == phase)
            {
                //写成功
                return;
            }
            else
            {
                //发送不成功
                this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
                //再次读
                this.Get_Phase(out double value1, ref errorHandlerIn);
                if (!errorHandlerIn.IsError)
                {
                    if (value1 != phase)
                    {
                        // Records code 7001 only after the second mismatch. A failed second read
                        // leaves its own error in the handler instead.
                        errorHandlerIn.SetErrorData(true, 7001, string.Format("Write phase fail! Write value:{0}. Return value:{1}.", phase, value1));
                        return;
                    }
                    else
                    {
                        //设置成功
                    }
                }
            }
        }
        /// <summary>
        /// 获取相位
        /// </summary>
        /// <param name="phase">相位</param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Phase(out double phase, ref ErrorHandler errorHandlerIn)
        {
            phase = 0;
            if (errorHandlerIn.IsError)
                return;
            // Reads the phase setting as one reply and parses it with the same rules as
            // Get_Frequency.
            this.RS_232C1.WriteStringData("PHASe?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                try
                {

                    phase = Convert.ToDouble(reply);
                }
                catch (Exception ex)
                {
                    errorHandlerIn.SetErrorData(true, 0, "Get phase data fail.\r\n" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 设置相位同步的模式
        /// </summary>
        /// <param name="phase_Ctntrol_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_PhaseCtrl(Phase_Ctntrol_Type phase_Ctntrol_Type, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the enum's name as text. Most setters below send the enum's integer value
            // instead.
            string command = "SYSTem:PhaseCtrl:Role " + phase_Ctntrol_Type.ToString();//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            // Waits 50 ms between this write and the readback query.
            Thread.Sleep(50);
            this.Get_PhaseCtrl(out string Return_Value, ref errorHandlerIn);//获取数据
            // Any failure resets Phase_Ctntrol_Type1 to None. On success the field is left as it
            // was.
            if (errorHandlerIn.IsError)
            {
                this.Phase_Ctntrol_Type1 = Phase_Ctntrol_Type.None;
            }
            else
            {
                if (Return_Value == null)
                {
                    errorHandlerIn.SetErrorData(true, 7001, string.Format("Write phase control fail! Write value:{0}. Return value:{1}. {2}", phase_Ctntrol_Type.ToString(), "Null", Com_Name));
                    this.Phase_Ctntrol_Type1 = Phase_Ctntrol_Type.None;
                }
                else if (Return_Value.IndexOf(phase_Ctntrol_Type.ToString()) != 0)
                {
                    // Code 7001. The message carries the written mode, the reply as read and
                    // Com_Name.
                    errorHandlerIn.SetErrorData(true, 7001, string.Format("Write phase control fail! Write value:{0}. Return value:{1}. {2}", phase_Ctntrol_Type.ToString(), Return_Value, Com_Name));
                    this.Phase_Ctntrol_Type1 = Phase_Ctntrol_Type.None;
                }
            }
            return;
        }
        /// <summary>
        /// 获取相位同步的模式
        /// </summary>
        /// <param name="phase_Ctntrol_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_PhaseCtrl(out string  phase_Ctntrol_Type, ref ErrorHandler errorHandlerIn)
        {
            // Starts as an empty string and is passed by reference to ReadStringData, which
            // replaces it with the reply.
            phase_Ctntrol_Type = "";
            if (errorHandlerIn.IsError)
                return;
            // Unlike the other getters, this method classifies the reply without first checking
            // the handler after the read.
            this.RS_232C1.WriteStringData("SYSTem:PhaseCtrl:Role?", ref errorHandlerIn);//写命令
            this.RS_232C1.ReadStringData(ref phase_Ctntrol_Type, ref errorHandlerIn);//读取返回值
            // Only replies containing Master, Slave or Disable are accepted, and they are returned
            // as read, not reduced to the bare word. A null reply or any other text sets code 0
            // with Com_Name.
            if (phase_Ctntrol_Type == null)
            {
                errorHandlerIn.SetErrorData(true, 0, Com_Name + " get phase control data fail.");
            }
            else if (phase_Ctntrol_Type.Contains("Master"))
            {
                return;
            }
            else if (phase_Ctntrol_Type.Contains("Slave"))
            {
                return;
            }
            else if (phase_Ctntrol_Type.Contains("Disable"))
            {
                return;
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 0, Com_Name + " get phase control data fail.");
            }

        }
        /// <summary>
        /// 设置电压的档位
        /// </summary>
        /// <param name="voltage_Range"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Vol_Range(Voltage_Range voltage_Range, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the enum's name, so a Voltage_Range.HIGH request becomes "VOLTage:RANGe HIGH".
            string command = "VOLTage:RANGe " + voltage_Range.ToString();//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Vol_Range(out Voltage_Range voltage_RangeR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            // The two values are compared by their enum names.
            if (voltage_RangeR.ToString() == voltage_Range.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write voltage range fail! Write value:{0}. Return value:{1}.", voltage_Range.ToString(), voltage_RangeR.ToString()));
            }
        }
        /// <summary>
        /// 获取电压档位
        /// </summary>
        /// <param name="voltage_Range"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Vol_Range(out Voltage_Range voltage_Range, ref ErrorHandler errorHandlerIn)
        {
            // HIGH is the value returned when the call is skipped or the reply cannot be parsed.
            voltage_Range = Voltage_Range.HIGH;
            if (errorHandlerIn.IsError)
                return;
            // Reads the range reply, and only a reply read without error goes on to the enum
            // parse.
            this.RS_232C1.WriteStringData("VOLTage:RANGe?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // String.Trim returns a new string and the result here is not assigned, so reply
                // is parsed as read.
                reply.Trim("\n".ToCharArray()).Trim("\r".ToCharArray());
                try
                {
                    // The parse is case-sensitive because ignoreCase is false. A numeric reply
                    // such as "1" also parses, to the enum value 1.
                    voltage_Range = (Voltage_Range)System.Enum.Parse(typeof(Voltage_Range), reply, false);
                }
                catch
                {
                    // On a failed parse, code 0 is set with the raw reply appended, and
                    // voltage_Range stays HIGH.
                    errorHandlerIn.SetErrorData(true, 0, "Get voltage range error. Convert to enum fail. " + reply);
                }
            }
        }
        /// <summary>
        /// 设置电压耦合方式
        /// </summary>
        /// <param name="couple_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Couple_Type(Couple_Type couple_Type, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the enum's integer value, for example "CONFigure:COUPling 2" for the member
            // whose value is 2.
            string command = "CONFigure:COUPling " + (int)couple_Type;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            // The readback and comparison follow the same pattern as Set_Vol_Range, using the
            // names of the enum values.
            this.Get_Couple_Type(out Couple_Type couple_TypeR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (couple_TypeR.ToString() == couple_Type.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write couple type fail! Write value:{0}. Return value:{1}.", couple_Type.ToString(), couple_TypeR.ToString()));
            }
        }
        /// <summary>
        /// 获取电压耦合方式
        /// </summary>
        /// <param name="couple_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Couple_Type(out Couple_Type couple_Type, ref ErrorHandler errorHandlerIn)
        {
            // AC is the value returned when the call is skipped or the reply is not recognised.
            couple_Type = Couple_Type.AC;
            if (errorHandlerIn.IsError)
                return;
            // The coupling reply may be a word or a digit, and both forms are handled below.
            this.RS_232C1.WriteStringData("CONFigure:COUPling?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // ACDC is tested first because an "ACDC" reply also contains "AC" and "DC" and
                // would otherwise match those branches. A digit form must equal the digit plus
                // CRLF exactly, so "2\r\n" maps to AC_DC but "2" alone does not.
                if (reply.Contains("ACDC") || reply == "2\r\n")
                {
                    couple_Type = Couple_Type.AC_DC;
                }
                else if (reply.Contains("AC") || reply == "0\r\n")
                {
                    couple_Type = Couple_Type.AC;
                }
                else if (reply.Contains("DC") || reply == "1\r\n")
                {
                    couple_Type = Couple_Type.DC;
                }
                else
                {
                    // Any reply not matched by the branches above sets code 0 with Com_Name.
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get couple type fail.");
                }
            }
        }
        /// <summary>
        /// 设置波形为A或B
        /// </summary>
        /// <param name="shape_Choise"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Shape_A_Or_B(Shape_Choise shape_Choise, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Shape_Choise integer value. The readback and check work as in the other
            // enum setters.
            string command = "FUNCtion:SHAPe " + (int)shape_Choise;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Shape_A_Or_B(out  Shape_Choise shape_ChoiseR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (shape_ChoiseR.ToString() == shape_Choise.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write shape fail! Write value:{0}. Return value:{1}.", shape_Choise.ToString(), shape_ChoiseR.ToString()));
            }
        }
        /// <summary>
        /// 获取波形状态
        /// </summary>
        /// <param name="shape_Choise"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Shape_A_Or_B(out Shape_Choise shape_Choise, ref ErrorHandler errorHandlerIn)
        {
            // A is the value returned when the call is skipped or the reply is not recognised.
            shape_Choise = Shape_Choise.A;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("FUNCtion:SHAPe?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // This is a plain substring test, so any reply containing a capital "A" maps to A
                // before B is tested. Exactly "1\r\n" maps to B.
                if (reply.Contains("A") || reply == "0\r\n")
                {
                    shape_Choise = Shape_Choise.A;
                }
                else if (reply.Contains("B") || reply == "1\r\n")
                {
                    shape_Choise = Shape_Choise.B;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get shape fail.");
                }
            }
        }
        /// <summary>
        /// 设置波形A的类型
        /// </summary>
        /// <param name="shape_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Shape_A_Type(Shape_Type shape_Type, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Shape_Type integer value. The readback and check work as in the other enum
            // setters.
            string command = "FUNCtion:SHAPe:A " + (int)shape_Type;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Shape_A_Type(out  Shape_Type shape_TypeR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (shape_TypeR.ToString() == shape_Type.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write shape A type fail! Write value:{0}. Return value:{1}.", shape_Type.ToString(), shape_TypeR.ToString()));
            }
        }
        /// <summary>
        /// 获取波形A的类型
        /// </summary>
        /// <param name="shape_Type"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Shape_A_Type(out Shape_Type shape_Type, ref ErrorHandler errorHandlerIn)
        {
            // SINE is the value returned when the call is skipped or the reply is not recognised.
            shape_Type = Shape_Type.SINE;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("FUNCtion:SHAPe:A?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // Any reply containing "SQUA" maps to SQUARE. "0\r\n" and "1\r\n" are the digit
                // forms of SINE and SQUARE.
                if (reply.Contains("SINE") || reply == "0\r\n")
                {
                    shape_Type = Shape_Type.SINE;
                }
                else if (reply.Contains("SQUA") || reply == "1\r\n")
                {
                    shape_Type = Shape_Type.SQUARE;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get shape A type fail.");
                }
            }
        }
        /// <summary>
        /// 设置上电的状态
        /// </summary>
        /// <param name="power_On_Status"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Power_On_Status(Power_On_Status power_On_Status, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Power_On_Status integer value. The readback is compared by name.
            string command = "SYSTem:POWeron " + (int)power_On_Status;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Power_On_Status(out  Power_On_Status power_On_StatusR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (power_On_StatusR.ToString() == power_On_Status.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write power on status fail! Write value:{0}. Return value:{1}.", power_On_Status.ToString(), power_On_StatusR.ToString()));
            }
        }
        /// <summary>
        /// 获取上电的状态
        /// </summary>
        /// <param name="power_On_Status"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Power_On_Status(out Power_On_Status power_On_Status, ref ErrorHandler errorHandlerIn)
        {
            // OFF is the value returned when the call is skipped or the reply is not recognised.
            power_On_Status = Power_On_Status.OFF;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("SYSTem:POWeron?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // OFF, LAST and USER are tested by substring in that order, with "0\r\n", "1\r\n"
                // and "2\r\n" as their digit forms.
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    power_On_Status = Power_On_Status.OFF;
                }
                else if (reply.Contains("LAST") || reply == "1\r\n")
                {
                    power_On_Status = Power_On_Status.LAST;
                }
                else if (reply.Contains("USER") || reply == "2\r\n")
                {
                    power_On_Status = Power_On_Status.USER;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get get power on status fail.");
                }
            }
        }
        /// <summary>
        /// 设置输出定时器
        /// </summary>
        /// <param name="output_Timmer_Status"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Output_Timmer_Setting(Off_On output_Timmer_Status, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Off_On integer value as the timer argument. The readback is compared by
            // name.
            string command = "CONFigure:TIMer " + (int)output_Timmer_Status;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Output_Timmer_Setting(out Off_On output_Timmer_StatusR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (output_Timmer_StatusR.ToString() == output_Timmer_Status.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write output timmer setting fail! Write value:{0}. Return value:{1}.", output_Timmer_Status.ToString(), output_Timmer_StatusR.ToString()));
            }
        }
        /// <summary>
        /// 获取输出定时器状态
        /// </summary>
        /// <param name="off_On"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Output_Timmer_Setting(out Off_On off_On, ref ErrorHandler errorHandlerIn)
        {
            off_On = Off_On.OFF;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("CONFigure:TIMer?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // OFF is tested first. A reply such as "ON\r\n" or exactly "1\r\n" maps to ON, and
                // anything else sets code 0.
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    off_On = Off_On.OFF;
                }
                else if (reply.Contains("ON") || reply == "1\r\n")
                {
                    off_On = Off_On.ON;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get output timmer setting fail.");
                }
            }
        }
        /// <summary>
        /// 设置外部参考
        /// </summary>
        /// <param name="eXTernal_Ref"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_EXTernal_Ref(EXTernal_Ref eXTernal_Ref, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the EXTernal_Ref integer value. The readback is compared by name.
            string command = "CONFigure:EXTernal " + (int)eXTernal_Ref;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_EXTernal_Ref(out  EXTernal_Ref eXTernal_RefR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (eXTernal_RefR.ToString() == eXTernal_Ref.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write external ref fail! Write value:{0}. Return value:{1}.", eXTernal_Ref.ToString(), eXTernal_RefR.ToString()));
            }
        }
        /// <summary>
        /// 获取外部参考
        /// </summary>
        /// <param name="eXTernal_Ref"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_EXTernal_Ref(out EXTernal_Ref eXTernal_Ref, ref ErrorHandler errorHandlerIn)
        {
            eXTernal_Ref = EXTernal_Ref.OFF;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("CONFigure:EXTernal?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // OFF, LEVEL and AMP are tested by substring in that order, with "0\r\n", "1\r\n"
                // and "2\r\n" as their digit forms.
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    eXTernal_Ref = EXTernal_Ref.OFF;
                }
                else if (reply.Contains("LEVEL") || reply == "1\r\n")
                {
                    eXTernal_Ref = EXTernal_Ref.LEVEL;
                }
                else if (reply.Contains("AMP") || reply == "2\r\n")
                {
                    eXTernal_Ref = EXTernal_Ref.AMP;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get external ref fail.");
                }
            }
        }
        /// <summary>
        /// 设置远程禁止状态
        /// </summary>
        /// <param name="remote_Inhibit"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Remote_Inhibit(Off_On remote_Inhibit, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Off_On integer value. The readback uses the same OFF/ON matching as the
            // timer getter.
            string command = "CONFigure:INHibit " + (int)remote_Inhibit;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Remote_Inhibit(out Off_On remote_InhibitR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (remote_InhibitR.ToString() == remote_Inhibit.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write remote inhibit fail! Write value:{0}. Return value:{1}.", remote_Inhibit.ToString(), remote_InhibitR.ToString()));
            }
        }
        /// <summary>
        /// 获取远程禁止状态
        /// </summary>
        /// <param name="off_On"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Remote_Inhibit(out Off_On off_On, ref ErrorHandler errorHandlerIn)
        {
            off_On = Off_On.OFF;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("CONFigure:INHibit?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // The reply is mapped as in Get_Output_Timmer_Setting: OFF first, then ON, then
                // the exact digit forms.
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    off_On = Off_On.OFF;
                }
                else if (reply.Contains("ON") || reply == "1\r\n")
                {
                    off_On = Off_On.ON;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get remote inhibit fail.");
                }
            }
        }
        /// <summary>
        /// 设置瞬态模式
        /// </summary>
        /// <param name="transient"></param>
        /// <param name="errorHandlerIn"></param>
        public void Set_Transient(Off_On transient, ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Sends the Off_On integer value. The readback is compared by name.
            string command = "CONFigure:TRANSient " + (int)transient;//拼接命令
            this.RS_232C1.WriteStringData(command, ref errorHandlerIn);
            this.Get_Transient(out Off_On transientR, ref errorHandlerIn);//获取数据
            if (errorHandlerIn.IsError)
                return;
            if (transientR.ToString() == transient.ToString())
            {
            }
            else
            {
                errorHandlerIn.SetErrorData(true, 7001, string.Format("Write transient fail! Write value:{0}. Return value:{1}.", transient.ToString(), transientR.ToString()));
            }
        }
        /// <summary>
        /// 获取瞬态模式
        /// </summary>
        /// <param name="transient"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Transient(out Off_On transient, ref ErrorHandler errorHandlerIn)
        {
            transient = Off_On.OFF;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("CONFigure:TRANSient?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // The reply is mapped the same way as the other Off_On getters.
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    transient = Off_On.OFF;
                }
                else if (reply.Contains("ON") || reply == "1\r\n")
                {
                    transient = Off_On.ON;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get transient fail.");
                }
            }
        }
        /// <summary>
        /// 获取交流输入电压的值
        /// </summary>
        /// <param name="vol"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Measure_AC_Voltage(out double vol, ref ErrorHandler errorHandlerIn)
        {
            // Returns 0.0 when the call is skipped or when the read or the final parse fails.
            vol = 0.0;
            if (errorHandlerIn.IsError)
                return;
            this.RS_232C1.WriteStringData("MEASure:VOLTage:AC?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值

            // When floot_P is true, which is its initial value, the reading is truncated to one
            // decimal in decimal arithmetic. For example, 229.87 becomes 2298.7, floors to 2298
            // and ends as "229.8". A negative reading moves down, so -0.25 gives "-0.3".
            if (this.floot_P)//浮点数的
            {
                try
                {
                    // The CRLF terminator is removed before parsing. If the read failed and
                    // reply is null, the exception is swallowed and reply is left unchanged.
                    double measured = Convert.ToDouble(reply.TrimEnd("\r\n".ToCharArray()));
                    // The truncated value goes back into reply as text, so it is parsed a second
                    // time below in the current culture.
                    reply = (Math.Floor((decimal)measured * 10) / 10).ToString();
                }
                catch
                { }
            }

            // The final parse runs only if the read succeeded. With floot_P false, the raw reply
            // is parsed as read. A failed parse resets vol to 0.0 and sets code 0 with the reply
            // text.
            if (!errorHandlerIn.IsError)
            {
                try
                {
                    vol = Convert.ToDouble(reply);
                }
                catch
                {
                    vol = 0.0;
                    errorHandlerIn.SetErrorData(true, 0, "Get measurement voltage convert to double fail! " + reply);
                }
            }
        }
        /// <summary>
        /// 获取交流输入电流的值
        /// </summary>
        /// <param name="cur"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Measure_AC_Current(out double cur, ref ErrorHandler errorHandlerIn)
        {
            cur = 0.0;
            if (errorHandlerIn.IsError)
                return;
            // Queries the measured AC current. The processing matches the voltage reading but
            // keeps two decimals.
            this.RS_232C1.WriteStringData("MEASure:CURRent:AC?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值

            // Keeps two decimals by truncation. For example, 1.2345 becomes 123.45, floors to 123
            // and ends as "1.23", while -1.234 becomes -123.4, floors to -124 and ends as "-1.24".
            if (this.floot_P)//浮点数的
            {
                try
                {
                    // If the read failed and reply is null, TrimEnd throws and reply stays null. A
                    // reading too large for decimal throws on the cast and is kept as read.
                    double measured = Convert.ToDouble(reply.TrimEnd("\r\n".ToCharArray()));
                    reply = (Math.Floor((decimal)measured * 100) / 100).ToString();
                }
                catch
                { }
            }

            if (!errorHandlerIn.IsError)
            {
                try
                {
                    // Parses the truncated text in the current culture, the same culture used by
                    // the ToString above.
                    cur = Convert.ToDouble(reply);
                }
                catch
                {
                    cur = 0.0;
                    errorHandlerIn.SetErrorData(true, 0, "Get measurement current convert to double fail! " + reply);
                }
            }
        }
        /// <summary>
        /// 获取测量频率的值
        /// </summary>
        /// <param name="freq"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Measure_Frequency(out double freq, ref ErrorHandler errorHandlerIn)
        {
            freq = 0.0;
            if (errorHandlerIn.IsError)
                return;
            // Queries the measured frequency, which is then truncated to two decimals.
            this.RS_232C1.WriteStringData("MEASure:FREQuency?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值

            if (this.floot_P)//浮点数的
            {
                try
                {
                    // Example: a reply of "50.019" becomes 5001.9, floors to 5001 and ends as
                    // "50.01".
                    double measured = Convert.ToDouble(reply.TrimEnd("\r\n".ToCharArray()));
                    reply = (Math.Floor((decimal)measured * 100) / 100).ToString();
                }
                catch
                { }
            }

            if (!errorHandlerIn.IsError)
            {
                try
                {
                    freq = Convert.ToDouble(reply);
                }
                catch
                {
                    freq = 0.0;
                    errorHandlerIn.SetErrorData(true, 0, "Get measurement frequency convert to double fail! " + reply);
                }
            }
        }
        /// <summary>
        /// 获取功率的值
        /// </summary>
        /// <param name="power"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Measure_Power(out double power, ref ErrorHandler errorHandlerIn)
        {
            power = 0.0;
            if (errorHandlerIn.IsError)
                return;
            // Queries the real AC power reading, which is truncated to two decimals like the
            // readings above.
            this.RS_232C1.WriteStringData("MEASure:POWer:AC:REAL?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值

            if (this.floot_P)//浮点数的
            {
                try
                {
                    // Example: 1234.567 becomes 123456.7, floors to 123456 and ends as "1234.56".
                    double measured = Convert.ToDouble(reply.TrimEnd("\r\n".ToCharArray()));
                    reply = (Math.Floor((decimal)measured * 100) / 100).ToString();
                }
                catch
                { }
            }

            if (!errorHandlerIn.IsError)
            {
                try
                {
                    power = Convert.ToDouble(reply);
                }
                catch
                {
                    power = 0.0;
                    errorHandlerIn.SetErrorData(true, 0, "Get measurement power convert to double fail! " + reply);
                }
            }
        }
        /// <summary>
        /// 获取视在功率的值
        /// </summary>
        /// <param name="power"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Measure_S_Power(out double power, ref ErrorHandler errorHandlerIn)
        {
            power = 0.0;
            if (errorHandlerIn.IsError)
                return;
            // Queries the apparent power reading. The truncation and error rules match
            // Get_Measure_Power.
            this.RS_232C1.WriteStringData("MEASure:POWer:AC:APParent?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值

            if (this.floot_P)//浮点数的
            {
                try
                {
                    // Exceptions thrown here are swallowed, so only the final parse below can
                    // report a bad reading.
                    double measured = Convert.ToDouble(reply.TrimEnd("\r\n".ToCharArray()));
                    reply = (Math.Floor((decimal)measured * 100) / 100).ToString();
                }
                catch
                { }
            }

            if (!errorHandlerIn.IsError)
            {
                try
                {
                    power = Convert.ToDouble(reply);
                }
                catch
                {
                    power = 0.0;
                    errorHandlerIn.SetErrorData(true, 0, "Get measurement S power convert to double fail! " + reply);
                }
            }
        }
        /// <summary>
        /// 获取交流输出的状态
        /// </summary>
        /// <param name="off_On"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Output_Status(out Off_On off_On, ref ErrorHandler errorHandlerIn)
        {
            off_On = Off_On.OFF;
            if (errorHandlerIn.IsError)
                return;
            // Reads the output state with the same OFF/ON substring and digit matching as the
            // other Off_On getters.
            this.RS_232C1.WriteStringData("OUTPut?", ref errorHandlerIn);//写命令
            string reply = null;
            this.RS_232C1.ReadStringData(ref reply, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                if (reply.Contains("OFF") || reply == "0\r\n")
                {
                    off_On = Off_On.OFF;
                }
                else if (reply.Contains("ON") || reply == "1\r\n")
                {
                    off_On = Off_On.ON;
                }
                else
                {
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " get outOut status fail.");
                }
            }
        }
        /// <summary>
        /// 获取报错状态
        /// </summary>
        /// <param name="hasError"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_Error_Status(out bool hasError, ref ErrorHandler errorHandlerIn)
        {
            hasError = false;
            if (errorHandlerIn.IsError)
                return;
            // The error reply is checked only if the read itself succeeded.
            this.RS_232C1.WriteStringData("SYStem:Error?", ref errorHandlerIn);//写命令
            string Value_Q = null;
            this.RS_232C1.ReadStringData(ref Value_Q, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                try
                {
                    // Splits the reply at each lowercase 'x' and examines only the piece after the
                    // first one. A reply with no 'x' makes s[1] throw, and the catch below reports
                    // that as a software exception.
                    string[] s = Value_Q.Split("x".ToCharArray());
                    // Example: a piece "0080\r\n" becomes "0080 ", then "0080" after Trim, then
                    // "80" after the leading zeros are removed. An all-zero code such as
                    // "00000000" ends as an empty string.
                    s[1] = s[1].Replace("\r\n", " ").Trim().TrimStart("0".ToCharArray());
                    // Each code is compared as the whole trimmed string, so the order of these
                    // branches does not change the result. Any code not listed falls through to
                    // Undefined.
                    if (s[1] == "80")
                    {
                        // Each listed code sets hasError and code 0 with a message that names that
                        // code's fault.
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: FW_VerError.");
                    }
                    else if (s[1] == "40")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_EShoutdown.");
                    }
                    else if (s[1] == "20")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_OVAP Software.");
                    }
                    else if (s[1] == "10")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_OPP Software.");
                    }
                    else if (s[1] == "8")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_OVP.");
                    }
                    else if (s[1] == "4")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_OCP.");
                    }
                    else if (s[1] == "2")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_CAN2Error.");
                    }
                    else if (s[1] == "1")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: SW_CAN1Error.");
                    }
                    else if (s[1] == "18000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: AC Input Fail.");
                    }
                    else if (s[1] == "40000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: HW Over Voltage.");
                    }
                    else if (s[1] == "88E00000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: HW Over Current.");
                    }
                    else if (s[1] == "33180000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: Over Temperature.");
                    }
                    else if (s[1] == "4000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: FAULT_FAN_FAIL.");
                    }
                    else if (s[1] == "2000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: FAULT_CURR_LIMIT.");
                    }
                    else if (s[1] == "1000")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: FAULT_CURR_OVSPEC.");
                    }
                    else if (s[1] == "800")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: AC Input too low.");
                    }
                    else if (s[1] == "400")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: AC Input too high.");
                    }
                    else if (s[1] == "200")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: PFC Vbus too high.");
                    }
                    else if (s[1] == "100")
                    {
                        hasError = true;
                        Value_Q = Value_Q.Replace("No error", "Error");
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: AC Input Freq. Error.");
                    }
                    else if (s[1] == "" && Value_Q.Contains("No error"))
                    {
                        // Only an empty code together with the case-sensitive text "No error" in
                        // the reply counts as no error.
                        hasError = false;
                    }
                    else
                    {
                        // Any other result, including an empty code without "No error", is
                        // reported as an undefined fault.
                        hasError = true;
                        errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: Undefined.");
                    }
                }
                catch (Exception)
                {
                    // Any exception during parsing, such as a missing 'x' or a null reply, is
                    // reported like a device fault, with hasError set to true.
                    hasError = true;
                    errorHandlerIn.SetErrorData(true, 0, "Connection failed. " + Com_Name + " has an error. Please check the hardware and reconnect." + "\r\nError definition: Software exception.");
                }
            }
        }
        /// <summary>
        /// 获取相位同步的错误状态
        /// </summary>
        /// <param name="hasError"></param>
        /// <param name="errorHandlerIn"></param>
        public void Get_PhCError_Status(out bool hasError, ref ErrorHandler errorHandlerIn)
        {
            hasError = false;
            if (errorHandlerIn.IsError)
                return;
            // Reads the phase-control fault state as a single reply.
            this.RS_232C1.WriteStringData("SYSTem:PhaseCtrl:Fault?", ref errorHandlerIn);//写命令
            string Value_Q = null;
            this.RS_232C1.ReadStringData(ref Value_Q, ref errorHandlerIn);//读取返回值
            if (!errorHandlerIn.IsError)
            {
                // This is a case-sensitive test for "No Error" with a capital E, unlike the "No
                // error" text tested in Get_Error_Status.
                if (Value_Q.Contains("No Error"))
                {
                    hasError = false;
                }
                else
                {
                    // hasError stays false on this branch, so the fault is reported only through
                    // the handler.
                    errorHandlerIn.SetErrorData(true, 0, Com_Name + " has phase control fail. Please check the hardware and reconnect.");
                }
            }
        }
        /// <summary>
        /// 打开交流输入
        /// </summary>
        /// <param name="errorHandlerIn"></param>
        public void Output_On(ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Only writes the command. The device state is not read back here; Get_Output_Status
            // reads it.
            this.RS_232C1.WriteStringData("OUTPut On", ref errorHandlerIn);//写命令
        }
        /// <summary>
        /// 关闭交流输入
        /// </summary>
        /// <param name="errorHandlerIn"></param>
        public void Output_Off(ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // Only writes the command, as Output_On does, with no readback.
            this.RS_232C1.WriteStringData("OUTPut Off", ref errorHandlerIn);//写命令
        }
        /// <summary>
        /// 清除报错
        /// </summary>
        /// <param name="errorHandlerIn"></param>
        public void Clear_Error(ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // This null check covers a module whose link was set to null.
            if (this.RS_232C1 == null)
            {
                // Sets code 0, and no command is sent.
                errorHandlerIn.SetErrorData(true, 0, "RS_232C1 is null.(Clear_Error)");
            }
            else
                this.RS_232C1.WriteStringData("OUTPut:PROTection:CLEar", ref errorHandlerIn);//写命令
        }
        /// <summary>
        /// 清除相位同步的报错
        /// </summary>
        /// <param name="errorHandlerIn"></param>
        public void Clear_PhC_Error(ref ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError)
                return;
            // This null check covers the same case, a link set to null.
            if (this.RS_232C1 == null)
            {
                // Sets code 0, and no clear command is sent.
                errorHandlerIn.SetErrorData(true, 0, "RS_232C1 is null.(Clear_PhC_Error)");
            }
            else
                this.RS_232C1.WriteStringData("SYSTem:PhaseCtrl:Fault clear", ref errorHandlerIn);//写命令
        }
        #endregion
    }
}
