// Stand-in for Excel automation (Microsoft.Office.Interop.Excel): Excel is a host program that does
// not run here. Only the members that BomDlg_ExportToExcel.DataTable2Excel calls are given; the
// workbooks are kept as NPOI HSSF workbooks, and SaveAs writes a real Excel 97-2003 .xls file.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlSheetType { xlWorksheet = -4167 }
    public enum XlFileFormat { xlExcel8 = 56 }
    public enum XlSaveAsAccessMode { xlShared = 2 }

    public class ApplicationClass
    {
        private Workbooks m_theWorkbooks = new Workbooks();

        public Workbooks Workbooks { get { return m_theWorkbooks; } }

        // Excel's Sheets belong to the active workbook, the one added last.
        public Sheets Sheets { get { return new Sheets(m_theWorkbooks.Active); } }

        /// <summary>
        /// Does nothing in this stub, whereas Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        internal _Workbook Active;

        /// <summary>
        /// Template is ignored here, whereas Excel creates the new workbook from it.
        /// </summary>
        public _Workbook Add(object Template)
        {
            Active = new _Workbook();
            return Active;
        }
    }

    public class _Workbook
    {
        internal HSSFWorkbook Book = new HSSFWorkbook();
        internal IFont BoldFont;

        public _Workbook()
        {
            Book.CreateSheet("Sheet1");
        }

        public object ActiveSheet { get { return new _Worksheet(this, Book.GetSheetAt(Book.ActiveSheetIndex)); } }

        /// <summary>
        /// Only Filename is used. The file is always written as an Excel 97-2003 workbook whatever
        /// FileFormat says, and the password, access and other options are ignored, unlike in
        /// Excel.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (FileStream fs = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                Book.Write(fs);
            }
        }
    }

    public class Sheets
    {
        private _Workbook m_theBook;

        internal Sheets(_Workbook book) { m_theBook = book; }

        // The new sheet goes before the active one and becomes active.
        public object Add(object Before, object After, object Count, object Type)
        {
            // Before, After, Count and Type are all ignored here; Excel uses them to place the new
            // sheets and decide how many to add.
            HSSFWorkbook book = m_theBook.Book;
            int nActive = book.ActiveSheetIndex;
            ISheet sheet = book.CreateSheet("Sheet" + (book.NumberOfSheets + 1));
            book.SetSheetOrder(sheet.SheetName, nActive);
            book.SetActiveSheet(nActive);
            book.SetSelectedTab(nActive);
            return new _Worksheet(m_theBook, sheet);
        }
    }

    public class _Worksheet
    {
        private _Workbook m_theBook;
        private ISheet m_theSheet;

        internal _Worksheet(_Workbook book, ISheet sheet)
        {
            m_theBook = book;
            m_theSheet = sheet;
        }

        public string Name
        {
            set { m_theBook.Book.SetSheetName(m_theBook.Book.GetSheetIndex(m_theSheet), value); }
        }

        public Range Cells { get { return new Range(m_theBook, m_theSheet, null); } }
    }

    public class Range
    {
        private _Workbook m_theBook;
        private ISheet m_theSheet;
        private ICell m_theCell;

        internal Range(_Workbook book, ISheet sheet, ICell cell)
        {
            m_theBook = book;
            m_theSheet = sheet;
            m_theCell = cell;
        }

        // Rows and columns are 1-based, as in Excel.
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                IRow row = CellUtil.GetRow((int)RowIndex - 1, m_theSheet);
                return new Range(m_theBook, m_theSheet, CellUtil.GetCell(row, (int)ColumnIndex - 1));
            }
            set
            {
                ICell cell = ((Range)this[RowIndex, ColumnIndex]).m_theCell;
                if (value is double || value is int || value is long || value is decimal || value is float)
                    cell.SetCellValue(System.Convert.ToDouble(value));
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value != null && !(value is System.DBNull))
                    cell.SetCellValue(value.ToString());
            }
        }

        public Interior Interior { get { return new Interior(m_theCell); } }

        public Font Font { get { return new Font(m_theBook, m_theCell); } }

        public object HorizontalAlignment
        {
            set
            {
                // Only this one value takes effect. Any other value is ignored, whereas Excel
                // applies each alignment it is given.
                if ((int)value == (int)XlVAlign.xlVAlignCenter)
                    CellUtil.SetAlignment(m_theCell, NPOI.SS.UserModel.HorizontalAlignment.Center);
            }
        }
    }

    public class Interior
    {
        private ICell m_theCell;

        internal Interior(ICell cell) { m_theCell = cell; }

        // Excel's colour index n is entry n + 7 of the HSSF palette.
        public object ColorIndex
        {
            set
            {
                CellUtil.SetCellStyleProperties(m_theCell, new Dictionary<string, object> {
                    { CellUtil.FILL_FOREGROUND_COLOR, (short)((int)value + 7) },
                    { CellUtil.FILL_PATTERN, FillPattern.SolidForeground } });
            }
        }
    }

    public class Font
    {
        private _Workbook m_theBook;
        private ICell m_theCell;

        internal Font(_Workbook book, ICell cell)
        {
            m_theBook = book;
            m_theCell = cell;
        }

        public object Bold
        {
            set
            {
                // False is ignored, so a cell that is already bold stays bold; setting false in
                // Excel removes the bold.
                if (!(bool)value)
                    return;
                if (m_theBook.BoldFont == null)
                {
                    m_theBook.BoldFont = m_theBook.Book.CreateFont();
                    m_theBook.BoldFont.IsBold = true;
                }
                CellUtil.SetFont(m_theCell, m_theBook.BoldFont);
            }
        }
    }
}
