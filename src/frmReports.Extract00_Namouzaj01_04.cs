/*
 * Builds an Arabic, right-to-left Excel sheet listing the actual income for the school year, and
 * leaves it open in a visible Excel window. It first writes a fixed header from cls_Static
 * settings. It then reads one summary row from CSADPT and several row sets from CSAKPT, each keyed
 * by its own literal value. Each amount goes in column 5 and is added to a running total. One
 * connection and one command serve every query, so each reader is closed before the command runs
 * again. The summary-row values are read first and cached as strings, and they stand in whenever a
 * CSAKPT query returns no rows. The sheet ends with the total, a text line from sGet_Tifkit and a
 * signature block, and nothing is saved or closed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using CSSControls;
using Microsoft.Office.Interop;

namespace MelvoLio
{
    public partial class frmReports : Form
    {

        /// <summary>
        /// Takes no arguments and returns nothing; all output goes to the Excel window it opens.
        /// The row cursor iRow is the only layout state. Each section writes at iRow and then
        /// advances it, so adding or removing a section shifts every row below it. decSum collects
        /// amounts as they are written: incoming items are added and the returned-loans subtotal is
        /// subtracted.
        /// </summary>
        private void Extract00_Namouzaj01_04()
        {
            // Excel is made visible before any cell is written, so the user sees the sheet fill.
            // The instance is never quit or released here, so it stays open after the method
            // returns, including after the early return further down.
            var myExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            myExcel.Visible = true;
            // Type.Missing leaves the template argument unset, so Excel adds a default blank
            // workbook. Sheets[1] is the first sheet, because Excel collections start at 1.
            var myWorkBook = myExcel.Workbooks.Add(Type.Missing);
            var myWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkBook.Sheets[1];
            // Right-to-left display puts column 1 at the right-hand edge, which suits the Arabic
            // labels. Every column number below still counts from that side.
            myWorkSheet.DisplayRightToLeft = true;
            // InchesToPoints converts inches to points at 72 per inch. So 0.15 inch becomes 10.8
            // points at top and bottom, 0.11 inch becomes 7.92 points on the left and header, and
            // 0.20 inch becomes 14.4 points on the right.
            myWorkSheet.PageSetup.TopMargin = myWorkBook.Application.InchesToPoints(0.15);
            myWorkSheet.PageSetup.BottomMargin = myWorkBook.Application.InchesToPoints(0.15);
            myWorkSheet.PageSetup.LeftMargin = myWorkBook.Application.InchesToPoints(0.11);
            myWorkSheet.PageSetup.RightMargin = myWorkBook.Application.InchesToPoints(0.20);
            myWorkSheet.PageSetup.HeaderMargin = myWorkBook.Application.InchesToPoints(0.11);

            // Setting ColumnWidth on one cell of row 1 sizes that cell's whole column. Five
            // content columns are sized here. Column 6 is cut to 0.5, which makes a thin strip
            // beside the table.
            var xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 1];
            xlRange.ColumnWidth = 15.86;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 2];
            xlRange.ColumnWidth = 15.86;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 3];
            xlRange.ColumnWidth = 21.86;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 4];
            xlRange.ColumnWidth = 23.43;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 5];
            xlRange.ColumnWidth = 16.14;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 6];
            xlRange.ColumnWidth = 0.5;
            // The school name spans merged columns 1 to 3 of row 1, in bold, at height 20. Writing
            // to Item[1,1] of a merged range puts the value in its top-left cell, the only cell
            // Excel shows for the merge.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[1, 1], myWorkSheet.Cells[1, 3]);
            xlRange.MergeCells = true;
            xlRange.RowHeight = 20;
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = cls_Static.sSchoolName;
            // Column 5 of row 1 holds the centred form-number label, outside the merged name
            // block.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[1, 5];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "(النموذج رقم:1)";
            // Rows 2 to 4 stack the location lines (province, area, city) down column 1. Merged
            // columns 2 to 5 hold the bold centred title on row 2 and the school year on row 4.
            // Row 3 leaves columns 2 to 5 empty.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[2, 1];
            xlRange.Item[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[2, 2], myWorkSheet.Cells[2, 5]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "بيان بالمداخيل الفعلية";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[3, 1];
            xlRange.Item[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[4, 1];
            xlRange.Item[1, 1] = cls_Static.sSchool_City;
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[4, 2], myWorkSheet.Cells[4, 5]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "للعام الدراسي  " + cls_Static.sSchoolYear;
            // One vertical-centring pass over rows 1 to 4 and columns 1 to 5 covers every header
            // cell written above.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[1, 1], myWorkSheet.Cells[4, 5]);
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;


            // Row 5 is left blank as a gap. The body starts at row 6 with the reference line, and
            // from here on every row position comes from iRow.
            int iRow = 6;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.Item[1, 1] = "المرجع";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
            // The same iSN test comes back later to choose which school levels appear. Here it
            // only picks the register wording for column 2. Any iSN of 2000 or more gets the
            // second text.
            if (cls_Static.iSN < 2000)
                xlRange.Item[1, 1] = "السجل المالي في المدرسة.";
            else
                xlRange.Item[1, 1] = "السجل المالي في الثانوية.";
            iRow++;
            // Rows 7 to 9 hold the committee's declaration. Rows 7 and 8 are merged across all
            // five columns and row 9 only across the first three. The school name and year from
            // cls_Static are joined into the text.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = "نحن الموقعين أدناه، أعضاء اللجنة المالية في  " + cls_Static.sSchoolName;
            iRow++;
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية    " + cls_Static.sSchoolYear;
            iRow++;
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 3]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = "هي كما يلي:";
            iRow++;
            // Row 10 puts the carried-over balance label across merged columns 1 to 4. Its amount
            // goes in column 5 after the summary row has been read.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 4]);
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = "الرصيد المدور عن السنة المالية السابقة";
            // decSum is the running total of the amounts placed in column 5, with returned loans
            // subtracted. Later it is shown as the full income on the total row.
            decimal decSum = 0;

            // One connection and one command serve all seven queries in this method. The
            // connection string comes from cls_Static.sConStr. The connection is disposed only at
            // the end of the method or at the early return.
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            string strSql = "SELECT "
                + "ADPREV"

                + ",ADSTC1,ADSTA1,ADSTF1,ADSTT1"
                + ",ADSTC2,ADSTA2,ADSTF2,ADSTT2"
                + ",ADSTC3,ADSTA3,ADSTF3,ADSTT3"
                + ",ADSTC4,ADSTA4,ADSTF4,ADSTT4"

                + ",ADBINT,ADHANO,ADMEHE"

                + ",ADDOF1,ADDUF1,ADDOA1"
                + ",ADDOF2,ADDUF2,ADDOA2"
                + ",ADDOF3,ADDUF3,ADDOA3"
                + ",ADDOF4,ADDUF4,ADDOA4"

                + ",ADGTTL"

                + " FROM CSADPT"
                + " WHERE "
                + " ADNUMB=\'" + "0000000001" + "\'";
            // The key is a fixed literal. Only the first row the query returns is ever read, so
            // any further matching rows are ignored.
            cmd.CommandText = strSql;
            OleDbDataReader dr = cmd.ExecuteReader();

            // If there is no summary row, the method disposes the reader, command and connection
            // and returns. The visible workbook then holds only the header and rows 6 to 10, with
            // no amounts, and Excel stays open.
            if (!dr.Read())
            {
                dr.Dispose(); cmd.Dispose(); cn.Dispose();
                return;
            }
            // Each field is read by name through GetOrdinal, turned into text with ToString and
            // trimmed. A database null becomes an empty string. The number used afterwards is
            // whatever cls_Static.decValue returns for that text.
            string strValue = dr.GetValue(dr.GetOrdinal("ADPREV")).ToString().Trim();
            // A zero balance leaves the cell empty instead of printing 0. Only a nonzero value is
            // formatted, boxed on all four sides and added to decSum. The same zero-means-blank
            // rule applies to every amount below.
            if (cls_Static.decValue(strValue) != 0)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                // The format "#,##0" adds thousands separators and shows no decimals, so 1250000
                // appears as 1,250,000. IndentLevel 1 with right alignment keeps the figure clear
                // of the border.
                xlRange.NumberFormat = "#,##0";
                xlRange.IndentLevel = 1;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Font.Bold = true;
                xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                decSum += cls_Static.decValue(strValue);
                xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            }
            iRow++;

            // Row 11 is the header of the registration table. Its columns 1 to 5 hold the label,
            // pupil count, contribution, source and value.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.Item[1, 1] = "مساهمات التسجيل";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
            xlRange.Item[1, 1] = "عدد التلاميذ";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
            xlRange.Item[1, 1] = "قيمة المساهمة";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.Item[1, 1] = "المصدر";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
            xlRange.Item[1, 1] = "القيمة";
            // On a multi-cell range, the edge indexes draw the outer box and the inside indexes
            // draw the lines between cells. So one range gives the whole header row a full grid.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            iRow++;

            // iRow1 marks the first data row of the income table, row 12 in every case. Each later
            // border pass starts from it, so it must be set before any level row is written.
            int iRow1 = iRow;
            // Below 2000, the table gets kindergarten and primary rows before the intermediate
            // row; otherwise it gets intermediate and then secondary. For example, iSN 1500 fills
            // rows 12 to 14 and leaves iRow at 15, while iSN 2500 fills rows 12 and 13 and leaves
            // iRow at 14.
            if (cls_Static.iSN < 2000)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
                xlRange.Item[1, 1] = "الروضة";
                // Each level row reads four fields. The count goes to column 2 through iValue, the
                // contribution amount to column 3, the source text to column 4 and the total to
                // column 5. Only the total is added to decSum. The contribution is shown but never
                // summed.
                strValue = dr.GetValue(dr.GetOrdinal("ADSTC1")).ToString().Trim();
                if (cls_Static.iValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.iValue(strValue);
                }
                strValue = dr.GetValue(dr.GetOrdinal("ADSTA1")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                }
                // The source text is written even when it is empty, so column 4 is always set on
                // this row.
                strValue = dr.GetValue(dr.GetOrdinal("ADSTF1")).ToString().Trim();
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("ADSTT1")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                iRow++;

                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
                // The first assignment is replaced straight away. The label lands in the top-left
                // cell of the columns 1 to 4 range, which is column 1, and the vertical centring
                // covers all four cells.
                xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 4]);
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = "الابتدائي";
                strValue = dr.GetValue(dr.GetOrdinal("ADSTC2")).ToString().Trim();
                if (cls_Static.iValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.iValue(strValue);
                }
                strValue = dr.GetValue(dr.GetOrdinal("ADSTA2")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                }
                strValue = dr.GetValue(dr.GetOrdinal("ADSTF2")).ToString().Trim();
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("ADSTT2")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }

                iRow++;
            }

            // The intermediate row is written for every iSN. It is the only level row that both
            // branches share.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = "المتوسط";
            // Same four-field pattern as the rows above. A zero count or amount leaves its cell
            // blank, while the source text in column 4 is always written.
            strValue = dr.GetValue(dr.GetOrdinal("ADSTC3")).ToString().Trim();
            if (cls_Static.iValue(strValue) != 0)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = cls_Static.iValue(strValue);
            }
            strValue = dr.GetValue(dr.GetOrdinal("ADSTA3")).ToString().Trim();
            if (cls_Static.decValue(strValue) != 0)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                xlRange.NumberFormat = "#,##0";
                xlRange.IndentLevel = 1;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = cls_Static.decValue(strValue);
            }
            strValue = dr.GetValue(dr.GetOrdinal("ADSTF3")).ToString().Trim();
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = strValue;
            strValue = dr.GetValue(dr.GetOrdinal("ADSTT3")).ToString().Trim();
            if (cls_Static.decValue(strValue) != 0)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                xlRange.NumberFormat = "#,##0";
                xlRange.IndentLevel = 1;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                decSum += cls_Static.decValue(strValue);
            }
            iRow++;

            // This negated test is the exact opposite of the earlier branch. For any iSN, exactly
            // one of the two optional blocks runs.
            if (!(cls_Static.iSN < 2000))
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = "الثانوي";
                strValue = dr.GetValue(dr.GetOrdinal("ADSTC4")).ToString().Trim();
                if (cls_Static.iValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.iValue(strValue);
                }
                strValue = dr.GetValue(dr.GetOrdinal("ADSTA4")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                }
                strValue = dr.GetValue(dr.GetOrdinal("ADSTF4")).ToString().Trim();
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("ADSTT4")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                iRow++;
            }

            // iRow - (iRow - iRow1) equals iRow1, so this boxes the rows from iRow1 through iRow.
            // iRow already points to the row after the last level row, so that row is inside the
            // grid too. For iSN 1500 the grid covers rows 12 to 15, and row 15 then receives the
            // bank-interest line.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow - (iRow - iRow1), 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.Font.Bold = true;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Column 2 of the same rows holds the pupil counts, which are centred and bolded here
            // after their values were written.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow - (iRow - iRow1), 2], myWorkSheet.Cells[iRow, 2]);
            xlRange.IndentLevel = 1;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Font.Bold = true;
            // These sixteen values are copied out before the reader is closed, because the command
            // is reused next. They stand in when a CSAKPT query returns no rows, and strP also
            // drives the total row and the text line.
            string strA = dr.GetValue(dr.GetOrdinal("ADBINT")).ToString().Trim();
            string strB = dr.GetValue(dr.GetOrdinal("ADHANO")).ToString().Trim();
            string strC = dr.GetValue(dr.GetOrdinal("ADMEHE")).ToString().Trim();
            string strD = dr.GetValue(dr.GetOrdinal("ADDOF1")).ToString().Trim();
            string strE = dr.GetValue(dr.GetOrdinal("ADDUF1")).ToString().Trim();
            string strF = dr.GetValue(dr.GetOrdinal("ADDOA1")).ToString().Trim();
            string strG = dr.GetValue(dr.GetOrdinal("ADDOF2")).ToString().Trim();
            string strH = dr.GetValue(dr.GetOrdinal("ADDUF2")).ToString().Trim();
            string strI = dr.GetValue(dr.GetOrdinal("ADDOA2")).ToString().Trim();
            string strJ = dr.GetValue(dr.GetOrdinal("ADDOF3")).ToString().Trim();
            string strK = dr.GetValue(dr.GetOrdinal("ADDUF3")).ToString().Trim();
            string strL = dr.GetValue(dr.GetOrdinal("ADDOA3")).ToString().Trim();
            string strM = dr.GetValue(dr.GetOrdinal("ADDOF4")).ToString().Trim();
            string strN = dr.GetValue(dr.GetOrdinal("ADDUF4")).ToString().Trim();
            string strO = dr.GetValue(dr.GetOrdinal("ADDOA4")).ToString().Trim();
            string strP = dr.GetValue(dr.GetOrdinal("ADGTTL")).ToString().Trim();
            // The reader must be closed before ExecuteReader runs again on the same command and
            // connection, because an OleDb connection allows only one open reader at a time.
            dr.Close();

            // The bank-interest section starts on the row right after the level rows, with its
            // label across merged columns 1 to 2.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = "فائدة مصرفية";
            // Sorting by AKDATE fixes the order of the entries. The first entry fills the label
            // row. Each later entry advances iRow, merges columns 1 to 2 to keep the layout, and
            // fills only column 5. So three entries take three rows under one label.
            strSql = "SELECT "
                + "AKDATE"
                + ",AKAMTB"
                + ",AKDESC"
                + ",AKTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000001" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            dr = cmd.ExecuteReader();
            // If the query returns no rows, the cached strA from the summary row supplies the
            // amount instead, and it is written only when nonzero.
            if (dr.Read())
            {
                strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                // The loop continues on the same reader after the first Read, so it only sees the
                // second and later rows. Each nonzero amount is added to decSum. A zero amount
                // still takes a row but leaves it blank.
                while (dr.Read())
                {
                    iRow++;
                    xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
                    xlRange.MergeCells = true;
                    strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                        decSum += cls_Static.decValue(strValue);
                    }                  
                }
            }
            else
            {
                if (cls_Static.decValue(strA) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strA);
                    decSum += cls_Static.decValue(strA);
                }

            }
            // The reader is closed before the next section reruns the command. iRow then moves
            // past the last row this section used.
            dr.Close();
            iRow++;

            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = "عائدات الحانوت المدرسي:";
            strSql = "SELECT "
                + "AKDATE"
                + ",AKAMTB"
                + ",AKDESC"
                + ",AKTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000002" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                while (dr.Read())
                {
                    iRow++;
                    xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
                    xlRange.MergeCells = true;
                    strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                        decSum += cls_Static.decValue(strValue);
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(strB) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strB);
                    decSum += cls_Static.decValue(strB);
                }

            }
            dr.Close();
            iRow++;

            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Item[1, 1] = "هبات من الوزارة";
            strSql = "SELECT "
                + "AKDATE"
                + ",AKAMTB"
                + ",AKDESC"
                + ",AKTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000007" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                while (dr.Read())
                {
                    iRow++;
                    xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
                    xlRange.MergeCells = true;
                    strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                        decSum += cls_Static.decValue(strValue);
                    }
                }
            }
            else
            {
                if (cls_Static.decValue(strC) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    xlRange.Item[1, 1] = cls_Static.decValue(strC);
                    decSum += cls_Static.decValue(strC);
                }

            }
            dr.Close();

            // Boxes every row from iRow1 through the last grant row. This redraws the grid over
            // the level rows and adds it to the three income sections written since.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow - (iRow - iRow1), 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.Font.Bold = true;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // After the box, iRow moves on to a sub-header for other donations, with "origin" and
            // "intended use" headings in columns 3 and 4. Only columns 1 to 4 are boxed on this
            // row, so column 5 has no border here.
            iRow++;

            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.Item[1, 1] = "تبرعات ومساهمات مالية اخرى";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
            xlRange.Item[1, 1] = "مصدرها";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.Item[1, 1] = "وجهة الاستعمال";
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 4]);
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            xlRange.Font.Bold = true;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            iRow++;

            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The leading apostrophe makes Excel store "= 1" as text instead of treating it as a
            // formula. It numbers the first donation line, which is centred across merged columns
            // 1 to 2.
            xlRange.Item[1, 1] = "'= 1";
            // Unlike the income sections, which write only amounts, a donation entry puts AKDESC
            // in column 3 and AKTOBB in column 4 as well. If there are no entries, strD, strE and
            // strF from the summary row fill the same three cells.
            strSql = "SELECT "
                + "AKDATE"
                + ",AKAMTB"
                + ",AKDESC"
                + ",AKTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000003" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                strValue = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                // Each extra entry gets its own row, with columns 1 to 2 merged and left
                // unlabelled. It carries its own description, use and amount.
                while (dr.Read())
                {
                    iRow++;
                    xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
                    xlRange.MergeCells = true;
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    strValue = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                    xlRange.Item[1, 1] = strValue;
                    strValue = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                    xlRange.Item[1, 1] = strValue;
                    strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                        decSum += cls_Static.decValue(strValue);
                    }
                }
            }
            else
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                xlRange.Item[1, 1] = strD;
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strE;

                if (cls_Static.decValue(strF) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.Item[1, 1] = cls_Static.decValue(strF);
                    decSum += cls_Static.decValue(strF);
                }
            }
            dr.Close();
            iRow++;

            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "'= 2";
            strSql = "SELECT "
                + "AKDATE"
                + ",AKAMTB"
                + ",AKDESC"
                + ",AKTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000004" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                strValue = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strValue;
                strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(strValue) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    decSum += cls_Static.decValue(strValue);
                }
                while (dr.Read())
                {
                    iRow++;
                    xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
                    xlRange.MergeCells = true;
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    strValue = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                    xlRange.Item[1, 1] = strValue;
                    strValue = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                    xlRange.Item[1, 1] = strValue;
                    strValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                        decSum += cls_Static.decValue(strValue);
                    }
                }
            }
            else
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                xlRange.Item[1, 1] = strG;
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strH;

                if (cls_Static.decValue(strI) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.Item[1, 1] = cls_Static.decValue(strI);
                    decSum += cls_Static.decValue(strI);
                }
            }
            dr.Close();
            iRow++;

            // Row label for incoming loans. The extra Close before the query is on the reader that
            // was already closed above.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.Item[1, 1] = "سلف واردة";
            dr.Close();
            // The aliases FDATE, FAMTB, FDESC and FTOBB are the names the DataTable columns are
            // read by below. This result is loaded all at once through a data adapter, not read
            // row by row.
            strSql = "SELECT "
                + "AKDATE AS FDATE"
                + ",AKAMTB AS FAMTB"
                + ",AKDESC AS FDESC"
                + ",AKTOBB AS FTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000005" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;

            // The adapter runs the command on the connection that is already open. Fill leaves an
            // open connection open, so the later queries and the final Dispose still work on it.
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable tblData = new DataTable();
            adapter.Fill(tblData);
            decimal decValueS = 0;
            // Each loan goes on its own row, with the first on the label row. The description goes
            // in column 3, column 4 is written empty, and the amount goes in column 5 when
            // nonzero. decValueS sums every amount, and then a subtotal row merged across columns
            // 1 to 4 is added. Only that subtotal goes into decSum. For example, loans of 100, 0
            // and 50 take three rows, the 0 cell stays empty, and the fourth row shows 150.
            if (tblData.Rows.Count > 0)
            {

                for (int ix = 0; ix < tblData.Rows.Count; ix++)
                {
                    // The ix > 0 check keeps the first loan on the label row instead of leaving
                    // that row empty.
                    if (ix > 0)
                    {
                        iRow++;
                    }
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    xlRange.Item[1, 1] = tblData.Rows[ix]["FDESC"].ToString();
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                    xlRange.Item[1, 1] = "";
                    strValue = tblData.Rows[ix]["FAMTB"].ToString();
                    decValueS += cls_Static.decValue(strValue);
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    }  
                }
                iRow++;
                xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 4]);
                xlRange.MergeCells = true;
                xlRange.IndentLevel = 4;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.Item[1, 1] = " مجموع السلف الواردة";
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                xlRange.NumberFormat = "#,##0";
                xlRange.Item[1, 1] = decValueS;
                decSum += decValueS;
            }
            else
            {
                // With no loan entries, strJ, strK and strL fill the label row and no subtotal row
                // is added. The amount is written and added to decSum only when nonzero.
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                xlRange.Item[1, 1] = strJ;
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strK;
                if (cls_Static.decValue(strL) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.Item[1, 1] = cls_Static.decValue(strL);
                    decSum += cls_Static.decValue(strL);
                }
            }
            dr.Close();
            iRow++;

            // Returned loans mirror the incoming section with another key, but their subtotal is
            // taken off decSum. For example, 150 incoming and 40 returned change the total by 110.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 2]);
            xlRange.MergeCells = true;
            xlRange.Item[1, 1] = "سلف مستردة";
            strSql = "SELECT "
                + "AKDATE AS FDATE"
                + ",AKAMTB AS FAMTB"
                + ",AKDESC AS FDESC"
                + ",AKTOBB AS FTOBB"
                + " FROM CSAKPT"
                + " WHERE "
                + " AKAPNB=\'" + "0000000006" + "\'"
                + " ORDER BY AKDATE";
            cmd.CommandText = strSql;
            // The adapter's SelectCommand is set to the same command object whose text was just
            // changed, so Fill runs the returned-loans query.
            adapter.SelectCommand = cmd;
            DataTable tblData1 = new DataTable();
            adapter.Fill(tblData1);
            decimal decValueS1 = 0;
            if (tblData1.Rows.Count > 0)
            {

                for (int ix = 0; ix < tblData1.Rows.Count; ix++)
                {
                    if (ix > 0)
                    {
                        iRow++;
                    }
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                    xlRange.Item[1, 1] = tblData1.Rows[ix]["FDESC"].ToString();
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                    xlRange.Item[1, 1] = "";
                    strValue = tblData1.Rows[ix]["FAMTB"].ToString();
                    decValueS1 += cls_Static.decValue(strValue);
                    if (cls_Static.decValue(strValue) != 0)
                    {
                        xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                        xlRange.NumberFormat = "#,##0";
                        xlRange.IndentLevel = 1;
                        xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                        xlRange.Item[1, 1] = cls_Static.decValue(strValue);
                    }
                }
                iRow++;
                xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 1], myWorkSheet.Cells[iRow, 4]);
                xlRange.MergeCells = true;
                xlRange.IndentLevel = 4;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.Item[1, 1] = " مجموع السلف المستردة";
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                xlRange.NumberFormat = "#,##0";
                xlRange.Item[1, 1] = decValueS1;
                // Subtraction here is the only place where decSum goes down.
                decSum -= decValueS1;
            }
            else
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
                xlRange.Item[1, 1] = strM;
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
                xlRange.Item[1, 1] = strN;

                if (cls_Static.decValue(strO) != 0)
                {
                    xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                    xlRange.NumberFormat = "#,##0";
                    xlRange.IndentLevel = 1;
                    xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    xlRange.Item[1, 1] = cls_Static.decValue(strO);
                    decSum -= cls_Static.decValue(strO);
                }
            }
            dr.Close();

            // The final box covers rows iRow1 through the last loan row. Over the same rows,
            // columns 3 to 5 are right-aligned, indented and shrunk to fit, so long descriptions
            // stay within their cells.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow1, 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.Font.Bold = true;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow1, 3], myWorkSheet.Cells[iRow, 5]);
            xlRange.IndentLevel = 1;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            xlRange.ShrinkToFit = true;
            iRow++;

            // The total row sits just below the table, with its label in column 4.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "كامل المداخيل";
            // The check uses the summary row's grand total strP, but the cell shows decSum as
            // built above. If strP's value is zero, the cell stays blank whatever decSum holds.
            if (cls_Static.decValue(strP) != 0)
            {
                xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 5];
                xlRange.NumberFormat = "#,##0";
                xlRange.IndentLevel = 1;
                xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                xlRange.Item[1, 1] = decSum;
            }
            // Only columns 4 and 5 of the total row are bolded and boxed.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 4], myWorkSheet.Cells[iRow, 5]);
            xlRange.Font.Bold = true;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            iRow++;

            // The next row has the "total in letters" label in column 1. Merged columns 2 to 5
            // hold the text sGet_Tifkit returns for strP with " ل.ل" appended. This text comes
            // from strP, not from decSum.
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.Font.Bold = true;
            xlRange.Item[1, 1] = "المجموع بالأحرف:";
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[iRow, 2], myWorkSheet.Cells[iRow, 5]);
            xlRange.MergeCells = true;
            string strText = cls_Static.sGet_Tifkit(strP) + " ل.ل";
            xlRange.IndentLevel = 1;
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            xlRange.ShrinkToFit = true;
            xlRange.Item[1, 1] = strText;

            // The data objects are disposed once the last values have been used. The Excel objects
            // stay alive because the sheet is still being written.
            dr.Dispose(); cmd.Dispose(); cn.Dispose();

            // Rows 2 through the text row get height 20. Row 1 already got that height when the
            // school name was merged.
            xlRange = myWorkSheet.get_Range(myWorkSheet.Cells[2, 1], myWorkSheet.Cells[iRow, 5]);
            xlRange.RowHeight = 20;
            // Three increments leave two blank rows before the four signature titles, which are
            // centred in columns 1 to 4.
            iRow++;
            iRow++;
            iRow++;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "رئيس اللجنة المالية";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "امين الصندوق";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "أمين السر";
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = "محاسب المواد";
            // After one more blank row, the names from cls_Static go under the matching titles in
            // the same four columns. This is the last row the method writes.
            iRow++;
            iRow++;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 1];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = cls_Static.sDirector;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 2];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = cls_Static.sAmin_Sandouk;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 3];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = cls_Static.sAmin_Sir;
            xlRange = (Microsoft.Office.Interop.Excel.Range)myWorkSheet.Cells[iRow, 4];
            xlRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            xlRange.Item[1, 1] = cls_Static.sMuhasib_Mawad;


        }

    }
}
