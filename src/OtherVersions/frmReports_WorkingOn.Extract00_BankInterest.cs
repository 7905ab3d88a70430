/*
 * Builds a bank-interest report in a new, visible Excel workbook, and handles the controls for a
 * record keyed '05' in the CSANPT table. Extract00_BankInterest sets up a right-to-left A4 sheet,
 * places two resource images and writes school details from cls_Static. It then streams
 * date-ordered rows from CSAKPT, left-joined to CSAPPT, into a table, fills in skipped months, and
 * ends with a total row and a signature block. The '05' handlers share cls_Static.sConStr: saving
 * updates the row if a SELECT finds it and inserts it otherwise, and clearing deletes it after
 * confirmation. The two change handlers switch tabs, the print button and the date picker's
 * visibility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;



namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Leaves Excel open and visible for the user, and the sheet fills in cell by cell through
        /// COM while it is shown; nothing here saves or closes the workbook.
        /// </summary>
        private void Extract00_BankInterest()
        {
            Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            oExcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oBook = oExcel.Workbooks.Add(Type.Missing);
            // Excel interop collections are 1-based, so Sheets[1] is the first sheet of the new
            // workbook.
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1];  

            // With right-to-left display, column 1 sits at the right edge of the sheet, which
            // matches the Arabic labels.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            
            // PageSetup margins are in points, so InchesToPoints converts them; for example, 0.15
            // inch becomes 10.8 points.
            oSheet.PageSetup.TopMargin = oBook.Application.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oBook.Application.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oBook.Application.InchesToPoints(.11);
            oSheet.PageSetup.RightMargin = oBook.Application.InchesToPoints(0.20);
            oSheet.PageSetup.HeaderMargin = oBook.Application.InchesToPoints(.11);

            // AddPicture takes a file path rather than an in-memory image, so each resource image
            // is first saved to a temp file.
            System.Drawing.Image img = MelvoLio.Properties.Resources.lb; 
            string sPathTemp = System.IO.Path.GetTempPath();
            string sDstFile = sPathTemp + @"\tmp.jpg";
            int iC = 0;
            // Picks the first unused name, trying tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on,
            // so an existing file is never overwritten.
            while (System.IO.File.Exists(sDstFile))
            {
                iC += 1;
                sDstFile = sPathTemp + @"\tmp(" + iC.ToString() + ").jpg";
            }
            sPathTemp = sDstFile;
            img.Save(sPathTemp);
            // The arguments mean the picture is not linked to the file and is saved with the
            // workbook, placed at left 20 and top 5 with width 120 and height 50, all in points.
            oSheet.Shapes.AddPicture(sPathTemp, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 20f, 5f, 120f, 50f); 
            
            // Repeats the temp-file step for the second image; the search restarts at tmp.jpg, and
            // since the first image now occupies that name, this one gets tmp(1).jpg or a later
            // free name.
            img = MelvoLio.Properties.Resources.cedar; 
                sPathTemp = System.IO.Path.GetTempPath();
                sDstFile = sPathTemp + @"\tmp.jpg";
                iC = 0;
                while (System.IO.File.Exists(sDstFile))
                {
                    iC += 1;
                    sDstFile = sPathTemp + @"\tmp(" + iC.ToString() + ").jpg";
                }
                sPathTemp = sDstFile;
            img.Save(sPathTemp);
            // Places this image right of the first one at left 145, as a 75 by 75 point square.
            oSheet.Shapes.AddPicture(sPathTemp, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 145f, 5f, 75f, 75f);


            Microsoft.Office.Interop.Excel.Range oRange;
            // Setting ColumnWidth on a single cell applies to its whole column; column 6 is kept
            // almost zero-width at 0.5.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]; oRange.ColumnWidth = 12.29;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 2]; oRange.ColumnWidth = 15.35;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 3]; oRange.ColumnWidth = 15.35;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 4]; oRange.ColumnWidth = 15.35;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 5]; oRange.ColumnWidth = 30.18;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 6]; oRange.ColumnWidth = .5;

            // Rows 2 to 4 of column 5 hold the province, area and city lines, each right-aligned
            // with an indent of 5.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 5];
            oRange.IndentLevel = 5;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRange.Item[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 5];
            oRange.IndentLevel = 5;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight; oRange.Item[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[4, 5];
            oRange.IndentLevel = 5;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight; oRange.Item[1, 1] = cls_Static.sSchool_City;

            // Rows 5 and 6 merge columns 1 to 3 for the school name and for the title with the
            // school year; Item[1,1] of a merged range writes its top-left cell.
            oRange = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[5, 3]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Font.Size = 15;
            oRange.Item[1, 1] = cls_Static.sSchoolName;
            oRange = oSheet.get_Range(oSheet.Cells[6, 1], oSheet.Cells[6, 3]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "  فوائد مصرفية لصندوق مالية الثانوية عن العام  " + cls_Static.sSchoolYear;

            // irw tracks the current sheet row: row 8 holds the five column headers, and data
            // starts at row 9 (iRowBgn).
            int irw = 8;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 1];
            oRange.Item[1, 1] = "التاريخ";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 2];
            oRange.Item[1, 1] = "الفائدة";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 3];
            oRange.Item[1, 1] = "الضريبة";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 4];
            oRange.Item[1, 1] = "صافي الفائدة";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 5];
            oRange.Item[1, 1] = "ملاحظات";
            // These borders frame the header cells only; the data block gets its own borders after
            // the total row is written.
            oRange = oSheet.get_Range(oSheet.Cells[irw, 1], oSheet.Cells[irw, 5]);
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            OleDbConnection oCon = new OleDbConnection(cls_Static.sConStr);
            oCon.Open();
            OleDbCommand iCmd = oCon.CreateCommand();

            // Rows come back in AKDATE order, which the month-filling logic below depends on,
            // because it only walks dates forward; the LEFT JOIN keeps every CSAKPT row even
            // without a CSAPPT match.
            string strSql = "SELECT " +
            "AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKAPNB,AKDESC,AKTOBB,APNAME " +
            "FROM CSAKPT " +
            "LEFT JOIN CSAPPT " +
            "ON CSAKPT.AKAPNB=CSAPPT.APNUMB " +
            "ORDER BY AKDATE";
            iCmd.CommandText = strSql;
            OleDbDataReader iReader = iCmd.ExecuteReader();
            string sTemp;
            // dt holds the last parsed date and dTemp the next month expected to appear; both
            // start at DateTime's default in year 1, which the loop treats as "no date seen yet".
            DateTime dt = default(DateTime);
            DateTime dTemp = default(DateTime);
            int iRowBgn = irw+1;
            decimal dTotal = 0; decimal dTmp;
            while (iReader.Read())
            {

                // Each record starts on a new row; the month loop may advance irw further before
                // the amounts are written, so the amounts land on the row that carries this
                // record's own date.
                irw++;
                sTemp = iReader.GetValue(iReader.GetOrdinal("AKDATE")).ToString().Trim();
                // AKDATE is read as text, and only an 8-character value is parsed as yyyyMMdd; for
                // any other value no date is written, dt keeps the previous record's date, and the
                // amounts still go on this row.
                if (sTemp.Length == 8)
                {
                    dt=DateTime.ParseExact(sTemp, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    // On the first data row, or while no valid date has been seen, the expected
                    // month is set to this date so that no filler rows appear before it.
                    if (irw == iRowBgn || dTemp.Year == 1) dTemp = dt;
                    // Compares year*100+month, so March 2023 is 202303. For example, a February
                    // 2023 record leaves dTemp at March; a record dated 15 June 2023 then writes
                    // 01-03-2023, 01-04-2023 and 01-05-2023 on three rows with no amounts, and
                    // June goes on the next row.
                    while (dTemp.Year*100+dTemp.Month <  dt.Year * 100 + dt.Month) 
                    {
                        oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 1];
                        oRange.NumberFormat = "dd-MM-yyyy";
                        oRange.Item[1, 1] = new DateTime(dTemp.Year, dTemp.Month, 1);
                        dTemp = dTemp.AddMonths(1);
                        irw++;
                    }
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 1];
                    oRange.NumberFormat = "dd-MM-yyyy";
                    oRange.Item[1, 1] = dt;
                }

                // Sets the expected month to the one after this record, so a second record in the
                // same month compares 202307 < 202306, which is false, and adds no filler. If no
                // valid date has been parsed yet, dt is still the default, dTemp stays in year 1,
                // and the next valid date resets it.
                dTemp = dt.AddMonths(1);
                // Column 2 shows AKBAMT, column 3 AKINTE and column 4 AKAMTB, each passed through
                // cls_Static.sDecDispValue; only AKAMTB is added to dTotal.
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 2];
                sTemp = iReader.GetValue(iReader.GetOrdinal("AKBAMT")).ToString().Trim();
                oRange.Item[1,1] = cls_Static.sDecDispValue(sTemp);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 3];
                sTemp = iReader.GetValue(iReader.GetOrdinal("AKINTE")).ToString().Trim();
                oRange.Item[1,1] = cls_Static.sDecDispValue(sTemp);
                sTemp = iReader.GetValue(iReader.GetOrdinal("AKAMTB")).ToString().Trim();
                dTmp = cls_Static.decValue(sTemp); dTotal += cls_Static.decValue(sTemp);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 4];
                oRange.Item[1,1] = cls_Static.sDecDispValue(sTemp);
            }
            iReader.Dispose();
            iCmd.Dispose();
            oCon.Dispose();

            // The total row comes right after the last data row, and its label spans merged
            // columns 1 and 2.
            irw++;
            oRange = oSheet.get_Range(oSheet.Cells[irw, 1], oSheet.Cells[irw, 2]);
            oRange.MergeCells = true;
            oRange.Item[1,1] = "مجموع المداخيل";
            // A zero total leaves column 3 without a numeric value before the merged text is
            // written.
            if (dTotal != 0)
            {
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 3];
                oRange.NumberFormat = "#,##0.00";
                oRange.Item[1,1] = dTotal;
            }
            // The total is formatted with two decimals and no grouping, so 1234.5 gives "1234.50";
            // that string goes to cls_Static.sGet_Tifkit and a fixed currency suffix is appended.
            // The merge of columns 3 to 5 puts this text into the same top-left cell that received
            // the numeric total.
            sTemp = cls_Static.sGet_Tifkit(dTotal.ToString("###0.00")) + " ل.ل";
            oRange = oSheet.get_Range(oSheet.Cells[irw, 3], oSheet.Cells[irw, 5]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = sTemp;
            // Borders and centring cover every row from iRowBgn through the total row, filler rows
            // included.
            oRange = oSheet.get_Range(oSheet.Cells[iRowBgn, 1], oSheet.Cells[irw, 5]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;            
            // Columns 2 to 4 of that block are then right-aligned with indent 1, which overrides
            // the centring just applied to them.
            oRange = oSheet.get_Range(oSheet.Cells[iRowBgn, 2], oSheet.Cells[irw, 4]); 
            oRange.IndentLevel = 1;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;


            // Three rows below the total, the four signature titles go in columns 2 to 5; two rows
            // further down come the matching names from cls_Static.
            irw++;irw++;irw++;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 2];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "رئيس اللجنة المالية";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 3];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "امين الصندوق";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 4];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "أمين السر";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 5];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "محاسب المواد";
            irw++; irw++;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 2];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sDirector;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 3];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sAmin_Sandouk;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 4];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sAmin_Sir;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[irw, 5];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sMuhasib_Mawad;

            // Selecting A1 leaves the visible Excel window positioned at the top of the report.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
            
            oRange.Select();
            
        }

        /// <summary>
        /// Runs on both check and uncheck. When selected, it moves pic01, shows the tbcNamouzaj05
        /// tab and disables butPrint00; otherwise it returns to tbc00 and re-enables printing.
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

        private void butSaveAN05_Click(object sender, EventArgs e)
        {
            // The outgoing number is required; an empty or whitespace-only entry shows a message
            // and nothing is written.
            if (txtANWNUM05.Text.Trim() == "")
            {
                MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            OleDbConnection oCon = new OleDbConnection(cls_Static.sConStr);
            oCon.Open();
            OleDbCommand oCmd = oCon.CreateCommand();

            // Checking whether the '05' row exists chooses between UPDATE and INSERT, so repeated
            // saves update the same row instead of adding another.
            string strSql = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='05'";
            oCmd.CommandText = strSql;
            OleDbDataReader iReader = oCmd.ExecuteReader();
            string sDate;
            // With the date checkbox off, ANDATE is stored as an empty string; otherwise it takes
            // the picker's date as yyyyMMdd, for example 20230615.
            if (chkANDATE05.Checked) sDate = dtpANDATE05.Value.ToString("yyyyMMdd"); else sDate = "";
            if (iReader.Read())
            {
                // The reader is closed before the command runs another statement, because an OleDb
                // connection cannot execute a command while a reader on it is open.
                iReader.Close();
                // ANDESC is reset to an empty string, and the entered number goes through
                // cls_Static.sGet_sStrSQL before being placed inside quotes.
                strSql = "UPDATE CSANPT " +
                "SET ANDESC=''" +
                ",ANWNUM='" + cls_Static.sGet_sStrSQL(txtANWNUM05.Text) + "'" +
                ",ANDATE='" + sDate + "'" +
                " WHERE ANNUMB='05'";
                oCmd.CommandText = strSql;
                oCmd.ExecuteNonQuery();
            }
            else
            {
                // The insert path closes the reader for the same reason before writing all four
                // columns.
                iReader.Close();
                strSql = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) " +
                "VALUES('05','','" + cls_Static.sGet_sStrSQL(txtANWNUM05.Text) + "','" + sDate + "')";
                oCmd.CommandText = strSql;
                oCmd.ExecuteNonQuery();
            }
            iReader.Dispose();
            oCmd.Dispose();
            oCon.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void chkANDATE08_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the date picker only while chkANDATE05 is checked, so it is hidden exactly
            // when the save handler would store an empty date.
            if (chkANDATE05.Checked)
                dtpANDATE05.Visible = true;
            else
                dtpANDATE05.Visible = false;
        }

        private void butClearAN05_Click(object sender, EventArgs e)
        {

            // Any answer but OK cancels, with no database change.
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;

            OleDbConnection oCon = new OleDbConnection(cls_Static.sConStr);
            oCon.Open();
            OleDbCommand oCmd = oCon.CreateCommand();

            // Removes the '05' row; if no such row exists, the statement affects zero rows and
            // raises no error.
            string strSql = "DELETE FROM CSANPT WHERE ANNUMB='05'";
            oCmd.CommandText = strSql;
            oCmd.ExecuteNonQuery();

            oCmd.Dispose();
            oCon.Dispose();
            // Resets both inputs so the form matches the deleted record.
            chkANDATE05.Checked = false;
            txtANWNUM05.Text = "";
        }

        
    }
}
