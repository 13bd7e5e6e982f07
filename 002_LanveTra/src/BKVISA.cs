/*
 * Talks to an instrument through the visa32 VISA bindings, by resource name. Open creates a
 * default resource manager and a session on visaName, and sets the baud rate for names starting
 * with "ASRL". Close closes the session and then the manager. WriteString sends ASCII text and
 * ReadString reads one buffer of ReceiveLen bytes. Any non-zero VISA status is turned into an
 * exception.
 */
using System;
using System.Text;

namespace LanveTra
{
    public class BKVISA : ICommunication
    {
        #region Fields
        private int videfaultRM = 0;
        private int vi = 0;

        private string visaName = String.Empty;

        /// <summary>
        /// Size of the buffer ReadString hands to viRead. A reply is read only up to this many
        /// bytes.
        /// </summary>
        private int ReceiveLen = 256;

        private int Timeout = 2000;

        private byte TerminChar = Convert.ToByte('\n');
        private bool TerminCharEnable = true;

        private int Baudrate = 9600;
        #endregion

        #region Constructors

        public BKVISA(string visaName)
        {
            this.visaName = visaName;
        }

        public void SetReceiveDataLen(int len)
        {
            this.ReceiveLen = len;
        }

        public void SetTimeOut(int sec)
        {
            this.Timeout = sec;
        }

        public void SetBaudrate(int rate)
        {
            // Must be called before Open, because Open is the only place Baudrate is applied.
            this.Baudrate = rate;
        }
        #endregion

        #region The function of VISA
        /// <summary>
        /// Open Port
        /// </summary>
        public void Open()
        {
            if (visa32.viOpenDefaultRM(out videfaultRM) != 0)
            {
                throw new Exception("VISA Error: Initial fail.");
            }
            if (visa32.viOpen(videfaultRM, visaName, 0, 0, out vi) != 0)
            {
                // Closes the resource manager opened above when the session cannot be opened.
                visa32.viClose(videfaultRM);
                throw new Exception("VISA Error: Open fail.");
            }

            // Substring(0, 4) throws for resource names shorter than four characters.
            if (this.visaName.Substring(0, 4) == "ASRL")
            {
                if (visa32.viSetAttribute(vi,visa32.VI_ATTR_ASRL_BAUD, Baudrate) != 0)
                {
                    throw new Exception("VISA Error: Set baudrate fail.");
                }
            }
        }

        /// <summary>
        /// Close Port
        /// </summary>
        public void Close()
        {
            visa32.viClose(vi);
            visa32.viClose(videfaultRM);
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
            int count;
            byte[] dataByte = Encoding.ASCII.GetBytes(data);

            int status = visa32.viWrite(vi, dataByte, dataByte.Length, out count);
            if (status != 0)
                throw new Exception("VISA Error: Send fail.");
        }

        /// <summary>
        /// Receive String Type Response
        /// </summary>
        public string ReadString()
        {
            int count;
            byte[] readData = new byte[ReceiveLen];
            int status = visa32.viRead(vi, readData, ReceiveLen, out count);
            if (status != 0)
                throw new Exception("VISA Error: Read fail.");
            // The whole buffer is decoded, not just count bytes. Trimming '\0' drops the unused
            // zero-filled tail, so a 10-byte reply in a 256-byte buffer leaves 246 zeros to trim.
            return Encoding.ASCII.GetString(readData).Trim('\0');
        }

        /// <summary>
        /// Receive Byte Type Response
        /// </summary>
        public byte[] ReadBytes()
        {
            throw new System.NotSupportedException();
        }

        public string ReturnVISAName()
        {
            return visaName;
        }
        #endregion

    }
}
