// Stand-in for System.Management (WMI), which Mono does not implement: only the members that
// LanveTra.USBTMC calls. A search yields one object for each USB device bound to the driver
// named in the query's "Service = '...'", read from /sys/bus/usb/drivers/<service>. Results are
// built in memory, so Dispose has nothing to release.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private string query;

        public ManagementObjectSearcher(string queryString)
        {
            this.query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            Match m = Regex.Match(query, @"Service\s*=\s*'([^']*)'", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                foreach (string[] dev in UsbDevices(m.Groups[1].Value))
                {
                    list.Add(new ManagementObject("USB\\VID_" + dev[1] + "&PID_" + dev[2] + "\\" + dev[3]));
                }
            }
            return new ManagementObjectCollection(list);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Each interface bound to the driver as { interface, VID, PID, serial } (IDs in upper-case
        /// hex); the device is the interface's name up to its colon.
        /// </summary>
        internal static List<string[]> UsbDevices(string driver)
        {
            List<string[]> list = new List<string[]>();
            string dir = "/sys/bus/usb/drivers/" + driver;
            if (!Directory.Exists(dir)) return list;
            foreach (string entry in Directory.GetFileSystemEntries(dir))
            {
                string intf = Path.GetFileName(entry);
                if (intf.IndexOf(':') < 0) continue;
                string dev = "/sys/bus/usb/devices/" + intf.Substring(0, intf.IndexOf(':')) + "/";
                string serial = File.Exists(dev + "serial") ? File.ReadAllText(dev + "serial").Trim() : intf;
                list.Add(new string[] { intf, File.ReadAllText(dev + "idVendor").Trim().ToUpper(),
                    File.ReadAllText(dev + "idProduct").Trim().ToUpper(), serial });
            }
            return list;
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private string pnpDeviceID;

        internal ManagementObject(string pnpDeviceID)
        {
            this.pnpDeviceID = pnpDeviceID;
        }

        public object this[string propertyName]
        {
            get { return propertyName == "PNPDeviceID" ? pnpDeviceID : null; }
        }
    }
}
