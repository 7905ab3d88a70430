/*
 * Builds a one-page statement of actual revenues as a new, visible Excel workbook through COM
 * interop, filling one right-to-left sheet from top to bottom. A single row cursor, xlRow,
 * advances as each block is written. The blocks are a header from cls_Static school fields, a
 * previous-balance line, registration contributions per school level, bank interest, shop income
 * and ministry grants, numbered donation rows, incoming and recovered advances, the grand total
 * and its text form, then signature titles and names. Values come from one summary row of CSADPT
 * and from CSAKPT ledger rows chosen by a category key, all read over one OleDb connection whose
 * single command is reused for every query. A category with ledger rows prints one sheet row per
 * record; a category with none prints the matching field of the summary row instead.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
   public partial class frmReports:System.Windows.Forms.Form
    {
       /// <summary>
       /// Takes no parameters and returns nothing: its inputs are cls_Static fields and the
       /// database reached through cls_Static.sConStr, and its result is the workbook left open on
       /// screen, which this method never saves or closes. If CSADPT has no row for the fixed key,
       /// it stops after the header and reference lines, leaving that partial sheet open in Excel.
       /// </summary>
       private void Extract00_Namouzaj01_Multi()
        {
            // Visible is set straight away, so the Excel window shows while cells are still being
            // written. Every later step works on the first sheet of the single workbook added on
            // the next line.
            Excel.Application ExcelObj = new Excel.ApplicationClass();
            ExcelObj.Visible = true;
            // Workbooks.Add with Type.Missing creates a workbook from the default template. Sheets
            // is 1-based, so Sheets[1] is its first sheet.
            Excel.Workbook theWorkbook = ExcelObj.Workbooks.Add(Type.Missing);
            Excel.Worksheet NamouzajSheet = (Excel.Worksheet)theWorkbook.Sheets[1];
            // With DisplayRightToLeft, column A is drawn at the right edge. The layout below puts
            // labels in column A and amounts in column E, so the table reads right to left with
            // the amounts on the far left.
            NamouzajSheet.DisplayRightToLeft = true;
            // InchesToPoints converts inches to points at 72 points per inch, which is the unit
            // PageSetup margins take. For example, 0.15 inch becomes 10.8 points and 0.2 inch
            // becomes 14.4 points.
            NamouzajSheet.PageSetup.TopMargin = theWorkbook.Application.InchesToPoints(0.15);
            NamouzajSheet.PageSetup.BottomMargin = theWorkbook.Application.InchesToPoints(0.15);
            NamouzajSheet.PageSetup.LeftMargin = theWorkbook.Application.InchesToPoints(0.11);
            NamouzajSheet.PageSetup.RightMargin = theWorkbook.Application.InchesToPoints(0.2);
            NamouzajSheet.PageSetup.HeaderMargin = theWorkbook.Application.InchesToPoints(0.11);
            // Range1 is one scratch reference reused for every cell or block on the sheet. Each
            // assignment replaces the previous target, so a formatting line always applies to
            // whatever range was assigned most recently.
            Excel.Range Range1;
            // Setting ColumnWidth through one cell sets the width of that cell's whole column, in
            // Excel's character-width units. Columns A to E hold the table, and column F gets a
            // width of only 0.5.
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 1];
            Range1.ColumnWidth = 15.86;
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 2];
            Range1.ColumnWidth = 15.86;
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 3];
            Range1.ColumnWidth = 21.86;
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 4];
            Range1.ColumnWidth = 23.43;
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 5];
            Range1.ColumnWidth = 16.14;
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 6];
            Range1.ColumnWidth = .5;            
            // get_Range with two corner cells gives the block A1:C1. After MergeCells, Range1[1,1]
            // addresses the top-left cell, which is the cell a merged area displays, so the bold
            // school name fills the whole merged width. The row height of 20 points set here
            // applies to row 1.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[1, 1], NamouzajSheet.Cells[1, 3]);
            Range1.MergeCells = true;
            Range1.RowHeight = 20;
            Range1.Font.Bold = true;
            Range1[1, 1] = cls_Static.sSchoolName;
            // The form-number caption sits centered in E1, outside the merged A1:C1 block.
            Range1 = (Excel.Range)NamouzajSheet.Cells[1, 5];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "(النموذج رقم:1)";
            // Rows 2 to 4 pair a location line in column A with a title in B:E. The province and
            // area lines get an Arabic prefix, and the city is written as stored.
            Range1 = (Excel.Range)NamouzajSheet.Cells[2, 1];
            Range1[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            // B2:E2 is merged, bold and centered for the statement title. B4:E4 is handled the
            // same way for the school-year line, which appends cls_Static.sSchoolYear.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[2, 2], NamouzajSheet.Cells[2, 5]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "بيان بالمداخيل الفعلية";
            Range1 = (Excel.Range)NamouzajSheet.Cells[3, 1];
            Range1[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            Range1 = (Excel.Range)NamouzajSheet.Cells[4, 1];
            Range1[1, 1] = cls_Static.sSchool_City;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[4, 2], NamouzajSheet.Cells[4, 5]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "للعام الدراسي  " + cls_Static.sSchoolYear;
            // Vertical centering is applied once to the whole header block A1:E4, after all its
            // cells are filled.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[1, 1], NamouzajSheet.Cells[4, 5]);
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // From here on, xlRow is the row cursor; row 5 stays empty. Each block writes at xlRow
            // and then increments it. For example, with iSN below 2000 and at most one ledger
            // record per category, the rows come out as follows: reference 6, declaration 7 to 9,
            // previous balance 10, table header 11, levels 12 to 14, interest 15, shop 16, grants
            // 17, donations header 18, donation and advance rows 19 to 22, total 23, amount in
            // words 24.
            int xlRow = 6;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1[1, 1] = "المرجع";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
            // cls_Static.iSN chooses which reference phrase goes in B6: one phrase when it is
            // below 2000, the other when it is 2000 or more. The same threshold later decides
            // which level rows the contributions table contains.
            if (cls_Static.iSN < 2000)
                Range1[1, 1] = "السجل المالي في المدرسة.";
            else
                Range1[1, 1] = "السجل المالي في الثانوية.";
            // Rows 7 and 8 hold bold declaration sentences, each merged across A:E on its own row.
            // The first ends with the school name and the second with the school year.
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1[1, 1] = "نحن الموقعين أدناه، أعضاء اللجنة المالية في  " + cls_Static.sSchoolName;
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1[1, 1] = "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية    " + cls_Static.sSchoolYear;
            xlRow++;
            // The closing phrase of the declaration is merged over A:C only, leaving D9 and E9
            // empty.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 3]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1[1, 1] = "هي كما يلي:";            
            xlRow++;
            // Row 10 carries the previous-balance label merged over A:D. Its amount, if any, goes
            // into E10 once the summary row has been read.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 4]);
            Range1.MergeCells = true;
            Range1.Font.Bold = true;
            Range1[1, 1] = "الرصيد المدور عن السنة المالية السابقة";
            // One connection and one command serve all seven queries in this method, with the
            // command text swapped before each ExecuteReader. They are disposed only at the very
            // end, or in the early-return path when the summary row is missing.
            OleDbConnection Connect01 = new OleDbConnection(cls_Static.sConStr);
            Connect01.Open();
            OleDbCommand TheCommand01 = Connect01.CreateCommand();
            // Reads one summary record from CSADPT by a fixed key. Its fields feed the previous
            // balance, the four per-level contribution groups (count, amount, text, total), the
            // fallback values for every ledger category, and the grand total ADGTTL.
            string TheCode01 = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            TheCommand01.CommandText = TheCode01;
            OleDbDataReader TheDataReader01 = TheCommand01.ExecuteReader();
            // Read returns false when no record matches. The method then disposes the reader,
            // command and connection and returns, so the header already built stays open in Excel
            // with no table below it.
            if (!TheDataReader01.Read())
            {
                TheDataReader01.Dispose();
                TheCommand01.Dispose();
                Connect01.Dispose();
                return;
            }
            // Each field is looked up by name through GetOrdinal, turned into a string and
            // trimmed; a database null yields an empty string this way, because DBNull.ToString
            // returns String.Empty. From here on sADPREV serves as the scratch string for every
            // field read, not only ADPREV.
            string sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADPREV")).ToString().Trim();
            // An amount cell is filled only when cls_Static.decValue gives a nonzero result, so a
            // zero previous balance leaves E10 blank and without a border. Every count and amount
            // below uses the same nonzero test.
            if (cls_Static.decValue(sADPREV) != 0)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                // The format "#,##0.00" shows thousands separators and two decimals, so 1234567.5
                // displays as 1,234,567.50. IndentLevel 1 together with right alignment keeps the
                // figure away from the cell edge.
                Range1.NumberFormat = "#,##0.00";
                Range1.IndentLevel = 1;
                Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1.Font.Bold = true;
                Range1[1, 1] = cls_Static.decValue(sADPREV);
                // All four edges box E10 on its own; the label cells A10:D10 get no border.
                Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
                Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
                Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
                Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            }
            xlRow++;
            // Row 11 is the table header, with five captions from A to E: contribution, number of
            // pupils, contribution amount, source and value.
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1[1, 1] = "مساهمات التسجيل";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
            Range1[1, 1] = "عدد التلاميذ";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
            Range1[1, 1] = "قيمة المساهمة";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1[1, 1] = "المصدر";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
            Range1[1, 1] = "القيمة";
            // The header row A:E is centered both ways and gets an outer box plus inner vertical
            // lines between the captions.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;            
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                            
            xlRow++;
            // xlRow2 keeps the first data row of the table, which is row 12 because the cursor is
            // 12 here. Later blocks use it as the top edge of their bordered ranges, so each box
            // starts at the first level row.
            int xlRow2 = xlRow;
            // When iSN is below 2000, two level rows come before the shared intermediate row:
            // kindergarten, using the fields with suffix 1, and primary, using suffix 2. That
            // gives level rows 12, 13 and 14, and the cursor reaches 15. At 2000 or more,
            // intermediate and secondary fill rows 12 and 13 and the cursor reaches 14.
            if (cls_Static.iSN < 2000)
            {                
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
                Range1[1, 1] = "الروضة";
                // Each level row uses the four fields that share a digit suffix. The C field is a
                // count written as an integer in column B, the A field an amount in C, the F field
                // text written as-is in D, and the T field an amount in E. A zero count or amount
                // leaves its cell blank.
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTC1")).ToString().Trim();
                if (cls_Static.iValue(sADPREV) != 0)
                {
                    // Counts are centered here, but the other level rows set only vertical
                    // alignment on column B; the later block format on column B centers all of
                    // them anyway.
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.iValue(sADPREV);
                }
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTA1")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                // The text field goes into column D even when it is empty, unlike counts and
                // amounts, which are skipped when zero.
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTF1")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];                
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTT1")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                xlRow++;
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
                // Range1[1,1] on the unmerged A:D range writes the primary-level label into column
                // A only. The vertical centering on the line before applies to all four cells.
                Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 4]);
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = "الابتدائي";
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTC2")).ToString().Trim();
                if (cls_Static.iValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.iValue(sADPREV);
                }
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTA2")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTF2")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTT2")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                xlRow++;
            }
            // The intermediate row, using the suffix 3 fields, is written whatever the value of
            // iSN; only the rows before and after it depend on the threshold.
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1[1, 1] = "المتوسط";
            sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTC3")).ToString().Trim();
            if (cls_Static.iValue(sADPREV) != 0)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = cls_Static.iValue(sADPREV);
            }
            sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTA3")).ToString().Trim();
            if (cls_Static.decValue(sADPREV) != 0)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                Range1.NumberFormat = "#,##0.00";
                Range1.IndentLevel = 1;
                Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = cls_Static.decValue(sADPREV);
            }
            sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTF3")).ToString().Trim();
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1[1, 1] = sADPREV;
            sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTT3")).ToString().Trim();
            if (cls_Static.decValue(sADPREV) != 0)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                Range1.NumberFormat = "#,##0.00";
                Range1.IndentLevel = 1;
                Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = cls_Static.decValue(sADPREV);
            }
            xlRow++;
            // At 2000 or more, the secondary row with the suffix 4 fields follows the intermediate
            // row. So ADSTC4 to ADSTT4 are read only in that case, and the suffix 1 and 2 fields
            // only below 2000.
            if (cls_Static.iSN >= 2000)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = "الثانوي";
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTC4")).ToString().Trim();
                if (cls_Static.iValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.iValue(sADPREV);
                }
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTA4")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTF4")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADSTT4")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                xlRow++;
            }
            // xlRow - (xlRow - xlRow2) is simply xlRow2, so this range runs from the first level
            // row down to the cursor. The cursor already points at the next, still empty row, so
            // the box also covers the row the bank-interest label takes next: A12:E15 when iSN is
            // below 2000, A12:E14 otherwise.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow - (xlRow - xlRow2), 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.Font.Bold = true;
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            // Column B of the level rows holds the pupil counts. Centering and bold are applied
            // here to the whole column span at once, replacing any alignment set cell by cell.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow - (xlRow - xlRow2), 2], NamouzajSheet.Cells[xlRow, 2]);
            Range1.IndentLevel = 1;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;            
            Range1.Font.Bold = true;
            // All remaining summary fields are copied into locals now, because the reader is
            // closed next, before the shared command runs the ledger queries. ADBINT, ADHANO and
            // ADMEHE are the fallbacks for interest, shop and grants. The DOF/DUF/DOA groups with
            // suffixes 1 to 4 are the fallbacks for the two donation rows and the two advance
            // rows.
            string sADBINT = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADBINT")).ToString().Trim();
            string sADHANO = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADHANO")).ToString().Trim();
            string sADMEHE = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADMEHE")).ToString().Trim();
            string sADDOF1 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOF1")).ToString().Trim();
            string sADDUF1 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDUF1")).ToString().Trim();
            string sADDOA1 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOA1")).ToString().Trim();
            string sADDOF2 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOF2")).ToString().Trim();
            string sADDUF2 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDUF2")).ToString().Trim();
            string sADDOA2 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOA2")).ToString().Trim();
            string sADDOF3 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOF3")).ToString().Trim();
            string sADDUF3 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDUF3")).ToString().Trim();
            string sADDOA3 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOA3")).ToString().Trim();
            string sADDOF4 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOF4")).ToString().Trim();
            string sADDUF4 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDUF4")).ToString().Trim();
            string sADDOA4 = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADDOA4")).ToString().Trim();
            string sADGTTL = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("ADGTTL")).ToString().Trim();            
            // A connection cannot run another command while a data reader on it is still open, so
            // each reader here is closed before the command is executed again.
            TheDataReader01.Close();            
            // The bank-interest label is merged over A:B in the row the cursor reached after the
            // level rows.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;            
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1[1, 1] = "فائدة مصرفية";
            // Reads the CSAKPT ledger rows for category key 0000000001, oldest first by AKDATE.
            // The first record's amount goes on the label row. Each further record moves the
            // cursor down one row, merges an empty A:B and writes only its amount in E, so three
            // records take three rows with the label on the first.
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                // This loop runs only after the first Read succeeded, and each pass handles the
                // record that Read has just advanced to; when Read returns false, the cursor stays
                // on the last row written.
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {
                // When the category has no ledger rows, the ADBINT field from the summary row is
                // shown instead, again only when it is nonzero. A category never shows values from
                // both sources.
                if (cls_Static.decValue(sADBINT) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADBINT);
                }
            }
            TheDataReader01.Close();            
            // Shop income follows the same pattern, with key 0000000002 and ADHANO as its
            // fallback. Its label row starts just below the last bank-interest row.
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;            
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1[1, 1] = "عائدات الحانوت المدرسي:";
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000002' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(sADHANO) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADHANO);
                }
            }
            TheDataReader01.Close();            
            // Ministry grants use key 0000000007 and fall back to ADMEHE. Like interest and shop
            // income, they leave columns C and D of their rows empty.
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;            
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1[1, 1] = "هبات من الوزارة";
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000007' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(sADMEHE) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    Range1[1, 1] = cls_Static.decValue(sADMEHE);
                }
            }
            TheDataReader01.Close();            
            // This range again runs from xlRow2 to the cursor, which is now on the last grant row.
            // It boxes the level rows together with the interest, shop and grant rows, for example
            // A12:E17 with one row per category. It repeats the same styles over the rows the
            // earlier box already covered.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow - (xlRow - xlRow2), 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.Font.Bold = true;
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            // The donations header has a merged caption in A:B and captions for source and use in
            // C and D. Only A:D get a box here; E of this row is bordered later by the final block
            // box.
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;            
            Range1[1, 1] = "تبرعات ومساهمات مالية اخرى";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
            Range1[1, 1] = "مصدرها";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1[1, 1] = "وجهة الاستعمال";
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 4]);
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            Range1.Font.Bold = true;
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            // The leading apostrophe makes Excel store "= 1" as text instead of parsing it as a
            // formula, and the apostrophe itself is not displayed. This numbered row starts the
            // entries for key 0000000003.
            xlRow++;
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "'= 1";
            // Unlike the income categories, donation and advance rows also print AKDESC in column
            // C and AKTOBB in column D, beside the amount in E. Each extra record takes a new row
            // whose merged A:B stays blank, so the "= 2" row begins below the last record of key
            // 0000000003.
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000003' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {                
                // With no records for the key, the summary fields with suffix 1 fill the same
                // three cells: ADDOF1 and ADDUF1 as text, and ADDOA1 as an amount when it is
                // nonzero.
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                Range1[1, 1] = sADDOF1;
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADDUF1;
                if (cls_Static.decValue(sADDOA1) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADDOA1);
                }
            }
            TheDataReader01.Close();                        
            xlRow++;
            // The second numbered donation row uses key 0000000004 and falls back to the summary
            // fields with suffix 2.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "'= 2";
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000004' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {                
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                Range1[1, 1] = sADDOF2;
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADDUF2;
                if (cls_Static.decValue(sADDOA2) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADDOA2);
                }
            }
            TheDataReader01.Close();                        
            xlRow++;
            // Incoming advances, with key 0000000005 and the suffix 3 fallback fields, use the
            // donation layout, but with a caption in A:B instead of a number.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;
            Range1[1, 1] = "سلف واردة";
            TheDataReader01.Close();
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000005' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {                
                // The fallback for incoming advances writes ADDOF3 and ADDUF3 as text into C and
                // D, and ADDOA3 into E when it is nonzero.
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                Range1[1, 1] = sADDOF3;
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADDUF3;
                if (cls_Static.decValue(sADDOA3) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1[1, 1] = cls_Static.decValue(sADDOA3);
                }
            }
            TheDataReader01.Close();                        
            xlRow++;
            // Recovered advances use key 0000000006 and the suffix 4 fallback fields, in the same
            // layout as the row above.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
            Range1.MergeCells = true;
            Range1[1, 1] = "سلف مستردة";
            TheCode01 = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000006' ORDER BY AKDATE";
            TheCommand01.CommandText = TheCode01;
            TheDataReader01 = TheCommand01.ExecuteReader();
            if (TheDataReader01.Read())
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADPREV;
                sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sADPREV) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADPREV);
                }
                while (TheDataReader01.Read())
                {
                    xlRow++;
                    Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 1], NamouzajSheet.Cells[xlRow, 2]);
                    Range1.MergeCells = true;
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKDESC")).ToString().Trim();
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKTOBB")).ToString().Trim();
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                    Range1[1, 1] = sADPREV;
                    sADPREV = TheDataReader01.GetValue(TheDataReader01.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sADPREV) != 0)
                    {
                        Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                        Range1.NumberFormat = "#,##0.00";
                        Range1.IndentLevel = 1;
                        Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        Range1[1, 1] = cls_Static.decValue(sADPREV);
                    }
                }
            }
            else
            {                
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
                Range1[1, 1] = sADDOF4;
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
                Range1[1, 1] = sADDUF4;
                if (cls_Static.decValue(sADDOA4) != 0)
                {
                    Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                    Range1.NumberFormat = "#,##0.00";
                    Range1.IndentLevel = 1;
                    Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Range1[1, 1] = cls_Static.decValue(sADDOA4);
                }
            }
            TheDataReader01.Close();            
            // The final box covers the whole body, from the first level row down to the last
            // advance row. It makes that range bold and draws all inner lines across the
            // contributions, income and donation blocks, including the donations header row.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow2, 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.Font.Bold = true;
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            // Columns C to E of the whole body are right-aligned with an indent and shrink-to-fit.
            // This also replaces the centered alignment of the donation captions in C and D, and
            // long AKDESC or AKTOBB text shrinks to the fixed column widths.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow2, 3], NamouzajSheet.Cells[xlRow, 5]);
            Range1.IndentLevel = 1;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;            
            Range1.ShrinkToFit = true;
            // The total row puts its caption in D and ADGTTL in E. The total is taken as stored in
            // the summary row; it is not recomputed from the amounts printed above.
            xlRow++;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;            
            Range1[1, 1] = "كامل المداخيل";
            if (cls_Static.decValue(sADGTTL) != 0)
            {
                Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 5];
                Range1.NumberFormat = "#,##0.00";
                Range1.IndentLevel = 1;
                Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                Range1[1, 1] = cls_Static.decValue(sADGTTL);
            }
            // Only D:E of the total row are boxed, with a vertical line between caption and
            // amount.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 4], NamouzajSheet.Cells[xlRow, 5]);
            Range1.Font.Bold = true;
            Range1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous); 
            Range1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            Range1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);                
            Range1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = System.Convert.ToInt32(Excel.XlLineStyle.xlContinuous);
            xlRow++;
            // The next row has a bold caption in A and a merged B:E holding the string that
            // cls_Static.sGet_Tifkit returns for ADGTTL, followed by a fixed suffix. Shrink-to-fit
            // keeps a long string inside the merged width.
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1.Font.Bold = true;
            Range1[1, 1] = "المجموع بالأحرف:";
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[xlRow, 2], NamouzajSheet.Cells[xlRow, 5]);
            Range1.MergeCells = true;
            string sTifkit = cls_Static.sGet_Tifkit(sADGTTL) + " ل.ل";            
            Range1.IndentLevel = 1;
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;            
            Range1.ShrinkToFit = true;
            Range1[1, 1] = sTifkit;
            // The reader, command and connection are released here, once all database values have
            // been copied into locals. Everything written after this point comes from cls_Static.
            TheDataReader01.Dispose();
            TheCommand01.Dispose();
            Connect01.Dispose();
            // Every row from 2 down to the amount-in-words row gets a height of 20 points, the
            // same as row 1, for example rows 2 to 24 in the traced layout. Rows added below keep
            // the default height.
            Range1 = NamouzajSheet.get_Range(NamouzajSheet.Cells[2, 1], NamouzajSheet.Cells[xlRow, 5]);
            Range1.RowHeight = 20;
            // Three increments leave two empty rows above the signature titles, which are centered
            // in A to D, row 27 in the traced layout.
            xlRow++;
            xlRow++;
            xlRow++;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "رئيس اللجنة المالية";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "امين الصندوق";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "أمين السر";
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = "محاسب المواد";
            // Two more increments leave one empty row, then each name from cls_Static is written
            // centered under its title: sDirector, sAmin_Sandouk, sAmin_Sir and sMuhasib_Mawad, in
            // that column order.
            xlRow++;
            xlRow++;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 1];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = cls_Static.sDirector;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 2];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = cls_Static.sAmin_Sandouk;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 3];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = cls_Static.sAmin_Sir;
            Range1 = (Excel.Range)NamouzajSheet.Cells[xlRow, 4];
            Range1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            Range1[1, 1] = cls_Static.sMuhasib_Mawad;
        }
    }
}
