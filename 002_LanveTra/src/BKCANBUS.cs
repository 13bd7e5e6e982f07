/*
 * Drives CAN modules through the VCI_CAN_DotNET SDK behind a text command interface. Open starts
 * the adapter, clears its receive buffer and caches the adapter's name, version and date in IDN.
 * WriteString turns each text command into one CAN frame whose ID carries a target number shifted
 * left 18 bits, with a command code in the low bits. ReadString receives one frame, masks the low
 * 18 bits back out and lets Parser turn the payload into text. "*IDN?" sends nothing; it arms
 * QueryIDN so that the next ReadString returns the cached IDN.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace LanveTra
{
    public class BKCANBUS : ICommunication
    {
        #region Field
        /// <summary>
        /// Command codes go in the low bits of the frame ID. Parser recognises RetIDN, RetAD and
        /// GetDO in incoming frames.
        /// </summary>
        private enum CMD
        {
            GetIDN = 1,
            RetIDN = 2,
            GetAD = 3,
            RetAD = 4,
            SetDO = 5,
            GetDO = 6
        }
        #region ErrMsg

        /// <summary>
        /// RetErrMsg indexes this array directly with the SDK return code, so an entry's position
        /// is its lookup key. A code past the last entry makes RetErrMsg throw
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] ErrMsg = { "No_Err", "DEV_ModName_Err","DEV_ModNotExist_Err",
                              "DEV_PortNotExist_Err","DEV_PortInUse_Err","DEV_PortNotOpen_Err",
                              "CAN_ConfigFail_Err","CAN_HARDWARE_Err","CAN_PortNo_Err",
                              "CAN_FIDLength_Err","CAN_DevDisconnect_Err","CAN_TimeOut_Err",
                              "CAN_ConfigCmd_Err","CAN_ConfigBusy_Err","CAN_RxBufEmpty",
                              "CAN_TxBufFull","CAN_UserDefISRNo_Err","CAN_HWSendTimerNo_Err"};
        #endregion

        /// <summary>
        /// Passed as the first argument to every send, receive and buffer-clear call, and as the
        /// system ID when opening.
        /// </summary>
        private byte CANBUS_PC_ID = 1;
        private string portName = String.Empty;
        private int baudrate = 0;

        /// <summary>
        /// Holds either the "name,version,date" text built in Open or, when opening failed, an
        /// ErrMsg entry. ReadString hands it back after "*IDN?".
        /// </summary>
        private string IDN = String.Empty;

        /// <summary>
        /// Set by WriteString on "*IDN?" and cleared by the next ReadString or WriteString, so only
        /// the read that directly follows that command returns IDN.
        /// </summary>
        private bool QueryIDN = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the settings and touches no hardware until Open. Open and Close read the
        /// port number as the text after the first three characters of portName.
        /// </summary>
        public BKCANBUS(string portName, int baudrate)
        {
            this.portName = portName;
            this.baudrate = baudrate;
        }
        #endregion

        #region The function of CANBUS

        private string RetErrMsg(int ErrNo)
        {
            return (ErrMsg[ErrNo]);
        }

        /// <summary>
        /// Sends one frame with the given mode, RTR flag and ID, using data.Count as the data
        /// length. Any non-zero SDK result becomes an exception carrying the matching ErrMsg text.
        /// </summary>
        private void Write(int mode, int rtr, UInt32 id, List<byte> data)
        {
            UInt32 result;
            result = (uint)VCI_CAN_DotNET.VCI_SDK.VCI_SendCANMsg_NoStruct(
                                       CANBUS_PC_ID,           //USBx , where x=0,1,2…
                                       (Byte)mode,             //mode
                                       (Byte)rtr,              //RTR
                                       (Byte)data.Count,     //Length of Data frame
                                       id,                     //ID
                                       data.ToArray());                   //Data

            if (result != 0) throw new Exception(RetErrMsg((int)result));
        }

        /// <summary>
        /// cmd is the low 18 bits of the received ID. RetIDN yields six ASCII characters followed
        /// by the decimal value of byte 6, so a byte 6 of 3 appends "3". RetAD reads bytes 0 to 3
        /// as one unsigned 32-bit value in the machine's byte order. GetDO gives "ON" only when
        /// byte 0 is 1. Any other code returns an empty string.
        /// </summary>
        private string Parser(int cmd, byte[] data)
        {
            string s = string.Empty;

            switch (cmd)
            {
                case (int)CMD.RetIDN:
                    s = Encoding.ASCII.GetString(data, 0, 6) + data[6].ToString();
                    break;
                case (int)CMD.RetAD:
                    s = BitConverter.ToUInt32(data, 0).ToString();
                    break;
                case (int)CMD.GetDO:
                    s = ((data[0] == 1) == true) ? "ON" : "OFF";
                    break;
                default:
                    break;
            }
            return s;
        }

        /// <summary>
        /// Open Port
        /// </summary>
        public void Open()
        {
            byte[] Reserved = new byte[512];	// Save system reserved data, can not be omitted
            Reserved[0] = 0;
            Reserved[1] = 0;

            //Starts CANBUS_Port operation 
            int setModStatus = VCI_CAN_DotNET.VCI_SDK.VCI_Set_MOD_Ex(Reserved);
            int result;
            // "USB1" gives port 1. The baudrate value is multiplied by 1000, so 500 becomes
            // 500000, and that value is passed as both bit-rate arguments.
            result = VCI_CAN_DotNET.VCI_SDK.VCI_OpenCAN_NoStruct(
                                        (byte)Int32.Parse(portName.Substring(3)),     //USBx , where x=0,
                                        CANBUS_PC_ID,           //system ID
                                        (UInt32)(Convert.ToSingle(baudrate) * 1000),              //bit rate
                                        (UInt32)(Convert.ToSingle(baudrate) * 1000));             //bit rate

            // An open failure does not throw. The error text is stored in IDN instead, so it
            // surfaces as the reply to a later "*IDN?".
            if (result != 0) IDN = RetErrMsg(result);
            else
            {
                result = VCI_CAN_DotNET.VCI_SDK.VCI_Clr_RxMsgBuf(
                        CANBUS_PC_ID);                 //system ID

                // If clearing the buffer fails, Open returns without throwing and leaves the
                // message in IDN, the same as an open failure.
                if (result != 0)
                {
                    IDN = RetErrMsg(result);
                    return;
                }

                char[] ModName = new char[50];
                char[] ModVersion = new char[50];
                char[] ModDate = new char[50];

                result = VCI_CAN_DotNET.VCI_SDK.VCI_Get_MODInfo_NoStruct(
                                ModName, ModVersion, ModDate);
                if (result != 0)
                {
                    // The port opened above is closed again, as the caller gets no port to close.
                    VCI_CAN_DotNET.VCI_SDK.VCI_CloseCAN((byte)Int32.Parse(portName.Substring(3)));
                    throw new Exception(RetErrMsg(result));
                }

                // The SDK fills fixed 50-character buffers. Trimming the trailing '\0' characters
                // leaves just the text, so IDN takes the form "name,version,date".
                IDN = new string(ModName).Trim('\0') + ","
                    + new string(ModVersion).Trim('\0') + ","
                    + new string(ModDate).Trim('\0');
            }
        }

        /// <summary>
        /// Close Port
        /// </summary>
        public void Close()
        {
            // Uses the same port number that Open parsed from portName. A non-zero result throws
            // with the ErrMsg text.
            int result = VCI_CAN_DotNET.VCI_SDK.VCI_CloseCAN(
                                    (byte)Int32.Parse(portName.Substring(3)));                //USBx , where x=0, 1, 2…

            if (result != 0)
                throw new Exception(RetErrMsg(result));
        }

        /// <summary>
        /// Send Byte Type Message
        /// </summary>
        public void WriteBytes(byte[] data)
        {
            throw new System.NotSupportedException();
        }

        public void WriteBytes(byte[] data, int offset, int length)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Send String Type Message
        /// </summary>
        public void WriteString(string data)
        {
            // The prefix checks compare the upper-cased text, but arguments are cut from the
            // trimmed original. An unrecognised command sends nothing and raises no error.
            data = data.Trim();
            QueryIDN = false;


            if (data.ToUpper().StartsWith("*IDN?"))
            {
                QueryIDN = true;
            }
            else if (data.ToUpper().StartsWith("MODEL?"))
            {
                // "MODEL?5" gives target 5, so the ID is 5 << 18 | 1 = 1310721 and the frame
                // carries no data bytes.
                uint id = UInt32.Parse(data.Substring("MODEL?".Length).Split(',')[0]);
                Write(1,
                    0,
                    id << 18 | (uint)CMD.GetIDN,
                    new List<byte>());
            }
            else if (data.ToUpper().StartsWith("AD?"))
            {
                // "AD?3,2" splits into target 3 and one data byte of 2. The ID is 3 << 18 | 3 =
                // 786435.
                string[] fields = data.Substring("AD?".Length).Split(',');
                uint id = UInt32.Parse(fields[0]);
                Write(1, 0, id << 18 | (uint)CMD.GetAD, new List<byte> { Byte.Parse(fields[1]) });
            }
            else if (data.ToUpper().StartsWith("DO?"))
            {
                // This branch must stay ahead of the "DO" test below. "DO?..." also starts with
                // "DO" and would otherwise be parsed as a set command.
                string[] fields = data.Substring("DO?".Length).Split(',');
                uint id = UInt32.Parse(fields[0]);
                Write(1, 0, id << 18 | (uint)CMD.GetDO, new List<byte> { Byte.Parse(fields[1]) });
            }
            else if (data.ToUpper().StartsWith("DO"))
            {
                // Skips three characters, that is "DO" plus one separator. "DO 4,1,0" yields
                // target 4 and the data bytes 1 and 0, and any fields past the third are ignored.
                string[] fields = data.Substring(3).Split(',');
                uint id = UInt32.Parse(fields[0]);
                Write(1, 0, id << 18 | (uint)CMD.SetDO, new List<byte> { Byte.Parse(fields[1]), Byte.Parse(fields[2]) });
            }
        }

        /// <summary>
        /// Receive String Type Response
        /// </summary>
        public string ReadString()
        {
            // A pending "*IDN?" is answered from the cached IDN without touching the bus.
            if (QueryIDN == true)
            {
                QueryIDN = false;
                return IDN;
            }

            byte mode = 0;		// Frame format
            byte rtr = 0;			// Frame Type
            byte len = 0;


            byte[] data = new byte[8];
            UInt32 canid = 0;
            UInt32 times = 0;
            UInt32 count = 0;
            UInt32 reCount = 0;
            string msg = string.Empty;

            // Makes up to five receive attempts, 5 ms apart. A successful receive breaks out with
            // reCount at most 5, so reCount > 5 means all five attempts failed and msg holds the
            // last error.
            while (++reCount <= 5)
            {
                int result = VCI_CAN_DotNET.VCI_SDK.VCI_RecvCANMsg_NoStruct(
                            CANBUS_PC_ID,		// USBx , where x=0, 1, 2…
                            ref mode,			// Mode
                            ref rtr,				// RTR
                            ref len,				// DLC,length of data received
                            ref canid,				// ID
                            ref count,			// received number of data commands
                            ref times,			// time stamp
                            data);				// Saving of data received

                if (result == 0)
                    break;

                msg = RetErrMsg(result);

                Thread.Sleep(5);
            }

            // A failure comes back as text prefixed with "Fail: " rather than as an exception,
            // unlike ReadBytes. The mask 0x3FFFF keeps the low 18 bits of the ID, which undoes the
            // id << 18 packing done in WriteString.
            if (reCount > 5)
                return "Fail: " + msg;
            else
                return (Parser((int)canid & 0x3FFFF, data));
        }

        /// <summary>
        /// Receive Byte Type Response
        /// </summary>
        public byte[] ReadBytes()
        {
            // Uses the same five-attempt receive as ReadString, but throws when every attempt
            // fails. It returns the whole 8-byte buffer whatever the received length in len.
            byte mode = 0;		// Frame format
            byte rtr = 0;			// Frame Type
            byte len = 0;


            byte[] data = new byte[8];
            UInt32 canid = 0;
            UInt32 times = 0;
            UInt32 count = 0;
            UInt32 reCount = 0;
            string msg = string.Empty;

            while (++reCount <= 5)
            {
                int result = VCI_CAN_DotNET.VCI_SDK.VCI_RecvCANMsg_NoStruct(
                            CANBUS_PC_ID,		// USBx , where x=0, 1, 2…
                            ref mode,			// Mode
                            ref rtr,				// RTR
                            ref len,				// DLC,length of data received
                            ref canid,				// ID
                            ref count,			// received number of data commands
                            ref times,			// time stamp
                            data);				// Saving of data received

                if (result == 0)
                    break;

                msg = RetErrMsg(result);

                Thread.Sleep(5);
            }

            if (reCount > 5)
                throw new Exception("Fail: " + msg);
            return data;
        }
        #endregion

    }
}
