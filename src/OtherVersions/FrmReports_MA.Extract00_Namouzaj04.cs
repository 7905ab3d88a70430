/*
 * Builds and fills a live Excel sheet, shown to the user while it is written, with a two-part
 * budget form for the school named in sSchoolName. Header values come from form fields and
 * Cls_Static settings. Expected income comes from two single-row lookups keyed '0000000001'.
 * Expected expenses come from a joined, sorted query written as shaded account headers, each
 * followed by its line items. Every database read must finish before the connection is disposed;
 * the remaining steps only write totals, borders and signature rows into the sheet. Zero amounts
 * leave their value cell blank rather than showing 0.00.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace MelvoLio
{
    public partial class FrmReports_MA : System.Windows.Forms.Form
    {
        #region NAMOUZAJ-04
        private void Extract00_Namouzaj04()
        {
            // The Excel instance is made visible at once, so the user watches the sheet fill.
            // Nothing here closes or releases it, so the workbook stays open for the user.
            Microsoft.Office.Interop.Excel.Application Excel1 = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Excel1.Visible = true;

            Microsoft.Office.Interop.Excel.Workbook wbook = Excel1.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet wsheet = (Microsoft.Office.Interop.Excel.Worksheet)wbook.Sheets[1];
            // Right-to-left display puts column 1 on the right edge, matching the Arabic labels
            // written below.
            wsheet.DisplayRightToLeft = true;

            Microsoft.Office.Interop.Excel.Range range;
            // Setting ColumnWidth through one cell in row 1 resizes that whole column, which is
            // how columns 2 to 4 get their widths.
            range = wsheet.Cells[1, 2] as Microsoft.Office.Interop.Excel.Range;
            range.ColumnWidth = 20;
            range = wsheet.Cells[1, 3] as Microsoft.Office.Interop.Excel.Range;
            range.ColumnWidth = 20;
            range = wsheet.Cells[1, 4] as Microsoft.Office.Interop.Excel.Range;
            range.ColumnWidth = 25;

            range = wsheet.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range;
            range.ColumnWidth = 31;
            range.RowHeight = 20;
            range.Font.Bold = true;
            // set_Item(1, 1, ...) writes the top-left cell of the current range. For the merged
            // ranges used later, that cell is the whole merged area.
            range.set_Item(1, 1, "مشروع الموازنة لثانوية :");
            range = wsheet.get_Range(wsheet.Cells[1, 2], wsheet.Cells[1, 3]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.set_Item(1, 1, sSchoolName);
            range = wsheet.Cells[2, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "للعام الدراسي :");
            range = wsheet.get_Range(wsheet.Cells[2, 2], wsheet.Cells[2, 3]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            range.set_Item(1, 1, sSchoolYear);

            range = wsheet.Cells[2, 4] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "(النموذج رقم:4)");

            range = wsheet.Cells[3, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "أولاً: باب المداخيل المرتقبة:");

            range = wsheet.Cells[4, 1] as Microsoft.Office.Interop.Excel.Range;
            // Each bound swaps the two-character halves of a four-character setting and appends a
            // year, so "0109" becomes "09-01-" followed by the year. A setting shorter than four
            // characters makes Substring throw.
            range.set_Item(1, 1, "(من  "+Cls_Static.sABMDFR.Substring(2,2)+"-"+Cls_Static.sABMDFR.Substring(0, 2)+"-"+Cls_Static.sABYEA1+
                                                  "  ولغاية  "+Cls_Static.sABMDTO.Substring(2,2)+"-"+Cls_Static.sABMDTO.Substring(0, 2)+"-"+Cls_Static.sABYEA2+")" );

            OleDbConnection myConnection = new OleDbConnection(sConStr);
            myConnection.Open();
            OleDbCommand myDBCommand = myConnection.CreateCommand();
            // One connection and one command object are reused for all three queries. Each reader
            // is closed before the next ExecuteReader, because the connection cannot serve a
            // second reader while one is still open.
            string mySqlString = "" ;
            decimal decRemain;
            string sEntryValue;

            mySqlString = "SELECT ADPREV FROM CSADPT WHERE ADNUMB="+"'"+"0000000001"+"'";
            sEntryValue = "";
            myDBCommand.CommandText = mySqlString;
            OleDbDataReader myDBReader = myDBCommand.ExecuteReader();
            // A missing row is not an error. The carried-over balance simply becomes 0, and its
            // value cell is left empty further down.
            if (myDBReader.Read()) 
            {
                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("ADPREV")).ToString().Trim();
                decRemain = Cls_Static.DecValue(sEntryValue);
            }
            else decRemain = 0;
            myDBReader.Close();

            // All six income amounts come from one row. The income grand total is read from the
            // stored AFGTTL column rather than summed from the other five.
            mySqlString = "SELECT AFREGI,AFINTE,AFHANO,AFDONA,AFREFU,AFGTTL FROM CSAFPT WHERE AFNUMB=" + "'" + "0000000001" + "'"; ;
            sEntryValue = "";
            myDBCommand.CommandText = mySqlString;
            myDBReader = myDBCommand.ExecuteReader();
            decimal decRegister, decInterets, decHanout, decDonat, decRefunds, decGTotal;
            if (myDBReader.Read()) 
            {
                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFREGI")).ToString().Trim();
                decRegister = Cls_Static.DecValue(sEntryValue);

                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFINTE")).ToString().Trim();
                decInterets = Cls_Static.DecValue(sEntryValue);

                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFHANO")).ToString().Trim();
                decHanout = Cls_Static.DecValue(sEntryValue);

                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFDONA")).ToString().Trim();
                decDonat = Cls_Static.DecValue(sEntryValue);

                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFREFU")).ToString().Trim();
                decRefunds = Cls_Static.DecValue(sEntryValue);

                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AFGTTL")).ToString().Trim();
                decGTotal = Cls_Static.DecValue(sEntryValue);
            }
            else
            {
                decGTotal = 0;
                decRefunds = 0;
                decDonat = 0;
                decHanout = 0;
                decInterets = 0;
                decRegister = 0;
            }
            myDBReader.Close();

            range = wsheet.Cells[5, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "الرصيد المدور عن السنة المالية السابقة");
            // Each income line always writes its label in column 1, but writes a formatted number
            // in column 2 only when the amount is non-zero.
            if (decRemain != 0)
            {
                range = wsheet.Cells[5, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decRemain);
            }

            range = wsheet.Cells[6, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "مساهمات التسجيل");
            if (decRegister != 0)
            {
                 range = wsheet.Cells[6, 2] as Microsoft.Office.Interop.Excel.Range;
                 range.NumberFormat = "#,##0.00";
                 range.set_Item(1, 1, decRegister);
            }


            range = wsheet.Cells[7, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "فائدة مصرفية");
            if (decInterets != 0)
            {
                range = wsheet.Cells[7, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decInterets);
            }

            range = wsheet.Cells[8, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "عائدات الحانوت المدرسي:");
            if (decHanout != 0)
            {
                range = wsheet.Cells[8, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decHanout);
            }
            

            range = wsheet.Cells[9, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "تبرعات ومساهمات مالية اخرى");
            if (decDonat != 0)
            {
                range = wsheet.Cells[9, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decDonat);
            }

            range = wsheet.Cells[10, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "سلف مستردة");
            if (decRefunds != 0)
            {
                range = wsheet.Cells[10, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decRefunds);
            }

            range = wsheet.Cells[11, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "المجموع العام للواردات المرتقبة");
            if (decGTotal != 0)
            {
                range = wsheet.Cells[11, 2] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decGTotal);
            }

            range = wsheet.Cells[12, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "المجموع بالأحرف:");
            range = wsheet.get_Range(wsheet.Cells[12, 2], wsheet.Cells[12, 4]);
            range.MergeCells = true;
            // The income total is formatted without grouping separators, for example 1234.5 gives
            // "1234.50". That string is passed to SGet_Tifkit, and the result plus a currency
            // suffix fills the merged B12:D12 cell beside the words-total label.
            sEntryValue = decGTotal.ToString("###0.00");
            sEntryValue = Cls_Static.SGet_Tifkit(sEntryValue)+" ل.ل ";
            range.set_Item(1, 1, sEntryValue);


            range = wsheet.Cells[13, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "ثانياً: باب النفقات  المرتقبة:");
            

            // iRow is advanced before each row is written, so the first expense line lands on row
            // 14, the same row as iStartRow. That row later marks the top of the bordered table.
            int iRow = 13;
            int iStartRow = 14;
            // The LEFT JOIN keeps accounts that have no line items. ORDER BY ACNUMB keeps each
            // account's rows together, which the header-on-key-change logic below depends on.
            mySqlString = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB FROM CSACPT LEFT JOIN CSAEPT "
                    + "ON CSACPT.ACNUMB=CSAEPT.AEACNB "
                    + "ORDER BY ACNUMB,AEBANN ";
            sEntryValue = "";
            myDBCommand.CommandText = mySqlString;
            myDBReader = myDBCommand.ExecuteReader();
            string sKey = ""; string sACNUMB, sACNAME, sACTXT;
            string sAEBANN, sAEBNAM, sAEBTXT, sAEAMTB;
            decimal dTotal = 0;
            decimal dGTotal = 0;
            // iRowStart holds the row of the current account header, whose column 4 later receives
            // that account's subtotal. A value of 0 means no header has been written yet.
            int iRowStart = 0;
            while (myDBReader.Read())
            {
                iRow++;
                sACNUMB = myDBReader.GetValue(myDBReader.GetOrdinal("ACNUMB")).ToString().Trim();
                sACNAME = myDBReader.GetValue(myDBReader.GetOrdinal("ACNAME")).ToString().Trim();
                sACTXT = "الفصل " + Cls_Static.IValue(sACNUMB).ToString();
                sAEBANN = myDBReader.GetValue(myDBReader.GetOrdinal("AEBANN")).ToString().Trim();
                sAEBNAM = myDBReader.GetValue(myDBReader.GetOrdinal("AEBNAM")).ToString().Trim();
                sAEBTXT = "البند " + Cls_Static.IValue(sAEBANN).ToString();
                sEntryValue = myDBReader.GetValue(myDBReader.GetOrdinal("AEAMTB")).ToString().Trim();
                sAEAMTB = Cls_Static.SDecDispValue(sEntryValue);
                

                // A new account number triggers a header row. Trace rows (01,100), (01,50),
                // (02,30): header 14, items 15 and 16, D14 = 150; header 17, item 18, D17 = 30
                // after the loop; the grand total is 180.
                if (sACNUMB != sKey)
                {
                    // The subtotal of the previous account is written and rolled into dGTotal
                    // before this account's header overwrites iRowStart.
                    if (iRowStart != 0)
                    {
                        if (dTotal!=0)
                        {
                            range = wsheet.Cells[iRowStart, 4] as Microsoft.Office.Interop.Excel.Range;
                            range.NumberFormat = "#,##0.00";
                            range.set_Item(1, 1, dTotal);
                            dGTotal += dTotal;
                            dTotal = 0;
                        }
                        iRowStart = iRow;
                    }

                    range = wsheet.Cells[iRow, 1] as Microsoft.Office.Interop.Excel.Range;
                    range.set_Item(1, 1, sACTXT);

                    range = wsheet.get_Range(wsheet.Cells[iRow, 2], wsheet.Cells[iRow, 3]);
                    range.MergeCells = true;

                    range.set_Item(1, 1, sACNAME);

                    range = wsheet.get_Range(wsheet.Cells[iRow, 1], wsheet.Cells[iRow, 4]);
                    // Dark1 with a negative TintAndShade darkens the theme background by about 15
                    // percent, shading the header from column A to column D.
                    range.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
                    range.Interior.TintAndShade = -0.149967955565050;


                    iRowStart = iRow;
                    // The header uses up its own row, so the first item of the account goes on the
                    // next row.
                    iRow++;
                }

                range = wsheet.Cells[iRow, 1] as Microsoft.Office.Interop.Excel.Range;
                range.set_Item(1, 1, sAEBTXT);

                range = wsheet.get_Range(wsheet.Cells[iRow, 2], wsheet.Cells[iRow, 3]);
                range.MergeCells = true;
                range.set_Item(1, 1, sAEBNAM);

                range = wsheet.Cells[iRow, 4] as Microsoft.Office.Interop.Excel.Range;
                // The amount is formatted by SDecDispValue and then parsed back with DecValue. The
                // same parsed value is both written to the cell and added to the running subtotal.
                range.set_Item(1, 1, Cls_Static.DecValue(sAEAMTB));
                dTotal += Cls_Static.DecValue(sAEAMTB);

                sKey = sACNUMB;
            }
            // The loop only flushes a subtotal when the key changes, so the last account's
            // subtotal is written here. If the query returned no rows, iRowStart is still 0 and
            // nothing is written.
            if (iRowStart != 0) 
                if (dTotal != 0)
                {
                    range = wsheet.Cells[iRowStart, 4] as Microsoft.Office.Interop.Excel.Range;
                    range.NumberFormat = "#,##0.00";
                    range.set_Item(1, 1, dTotal);
                    dGTotal += dTotal;
                    dTotal = 0;
                }
            // All reads are finished at this point, so the reader, command and connection are
            // released. Everything after this only writes to the sheet.
            myDBReader.Dispose();
            myDBCommand.Dispose();
            myConnection.Dispose();

            // The expense grand total goes on the row after the last item. With no expense rows,
            // iRow moves from 13 to 14.
            iRow++;

            range = wsheet.get_Range(wsheet.Cells[iRow, 1], wsheet.Cells[iRow, 3]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            range.set_Item(1, 1,"المجموع العام");

            if (dGTotal != 0)
            {
                range = wsheet.Cells[iRow, 4] as Microsoft.Office.Interop.Excel.Range;
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, dGTotal);
            }
            
            iRow++;

            range = wsheet.Cells[iRow, 1] as Microsoft.Office.Interop.Excel.Range;
            range.set_Item(1, 1, "المجموع العام بالاحرف");
            range = wsheet.get_Range(wsheet.Cells[iRow, 2], wsheet.Cells[iRow, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // The text total uses the same formatting and SGet_Tifkit path as the income total.
            // The value here is dGTotal, summed in the loop, not a stored column.
            sEntryValue = dGTotal.ToString("###0.00");
            sEntryValue = Cls_Static.SGet_Tifkit(sEntryValue) + " ل.ل";
            range.set_Item(1, 1, sEntryValue);

            
            // Borders span from the first expense row through the words-total row, columns A to D.
            // Both outer edges and inner gridlines are drawn, while the income section above stays
            // unbordered.
            range = wsheet.get_Range(wsheet.Cells[iStartRow, 1], wsheet.Cells[iRow, 4]);

            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;




            // Three increments leave two empty rows between the table and the signature titles.
            iRow++;
            iRow++;
            iRow++;
            range = wsheet.Cells[iRow, 1] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "رئيس اللجنة المالية");
            range = wsheet.Cells[iRow, 2] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "امين الصندوق");
            range = wsheet.Cells[iRow, 3] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "أمين السر");
            range = wsheet.Cells[iRow, 4] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "محاسب المواد");
            // Two increments leave one blank row between each title and its name, for example for
            // a signature. Each name sits under the matching title column.
            iRow++;
            iRow++;
            range = wsheet.Cells[iRow, 1] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, sDeanName);
            range = wsheet.Cells[iRow, 2] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, Cls_Static.sAmin_Sandouk);
            range = wsheet.Cells[iRow, 3] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, Cls_Static.sAmin_Sir);
            range = wsheet.Cells[iRow, 4] as Microsoft.Office.Interop.Excel.Range;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, Cls_Static.sMuhasib_Mawad);

        }

        #endregion NAMOUZAJ-04

    }

}
