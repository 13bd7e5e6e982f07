using System;
using System.Net;
using LanveTra;

namespace LanveTraExample
{
    /// <summary>
    /// Sends one command over the transport named and prints the reply, or lists LXI / USBTMC
    /// instruments.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                if (args.Length >= 1 && args[0] == "lxi")
                {
                    if (args.Length > 1) BKLXI.DiscoveryAddress = IPAddress.Parse(args[1]);
                    // GetLXIs writes the stack trace of the receive time-out that ends its wait.
                    System.IO.TextWriter stdout = Console.Out;
                    Console.SetOut(System.IO.TextWriter.Null);
                    IPEndPoint[] found = BKLXI.GetLXIs();
                    Console.SetOut(stdout);
                    foreach (IPEndPoint ep in found ?? new IPEndPoint[0])
                        Console.WriteLine(ep);
                    return 0;
                }
                if (args.Length >= 1 && args[0] == "usbtmc")
                {
                    foreach (USBTMC.PnPEntityInfo d in USBTMC.AllUSBTMCDevices() ?? new USBTMC.PnPEntityInfo[0])
                        Console.WriteLine("USB0::" + d.VendorID + "::" + d.ProductID + "::" + d.SN + "::INSTR");
                    return 0;
                }
                if (args.Length != 3)
                {
                    Console.Error.WriteLine("usage: serial|tcp|visa|gpib|can <address> <command>, lxi [address], usbtmc");
                    return 2;
                }
                ICommunication com = Open(args[0], args[1]);
                com.Open();
                com.WriteString(args[2] + "\n");
                Console.WriteLine(com.ReadString().Trim());
                com.Close();
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        static ICommunication Open(string transport, string address)
        {
            string[] parts = address.Split('/');
            switch (transport)
            {
                case "serial": return new BKSerialPort(address, 9600);
                case "tcp": return new BKEthernet(address) { TimeoutCount = 2000 };
                case "visa": return new BKVISA(address);
                case "gpib": return new BKGPIB(int.Parse(parts[0]), byte.Parse(parts[1]));
                case "can": return new BKCANBUS(parts[0], int.Parse(parts[1]));
            }
            throw new ArgumentException("Unknown transport: " + transport);
        }
    }
}
