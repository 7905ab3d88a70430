/*
 * Builds a right-to-left A4 landscape Excel report of bank interest received on one side and tax
 * and fees paid on the other, then leaves it open in a visible Excel window. It first lays out the
 * page setup, two logos and a header block from the cls_Static school values. It then reads two
 * DataTables from the OleDb database and writes up to 24 rows of each side by side. It finishes
 * with SUM formulas, reads the two totals back from Excel and writes the net line. The two
 * radio-button handlers move pic01 and toggle butPrint00, and rbBankInterest also picks the title
 * suffix.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Runs start to finish with no return value; every result lives in the new workbook.
        /// Database reads happen after the header is drawn, so a failed query leaves a half-built
        /// sheet open in Excel.
        /// </summary>
        void Extract_BankFees()
        {  //=============== عزل الفوائد المقبوضة والضريبة على الفائدة والعمولات المدفوعة =======
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            excelApp.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook excelWorkBook = excelApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge, so columns 1-4 (interest)
            // show on the right and columns 5-8 (tax and fees) on the left.
            excelWorkSheet.DisplayRightToLeft = true;

            excelWorkSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            excelWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            // Rows 1-9 repeat at the top of every printed page.
            excelWorkSheet.PageSetup.PrintTitleRows = "$1:$9";
            excelWorkSheet.PageSetup.TopMargin = excelWorkBook.Application.InchesToPoints(0.15);
            excelWorkSheet.PageSetup.BottomMargin = excelWorkBook.Application.InchesToPoints(0.15);
            excelWorkSheet.PageSetup.LeftMargin = excelWorkBook.Application.InchesToPoints(0.11);
            excelWorkSheet.PageSetup.RightMargin = excelWorkBook.Application.InchesToPoints(0.20);
            excelWorkSheet.PageSetup.HeaderMargin = excelWorkBook.Application.InchesToPoints(0.11);
            Image img = Properties.Resources.lb;
            // AddPicture needs a file path, so each resource image is saved to a temp file first;
            // the loop skips names already taken, trying tmp.jpg, then tmp(1).jpg, tmp(2).jpg and
            // so on.
            string tmpFile = System.IO.Path.GetTempPath() + "tmp.jpg";
            int iTmp = 0;
            while (System.IO.File.Exists(tmpFile) == true)
            {
                iTmp++;
                tmpFile = System.IO.Path.GetTempPath() + "tmp(" + iTmp.ToString() + ").jpg";
            }
            img.Save(tmpFile);
            // The last four numbers are left, top, width and height in points; this logo sits 65
            // points in and is 115 by 42.
            excelWorkSheet.Shapes.AddPicture(tmpFile,
                                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                                Microsoft.Office.Core.MsoTriState.msoCTrue, 65,
                                                0, 115, 42);
            img = Properties.Resources.cedar;
            // The name search starts again from tmp.jpg, so if the first logo took tmp.jpg this
            // image is saved as tmp(1).jpg.
            tmpFile = System.IO.Path.GetTempPath() + "tmp.jpg";
            iTmp = 0;
            while (System.IO.File.Exists(tmpFile) == true)
            {
                iTmp++;
                tmpFile = System.IO.Path.GetTempPath() + "tmp(" + iTmp.ToString() + ").jpg";
            }
            img.Save(tmpFile);
            excelWorkSheet.Shapes.AddPicture(tmpFile,
                                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                                Microsoft.Office.Core.MsoTriState.msoCTrue, 200,
                                                0, 70, 65);

            Microsoft.Office.Interop.Excel.Range excelCell;
            // ColumnWidth set through a single cell applies to the whole column; columns 1-4 and
            // 5-8 mirror each other (number, description, date, amount), and column 9 is a thin
            // 0.5-wide strip past the table.
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 1];
            excelCell.ColumnWidth = 8;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 2];
            excelCell.ColumnWidth = 30;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 3];
            excelCell.ColumnWidth = 20;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 4];
            excelCell.ColumnWidth = 35;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 5];
            excelCell.ColumnWidth = 8;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 6];
            excelCell.ColumnWidth = 30.18;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 7];
            excelCell.ColumnWidth = 20;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 8];
            excelCell.ColumnWidth = 35;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 9];
            excelCell.ColumnWidth = 0.5;

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[1, 8];
            excelCell.IndentLevel = 5;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            // Indexing a single-cell Range with [1, 1] addresses that same cell, so this writes
            // into H1; the same pattern fills H2 and H3 below.
            excelCell[1, 1] = "محافظة " + cls_Static.sSchool_Province;

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[2, 8];
            excelCell.IndentLevel = 5;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            excelCell[1, 1] = " قضاء " + cls_Static.sSchool_Area;

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[3, 8];
            excelCell.IndentLevel = 5;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            excelCell[1, 1] = cls_Static.sSchool_City;

            // Draws one bordered box around H1:H3, with inner horizontal lines separating
            // province, area and city.
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[1, 8], excelWorkSheet.Cells[3, 8]);
            excelCell.Font.Size = 12;
            excelCell.RowHeight = 20;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;



            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[3, 1], excelWorkSheet.Cells[3, 3]);
            excelCell.MergeCells = true;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell.Font.Size = 18;
            excelCell[1, 1] = cls_Static.sSchoolName;
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[4, 1], excelWorkSheet.Cells[4, 8]);
            excelCell.MergeCells = true;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The form suffix in the title is "1" when rbBankInterest is checked and "3"
            // otherwise, so the title reads (م1) or (م3).
            excelCell[1, 1] = "  بيان بالفائدة المقبوضة والضريبة على الفائدة والعمولات المدفوعة (م" + (rbBankInterest.Checked ? "1" : "3") + ")  " + cls_Static.sSchoolYear;

            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[5, 1], excelWorkSheet.Cells[5, 8]);
            excelCell.MergeCells = true;
            excelCell[1, 1] = "  لجنة رعاية صندوق   " + cls_Static.sSchoolName + ": رقم الحسساب المجمد  0-00000000";
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[1, 8], excelWorkSheet.Cells[5, 8]);

            // Font size 16 applies to both merged title rows 4 and 5.
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[4, 1], excelWorkSheet.Cells[5, 8]);

            excelCell.Font.Size = 16;
            // Row 6 holds the column headings; the data loop moves iRows on from here before each
            // write.
            int iRows = 6;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 1];
            excelCell[1, 1] = "الرقم";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 2];
            excelCell[1, 1] = "الفائدة المقبوضة";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 3];
            excelCell[1, 1] = "التاريخ";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 4];
            excelCell[1, 1] = "القيمة  ل ل";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 5];
            excelCell[1, 1] = "الرقم";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 6];
            excelCell[1, 1] = "الضريبة والعمولات";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 7];
            excelCell[1, 1] = "التاريخ";
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 8];
            excelCell[1, 1] = "القيمة  ل ل";
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 1], excelWorkSheet.Cells[iRows, 8]);
            excelCell.Font.Bold = true;
            excelCell.Font.Size = 12;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            //==============  الفوائد ======================
            //Connect to the database
            System.Data.OleDb.OleDbConnection accessConnection = new OleDbConnection(cls_Static.sConStr);
            accessConnection.Open();

            //Issue SELECT query to get columns from the database
            OleDbCommand accessCommand = accessConnection.CreateCommand();
            // Left-side data: CSAKPT rows for one fixed AKAPNB value, ordered by AKNUMB, kept
            // under their own column names.
            string strSelect = "SELECT AKNUMB,AKDATE,AKAMTB,AKDESC FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKNUMB";
            accessCommand.CommandText = strSelect;
            OleDbDataAdapter accessAdapter = new OleDbDataAdapter(accessCommand);
            DataTable accessTable1 = new DataTable();
            //Fill the table with the SQL SELECT statement results
            accessAdapter.Fill(accessTable1);

            // The AS aliases give both right-side queries the same column names, so the second
            // Fill appends its rows into the same columns of accessTable2.
            strSelect = "SELECT AVNUMB AS FNUMB,AVDATE AS FDATE,AVAMTB AS FAMTB,AVDESC AS FDESC FROM CSAVPT ORDER BY AVNUMB";
            accessCommand.CommandText = strSelect;
            // The adapter already wraps accessCommand, so changing CommandText is enough; setting
            // SelectCommand again leaves it on the same object.
            accessAdapter.SelectCommand = accessCommand;
            DataTable accessTable2 = new DataTable();
            //Fill the table with the SQL SELECT statement results
            accessAdapter.Fill(accessTable2);
            // iAV is the count of CSAVPT rows, taken before the second Fill, so every index from
            // iAV up belongs to the appended CSAKPT rows.
            int iAV = accessTable2.Rows.Count;
            //للاحضار من قيود حركة النفاق اما الضرائب فمتعددة منها الضريبة ورسوم خدمات حسابات واشتراك تنبيهات مزودات الخدمة
            strSelect = "SELECT AKNUMB AS FNUMB,AKDATE AS FDATE,AKINTE AS FAMTB,AKDESC AS FDESC FROM CSAKPT WHERE AKAPNB='0000000001' AND IIF(ISNULL(AKINTE),0,VAL(AKINTE))>0 ORDER BY AKNUMB";
            accessCommand.CommandText = strSelect;
            accessAdapter.SelectCommand = accessCommand;
            accessAdapter.Fill(accessTable2);


            // Relabels only the appended rows, replacing "فائدة" with "ضريبة" in their
            // descriptions. This must run before the date sort, because iAV marks the boundary
            // only in fill order. Example: with 3 CSAVPT rows and 2 matching CSAKPT rows, indexes
            // 3 and 4 are changed.
            for (int i = iAV; i < accessTable2.Rows.Count; i++)
            {
                accessTable2.Rows[i]["FDESC"] = accessTable2.Rows[i]["FDESC"].ToString().Replace("فائدة", "ضريبة");
            }
            // The right side is ordered by FDATE across both sources, while the left side keeps
            // its AKNUMB order from the query.
            cls_Static.SortDataTable(accessTable2, "FDATE");

            // The connection is closed before any rows are written; the loop below reads only the
            // in-memory DataTables.
            accessAdapter.Dispose();
            accessCommand.Dispose();
            accessConnection.Dispose();

            // Leaves row 7 empty, so the first data row is 8.
            iRows++;
            // Writes exactly 24 rows, 8 to 31, and iRows ends at 31. Each side fills only while i
            // is below its own row count, so the shorter side leaves blank rows, and rows past the
            // 24th in either table do not appear.
            for (int i = 0; i < 24; i++)
            {
                iRows++;
                string ss;
                if (i < accessTable1.Rows.Count)
                {
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 1];
                    // Each side is numbered 1, 2, 3... by position, not by the AKNUMB or FNUMB
                    // value.
                    excelCell[1, 1] = i + 1;
                    ss = accessTable1.Rows[i]["AKDESC"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 2];
                    excelCell[1, 1] = ss;
                    ss = accessTable1.Rows[i]["AKDATE"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 3];
                    excelCell.NumberFormat = "dd/MM/yyyy";
                    // A date is written only when the stored text is exactly 8 characters, parsed
                    // as yyyyMMdd; any other length leaves a formatted but empty cell. An
                    // 8-character string that is not a valid date makes ParseExact throw and stops
                    // the report.
                    if (ss.Length == 8)
                        excelCell[1, 1] = DateTime.ParseExact(ss, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    ss = accessTable1.Rows[i]["AKAMTB"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 4];
                    excelCell.NumberFormat = "#,###";
                    // The amount goes through cls_Static.decValue before it is written, so the
                    // cell receives a value rather than the raw text.
                    excelCell[1, 1] = cls_Static.decValue(ss);
                }
                if (i < accessTable2.Rows.Count)
                {
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 5];
                    excelCell[1, 1] = i + 1;
                    ss = accessTable2.Rows[i]["FDESC"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 6];
                    excelCell[1, 1] = ss;
                    ss = accessTable2.Rows[i]["FDATE"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 7];
                    excelCell.NumberFormat = "dd/MM/yyyy";
                    if (ss.Length == 8)
                        excelCell[1, 1] = DateTime.ParseExact(ss, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    ss = accessTable2.Rows[i]["FAMTB"].ToString();
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 8];
                    excelCell.NumberFormat = "#,###";
                    excelCell[1, 1] = cls_Static.decValue(ss);
                }
            }
            //==================
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[6 + 1, 1], excelWorkSheet.Cells[iRows, 8]);
            excelCell.Font.Size = 12;
            excelCell.RowHeight = 17;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Descriptions, dates and amounts are left-aligned with a small indent; the next range
            // puts column 5 back to centred.
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[6 + 1, 2], excelWorkSheet.Cells[iRows, 8]);
            excelCell.IndentLevel = 1;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            // العمود  الناتج ليس تباعد بل هوالضريبة
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[6 + 1, 5], excelWorkSheet.Cells[iRows, 5]);
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The totals row follows the last data row; with the fixed 24-row loop it is row 32.
            iRows++;
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 1], excelWorkSheet.Cells[iRows, 3]);
            excelCell.MergeCells = true;
            excelCell[1, 1] = "مجموع الفوائد";

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 4];
            excelCell.NumberFormat = "#,##0.00";

            // R1C1 relative reference: with iRows 32, 6 + 1 - 32 gives R[-25]C:R[-1]C, which sums
            // rows 7-31 of the same column.
            excelCell[1, 1] = "=SUM(R[" + (6 + 1 - iRows).ToString() + "]C:R[-1]C)";
            // Value2 returns the sum Excel has just calculated, kept as text for the net line.
            string strA = excelCell.Value2.ToString();
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 5], excelWorkSheet.Cells[iRows, 7]);
            excelCell.MergeCells = true;
            excelCell[1, 1] = "مجموع الضريبة والعمولة";

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 8];
            excelCell.NumberFormat = "#,##0.00";

            // The same relative SUM over column 8 totals the tax and fees side.
            excelCell[1, 1] = "=SUM(R[" + (6 + 1 - iRows).ToString() + "]C:R[-1]C)";
            string strT = excelCell.Value2.ToString();

            // The whole totals row gets size 14, a 22-point height and full borders.
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 1], excelWorkSheet.Cells[iRows, 8]);
            excelCell.Font.Size = 14;
            excelCell.RowHeight = 22;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 4];
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell = (Microsoft.Office.Interop.Excel.Range)excelWorkSheet.Cells[iRows, 8];
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The next row holds the label of the net amount (interest minus tax and fees), merged
            // across all eight columns.
            iRows++;
            string sss = "المبلغ الصافي الناتج عن طرح الضريبة والعمولات المدفوعة من الفائدة المقبوضة (بالارقام):";
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 1], excelWorkSheet.Cells[iRows, 8]);
            excelCell.MergeCells = true;
            excelCell.Font.Size = 18;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excelCell[1, 1] = sss;

            iRows++;
            excelCell = excelWorkSheet.get_Range(excelWorkSheet.Cells[iRows, 1], excelWorkSheet.Cells[iRows, 8]);
            excelCell.MergeCells = true;
            excelCell.NumberFormat = "#,##0.00";
            excelCell.Font.Size = 14;
            excelCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The net line is text showing both totals and their difference, worked out in C# from
            // the two strings read back. Example: totals 1500 and 200 give "1500 - 200 = 1300".
            excelCell[1, 1] = strA + " - " + strT + " = " + (cls_Static.decValue(strA) - cls_Static.decValue(strT)).ToString();

        }
        /// <summary>
        /// When this option is checked, pic01 moves to top 22 and butPrint00 is disabled; when it
        /// is unchecked, the button is enabled again.
        /// </summary>
        private void rbBankFees_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankFees.Checked)
            {
                pic01.Top = 22;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }

        }

        private void rbBankInterest_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankInterest.Checked)
            {
                // Puts pic01 420 pixels lower than the rbBankFees position (22 + 420 = 442).
                pic01.Top = 22 + 420;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }




        /// <summary>
        /// Disposes the form's components container when it exists and disposing is true, then
        /// hands off to the Form base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
