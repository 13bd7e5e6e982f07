/*
 * Declares the transport kinds and the open, close, write and read operations a communication
 * channel offers for bytes and strings.
 */
namespace LanveTra
{
    public enum ConnectType : int
    {
        COM = 0,
        GPIB,
        Ethernet,
    }

    public interface ICommunication
    {
        void Open();
        void Close();
        void WriteBytes(byte[] data);
        void WriteBytes(byte[] data, int offset, int length);
        void WriteString(string data);
        string ReadString();
        byte[] ReadBytes();
    }
}
