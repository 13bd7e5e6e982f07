/*
 * Lists USB test-and-measurement devices that Windows has bound to the usbtmc service, using a WMI
 * query on Win32_PnPEntity. The VID_xxxx&PID_xxxx part of each device ID is parsed as hex vendor
 * and product numbers, and matches are returned as PnPEntityInfo records. WhoUsbDevice also
 * filters by one vendor and a set of product IDs. Both searches return null rather than an empty
 * array when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace LanveTra
{
    public class USBTMC
    {
        public class PnPEntityInfo
        {
            private string m_PNPDeviceID;
            public string PNPDeviceID
            {
                get { return m_PNPDeviceID; }
                set { m_PNPDeviceID = value; }
            }

            private string m_VendorID;
            public string VendorID
            {
                get { return m_VendorID; }
                set { m_VendorID = value; }
            }

            private string m_ProductID;
            public string ProductID
            {
                get { return m_ProductID; }
                set { m_ProductID = value; }
            }

            /// <summary>
            /// Takes the text after the last backslash of PNPDeviceID as the serial number. An ID
            /// with no backslash is returned whole.
            /// </summary>
            public string SN
            {
                get
                {
                    string[] parts = PNPDeviceID.Split('\\');
                    return parts[parts.Length - 1];
                }
            }
        }

        /// <summary>
        /// 取得特定vid
        /// </summary>
        public static PnPEntityInfo[] WhoUsbDevice(UInt16 VendorID, UInt16[] ProductID)
        {
            List<PnPEntityInfo> devices = new List<PnPEntityInfo>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT PNPDeviceID FROM Win32_PnPEntity where Service = 'usbtmc'"))
            using (ManagementObjectCollection moc = searcher.Get())
            foreach (ManagementObject mo in moc)
            {
                string PNPDeviceID = mo["PNPDeviceID"] as string;
                // The match has a fixed layout, so the vendor digits sit at offset 4 and the
                // product digits at offset 13. "VID_1234&PID_5678" gives 0x1234 and 0x5678.
                Match m = Regex.Match(PNPDeviceID, @"VID_[0-9|A-F]{4}&PID_[0-9|A-F]{4}");
                if (m.Success)
                {
                    UInt16 vendorID = Convert.ToUInt16(m.Value.Substring(4, 4), 16);
                    if (VendorID != vendorID) continue;
                    UInt16 productID = Convert.ToUInt16(m.Value.Substring(13, 4), 16);
                    if (Contain(ProductID, productID) == false) continue;
                    PnPEntityInfo info = new PnPEntityInfo();
                    info.PNPDeviceID = PNPDeviceID;
                    // "X" formats uppercase hex without leading zeros, and the padding restores
                    // four digits, so vendor 0x1A becomes "0x001A".
                    info.VendorID = "0x" + vendorID.ToString("X").PadLeft(4, '0');
                    info.ProductID = "0x" + productID.ToString("X").PadLeft(4, '0');
                    devices.Add(info);
                }
            }
            // Callers must check for null, because no match yields null instead of an empty array.
            if (devices.Count == 0) return null;
            else return devices.ToArray();
        }

        /// <summary>
        /// A linear scan. A null productIDs array throws.
        /// </summary>
        private static bool Contain(UInt16[] productIDs, UInt16 id)
        {
            for (int i = 0; i < productIDs.Length; i++)
            {
                if (productIDs[i] == id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 取得所有vid
        /// </summary>
        public static PnPEntityInfo[] AllUSBTMCDevices()
        {
            List<PnPEntityInfo> devices = new List<PnPEntityInfo>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT PNPDeviceID FROM Win32_PnPEntity where Service = 'usbtmc'"))
            using (ManagementObjectCollection moc = searcher.Get())
            foreach (ManagementObject mo in moc)
            {
                string PNPDeviceID = mo["PNPDeviceID"] as string;
                Match m = Regex.Match(PNPDeviceID, @"VID_[0-9|A-F]{4}&PID_[0-9|A-F]{4}");
                if (m.Success)
                {
                    UInt16 vendorID = Convert.ToUInt16(m.Value.Substring(4, 4), 16);
                    UInt16 productID = Convert.ToUInt16(m.Value.Substring(13, 4), 16);
                    PnPEntityInfo info = new PnPEntityInfo();
                    info.PNPDeviceID = PNPDeviceID;
                    info.VendorID = "0x" + vendorID.ToString("X").PadLeft(4, '0');
                    info.ProductID = "0x" + productID.ToString("X").PadLeft(4, '0');
                    devices.Add(info);
                }
            }
            if (devices.Count == 0) return null;
            else return devices.ToArray();
        }
    }
}
