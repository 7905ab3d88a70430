/*
 * Builds a printable A4 landscape Excel sheet through Office interop that lists interest entries
 * in columns 1 to 4 and a merged list of tax and fee entries in columns 5 to 8, side by side, then
 * adds totals and a net figure. Extract_BankFees runs the whole job in order: page setup, two
 * embedded pictures, a bordered header block, OleDb queries into in-memory DataTables, a fixed
 * 24-row body, formula totals, and a text line that subtracts one total from the other. School and
 * location text and the connection string come from static members of cls_Static. The rest of the
 * file is small form handlers and the standard Dispose.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using cs_UserControls;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using MelvoLio.Properties;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        void Extract_BankFees()
        {
            // Starts a new Excel instance and makes it visible, so the user sees the sheet being
            // filled; the method never saves or closes the workbook, so it is left open in Excel.
            Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            appExcel.Visible = true;

            Microsoft.Office.Interop.Excel.Workbook wb;
            Microsoft.Office.Interop.Excel.Worksheet ws;

            // Workbooks.Add(Type.Missing) creates a workbook with Excel's default sheets; Sheets
            // is 1-based, so [1] is the first sheet.
            wb = appExcel.Workbooks.Add(Type.Missing);
            ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
            // Right-to-left display puts column A at the right edge, matching the Arabic text
            // written below.
            ws.DisplayRightToLeft = true;

            // Specify paper size
            ws.PageSetup.PaperSize = XlPaperSize.xlPaperA4;
            // A4 Size
            ws.PageSetup.Orientation = XlPageOrientation.xlLandscape;  // Landscape.
            ws.PageSetup.PrintTitleRows = "$1:$9";   // Repeat the Heading Rows... specify how many rows...
            ws.PageSetup.TopMargin = appExcel.InchesToPoints(0.15);   // Set Top margin
            ws.PageSetup.BottomMargin = appExcel.InchesToPoints(0.15);   // Set Bottom margin
            ws.PageSetup.LeftMargin = appExcel.InchesToPoints(0.11);   // Set Left margin
            ws.PageSetup.RightMargin = appExcel.InchesToPoints(0.2);   // Set Right margin
            ws.PageSetup.HeaderMargin = appExcel.InchesToPoints(0.11);   // Set Header margin

            // Each picture resource is saved to a temp file first, because Shapes.AddPicture takes
            // a file path, not an in-memory image.
            Image pic = Resources.lb;
            string sTempPath = Path.GetTempPath();
            string sPicNew = sTempPath + @"\tmp.jpg";
            Int32 i_org = 0;
            // Probes tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on until it finds a name not
            // already on disk, so an existing file is not overwritten.
            while (File.Exists(sPicNew)) { i_org = i_org + 1; sPicNew = sTempPath + @"\tmp(" + i_org.ToString() + ").jpg"; }
            sTempPath = sPicNew;
            pic.Save(sTempPath);
            // Embeds the picture instead of linking to it (LinkToFile false, SaveWithDocument
            // true), at left 65 and top 0, sized 115 by 42 points.
            ws.Shapes.AddPicture(sTempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 65, 0, 115, 42);

            // Repeats the same temp-file steps for the second picture, so the first picture's file
            // is not reused.
            pic = Resources.cedar;
            sTempPath = Path.GetTempPath();
            sPicNew = sTempPath + @"\tmp.jpg";
            i_org = 0;
            while (File.Exists(sPicNew)) { i_org = i_org + 1; sPicNew = sTempPath + @"\tmp(" + i_org.ToString() + ").jpg"; }
            sTempPath = sPicNew;
            pic.Save(sTempPath);
            ws.Shapes.AddPicture(sTempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 200, 0, 70, 65);

            Microsoft.Office.Interop.Excel.Range r;
            // Columns 1 to 4 and 5 to 8 get matching widths because they hold the same four kinds
            // of value for the two lists; column 9 is almost hidden at 0.5.
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 1];
            r.ColumnWidth = 8;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 2];
            r.ColumnWidth = 30;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 3];
            r.ColumnWidth = 20;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 4];
            r.ColumnWidth = 35;

            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 5];
            r.ColumnWidth = 8;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 6];
            r.ColumnWidth = 30.18;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 7];
            r.ColumnWidth = 20;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 8];
            r.ColumnWidth = 35;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 9];
            r.ColumnWidth = 0.5;

            // Rows 1 to 3 of column 8 hold the province, area and city lines, indented and
            // right-aligned.
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[1, 8];
            r.IndentLevel = 5; r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            r.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[2, 8];
            r.IndentLevel = 5; r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            r.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[3, 8];
            r.IndentLevel = 5; r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            r.set_Item(1, 1, cls_Static.sSchool_City);

            // Draws a box with inner horizontal lines around those three location cells.
            r = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[1, 8], ws.Cells[3, 8]);
            r.Font.Size = 12; r.RowHeight = 20;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = (int)(int)XlLineStyle.xlContinuous;

            // The school name spans merged columns 1 to 3 of row 3, with text larger than the
            // other header lines.
            r = ws.get_Range(ws.Cells[3, 1], ws.Cells[3, 3]);
            r.MergeCells = true;    r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.Font.Size = 18;
            r.set_Item(1, 1, cls_Static.sSchoolName);

            // Rows 4 and 5 are each merged across all eight data columns to hold the report title
            // and the fund line.
            r = ws.get_Range(ws.Cells[4, 1], ws.Cells[4, 8]);
            r.MergeCells = true;    r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.set_Item(1, 1, "  بيان بالفائدة المقبوضة والضريبة على الفائدة والعمولات المدفوعة (م1)  " + cls_Static.sSchoolYear);
            r = ws.get_Range(ws.Cells[5, 1], ws.Cells[5, 8]);
            r.MergeCells = true;
            r.set_Item(1, 1, "  لجنة رعاية صندوق   " + cls_Static.sSchoolName + ": رقم الحسساب المجمد  0-00000000");

            r = ws.get_Range(ws.Cells[4, 1], ws.Cells[5, 8]);
            r.Font.Size = 16;

            // Row 6 holds two identical sets of column headings, one for each list; i_row then
            // tracks the last row written.
            Int32 i_row = 6;
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 1];
            r.set_Item(1, 1, "الرقم");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 2];
            r.set_Item(1, 1, "الفائدة المقبوضة");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 3];
            r.set_Item(1, 1, "التاريخ");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 4];
            r.set_Item(1, 1, "القيمة  ل ل");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 5];
            r.set_Item(1, 1, "الرقم");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 6];
            r.set_Item(1, 1, "الضريبة والعمولات");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 7];
            r.set_Item(1, 1, "التاريخ");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 8];
            r.set_Item(1, 1, "القيمة  ل ل");
            r = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 8]);
            r.Font.Bold = true;
            r.Font.Size = 12;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = (int)(int)XlLineStyle.xlContinuous;

            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);

            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            string strSQL = "";

            // bank_Interest
            strSQL = "SELECT AKNUMB,AKDATE,AKAMTB,AKDESC FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKNUMB";
            cmd.CommandText = strSQL;
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            System.Data.DataTable dtBnkInte = new System.Data.DataTable();
            da.Fill(dtBnkInte);

            // bank_Fees
            strSQL = "SELECT AVNUMB AS FNUMB,AVDATE AS FDATE,AVAMTB AS FAMTB,AVDESC AS FDESC FROM CSAVPT ORDER BY AVNUMB";
            cmd.CommandText = strSQL;
            da.SelectCommand = cmd;
            System.Data.DataTable dtBnkFees = new System.Data.DataTable();
            da.Fill(dtBnkFees);
            // The row count is captured before the second Fill so the loop below can find where
            // the appended rows start.
            Int32 i_bankFees = dtBnkFees.Rows.Count;

            // Second query takes the AKINTE amount from the same interest rows; IIF, ISNULL and
            // VAL are Access SQL functions, so a null or non-numeric AKINTE counts as 0 and only
            // rows with a positive value are kept.
            strSQL = "SELECT AKNUMB AS FNUMB,AKDATE AS FDATE,AKINTE AS FAMTB,AKDESC AS FDESC FROM CSAKPT WHERE AKAPNB='0000000001' AND IIF(ISNULL(AKINTE),0,VAL(AKINTE))>0 ORDER BY AKNUMB";
            cmd.CommandText = strSQL;
            da.SelectCommand = cmd;
            // Filling a table that already has rows appends to it; for example, 5 fee rows plus 3
            // matching rows give 8 rows, with the appended ones at indexes 5 to 7.
            da.Fill(dtBnkFees);
            // Only the appended rows have their description changed, replacing the Arabic word for
            // interest with the word for tax. This must run before the sort, because after sorting
            // the index boundary no longer marks the appended rows.
            for (int i = i_bankFees; i < dtBnkFees.Rows.Count; i++)
            {
                dtBnkFees.Rows[i]["FDESC"] = dtBnkFees.Rows[i]["FDESC"].ToString().Replace("فائدة", "ضريبة");
            }

            // Orders the combined fee and tax list by FDATE through cls_Static.SortDataTable, so
            // the two sources are interleaved by date.
            cls_Static.SortDataTable(dtBnkFees, "FDATE");

            // From here on only the in-memory DataTables are used, so the command, adapter and
            // connection can be released.
            da.Dispose(); cmd.Dispose(); cn.Dispose();

            string sTempStr = "";
            Int32 i_row_str = i_row + 1;
            // The body always has exactly 24 rows (rows 7 to 30), so empty bordered rows pad a
            // short list, and only the first 24 entries of each table are written. Both sides
            // share the row counter but are numbered from 1 on their own.
            for (int i = 0; i < 24; i++)
            {
                i_row = i_row + 1;
                if (i < dtBnkInte.Rows.Count)
                {
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 1];
                    r.set_Item(1, 1, (i + 1));
                    sTempStr = dtBnkInte.Rows[i]["AKDESC"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 2];
                    r.set_Item(1, 1, sTempStr);
                    sTempStr = dtBnkInte.Rows[i]["AKDATE"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 3];
                    r.NumberFormat = "dd/MM/yyyy";
                    // Only 8-character dates are parsed, as yyyyMMdd; other lengths leave the date
                    // cell empty. An 8-character string that is not a valid date makes ParseExact
                    // throw.
                    if (sTempStr.Length == 8)
                        r.set_Item(1, 1, DateTime.ParseExact(sTempStr, "yyyyMMdd", CultureInfo.InvariantCulture));
                    sTempStr = dtBnkInte.Rows[i]["AKAMTB"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 4];
                    r.NumberFormat = "#,###";
                    // The amount goes through cls_Static.decValue before it is written, so the
                    // cell holds a value the SUM formulas below can add.
                    r.set_Item(1, 1, cls_Static.decValue(sTempStr));
                }
                if (i < dtBnkFees.Rows.Count)
                {
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 5];
                    r.set_Item(1, 1, (i + 1));
                    sTempStr = dtBnkFees.Rows[i]["FDESC"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 6];
                    r.set_Item(1, 1, sTempStr);
                    sTempStr = dtBnkFees.Rows[i]["FDATE"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 7];
                    r.NumberFormat = "dd/MM/yyyy";
                    if (sTempStr.Length == 8)
                        r.set_Item(1, 1, DateTime.ParseExact(sTempStr, "yyyyMMdd", CultureInfo.InvariantCulture));
                    sTempStr = dtBnkFees.Rows[i]["FAMTB"].ToString();
                    r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 8];
                    r.NumberFormat = "#,###";
                    r.set_Item(1, 1, cls_Static.decValue(sTempStr));
                }
            }

            // Borders and font for the body block, rows i_row_str to i_row, which is rows 7 to 30.
            r = ws.get_Range(ws.Cells[i_row_str, 1], ws.Cells[i_row, 8]);
            r.Font.Size = 12; r.RowHeight = 17; r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = (int)(int)XlLineStyle.xlContinuous;

            // Alignment is applied in layers: the whole block is centred first, then columns 2 to
            // 8 are right-aligned with an indent, then column 5 is centred again. Changing the
            // order changes which columns end up centred.
            r = ws.get_Range(ws.Cells[i_row_str, 2], ws.Cells[i_row, 8]);
            r.IndentLevel = 1;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            r = ws.get_Range(ws.Cells[i_row_str, 5], ws.Cells[i_row, 5]);
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // Totals row, row 31.
            i_row = i_row + 1;
            r = ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 3]);
            r.MergeCells = true;
            r.set_Item(1, 1, "مجموع الفوائد");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 4];
            r.NumberFormat = "#,##0.00";
            // R1C1 relative formula: with i_row_str 7 and i_row 31 the offset is 7 - 31 = -24,
            // giving SUM(R[-24]C:R[-1]C), which adds rows 7 to 30 of the same column.
            r.set_Item(1, 1, "=SUM(R[" + (i_row_str - i_row) + "]C:R[-1]C)");
            // Value2 returns the computed value of the formula, not the formula text, and that
            // value is kept as a string for the net line.
            string sFees_Intere = r.Value2.ToString();
            r = ws.get_Range(ws.Cells[i_row, 5], ws.Cells[i_row, 7]);
            r.MergeCells = true;
            r.set_Item(1, 1, "مجموع الضريبة والعمولة");
            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 8];
            r.NumberFormat = "#,##0.00";
            r.set_Item(1, 1, "=SUM(R[" + (i_row_str - i_row) + "]C:R[-1]C)");
            string sFees_Bank = r.Value2.ToString();

            // The same borders as the body, with larger font and row height for the totals row.
            r = ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 8]);
            r.Font.Size = 14; r.RowHeight = 22; r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = (int)(int)XlLineStyle.xlContinuous;
            r.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = (int)(int)XlLineStyle.xlContinuous;

            // Right-aligns the totals row, then centres the two sum cells again, in that order.
            r = ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 8]);
            r.IndentLevel = 1;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 4];
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            r = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i_row, 8];
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // A merged full-width caption row comes before the row that shows the net result.
            i_row = i_row + 1;
            sTempStr = "المبلغ الصافي الناتج عن طرح الضريبة والعمولات المدفوعة من الفائدة المقبوضة (بالارقام):";
            r = ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 8]);
            r.MergeCells = true;
            r.Font.Size = 18;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            r.set_Item(1, 1, sTempStr);

            i_row = i_row + 1;
            r = ws.get_Range(ws.Cells[i_row, 1], ws.Cells[i_row, 8]);
            r.MergeCells = true;   r.NumberFormat = "#,##0.00";
            r.Font.Size = 14;
            r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Writes the result as text in the form interest - fees = net, with the net computed
            // by decValue; for example, totals 1500 and 300 give "1500 - 300 = 1200".
            r.set_Item(1, 1, sFees_Intere + " - " + sFees_Bank + " = " + (cls_Static.decValue(sFees_Intere) - cls_Static.decValue(sFees_Bank)).ToString());
        }


        /// <summary>
        /// While this option is checked, pic01 is moved to top 22 and butPrint00 is disabled;
        /// unchecking it enables butPrint00 again.
        /// </summary>
        private void rbBankFees_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankFees.Checked == true)
            {
                pic01.Top = 22;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }

        private void mtNamusaj01_Click(object sender, EventArgs e)
        {
            // The static flag b_Rep_Namouzaj01_Multi chooses which of the two extract methods
            // runs.
            if (cls_Static.b_Rep_Namouzaj01_Multi) Extract00_Namouzaj01_Multi(); else Extract00_Namouzaj01();
        }

        /// <summary>
        /// Works like the fees handler, except that pic01 is moved to top 442.
        /// </summary>
        private void rbBankInterest_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankInterest.Checked == true)
            {
                pic01.Top = 442;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Form Dispose: the components container is disposed only on an explicit dispose, not
            // from a finalizer, and the base form is disposed afterwards in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
