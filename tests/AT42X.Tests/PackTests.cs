/*
 * Checks the pack action, which moves every row of t_test into a file chosen in a save dialog and
 * then empties the table, grdView and the chart. The stub database keeps files as DataSet XML, so
 * the packed file is read back with ReadXml and its values are compared as text. Save dialogs are
 * answered through WhenSaveAs and message boxes are caught through WhenMessage; both are set
 * before the click that raises them.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AT42X.Tests
{
    public class PackTests
    {
        /// <summary>
        /// Deleted before the tests that write it, so ReadXml and File.Exists see only that run's
        /// output.
        /// </summary>
        private static readonly string PackFile = Path.Combine(Path.GetTempPath(), "at42x-pack-test.mdb");

        /// <summary>
        /// Records at least two rows: start, wait for them, stop, then pump for 1.5 s so the count
        /// read afterwards is settled, as SamplingTests checks.
        /// </summary>
        private static void Sample(Ui ui)
        {
            ui.Click("btnSwitch");
            ui.WaitFor(() => ui.Grid("grdView").RowCount >= 2);
            ui.Click("btnSwitch");
            ui.Pump(1500);
        }

        [Fact]
        public void PackCopiesTheRowsToTheChosenFileAndEmptiesTable()
        {
            File.Delete(PackFile);
            Ui.Run("0825:0826", ui =>
            {
                Sample(ui);
                int rows = Ui.Rows().Rows.Count;
                Ui.WhenSaveAs(PackFile);
                ui.Click("btnPack");
                DataSet packed = new DataSet();
                packed.ReadXml(PackFile);
                Assert.Equal(rows, packed.Tables["t_test"].Rows.Count);
                Assert.Equal("23.5", packed.Tables["t_test"].Rows[0]["CH1"]);
                Assert.Empty(Ui.Rows().Rows);
                Assert.Equal(0, ui.Grid("grdView").RowCount);
                Assert.Empty(ui.Chart.get_Channel(0).Points);
            }, "23.5,24.1");
        }

        [Fact]
        public void PackWithNoRowsSaysSo()
        {
            Ui.Run("0825:0826", ui =>
            {
                string message = null;
                Ui.WhenMessage(m => message = m);
                ui.Click("btnPack");
                // The message says there is no test data to pack and asks for a test first.
                Assert.Equal("没有测试数据可以打包，请先测试！", message);
            });
        }

        [Fact]
        public void ACancelledPackChangesNothing()
        {
            Ui.Run("0825:0826", ui =>
            {
                Sample(ui);
                int rows = Ui.Rows().Rows.Count;
                // A null answer cancels the dialog; table, grid and chart keep all their rows.
                Ui.WhenSaveAs(null);
                ui.Click("btnPack");
                Assert.Equal(rows, Ui.Rows().Rows.Count);
                Assert.Equal(rows, ui.Grid("grdView").RowCount);
                Assert.Equal(rows, ui.Chart.get_Channel(0).Points.Count);
            });
        }

        [Fact]
        public void StartWithRowsLeftAsksForThePackInstead()
        {
            File.Delete(PackFile);
            Ui.Run("0825:0826", ui =>
            {
                // A row written straight to the database stands for data left over from an earlier
                // session.
                DbHelperACE.ExecuteSql("INSERT INTO t_test(STime,TTime,CH1)VALUES('2026-12-13 10:00:00','0','22.5')");
                string message = null;
                Ui.WhenMessage(m => message = m);
                Ui.WhenSaveAs(PackFile);
                ui.Click("btnSwitch");
                Assert.Equal("系统检测到有历史数据未打包保存,请进行数据打包!", message);
                Assert.True(File.Exists(PackFile));
                Assert.Empty(Ui.Rows().Rows);
                // The button still reads Start (开始): the pack ran in place of sampling.
                Assert.Equal("开始", ui.Get<Button>("btnSwitch").Text);
            });
        }

        [Fact]
        public void HistoryDataListsTheRows()
        {
            Ui.Run("0825:0826", ui =>
            {
                ui.SaveOneSample();
                int shown = 0;
                object first = null;
                Ui.WhenShown<frmHistoryData>(f =>
                {
                    DataGridView grid = (DataGridView)f.Controls.Find("grdHistory", true).Single();
                    shown = grid.RowCount;
                    first = grid.Rows[0].Cells["CH1"].Value;
                    f.Close();
                });
                ui.Click("btnSwitch");
                ui.Click("btnHistoryData");
                Assert.Equal(1, shown);
                Assert.Equal("23.5", first);
            }, "23.5,24.1");
        }
    }
}
