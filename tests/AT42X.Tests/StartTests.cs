/*
 * Tests frmMain's start-up and device connection through Ui.Run, which sets APPLENT_HID (and
 * APPLENT_HID_FETC when given) from its arguments, copies a fresh database, shows the form on its
 * own STA thread and runs the lambda there before closing it. A non-null hid string makes the
 * instrument present, and null leaves it absent.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AT42X.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithTheInstrumentShowsItsIdentityAndAChannelARow()
        {
            Ui.Run("0825:0826", ui =>
            {
                Assert.Equal("设备已连接", ui.Status("tslDeviceState"));
                Assert.Equal(ui.Device.GetIDN(), ui.Status("tslDeviceInfomation"));
                DataGridView data = ui.Grid("grdData");
                // With no fetc reply given, the grid gets eight rows, CH1 to CH8, each with its
                // Spline cell set to true.
                Assert.Equal(new[] { "CH1", "CH2", "CH3", "CH4", "CH5", "CH6", "CH7", "CH8" }, data.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["CH"].Value));
                Assert.All(data.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["Spline"].Value));
                Assert.Equal("CH8", ui.Chart.get_Channel(7).TitleText);
                Assert.True(ui.Get<Button>("btnSwitch").Enabled);
                string time = ui.Status("tslTime");
                // The status clock must change within 2000 ms. WaitFor pumps messages meanwhile
                // and fails with "timed out" otherwise.
                ui.WaitFor(() => ui.Status("tslTime") != time, 2000);
            });
        }

        [Fact]
        public void StartWithoutTheInstrumentDisablesStartAndSettings()
        {
            Ui.Run(null, ui =>
            {
                Assert.Equal("设备未连接", ui.Status("tslDeviceState"));
                Assert.False(ui.Get<Button>("btnSwitch").Enabled);
                Assert.False(ui.Get<Button>("btnDeviceSet").Enabled);
                Assert.Equal(0, ui.Grid("grdData").RowCount);
                // The chart keeps eight channels even with no device and no grid rows.
                Assert.Equal("CH8", ui.Chart.get_Channel(7).TitleText);
            });
        }

        [Fact]
        public void FourChannelsHideTheColumnsPastThem()
        {
            Ui.Run("0825:0826", ui =>
            {
                DataGridView view = ui.Grid("grdView");
                // The four-value fetc reply passed below yields four channels: CH1 to CH4 stay
                // visible, grdData has 4 rows, and chart channel index 4 is out of range.
                Assert.Equal(new[] { true, true, true, true, false, false, false, false }, Enumerable.Range(1, 8).Select(i => view.Columns["CH" + i].Visible));
                Assert.Equal(4, ui.Grid("grdData").RowCount);
                Assert.Throws<System.ArgumentOutOfRangeException>(() => ui.Chart.get_Channel(4));
            }, "23.5,24.1,25.0,26.2");
        }

        [Fact]
        public void ReconnectFindsAnInstrumentPluggedInLater()
        {
            Ui.Run(null, ui =>
            {
                // Run set the variable to null before the form started, so the instrument appears
                // only for the btnOpenDevice click.
                System.Environment.SetEnvironmentVariable("APPLENT_HID", "0825:0826");
                ui.Click("btnOpenDevice");
                Assert.Equal("设备已连接", ui.Status("tslDeviceState"));
                Assert.True(ui.Get<Button>("btnDeviceSet").Enabled);
                Assert.True(ui.Get<Button>("btnSwitch").Enabled);
            });
        }

        [Fact]
        public void ClosingTheWindowClosesTheDevice()
        {
            Ui.Run("0825:0826", ui =>
            {
                ctlAT42XCommunication.ctlAT42X device = ui.Device;
                Assert.NotEqual("", device.GetFetc());
                ui.Form.Close();
                // Closing the form leaves GetFetc returning an empty string.
                Assert.Equal("", device.GetFetc());
            });
        }

        [Fact]
        public void TheUnitReplyIsReadAsCFOrK()
        {
            Ui.Run("0825:0826", ui =>
            {
                // Each pair is a unit reply and the expected ATTemp. The unrecognized "X" falls
                // back to "C".
                foreach (string[] unit in new[] { new[] { "F", "F" }, new[] { "K", "K" }, new[] { "X", "C" } })
                {
                    ui.Device.SetUnit(unit[0]);
                    ui.Click("btnOpenDevice");
                    Assert.Equal(unit[1], ui.Form.ATTemp);
                }
            });
        }
    }
}
