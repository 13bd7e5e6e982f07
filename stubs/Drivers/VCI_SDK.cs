// Stand-in for VCI_CAN_DotNET.VCI_SDK (a USB-CAN adapter's driver) and the device behind it: only
// the functions that LanveTra.BKCANBUS calls. One adapter sits on device port 0 (e.g. "USB0"), its
// CAN port 1 is a bus with I/O modules at nodes 1 and 2. A frame's ID is node << 18 | command;
// a module answers GetIDN with RetIDN (six ASCII characters and a version byte), GetAD <ch> with
// RetAD (a 4-byte reading), GetDO <ch> with GetDO (the stored output state) and stores SetDO
// <ch>,<state> without a reply. Analog channel <ch> reads back output <ch>: full scale when on.
// Return codes index BKCANBUS's error texts (0 = no error).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VCI_CAN_DotNET
{
    public static class VCI_SDK
    {
        private const int DEV_PortNotExist_Err = 3, DEV_PortInUse_Err = 4, DEV_PortNotOpen_Err = 5,
            CAN_PortNo_Err = 8, CAN_RxBufEmpty = 14;
        private const byte AdapterPort = 0;
        private const uint FullScale = 4095;
        private enum Cmd { GetIDN = 1, RetIDN = 2, GetAD = 3, RetAD = 4, SetDO = 5, GetDO = 6 }

        private static bool open = false;
        private static Stopwatch clock = new Stopwatch();
        private static Queue<KeyValuePair<uint, byte[]>> rx = new Queue<KeyValuePair<uint, byte[]>>();
        private static Dictionary<uint, Dictionary<byte, byte>> modules = new Dictionary<uint, Dictionary<byte, byte>>
        {
            { 1, new Dictionary<byte, byte>() },
            { 2, new Dictionary<byte, byte>() }
        };

        public static int VCI_Set_MOD_Ex(byte[] reserved)
        {
            return 0;
        }

        public static int VCI_OpenCAN_NoStruct(byte devPort, byte devType, uint can1Baud, uint can2Baud)
        {
            if (devPort != AdapterPort) return DEV_PortNotExist_Err;
            if (open) return DEV_PortInUse_Err;
            open = true;
            clock.Restart();
            return 0;
        }

        public static int VCI_CloseCAN(byte devPort)
        {
            if (devPort != AdapterPort) return DEV_PortNotExist_Err;
            if (!open) return DEV_PortNotOpen_Err;
            open = false;
            rx.Clear();
            return 0;
        }

        public static int VCI_Clr_RxMsgBuf(byte canNo)
        {
            int err = Check(canNo);
            if (err == 0) rx.Clear();
            return err;
        }

        public static int VCI_Get_MODInfo_NoStruct(char[] modName, char[] fwVer, char[] hwVer)
        {
            if (!open) return DEV_PortNotOpen_Err;
            "USB-CAN".CopyTo(0, modName, 0, 7);
            "1.00".CopyTo(0, fwVer, 0, 4);
            "2026-01-05".CopyTo(0, hwVer, 0, 10);
            return 0;
        }

        public static int VCI_SendCANMsg_NoStruct(byte canNo, byte mode, byte rtr, byte dlc, uint id, byte[] data)
        {
            int err = Check(canNo);
            if (err != 0) return err;
            Dictionary<byte, byte> outputs;
            uint node = id >> 18;
            if (canNo != 1 || !modules.TryGetValue(node, out outputs)) return 0;
            byte state;
            switch ((Cmd)(id & 0x3FFFF))
            {
                case Cmd.GetIDN:
                    byte[] idn = new byte[7];
                    System.Text.Encoding.ASCII.GetBytes("IOMD16", 0, 6, idn, 0);
                    idn[6] = 2;
                    rx.Enqueue(new KeyValuePair<uint, byte[]>(node << 18 | (uint)Cmd.RetIDN, idn));
                    break;
                case Cmd.GetAD:
                    outputs.TryGetValue(data[0], out state);
                    rx.Enqueue(new KeyValuePair<uint, byte[]>(node << 18 | (uint)Cmd.RetAD, BitConverter.GetBytes(state == 1 ? FullScale : 0u)));
                    break;
                case Cmd.GetDO:
                    outputs.TryGetValue(data[0], out state);
                    rx.Enqueue(new KeyValuePair<uint, byte[]>(node << 18 | (uint)Cmd.GetDO, new byte[] { state }));
                    break;
                case Cmd.SetDO:
                    outputs[data[0]] = data[1];
                    break;
            }
            return 0;
        }

        public static int VCI_RecvCANMsg_NoStruct(byte canNo, ref byte mode, ref byte rtr, ref byte dlc,
            ref uint id, ref uint count, ref uint timeStamp, byte[] data)
        {
            int err = Check(canNo);
            if (err != 0) return err;
            if (rx.Count == 0) return CAN_RxBufEmpty;
            KeyValuePair<uint, byte[]> frame = rx.Dequeue();
            mode = 1;
            rtr = 0;
            dlc = (byte)frame.Value.Length;
            id = frame.Key;
            count = (uint)rx.Count;
            timeStamp = (uint)clock.ElapsedMilliseconds;
            Array.Clear(data, 0, data.Length);
            Array.Copy(frame.Value, data, Math.Min(frame.Value.Length, data.Length));
            return 0;
        }

        private static int Check(byte canNo)
        {
            if (!open) return DEV_PortNotOpen_Err;
            return canNo == 1 || canNo == 2 ? 0 : CAN_PortNo_Err;
        }
    }
}
