/*
 * Exports tabular data to Excel through COM automation. Each of the three overloads starts an
 * Excel instance, adds a one-sheet workbook, writes a header row and then one sheet row per data
 * row, saves, and quits. The first overload takes its path from the caller, puts the headers at
 * sheet row 2 with grey bold styling and thin borders, and saves through the worksheet. The other
 * two ask for a path with a save dialog, put the headers at row 1, auto-fit the columns and save a
 * copy of the workbook. The DataTable overload then opens the file, while the grid overload shows
 * a success message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;
namespace AT42X
{
    class CommonCode
    {
        #region Export Data to Excel File
        /// <summary>
        /// Writes to strFileName without asking and leaves sheet row 1 empty; nothing is written
        /// when the Excel object cannot be created.
        /// </summary>
        public static void DataTabletoExcel(DataTable tmpDataTable, string strFileName)
        {
            Excel.Application xlApp;
            Excel.Workbook xlWorkBook;
            Excel.Worksheet xlWorkSheet;
            object misValue = System.Reflection.Missing.Value;
            int i;
            int j;
            Excel.Range range;
            long totalCount;
            long rowRead = 0;
            float percent = 0;
            // Creates the COM object from a fixed CLSID and casts it to Excel.Application; the
            // null check below shows a message in that case.
            xlApp = (Excel.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            if (xlApp == null)
            {
                MessageBox.Show("无法创建Excel对象，可能电脑未安装Excel");
            }
            else
            {
                // A workbook built from the worksheet template holds a single sheet, which index 1
                // addresses because Excel collections are 1-based.
                xlWorkBook = xlApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                totalCount = tmpDataTable.Rows.Count;
                for (i = 0; i < tmpDataTable.Columns.Count; i++)
                {
                    // Headers go to sheet row 2 and column i + 1, so table column 0 lands in
                    // column 1; ColorIndex 15 and a bold font style each header cell.
                    xlWorkSheet.Cells[2, i + 1] = tmpDataTable.Columns[i].ColumnName;
                    range = (Excel.Range)xlWorkSheet.Cells[2, i + 1];
                    range.Interior.ColorIndex = 15;
                    range.Font.Bold = true;
                }
                for (i = 0; i < tmpDataTable.Rows.Count; i++)
                {
                    for (j = 0; j < tmpDataTable.Columns.Count; j++)
                    {
                        // Row 2 holds the styled headers, so data starts at sheet row 3. For example,
                        // table row 0 goes to sheet row 3.
                        xlWorkSheet.Cells[i + 3, j + 1] = tmpDataTable.Rows[i][j];
                    }
                    rowRead++;
                    percent = (float)(100 * rowRead) / totalCount;
                }
                // Saves before the border formatting below runs, and passes Missing for every
                // optional argument.
                xlWorkSheet.SaveAs(strFileName, misValue, misValue,
                misValue, misValue, misValue, misValue,
                misValue, misValue);
                // The range runs from the header row to the last data row and across all columns;
                // with 5 rows and 3 columns it spans rows 2 to 7 and columns 1 to 3.
                range = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[tmpDataTable.Rows.Count + 2, tmpDataTable.Columns.Count]);
                range.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, null);
                range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
                range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlThin;

                // A one-column range has no inside vertical edge, so that border is set only when
                // there are two or more columns.
                if (tmpDataTable.Columns.Count > 1)
                {
                    range.Borders[Excel.XlBordersIndex.xlInsideVertical].ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
                }
                // Closes with every argument Missing before quitting the Excel process.
                xlWorkBook.Close(misValue, misValue, misValue);
                xlApp.Quit();
            }
        }

        /// <summary>
        /// Asks the user for the target path, exports, then opens the saved file with its
        /// associated program.
        /// </summary>
        public static void DataTabletoExcel(DataTable tmpDataTable)
        {
            string pFilepath = "";
            bool openStatu = false;
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = "xls";
            saveDlg.Filter = "Excel文件|*.xls";
            saveDlg.FileName = "Sheet1";
            saveDlg.ShowDialog();
            pFilepath = saveDlg.FileName;
            // A chosen name without a colon, such as the unchanged default "Sheet1", ends the
            // method before Excel is started.
            if (pFilepath.IndexOf(":") < 0) return;
            Excel.Application xlApp;
            xlApp = (Excel.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            if (xlApp == null)
            {
                MessageBox.Show("无法创建Excel对象，可能您的机子未安装Excel");
            }
            else
            {
                Excel.Workbooks workbooks = xlApp.Workbooks;
                Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                //写入标题
                for (int i = 0; i < tmpDataTable.Columns.Count; i++)
                {
                    // Unlike the path overload, headers go in row 1 without styling and data
                    // starts at row 2, so table row r goes to sheet row r + 2.
                    workbook.Worksheets[1].Cells[1, i + 1] = tmpDataTable.Columns[i].ColumnName;
                }
                //写入数值
                for (int r = 0; r < tmpDataTable.Rows.Count; r++)
                {
                    for (int i = 0; i < tmpDataTable.Columns.Count; i++)
                    {
                        workbook.Worksheets[1].Cells[r + 2, i + 1] = tmpDataTable.Rows[r][i];
                    }
                    // Processes pending window messages after each row so the form keeps
                    // repainting during a long export.
                    System.Windows.Forms.Application.DoEvents();
                }

                //设置工作表样式
                workbook.Worksheets[1].Columns.EntireColumn.AutoFit();
                if (pFilepath != "")
                {
                    try
                    {
                        // Marking the workbook as saved keeps Quit from prompting about unsaved
                        // changes, while SaveCopyAs writes the file to the chosen path.
                        workbook.Saved = true;
                        workbook.SaveCopyAs(pFilepath);
                        openStatu = true;
                    }
                    catch (Exception ex)
                    {
                        // A failed save, for instance when the target file is open elsewhere,
                        // shows the error text and leaves the flag false so the file is not
                        // opened.
                        openStatu = false;
                        MessageBox.Show("导出文件时出错,文件可能正被打开！\n" + ex.Message);
                    }
                }
                else
                {
                    openStatu = false;
                }
                xlApp.Quit();
                GC.Collect();//强行销毁
                // Opens the file only when the save succeeded and the file exists on disk.
                if (openStatu && File.Exists(pFilepath)) System.Diagnostics.Process.Start(pFilepath);
            }
        }

        /// <summary>
        /// Follows the same flow as the DataTable overload, but takes header text and cell values
        /// from the grid and ends with a success message instead of opening the file.
        /// </summary>
        public static void DataTabletoExcel(DevComponents.DotNetBar.Controls.DataGridViewX grid)
        {
            string pFilepath = "";
            bool openStatu = false;
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = "xls";
            saveDlg.Filter = "Excel文件|*.xls";
            saveDlg.FileName = "Sheet1";
            saveDlg.ShowDialog();
            pFilepath = saveDlg.FileName;
            if (pFilepath.IndexOf(":") < 0) return;
            Excel.Application xlApp;
            xlApp = (Excel.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            if (xlApp == null)
            {
                MessageBox.Show("无法创建Excel对象，可能您的电脑未安装Excel");
            }
            else
            {
                Excel.Workbooks workbooks = xlApp.Workbooks;
                Excel.Workbook workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                //写入标题
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    workbook.Worksheets[1].Cells[1, i + 1] = grid.Columns[i].HeaderText;
                }
                //写入数值
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        // Reads each cell's stored Value rather than its formatted display text.
                        workbook.Worksheets[1].Cells[r + 2, i + 1] = grid.Rows[r].Cells[i].Value;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }

                workbook.Worksheets[1].Columns.EntireColumn.AutoFit();

                if (pFilepath != "")
                {
                    try
                    {
                        workbook.Saved = true;
                        workbook.SaveCopyAs(pFilepath);
                        openStatu = true;
                    }
                    catch (Exception ex)
                    {
                        openStatu = false;
                        MessageBox.Show("导出文件时出错,文件可能正被打开！\n" + ex.Message);
                    }
                }
                else
                {
                    openStatu = false;
                }
                xlApp.Quit();
                GC.Collect();//强行销毁
                if (openStatu && File.Exists(pFilepath)) MessageBox.Show("Excel文件导出成功！", "AT42X Software");
            }
        }

        #endregion
    }

}
