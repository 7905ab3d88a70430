/*
 * Builds a printable right-to-left Excel report of bank interest records month by month, and
 * manages the single CSANPT row whose ANNUMB is '05'. Extract00_BankInterest drives a visible
 * Excel instance through interop in one pass: page setup, two logos written to temp files and
 * placed on the sheet, a header block from cls_Static values, and one row per CSAKPT record
 * ordered by AKDATE with filler rows for skipped months. After the records come a total row and a
 * signature block. The other handlers serve the form's '05' tab: a radio button switches tabs and
 * the print button, a checkbox shows the date picker, and two buttons save (update or insert) or
 * delete that row. Each database action opens its own OleDbConnection from cls_Static.sConStr and
 * disposes it when done.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing is saved or closed here; the new workbook stays open in the visible Excel
        /// window, and the closing selection of A1 puts the cursor back at the top of the sheet.
        /// </summary>
        private void Extract00_BankInterest()
        {
            // New sheet
            Excel.Application oXL = new Excel.ApplicationClass();

            oXL.Visible = true;

            Excel.Workbook NewWorkBook = oXL.Workbooks.Add(Type.Missing);
            Excel.Worksheet oSheet = (Excel.Worksheet)NewWorkBook.Sheets[1];
            // With right-to-left display, column 1 appears as the rightmost column, so the layout
            // below reads from right to left on screen.
            oSheet.DisplayRightToLeft = true;

            oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            oSheet.PageSetup.TopMargin = oXL.Application.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oXL.Application.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oXL.Application.InchesToPoints(0.11);
            oSheet.PageSetup.RightMargin = oXL.Application.InchesToPoints(0.20);
            oSheet.PageSetup.HeaderMargin = oXL.Application.InchesToPoints(0.11);

            // AddPicture takes a file path, not an in-memory Image, so each logo is first written
            // to a temp file whose name is not already taken: tmp.jpg, then tmp(1).jpg, tmp(2).jpg
            // and so on.
            Image im = MelvoLio.Properties.Resources.lb;
            String sPath = System.IO.Path.GetTempPath();
            String sLogo01 = sPath + @"\tmp.jpg";
            int i = 0;
            while (System.IO.File.Exists(sLogo01))
            {
                i++;
                sLogo01 = sPath + @"\tmp(" + i.ToString() + ").jpg";
            }
            sPath = sLogo01;

            im.Save(sPath);

            // LinkToFile is false and SaveWithDocument is true, so the picture is embedded and
            // does not depend on the temp file; it sits 20 points from the left and 5 from the
            // top, 120 by 50 points.
            oSheet.Shapes.AddPicture(sPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 20f, 5f, 120f, 50f);

            // The same name search runs again; because the first logo's file now exists, this one
            // always gets a different name, e.g. tmp(1).jpg if the first took tmp.jpg.
            im = MelvoLio.Properties.Resources.cedar;
            sPath = System.IO.Path.GetTempPath();
            sLogo01 = sPath + @"\tmp.jpg";
            i = 0;
            while (System.IO.File.Exists(sLogo01))
            {
                i++;
                sLogo01 = sPath + @"\tmp(" + i.ToString() + ").jpg";
            }
            sPath = sLogo01;

            im.Save(sPath);

            // Left 145 places this 75 by 75 point logo 5 points past the end of the first one (20
            // + 120 = 140).
            oSheet.Shapes.AddPicture(sPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 145f, 5f, 75f, 75f);

            // ColumnWidth set through a single cell applies to its whole column; column 6 is made
            // almost invisible at width 0.5.
            Excel.Range oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRng.ColumnWidth = 12.29;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 2];
            oRng.ColumnWidth = 15.35;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 3];
            oRng.ColumnWidth = 15.35;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 4];
            oRng.ColumnWidth = 15.35;


            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 5];
            oRng.ColumnWidth = 30.18;
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 6];
            oRng.ColumnWidth = 0.5;

            // Rows 2 to 4 of column 5 hold the province, area and city lines, right-aligned with
            // an indent.
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 5];
            oRng.IndentLevel = 5;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            oRng.Value2 = "محافظة " + cls_Static.sSchool_Province;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 5];
            oRng.IndentLevel = 5;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            oRng.Value2 = " قضاء " + cls_Static.sSchool_Area;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 5];
            oRng.IndentLevel = 5;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            oRng.Value2 = cls_Static.sSchool_City;

            // The school name and the title line are merged across columns 1 to 3.
            oRng = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[5, 3]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Font.Size = 15;
            oRng.Value2 = cls_Static.sSchoolName;

            oRng = oSheet.get_Range(oSheet.Cells[6, 1], oSheet.Cells[6, 3]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "  فوائد مصرفية لصندوق مالية الثانوية عن العام  " + cls_Static.sSchoolYear;

            // iR is the row cursor for everything written from here on; the column headings go on
            // row 8.
            int iR = 8;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 1];
            oRng.Value2 = "التاريخ";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 2];
            oRng.Value2 = "الفائدة";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 3];
            oRng.Value2 = "الضريبة";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 4];
            oRng.Value2 = "صافي الفائدة";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 5];
            oRng.Value2 = "ملاحظات";

            oRng = oSheet.get_Range(oSheet.Cells[iR, 1], oSheet.Cells[iR, 5]);
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;


            // iRfs is the first data row; it detects the first record and is the top of the
            // bordered and aligned ranges set after the loop.
            int iRfs = 9;

            var con1 = new OleDbConnection(cls_Static.sConStr);
            con1.Open();
            var cmd1 = con1.CreateCommand();
            // The gap-filling below relies on this ascending date order; a record dated earlier
            // than the one before it gets no filler rows.
            string str1 = "SELECT AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKAPNB,AKDESC,AKTOBB,APNAME FROM CSAKPT LEFT JOIN CSAPPT ON CSAKPT.AKAPNB=CSAPPT.APNUMB ORDER BY AKDATE";
            cmd1.CommandText = str1;
            OleDbDataReader reader1 = cmd1.ExecuteReader();

            // dtm_Last holds one month after the previous record's date; its default value (year
            // 1) means no date has been read yet.
            DateTime dtm = new DateTime();
            DateTime dtm_Last = new DateTime();

            // bWord is the running total of AKAMTB over all records, written in the total row.
            decimal bWord = 0;
            decimal bSum = 0;
            string stemp;

            while (reader1.Read())
            {
                // Each record moves down one row, so the first record lands on row 9, which equals
                // iRfs.
                iR++;

                stemp = reader1.GetValue(reader1.GetOrdinal("AKDATE")).ToString().Trim();
                // Only 8-character values are parsed as yyyyMMdd; otherwise no date cell is
                // written, and dtm keeps the previous record's date, which still feeds the step
                // after this block.
                if (stemp.Length == 8)
                {
                    dtm = DateTime.ParseExact(stemp, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                    // On the first record, or while no date has been read yet, the comparison
                    // starts from this record's own month, so no filler rows come before it.
                    if (iR == iRfs || dtm_Last.Year == 1)
                        dtm_Last = dtm;

                    // Writes one row per skipped month, holding only the first day of that month;
                    // e.g. records on 15-01-2023 then 10-04-2023 leave dtm_Last at 15-02-2023, so
                    // rows 01-02-2023 and 01-03-2023 are written before the April record.
                    while ((dtm_Last.Year * 100 + dtm_Last.Month) < (dtm.Year * 100 + dtm.Month))
                    {
                        oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 1];
                        oRng.NumberFormat = "dd-MM-yyyy";
                        oRng.Value = new DateTime(dtm_Last.Year, dtm_Last.Month, 1);
                        dtm_Last = dtm_Last.AddMonths(1);
                        iR++;
                    }
                    oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 1];
                    oRng.NumberFormat = "dd-MM-yyyy";
                    oRng.Value = dtm;
                }

                // Runs even when the date was not parsed, so dtm_Last advances from the last good
                // date; a record in the same month as this one then adds no fillers.
                dtm_Last = dtm.AddMonths(1);

                // Columns 2 to 4 show AKBAMT, AKINTE and AKAMTB as returned by sDecDispValue.
                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 2];
                stemp = reader1.GetValue(reader1.GetOrdinal("AKBAMT")).ToString().Trim();
                oRng.Value = cls_Static.sDecDispValue(stemp);

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 3];
                stemp = reader1.GetValue(reader1.GetOrdinal("AKINTE")).ToString().Trim();
                oRng.Value = cls_Static.sDecDispValue(stemp);


                stemp = reader1.GetValue(reader1.GetOrdinal("AKAMTB")).ToString().Trim();
                bSum = cls_Static.decValue(stemp);
                // Only AKAMTB, the column 4 value, feeds the total.
                bWord += cls_Static.decValue(stemp);

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 4];
                oRng.Value = cls_Static.sDecDispValue(stemp);
            }
            reader1.Dispose();
            cmd1.Dispose();
            con1.Dispose();


            // The total row follows the last written row; with no records it is row 9.
            iR++;
            oRng = oSheet.get_Range(oSheet.Cells[iR, 1], oSheet.Cells[iR, 2]);
            oRng.MergeCells = true;
            oRng.Value = "مجموع المداخيل";
            // A zero total leaves column 4 of the total row empty.
            if (bWord != 0)
            {
                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 4];
                oRng.NumberFormat = "#,##0.00";
                oRng.Value = bWord;
            }
            // The total is formatted with two decimals and no thousands separators (1234.5 becomes
            // "1234.50") before being passed to sGet_Tifkit; the result goes in column 5 with a
            // currency suffix.
            stemp = cls_Static.sGet_Tifkit(bWord.ToString("###0.00")) + " ل.ل";
            oRng = oSheet.get_Range(oSheet.Cells[iR, 5], oSheet.Cells[iR, 5]);
            oRng.MergeCells = true;
            oRng.Value = stemp;


            // Borders and centering cover every data row and the total row, from iRfs down to iR.
            oRng = oSheet.get_Range(oSheet.Cells[iRfs, 1], oSheet.Cells[iR, 5]);
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;


            // Runs after the centering above, so columns 2 to 4 end up right-aligned with an
            // indent.
            oRng = oSheet.get_Range(oSheet.Cells[iRfs, 2], oSheet.Cells[iR, 4]);
            oRng.IndentLevel = 1;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;


            // Three rows are skipped before the signature titles.
            iR++;
            iR++;
            iR++;


            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 2];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = "رئيس اللجنة المالية";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 3];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = "امين الصندوق";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 4];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = "أمين السر";
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 5];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = "محاسب المواد";

            // The names go two rows below their titles, in the same columns.
            iR++;
            iR++;

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 2];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = cls_Static.sDirector;
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 3];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = cls_Static.sAmin_Sandouk;
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 4];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = cls_Static.sAmin_Sir;
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iR, 5];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value = cls_Static.sMuhasib_Mawad;



            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            oRng.Select();
        }


        /// <summary>
        /// Checking the option selects the '05' tab, moves pic01 and disables butPrint00;
        /// unchecking returns to tbc00 and enables it again.
        /// </summary>
        private void rbNamusaj05_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamusaj05.Checked)
            {
                pic01.Top = 337;
                tbc.SelectedTab = tbcNamouzaj05;
                butPrint00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butPrint00.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the number and optional date of the '05' record; the number field must be filled
        /// in, otherwise the method stops before touching the database.
        /// </summary>
        private void butSaveAN05_Click(object sender, EventArgs e)
        {
            if (txtANWNUM05.Text.Trim() == "")
            {
                MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var con1 = new OleDbConnection(cls_Static.sConStr);
            con1.Open();
            var cmd1 = con1.CreateCommand();
            string str1;
            // This query only tests whether a row with ANNUMB '05' exists, which decides between
            // update and insert.
            str1 = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='05'";
            cmd1.CommandText = str1;
            OleDbDataReader reader1 = cmd1.ExecuteReader();

            string s1 = "";
            // With the checkbox unchecked the date is saved as an empty string, clearing any
            // stored date.
            if (chkANDATE05.Checked)
                s1 = dtpANDATE05.Value.ToString("yyyyMMdd");

            if (reader1.Read())
            {
                // The reader is closed first because cmd1 is reused on the same connection, which
                // cannot run another command while a reader is open.
                reader1.Close();
                str1 = "UPDATE CSANPT SET ANDESC='',ANWNUM=?,ANDATE=? WHERE ANNUMB='05'";
                cmd1.CommandText = str1;
                // OleDb binds ? placeholders by position, not by name, so the parameters must be
                // added in the order ANWNUM, ANDATE.
                cmd1.Parameters.AddWithValue("@ANWNUM", txtANWNUM05.Text);
                cmd1.Parameters.AddWithValue("@ANDATE", s1);
                cmd1.ExecuteNonQuery();
            }
            else
            {
                reader1.Close();
                // As in the update, ANDESC is set to an empty string.
                str1 = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('05','',?,?)";
                cmd1.CommandText = str1;
                cmd1.Parameters.AddWithValue("@ANWNUM", txtANWNUM05.Text);
                cmd1.Parameters.AddWithValue("@ANDATE", s1);
                cmd1.ExecuteNonQuery();
            }
            reader1.Dispose();
            cmd1.Dispose();
            con1.Dispose();

            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows dtpANDATE05 only while chkANDATE05 is checked.
        /// </summary>
        private void chkANDATE08_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE05.Checked)
                dtpANDATE05.Visible = true;
            else
                dtpANDATE05.Visible = false;
        }

        /// <summary>
        /// Without OK in the confirmation nothing changes; otherwise the '05' row is deleted and
        /// the inputs are reset.
        /// </summary>
        private void butClearAN05_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;

            var con1 = new OleDbConnection(cls_Static.sConStr);
            con1.Open();
            var cmd1 = con1.CreateCommand();
            var str1 = "DELETE FROM CSANPT WHERE ANNUMB='05'";
            cmd1.CommandText = str1;
            cmd1.ExecuteNonQuery();
            cmd1.Dispose();
            con1.Dispose();

            // With the checkbox cleared, a later save stores an empty date unless it is checked
            // again.
            chkANDATE05.Checked = false;
            txtANWNUM05.Text = "";
        }
    }
}
