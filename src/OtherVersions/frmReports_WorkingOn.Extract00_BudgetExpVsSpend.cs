/*
 * Builds a right-to-left Excel report in a new, visible workbook, starting with two embedded
 * resource images, a location and school header, a title and a column header row. It then reads
 * each account's number and name with its summed CSAEPT amounts. For every account it runs three
 * parameterised lookups on the same open connection: one sums CSAGPT amounts, and two sum CSAHPT
 * amounts matched as source and as target. Each account gets one row with these four sums and a
 * derived balance, and zero values are left blank. A totals row and two signature rows follow, and
 * the workbook is left open in Excel without being saved here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Microsoft.Office.Interop.Excel;
using ADOX;
using MetroFramework.Forms;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {

        #region  =============================== ###==###  Extract_00_BudgetExpVsSpend  ###==###

        /// <summary>
        /// Writes into worksheet 1 of a new workbook at fixed positions: rows 2 to 7 hold the
        /// header block, row 8 the column headings, and account rows start at row 9. Everything
        /// after the data is placed relative to rowIndex, so its position moves with the number of
        /// accounts.
        /// </summary>
        void Extract00_BudgetExpVsSpend()
        {
            Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.Application();
            // Excel is shown at once, so the user sees the sheet fill in and gets it open at the
            // end; nothing in this method saves or closes it.
            appExcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workbook = appExcel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge, so the column 8 cells used
            // for the location lines in rows 2 to 4 appear on the left.
            worksheet.DisplayRightToLeft = true;

            // AddPicture takes a file path, so each embedded image is first saved to the temp
            // folder.
            Image image00 = global::MelvoLio.Properties.Resources.lb;
            string path = System.IO.Path.GetTempPath();
            path = path + @"\tmp.jpg";
            int iCtrl = 0;
            // Probes tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on until a name is free, so no
            // existing temp file is overwritten.
            while (System.IO.File.Exists(path))
            {
                iCtrl++;
                path = System.IO.Path.GetTempPath() + @"\tmp(" + iCtrl.ToString() + ").jpg";
            }
            image00.Save(path);
            // LinkToFile false with SaveWithDocument true embeds a copy in the workbook; the
            // picture is placed at 10,5 points and sized 120 wide by 50 high.
            worksheet.Shapes.AddPicture(path,
                                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                                10, 5, 120, 50);

            image00 = global::MelvoLio.Properties.Resources.cedar;
            path = System.IO.Path.GetTempPath();
            path = path + @"\tmp.jpg";
            iCtrl = 0;
            // The search restarts at tmp.jpg, but the first image now holds the first free name,
            // so this one takes the next, e.g. tmp.jpg then tmp(1).jpg.
            while (System.IO.File.Exists(path))
            {
                iCtrl++;
                path = System.IO.Path.GetTempPath() + @"\tmp(" + iCtrl.ToString() + ").jpg";
            }
            image00.Save(path);
            // The second picture, 50 by 50 points, starts at left 200, clear of the first one,
            // which ends at 130.
            worksheet.Shapes.AddPicture(path,
                                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                                200, 5, 50, 50);

            Microsoft.Office.Interop.Excel.Range range;

            range = worksheet.Cells[2, 8];
            // The location lines come from cls_Static, with fixed text placed before the province
            // and area values.
            range.Value2 = "محافظة "+cls_Static.sSchool_Province;
            range = worksheet.Cells[3, 8];
            range.Value2 = " قضاء " + cls_Static.sSchool_Area;
            range = worksheet.Cells[4, 8];
            range.Value2 = cls_Static.sSchool_City;


            // The school name goes in row 5, column 1, in a larger font; row 6 carries the title
            // merged across all eight columns, and row 7 the school-year label with
            // cls_Static.sSchoolYear beside it.
            range = worksheet.Cells[5, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range.Value2 = cls_Static.sSchoolName;
            range = worksheet.get_Range(worksheet.Cells[6, 1], worksheet.Cells[6, 8]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.RowHeight = 21;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            range.Value2 = "بيان بمجاميع نفقات الفصول الفعلية وارصدتها";
            range = worksheet.get_Range(worksheet.Cells[7, 1], worksheet.Cells[7, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = "للعام الدراسي";
            range = worksheet.Cells[7, 3];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            range.Value2 = cls_Static.sSchoolYear;
            //=============================================

            int i;
            string sCmd;
            string F00, sAcNumb;
            // decF02, decF00, decAhamtb and decAhamtt hold one account's four sums for columns 4
            // to 7, while decSpend keeps a running total across all accounts.
            decimal decF02, decF00, decAhamtb, decAhamtt, decSpend, decFinalSpend;
            OleDbDataAdapter da01 = null;
            OleDbDataReader dr;
            int rowIndex;

            //=============================================

            rowIndex = 8;

            // ColumnWidth set through one cell applies to the whole column, so these header cells
            // fix the widths for every row. Columns 2 and 3 are merged to hold the name, matching
            // the merge done on each data row.
            range = worksheet.Cells[rowIndex, 1];
            range.ColumnWidth = 6;
            range = worksheet.Cells[rowIndex, 2];
            range.ColumnWidth = 10;
            range = worksheet.Cells[rowIndex, 3];
            range.ColumnWidth = 15;
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 2], worksheet.Cells[rowIndex, 3]);
            range.MergeCells = true;
            range.Value2 = "الفصل";

            range = worksheet.Cells[rowIndex, 4];
            range.ColumnWidth = 15;
            range.Value2 = "موازنة الفصل";
            range = worksheet.Cells[rowIndex, 5];
            range.ColumnWidth = 15;
            range.Value2 = "المصروف من الفصل";
            range = worksheet.Cells[rowIndex, 6];
            range.ColumnWidth = 15;
            range.Value2 = "المنقول منه";
            range = worksheet.Cells[rowIndex, 7];
            range.ColumnWidth = 15;
            range.Value2 = "المنقول اليه";
            range = worksheet.Cells[rowIndex, 8];
            range.ColumnWidth = 15;
            range.Value2 = "الرصيد الجديد";
            // The header row gets bold, centred text and a full box with inner vertical lines
            // across columns 1 to 8.
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1],
                                            worksheet.Cells[rowIndex, 8]);
            range.Font.Bold = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            //=================== Main

            OleDbConnection myConnBudg = new OleDbConnection(cls_Static.sConStr);
            myConnBudg.Open();
            OleDbCommand myCmdBudg = myConnBudg.CreateCommand();
            // Null amounts become the text '0', so VAL yields 0. With the LEFT JOIN, an account
            // with no CSAEPT rows still appears once with F02 equal to 0. ORDER BY ACNUMB sets the
            // order of the report rows.
            string amtb = "IIF(ISNULL(AEAMTB),'0',AEAMTB)", amtt = "IIF(ISNULL(AGAMTB),'0',AGAMTB)";
            sCmd = "SELECT ACNUMB,ACNAME,SUM(VAL(" + amtb + ")) AS F02 " +
                    "FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB " +
                    "GROUP BY ACNUMB,ACNAME " +
                    "ORDER BY ACNUMB";
            myCmdBudg.CommandText = sCmd;
            da01 = new OleDbDataAdapter(myCmdBudg);
            // Fill appends to whatever the table already holds, so the table is cleared first to
            // keep rows from an earlier run out of this report.
            DT_Temp00.Rows.Clear();
            da01.Fill(DT_Temp00);
            dr = null;

            decSpend = 0;
            // myStart records the first data row (9), so the body can be bordered as one block
            // after the loop.
            int myStart = rowIndex + 1;

            for (i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                rowIndex++;

                // The account number fills column 1 after passing through cls_Static.iValue; the
                // name fills merged columns 2 and 3.
                sAcNumb = DT_Temp00.Rows[i]["ACNUMB"].ToString().Trim();
                range = worksheet.Cells[rowIndex, 1];
                range.Value2 = cls_Static.iValue(sAcNumb);
                F00 = DT_Temp00.Rows[i]["ACNAME"].ToString().Trim();
                range = worksheet.get_Range(worksheet.Cells[rowIndex, 2], worksheet.Cells[rowIndex, 3]);
                range.MergeCells = true;
                range.Value2 = F00;
                
                F00 = DT_Temp00.Rows[i]["F02"].ToString().Trim();
                decF02 = cls_Static.decValue(F00);

                // A zero budget sum leaves column 4 empty instead of showing 0.00; the same rule
                // applies to columns 5 to 8 below.
                if (decF02 != 0)
                {
                    range = worksheet.Cells[rowIndex, 4];
                    range.NumberFormat = "#,##0.00";
                    range.Value2 = decF02;
                }

                // The single positional parameter is reset for each account; without Clear, every
                // pass would add another value to the command. Each of the three queries below has
                // exactly one ?, so all of them reuse this account number.
                myCmdBudg.Parameters.Clear();
                myCmdBudg.Parameters.AddWithValue("?", sAcNumb);

                sCmd = "SELECT SUM(VAL(" + amtt + ")) AS F00 FROM CSAGPT WHERE AGACNB=?";
                myCmdBudg.CommandText = sCmd;
                // A SUM without GROUP BY returns one row even when no records match, so Read
                // normally succeeds. The value is then turned into a decimal through
                // cls_Static.decValue.
                dr = myCmdBudg.ExecuteReader();
                if (dr.Read())
                    F00 = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    F00 = "";
                // The reader has to be closed before the next ExecuteReader, because OleDb rejects
                // a second open reader on the same connection.
                dr.Close();
                decF00 = cls_Static.decValue(F00);
                if (decF00 != 0)
                {
                    range = worksheet.Cells[rowIndex, 5];
                    range.NumberFormat = "#,##0.00";
                    range.Value2 = decF00;
                }


                // Sums the CSAHPT rows whose AHACNF equals the account; the result goes to column
                // 6 and is subtracted in the balance.
                sCmd = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNF=?";
                myCmdBudg.CommandText = sCmd;
                dr = myCmdBudg.ExecuteReader();
                if (dr.Read())
                    F00 = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    F00 = "";
                dr.Close();
                decAhamtb = cls_Static.decValue(F00);
                if (decAhamtb != 0)
                {
                    range = worksheet.Cells[rowIndex, 6];
                    range.NumberFormat = "#,##0.00";
                    range.Value2 = decAhamtb;
                }

                // This is the same sum over CSAHPT, but matched on AHACNT; the result goes to
                // column 7 and is added in the balance.
                sCmd = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNT=?";
                myCmdBudg.CommandText = sCmd;
                dr = myCmdBudg.ExecuteReader();
                if (dr.Read())
                    F00 = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    F00 = "";
                dr.Close();
                decAhamtt = cls_Static.decValue(F00);
                if (decAhamtt != 0)
                {
                    range = worksheet.Cells[rowIndex, 7];
                    range.NumberFormat = "#,##0.00";
                    range.Value2 = decAhamtt;
                }


                // Only the column 5 amounts are accumulated for the totals row.
                decSpend = decSpend + decF00;
                // Balance = column 4 − column 5 − column 6 + column 7; e.g. 1000 − 300 − 200 + 50
                // gives 550 in column 8.
                decFinalSpend = decF02 - decF00 - decAhamtb + decAhamtt;

                if (decFinalSpend != 0)
                {
                    range = worksheet.Cells[rowIndex, 8];
                    range.NumberFormat = "#,##0.00";
                    range.Value2 = decFinalSpend;
                }
            }

            // dr holds the last reader, which was already closed inside the loop; it stays null
            // when there were no accounts.
            if (dr != null) dr.Dispose();
            da01.Dispose();
            myCmdBudg.Dispose();
            myConnBudg.Dispose();
            

            // Borders the whole data block from myStart to the last account row, including inner
            // horizontal lines between accounts, then centres the account numbers in column 1.
            range = worksheet.get_Range(worksheet.Cells[myStart, 1],
                                            worksheet.Cells[rowIndex, 8]);
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range = worksheet.get_Range(worksheet.Cells[myStart, 1],
                                            worksheet.Cells[rowIndex, 1]);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // The totals row sits directly under the last account; e.g. with 12 accounts the data
            // fills rows 9 to 20, so this row is 21. Its label spans columns 1 to 3, and the
            // column 5 sum spans columns 4 to 8, left blank if it is zero.
            rowIndex++;
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1],
                                            worksheet.Cells[rowIndex, 3]);
            range.MergeCells = true;
            range.Value2 = "كامل المبلغ المصروف";
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 4],
                                            worksheet.Cells[rowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            if (decSpend != 0)
            {
                range.NumberFormat = "#,##0.00";
                range.Value2 = decSpend;
            }
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1],
                                            worksheet.Cells[rowIndex, 8]);
            range.Font.Bold = true;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            //=================== Main
            rowIndex++;

            // Together with the increment just above, this leaves two empty rows, so the signature
            // titles land three rows below the totals row, e.g. row 24.
            rowIndex++;
            rowIndex++;
            
            // Four signature titles, each merged over a pair of columns: 1–2, 3–4, 5–6 and 7–8.
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1],
                                            worksheet.Cells[rowIndex, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = "رئيس اللجنة المالية";
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 3],
                            worksheet.Cells[rowIndex, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = "امين الصندوق";
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 5],
                            worksheet.Cells[rowIndex, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = "أمين السر";
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 7],
                            worksheet.Cells[rowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = "محاسب المواد";

            // The names go two rows below the titles (row 26 in the example), each under its
            // matching column pair, read from cls_Static.
            rowIndex++;
            rowIndex++;


            range = worksheet.get_Range(worksheet.Cells[rowIndex, 1],
                                            worksheet.Cells[rowIndex, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = cls_Static.sDirector;
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 3],
                            worksheet.Cells[rowIndex, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = cls_Static.sAmin_Sandouk;
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 5],
                            worksheet.Cells[rowIndex, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = cls_Static.sAmin_Sir;
            range = worksheet.get_Range(worksheet.Cells[rowIndex, 7],
                            worksheet.Cells[rowIndex, 8]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Value2 = cls_Static.sMuhasib_Mawad;

        }

        #endregion



    }
}
