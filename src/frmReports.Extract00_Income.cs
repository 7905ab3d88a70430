/*
 * Builds an income report in a new, visible Excel workbook through COM interop, and leaves the
 * workbook open without saving it. It sets up an A4 right-to-left sheet, embeds two resource
 * images through temp files, and writes header text taken from cls_Static. It then writes one row
 * per record from a joined OLE DB query, followed by a total row with the amount in words, a
 * signature block and the date picked in dtpIncome. Everything runs top to bottom in one method,
 * and the row counter X tracks the current sheet row, so every section after the table moves down
 * by the number of records read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    partial class frmReports : Form
    {
        /// <summary>
        /// Runs on the calling thread and blocks it until every cell has been written; any COM, OLE
        /// DB or parse exception propagates out uncaught, leaving Excel open and partly filled.
        /// </summary>
        private void Extract00_Income()
        {
            // Making Excel visible before filling lets the user watch the sheet being built.
            Microsoft.Office.Interop.Excel.Application excObj = new Microsoft.Office.Interop.Excel.ApplicationClass();
            excObj.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workbook = excObj.Workbooks.Add(Type.Missing);

            // Excel collections are 1-based, so index 1 is the first sheet of the new workbook.
            Microsoft.Office.Interop.Excel.Worksheet _workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];

            _workSheet.DisplayRightToLeft = true;

            _workSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

            // InchesToPoints converts at 72 points per inch, so 0.15 in becomes 10.8 pt and 0.11
            // in becomes 7.92 pt.
            _workSheet.PageSetup.TopMargin = workbook.Application.InchesToPoints(0.15);
            _workSheet.PageSetup.BottomMargin = workbook.Application.InchesToPoints(0.15);
            _workSheet.PageSetup.LeftMargin = workbook.Application.InchesToPoints(0.11);
            _workSheet.PageSetup.RightMargin = workbook.Application.InchesToPoints(0.20);
            _workSheet.PageSetup.HeaderMargin = workbook.Application.InchesToPoints(0.11);

            //====العلامة التجارية=

            Image im1 = Properties.Resources.lb;

            // AddPicture needs a file path, so the resource image is first written to the temp
            // folder. The loop tries tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on until it finds
            // a name that does not exist.
            string fileName1 = System.IO.Path.GetTempPath() + "\\tmp.jpg";
            int iRecord = 0;
            while (System.IO.File.Exists(fileName1))
            {
                iRecord++;
                fileName1 = System.IO.Path.GetTempPath() + "\\tmp(" + iRecord.ToString().Trim() + ").jpg";
            }
            im1.Save(fileName1);
            // The arguments are LinkToFile false and SaveWithDocument true, so the picture is
            // copied into the workbook. The rest are left 5 and top 20 offsets in points (20, 5)
            // and a size of 120 x 50 points.
            _workSheet.Shapes.AddPicture(fileName1, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, (float)20, (float)5, (float)120, (float)50);

            im1 = Properties.Resources.cedar;
            
             // The search restarts from tmp.jpg, but the first image now occupies a file. If
             // tmp.jpg was free before, this image therefore goes to tmp(1).jpg.
             fileName1 = System.IO.Path.GetTempPath() + "\\tmp.jpg";
            iRecord = 0;
            while (System.IO.File.Exists(fileName1))
            {
                iRecord++;
                fileName1 = System.IO.Path.GetTempPath() + "\\tmp(" + iRecord.ToString().Trim() + ").jpg";
            }
            im1.Save(fileName1);
            // The second image is placed at left 190 as a 75 x 75 point square, so it is not
            // stretched out of proportion.
            _workSheet.Shapes.AddPicture(fileName1, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, (float)190, (float)5, (float)75, (float)75);

            
            //===========Report Header===

            Microsoft.Office.Interop.Excel.Range r;

            // Setting ColumnWidth on a single cell sizes its whole column, in character-width
            // units; columns 1 to 9 are sized here, with column 9 narrowed to 0.5.
            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 1];
            r.ColumnWidth = 6;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 2];
            r.ColumnWidth = 10.14;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 3];
            r.ColumnWidth = 13;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 4];
            r.ColumnWidth = 19;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 5];
            r.ColumnWidth = 8.3;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 6];
            r.ColumnWidth = 8.3;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 7];
            r.ColumnWidth = 15;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 8];
            r.ColumnWidth = 15;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 9];
            r.ColumnWidth = 0.5;

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[2, 8];
            r.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[3, 8];
            r.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[4, 8];
            r.set_Item(1, 1, cls_Static.sSchool_City);

            // set_Item(1, 1, ...) on a merged range writes to its top-left cell, which holds the
            // displayed value of A5:C5.
            r = _workSheet.get_Range(_workSheet.Cells[5, 1], _workSheet.Cells[5, 3]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.Font.Size = 15;
            r.set_Item(1, 1, cls_Static.sSchoolName);

            r = _workSheet.get_Range(_workSheet.Cells[6, 1], _workSheet.Cells[6, 3]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, "للعام الدراسي : " + cls_Static.sSchoolYear);

            //--------- Create Headings -----------
            int X = 8;
            // The heading row is row 8, and X keeps counting from here. Columns 5 and 6 are merged
            // for one heading, matching the merge that every data row repeats.
            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 1];
            r.set_Item(1, 1, "رقم النفقة");

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 2];
            r.set_Item(1, 1, "تاريخها");

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 3];
            r.set_Item(1, 1, "قيمتها بالارقام");

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 4];
            r.set_Item(1, 1, "قيمتها بالاحرف");

            r = _workSheet.get_Range(_workSheet.Cells[X, 5], _workSheet.Cells[X, 6]);
            r.MergeCells = true;
            r.set_Item(1, 1, "النوع");

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 7];
            r.set_Item(1, 1, "الشرح");

            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 8];
            r.set_Item(1, 1, "المصدر");

            // The header gets outer edges and inner vertical lines only; a single row has no inner
            // horizontal lines to draw.
            r = _workSheet.get_Range(_workSheet.Cells[X, 1], _workSheet.Cells[X, 8]);
            r.Font.Bold = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            //----- Create records table ------
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand com = conn.CreateCommand();
            // The LEFT JOIN keeps every CSAKPT row even when no CSAPPT row matches. APNAME is then
            // DBNull, whose ToString is empty, so that merged cell stays blank. ORDER BY AKNUMB
            // fixes the order of the sheet rows.
            com.CommandText = "SELECT AKNUMB,AKDATE,AKAMTB,AKAPNB,AKDESC,AKTOBB,APNAME" +
                " FROM CSAKPT" +
                " LEFT JOIN CSAPPT" +
                " ON CSAKPT.AKAPNB=CSAPPT.APNUMB" +
                " ORDER BY AKNUMB";

            OleDbDataReader rec = com.ExecuteReader();

            // firstR remembers the first data row (9) so the later formatting can span from there
            // to the total row.
            int firstR = X + 1;

            decimal decTotal;
            decTotal = 0;

            while (rec.Read())
            {
                // X is advanced before writing, so the first record lands in row 9 and X ends on
                // the last data row.
                X++;

                string sValue = rec.GetValue(rec.GetOrdinal("AKNUMB")).ToString().Trim(); ;
                // Select makes each new cell active in the visible window while rows are written.
                r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 1];  r.Select(); r.set_Item(1, 1, cls_Static.iValue(sValue));

                sValue = rec.GetValue(rec.GetOrdinal("AKDATE")).ToString().Trim(); ;
                // A date is written only when the stored text is exactly 8 characters and is
                // parsed with the yyyyMMdd pattern; any other length leaves the cell blank. An
                // 8-character value that is not a valid date makes ParseExact throw a
                // FormatException, which is not caught here.
                if (sValue.Length == 8)
                {
                    r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 2]; r.NumberFormat = "dd-MM-yyyy";
                    r.set_Item(1, 1, DateTime.ParseExact(sValue, "yyyyMMdd", null));
                }

                // The raw amount text feeds three things: the running decimal total, the display
                // string in column 3 and the column 4 value from sGet_Tifkit.
                sValue = rec.GetValue(rec.GetOrdinal("AKAMTB")).ToString().Trim(); decTotal += cls_Static.decValue(sValue);
                r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 3]; r.set_Item(1, 1, cls_Static.sDecDispValue(sValue));

                r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 4]; r.set_Item(1, 1, cls_Static.sGet_Tifkit(sValue));

                sValue = rec.GetValue(rec.GetOrdinal("APNAME")).ToString().Trim();
                r = _workSheet.get_Range(_workSheet.Cells[X, 5], _workSheet.Cells[X, 6]); r.MergeCells = true; r.set_Item(1, 1, sValue);

                sValue = rec.GetValue(rec.GetOrdinal("AKDESC")).ToString().Trim(); r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 7]; r.set_Item(1, 1, sValue);

                sValue = rec.GetValue(rec.GetOrdinal("AKTOBB")).ToString().Trim(); r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 8]; r.set_Item(1, 1, sValue);
            }

            // The reader, command and connection are released in reverse order of creation; this
            // only happens when the loop finishes without an exception.
            rec.Dispose();
            com.Dispose();
            conn.Dispose();

            //------وهو مجموع المداخيل------
            X++;
            // The total row sits directly below the last data row, or at row 9 if the query
            // returned no records.
            r = _workSheet.get_Range(_workSheet.Cells[X, 1], _workSheet.Cells[X, 2]); r.MergeCells = true; r.set_Item(1, 1, "مجموع المداخيل");
            // The numeric total is written only when it is nonzero, so a zero total leaves this
            // cell empty while the text cell beside it is still filled. The format #,##0.00 shows
            // 1234567.5 as 1,234,567.50.
            if (decTotal != 0) { r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[X, 3]; r.NumberFormat = "#,##0.00"; r.set_Item(1, 1, decTotal); }

            // "###0.00" gives plain text with two decimals and no grouping, for example 1234567.5
            // becomes "1234567.50". This is passed to sGet_Tifkit, and a fixed suffix is appended.
            String sTotal = cls_Static.sGet_Tifkit(decTotal.ToString("###0.00")) + " ل.ل";
            r = _workSheet.get_Range(_workSheet.Cells[X, 4], _workSheet.Cells[X, 8]); r.MergeCells = true; r.set_Item(1, 1, sTotal);

            // The range from firstR to X covers the data rows plus the total row; with no records
            // the two are equal and only the total row is bordered. Inside horizontal borders are
            // added here because the range can hold many rows.
            r = _workSheet.get_Range(_workSheet.Cells[firstR, 1], _workSheet.Cells[X, 8]);
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // This step must follow the centering above, because it overrides that centering for
            // the amount column, making it right-aligned with one indent level.
            r = _workSheet.get_Range(_workSheet.Cells[firstR, 3], _workSheet.Cells[X, 3]);
            r.IndentLevel = 1;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;

            // Three increments leave two empty rows between the total and the row of signature
            // titles.
            X++;
            X++;
            X++;

            r = _workSheet.get_Range(_workSheet.Cells[X, 1], _workSheet.Cells[X, 2]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, "رئيس اللجنة المالية");

            r = _workSheet.get_Range(_workSheet.Cells[X, 3], _workSheet.Cells[X, 4]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, "امين الصندوق");

            r = _workSheet.get_Range(_workSheet.Cells[X, 5], _workSheet.Cells[X, 6]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, "أمين السر");

            r = _workSheet.get_Range(_workSheet.Cells[X, 7], _workSheet.Cells[X, 8]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, "محاسب المواد");

            // The names go two rows below their titles, each in the same merged column pair as its
            // title.
            X++;
            X++;

            r = _workSheet.get_Range(_workSheet.Cells[X, 1], _workSheet.Cells[X, 2]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, cls_Static.sDirector);

            r = _workSheet.get_Range(_workSheet.Cells[X, 3], _workSheet.Cells[X, 4]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            r = _workSheet.get_Range(_workSheet.Cells[X, 5], _workSheet.Cells[X, 6]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, cls_Static.sAmin_Sir);

            r = _workSheet.get_Range(_workSheet.Cells[X, 7], _workSheet.Cells[X, 8]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.set_Item(1, 1, cls_Static.sMuhasib_Mawad);

            // The date two rows further down comes from the dtpIncome picker, not from the data,
            // and is shown as yyyy-MM-dd.
            X++;
            X++;

            r = _workSheet.get_Range(_workSheet.Cells[X, 7], _workSheet.Cells[X, 8]);
            r.MergeCells = true;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            r.NumberFormat = "yyyy-MM-dd";
            r.set_Item(  1, 1,   dtpIncome.Value);

            // Selecting A1 last returns the visible window to the top of the sheet after the
            // row-by-row selections.
            r = (Microsoft.Office.Interop.Excel.Range)_workSheet.Cells[1, 1];
            r.Select();
        }


    }
}
