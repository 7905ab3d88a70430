/*
 * Builds a right-to-left Excel worksheet that reports, for each account and its budget lines, the
 * payments made and the budget left, then adds subtotals, grand totals and a signature block. Rows
 * 1 to 10 hold a fixed header filled from cls_Static values. The data reader loop then writes body
 * rows from row 11 downward, while iRowCount tracks the next free row and four decimals carry
 * group and grand totals. The totals, the total in words and the signature rows are placed after
 * wherever the loop stopped. The workbook is neither saved nor closed here; it stays open in the
 * visible Excel instance.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using CS_Controls;

namespace MelvoLio {
    public partial class frmReports_WorkingOn : System.Windows.Forms.Form {
        private void Extract00_Namouzaj02() {
            // Excel is made visible before any content is written, so the sheet fills in on screen
            // while the method runs.
            Microsoft.Office.Interop.Excel.ApplicationClass oExcel = new Microsoft.Office.Interop.Excel.ApplicationClass(); oExcel.Visible = true;
            Workbook oWB = oExcel.Workbooks.Add(Type.Missing);
            Worksheet oWS = (Worksheet)oWB.Worksheets[1]; oWS.DisplayRightToLeft = true;

            oWS.PageSetup.TopMargin = oWB.Application.InchesToPoints(0.15);
            oWS.PageSetup.BottomMargin = oWB.Application.InchesToPoints(0.15);
            oWS.PageSetup.LeftMargin = oWB.Application.InchesToPoints(0.11);
            oWS.PageSetup.RightMargin = oWB.Application.InchesToPoints(0.2);
            oWS.PageSetup.HeaderMargin = oWB.Application.InchesToPoints(0.11);

            Microsoft.Office.Interop.Excel.Range oRange;

            // Setting ColumnWidth on one cell of row 1 sizes the whole column, so these lines fix
            // the widths of columns 1 to 6 for every row of the report.
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 1]; oRange.ColumnWidth = 15; 
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 2]; oRange.ColumnWidth = 20; 
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 3]; oRange.ColumnWidth = 20; 
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 4]; oRange.ColumnWidth = 17; 
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 5]; oRange.ColumnWidth = 17;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 6]; oRange.ColumnWidth = 00.5; 


            // Cells 1 to 3 of row 1 are merged to hold the school name, and the row height of 20
            // applies to all of row 1.
            oRange = oWS.get_Range(oWS.Cells[1, 1], oWS.Cells[1, 3]);
                oRange.MergeCells = true; oRange.RowHeight = 20;
                oRange.Font.Bold = true;
                oRange[1, 1] = cls_Static.sSchoolName;

            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[1, 5];
                oRange.NumberFormat = "yyyy/MM/dd"; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                oRange[1, 1] = DateTime.Now;

            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[2, 1];
                oRange[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[2, 5];
                oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                oRange[1, 1] = "(النموذج رقم:2)";

            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[3, 1];
                oRange[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[5, 1];
                oRange[1, 1] = cls_Static.sSchool_City;

            oRange = oWS.get_Range(oWS.Cells[6, 1], oWS.Cells[6, 5]);
               oRange.MergeCells = true;
               // The header splices the two two-character halves of each period string in reverse
               // order before its year, so "0315" with year 2020 is shown as "15-03-2020".
               oRange[1, 1] = "بيان النفقات الفعلية من :" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;
               
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[7, 1];
               oRange[1, 1] = "المرجع:السجلان الماليان في الثانوية" ;

            oRange = oWS.get_Range(oWS.Cells[8, 1], oWS.Cells[8, 5]);
               oRange.MergeCells = true;
               oRange[1, 1] = "نحن الموقعين أدناه، أعضاء اللجنة المالية في   " + cls_Static.sSchoolName;

            oRange = oWS.get_Range(oWS.Cells[9, 1], oWS.Cells[9, 5]);
               oRange.MergeCells = true;
               oRange[1, 1] = "نفيد وعلى مسؤوليتنا بأن النفقات الفعلية خلآل العام المالي  " + cls_Static.sSchoolYear;

            oRange = oWS.get_Range(oWS.Cells[10, 1], oWS.Cells[10, 3]);
               oRange.MergeCells = true;
               oRange[1, 1] = "هي كما يلي:";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[10, 4];
                oRange[1, 1] = "المدفوعات";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[10, 5];
                oRange[1, 1] = "المتبقي من الموازنة";
            // Row 10 is the column header, so it gets outer and inner vertical borders on its own;
            // the body border drawn later starts at iRow_Total, one row below.
            oRange = oWS.get_Range(oWS.Cells[10, 1], oWS.Cells[10, 5]);
                oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            OleDbConnection oCN_Reader = new OleDbConnection(cls_Static.sConStr); oCN_Reader.Open();
            OleDbCommand sSQLCMD = oCN_Reader.CreateCommand();
            // The left joins keep accounts with no budget lines and lines with no payments, and
            // ISNULL/VAL turn missing payment amounts into 0, so F04 is the payments summed per
            // account and line. Ordering by ACNUMB keeps each account's rows together, which the
            // change test in the loop needs.
            string sSQL_Readerquery = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB,SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS F04 FROM (CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN GROUP BY ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB ORDER BY ACNUMB,AEBANN ";
            sSQLCMD.CommandText = sSQL_Readerquery; OleDbDataReader sSQL_R = sSQLCMD.ExecuteReader();
            string sACNUMB, sACNUMB_Old, sACNAME, sCommentF, sCommentA;
            string sAEBANN, sAEBNAM;
            string sAEA00, sAGA00;
            decimal decF04, decF05, decF06, decF07, decF08, decF09, decAEA00;
            // decF07 and decF09 hold the current account's payment and remaining subtotals, and
            // decF08 and decF06 hold the grand totals; the grand totals grow only when a subtotal
            // is flushed.
            decF09 = 0; decF08 = 0; decF07 = 0; decF06 = 0; Int32 iRowCount = 10;
            sACNUMB_Old = ""; Int32 iRow_Since = 0, iRow_Total = 0;
            // iRow_Total is 11, the first body row, and marks the top of the bordered block.
            // iRow_Since is the row of the current account's heading, and 0 means no account has
            // been written yet.
            iRow_Total = iRowCount + 1; iRow_Since = 0;
            while (sSQL_R.Read()) {
                // Every record moves down one row first. The first record of a new account takes
                // that row for its heading and then moves down again for its line, so with rows
                // starting at 10 the first record uses rows 11 and 12.
                iRowCount += 1;
                sACNUMB = sSQL_R.GetValue(sSQL_R.GetOrdinal("ACNUMB")).ToString().Trim();
                sACNAME = sSQL_R.GetValue(sSQL_R.GetOrdinal("ACNAME")).ToString().Trim();
                sCommentF = "الفصل " + cls_Static.iValue(sACNUMB).ToString();
                sAEBANN = sSQL_R.GetValue(sSQL_R.GetOrdinal("AEBANN")).ToString().Trim();
                sAEBNAM = sSQL_R.GetValue(sSQL_R.GetOrdinal("AEBNAM")).ToString().Trim();
                sCommentA = "البند " + cls_Static.iValue(sAEBANN).ToString();
                sAGA00 = sSQL_R.GetValue(sSQL_R.GetOrdinal("F04")).ToString().Trim();
                decF04 = cls_Static.decValue(sAGA00);
                sAEA00 = sSQL_R.GetValue(sSQL_R.GetOrdinal("AEAMTB")).ToString().Trim();
                decAEA00 = cls_Static.decValue(sAEA00);
                // The remaining amount is the line's budget amount minus its summed payments, for
                // example 500.00 budget and 120.00 paid leaves 380.00.
                decF05 = decAEA00 - decF04;
                // A changed account number starts a new group. Before the new heading is written,
                // the previous group's subtotals go into its heading row at iRow_Since and are
                // added to the grand totals, then reset to zero.
                if (sACNUMB != sACNUMB_Old) {
                    // This is skipped only for the first account, since iRow_Since is still 0 and
                    // there are no subtotals to flush.
                    if (iRow_Since != 0) {
                        if (decF07 != 0) {
                            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRow_Since, 4]; oRange.NumberFormat = "#,##0.00"; oRange[1, 1] = decF07; decF08 += decF07; decF07 = 0;
                        }
                        if (decF09 != 0) {
                            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRow_Since, 5]; oRange.NumberFormat = "#,##0.00"; oRange[1, 1] = decF09; decF06 += decF09; decF09 = 0;
                        }
                        iRow_Since = iRowCount;
                    }
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 1]; oRange[1, 1] = sCommentF;
                    oRange = oWS.get_Range(oWS.Cells[iRowCount, 2], oWS.Cells[iRowCount, 3]); oRange.MergeCells = true; oRange[1, 1] = sACNAME;
                    // The whole heading row, columns 1 to 5, is shaded so account rows stand apart
                    // from their line rows.
                    oRange = oWS.get_Range(oWS.Cells[iRowCount, 1], oWS.Cells[iRowCount, 5]); oRange.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1; oRange.Interior.TintAndShade = -0.14996795556505;
                    iRow_Since = iRowCount; iRowCount += 1;
                }
                oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 1]; oRange[1, 1] = sCommentA;
                oRange = oWS.get_Range(oWS.Cells[iRowCount, 2], oWS.Cells[iRowCount, 3]); oRange.MergeCells = true; oRange[1, 1] = sAEBNAM;
                // Zero amounts leave their cell blank instead of showing 0.00, and the same rule
                // applies to subtotals and grand totals.
                if (decF04 != 0) {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 4];
                        oRange[1, 1] = decF04; oRange.NumberFormat = "#,##0.00";
                }
                if (decF05 != 0) {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 5]; oRange.NumberFormat = "#,##0.00"; oRange[1, 1] = decF05;
                }
                // The subtotals always grow, even when the line's cells stayed blank, so they stay
                // pending until the next account change or the flush after the loop.
                decF07 += decF04; decF09 += decF05;
                sACNUMB_Old = sACNUMB;
            }
            // The last account never meets a change of account number inside the loop, so its
            // subtotals are flushed here. With no records iRow_Since stays 0, nothing is flushed,
            // and both grand totals stay blank.
            if (iRow_Since != 0) {
                if (decF07 != 0) {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRow_Since, 4]; oRange.NumberFormat = "#,##0.00"; oRange[1, 1] = decF07; decF08 += decF07; decF07 = 0;
                }
                if (decF09 != 0) {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRow_Since, 5]; oRange.NumberFormat = "#,##0.00"; oRange[1, 1] = decF09; decF06 += decF09; decF09 = 0;
                }
            }
            sSQL_R.Dispose(); sSQLCMD.Dispose(); oCN_Reader.Dispose();
            // The grand total row comes right after the last body row. With an empty result it
            // lands on row 11 and the total in words on row 12.
            iRowCount += 1;
            oRange = oWS.get_Range(oWS.Cells[iRowCount, 1], oWS.Cells[iRowCount, 3]);
                oRange.MergeCells = true; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
                oRange[1, 1] = "المجموع العام";
            if (decF08 != 0) {
                oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 4]; oRange.NumberFormat = "#,##0.00";
                    oRange[1, 1] = decF08; 
            }
            if (decF06 != 0) {
                oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 5]; oRange.NumberFormat = "#,##0.00";
                    oRange[1, 1] = decF06; 
            }
           iRowCount += 1;
           oRange = oWS.get_Range(oWS.Cells[iRowCount, 1], oWS.Cells[iRowCount, 2]);
               oRange.MergeCells = true;
               oRange[1, 1] = "المجموع العام بالاحرف";
           oRange = oWS.get_Range(oWS.Cells[iRowCount, 3], oWS.Cells[iRowCount, 5]);
               oRange.MergeCells = true; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               // The grand payment total is formatted with two decimals and no thousands
               // separators, so 1234.5 becomes "1234.50", then passed to cls_Static.sGet_Tifkit,
               // and a fixed suffix is added to the result.
               sAEA00 = cls_Static.sGet_Tifkit(decF08.ToString("###0.00")) + " ل.ل";
               oRange[1, 1] = sAEA00;
            // One border block covers every body row from row 11 through the total in words, with
            // inner horizontal lines as well, so each line, heading and total row is boxed.
            oRange = oWS.get_Range(oWS.Cells[iRow_Total, 1], oWS.Cells[iRowCount, 5]);
               oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous; oRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            // Three steps down leave two empty rows between the bordered block and the signature
            // titles.
            iRowCount += 1; iRowCount += 1; iRowCount += 1;
            oRange = oWS.get_Range(oWS.Cells[iRowCount, 1], oWS.Cells[iRowCount, 2]);
               oRange.MergeCells = true; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = "رئيس اللجنة المالية";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 3]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = "امين الصندوق";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 4]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = "أمين السر";
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 5]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = "محاسب المواد";
            // One empty row separates the four titles from the names under them, which come from
            // cls_Static in the same column order as the titles.
            iRowCount += 1; iRowCount += 1;
            oRange = oWS.get_Range(oWS.Cells[iRowCount, 1], oWS.Cells[iRowCount, 2]);
               oRange.MergeCells = true; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = cls_Static.sDirector;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 3]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = cls_Static.sAmin_Sandouk;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 4]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = cls_Static.sAmin_Sir;
            oRange = (Microsoft.Office.Interop.Excel.Range)oWS.Cells[iRowCount, 5]; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
               oRange[1, 1] = cls_Static.sMuhasib_Mawad;
        }
    }
}
