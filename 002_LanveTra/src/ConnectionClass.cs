/*
 * Holds one connection's settings as plain read/write properties with no checks or defaults beyond
 * the field defaults: device type, connection kind, port, command and baud rate.
 */
namespace LanveTra
{
    public class ConnectionClass
    {
        private string m_DeviceType;
        public string DeviceType
        {
            get { return m_DeviceType; }
            set { m_DeviceType = value; }
        }

        private ConnectType m_ConnectType;
        /// <summary>
        /// The property is named CType, while its backing field is m_ConnectType.
        /// </summary>
        public ConnectType CType
        {
            get { return m_ConnectType; }
            set { m_ConnectType = value; }
        }

        private string m_Port;
        public string Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        private string m_Command;
        public string Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        private int m_Baudrate;
        public int Baudrate
        {
            get { return m_Baudrate; }
            set { m_Baudrate = value; }
        }
    }
}
