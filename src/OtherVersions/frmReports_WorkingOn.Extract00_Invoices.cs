/*
 * Builds an Excel report for a date range and leaves it open in a visible Excel window; it never
 * saves or closes the workbook. The sheet is set up right-to-left in landscape, two resource
 * images are placed at the top, and school details from cls_Static fill the heading rows. A header
 * row of eight columns is written next. Then each CSAGPT row dated between psFDate and psTDate is
 * written below it, with the amounts added up as rows are read. Last come a bordered total row and
 * a block of four signature titles with the names held in cls_Static.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;


namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        private void Extract00_Invoices(string psFDate, string psTDate)
        {
            // Excel is made visible before any content is written, so the user sees the sheet fill
            // in as each cell is set.
            Microsoft.Office.Interop.Excel.Application xlApp; Workbook xlWbs; Worksheet xlWks;

            OleDbConnection myCon;
            OleDbCommand myCmd; OleDbDataReader myRdr;
            string mySql;
            Range myrange;

            int i;


            xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.Visible = true;
            xlWbs = xlApp.Workbooks.Add(Type.Missing);
            // Excel sheet indexes start at 1, so this is the first sheet of the new workbook.
            xlWks = (Worksheet)xlWbs.Sheets[1];
            xlWks.DisplayRightToLeft = true;
            xlWks.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
            xlWks.PageSetup.TopMargin = xlWbs.Application.InchesToPoints(0.15);
            xlWks.PageSetup.BottomMargin = xlWbs.Application.InchesToPoints(0.15);
            xlWks.PageSetup.LeftMargin = xlWbs.Application.InchesToPoints(0.11);
            xlWks.PageSetup.RightMargin = xlWbs.Application.InchesToPoints(0.2);
            xlWks.PageSetup.HeaderMargin = xlWbs.Application.InchesToPoints(0.11);


            //==============================
            System.Drawing.Image myImage = MelvoLio.Properties.Resources.lb;
            // Picks a temp file name that does not exist yet: tmp.jpg first, then tmp(1).jpg,
            // tmp(2).jpg and so on. This way an existing file is never overwritten when the image
            // is saved to disk for AddPicture.
            string tempPath = System.IO.Path.GetTempPath(); string bmpFn = tempPath + @"\" + "tmp.jpg";
            i = 0; while (System.IO.File.Exists(bmpFn)) { i++; bmpFn = System.IO.Path.GetTempPath() + @"\" + "tmp(" + i.ToString() + ").jpg"; }
            tempPath = bmpFn;
            myImage.Save(tempPath);
            // AddPicture takes a file path, not an in-memory image, which is why the image is
            // saved to disk first. The four numbers are left, top, width and height in points.
            xlWks.Shapes.AddPicture(tempPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);

            myImage = MelvoLio.Properties.Resources.cedar;
            // The name search starts again from tmp.jpg. The first image's file now exists, so the
            // second image gets a different name.
            tempPath = System.IO.Path.GetTempPath(); bmpFn = tempPath + @"\" + "tmp.jpg";
            i = 0; while (System.IO.File.Exists(bmpFn)) { i++; bmpFn = System.IO.Path.GetTempPath() + @"\" + "tmp(" + i.ToString() + ").jpg"; }
            tempPath = bmpFn;
            myImage.Save(tempPath);
            xlWks.Shapes.AddPicture(tempPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 200, 5, 50, 50);



            //----------------------
            myrange = xlWks.Cells[2, 8]; myrange.Value2 = "محافظة " + cls_Static.sSchool_Province;
            myrange = xlWks.Cells[3, 8]; myrange.Value2 = " قضاء " + cls_Static.sSchool_Area;
            myrange = xlWks.Cells[4, 8]; myrange.Value2 = cls_Static.sSchool_City;



            myrange = xlWks.Cells[5, 1]; myrange.RowHeight = 20; myrange.Font.Size = 15; myrange.Value2 = @cls_Static.sSchoolName;
            myrange = xlWks.Cells[6, 1]; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = "للعام الدراسي";
            myrange = xlWks.Cells[6, 2]; myrange.Value2 = cls_Static.sSchoolYear;



            // Each of sABMDFR and sABMDTO must hold at least four characters, or Substring throws.
            // Their two character pairs are swapped, so "0915" becomes "15-09-" followed by the
            // matching year value.
            string Title1 = "(" + cls_Static.sABMDFR.Substring(2, 2) + @"-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + @"  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + @"-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            myrange = xlWks.get_Range("A7", "F7"); myrange.MergeCells = true; myrange.ReadingOrder = -5004;
            myrange.Value2 = "بيان بالنفقات خلال الفترة الممتدة من: " + Title1;



            // zDataRow is the one row cursor for the rest of the method. It starts on the header
            // row, moves one row per record, and then places the total and signature blocks below
            // the data.
            int zDataRow = 8;


            myrange = xlWks.Cells[zDataRow, 1]; myrange.ColumnWidth = 8; myrange.Value2 = "رقم النفقة";
            myrange = xlWks.Cells[zDataRow, 2]; myrange.ColumnWidth = 15; myrange.Value2 = "تاريخها";
            myrange = xlWks.Cells[zDataRow, 3]; myrange.ColumnWidth = 15; myrange.Value2 = "قيمتها بالارقام";
            myrange = xlWks.Cells[zDataRow, 4]; myrange.ColumnWidth = 25; myrange.Value2 = "قيمتها بالاحرف";
            myrange = xlWks.Cells[zDataRow, 5]; myrange.ColumnWidth = 8; myrange.Value2 = "رقم الفصل";
            myrange = xlWks.Cells[zDataRow, 6]; myrange.ColumnWidth = 8; myrange.Value2 = "رقم البند";
            myrange = xlWks.Cells[zDataRow, 7]; myrange.ColumnWidth = 25; myrange.Value2 = "الشرح";
            myrange = xlWks.Cells[zDataRow, 8]; myrange.ColumnWidth = 15; myrange.Value2 = "المصدر";
            myrange = xlWks.get_Range("A" + zDataRow, "H" + zDataRow); myrange.Font.Bold = true;
            myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;






            myCon = new OleDbConnection(cls_Static.sConStr); myCon.Open();
            myCmd = myCon.CreateCommand();
            // OleDb binds "?" placeholders by position, not by name. The two parameters below must
            // therefore be added in this order: start date, then end date. Rows come back sorted
            // by AGNUMB.
            mySql = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT WHERE AGDATE>=?" + " AND " + "AGDATE<=?" + " ORDER BY AGNUMB";
            myCmd.CommandText = mySql;
            // A null date becomes an empty string, so the command always gets two parameter
            // values.
            myCmd.Parameters.AddWithValue("@FDate", psFDate ?? ""); myCmd.Parameters.AddWithValue("@TDate", psTDate ?? "");
            myRdr = myCmd.ExecuteReader();
            // The first record goes on the row just below the header (row 9). This number is kept
            // so the data block's borders can later start there.
            int zFirst_Line_Data_Row = zDataRow + 1;
            decimal zSum_Amount; zSum_Amount = 0;
            while (myRdr.Read())
            {

                zDataRow++;
                // Every column is read as trimmed text and only converted per cell below. A DBNull
                // value therefore becomes an empty string and does not throw.
                string vAGNUMB = myRdr.GetValue(myRdr.GetOrdinal("AGNUMB")).ToString().Trim();
                string vAGDATE = myRdr.GetValue(myRdr.GetOrdinal("AGDATE")).ToString().Trim();
                string vAGAMTB = myRdr.GetValue(myRdr.GetOrdinal("AGAMTB")).ToString().Trim();
                string vAGACNB = myRdr.GetValue(myRdr.GetOrdinal("AGACNB")).ToString().Trim();
                string vAGBANN = myRdr.GetValue(myRdr.GetOrdinal("AGBANN")).ToString().Trim();
                string vAGDESC = myRdr.GetValue(myRdr.GetOrdinal("AGDESC")).ToString().Trim();
                string vAGTOBB = myRdr.GetValue(myRdr.GetOrdinal("AGTOBB")).ToString().Trim();

                myrange = xlWks.Cells[zDataRow, 1]; myrange.Select(); myrange.Value2 = cls_Static.iValue(vAGNUMB);
                // The date cell is filled only when the text is exactly eight characters, read as
                // yyyyMMdd. Any other length leaves it empty. An eight-character value that is not
                // a valid date makes ParseExact throw.
                if (vAGDATE.Length == 8)
                {
                    myrange = xlWks.Cells[zDataRow, 2]; myrange.NumberFormat = "dd/MM/yyyy"; myrange.Value2 = DateTime.ParseExact(vAGDATE, "yyyyMMdd", null);
                }
                // A zero amount leaves the cell blank. It is still added to the sum below, where
                // it changes nothing.
                if (cls_Static.decValue(vAGAMTB) != 0)
                {
                    myrange = xlWks.Cells[zDataRow, 3]; myrange.NumberFormat = "#,##0.00"; myrange.Value2 = cls_Static.decValue(vAGAMTB);
                }

                zSum_Amount = zSum_Amount + cls_Static.decValue(vAGAMTB);

                // The amount is converted with sGet_Tifkit and the result goes under the fourth
                // header. This happens after the sum, so the numeric text is used for the total
                // before vAGAMTB is replaced.
                vAGAMTB = cls_Static.sGet_Tifkit(vAGAMTB);
                myrange = xlWks.Cells[zDataRow, 4]; myrange.Value2 = vAGAMTB;

                // As with the amount, zero values in the fifth and sixth columns leave the cell
                // blank instead of showing 0.
                if (cls_Static.iValue(vAGACNB) != 0)
                {
                    myrange = xlWks.Cells[zDataRow, 5]; myrange.Value2 = cls_Static.iValue(vAGACNB);
                }
                if (cls_Static.iValue(vAGBANN) != 0)
                {
                    myrange = xlWks.Cells[zDataRow, 6]; myrange.Value2 = cls_Static.iValue(vAGBANN);
                }
                myrange = xlWks.Cells[zDataRow, 7]; myrange.Value2 = vAGDESC;
                myrange = xlWks.Cells[zDataRow, 8]; myrange.Value2 = vAGTOBB;

            }
            // The reader, command and connection are closed once every record is read. The rest of
            // the method only writes to the sheet.
            myRdr.Dispose(); myCmd.Dispose(); myCon.Dispose();


            //=======================================================================
            zDataRow++;
            // The total row goes right after the last record. With three records on rows 9 to 11,
            // the total is on row 12. With none, it lands on row 9, directly under the header.
            myrange = xlWks.get_Range("A" + zDataRow, "B" + zDataRow);
            myrange.MergeCells = true; myrange.Value2 = "مجموع الصرف العام";
            if (zSum_Amount != 0)
            {
                myrange = xlWks.Cells[zDataRow, 3];
                myrange.NumberFormat = "#,##0.00"; myrange.Value2 = zSum_Amount;
            }
            // The total is formatted without grouping and with two decimals before conversion, so
            // 1234.5 becomes "1234.50". A currency suffix is then appended.
            string zAmount100 = cls_Static.sGet_Tifkit(zSum_Amount.ToString("###0.00")) + " ل.ل";
            myrange = xlWks.get_Range("D" + zDataRow, "H" + zDataRow);
            myrange.MergeCells = true; myrange.Value2 = zAmount100;
            // Borders and centering cover every row from the first record through the total row.
            // Inner horizontal lines are included here but not on the header row.
            myrange = xlWks.get_Range("A" + zFirst_Line_Data_Row, "H" + zDataRow);
            myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            myrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            myrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            //=======================
            zDataRow++;
            // Two blank rows are left after the total. With the total on row 12, the signature
            // titles go on row 15.
            zDataRow++;
            zDataRow++;
            myrange = xlWks.get_Range("A" + zDataRow, "B" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = "رئيس اللجنة المالية";
            myrange = xlWks.get_Range("C" + zDataRow, "D" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = "امين الصندوق";
            myrange = xlWks.get_Range("E" + zDataRow, "F" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = "أمين السر";
            myrange = xlWks.get_Range("G" + zDataRow, "H" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = "محاسب المواد";


            // One blank row separates the titles from the names. In the example above, the names
            // go on row 17.
            zDataRow++;
            zDataRow++;

            // Each name sits under its title in the same pair of merged columns.
            myrange = xlWks.get_Range("A" + zDataRow, "B" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = cls_Static.sDirector;
            myrange = xlWks.get_Range("C" + zDataRow, "D" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = cls_Static.sAmin_Sandouk;
            myrange = xlWks.get_Range("E" + zDataRow, "F" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = cls_Static.sAmin_Sir;
            myrange = xlWks.get_Range("G" + zDataRow, "H" + zDataRow);
            myrange.MergeCells = true; myrange.HorizontalAlignment = XlHAlign.xlHAlignCenter; myrange.Value2 = cls_Static.sMuhasib_Mawad;

            myrange = xlWks.Cells[1, 1]; myrange.Select();  // Set cursor on first cell
        }
    }
}
