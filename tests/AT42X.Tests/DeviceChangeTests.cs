/*
 * Sends WM_DEVICECHANGE broadcasts to the device control's window the way Windows does, then
 * checks three results: DeviceState, the State carried by the ChangeState event, and the
 * tslDeviceState text (设备已连接 "device connected", 设备未连接 "device not connected"). APPLENT_HID is set
 * or cleared before each broadcast. When it holds the instrument's ids, the lookup confirms the
 * device as attached; when it is cleared, the device is reported detached. A broadcast for another
 * device raises no event at all.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace AT42X.Tests
{
    public class DeviceChangeTests
    {
        private const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>Sends WM_DEVICECHANGE to ctlAT42X's window as Windows does, with a DEV_BROADCAST_DEVICEINTERFACE for name.</summary>
        private static void Broadcast(Ui ui, int change, string name)
        {
            // The name goes in as UTF-16 with its terminating null, so a 10-character name takes
            // 22 bytes and the size written at offset 0 becomes 50.
            byte[] text = System.Text.Encoding.Unicode.GetBytes(name + "\0");
            IntPtr lParam = Marshal.AllocHGlobal(28 + text.Length);
            try
            {
                // Layout: total size, device type, a reserved zero, a 16-byte class GUID left
                // zeroed, then the name from offset 28.
                Marshal.WriteInt32(lParam, 0, 28 + text.Length);
                Marshal.WriteInt32(lParam, 4, 5);
                Marshal.WriteInt32(lParam, 8, 0);
                Marshal.Copy(new byte[16], 0, lParam + 12, 16);
                Marshal.Copy(text, 0, lParam + 28, text.Length);
                // Mono's internal XplatUI.SendMessage is found by reflection, and its Msg
                // parameter type is read back from the method so the int can be turned into that
                // enum; the buffer is freed only after the call returns.
                Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                MethodInfo send = xplat.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null,
                    new[] { typeof(IntPtr), typeof(Control).Assembly.GetType("System.Windows.Forms.Msg"), typeof(IntPtr), typeof(IntPtr) }, null);
                send.Invoke(null, new object[] { ui.Device.Handle, Enum.ToObject(send.GetParameters()[1].ParameterType, WM_DEVICECHANGE), (IntPtr)change, lParam });
            }
            finally { Marshal.FreeHGlobal(lParam); }
        }

        private const string Instrument = @"\\?\HID#VID_0825&PID_0826#7&1a2b3c4d&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";

        [Fact]
        public void ArrivalAndRemovalOfTheInstrumentFollowTheStatus()
        {
            Ui.Run(null, ui =>
            {
                string raised = null;
                ui.Device.ChangeState += (s, e) => raised = e.State;
                Environment.SetEnvironmentVariable("APPLENT_HID", "0825:0826");
                Broadcast(ui, DBT_DEVICEARRIVAL, Instrument);
                Assert.Equal("attached", ui.Device.DeviceState);
                Assert.Equal("attached", raised);
                Assert.Equal("设备已连接", ui.Status("tslDeviceState"));

                Environment.SetEnvironmentVariable("APPLENT_HID", null);
                Broadcast(ui, DBT_DEVICEREMOVECOMPLETE, Instrument);
                Assert.Equal("detached", ui.Device.DeviceState);
                Assert.Equal("detached", raised);
                Assert.Equal("设备未连接", ui.Status("tslDeviceState"));
            });
        }

        [Fact]
        public void AnotherDeviceChangesNothing()
        {
            Ui.Run("0825:0826", ui =>
            {
                bool raised = false;
                ui.Device.ChangeState += (s, e) => raised = true;
                // Only the PID differs, so the path no longer names the instrument and the removal
                // is ignored.
                Broadcast(ui, DBT_DEVICEREMOVECOMPLETE, Instrument.Replace("PID_0826", "PID_0999"));
                Assert.False(raised);
                Assert.Equal("attached", ui.Device.DeviceState);
                Assert.Equal("设备已连接", ui.Status("tslDeviceState"));
            });
        }

        [Fact]
        public void AnArrivalTheLookupCannotConfirmIsDetached()
        {
            Ui.Run("0825:0826", ui =>
            {
                string raised = null;
                ui.Device.ChangeState += (s, e) => raised = e.State;
                Environment.SetEnvironmentVariable("APPLENT_HID", null);
                // The event still fires for the lowercased path, so the instrument is recognised
                // whatever the case. With APPLENT_HID cleared, the lookup cannot confirm it and
                // the state goes to detached.
                Broadcast(ui, DBT_DEVICEARRIVAL, Instrument.ToLowerInvariant());
                Assert.Equal("detached", raised);
                Assert.Equal("设备未连接", ui.Status("tslDeviceState"));
            });
        }
    }
}
