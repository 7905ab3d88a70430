/*
 * Builds a one-page, right-to-left Arabic revenue statement in a new, visible Excel workbook
 * through COM automation and fills it from an OleDb database. It first writes header rows from
 * cls_Static settings, then reads one summary record from CSADPT. For each income category it
 * lists the dated entries found in CSAKPT under that category's AKAPNB code, and falls back to the
 * matching CSADPT field only when the category has no entries. A single row counter, i, stacks
 * every block under the one before it, so categories with several entries push later rows down.
 * The workbook is left open and unsaved in Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using CS_UserControls;
namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        #region Private Methods
        //--------------------
        private void Extract00_Namouzaj01_Multi()
        {
            // A new Excel instance is started and made visible so the user sees the sheet as it
            // fills. Nothing in this method saves, closes or quits it, so the workbook stays open
            // after any return, including the early return when no summary record exists.
            Excel.Application xlApp = new Excel.Application();
            xlApp.Visible = true;

            // Type.Missing asks for a default new workbook. Only its first sheet is used, and the
            // Sheets collection is 1-based in the Excel object model.
            Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            // The cast is needed because the Sheets indexer returns a plain object through COM
            // interop.
            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];

            // With right-to-left display, column A sits at the right-hand edge to suit the Arabic
            // text. Column numbers below still count from A = 1.
            xlWorkSheet.DisplayRightToLeft = true;
            // PageSetup margins are measured in points, so each inch value goes through
            // InchesToPoints. For example, 0.15 inch becomes 10.8 points.
            xlWorkSheet.PageSetup.TopMargin = xlWorkBook.Application.InchesToPoints(0.15);
            xlWorkSheet.PageSetup.BottomMargin = xlWorkBook.Application.InchesToPoints(0.15);
            xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.InchesToPoints(0.11);
            xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.InchesToPoints(0.2);
            xlWorkSheet.PageSetup.HeaderMargin = xlWorkBook.Application.InchesToPoints(0.11);
            //
            Excel.Range range = (Excel.Range)xlWorkSheet.Cells[1, 1];
            // Setting ColumnWidth on a single cell sizes its whole column. Columns A to E hold the
            // report, and column F is cut to a 0.5-wide strip.
            range.ColumnWidth = 15.86;
            range = (Excel.Range)xlWorkSheet.Cells[1, 2];
            range.ColumnWidth = 15.86;
            range = (Excel.Range)xlWorkSheet.Cells[1, 3];
            range.ColumnWidth = 21.86;
            range = (Excel.Range)xlWorkSheet.Cells[1, 4];
            range.ColumnWidth = 23.43;
            range = (Excel.Range)xlWorkSheet.Cells[1, 5];
            range.ColumnWidth = 16.14;
            range = (Excel.Range)xlWorkSheet.Cells[1, 6];
            range.ColumnWidth = 0.50;
            //

            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[1, 3]);
            // Merges A1:C1 for the school name. RowHeight set on this range sets row 1 to 20
            // points. set_Item(1, 1) writes to the range's top-left cell, which is the cell a
            // merged area displays.
            range.MergeCells = true;
            range.RowHeight = 20;
            range.Font.Bold = true;
            range.set_Item(1, 1, cls_Static.sSchoolName);
            //
            range = (Excel.Range)xlWorkSheet.Cells[1, 5];
            // E1 holds the centered form-number label, and D1 stays empty.
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "(النموذج رقم:1)");
            //
            range = (Excel.Range)xlWorkSheet.Cells[2, 1];
            // In rows 2 to 4, column A holds the province, area and city lines. The merged, bold,
            // centered B:E cells on rows 2 and 4 carry the title and the school-year line. Row 3
            // has no merged cell.
            range.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 2], xlWorkSheet.Cells[2, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "بيان بالمداخيل الفعلية");
            //
            range = (Excel.Range)xlWorkSheet.Cells[3, 1];
            range.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);
            //
            range = (Excel.Range)xlWorkSheet.Cells[4, 1];
            range.set_Item(1, 1, cls_Static.sSchool_City);
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[4, 2], xlWorkSheet.Cells[4, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "للعام الدراسي  " + cls_Static.sSchoolYear);

            // Vertical centering is applied to the whole A1:E4 header block once all four rows
            // have been written.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[4, 5]);
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            //
            int i = 6;
            // From here on, i is the running row cursor, and row 5 stays blank as a spacer. Each
            // block writes at row i and then advances it, so the rows of later sections depend on
            // how many entries the queries return.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.set_Item(1, 1, "المرجع");
            range = (Excel.Range)xlWorkSheet.Cells[i, 2];
            // An iSN below 2000 selects this register wording and, further down, the kindergarten
            // and primary rows. An iSN of 2000 or above selects the other wording and the
            // secondary row. The same 2000 threshold appears in all three places, so they must
            // change together.
            if (cls_Static.iSN < 2000) range.set_Item(1, 1, "السجل المالي في المدرسة.");
            else range.set_Item(1, 1, "السجل المالي في الثانوية.");
            //
            i++;
            // Rows 7 to 9 hold the committee's declaration. The first two lines span A:E and the
            // third spans only A:C.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.set_Item(1, 1, "نحن الموقعين أدناه، أعضاء اللجنة المالية في  " + cls_Static.sSchoolName);
            //
            i++;
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.set_Item(1, 1, "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية    " + cls_Static.sSchoolYear);
            //
            i++;
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 3]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.set_Item(1, 1, "هي كما يلي:");
            //
            i++;
            // The label on row 10 spans A:D. Its value, the carried-over balance, goes into E10
            // after the summary record has been read.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 4]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.set_Item(1, 1, "الرصيد المدور عن السنة المالية السابقة");
            //
            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(cls_Static.sConStr);
            // One connection and one command serve every query in the method. The command's
            // CommandText is replaced for each query, and each reader is closed before the next
            // ExecuteReader, because a command cannot run a new reader while another reader is
            // still open.
            con.Open();
            System.Data.OleDb.OleDbCommand com = con.CreateCommand();
            // This query fetches the single summary record with key '0000000001'. Every value is
            // read by name through GetOrdinal, so the column order does not matter. Any name used
            // below must still appear in this list, or GetOrdinal throws IndexOutOfRangeException.
            string sSql =
            "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4," +
            "ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            com.CommandText = sSql;
            // Read() moves onto the first (and only expected) row. A false result means the key is
            // absent.
            System.Data.OleDb.OleDbDataReader dbReader = com.ExecuteReader();
            // When the summary record is missing, the database objects are disposed and the method
            // returns. Excel is left showing only rows 1 to 10 as written so far.
            if (dbReader.Read() == false)
            {
                dbReader.Dispose();
                com.Dispose();
                con.Dispose();
                return;
            }
            // Each value is taken as text with ToString().Trim(), so a DBNull becomes an empty
            // string before cls_Static.decValue converts it. A zero result leaves E10 blank
            // instead of printing 0.00.
            string sPrev = dbReader.GetValue(dbReader.GetOrdinal("ADPREV")).ToString().Trim();
            if (cls_Static.decValue(sPrev) != 0)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                // The format "#,##0.00" adds thousands separators and two decimals; for example,
                // 1234567.5 displays as 1,234,567.50. The same format, indent and right alignment
                // recur on the amount cells below.
                range.NumberFormat = "#,##0.00";
                range.IndentLevel = 1;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.Font.Bold = true;
                range.set_Item(1, 1, cls_Static.decValue(sPrev));
                // Only the four outer edges of this one cell get a border, which boxes the balance
                // on its own.
                range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            }
            //
            i++;
            // Row 11 is the header of the registration-contributions table: category, student
            // count, contribution amount, source and value. The inside-horizontal border has
            // nothing to divide in a single row; only the verticals and outer edges show.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.set_Item(1, 1, "مساهمات التسجيل");
            range = (Excel.Range)xlWorkSheet.Cells[i, 2];
            range.set_Item(1, 1, "عدد التلاميذ");
            range = (Excel.Range)xlWorkSheet.Cells[i, 3];
            range.set_Item(1, 1, "قيمة المساهمة");
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.set_Item(1, 1, "المصدر");
            range = (Excel.Range)xlWorkSheet.Cells[i, 5];
            range.set_Item(1, 1, "القيمة");
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 5]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            //
            i++;
            // i1 records the first data row, which is always 12. Later border and alignment blocks
            // start from it so that they cover everything written since, however many entry rows
            // were added.
            int i1 = i;
            // With an iSN below 2000, the kindergarten and primary rows come first. Each reads one
            // numbered group of summary fields: ADSTC* is the student count through iValue, ADSTA*
            // the amount, ADSTF* text copied as-is into the source column, and ADSTT* the row
            // total.
            if (cls_Static.iSN < 2000)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 1];
                range.set_Item(1, 1, "الروضة");
                // sSql serves as a scratch string for field values here. It is always reassigned
                // with new query text before CommandText is set again, so reusing it does not leak
                // into a later query.
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTC1")).ToString().Trim();
                if (cls_Static.iValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 2];
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    // The count is written only when it is nonzero, so a zero count leaves column
                    // B empty on this row.
                    range.set_Item(1, 1, cls_Static.iValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTA1")).ToString().Trim();
                // The amount is parsed as a decimal and, like every amount, is written only when
                // it is nonzero.
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTF1")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                // The source text is written even when it is empty, unlike the numeric columns.
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTT1")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                //
                i++;
                // The single-cell range on this line is replaced at once by A:D. set_Item(1, 1)
                // therefore writes only to A, while the vertical alignment covers A:D.
                range = (Excel.Range)xlWorkSheet.Cells[i, 1];
                range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 4]);
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, "الابتدائي");
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTC2")).ToString().Trim();
                if (cls_Static.iValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 2];
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.iValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTA2")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTF2")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTT2")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                //
                i++;
            }
            // The intermediate row is written for every iSN value. It lands on row 14 when the
            // kindergarten and primary rows come before it, and on row 12 otherwise.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "المتوسط");
            sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTC3")).ToString().Trim();
            if (cls_Static.iValue(sSql) != 0)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 2];
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, cls_Static.iValue(sSql));
            }
            sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTA3")).ToString().Trim();
            if (cls_Static.decValue(sSql) != 0)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                range.NumberFormat = "#,##0.00";
                range.IndentLevel = 1;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, cls_Static.decValue(sSql));
            }
            sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTF3")).ToString().Trim();
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, sSql);
            sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTT3")).ToString().Trim();
            if (cls_Static.decValue(sSql) != 0)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                range.NumberFormat = "#,##0.00";
                range.IndentLevel = 1;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, cls_Static.decValue(sSql));
            }
            //
            i++;
            // An iSN of 2000 or above adds a secondary row, using the fourth field group. For
            // example, iSN 2500 fills rows 12 and 13 and leaves i at 14, while iSN 1500 fills rows
            // 12 to 14 and leaves i at 15.
            if (cls_Static.iSN >= 2000)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 1];
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                range.set_Item(1, 1, "الثانوي");
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTC4")).ToString().Trim();
                if (cls_Static.iValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 2];
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.iValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTA4")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTF4")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // This line holds two statements: the source text is written, then sSql is
                // reloaded with ADSTT4 for the total check that follows.
                range.set_Item(1, 1, sSql); sSql = dbReader.GetValue(dbReader.GetOrdinal("ADSTT4")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                //
                i++;
            }
            // The expression i - (i - i1) reduces to i1, so this boxes rows i1 through i across
            // A:E. Row i is still empty at this point and becomes the bank-interest row next, so
            // that row is gridded in advance.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i - (i - i1), 1], xlWorkSheet.Cells[i, 5]);
            range.Font.Bold = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Column B, from i1 through i, is centered and bold so the student counts sit in the
            // middle of their cells.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i - (i - i1), 2], xlWorkSheet.Cells[i, 2]);
            range.IndentLevel = 1;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;
            // The remaining summary fields are copied into locals now, because the reader is
            // closed just below and the command is reused. These values serve as fallbacks for
            // categories that have no detailed entries. ADGTTL supplies the grand total and the
            // amount-in-words text.
            string slA02_010 = dbReader.GetValue(dbReader.GetOrdinal("ADBINT")).ToString().Trim();
            string slA02_020 = dbReader.GetValue(dbReader.GetOrdinal("ADHANO")).ToString().Trim();
            string slA02_030 = dbReader.GetValue(dbReader.GetOrdinal("ADMEHE")).ToString().Trim();
            string slA02_040 = dbReader.GetValue(dbReader.GetOrdinal("ADDOF1")).ToString().Trim();
            string slA02_041 = dbReader.GetValue(dbReader.GetOrdinal("ADDUF1")).ToString().Trim();
            string slA02_042 = dbReader.GetValue(dbReader.GetOrdinal("ADDOA1")).ToString().Trim();
            string slA02_043 = dbReader.GetValue(dbReader.GetOrdinal("ADDOF2")).ToString().Trim();
            string slA02_044 = dbReader.GetValue(dbReader.GetOrdinal("ADDUF2")).ToString().Trim();
            string slA02_045 = dbReader.GetValue(dbReader.GetOrdinal("ADDOA2")).ToString().Trim();
            string slA02_046 = dbReader.GetValue(dbReader.GetOrdinal("ADDOF3")).ToString().Trim();
            string slA02_047 = dbReader.GetValue(dbReader.GetOrdinal("ADDUF3")).ToString().Trim();
            string slA02_048 = dbReader.GetValue(dbReader.GetOrdinal("ADDOA3")).ToString().Trim();
            string slA02_049 = dbReader.GetValue(dbReader.GetOrdinal("ADDOF4")).ToString().Trim();
            string slA02_050 = dbReader.GetValue(dbReader.GetOrdinal("ADDUF4")).ToString().Trim();
            string slA02_051 = dbReader.GetValue(dbReader.GetOrdinal("ADDOA4")).ToString().Trim();
            string slA02_060 = dbReader.GetValue(dbReader.GetOrdinal("ADGTTL")).ToString().Trim();
            // Closing the reader here frees the command for the category queries that follow.
            dbReader.Close();
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            // The bank-interest block puts its label in merged A:B on row i and its amounts in
            // column E.
            range.MergeCells = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "فائدة مصرفية");
            //
            sSql =
            "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKDATE";
            // A category's detailed entries come from CSAKPT, filtered by its AKAPNB code and
            // ordered by AKDATE, so amounts appear in date order. The same code shape repeats for
            // every later category with a different code.
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            // When at least one entry exists, the first amount shares the label's row. Each
            // further entry advances i, merges A:B on the new row and writes its amount in E. For
            // example, three entries fill rows i, i+1 and i+2, and leave i on the last of them.
            if (dbReader.Read() == true)
            {
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                // The ADBINT summary value is used only when the query returned no rows at all. If
                // entries exist but every amount is zero, the cells stay blank and the summary
                // value is ignored.
                if (cls_Static.decValue(slA02_010) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_010));
                }
            }
            // The reader is closed before the command is given the next query.
            dbReader.Close();
            //
            i++;
            // The school-shop revenue block follows the same pattern, with code '0000000002' and
            // ADHANO as the fallback.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "عائدات الحانوت المدرسي:");
            //
            sSql =
            "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000002' ORDER BY AKDATE";
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(slA02_020) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_020));
                }
            }
            dbReader.Close();
            //
            i++;
            // The ministry-grants block uses code '0000000007', with ADMEHE as the fallback.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.set_Item(1, 1, "هبات من الوزارة");
            //
            sSql =
            "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000007' ORDER BY AKDATE";
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(slA02_030) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_030));
                }
            }
            dbReader.Close();
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i - (i - i1), 1], xlWorkSheet.Cells[i, 5]);
            // A:E is boxed again from i1 through the last grant row, so that the grid now also
            // covers every row the three entry lists added.
            range.Font.Bold = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            i++;
            // This is the donations table's header row: the label in merged A:B, then source and
            // intended use in C and D. Column E gets no header text.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.set_Item(1, 1, "تبرعات ومساهمات مالية اخرى");
            range = (Excel.Range)xlWorkSheet.Cells[i, 3];
            range.set_Item(1, 1, "مصدرها");
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.set_Item(1, 1, "وجهة الاستعمال");
            // The header is bordered on its edges and between columns; as a single row, it needs
            // no inside horizontal line.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 4]);
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.Font.Bold = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            //
            i++;
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The leading apostrophe makes Excel store "= 1" as text instead of evaluating it as a
            // formula. The text numbers the first donation line.
            range.set_Item(1, 1, "'= 1");
            //
            sSql = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000003' ORDER BY AKDATE";
            // Entries for code '0000000003' put AKDESC in C, AKTOBB in D and the amount in E.
            // Unlike the income blocks above, columns C and D are written for every entry, not
            // only the amount.
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                    range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                // When there are no entries, ADDOF1, ADDUF1 and ADDOA1 fill C, D and E. The text
                // columns are written even when empty, and the amount only when it is nonzero.
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                range.set_Item(1, 1, slA02_040);
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, slA02_041);
                if (cls_Static.decValue(slA02_042) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_042));
                }
            }
            dbReader.Close();
            //
            i++;
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The second donation line uses code '0000000004', with ADDOF2, ADDUF2 and ADDOA2 as
            // the fallback.
            range.set_Item(1, 1, "'= 2");
            //
            sSql = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000004' ORDER BY AKDATE";
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                    range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                range.set_Item(1, 1, slA02_043);
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, slA02_044);
                if (cls_Static.decValue(slA02_045) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_045));
                }
            }
            dbReader.Close();

            i++;
            // The incoming-advances block uses code '0000000005', with ADDOF3, ADDUF3 and ADDOA3
            // as the fallback values for C, D and E.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.set_Item(1, 1, "سلف واردة");
            dbReader.Close();
            //
            sSql =
            "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000005' ORDER BY AKDATE";
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                    range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                range.set_Item(1, 1, slA02_046);
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, slA02_047);
                if (cls_Static.decValue(slA02_048) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.set_Item(1, 1, cls_Static.decValue(slA02_048));
                }
            }
            dbReader.Close();

            i++;
            // The recovered-advances block uses code '0000000006', with ADDOF4, ADDUF4 and ADDOA4
            // as the fallback.
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
            range.MergeCells = true;
            range.set_Item(1, 1, "سلف مستردة");
            //
            sSql = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000006' ORDER BY AKDATE";
            com.CommandText = sSql;
            dbReader = com.ExecuteReader();
            if (dbReader.Read() == true)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, sSql);
                sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sSql) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(sSql));
                }
                while (dbReader.Read() == true)
                {
                    i++;
                    range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 1], xlWorkSheet.Cells[i, 2]);
                    range.MergeCells = true;
                    range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKDESC")).ToString().Trim();
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKTOBB")).ToString().Trim();
                    range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                    range.set_Item(1, 1, sSql);
                    sSql = dbReader.GetValue(dbReader.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sSql) != 0)
                    {
                        range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                        range.NumberFormat = "#,##0.00";
                        range.IndentLevel = 1;
                        range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        range.set_Item(1, 1, cls_Static.decValue(sSql));
                    }
                }
            }
            else
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 3];
                range.set_Item(1, 1, slA02_049);
                range = (Excel.Range)xlWorkSheet.Cells[i, 4];
                range.set_Item(1, 1, slA02_050);
                if (cls_Static.decValue(slA02_051) != 0)
                {
                    range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                    range.NumberFormat = "#,##0.00";
                    range.IndentLevel = 1;
                    range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    range.set_Item(1, 1, cls_Static.decValue(slA02_051));
                }
            }
            dbReader.Close();
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i1, 1], xlWorkSheet.Cells[i, 5]);
            // The final grid runs over A:E from i1 through the last advance row. Every row from
            // the first contributions row down to here is bordered and bold, including the
            // donations header.
            range.Font.Bold = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i1, 3], xlWorkSheet.Cells[i, 5]);
            // From i1 downward, C:E get right alignment, an indent and shrink-to-fit, so long text
            // stays within the fixed column widths. This also right-aligns the donations header's
            // C and D cells, replacing their earlier centering.
            range.IndentLevel = 1;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.ShrinkToFit = true;
            //
            i++;
            // The total row puts its label in D and ADGTTL from the summary record in E. The total
            // is not summed here from the cells above.
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "كامل المداخيل");
            // A zero total leaves E blank, but the amount-in-words line below is still built from
            // the same string.
            if (cls_Static.decValue(slA02_060) != 0)
            {
                range = (Excel.Range)xlWorkSheet.Cells[i, 5];
                range.NumberFormat = "#,##0.00";
                range.IndentLevel = 1;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range.set_Item(1, 1, cls_Static.decValue(slA02_060));
            }
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 4], xlWorkSheet.Cells[i, 5]);
            range.Font.Bold = true;
            range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            //
            i++;
            // The row after the total holds a bold label in A. Merged B:E on the same row carries
            // the text built from the grand total.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.Font.Bold = true;
            range.set_Item(1, 1, "المجموع بالأحرف:");
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[i, 2], xlWorkSheet.Cells[i, 5]);
            range.MergeCells = true;
            // cls_Static.sGet_Tifkit receives the raw ADGTTL string, not the decimal value, and a
            // currency abbreviation is appended to its result.
            string sSum = cls_Static.sGet_Tifkit(slA02_060) + " ل.ل";
            range.IndentLevel = 1;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            range.ShrinkToFit = true;
            range.set_Item(1, 1, sSum);
            //
            //
            dbReader.Dispose();
            // The command and the connection are released only here, after the last query,
            // following the reader just above. The Excel COM objects are not released in this
            // method.
            com.Dispose();
            con.Dispose();
            //
            range = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[i, 5]);
            // Every row from 2 down to the amount-in-words row is set to 20 points. Row 1 was
            // given the same height earlier, and the signature rows below keep Excel's default
            // height.
            range.RowHeight = 20;
            //
            i++;
            // Together with the increments next to it, i moves three rows past the amount-in-words
            // row, which leaves two blank rows before the signature titles.
            i++;
            i++;
            // Signature titles go in A to D: committee chair, treasurer, secretary and materials
            // accountant.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "رئيس اللجنة المالية");
            range = (Excel.Range)xlWorkSheet.Cells[i, 2];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "امين الصندوق");
            range = (Excel.Range)xlWorkSheet.Cells[i, 3];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "أمين السر");
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "محاسب المواد");
            //
            i++;
            i++;
            // i moves two rows on, which leaves one blank row for signatures. The names from
            // cls_Static then go into the same columns as the titles above them.
            range = (Excel.Range)xlWorkSheet.Cells[i, 1];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sDirector);
            range = (Excel.Range)xlWorkSheet.Cells[i, 2];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            range = (Excel.Range)xlWorkSheet.Cells[i, 3];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sAmin_Sir);
            range = (Excel.Range)xlWorkSheet.Cells[i, 4];
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
            //

        }
        //--------------------
        #endregion
    }
}
