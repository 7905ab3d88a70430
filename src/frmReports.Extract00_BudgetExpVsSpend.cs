/*
 * Builds a right-to-left Excel report that lists each account with its budget, spending, transfers
 * and resulting balance, then adds a spending total and a signature block. It starts a visible
 * Excel instance and embeds two logo images, which are first written to unused temp file names.
 * Header cells come from cls_Static fields. One query fills DT_Temp00 with every account and its
 * budget sum. For each row, three parameterized queries on the same open connection fetch the
 * other amounts. Nothing here saves, closes or quits the workbook, so it stays open in Excel for
 * the user.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelvoLio.Properties;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.Reporting.WinForms;
using Hwnd = System.IntPtr;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Rows and columns are 1-based Excel coordinates tracked through _rw. Row 8 is the column
        /// header, data starts at row 9, and every block spans columns 1 to 8.
        /// </summary>
        private void Extract00_BudgetExpVsSpend()
        {

            // Excel is shown at once, so the sheet fills in on screen while the method runs.
            Microsoft.Office.Interop.Excel.Application _Excel = new Microsoft.Office.Interop.Excel.Application();
            _Excel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook _Book;
            Microsoft.Office.Interop.Excel.Worksheet _Sheet;
            Microsoft.Office.Interop.Excel.Range _Range;
            _Book = _Excel.Workbooks.Add(Type.Missing);
            // Sheets is 1-based, so index 1 is the first sheet of the new workbook.
            _Sheet = (Microsoft.Office.Interop.Excel.Worksheet)_Book.Sheets[1];
            _Sheet.DisplayRightToLeft = true;
            Image _img;
            string _path;
            string _path1;
            int _i;


            //Load  "Left Logo"
            _img = Properties.Resources.lb;
            // The loop looks for a free name: tmp.jpg first, then tmp(1).jpg, tmp(2).jpg and so
            // on. If tmp.jpg and tmp(1).jpg already exist, _i stops at 2.
            _path = System.IO.Path.GetTempPath();
            _path1 = _path + "\\tmp.jpg";
            _i = 0;
            while (File.Exists(_path1))
            {
                _i = _i + 1;
                _path1 = _path + "\\tmp(" + _i.ToString() + ").jpg";
            }
            _path = _path1;
            // The saved file stays on disk. The second logo's search below therefore finds this
            // file and moves on to the next free name.
            _img.Save(_path);
            // The arguments are: do not link to the file, save the image inside the workbook, left
            // 10, top 5, width 120, height 50, all in points.
            _Sheet.Shapes.AddPicture(_path, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10 - 0, 5, 120, 50);

            //Load  "Right Logo"
            _img = Properties.Resources.cedar;
            // This is the same free-name search as above. It runs again because the first logo now
            // occupies the name that was free before.
            _path = System.IO.Path.GetTempPath();
            _path1 = _path + "\\tmp.jpg";
            _i = 0;
            while (File.Exists(_path1))
            {
                _i = _i + 1;
                _path1 = _path + "\\tmp(" + _i.ToString() + ").jpg";
            }
            _path = _path1;
            _img.Save(_path);
            // The second logo is placed at left 200, top 5, sized 50 by 50 points.
            _Sheet.Shapes.AddPicture(_path, MsoTriState.msoFalse, MsoTriState.msoCTrue, 200, 5, 50, 50);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[2, 8];
            // set_Item(1, 1, value) on a one-cell range writes that cell. Rows 2 to 4 of column 8
            // get the location lines.
            _Range.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[3, 8];
            _Range.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[4, 8];
            _Range.set_Item(1, 1, cls_Static.sSchool_City);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[5, 1];
            // RowHeight set through a single cell applies to all of row 5.
            _Range.RowHeight = 20;
            _Range.Font.Size = 15;
            _Range.set_Item(1, 1, cls_Static.sSchoolName);

            // The title is merged across columns 1 to 8, the full width of the table below.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[6, 1], _Sheet.Cells[6, 8]);
            _Range.MergeCells = true;
            _Range.Font.Bold = true;
            _Range.RowHeight = 21;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            _Range.set_Item(1, 1, "بيان بمجاميع نفقات الفصول الفعلية وارصدتها");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[7, 1], _Sheet.Cells[7, 2]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, "للعام الدراسي");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[7, 3];
            _Range.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            _Range.set_Item(1, 1, cls_Static.sSchoolYear);

            int _rw;
            // Row 8 is the column header row. Each loop pass below increments _rw before writing,
            // so data begins at row 9.
            _rw = 8;

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 1];
            // ColumnWidth set through one cell sets the width of the whole column.
            _Range.ColumnWidth = 6;

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 2];
            _Range.ColumnWidth = 10;

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 3];
            _Range.ColumnWidth = 15;

            // Columns 2 and 3 are merged for the account name, giving it a combined width of 25.
            // Every data row repeats this merge.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 2], _Sheet.Cells[_rw, 3]);
            _Range.MergeCells = true;
            _Range.set_Item(1, 1, "الفصل");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 4];
            _Range.ColumnWidth = 15;
            _Range.set_Item(1, 1, "موازنة الفصل");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 5];
            _Range.ColumnWidth = 15;
            _Range.set_Item(1, 1, "المصروف من الفصل");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 6];
            _Range.ColumnWidth = 15;
            _Range.set_Item(1, 1, "المنقول منه");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 7];
            _Range.ColumnWidth = 15;
            _Range.set_Item(1, 1, "المنقول اليه");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 8];
            _Range.ColumnWidth = 15;
            _Range.set_Item(1, 1, "الرصيد الجديد");

            // The header is a single row, so only the outer edges and the inside vertical lines
            // get borders.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 1], _Sheet.Cells[_rw, 8]);
            _Range.Font.Bold = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;


            OleDbConnection _Con;
            OleDbCommand _Cmd;
            string _s;
            // One connection is opened here and shared by every query in the loop. It is disposed
            // only after the loop ends.
            _Con = new OleDbConnection(cls_Static.sConStr);
            _Con.Open();
            _Cmd = _Con.CreateCommand();

            // This Access SQL expression turns a null amount into the text '0', so VAL still has a
            // value to convert to a number.
            string _AEAMTB="IIf(IsNull(AEAMTB),'0',AEAMTB)";
            string _AGAMTB="IIf(IsNull(AGAMTB),'0',AGAMTB)";

            _s = "SELECT ACNUMB,ACNAME,SUM(VAL(" + _AEAMTB + ")) AS F02";
            // The LEFT JOIN keeps accounts that have no CSAEPT rows. Their amount is null, which
            // the IIf turns into 0, so every CSACPT account appears exactly once.
            _s = _s + " FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB";
            _s = _s + " GROUP BY ACNUMB,ACNAME";
            _s = _s + " ORDER BY ACNUMB";

            _Cmd.CommandText =_s;
            OleDbDataAdapter _da = new OleDbDataAdapter(_Cmd);

            // DT_Temp00 is a form-level table, so it is cleared first to stop rows from an earlier
            // run from piling up.
            DT_Temp00.Rows.Clear();
            _da.Fill(DT_Temp00);
            OleDbDataReader _Rdr = null;
            string sAEACNB, sACNAME, sa;

            decimal _a, _b, _c, _d, _e,_TotalExpens;
            _TotalExpens = 0;
            // _Frst keeps the first data row so the data borders can be drawn after the loop.
            int _Frst = _rw+1;
            for (int _I = 0; _I < DT_Temp00.Rows.Count; _I++)
            {
                _rw = _rw + 1;

                sAEACNB = DT_Temp00.Rows[_I]["ACNUMB"].ToString().Trim();
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 1];
                // The account number goes through cls_Static.iValue instead of being written as
                // the trimmed text.
                _Range.set_Item(1, 1, cls_Static.iValue(sAEACNB));

                sACNAME = DT_Temp00.Rows[_I]["ACNAME"].ToString().Trim();
                _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 2], _Sheet.Cells[_rw, 3]);
                _Range.MergeCells = true;
                _Range.set_Item(1, 1, sACNAME);

                sa = DT_Temp00.Rows[_I]["F02"].ToString().Trim();
                _a = cls_Static.decValue(sa);
                // Zero amounts leave the cell blank instead of showing 0. The other amount columns
                // and the total follow the same rule.
                if (_a != 0)
                {
                    _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 4];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.set_Item(1, 1, _a);
                }

                _s = "SELECT SUM(VAL(" + _AGAMTB + ")) AS F00 FROM CSAGPT WHERE AGACNB=?";
                _Cmd.CommandText =_s;
                // The command object is reused. Its text is replaced and its parameters cleared
                // before each query, because OleDb binds "?" placeholders by position and a
                // leftover parameter would be bound too.
                _Cmd.Parameters.Clear();
                _Cmd.Parameters.AddWithValue("?", sAEACNB);
                _Rdr = _Cmd.ExecuteReader();
                // A SUM over no matching rows still returns one row, holding a null. DBNull
                // converts to empty text, so that case gives the same sa as the else branch.
                if (_Rdr.Read()) sa = _Rdr.GetValue(_Rdr.GetOrdinal("F00")).ToString().Trim(); else sa = "";
                // The reader is closed right away so the command can run the next query on the
                // same connection.
                _Rdr.Close();
                _b = cls_Static.decValue(sa);
                if (_b != 0)
                {
                    _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 5];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.set_Item(1, 1, _b);
                }

                // CSAHPT is summed twice for the same account: here by AHACNF and below by AHACNT.
                // The first sum is subtracted from the balance and the second is added.
                _s = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNF=?";
                _Cmd.CommandText =_s;
                _Cmd.Parameters.Clear();
                _Cmd.Parameters.AddWithValue("?", sAEACNB);
                _Rdr = _Cmd.ExecuteReader();
                if (_Rdr.Read()) sa = _Rdr.GetValue(_Rdr.GetOrdinal("F00")).ToString().Trim(); else sa = "";
                _Rdr.Close();
                _c = cls_Static.decValue(sa);
                if (_c != 0)
                {
                    _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 6];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.set_Item(1, 1, _c);
                }

                _s = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNT=?";
                _Cmd.CommandText =_s;
                _Cmd.Parameters.Clear();
                _Cmd.Parameters.AddWithValue("?", sAEACNB);
                _Rdr = _Cmd.ExecuteReader();
                if (_Rdr.Read()) sa = _Rdr.GetValue(_Rdr.GetOrdinal("F00")).ToString().Trim(); else sa = "";
                _Rdr.Close();
                _d = cls_Static.decValue(sa);
                if (_d != 0)
                {
                    _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 7];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.set_Item(1, 1, _d);
                }

                // Only the column 5 amount (_b) is added to the grand total.
                _TotalExpens = _TotalExpens + _b;

                // Example: budget _a = 1000, spent _b = 300, _c = 200, _d = 50 gives 1000 - 300 -
                // 200 + 50 = 550 in column 8.
                _e = _a - _b - _c + _d;
                if (_e != 0)
                {
                    _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.Cells[_rw, 8];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.set_Item(1, 1, _e);
                }
            }
            // Every reader was already closed inside the loop. This disposes only the last one,
            // and it is still null when there were no rows.
            if (_Rdr != null) _Rdr.Dispose();
            _da.Dispose();
            _Cmd.Dispose();
            _Con.Dispose();

            // With no data rows, _rw is still 8 and _Frst is 9. The corners then span rows 8 and
            // 9, so those two rows get the borders.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_Frst, 1], _Sheet.Cells[_rw, 8]);
            _Range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_Frst, 1], _Sheet.Cells[_rw, 1]);
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // The total row sits directly under the last data row. Its label is merged over
            // columns 1 to 3 and its value over columns 4 to 8.
            _rw = _rw + 1;
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 1], _Sheet.Cells[_rw, 3]);
            _Range.MergeCells = true;
            _Range.set_Item(1, 1, "كامل المبلغ المصروف");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 4], _Sheet.Cells[_rw, 8]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            if (_TotalExpens != 0)
            {
                _Range.NumberFormat = "#,##0.00";
                _Range.set_Item(1, 1, _TotalExpens);
            }

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 1], _Sheet.Cells[_rw, 8]);
            _Range.Font.Bold = true;
            _Range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            _Range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Three increments leave two empty rows between the total row and the signature
            // titles.
            _rw = _rw + 1;
            _rw = _rw + 1;
            _rw = _rw + 1;

            // The signature block uses four two-column merges per row: columns 1-2, 3-4, 5-6 and
            // 7-8.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 1], _Sheet.Cells[_rw, 2]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, "رئيس اللجنة المالية");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 3], _Sheet.Cells[_rw, 4]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, "امين الصندوق");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 5], _Sheet.Cells[_rw, 6]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, "أمين السر");

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 7], _Sheet.Cells[_rw, 8]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, "محاسب المواد");

            // Two increments leave one empty row between the titles and the names under them.
            _rw = _rw + 1;
            _rw = _rw + 1;

            // Each name from cls_Static lands in the same column pair as its title above.
            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 1], _Sheet.Cells[_rw, 2]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, cls_Static.sDirector);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 3], _Sheet.Cells[_rw, 4]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 5], _Sheet.Cells[_rw, 6]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, cls_Static.sAmin_Sir);

            _Range = (Microsoft.Office.Interop.Excel.Range)_Sheet.get_Range(_Sheet.Cells[_rw, 7], _Sheet.Cells[_rw, 8]);
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            _Range.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
        }


    }
}
