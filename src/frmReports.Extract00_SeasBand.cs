/*
 * Builds a visible Excel workbook with one right-to-left worksheet per account/band pair, each
 * holding a header block, the band's expense records, totals and a signature block. An account
 * query, limited to psACNUMB when it is non-empty, drives the outer loop. For each account a band
 * query, limited to psAEBANN when it is non-empty, drives the inner loop, and for each band an
 * expense-record query fills the table. One OleDb command and adapter on a single connection serve
 * all three queries, so parameters are cleared and rebound before each one. Row positions live in
 * iR1/iR2, and the total formulas are R1C1 offsets derived from them, so layout changes must keep
 * those offsets in step.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CSSControls;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace MelvoLio 
{
	public partial class frmReports : System.Windows.Forms.Form
	{
        #region Subroutines -

        // Extract bands / Given account
        private void Extract00_SeasBand(string psACNUMB, string psAEBANN)
        {
            // Starts its own Excel instance and shows it, so the sheets appear while they are
            // built; the method never saves or quits, leaving the workbook open in that window.
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            ExcelApp.Visible = true;
            Microsoft.Office.Interop.Excel._Workbook ExcelBook = ExcelApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet ExcelSheet = (Excel.Worksheet)ExcelBook.Sheets[1];
            // Margins are set on the first sheet only; it is reused for the first band, while any
            // sheet reused or added later keeps Excel's default margins.
            ExcelSheet.PageSetup.TopMargin = ExcelBook.Application.InchesToPoints(.15);
            ExcelSheet.PageSetup.BottomMargin = ExcelBook.Application.InchesToPoints(.15);
            ExcelSheet.PageSetup.LeftMargin = ExcelBook.Application.InchesToPoints(.11);
            ExcelSheet.PageSetup.RightMargin = ExcelBook.Application.InchesToPoints(.11);
            ExcelSheet.PageSetup.HeaderMargin = ExcelBook.Application.InchesToPoints(.11);

            // Open sql database connection
            using (OleDbConnection oCon = new OleDbConnection(cls_Static.sConStr))
            {
            // The connection is opened once and shared by every query below; the using block
            // closes it after all sheets are written.
            oCon.Open();
            OleDbCommand Com0 = oCon.CreateCommand();
            OleDbDataReader cmdReader = null;

            // VAL converts the text column AEAMTB to a number before summing, giving each account
            // the total of its band amounts; the LEFT JOIN keeps accounts without bands, which
            // then produce no sheet.
            string sSQL = "SELECT ACNUMB,ACNAME,SUM(VAL(AEAMTB)) AS F_AEAMTBs FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB ";
            string sWhere = "";
            // An empty psACNUMB means no WHERE clause, so every account is reported.
            if (psACNUMB.Length > 0)
            {
                sWhere = "WHERE  ACNUMB=? ";
                // OleDb binds "?" placeholders by position, not by name, so parameters must be
                // added in the order the placeholders appear in the SQL.
                Com0.Parameters.AddWithValue("@ACNUMB", psACNUMB);
            }
            sSQL = sSQL + sWhere + "GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            Com0.CommandText = sSQL;

            System.Data.DataTable dt0 = new System.Data.DataTable();
            OleDbDataAdapter adapter0 = new OleDbDataAdapter(Com0);
            adapter0.Fill(dt0);

            // dt1 is reused for every account's band list and is emptied before each fill.
            System.Data.DataTable dt1 = new System.Data.DataTable();

            Microsoft.Office.Interop.Excel.Range xlRange = null;
            String sACNUMB, sAEBANN, sACNAME, sF_AEAMTBs, sAEBNAM, sAEAMTB, sVal;
            Boolean bHasData;
            int iRn, iR1, iR2;
            int iSheetCount = 0;

            // These starting values are never used for layout; every band overwrites iR1 and iR2
            // with fixed row numbers.
            iR2 = iSheetCount;
            iR1 = iSheetCount;
            iRn = iSheetCount;
            for (int i0 = 0; i0 < dt0.Rows.Count; i0++)
            {
                // Get account data
                sACNUMB = dt0.Rows[i0]["ACNUMB"].ToString().Trim();
                sACNAME = dt0.Rows[i0]["ACNAME"].ToString().Trim();
                sF_AEAMTBs = dt0.Rows[i0]["F_AEAMTBs"].ToString().Trim();

                // Get band data
                sSQL = "SELECT AEBANN,AEBNAM,AEAMTB FROM CSAEPT WHERE AEACNB=? ";
                // The command still holds the parameters from the previous query; without clearing
                // them, stale values would bind to the new placeholders.
                Com0.Parameters.Clear();
                Com0.Parameters.AddWithValue("@AEACNB", sACNUMB);
                // An empty psAEBANN reports every band of the account; otherwise only the matching
                // band gets a sheet.
                if (psAEBANN.Length > 0)
                {
                    sSQL = sSQL + "AND AEBANN=? ";
                    Com0.Parameters.AddWithValue("@AEBANN", psAEBANN);
                }
                sSQL += "ORDER BY AEBANN";
                Com0.CommandText = sSQL;

                adapter0.SelectCommand = Com0;
                // Fill appends to existing rows, so the previous account's bands are removed
                // first.
                dt1.Rows.Clear();
                adapter0.Fill(dt1);

                for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
                {
                    // Get data
                    sAEBANN = dt1.Rows[i1]["AEBANN"].ToString().Trim();
                    sAEBNAM = dt1.Rows[i1]["AEBNAM"].ToString().Trim();
                    sAEAMTB = dt1.Rows[i1]["AEAMTB"].ToString().Trim();

                    // Create sheet
                    iSheetCount++;
                    // A new workbook may already contain several sheets; those are reused in order
                    // before new ones are appended after the last sheet.
                    if (iSheetCount <= ExcelBook.Sheets.Count) ExcelSheet = (Excel.Worksheet)ExcelBook.Sheets[iSheetCount];
                    else
                        ExcelSheet = (Excel.Worksheet)ExcelBook.Sheets.Add(Type.Missing, ExcelBook.Sheets[ExcelBook.Sheets.Count], Type.Missing, Type.Missing);
                    ExcelSheet.DisplayRightToLeft = true;
                    ExcelSheet.Select(Type.Missing);
                    // The name joins the integer values of the account and band numbers behind
                    // short Arabic prefixes; Excel rejects duplicate sheet names, so each
                    // account/band pair must map to distinct integers.
                    ExcelSheet.Name = "ف" + cls_Static.iValue(sACNUMB).ToString() + " ب" + cls_Static.iValue(sAEBANN).ToString();

                    // Title + year + report title
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[1, 1], ExcelSheet.Cells[1, 5]);
                    xlRange.MergeCells = true;
                    xlRange.RowHeight = 20;
                    xlRange.Font.Size = 15;
                    xlRange[1, 1] = cls_Static.sSchoolName;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[2, 1], ExcelSheet.Cells[2, 2]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "للعام الدراسي";
                    xlRange = (Excel.Range)ExcelSheet.Cells[2, 3];
                    xlRange[1, 1] = cls_Static.sSchoolYear;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[2, 4], ExcelSheet.Cells[2, 7]);
                    xlRange.MergeCells = true;
                    xlRange.Font.Bold = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "تقرير بنفقات بند من فصل";

                    // Head columns
                    iR2 = 4;
                    iR1 = iR2;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 1];
                    // Setting ColumnWidth on a single cell sizes the whole column, so the widths
                    // of columns 1 to 8 are fixed once here, with column 8 left as a narrow
                    // spacer.
                    xlRange.ColumnWidth = 4.71;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    xlRange[1, 1] = "الفصل:";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 2];
                    xlRange.ColumnWidth = 9.29;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.iValue(sACNUMB);
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                    xlRange.ColumnWidth = 11.86;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 4];
                    xlRange.ColumnWidth = 6.14;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 3], ExcelSheet.Cells[iR2, 4]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    xlRange[1, 1] = sACNAME;


                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 5];
                    xlRange.ColumnWidth = 23;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    xlRange[1, 1] = "قيمة إعتماد الفصل";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 6];
                    xlRange.ColumnWidth = 28.86;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 7];
                    xlRange.ColumnWidth = 10.57;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 6], ExcelSheet.Cells[iR2, 7]);
                    xlRange.MergeCells = true;
                    xlRange.IndentLevel = 2;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    // The account total is written only when non-zero, so a zero or empty total
                    // leaves the cell blank.
                    if (cls_Static.decValue(sF_AEAMTBs) != 0)
                    {
                        xlRange.NumberFormat = "#,##0.00";
                        xlRange[1, 1] = cls_Static.decValue(sF_AEAMTBs);
                    }
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 8];
                    xlRange.ColumnWidth = 0.5;

                    // Row 5 repeats the layout of row 4 for the band: number, name and the band's
                    // own amount in merged cells F:G.
                    iR2++;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 1];
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    xlRange[1, 1] = "البند:";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 2];
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.iValue(sAEBANN);
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 3], ExcelSheet.Cells[iR2, 4]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    xlRange[1, 1] = sAEBNAM;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 5];
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                    xlRange[1, 1] = "قيمة إعتماد البند";
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 6], ExcelSheet.Cells[iR2, 7]);
                    xlRange.MergeCells = true;
                    xlRange.IndentLevel = 2;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    // The band amount written here in F5 is what the remaining-balance formula
                    // further down refers to.
                    if (cls_Static.decValue(sAEAMTB) != 0)
                    {
                        xlRange.NumberFormat = "#,##0.00";
                        xlRange[1, 1] = cls_Static.decValue(sAEAMTB);
                    }

                    // Draw border for header
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR1, 1], ExcelSheet.Cells[iR2, 7]);
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle
                                = Excel.XlLineStyle.xlContinuous;

                    // Table data head columns
                    iR2++;
                    iR2++;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 1];
                    xlRange[1, 1] = "الرقم";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 2];
                    xlRange[1, 1] = "التاريخ";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                    xlRange[1, 1] = "قيمتها بالارقام";
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 5]);
                    xlRange.MergeCells = true;
                    xlRange[1, 1] = "قيمتها بالاحرف";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 6];
                    xlRange[1, 1] = "الشرح";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 7];
                    xlRange[1, 1] = "المصدر";

                    // Format table head columns
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 1], ExcelSheet.Cells[iR2, 7]);
                    xlRange.Font.Bold = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight
                                = Excel.XlBorderWeight.xlMedium;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle
                                = Excel.XlLineStyle.xlContinuous;

                    // Get table data
                    sSQL = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE AGACNB=? AND AGBANN=? ORDER BY AGNUMB";
                    Com0.Parameters.Clear();
                    Com0.Parameters.AddWithValue("@AGACNB", sACNUMB);
                    Com0.Parameters.AddWithValue("@AGBANN", sAEBANN);
                    Com0.CommandText = sSQL;
                    cmdReader = Com0.ExecuteReader();
                    bHasData = false;
                    // iR1 marks the first data row (row 8), used as the top of the SUM range and
                    // of the table formatting.
                    iR1 = iR2 + 1;
                    while (cmdReader.Read())
                    {
                        iR2++;
                        xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 1];
                        sVal = cmdReader.GetValue(cmdReader.GetOrdinal("AGNUMB")).ToString().Trim();
                        xlRange[1, 1] = cls_Static.iValue(sVal);
                        sVal = cmdReader.GetValue(cmdReader.GetOrdinal("AGDATE")).ToString().Trim();
                        // Dates are expected as 8-character yyyyMMdd text; any other length leaves
                        // the date cell blank, and ParseExact throws on 8 characters that are not
                        // a valid date.
                        if (sVal.Length == 8)
                        {
                            xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 2];
                            xlRange.NumberFormat = "dd/MM/yyyy";
                            xlRange[1, 1] = DateTime.ParseExact(sVal, "yyyyMMdd", null);
                        }
                        sVal = cmdReader.GetValue(cmdReader.GetOrdinal("AGAMTB")).ToString().Trim();
                        // Zero amounts leave the figure cell blank, but the amount-in-words cell
                        // is still filled from the same text.
                        if (cls_Static.decValue(sVal) != 0)
                        {
                            xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                            xlRange.NumberFormat = "#,##0.00";
                            xlRange[1, 1] = cls_Static.decValue(sVal);
                        }
                        xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 5]);
                        xlRange.MergeCells = true;
                        // sVal is overwritten here with the words form plus a currency suffix, so
                        // the amount text must be used before this line.
                        sVal = cls_Static.sGet_Tifkit(sVal) + " " + "ل.ل.";
                        xlRange[1, 1] = sVal;
                        xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 6];
                        sVal = cmdReader.GetValue(cmdReader.GetOrdinal("AGDESC")).ToString().Trim();
                        xlRange[1, 1] = sVal;
                        xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 7];
                        sVal = cmdReader.GetValue(cmdReader.GetOrdinal("AGTOBB")).ToString().Trim();
                        xlRange[1, 1] = sVal;
                        bHasData = true;
                    }

                    // The reader is closed before the next band reuses the command and connection.
                    cmdReader.Close();

                    // With no records one blank row is left, so the table always shows a data row
                    // between its header and the totals.
                    if (!bHasData) iR2++;

                    // The first total row sums column 3 of the data rows and writes the sum in
                    // words across columns 4 to 7.
                    iR2++;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 1], ExcelSheet.Cells[iR2, 2]);
                    xlRange.MergeCells = true;
                    xlRange[1, 1] = "مجموع مصاريف البند";
                    if (bHasData)
                    {
                        xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                        xlRange.NumberFormat = "#,##0.00";
                        // Relative R1C1 offsets: with two records, iR1 is 8 and this row is 10,
                        // giving =SUM(R[-2]C:R[-1]C), which covers rows 8 and 9.
                        xlRange[1, 1] = "=SUM(R[" + (iR1 - iR2).ToString() + "]C:R[-1]C)";
                        xlRange = (Excel.Range)ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 7]);
                        xlRange.MergeCells = true;
                        // Reads back the value Excel calculated for the formula cell so it can be
                        // turned into words.
                        sVal = ((Excel.Range)ExcelSheet.Cells[iR2, 3]).get_Value(Type.Missing).ToString();
                        xlRange[1, 1] = cls_Static.sGet_Tifkit(sVal);
                    }
                    iR2++;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 1], ExcelSheet.Cells[iR2, 2]);
                    xlRange.MergeCells = true;
                    xlRange[1, 1] = "الباقي من نفقات البند";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                    xlRange.NumberFormat = "#,##0.00";
                    // The band amount sits three rows above iR1 and three columns right: with two
                    // records this row is 11, giving =R[-6]C[3]-R[-1]C, band amount F5 minus the
                    // sum in C10; with no records, row 10 gives R[-5], still F5, minus the blank
                    // C9.
                    xlRange[1, 1] = "=R[" + (iR1 - iR2 - 3).ToString() + "]C[3]-R[-1]C";
                    xlRange = (Excel.Range)ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 7]);
                    xlRange.MergeCells = true;
                    // The remaining balance is also read back from Excel and written out in words.
                    sVal = ((Excel.Range)ExcelSheet.Cells[iR2, 3]).get_Value(Type.Missing).ToString();
                    xlRange[1, 1] = cls_Static.sGet_Tifkit(sVal);

                    // Centres and boxes everything from the first data row through the
                    // remaining-balance row; the table header row keeps its own borders.
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR1, 1], ExcelSheet.Cells[iR2, 7]);
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle
                                = Excel.XlLineStyle.xlContinuous;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR1, 3], ExcelSheet.Cells[iR2, 3]);
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
                    xlRange.ShrinkToFit = true;

                    // iR2 - 2 is the last data row, so shrinking stops above the two total rows,
                    // whose columns 4 to 7 are merged.
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR1, 4], ExcelSheet.Cells[iR2 - 2, 5]);
                    xlRange.ShrinkToFit = true;

                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR1, 6], ExcelSheet.Cells[iR2 - 2, 7]);
                    xlRange.ShrinkToFit = true;

                    // iR2 - 1 is the sum row; its thicker top edge separates the totals from the
                    // records.
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2 - 1, 1], ExcelSheet.Cells[iR2 - 1, 7]);
                    xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight
                                = Excel.XlBorderWeight.xlMedium;

                    // Two blank rows are left before the signature titles.
                    iR2++;
                    iR2++;
                    iR2++;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 1], ExcelSheet.Cells[iR2, 2]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "رئيس اللجنة المالية";
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "امين الصندوق";
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 5]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "أمين السر";
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 6], ExcelSheet.Cells[iR2, 7]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = "محاسب المواد";

                    // One blank row separates the titles from the names below them, which come
                    // from cls_Static.
                    iR2++;
                    iR2++;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 1], ExcelSheet.Cells[iR2, 2]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.sDirector;
                    xlRange = (Excel.Range)ExcelSheet.Cells[iR2, 3];
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.sAmin_Sandouk;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 4], ExcelSheet.Cells[iR2, 5]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.sAmin_Sir;
                    xlRange = ExcelSheet.get_Range(ExcelSheet.Cells[iR2, 6], ExcelSheet.Cells[iR2, 7]);
                    xlRange.MergeCells = true;
                    xlRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    xlRange[1, 1] = cls_Static.sMuhasib_Mawad;
                }
            }

            }

            // Select first sheet
            ExcelSheet = (Excel.Worksheet)ExcelBook.Sheets[1];
            ExcelSheet.Select(Type.Missing);
        }

		#endregion
    }
}
