// Stand-in for Excel's COM interop types (Microsoft.Office.Interop.Excel), a host program that
// can't be had here: the interfaces and enums CommonCode calls. Mono has no COM, so nothing
// implements them and the exports are built but not run.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }
    public enum XlLineStyle { xlContinuous }
    public enum XlBorderWeight { xlThin }
    public enum XlColorIndex { xlColorIndexAutomatic }
    public enum XlBordersIndex { xlInsideHorizontal, xlInsideVertical }

    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object template);
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }
        bool Saved { get; set; }
        void SaveCopyAs(object filename);
        void Close(object saveChanges, object filename, object routeWorkbook);
    }

    public interface Sheets
    {
        /// <summary>
        /// Gives a Worksheet directly, whereas the Excel interop Sheets indexer returns an untyped
        /// object that callers cast.
        /// </summary>
        Worksheet this[object index] { get; }
    }

    public interface Worksheet
    {
        Range Cells { get; }
        Range Columns { get; }
        Range get_Range(object cell1, object cell2);
        void SaveAs(string filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, object addToMru, object textCodepage, object textVisualLayout);
    }

    public interface Range
    {
        object this[object row, object column] { get; set; }
        Interior Interior { get; }
        Font Font { get; }
        Borders Borders { get; }
        Range EntireColumn { get; }
        object AutoFit();
        object BorderAround(object lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color);
    }

    public interface Interior
    {
        object ColorIndex { get; set; }
    }

    public interface Font
    {
        object Bold { get; set; }
    }

    public interface Borders
    {
        Border this[XlBordersIndex index] { get; }
    }

    public interface Border
    {
        object ColorIndex { get; set; }
        object LineStyle { get; set; }
        object Weight { get; set; }
    }
}
