/*
 * Builds a right-to-left Excel sheet that lists the records in table CSAMPT whose AMDATE falls
 * between the two given strings. The sheet gets two embedded resource images, a location and
 * period heading, one row per record ordered by AMNUMB, a total row and a signature block. It
 * opens a visible Excel instance, writes the heading and column titles, streams an OleDb reader
 * into rows starting at row 9, and finishes with totals and names taken from the static members of
 * cls_Static. The workbook is left open and unsaved for the user.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        /// <summary>
        /// Both arguments are compared with AMDATE as inclusive bounds; a null argument is sent as
        /// DBNull, so the comparison involving it matches no row and only the heading, total and
        /// signatures are written.
        /// </summary>
        private void Extract00_Invoices(string psFDate, string psTDate)
        {
            // Excel is shown before anything is written, so the user watches the sheet fill in.
            Microsoft.Office.Interop.Excel.Application oApp = new Microsoft.Office.Interop.Excel.Application();
            oApp.Visible = true;
            Workbook oWBook = oApp.Workbooks.Add(Type.Missing);
            Worksheet oWSheet = (Worksheet)oWBook.Sheets[1];

            // With right-to-left display on, column 1 sits at the right edge of the sheet.
            oWSheet.DisplayRightToLeft = true;
            Image iTemp = MelvoLio.Properties.Resources.lb;
            string sTemp = System.IO.Path.GetTempPath();
            string sTemp_ = sTemp + "\\tmp.jpg";
            int iTemp_ = 0;
            // Finds a temp file name that does not exist yet: tmp.jpg, then tmp(1).jpg, tmp(2).jpg
            // and so on, so an existing file is never overwritten.
            while (System.IO.File.Exists(sTemp_))
            {
                iTemp_ += 1;
                sTemp_ = sTemp + "\\tmp(" + iTemp_.ToString() + ").jpg";
            }
            sTemp = sTemp_;
            iTemp.Save(sTemp);
            // LinkToFile is false and SaveWithDocument is true, so the image is embedded; the last
            // four numbers are left, top, width and height in points.
            oWSheet.Shapes.AddPicture(sTemp,Microsoft.Office.Core.MsoTriState.msoFalse,Microsoft.Office.Core.MsoTriState.msoCTrue,10,5,120,50);
            iTemp = MelvoLio.Properties.Resources.cedar;
            sTemp = System.IO.Path.GetTempPath();
            sTemp_ = sTemp + "\\tmp.jpg";
            iTemp_ = 0;
            // Same free-name search as above; it runs after the first image was saved, so this
            // second image gets the next free name, not the first one's.
            while (System.IO.File.Exists(sTemp_))
            {
                iTemp_ += 1;
                sTemp_ = sTemp + "\\tmp(" + iTemp_.ToString() + ").jpg";
            }
            sTemp = sTemp_;
            iTemp.Save(sTemp);
            oWSheet.Shapes.AddPicture(sTemp, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 200, 5, 50, 50);


            // Rows 2 to 4 of column 6 take the location fields from cls_Static, each as one cell
            // value.
            Range range = (Range)oWSheet.Cells[2, 6];
            range.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);
            range = (Range)oWSheet.Cells[3, 6];
            range.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);
            range = (Range)oWSheet.Cells[4, 6];
            range.set_Item(1, 1, cls_Static.sSchool_City);

            range = (Range)oWSheet.Cells[5, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range.set_Item(1, 1, cls_Static.sSchoolName);
            range = (Range)oWSheet.Cells[6, 1];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "للعام الدراسي");
            range = (Range)oWSheet.Cells[6, 2];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sSchoolYear);
            // On a merged range, set_Item(1, 1) writes into its top-left cell, which holds the
            // text of the whole merged area.
            range = oWSheet.get_Range(oWSheet.Cells[7, 1], oWSheet.Cells[7, 2]);
            range.MergeCells = true;
            range.set_Item(1, 1, "بيان بالنفقات خلال الفترة الممتدة من:");
            range = oWSheet.get_Range(oWSheet.Cells[7, 3], oWSheet.Cells[7, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range.Cells.ReadingOrder = -5004;
            // sABMDFR and sABMDTO must have at least four characters or Substring throws; their
            // two halves are swapped, so "0915" with year "2023" gives "15-09-2023".
            sTemp = "(" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            range.set_Item(1, 1, sTemp);

            // Row 8 holds the column titles; widths are set here, on the title cells, and apply to
            // the whole column.
            int iRow = 8;
            range = (Range)oWSheet.Cells[iRow, 1];
            range.ColumnWidth = 8;
            range.set_Item(1, 1, "رقم النفقة");
            range = (Range)oWSheet.Cells[iRow, 2];
            range.ColumnWidth = 17;
            range.set_Item(1, 1, "تاريخها");
            range = (Range)oWSheet.Cells[iRow, 3];
            range.ColumnWidth = 15;
            range.set_Item(1, 1, "قيمتها بالارقام");
            range = (Range)oWSheet.Cells[iRow, 4];
            range.ColumnWidth = 12;
            range.set_Item(1, 1, "رقم الفصل");
            range = (Range)oWSheet.Cells[iRow, 5];
            range.ColumnWidth = 25;
            range.set_Item(1, 1, "الشرح");
            range = (Range)oWSheet.Cells[iRow, 6];
            range.ColumnWidth = 27;
            range.set_Item(1, 1, "المصدر");
            range = (Range)oWSheet.Cells[iRow, 7];
            // Column 7 gets no title and a width of 0.5, and lies outside the bordered block of
            // columns 1 to 6.
            range.ColumnWidth = 0.5;
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 1], oWSheet.Cells[iRow, 6]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            OleDbConnection cnnAdo = new OleDbConnection(cls_Static.sConStr);
            cnnAdo.Open();
            OleDbCommand cmdAdo = cnnAdo.CreateCommand();
            // OleDb binds "?" placeholders by position, so the two AddWithValue calls below must
            // stay in this order; their names are not used for matching.
            string sSQL = "SELECT AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB FROM CSAMPT WHERE AMDATE>=? AND AMDATE<=? ORDER BY AMNUMB";
            cmdAdo.CommandText = sSQL;
            cmdAdo.Parameters.AddWithValue("@FDate", (object)psFDate ?? DBNull.Value);
            cmdAdo.Parameters.AddWithValue("@TDate", (object)psTDate ?? DBNull.Value);
            OleDbDataReader rstAdo = cmdAdo.ExecuteReader();

            // Data rows start at row 9; the total row is added after them, so with no records the
            // bordered block is just the total row at row 9.
            int iFirstRow = iRow + 1;
            decimal decTotal = 0;
            while (rstAdo.Read())
            {
                iRow += 1;

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMNUMB")).ToString().Trim();
                range = (Range)oWSheet.Cells[iRow, 1];
                // Makes each new row's first cell the active cell while the visible sheet fills.
                range.Select();
                range.set_Item(1, 1, cls_Static.iValue(sTemp));

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMDATE")).ToString().Trim();
                // Only 8-character values are parsed as yyyyMMdd; other lengths leave the date
                // cell empty, and an 8-character value that is not a valid date makes ParseExact
                // throw.
                if (sTemp.Length == 8)
                {
                    range = (Range)oWSheet.Cells[iRow, 2];
                    range.NumberFormat = "dd/MM/yyyy";
                    range.set_Item(1, 1, DateTime.ParseExact(sTemp, "yyyyMMdd", null));
                }

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMAMTB")).ToString().Trim();
                // A zero amount leaves the cell blank, but it still goes into decTotal below,
                // where it adds nothing.
                if (cls_Static.decValue(sTemp) != 0)
                {
                    range = (Range)oWSheet.Cells[iRow, 3];
                    range.NumberFormat = "#,##0.00";
                    range.set_Item(1, 1, cls_Static.decValue(sTemp));
                }
                decTotal += cls_Static.decValue(sTemp);

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMAINB")).ToString().Trim();
                // A zero chapter value also leaves its cell blank.
                if (cls_Static.iValue(sTemp) != 0)
                {
                    range = (Range)oWSheet.Cells[iRow, 4];
                    range.set_Item(1, 1, cls_Static.iValue(sTemp));
                }

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMDESC")).ToString().Trim();
                range = (Range)oWSheet.Cells[iRow, 5];
                range.set_Item(1, 1, sTemp);

                sTemp = rstAdo.GetValue(rstAdo.GetOrdinal("AMTOBB")).ToString().Trim();
                range = (Range)oWSheet.Cells[iRow, 6];
                range.set_Item(1, 1, sTemp);
            }
            rstAdo.Dispose();
            cmdAdo.Dispose(); cnnAdo.Dispose();

            // The total row directly follows the last data row.
            iRow += 1;

            range = oWSheet.get_Range(oWSheet.Cells[iRow, 1], oWSheet.Cells[iRow, 2]);
            range.MergeCells = true;
            range.set_Item(1, 1, "مجموع الصرف العام");
            // As with single rows, a zero total leaves the numeric cell empty while the text total
            // is still written.
            if (decTotal != 0)
            {
                range = (Range)oWSheet.Cells[iRow, 3];
                range.NumberFormat = "#,##0.00";
                range.set_Item(1, 1, decTotal);
            }
            // The total is formatted with two decimals and no grouping, e.g. 1234.5 becomes
            // "1234.50", passed to sGet_Tifkit, and a currency suffix is appended.
            sTemp = cls_Static.sGet_Tifkit(decTotal.ToString("###0.00")) + " ل.ل";
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 4], oWSheet.Cells[iRow, 6]);
            range.MergeCells = true;
            range.set_Item(1, 1, sTemp);
            // Borders span from the first data row through the total row, adding inside horizontal
            // lines that the title row does not have.
            range = oWSheet.get_Range(oWSheet.Cells[iFirstRow, 1], oWSheet.Cells[iRow, 6]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            // Three increments leave two empty rows between the total row and the signature
            // titles.
            iRow += 1;
            iRow += 1;
            iRow += 1;
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 1], oWSheet.Cells[iRow, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "رئيس اللجنة المالية");
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 3], oWSheet.Cells[iRow, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "امين الصندوق");
            range = (Range)oWSheet.Cells[iRow, 5];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "أمين السر");
            range = (Range)oWSheet.Cells[iRow, 6];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, "محاسب المواد");

            // Two increments leave one empty row, for signing, above the names.
            iRow += 1;
            iRow += 1;
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 1], oWSheet.Cells[iRow, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sDirector);
            range = oWSheet.get_Range(oWSheet.Cells[iRow, 3], oWSheet.Cells[iRow, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            range = (Range)oWSheet.Cells[iRow, 5];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sAmin_Sir);
            range = (Range)oWSheet.Cells[iRow, 6];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.set_Item(1, 1, cls_Static.sMuhasib_Mawad);

            // Selecting A1 at the end returns the active cell to the top of the sheet.
            range = (Range)oWSheet.Cells[1, 1];
            range.Select();
        }
   }
}
