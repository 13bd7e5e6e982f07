/*
 * Wraps a System.IO.Ports.SerialPort to open a port with given line settings, send text or bytes
 * with a terminator appended, read replies and discard pending input. Every public method takes an
 * ErrorHandler by ref: if it already holds an error the method does nothing, and failures are
 * recorded in it rather than thrown, so a chain of calls stops at the first failure. Connect must
 * run first, because it applies the timeout and buffer fields and stores the terminators that the
 * write and read methods use. ReadStringData either does one bulk read or reads byte by byte until
 * the read terminator or an error word appears.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace RS232_C
{
    /// <summary>
    /// RS232Cクラス
    /// </summary>
    public class RS_232C
    {
        /// <summary>シリアルポート通信</summary>
        public SerialPort Serial_Port;
        /// <summary>
        /// Appended to every write; it is set only by Connect and stays null before that.
        /// </summary>
        public string CRWord_Write;
        /// <summary>
        /// An empty value selects a single bulk read in ReadStringData; any other value makes it
        /// read until this text appears.
        /// </summary>
        public string CRWord_Read;

        /// <summary>
        /// These timeouts (milliseconds) and buffer sizes (bytes) reach the port only inside
        /// Connect, so changes made after Connect take effect at the next Connect.
        /// </summary>
        public int Timeout_Write = 5000;
        public int Timeout_Read = 1000;
        public int BufferSize_Write = 10 * 1024;
        public int BufferSize_Read = 10 * 1024;

        /// <summary>
        /// Any of these strings appearing in received text ends a terminated read early; null or
        /// empty entries are ignored.
        /// </summary>
        public string[] Error_ReadCRWord = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RS_232C()
        {
            // Creating the port here lets the null checks pass before Connect runs.
            Serial_Port = new SerialPort();
        }

        /// <summary>
        /// RS232C(シリアルポート通信)の設定を行い、ポート番号を指定し接続を行う
        /// </summary>
        /// <param name="portName"> ポート番号 </param>
        /// <param name="baudRate"> ボーレート </param>
        /// <param name="dataBits"> データビット </param>
        /// <param name="stopBits"> ストップビット </param>
        /// <param name="parity"> パリティビット </param>
        /// <param name="writeCRWord"> 送信するCR </param>
        /// <param name="readCRWord"> 受信するCR </param>
        public void Connect(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity, string writeCRWord, string readCRWord, ref BKHandler.ErrorHandler errorHandlerIn)
        {
            // Every method starts this way, so an earlier failure skips all later serial work.
            if (errorHandlerIn.IsError) return;
            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(Connect)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            if (portName == "")
            {
                errorHandlerIn.SetErrorData(true, 0, "PortName is empty.");
                return;
            }

            // Port settings such as PortName cannot be changed on an open SerialPort, so an open
            // port is closed, disposed and replaced by a fresh one before the new settings are
            // applied.
            if (Serial_Port.IsOpen)
            {
                Serial_Port.Close();
                Serial_Port.Dispose();
                Serial_Port = new SerialPort();
            }
            //// シリアルポート内のパラメータを設定する
            Serial_Port.PortName = portName;                // ポート名称
            Serial_Port.BaudRate = baudRate;                // 通信速度
            Serial_Port.DataBits = dataBits;                // データビット
            Serial_Port.StopBits = stopBits;                // ストップビット
            Serial_Port.Handshake = Handshake.None;         // ハンドシェイク設定
            Serial_Port.Parity = parity;                    // パリティ設定

            // ※いくつかのタイムアウト時間は慎重に調整する必要あり
            Serial_Port.WriteTimeout = Timeout_Write;       // 送信の待機時間(ミリ秒):default 5000
            Serial_Port.ReadTimeout = Timeout_Read;         // 受信の待機時間(ミリ秒):default 1000
            Serial_Port.WriteBufferSize = BufferSize_Write; // 送信バッファサイズ:default 2048
            Serial_Port.ReadBufferSize = BufferSize_Read;   // 受信バッファサイズ:default 4096

            // DTR/RTS信号線制御
            // ※USB-RS232C変換アダプタは接続されていない場合は、使用できない(変換アダプターによってはDTR/RTSが無視されたり出力不可のものもあります)
            Serial_Port.RtsEnable = true;        // RTS信号線制御の有にする
            Serial_Port.DtrEnable = true;        // DTR信号線制御の有にする  (1-Activate / 0-Inactive)

            // The terminators are stored before Open, so they are kept even when Open fails.
            CRWord_Write = writeCRWord;
            CRWord_Read = readCRWord;

            // 接続開始
            try
            {
                // Failures such as a missing or busy port are caught and recorded; the object is
                // left configured but closed.
                Serial_Port.Open();
            }
            catch (Exception ex)
            {
                string msg = string.Format("RS232C,Connect,{0} [{1}]", Serial_Port.PortName, ex.Message);
                errorHandlerIn.SetErrorData(true, 0, msg);
            }
        }

        /// <summary>
        /// RS232 切断処理
        /// </summary>
        public void Disconnect(ref BKHandler.ErrorHandler errorHandlerIn)
        {
            // After the null check, errors from Close and Dispose are swallowed, so Disconnect
            // records nothing. Serial_Port is not set to null, so later calls reach a disposed
            // port rather than the null branch.
            if (errorHandlerIn.IsError) return;

            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(Disconnect)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            try
            {
                Serial_Port.Close();
            }
            catch { }

            try
            {
                Serial_Port.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// 機器へ【送信】を行う
        /// </summary>
        /// <param name="sendStringData">送信する文字列データ</param>
        public void WriteStringData(string sendStringData, ref BKHandler.ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError) return;

            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(WriteStringData)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            try
            {
                // The terminator is appended as text and encoded by the port's own Encoding,
                // whereas WriteByteArrayData encodes it with Encoding.Default.
                Serial_Port.Write(sendStringData + CRWord_Write);
            }
            catch (Exception ex)
            {
                string msg = string.Format("RS232C,WriteStringData,{0} [{1}]", Serial_Port.PortName, ex.Message);
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            // The 10 ms pause follows only a successful send.
            Thread.Sleep(10);
        }

        /// <summary>
        /// 機器へ【送信】を行う
        /// </summary>
        public void WriteByteArrayData(byte[] sendByteArrayData, ref BKHandler.ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError) return;

            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(WriteStringData)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            // Null and zero-length arrays are both recorded as errors, and nothing is sent.
            if (sendByteArrayData == null)
            {
                string msg = string.Format("Array data is null!(WriteStringData)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            if (sendByteArrayData.Length == 0)
            {
                string msg = string.Format("Array data is empty!(WriteStringData)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            try
            {
                // Example: bytes {0x41, 0x42} with terminator "\r\n" give a four-byte array {0x41,
                // 0x42, 0x0D, 0x0A}. The array is sized by the terminator's character count, which
                // matches its byte count when each character encodes to one byte, as CR and LF do.
                if (CRWord_Write != "")
                {
                    // CRコードを末尾に付けて送る
                    byte[] send = new byte[sendByteArrayData.Length + CRWord_Write.Length];

                    for (int i = 0; i < sendByteArrayData.Length; i++)
                        send[i] = sendByteArrayData[i];

                    for (int i = 0; i < CRWord_Write.Length; i++)
                        send[i + sendByteArrayData.Length] = System.Text.Encoding.Default.GetBytes(CRWord_Write)[i];

                    Serial_Port.Write(send, 0, send.Length);
                }
                else
                    Serial_Port.Write(sendByteArrayData, 0, sendByteArrayData.Length);
            }
            catch (Exception ex)
            {
                string msg = string.Format("RS232C,WriteStringData,{0} [{1}]", Serial_Port.PortName, ex.Message);
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            Thread.Sleep(10);
        }

        /// <summary>
        /// 機器から【受信】を行う
        /// </summary>
        /// <param name="stringData">読込文字列データ</param>
        public void ReadStringData(ref string stringData, ref BKHandler.ErrorHandler errorHandlerIn)
        {
            // On a prior error the output is null, not empty, so callers can tell the cases apart.
            if (errorHandlerIn.IsError)
            {
                stringData = null;
                return;
            }

            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(ReadStringData)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                stringData = null;
                return;
            }

            // Starting from "" lets the loop append to the text and lets error messages show what
            // had arrived so far.
            stringData = "";
            // 受信データ
            byte[] rcvData;

            // With no read terminator, one Read returns whatever bytes are available, up to 10 KB,
            // after waiting up to ReadTimeout for the first byte. There is no framing, so a reply
            // may be split across calls.
            if (CRWord_Read == "")
            {
                int receiveLength = 10 * 1024;
                rcvData = new byte[receiveLength];
                int readCount;

                try
                {
                    readCount = Serial_Port.Read(rcvData, 0, receiveLength);
                }
                catch (Exception ex)
                {
                    string msg = string.Format("RS232C,ReadStringData,{0} [{1}] [{2}]", Serial_Port.PortName, stringData, ex.Message);
                    errorHandlerIn.SetErrorData(true, 0, msg);
                    stringData = null;
                    return;
                }

                // Only the readCount bytes actually received are decoded.
                stringData = System.Text.Encoding.Default.GetString(rcvData, 0, readCount);
            }
            else
            {
                // Reading one byte at a time lets the stop checks run after each byte and leaves
                // any bytes past the terminator in the port buffer.
                int receiveLength = 1;
                rcvData = new byte[receiveLength];
                // One decoder for the whole reply keeps a character split over several bytes
                // whole.
                System.Text.Decoder decoder = System.Text.Encoding.Default.GetDecoder();
                // Sized for the most characters a single byte can decode to.
                char[] rcvChars = new char[System.Text.Encoding.Default.GetMaxCharCount(receiveLength)];

                while (true)
                {
                    // Pumps the Windows Forms message queue so a UI stays responsive while this
                    // loop blocks on each byte.
                    System.Windows.Forms.Application.DoEvents();

                    try
                    {
                        // Each Read blocks up to ReadTimeout. A reply that never contains the
                        // terminator or an error word ends with a TimeoutException, which is
                        // recorded with the partial text, and the output becomes null.
                        Serial_Port.Read(rcvData, 0, receiveLength);
                    }
                    catch (Exception ex)
                    {
                        string msg = string.Format("RS232C,{0} [{1}] [{2}]", Serial_Port.PortName, stringData, ex.Message);
                        errorHandlerIn.SetErrorData(true, 0, msg);
                        stringData = null;
                        return;
                    }

                    // The decoder may yield no character for the lead byte of a multi-byte
                    // character, appending nothing until the next byte completes it.
                    if (rcvData.Length != 0)
                        stringData = stringData + new string(rcvChars, 0, decoder.GetChars(rcvData, 0, receiveLength, rcvChars, 0));

                    // The returned text includes the terminator. Example: with "\r" as terminator
                    // and a device sending "OK\r", the loop ends after the third byte with "OK\r".
                    if (stringData.Contains(CRWord_Read))
                        break;

                    // An error word ends the read without recording an error; the caller sees it
                    // only in the returned text.
                    if (HasErrorCRWord(stringData, Error_ReadCRWord))
                        break;
                }
            }
            // The 10 ms pause follows only a successful read.
            Thread.Sleep(10);
        }

        /// <summary>
        /// Discards received bytes that have not been read, so a stale reply is not taken for the
        /// answer to the next command; pending output is left alone.
        /// </summary>
        public void ClearBuffer(ref BKHandler.ErrorHandler errorHandlerIn)
        {
            if (errorHandlerIn.IsError) return;

            if (Serial_Port == null)
            {
                string msg = string.Format("SerialPort is null!(ClearBuffer)");
                errorHandlerIn.SetErrorData(true, 0, msg);
                return;
            }

            try
            {
                Serial_Port.DiscardInBuffer();
            }
            catch (Exception ex)
            {
                string msg = string.Format("RS232C,ClearBuffer,{0} [{1}]", Serial_Port.PortName, ex.Message);
                errorHandlerIn.SetErrorData(true, 0, msg);
            }
        }

        /// <summary>
        /// Returns true when any non-empty word from the list occurs in the text, and false for a
        /// null or empty list. Empty entries are skipped because Contains("") is always true and
        /// would end every terminated read after its first byte.
        /// </summary>
        private bool HasErrorCRWord(string stringData, string[] error_CRWord)
        {
            if (error_CRWord == null) return false;

            if (error_CRWord.Length == 0) return false;

            foreach (string word in error_CRWord)
            {
                if (word == "")
                    continue;

                if (stringData.Contains(word))
                    return true;
            }

            return false;
        }
    }
}
