/*
 * Discovers instruments on the local network by broadcasting one ONC RPC portmapper GETPORT
 * request to UDP port 111 and collecting every reply that reports a nonzero port. GetLXIs builds
 * the call struct and marshals it to raw bytes, then SendDiscoveryPcktGetResp sends it and reads
 * replies until a receive times out. Each reply is marshalled back into a struct and its port
 * field read. Values are stored in network byte order because the structs are copied byte for byte
 * onto the wire as XDR words. The transaction id counter and the fixed local port are shared by
 * every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
 
namespace LanveTra
{
    public class BKLXI
    {
        /// <summary>
        /// Kept in 1000..1999 by RpcCallPacketInit, which sends the current value and then advances
        /// it: 1000 becomes 1001, and 1999 becomes 1000 + 2000 % 1000 = 1000.
        /// </summary>
        private static int  m_xid      = 1000;                                                          // Unique id for RPC call packet
        /// <summary>
        /// Fixed local port the UDP client binds to; while one discovery is running, a second one
        /// fails to bind and returns null.
        /// </summary>
        private const  int  RPC_CLNT_PORT = 9757;
        private const  int  RPC_SRV_PORT  = 111;
        private const  int  MAX_BUF_SIZE  = 255;
        private const  int  RECEIVE_TMO   = 2000;                                                          // Time out for rec, in milliseconds
        private const  int  ZERO          = 0;

        /// <summary>
        /// Address the discovery call is sent to; broadcast by default.
        /// </summary>
        public static IPAddress DiscoveryAddress = IPAddress.Broadcast;
        
        /// <summary>
        /// Returns the responders' addresses paired with their reported ports, or null when no
        /// reply reports a port or the socket setup fails; it blocks for at least the receive
        /// timeout.
        /// </summary>
        public static IPEndPoint[] GetLXIs()
        {
            RpcCallPacket sCallPkt = new RpcCallPacket();
            RpcCallPacketInit(ref sCallPkt);
            return SendDiscoveryPcktGetResp( GetBytes(sCallPkt) );
        }
        
        private static void RpcCallPacketInit(ref RpcCallPacket rRpcCallPacket)
        {
            // XDR words are big-endian, so each value is converted before being stored in the
            // struct that is later copied as-is.
            rRpcCallPacket.xid = (uint) IPAddress.HostToNetworkOrder(m_xid);
            rRpcCallPacket.type = (uint) IPAddress.HostToNetworkOrder((int) BKLXI.msg_type.CALL);
            rRpcCallPacket.cbody.rpcvers = (uint) IPAddress.HostToNetworkOrder(2);
            // Program 100000, version 2, procedure 3 address the portmapper's GETPORT call.
            rRpcCallPacket.cbody.prog = (uint) IPAddress.HostToNetworkOrder(100000);
            rRpcCallPacket.cbody.vers = (uint) IPAddress.HostToNetworkOrder(2);
            rRpcCallPacket.cbody.proc = (uint) IPAddress.HostToNetworkOrder(3);
            // The flavor enum is stored without conversion; AUTH_NULL is 0, which has the same
            // bytes in either order.
            rRpcCallPacket.cbody.cred.flavor = BKLXI.auth_flavor.AUTH_NULL;
            rRpcCallPacket.cbody.cred.length = (uint) IPAddress.HostToNetworkOrder(0);
            rRpcCallPacket.cbody.verf.flavor = BKLXI.auth_flavor.AUTH_NULL;
            rRpcCallPacket.cbody.verf.length = (uint) IPAddress.HostToNetworkOrder(0);
            // GETPORT arguments: the program number, its version and protocol 6 (TCP) whose port
            // is asked for.
            rRpcCallPacket.prgm = (uint) IPAddress.HostToNetworkOrder(395183);
            rRpcCallPacket.vers = (uint) IPAddress.HostToNetworkOrder(1);
            rRpcCallPacket.proto = (uint) IPAddress.HostToNetworkOrder(6);
            rRpcCallPacket.port = (uint) IPAddress.HostToNetworkOrder(0);
            // unique id for call packet
            m_xid = 1000 + (m_xid + 1) % 1000;
        }
        
        private static void RpcReplyPacketInit(ref RpcReplyPacket sRpcReplyPacket)
        {
            sRpcReplyPacket.xid = ZERO;
            sRpcReplyPacket.type = ZERO;
            sRpcReplyPacket.rbody.replystate = ZERO;
            sRpcReplyPacket.rbody.verf.flavor = BKLXI.auth_flavor.AUTH_NULL;
            sRpcReplyPacket.rbody.verf.length = 0;
            sRpcReplyPacket.rbody.acceptstate = 0;
            sRpcReplyPacket.port = 0;
        }

        /// <summary>
        /// Copies the struct through unmanaged memory to get its wire bytes: 14 four-byte fields
        /// give 56 bytes, in declaration order.
        /// </summary>
        private static byte[] GetBytes(RpcCallPacket sRpcCallPacket)
        {
            int iSize = Marshal.SizeOf(sRpcCallPacket);
            IntPtr pBuffer = Marshal.AllocHGlobal(iSize);
            Marshal.StructureToPtr(sRpcCallPacket, pBuffer, false);
            byte[] arrbyBuffer = new byte[iSize];
            Marshal.Copy(pBuffer, arrbyBuffer, ZERO, iSize);
            Marshal.FreeHGlobal(pBuffer);
            return arrbyBuffer;
        }
        
        /// <summary>
        /// Reads the first 28 bytes (7 four-byte fields) of a datagram into a reply struct, leaving
        /// values in network order; a shorter datagram makes Marshal.Copy throw.
        /// </summary>
        private static RpcReplyPacket GetPacketFromBytes(byte[] byRawRespData)
        {
            RpcReplyPacket sRpcReply = new RpcReplyPacket();
            RpcReplyPacketInit(ref sRpcReply);
            int iSzRcvPckt=Marshal.SizeOf(sRpcReply);
            IntPtr pRcvBuf = Marshal.AllocHGlobal(iSzRcvPckt);
            try
            {
                Marshal.Copy(byRawRespData, 0, pRcvBuf, iSzRcvPckt);
                sRpcReply = (RpcReplyPacket)Marshal.PtrToStructure(pRcvBuf, typeof(RpcReplyPacket));
            }
            finally
            {
                // Freed in finally so the unmanaged buffer is released even when the copy throws.
                Marshal.FreeHGlobal(pRcvBuf);
            }
            return sRpcReply;
        }
        
        private static IPEndPoint[] SendDiscoveryPcktGetResp(byte[] byRawData)
        {
            UdpClient clnt = null;
            try
            {
                IPEndPoint ipEPRpcSrv = new IPEndPoint(DiscoveryAddress, RPC_SRV_PORT);
                clnt = new UdpClient(RPC_CLNT_PORT);
                clnt.EnableBroadcast = true;
                // Blocking mode lets ReceiveTimeout end each Receive call after RECEIVE_TMO
                // milliseconds.
                clnt.Client.Blocking = true;
                clnt.Client.EnableBroadcast = true;
                clnt.Client.ReceiveTimeout = RECEIVE_TMO;
                // Sent once; all replies to it are then read from the same socket.
                clnt.Send(byRawData, byRawData.Length, ipEPRpcSrv);
               
                // Room for 255 endpoints; a 256th nonzero reply throws on the index, which ends
                // the loop.
                IPEndPoint[] arripepInst = new IPEndPoint[MAX_BUF_SIZE];
                IPEndPoint[] arripepInstCpy = null;
                int iCntInst = 0;
                // Left only through the catch below: a timeout, a short datagram or a full array
                // makes the body throw, and that stops collection.
                while (true)
                {
                    try
                    {
                        // A fresh endpoint each pass, because Receive fills it with the sender and
                        // that object is stored in the array.
                        IPEndPoint ipEPAny = new IPEndPoint(IPAddress.Any, 0);
                        byte[] arrbyRecData = clnt.Receive(ref ipEPAny);
                        RpcReplyPacket sRpcRespPkt = GetPacketFromBytes(arrbyRecData);
                        // The portmapper answers 0 when the program is not registered, so such
                        // replies are skipped.
                        int nPort = IPAddress.NetworkToHostOrder((int)sRpcRespPkt.port);
                        if (0 != nPort)
                        {
                            // Store IP and Port instrument is listening on
                            arripepInst[iCntInst] = ipEPAny;
                            // Keeps the responder's address but swaps the reply's source port for
                            // the port it reported.
                            arripepInst[iCntInst].Port = nPort;
                            iCntInst++;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.StackTrace);
                        break;
                    }
                }
                // Trims to the number found; with no hits the result stays null rather than an
                // empty array.
                if (0 < iCntInst)
                {
                    arripepInstCpy = new IPEndPoint[iCntInst];
                    for (int i = 0; i < iCntInst; i++)
                        arripepInstCpy[i] = arripepInst[i];
                }
                clnt.Close();
                return arripepInstCpy;
            }
            catch (Exception ex)
            {
                // The socket is closed here too when the setup fails, so the fixed port is freed
                // and null is returned.
                if (clnt != null) clnt.Close();
                Console.Write(ex.StackTrace);
            }

            return null;
        }
        
        /// <summary>
        /// Sequential layout keeps fields in declaration order, matching the XDR field order; every
        /// field is four bytes, so there is no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct opaque_auth
        {
            public auth_flavor flavor;
            public uint length;
        };
        
        [StructLayout(LayoutKind.Sequential)]
        private struct call_body
        {
            public uint rpcvers; /* must be equal to two (2) */
            public uint prog;
            public uint vers;
            public uint proc;
            public opaque_auth cred;
            public opaque_auth verf;
        };

        [StructLayout(LayoutKind.Sequential)]
        private struct reply_body
        {
            public uint replystate;
            public opaque_auth verf;
            public uint acceptstate;
        };

        /*
         * Structs to model the XDR format reply sruct
         */
        [StructLayout(LayoutKind.Sequential)]
        private struct RpcReplyPacket
        {
            public uint xid;
            public uint type;
            public reply_body rbody;
            /// <summary>
            /// GETPORT result, still in network byte order when read back.
            /// </summary>
            public uint port;
        };
        
        /*
         * Structs to model the XDR format call sruct
         */
        [StructLayout(LayoutKind.Sequential)]
        private struct RpcCallPacket
        {
            public uint xid;
            public uint type;
            public call_body cbody;
            /// <summary>
            /// GETPORT argument fields follow the call header.
            /// </summary>
            public uint prgm;
            public uint vers;
            public uint proto;
            public uint port;
        };

        /// <summary>
        /// Values follow the ONC RPC message definitions.
        /// </summary>
        private enum msg_type
        {
            CALL = 0, REPLY = 1
        };

        private enum reply_stat
        {
            MSG_ACCEPTED = 0, MSG_DENIED = 1
        };
        private enum auth_flavor
        {
            AUTH_NULL = 0, AUTH_UNIX = 1, AUTH_SHORT = 2, AUTH_DES = 3,
        };

        private enum accept_stat
        {
            SUCCESS = 0, PROG_UNAVAIL = 1, PROG_MISMATCH = 2, PROC_UNAVAIL = 3, GARBAGE_ARGS = 4,
        };
    }
}
