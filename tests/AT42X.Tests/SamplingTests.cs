/*
 * Feeds readings through Ui.Run's last argument and follows each value to four places. The t_test
 * row stores it as text, grdView and grdData show it as a number, and the chart channel adds it as
 * a point. The tests cover timed sampling, a manual save, more readings than stored channels,
 * out-of-range readings, unticked channels and the interval list.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AT42X.Tests
{
    public class SamplingTests
    {
        [Fact]
        public void StartSamplesEverySecondUntilStop()
        {
            Ui.Run("0825:0826", ui =>
            {
                DataGridView view = ui.Grid("grdView");
                ui.Click("btnSwitch");
                // While running, the button reads Stop (停止) and both pack and the interval choice
                // are locked.
                Assert.Equal("停止", ui.Get<Button>("btnSwitch").Text);
                Assert.False(ui.Get<Button>("btnPack").Enabled);
                Assert.False(ui.Get<ComboBox>("cmbTime").Enabled);
                ui.WaitFor(() => view.RowCount >= 2);
                ui.Click("btnSwitch");
                // The count taken after 1.5 s must hold for another 1.5 s, showing that no sample
                // is added after stop.
                ui.Pump(1500);
                int rows = view.RowCount;
                ui.Pump(1500);
                Assert.Equal(rows, view.RowCount);
                Assert.True(ui.Get<Button>("btnPack").Enabled);
                Assert.True(ui.Get<ComboBox>("cmbTime").Enabled);
                // At the one-second interval TT starts from 0, so the first two rows read 0 and 1.
                Assert.Equal(new[] { "0", "1" }, view.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["TT"].Value.ToString()));
                Assert.Equal(24.1, view.Rows[1].Cells["CH2"].Value);
                Assert.Equal(24.1, ui.Grid("grdData").Rows[1].Cells["Temp"].Value);
                Assert.Equal(rows, ui.Chart.get_Channel(1).Points.Count);
                DataTable table = Ui.Rows();
                Assert.Equal(rows, table.Rows.Count);
                Assert.Equal(new object[] { "1", "23.5", "24.1" }, new[] { table.Rows[1]["TTime"], table.Rows[1]["CH1"], table.Rows[1]["CH2"] });
            }, "23.5,24.1");
        }

        [Fact]
        public void ManualSaveWithAutoOffRecordsOneSample()
        {
            Ui.Run("0825:0826", ui =>
            {
                ui.SaveOneSample();
                Assert.Equal("23.5", Ui.Rows().Rows.Cast<DataRow>().Single()["CH1"]);
                Assert.Equal(23.5, ui.Grid("grdView").Rows[0].Cells["CH1"].Value);
                Assert.Equal(23.5, ui.Grid("grdData").Rows[0].Cells["Temp"].Value);
                Assert.Single(ui.Chart.get_Channel(0).Points);
            }, "23.5,24.1");
        }

        [Fact]
        public void MoreThanEightChannelsRecordTheEightTheTableHolds()
        {
            Ui.Run("0825:0826", ui =>
            {
                ui.SaveOneSample();
                // Ten readings arrive but grdData lists only eight channels, and CH8 holds the
                // eighth reading, 28.8.
                Assert.Equal(8, ui.Grid("grdData").RowCount);
                Assert.Equal("28.8", Ui.Rows().Rows.Cast<DataRow>().Single()["CH8"]);
                Assert.Equal(28.8, ui.Grid("grdView").Rows[0].Cells["CH8"].Value);
            }, "21.1,22.2,23.3,24.4,25.5,26.6,27.7,28.8,29.9,30.1");
        }

        [Fact]
        public void OutOfRangeReadingsAreStoredEmptyAndNotShown()
        {
            Ui.Run("0825:0826", ui =>
            {
                ui.SaveOneSample();
                DataRow row = Ui.Rows().Rows[0];
                // The readings -1000 and 10000 land in CH3 and CH4 as empty strings; their grid
                // cells stay null and the third channel's chart line gets no point.
                Assert.Equal(new object[] { "23.5", "24.1", "", "" }, new[] { row["CH1"], row["CH2"], row["CH3"], row["CH4"] });
                Assert.Null(ui.Grid("grdView").Rows[0].Cells["CH3"].Value);
                Assert.Null(ui.Grid("grdData").Rows[3].Cells["Temp"].Value);
                Assert.Empty(ui.Chart.get_Channel(2).Points);
            }, "23.5,24.1,-1000,10000");
        }

        [Fact]
        public void AnUntickedChannelIsStoredButShownBlank()
        {
            Ui.Run("0825:0826", ui =>
            {
                ui.ClickCurve(1);
                ui.SaveOneSample();
                Assert.Equal("24.1", Ui.Rows().Rows[0]["CH2"]);
                // Unlike an out-of-range reading, an unticked channel still stores its value; only
                // the display gets an empty string, and the chart gets nothing.
                Assert.Equal("", ui.Grid("grdView").Rows[0].Cells["CH2"].Value);
                Assert.Equal("", ui.Grid("grdData").Rows[1].Cells["Temp"].Value);
                Assert.Empty(ui.Chart.get_Channel(1).Points);
            }, "23.5,24.1");
        }

        [Fact]
        public void TheIntervalListOffersTheDesignersValuesAndTextThatIsNoNumberTurnsBackToOne()
        {
            Ui.Run("0825:0826", ui =>
            {
                ComboBox interval = ui.Get<ComboBox>("cmbTime");
                Assert.Equal("1 2 5 10 20 30 60 90 120 180 240 300 360 420 480 540 600 900 1200 1500 1800 2100 2400 2700 3000 3300 3600",
                    string.Join(" ", interval.Items.Cast<object>().Select(interval.GetItemText)));
                // Typing text that is no number and moving focus to grdData makes the box fall
                // back to 1; Pump(100) lets the focus events run before the check.
                interval.Focus();
                interval.Text = "abc";
                ui.Grid("grdData").Focus();
                ui.Pump(100);
                Assert.Equal("1", interval.Text);
            });
        }
    }
}
