/*
 * Drives the dialogs and the curve grid through the UI helper. A WhenShown handler is armed before
 * each click that opens a dialog; it fills the fields and presses OK. The asserts after the click
 * then read what the main form and the device control took from the dialog.
 */
using System.Windows.Forms;
using Xunit;

namespace AT42X.Tests
{
    public class DialogTests
    {
        [Fact]
        public void CommunicationSetConnectsWithTheNewIds()
        {
            // Run gets ids 1234:5678, which the current settings don't match, so the form starts
            // not connected until the dialog sets them.
            Ui.Run("1234:5678", ui =>
            {
                Assert.Equal("设备未连接", ui.Status("tslDeviceState"));
                Ui.WhenShown<frmCommunicationSet>(f => { Ui.Type(f, "txtVID", "1234"); Ui.Type(f, "txtPID", "5678"); Ui.Press(f, "btnOK"); });
                ui.Click("btnCommunicationSet");
                Assert.Equal("设备已连接", ui.Status("tslDeviceState"));
                Assert.True(ui.Get<Button>("btnDeviceSet").Enabled);
                Assert.Equal("1234", ui.Device.VID);

                // Only VID is retyped; with 0001 the ids no longer match and the connection is
                // lost.
                Ui.WhenShown<frmCommunicationSet>(f => { Ui.Type(f, "txtVID", "0001"); Ui.Press(f, "btnOK"); });
                ui.Click("btnCommunicationSet");
                Assert.Equal("设备未连接", ui.Status("tslDeviceState"));
            });
        }

        [Fact]
        public void DeviceSetSendsTheSettingsAndAutoOffHidesTheInterval()
        {
            Ui.Run("0825:0826", ui =>
            {
                Ui.WhenShown<frmDeviceSet>(f =>
                {
                    Ui.Type(f, "txtModel", "2");
                    Ui.Type(f, "cmbBeep", "OFF");
                    Ui.Type(f, "cmbTemp", "K");
                    Ui.Type(f, "cmbAuto", "OFF");
                    Ui.Press(f, "btnOK");
                });
                ui.Click("btnDeviceSet");
                Assert.Equal("2", ui.Device.GetDispModel());
                Assert.Equal("OFF", ui.Device.GetBeep());
                // The unit comes back in brackets, so K chosen in cmbTemp reads as (K).
                Assert.Equal("(K)", ui.Device.GetUnit());
                Assert.Equal("OFF", ui.Device.GetAuto());
                Assert.False(ui.Get<Control>("cmbTime").Visible);
                Assert.False(ui.Get<Control>("lblZhouqi").Visible);
                // With auto off, a running session shows btnSave for manual saves; the second
                // click stops sampling again.
                ui.Click("btnSwitch");
                Assert.True(ui.Get<Button>("btnSave").Visible);
                ui.Click("btnSwitch");
            });
        }

        [Fact]
        public void AboutShowsTheNameAndRevision()
        {
            Ui.Run(null, ui =>
            {
                string shown = null;
                Ui.WhenShown<frmAbout>(f => { shown = f.Controls.Find("lblName", true)[0].Text + " " + f.Controls.Find("lblRevision", true)[0].Text; Ui.Press(f, "btnOK"); });
                ui.Click("btnAbout");
                // The dialog's name and revision, joined by a space, must equal the main window's
                // caption.
                Assert.Equal(ui.Form.Text, shown);
            });
        }

        [Fact]
        public void ClickingACurveCellHidesAndShowsItsChannel()
        {
            Ui.Run("0825:0826", ui =>
            {
                DataGridView data = ui.Grid("grdData");
                // Each click toggles row 2's Spline cell, and channel 2's visibility follows it.
                ui.ClickCurve(2);
                Assert.Equal(false, data.Rows[2].Cells["Spline"].Value);
                Assert.False(ui.Chart.get_Channel(2).Visible);
                ui.ClickCurve(2);
                Assert.Equal(true, data.Rows[2].Cells["Spline"].Value);
                Assert.True(ui.Chart.get_Channel(2).Visible);
            });
        }
    }
}
