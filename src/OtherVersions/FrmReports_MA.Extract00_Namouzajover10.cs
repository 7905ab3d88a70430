/*
 * Builds a visible Excel workbook with one right-to-left worksheet for each CSAIPT record, ordered
 * by AINUMB. Each sheet gets a header, the record's allocated amount, and every CSAMPT row whose
 * AMAINB matches that AINUMB. These are followed by a SUM total row, a remaining-balance formula
 * row and signature rows. A single OLE DB connection and command serve both queries: the first is
 * loaded whole into a DataTable, and the second is re-run per sheet through a reader that is
 * closed before the next one opens. The method uses the form's sConStr, sSchoolName and
 * sSchoolYear values and the signatory names held in Cls_Static.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using CS_Controls;
using Microsoft.Office.Interop.Excel;
using CS_Comm_DB;
using System.Reflection;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        #region عرض النفقات على الفصول العقارية
        /// <summary>
        /// Excel is started and made visible before any data is read, so sheets appear as they
        /// fill. The workbook is left open for the user and is not saved or closed here.
        /// </summary>
        private void Extract00_Namouzajover10()
        {
            Microsoft.Office.Interop.Excel.Application oMsExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            oMsExcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oWB = oMsExcel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets[1];

            // The connection is opened outside the try, so a failure to open skips the finally
            // block. Every later query shares this one command object.
            OleDbConnection myCn = new OleDbConnection(sConStr);
            myCn.Open();
            OleDbCommand myCm = myCn.CreateCommand();
            OleDbDataReader myDr = null;
            try
            {
            // The outer query is buffered into a DataTable rather than read with a reader. This
            // leaves the connection free for the per-record reader opened inside the loop.
            string sQry = "SELECT AINUMB,AIAMTB,AINAME FROM CSAIPT ORDER BY AINUMB";
            myCm.CommandText = sQry;
            System.Data.DataTable oDataTable = new System.Data.DataTable();
            OleDbDataAdapter oAdapter = new OleDbDataAdapter(myCm);
            oAdapter.Fill(oDataTable);
            Microsoft.Office.Interop.Excel.Range oRange;
            string sAino, sAiname, sAiamtb, sFld;
            bool bGotIt;
            int iCnt1, iRow1;
            int iSheetNo = 0;
            for (int iRow = 0; iRow < oDataTable.Rows.Count; iRow++)
            {
                sAino = oDataTable.Rows[iRow]["AINUMB"].ToString().Trim();
                sAiname = oDataTable.Rows[iRow]["AINAME"].ToString().Trim();
                sAiamtb = oDataTable.Rows[iRow]["AIAMTB"].ToString().Trim();
                // Sheets are used in order, reusing the workbook's default sheets first. Once they
                // run out, a new sheet is added after the current last one. For example, with
                // three default sheets, record four gets a newly appended sheet.
                iSheetNo++;
                if (iSheetNo <= oWB.Sheets.Count)
                    oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets[iSheetNo];
                else
                    oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets.Add(System.Reflection.Missing.Value, oWB.Sheets[oWB.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                oSheet.DisplayRightToLeft = true;
                // The sheet name is the Arabic prefix followed by the integer form of AINUMB as
                // returned by Cls_Static.IValue.
                oSheet.Name = " فصل رقم " + Cls_Static.IValue(sAino).ToString();
                oSheet.Select(System.Type.Missing);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1];
                oRange.RowHeight = 20;
                oRange.Font.Size = 15;
                oRange.Value2 = sSchoolName;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1];
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "للعام الدراسي";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 2];
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = sSchoolYear;
                // Columns 4 to 7 of row 3 are merged to hold the bold report title beside the year
                // cells.
                oRange = oSheet.get_Range(oSheet.Cells[3, 4], oSheet.Cells[3, 7]);
                oRange.MergeCells = true;
                oRange.Font.Bold = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "تقرير بنفقات الفصل"; 
                // Row 6 is the record's summary row and row 7 the column-heading row, so expense
                // rows always start at row 8. The remaining-balance formula below depends on the
                // allocation sitting in row 6, column 6.
                iCnt1 = 6;
                iRow1 = iCnt1;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 1];
                oRange.ColumnWidth = 10;
                oRange.Value2 = "الفصل";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 2];
                oRange.ColumnWidth = 12;
                oRange.Value2 = Cls_Static.IValue(sAino);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                oRange.ColumnWidth = 20;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 4];
                oRange.ColumnWidth = 10;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 3], oSheet.Cells[iCnt1, 4]);
                oRange.MergeCells = true;
                oRange.Value2 = sAiname;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 5];
                oRange.ColumnWidth = 20;
                oRange.Value2 = "قيمة الاعتماد للفصل";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 6];
                oRange.ColumnWidth = 20;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 7];
                oRange.ColumnWidth = 10;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 6], oSheet.Cells[iCnt1, 7]);
                oRange.MergeCells = true;
                // The allocation is written only when non-zero. An empty cell still counts as zero
                // when the balance formula subtracts from it.
                if (Cls_Static.DecValue(sAiamtb) != 0)
                {
                    oRange.NumberFormat = "#,##0.00"; 
                    oRange.Value2 = Cls_Static.DecValue(sAiamtb);
                }
                iCnt1++;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 1];
                oRange.Value2 = "رقم النفقة";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 2];
                oRange.Value2 = "التاريخ";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                oRange.Value2 = "قيمتها بالارقام";
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 5]);
                oRange.MergeCells = true;
                oRange.Value2 = "قيمتها بالاحرف";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 6];
                oRange.Value2 = "الشرح";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 7];
                oRange.Value2 = "المصدر";
                // Borders and bold text cover both header rows, 6 and 7, across columns 1 to 7.
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1 - 1, 1], oSheet.Cells[iCnt1, 7]);
                oRange.Font.Bold = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Border
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // OLE DB binds '?' placeholders by position, so the "@AMAINB" name passed below
                // does not drive the binding. AMAINB is compared against the trimmed AINUMB
                // string.
                sQry = "SELECT AMNUMB,AMDATE,AMAMTB,AMDESC,AMTOBB FROM CSAMPT WHERE AMAINB=? ORDER BY AMNUMB";
                myCm.CommandText = sQry;
                myCm.CommandText = sQry;
                // The command is reused for every record, so parameters from the previous
                // iteration must be cleared. Otherwise a second value would be bound.
                myCm.Parameters.Clear();
                myCm.Parameters.AddWithValue("@AMAINB", sAino);
                myDr = myCm.ExecuteReader();
                bGotIt = false;
                // iRow1 marks the first expense row, row 8. It is the top of the SUM range and of
                // the bordered block.
                iRow1 = iCnt1 + 1;
                while (myDr.Read())
                {
                    iCnt1++;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 1];
                    sFld = myDr.GetValue(myDr.GetOrdinal("AMNUMB")).ToString().Trim();
                    oRange.Value2 = Cls_Static.IValue(sFld);
                    sFld = myDr.GetValue(myDr.GetOrdinal("AMDATE")).ToString().Trim();
                    // Only an eight-character value is parsed, as yyyyMMdd. Any other length
                    // leaves the date cell empty. ParseExact throws if eight characters do not
                    // form a valid date.
                    if (sFld.Length == 8)
                    {
                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 2];
                        oRange.NumberFormat = "dd/MM/yyyy";
                        oRange.Value2 = DateTime.ParseExact(sFld, "yyyyMMdd", null);
                    }
                    sFld = myDr.GetValue(myDr.GetOrdinal("AMAMTB")).ToString().Trim();
                    // Zero or unparsable amounts leave both the numeric cell and the merged text
                    // cell in columns 4 and 5 blank.
                    if (Cls_Static.DecValue(sFld) != 0)
                    {
                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                        oRange.NumberFormat = "#,##0.00"; 
                        oRange.Value2 = Cls_Static.DecValue(sFld);
                        oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 5]);
                        oRange.MergeCells = true;
                        // Cls_Static.SGet_Tifkit is applied to the raw amount string, and a fixed
                        // currency suffix is appended to its result.
                        sFld = Cls_Static.SGet_Tifkit(sFld) + " ل.ل."; 
                        oRange.Value2 = sFld;
                    }
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 6];
                    sFld = myDr.GetValue(myDr.GetOrdinal("AMDESC")).ToString().Trim();
                    oRange.Value2 = sFld;
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 7];
                    sFld = myDr.GetValue(myDr.GetOrdinal("AMTOBB")).ToString().Trim();
                    oRange.Value2 = sFld;
                    bGotIt = true;
                }
                // The reader is closed inside the loop so the next record can execute a new reader
                // on the same command and connection.
                myDr.Close();
                // With no expense rows, one blank row (row 8) is kept so the bordered block is not
                // empty. Either way, one more row is then skipped before the total.
                if (bGotIt == false) iCnt1++;
                iCnt1++;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 1], oSheet.Cells[iCnt1, 2]);
                oRange.MergeCells = true;
                oRange.Value2 = "مجموع مصاريف الفصل";
                if (bGotIt)
                {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                    oRange.NumberFormat = "#,##0.00"; 
                    // The R1C1 relative formula sums from iRow1 down to the row above. For
                    // example, three expenses fill rows 8 to 10 and the total lands in row 11. The
                    // offset is then 8 − 11 = −3, giving =SUM(R[-3]C:R[-1]C). When there are no
                    // expenses, no formula is written and the cell stays empty.
                    oRange.Value2 = "=SUM(R[" + Convert.ToString(iRow1 - iCnt1) + "]C:R[-1]C)";
                    oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 7]);
                    oRange.MergeCells = true;
                    // The computed total is read back from the cell just filled. The total in
                    // words therefore comes from Excel's evaluation of the formula, not from a sum
                    // kept in code.
                    sFld = ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3]).Value2.ToString();
                    oRange.Value2 = Cls_Static.SGet_Tifkit(sFld) + " ل.ل.";
                }
                iCnt1++;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 1], oSheet.Cells[iCnt1, 2]);
                oRange.MergeCells = true;
                oRange.Value2 = "الباقي من نفقات الفصل";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                oRange.NumberFormat = "#,##0.00"; 
                // The offset iRow1 − iCnt1 − 2 always points back to row 6, and C[3] moves from
                // column 3 to column 6, where the allocation sits. For example, with the balance
                // in row 12: 8 − 12 − 2 = −6, so row 12 − 6 = 6. The result is the allocation
                // minus the total in the row above.
                oRange.Value2 = "=R[" + Convert.ToString(iRow1 - iCnt1 - 2) + "]C[3]-R[-1]C";
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 7]);
                oRange.MergeCells = true;
                sFld = ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3]).Value2.ToString();
                oRange.Value2 = Cls_Static.SGet_Tifkit(sFld) + " ل.ل.";
                // The bordered block spans from the first expense row through the balance row,
                // across columns 1 to 7.
                oRange = oSheet.get_Range(oSheet.Cells[iRow1, 1], oSheet.Cells[iCnt1, 7]);
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Border
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Two blank rows separate the table from the signature titles. Two rows further
                // down, the names from Cls_Static appear under the same merged column layout.
                iCnt1++; iCnt1++; iCnt1++;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 1], oSheet.Cells[iCnt1, 2]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "رئيس المجلس";
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "نائب الرئيس";
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 5]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "امين الصندوق";
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 6], oSheet.Cells[iCnt1, 7]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = "أمين السر";
                iCnt1++; iCnt1++;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 1], oSheet.Cells[iCnt1, 2]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = Cls_Static.sChairman_MA;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iCnt1, 3];
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = Cls_Static.sDeputy_MA;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 4], oSheet.Cells[iCnt1, 5]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = Cls_Static.sAmin_Sandouk_MA;
                oRange = oSheet.get_Range(oSheet.Cells[iCnt1, 6], oSheet.Cells[iCnt1, 7]);
                oRange.MergeCells = true;
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRange.Value2 = Cls_Static.sAmin_Sir_MA;
            }
            // After all sheets are built, the first sheet is selected again so the workbook opens
            // on it.
            oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets[1];
            oSheet.Select(System.Type.Missing);
            }
            finally
            {
                // The reader is closed again here in case an exception left it open mid-loop.
                // Disposing the connection also runs when the DataTable fill or an Excel call
                // throws.
                if (myDr != null) myDr.Close();
                myCn.Dispose();
            }
        }
        #endregion

    }
}
