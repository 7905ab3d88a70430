/*
 * Builds a right-to-left Excel sheet for a budget form, using static values from cls_Static and
 * one OleDb connection. It writes a header block, then a revenue section filled from two
 * single-row queries, then an expense section where chapter rows and their item rows come from a
 * joined, sorted query. The sheet ends with an overall total, that total passed through
 * cls_Static.sGet_Tifkit, and a signature block. The three queries share one command and run in
 * order, each reader closed before the next one opens. Excel is left open and visible, so the
 * workbook is never saved or closed here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using Office = Microsoft.Office.Core;
using excel = Microsoft.Office.Interop.Excel.Application;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        void Extract00_Namouzaj04()
        {
            Excel.Application myExcel = new Excel.Application();
            // Excel is shown at once, so the user watches the sheet fill in and is left holding
            // the unsaved workbook when the method returns.
            myExcel.Visible = true;

            Excel.Workbook theWorkbook = myExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet theWorksheet = (Excel.Worksheet)theWorkbook.Sheets[1];
            // With right-to-left display, column 1 sits at the right edge, so the label column
            // reads first for the Arabic text.
            theWorksheet.DisplayRightToLeft = true;

            Excel.Range myRange;
            // Setting ColumnWidth on one cell sizes its whole column, so row 1 is only a handle
            // for the widths of columns B to D.
            myRange = (Excel.Range)theWorksheet.Cells[1, 2];
            myRange.ColumnWidth = 20;
            myRange = (Excel.Range)theWorksheet.Cells[1, 3];
            myRange.ColumnWidth = 20;
            myRange = (Excel.Range)theWorksheet.Cells[1, 4];
            myRange.ColumnWidth = 25;

            myRange = (Excel.Range)theWorksheet.Cells[1, 1];
            myRange.ColumnWidth = 31;
            myRange.RowHeight = 20;
            myRange.Font.Bold = true;
            // set_Item(1, 1, …) writes to the first cell of whatever range myRange holds. For
            // merged ranges, that is the top-left cell, which shows the value across the merge.
            myRange.set_Item(1, 1, "مشروع الموازنة لثانوية :");

            // B1:C1 is merged so the school name can run across two 20-wide columns next to the
            // label in A1.
            myRange = theWorksheet.get_Range(theWorksheet.Cells[1, 2], theWorksheet.Cells[1, 3]);
            myRange.MergeCells = true;
            myRange.Font.Bold = true;
            myRange.set_Item(1, 1, cls_Static.sSchoolName);

            myRange = (Excel.Range)theWorksheet.Cells[2, 1];
            myRange.set_Item(1, 1, "للعام الدراسي :");
            myRange = theWorksheet.get_Range(theWorksheet.Cells[2, 2], theWorksheet.Cells[2, 3]);
            myRange.MergeCells = true;
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            myRange.set_Item(1, 1, cls_Static.sSchoolYear);

            myRange = (Excel.Range)theWorksheet.Cells[2, 4];
            myRange.set_Item(1, 1, "(النموذج رقم:4)");

            myRange = (Excel.Range)theWorksheet.Cells[3, 1];
            myRange.set_Item(1, 1, "أولاً: باب المداخيل المرتقبة:");

            myRange = (Excel.Range)theWorksheet.Cells[4, 1];
            // Builds the period text by swapping the two halves of each four-character setting.
            // For example, a sABMDFR of "0915" gives "15-09-" before the year. Both sABMDFR and
            // sABMDTO must hold at least four characters, or Substring throws
            // ArgumentOutOfRangeException.
            string MD = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            myRange.set_Item(1, 1, MD);

            // One connection and one command serve all three queries. Each reader is closed before
            // the next ExecuteReader, because an OleDb connection allows only one open reader at a
            // time.
            OleDbConnection Conn1 = new OleDbConnection(cls_Static.sConStr);
            Conn1.Open();
            OleDbCommand cmd = Conn1.CreateCommand();
            // Only the record keyed '0000000001' is read, and only its first row, so the revenue
            // section shows that single record.
            string Query = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd.CommandText = Query;
            OleDbDataReader dataReader = cmd.ExecuteReader();
            decimal decADPREV;
            // When no row matches, the carried-over balance falls back to 0, which later leaves
            // its cell blank.
            if (dataReader.Read())
            {
                string SDecValue = dataReader.GetValue(dataReader.GetOrdinal("ADPREV")).ToString().Trim();
                decADPREV = cls_Static.decValue(SDecValue);
            }
            else
                decADPREV = 0;
            dataReader.Close();


            // Six amounts come from one row of CSAFPT. AFGTTL is read as stored, not summed here
            // from the other five.
            Query = "SELECT AFREGI,AFINTE,AFHANO,AFDONA,AFREFU,AFGTTL FROM CSAFPT WHERE AFNUMB='0000000001'";
            cmd.CommandText = Query;
            dataReader = cmd.ExecuteReader();
            decimal decAFREGI;
            decimal decAFINTE;
            decimal decAFHANO;
            decimal decAFDONA;
            decimal decAFREFU;
            decimal decAFGTTL;
            if (dataReader.Read())
            {
                string SDecValue;

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFREGI")).ToString().Trim();
                decAFREGI = cls_Static.decValue(SDecValue);

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFINTE")).ToString().Trim();
                decAFINTE = cls_Static.decValue(SDecValue);

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFHANO")).ToString().Trim();
                decAFHANO = cls_Static.decValue(SDecValue);

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFDONA")).ToString().Trim();
                decAFDONA = cls_Static.decValue(SDecValue);

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFREFU")).ToString().Trim();
                decAFREFU = cls_Static.decValue(SDecValue);

                SDecValue = dataReader.GetValue(dataReader.GetOrdinal("AFGTTL")).ToString().Trim();
                decAFGTTL = cls_Static.decValue(SDecValue);
            }
            else
            {
                // All six amounts default to 0 when the record is missing, so each revenue cell
                // below stays empty and the words line is built from 0.
                decAFGTTL = 0;
                decAFREFU = 0;
                decAFDONA = 0;
                decAFHANO = 0;
                decAFINTE = 0;
                decAFREGI = 0;
            }
            dataReader.Close();

            myRange = (Excel.Range)theWorksheet.Cells[5, 1];
            myRange.set_Item(1, 1, "الرصيد المدور عن السنة المالية السابقة");

            // Each revenue amount is written only when non-zero. A zero shows as an empty cell
            // beside its label, not as 0.00.
            if (decADPREV != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[5, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decADPREV);
            }

            myRange = (Excel.Range)theWorksheet.Cells[6, 1];
            myRange.set_Item(1, 1, "مساهمات التسجيل");
            if (decAFREGI != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[6, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFREGI);
            }

            myRange = (Excel.Range)theWorksheet.Cells[7, 1];
            myRange.set_Item(1, 1, "فائدة مصرفية");
            if (decAFINTE != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[7, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFINTE);
            }

            myRange = (Excel.Range)theWorksheet.Cells[8, 1];
            myRange.set_Item(1, 1, "عائدات الحانوت المدرسي:");
            if (decAFHANO != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[8, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFHANO);
            }

            myRange = (Excel.Range)theWorksheet.Cells[9, 1];
            myRange.set_Item(1, 1, "تبرعات ومساهمات مالية اخرى");
            if (decAFDONA != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[9, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFDONA);
            }

            myRange = (Excel.Range)theWorksheet.Cells[10, 1];
            myRange.set_Item(1, 1, "سلف مستردة");
            if (decAFREFU != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[10, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFREFU);
            }

            myRange = (Excel.Range)theWorksheet.Cells[11, 1];
            myRange.set_Item(1, 1, "المجموع العام للواردات المرتقبة");
            if (decAFGTTL != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[11, 2];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decAFGTTL);
            }

            myRange = (Excel.Range)theWorksheet.Cells[12, 1];
            myRange.set_Item(1, 1, "المجموع بالأحرف:");
            myRange = theWorksheet.get_Range(theWorksheet.Cells[12, 2], theWorksheet.Cells[12, 4]);
            myRange.MergeCells = true;
            // The stored total, not a sum of rows 5 to 10, is formatted to two decimals with no
            // grouping before it is passed to sGet_Tifkit. For example, 1234.5 becomes "1234.50".
            // A currency suffix is then appended.
            string LetterText = cls_Static.sGet_Tifkit(decAFGTTL.ToString("###0.00"))+" ل.ل ";
            myRange.set_Item(1, 1, LetterText);


            myRange = (Excel.Range)theWorksheet.Cells[13, 1];
            myRange.set_Item(1, 1, "ثانياً: باب النفقات  المرتقبة:");


            // iRow is the last row written so far. Each record bumps it before writing, so the
            // expense table starts at row 14, which iBgnRow records for the border step.
            int iRow = 13;

            // The LEFT JOIN keeps chapters that have no items. Such a chapter yields one record
            // with empty item columns, which is still written as an item row under its heading.
            // The ORDER BY on ACNUMB keeps each chapter's items together, which the change test
            // below depends on.
            Query = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB ORDER BY ACNUMB,AEBANN ";
            cmd.CommandText = Query;
            dataReader = cmd.ExecuteReader();
            string iACNUMB;
            string iACNAME, iAEBANN, iAEBNAM;
            string sACNUMB;
            string sACNAME, sAEBANN, sAEBNAM, sAEAMTB;
            string LastACNUMB = "";
            decimal decTotal;
            decimal decGenTotal;
            decTotal = 0;
            decGenTotal = 0;
            int iChaptTotalRow = 0;

            int iBgnRow = iRow + 1;

            while (dataReader.Read())
            {
                iRow += 1;
                iACNUMB = dataReader.GetValue(dataReader.GetOrdinal("ACNUMB")).ToString().Trim();
                iACNAME = dataReader.GetValue(dataReader.GetOrdinal("ACNAME")).ToString().Trim();
                // The chapter label shows the number as returned by cls_Static.iValue, not the raw
                // code text.
                sACNUMB = "الفصل " + cls_Static.iValue(iACNUMB).ToString();

                iAEBANN = dataReader.GetValue(dataReader.GetOrdinal("AEBANN")).ToString().Trim();
                iAEBNAM = dataReader.GetValue(dataReader.GetOrdinal("AEBNAM")).ToString().Trim();
                sAEBANN = "البند " + cls_Static.iValue(iAEBANN).ToString();
                sAEAMTB = dataReader.GetValue(dataReader.GetOrdinal("AEAMTB")).ToString().Trim();
                // The amount is run through sDecDispValue here and decValue later. The written
                // cell and the running subtotal both use that round-tripped value.
                sAEAMTB = cls_Static.sDecDispValue(sAEAMTB);

                // A chapter change means the previous chapter's items are complete, so its
                // subtotal can be placed before the new heading is written.
                if (iACNUMB != LastACNUMB)
                {
                    // The subtotal goes into column 4 of the previous chapter's heading row, which
                    // is only known once all its items have been read. A zero subtotal leaves that
                    // cell blank and adds nothing to the overall total. Traced: the first heading
                    // lands on row 14 with items on 15 and 16. The next chapter's record bumps
                    // iRow to 17, writes the row 14 subtotal, puts the heading on 17 and its first
                    // item on 18.
                    if (iChaptTotalRow != 0)
                    {
                        if (decTotal != 0)
                        {
                            myRange = (Excel.Range)theWorksheet.Cells[iChaptTotalRow, 4];
                            myRange.NumberFormat = "#,##0.00";
                            myRange.set_Item(1, 1, decTotal);
                            decGenTotal += decTotal;
                            decTotal = 0;
                        }
                        iChaptTotalRow = iRow;
                    }
                    myRange = (Excel.Range)theWorksheet.Cells[iRow, 1];
                    myRange.set_Item(1, 1, sACNUMB);

                    myRange = theWorksheet.get_Range(theWorksheet.Cells[iRow, 2], theWorksheet.Cells[iRow, 3]);
                    myRange.MergeCells = true;
                    myRange.set_Item(1, 1, iACNAME);

                    myRange = theWorksheet.get_Range(theWorksheet.Cells[iRow, 1], theWorksheet.Cells[iRow, 4]);
                    // The heading row, A to D, gets a shaded fill so chapters stand apart from
                    // their items.
                    myRange.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
                    myRange.Interior.TintAndShade = -0.149967955565050;

                    // Remembers where this chapter's subtotal must go. iRow then moves down so the
                    // same record's item lands on the next row rather than over the heading.
                    iChaptTotalRow = iRow;

                    iRow += 1;
                }


                myRange = (Excel.Range)theWorksheet.Cells[iRow, 1];
                myRange.set_Item(1, 1, sAEBANN);

                myRange = theWorksheet.get_Range(theWorksheet.Cells[iRow, 2], theWorksheet.Cells[iRow, 3]);
                myRange.MergeCells = true;
                myRange.set_Item(1, 1, iAEBNAM);

                myRange = (Excel.Range)theWorksheet.Cells[iRow, 4];
                // Item amounts get no number format, unlike the subtotals and the overall total.
                myRange.set_Item(1, 1, cls_Static.decValue(sAEAMTB));
                decTotal += cls_Static.decValue(sAEAMTB);
                // Compares trimmed codes, so codes that differ only in surrounding spaces count as
                // one chapter.
                LastACNUMB = iACNUMB;
            }

            // The last chapter has no following change to trigger its subtotal, so it is flushed
            // here. If the query returned no rows, iChaptTotalRow is still 0 and nothing is
            // written.
            if (iChaptTotalRow != 0)
            {
                if (decTotal != 0)
                {
                    myRange = (Excel.Range)theWorksheet.Cells[iChaptTotalRow, 4];
                    myRange.NumberFormat = "#,##0.00";
                    myRange.set_Item(1, 1, decTotal);
                    decGenTotal += decTotal;
                    decTotal = 0;
                }
            }

            dataReader.Dispose();
            cmd.Dispose();
            // The database objects are released here, and everything after this point only writes
            // to the sheet.
            Conn1.Dispose();

            // The overall total row follows the last item row. Its label is merged across A to C
            // with left alignment, which in right-to-left display puts it beside the amount in D.
            iRow += 1;
            myRange = theWorksheet.get_Range(theWorksheet.Cells[iRow, 1], theWorksheet.Cells[iRow, 3]);
            myRange.MergeCells = true;
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            myRange.set_Item(1, 1, "المجموع العام");

            // The overall total is the sum of non-zero chapter subtotals only, and it stays blank
            // when that sum is 0.
            if (decGenTotal != 0)
            {
                myRange = (Excel.Range)theWorksheet.Cells[iRow, 4];
                myRange.NumberFormat = "#,##0.00";
                myRange.set_Item(1, 1, decGenTotal);
            }

            iRow += 1;
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 1];
            myRange.set_Item(1, 1, "المجموع العام بالاحرف");

            myRange = theWorksheet.get_Range(theWorksheet.Cells[iRow, 2], theWorksheet.Cells[iRow, 4]);
            myRange.MergeCells = true;
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The overall total goes through the same two-decimal format and sGet_Tifkit as the
            // revenue total.
            LetterText = cls_Static.sGet_Tifkit( decGenTotal.ToString("###0.00"))+ " ل.ل";
            myRange.set_Item(1, 1, LetterText);

            // The grid runs from the first expense row, iBgnRow, through the overall-total line
            // just written. Every chapter, item and total row is boxed, while the header and
            // revenue block above row 14 stay without borders.
            myRange = theWorksheet.get_Range(theWorksheet.Cells[iBgnRow, 1], theWorksheet.Cells[iRow, 4]);
            myRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            myRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Three steps leave two blank rows between the table and the signature titles.
            iRow += 1;
            iRow += 1;
            iRow += 1;

            myRange = (Excel.Range)theWorksheet.Cells[iRow, 1];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, "رئيس اللجنة المالية");
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 2];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, "امين الصندوق");
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 3];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, "أمين السر");
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 4];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, "محاسب المواد");

            // One blank row separates each title from the name below it. The names come from
            // cls_Static in the same column order as the titles.
            iRow += 1;
            iRow += 1;
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 1];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, cls_Static.sDirector);
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 2];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 3];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, cls_Static.sAmin_Sir);
            myRange = (Excel.Range)theWorksheet.Cells[iRow, 4];
            myRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            myRange.set_Item(1, 1, cls_Static.sMuhasib_Mawad);

        }
    }
}
