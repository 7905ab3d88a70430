/*
 * Builds a right-to-left Excel workbook through Office interop, with one worksheet per account and
 * band pair read over OLE DB, and leaves Excel open and visible. A grouped query over CSACPT
 * joined to CSAEPT gives each account and the sum of its band amounts. For each account, a second
 * query lists its CSAEPT band rows. For each band, a third query reads the CSAGPT entries charged
 * to that account and band. Each sheet gets a fixed layout: school header, account and band rows,
 * an entry table, Excel formulas for the entry total and what is left of the band amount, and a
 * signature block. One connection, command and data adapter serve every query, so each reader must
 * be closed before the next query runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using CSSControls;
using MelvoLio;
using CS_Controls;
using System.Reflection;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Writes the report for every account, or only for psACNUMB when it is not empty;
        /// psAEBANN, when not empty, keeps only that band under every account. Both arguments are
        /// read through Length, so neither may be null; pass empty strings for no filter.
        /// </summary>
        void Extract00_SeasBand(string psACNUMB,string psAEBANN)
        {
            Microsoft.Office.Interop.Excel.Application _Excel = new Microsoft.Office.Interop.Excel.Application();
            // Excel is shown before any data is read, so the sheets fill in on screen; nothing in
            // this method closes Excel, so the finished workbook stays open.
            _Excel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook _book = _Excel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet _sheet = (Microsoft.Office.Interop.Excel.Worksheet)_book.Sheets[1];
            // These margins go to the workbook's first sheet only, before the loop that reuses or
            // adds sheets.
            _sheet.PageSetup.TopMargin = _book.Application.InchesToPoints(0.15D);
            _sheet.PageSetup.BottomMargin = _book.Application.InchesToPoints(0.15D);
            _sheet.PageSetup.LeftMargin = _book.Application.InchesToPoints(0.11D);
            _sheet.PageSetup.RightMargin = _book.Application.InchesToPoints(0.11D);
            _sheet.PageSetup.HeaderMargin = _book.Application.InchesToPoints(0.11D);
            /***********************************************************************/
            OleDbConnection _Con = new OleDbConnection(cls_Static.sConStr);
            // The connection stays open for the whole method; the adapter fills and the entry
            // reader below all run on it through _Cmd.
            _Con.Open();
            OleDbCommand _Cmd = _Con.CreateCommand();
            OleDbDataReader _Reader = null;

            // LEFT JOIN keeps accounts that have no CSAEPT rows; VAL converts the text amounts to
            // numbers before SUM adds them per account.
            string sCmdText = "SELECT ACNUMB,ACNAME,SUM(VAL(AEAMTB)) AS F_AEAMTBs FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB ";
            string sCond = "";
            // OLE DB binds ? markers by position, so the parameter added below matches because it
            // is the only marker; with an empty psACNUMB neither the clause nor the parameter is
            // added.
            if (psACNUMB.Length > 0) sCond = "WHERE  ACNUMB=? ";
            sCmdText += sCond + "GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";

            _Cmd.CommandText = sCmdText;
            if (psACNUMB.Length > 0) _Cmd.Parameters.AddWithValue("@ACNUMB", psACNUMB);
            DataTable _dTbl = new DataTable();
            OleDbDataAdapter _DA = new OleDbDataAdapter(_Cmd);
            _DA.Fill(_dTbl);
            // Created once and refilled per account; its rows are cleared before each Fill so the
            // previous account's bands do not remain in it.
            DataTable _dTbl1 = new DataTable();

            // Counts sheets across all accounts and bands; it starts at 0 and is incremented
            // before use, so the first band lands on sheet 1.
            int iSheetNo = 0;
            // F_RowStart is the moving write row; F_RowNo marks the first row of the block that
            // the next borders or formulas must cover.
            Int32 F_RowNo = iSheetNo, F_RowStart = iSheetNo;
            // sAEAMTB is reused as scratch for several entry fields, not only for amounts.
            string sACNUMB, sAEBANN, sACNAME, sAEBNAM, sAEAMTB, sAEAMTB1, sAEAMTB2;
            Boolean B_Data = false;

            for (int I = 0; I < _dTbl.Rows.Count; I++)
            {
                sACNUMB = _dTbl.Rows[I]["ACNUMB"].ToString().Trim();
                sACNAME = _dTbl.Rows[I]["ACNAME"].ToString().Trim();
                sAEAMTB1 = _dTbl.Rows[I]["F_AEAMTBs"].ToString().Trim();
                /*********************************************************************/
                sCmdText = "SELECT AEBANN,AEBNAM,AEAMTB FROM CSAEPT WHERE AEACNB=? ";
                if (psAEBANN.Length > 0) sCmdText += "AND AEBANN=? ";
                sCmdText += "ORDER BY AEBANN";
                _Cmd.CommandText = sCmdText;
                // _Cmd still carries the parameters of the previous query; without clearing, an
                // old positional value would bind to the wrong marker.
                _Cmd.Parameters.Clear();
                _Cmd.Parameters.AddWithValue("@AEACNB", sACNUMB);
                if (psAEBANN.Length > 0) _Cmd.Parameters.AddWithValue("@AEBANN", psAEBANN);
                _DA.SelectCommand = _Cmd;
                _dTbl1.Rows.Clear();
                _DA.Fill(_dTbl1);
                for (int J = 0; J < _dTbl1.Rows.Count; J++)
                {
                    sAEBANN = _dTbl1.Rows[J]["AEBANN"].ToString().Trim();
                    sAEBNAM = _dTbl1.Rows[J]["AEBNAM"].ToString().Trim();
                    sAEAMTB = _dTbl1.Rows[J]["AEAMTB"].ToString().Trim();
                    iSheetNo++;
                    // A new workbook already holds some sheets, so those are reused first; once
                    // iSheetNo passes the count, a sheet is added after the last one, keeping
                    // sheets in loop order.
                    if (iSheetNo <= _book.Sheets.Count)
                        _sheet = (Microsoft.Office.Interop.Excel.Worksheet)_book.Sheets[iSheetNo];
                    else
                        _sheet = (Microsoft.Office.Interop.Excel.Worksheet)_book.Sheets.Add(Type.Missing, _book.Sheets[_book.Sheets.Count], Type.Missing, Type.Missing);
                    /*********************************************************************/
                    _sheet.DisplayRightToLeft = true;
                    _sheet.Select(Type.Missing);
                    // Excel rejects a sheet name already used in the workbook, so each account and
                    // band pair must give a distinct name here after both numbers pass through
                    // cls_Static.iValue.
                    _sheet.Name = "ف" + cls_Static.iValue(sACNUMB).ToString() + " ب" + cls_Static.iValue(sAEBANN).ToString();
                    // Row 1 holds the school name across A to E. Values go through _Range[1, 1],
                    // which for a merged range addresses its top-left cell.
                    Microsoft.Office.Interop.Excel.Range _Range = _sheet.get_Range(_sheet.Cells[1, 1], _sheet.Cells[1, 5]);
                    _Range.MergeCells = true;
                    _Range.RowHeight = 20;
                    _Range.Font.Size = 15;
                    _Range[1, 1] = cls_Static.sSchoolName;
                    // Row 2 holds a label in A:B, the school year in C, and the bold report title
                    // across D to G.
                    _Range = _sheet.get_Range(_sheet.Cells[2, 1], _sheet.Cells[2, 2]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "للعام الدراسي";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[2, 3]);
                    _Range[1, 1] = cls_Static.sSchoolYear;
                    _Range = _sheet.get_Range(_sheet.Cells[2, 4], _sheet.Cells[2, 7]);
                    _Range.MergeCells = true;
                    _Range.Font.Bold = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "تقرير بنفقات بند من فصل";
                    // The header block starts at row 4, leaving row 3 blank; F_RowNo keeps 4 so
                    // the border call below frames rows 4 and 5.
                    F_RowStart = 4;
                    F_RowNo = F_RowStart;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 1]);
                    // Column widths are set once, through the cells of the account row; a width
                    // applies to the whole column and so to every later row of the sheet.
                    _Range.ColumnWidth = 4.71D;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    _Range[1, 1] = "الفصل:";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 2]);
                    _Range.ColumnWidth = 9.29D;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.iValue(sACNUMB);
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                    _Range.ColumnWidth = 11.86D;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 4]);
                    _Range.ColumnWidth = 6.14D;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 3], _sheet.Cells[F_RowStart, 4]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    _Range[1, 1] = sACNAME;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 5]);
                    _Range.ColumnWidth = 23.0D;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    _Range[1, 1] = "قيمة إعتماد الفصل";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 6]);
                    _Range.ColumnWidth = 28.86D;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 7]);
                    _Range.ColumnWidth = 10.57D;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 6], _sheet.Cells[F_RowStart, 7]);
                    _Range.MergeCells = true;
                    _Range.IndentLevel = 2;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    // When cls_Static.decValue gives 0 for the account total, F:G is left blank
                    // rather than showing a zero.
                    if (cls_Static.decValue(sAEAMTB1) != 0)
                    {
                        _Range.NumberFormat = "#,##0.00";
                        _Range[1, 1] = cls_Static.decValue(sAEAMTB1);
                    }
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 8]);
                    // Column H is made narrow and receives no data.
                    _Range.ColumnWidth = 0.5D;
                    // Row 5 holds the band number, band name and the band's own amount in F:G; the
                    // remaining formula later points back at this F cell.
                    F_RowStart++;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 1]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    _Range[1, 1] = "البند:";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 2]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.iValue(sAEBANN);
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 3], _sheet.Cells[F_RowStart, 4]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    _Range[1, 1] = sAEBNAM;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 5]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    _Range[1, 1] = "قيمة إعتماد البند";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 6], _sheet.Cells[F_RowStart, 7]);
                    _Range.MergeCells = true;
                    _Range.IndentLevel = 2;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    if (cls_Static.decValue(sAEAMTB) != 0)
                    {
                        _Range.NumberFormat = "#,##0.00";
                        _Range[1, 1] = cls_Static.decValue(sAEAMTB);
                    }
                    // Frames rows 4 and 5, columns A to G, with outer and inner lines.
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowNo, 1], _sheet.Cells[F_RowStart, 7]);
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Skips row 6 and writes the entry table header on row 7, with a medium line
                    // under it.
                    F_RowStart++;
                    F_RowStart++;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 1]);
                    _Range[1, 1] = "الرقم";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 2]);
                    _Range[1, 1] = "التاريخ";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                    _Range[1, 1] = "قيمتها بالارقام";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 5]);
                    _Range.MergeCells = true;
                    _Range[1, 1] = "قيمتها بالاحرف";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 6]);
                    _Range[1, 1] = "الشرح";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 7]);
                    _Range[1, 1] = "المصدر";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 1], _sheet.Cells[F_RowStart, 7]);
                    _Range.Font.Bold = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    /*********************************************************************/
                    sCmdText = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE ";
                    sCmdText += "AGACNB=? AND AGBANN=? ORDER BY AGNUMB";
                    _Cmd.CommandText = sCmdText;
                    _Cmd.Parameters.Clear();
                    _Cmd.Parameters.AddWithValue("@AGACNB", sACNUMB);
                    _Cmd.Parameters.AddWithValue("@AGBANN", sAEBANN);
                    // The reader runs on the same open connection as the adapter; it is closed
                    // right after the loop, before the next Fill or ExecuteReader reuses _Cmd.
                    _Reader = _Cmd.ExecuteReader();
                    B_Data = false;
                    // The header always sits on row 7, so F_RowNo is always 8 here, the first
                    // entry row; both formulas below are built from it.
                    F_RowNo = F_RowStart + 1;
                    while (_Reader.Read())
                    {
                        // Each entry takes the next row: with three entries, rows 8, 9 and 10 are
                        // filled and F_RowStart ends at 10.
                        F_RowStart++;
                        _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 1]);
                        sAEAMTB = _Reader.GetValue(_Reader.GetOrdinal("AGNUMB")).ToString().Trim();
                        _Range[1, 1] = cls_Static.iValue(sAEAMTB);
                        sAEAMTB = _Reader.GetValue(_Reader.GetOrdinal("AGDATE")).ToString().Trim();
                        // Only an eight-character value is parsed, as yyyyMMdd; other lengths
                        // leave the date cell empty, while an eight-character value that is not a
                        // valid date makes ParseExact throw.
                        if (sAEAMTB.Length == 8)
                        {
                            _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 2]);
                            _Range.NumberFormat = "dd/MM/yyyy";
                            _Range[1, 1] = DateTime.ParseExact(sAEAMTB, "yyyyMMdd", null);
                        }
                        sAEAMTB = _Reader.GetValue(_Reader.GetOrdinal("AGAMTB")).ToString().Trim();
                        // A zero amount leaves column C empty, but D:E still gets the text built
                        // from the same amount string.
                        if (cls_Static.decValue(sAEAMTB) != 0)
                        {
                            _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                            _Range.NumberFormat = "#,##0.00";
                            _Range[1, 1] = cls_Static.decValue(sAEAMTB);
                        }
                        _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 5]);
                        _Range.MergeCells = true;
                        // sAEAMTB still holds the raw AGAMTB text here, so cls_Static.sGet_Tifkit
                        // gets the amount as read, not the parsed decimal.
                        sAEAMTB = cls_Static.sGet_Tifkit(sAEAMTB) + " ل.ل.";
                        _Range[1, 1] = sAEAMTB;
                        _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 6]);
                        sAEAMTB = _Reader.GetValue(_Reader.GetOrdinal("AGDESC")).ToString().Trim();
                        _Range[1, 1] = sAEAMTB;
                        _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 7]);
                        sAEAMTB = _Reader.GetValue(_Reader.GetOrdinal("AGTOBB")).ToString().Trim();
                        _Range[1, 1] = sAEAMTB;
                        // Records that at least one entry was written; this decides both the blank
                        // spacer row and whether a total formula is written.
                        B_Data = true;
                    }
                    _Reader.Close();
                    // With no entries, a blank row is kept under the header; the next row then
                    // becomes the total row. No entries give a total on row 9 with row 8 blank;
                    // three entries give a total on row 11.
                    if (!B_Data) F_RowStart++;
                    F_RowStart++;
                    /*********************************************************************/
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 1], _sheet.Cells[F_RowStart, 2]);
                    _Range.MergeCells = true;
                    _Range[1, 1] = "مجموع مصاريف البند";
                    if (B_Data)
                    {
                        _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                        _Range.NumberFormat = "#,##0.00";
                        // The R1C1 offsets are relative to this cell: with entries in rows 8 to 10
                        // and the total on row 11, F_RowNo - F_RowStart is -3, so the sum spans
                        // the three rows above.
                        _Range[1, 1] = "=SUM(R[" + (F_RowNo - F_RowStart).ToString() + "]C:R[-1]C)";
                        _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 7]);
                        _Range.MergeCells = true;
                        // Reads back the value Excel computed for the formula just written, so the
                        // text in D:G follows the calculated total.
                        sAEAMTB = _sheet.get_Range(_sheet.Cells[F_RowStart, 3], Type.Missing).Value.ToString();
                        _Range[1, 1] = cls_Static.sGet_Tifkit(sAEAMTB);
                    }
                    /*********************************************************************/
                    F_RowStart++;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 1], _sheet.Cells[F_RowStart, 2]);
                    _Range.MergeCells = true;
                    _Range[1, 1] = "الباقي من نفقات البند";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                    _Range.NumberFormat = "#,##0.00";
                    // The row offset always lands on row 5 because F_RowNo is 8: with the total on
                    // row 11 this row is 12, and 8 - 12 - 3 = -7. C[3] moves to column F, the band
                    // amount, and R[-1]C is the total just above, which stays empty when there are
                    // no entries.
                    _Range[1, 1] = "=R[" + (F_RowNo - F_RowStart - 3).ToString() + "]C[3]-R[-1]C";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 7]);
                    _Range.MergeCells = true;
                    // As with the total, the text written to D:G comes from the value Excel
                    // computed for this formula.
                    sAEAMTB = _sheet.get_Range(_sheet.Cells[F_RowStart, 3], Type.Missing).Value.ToString();
                    _Range[1, 1] = cls_Static.sGet_Tifkit(sAEAMTB);
                    /*********************************************************************/
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowNo, 1], _sheet.Cells[F_RowStart, 7]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    /*********************************************************************/
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowNo, 3], _sheet.Cells[F_RowStart, 3]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    _Range.ShrinkToFit = true;
                    // Shrinking stops at F_RowStart - 2, the last entry or spacer row, so the
                    // merged text on the total and remaining rows keeps its full size.
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowNo, 4], _sheet.Cells[F_RowStart - 2, 5]);
                    _Range.ShrinkToFit = true;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowNo, 6], _sheet.Cells[F_RowStart - 2, 7]);
                    _Range.ShrinkToFit = true;
                    // A medium line above the total row sets the entries apart from the two
                    // summary rows.
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart - 1, 1], _sheet.Cells[F_RowStart - 1, 7]);
                    _Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlMedium;
                    // Three rows down come the signature titles, then two rows below them the
                    // names held in cls_Static; with three entries the titles land on row 15 and
                    // the names on row 17.
                    F_RowStart++;
                    F_RowStart++;
                    F_RowStart++;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 1], _sheet.Cells[F_RowStart, 2]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "رئيس اللجنة المالية";
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "امين الصندوق";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 5]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "أمين السر";
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 6], _sheet.Cells[F_RowStart, 7]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = "محاسب المواد";
                    F_RowStart++;
                    F_RowStart++;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 1], _sheet.Cells[F_RowStart, 2]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.sDirector;
                    _Range = (Microsoft.Office.Interop.Excel.Range)(_sheet.Cells[F_RowStart, 3]);
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.sAmin_Sandouk;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 4], _sheet.Cells[F_RowStart, 5]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.sAmin_Sir;
                    _Range = _sheet.get_Range(_sheet.Cells[F_RowStart, 6], _sheet.Cells[F_RowStart, 7]);
                    _Range.MergeCells = true;
                    _Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    _Range[1, 1] = cls_Static.sMuhasib_Mawad;
                }
            }
            // Returns to the first sheet once every sheet is written; with no accounts, no other
            // sheet was touched.
            _sheet = (Microsoft.Office.Interop.Excel.Worksheet)_book.Sheets[1];
            _sheet.Select(Type.Missing);
        }
    }
}
