// Stand-in for the instrument's HID library (Applent_HID.dll), a device that can't be had here.
// It simulates one instrument: APPLENT_HID=VID:PID says which one is plugged in, and
// APPLENT_HID_FETC holds the comma-separated readings that "fetc?" answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Applent_HID
{
    public class ApplentHID
    {
        public string VID = string.Empty;
        public string PID = string.Empty;
        public IntPtr Handle = IntPtr.Zero;
        public int WM_DEVICECHANGE = 0x0219;
        public int DBT_DEVICEARRIVAL = 0x8000;
        public int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private readonly Random noise = new Random();
        private bool opened;

        /// <summary>True when APPLENT_HID names this VID and PID; the instrument is then open.</summary>
        public bool FindTheHid()
        {
            string plugged = Environment.GetEnvironmentVariable("APPLENT_HID");
            opened = plugged != null
                && string.Equals(plugged.Trim(), VID + ":" + PID, StringComparison.OrdinalIgnoreCase);
            return opened;
        }

        public void CloseApplentHID()
        {
            opened = false;
        }

        /// <summary>"key value" stores a setting; trig and syst:save need no argument.</summary>
        public void SendCMD(string cmd)
        {
            if (!opened) return;
            int space = cmd.IndexOf(' ');
            if (space > 0) settings[cmd.Substring(0, space).ToLowerInvariant()] = cmd.Substring(space + 1);
        }

        /// <summary>Answers a query; "" when no instrument is open.</summary>
        public string GetData(string query)
        {
            if (!opened) return string.Empty;
            switch (query.ToLowerInvariant())
            {
                case "idn?": return "AT42X simulated instrument, VID " + VID + " PID " + PID;
                case "syst:sn?": return "SN" + VID + PID;
                case "syst:prsc": return "PRSC-" + VID + "-" + PID;
                case "fetc?": return Fetch();
                case "unit?": return "(" + Setting("unit", "C").ToUpperInvariant() + ")";
            }
            return query.EndsWith("?") ? Setting(query.Substring(0, query.Length - 1).ToLowerInvariant(), string.Empty) : string.Empty;
        }

        private string Setting(string key, string unset)
        {
            string value;
            return settings.TryGetValue(key, out value) ? value : unset;
        }

        private string Fetch()
        {
            string readings = Environment.GetEnvironmentVariable("APPLENT_HID_FETC");
            if (!string.IsNullOrEmpty(readings)) return readings;
            string[] channels = new string[8];
            for (int i = 0; i < channels.Length; i++)
                channels[i] = (25.0 + i + noise.NextDouble()).ToString("0.0", CultureInfo.InvariantCulture);
            return string.Join(",", channels);
        }

        /// <summary>
        /// Reads the DEV_BROADCAST_DEVICEINTERFACE a WM_DEVICECHANGE carries (size, device type,
        /// reserved, class GUID, then the device name in UTF-16) and is true when the name holds
        /// vid_VID&amp;pid_PID in any case.
        /// </summary>
        public bool DeviceNameMatch(IntPtr lParam)
        {
            if (lParam == IntPtr.Zero || Marshal.ReadInt32(lParam, 4) != DBT_DEVTYP_DEVICEINTERFACE) return false;
            string name = Marshal.PtrToStringUni(new IntPtr(lParam.ToInt64() + 28));
            return name != null && name.ToLowerInvariant().Contains(("vid_" + VID + "&pid_" + PID).ToLowerInvariant());
        }
    }
}
