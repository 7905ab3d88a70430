/*
 * Builds an expense report for a date range as a new, visible Excel workbook through Office
 * interop. Extract00_Invoices sets up a right-to-left landscape sheet, saves two embedded image
 * resources to temp files and places them on the sheet, and writes header cells from cls_Static
 * settings. It then reads CSAGPT rows between the two dates over OLE DB and writes one row per
 * record while keeping a running total. The sheet ends with a bordered total row and a signature
 * block. Row positions all come from the single counter row_number, so each section must run in
 * the order written.
 */
namespace MelvoLio
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;

    public partial class frmReports : Form
    {
        /// <summary>
        /// psFDate and psTDate are bound as the query's lower and upper AGDATE bounds, both
        /// inclusive; a null bound is sent as an empty string.
        /// </summary>
        private void Extract00_Invoices(string psFDate, string psTDate)
        {
            // Excel is made visible before anything is written, so the user watches the sheet
            // fill. The workbook is left open for the user and is not saved here.
            Microsoft.Office.Interop.Excel.Application application = new ApplicationClass();
            application.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook wb = application.Workbooks.Add(System.Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet wks = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
            // Right-to-left display puts column 1 on the right edge of the sheet. Every column and
            // merge below counts from that edge.
            wks.DisplayRightToLeft = true;
            wks.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            // The margins are given in inches and converted to the points that PageSetup expects.
            wks.PageSetup.TopMargin = wb.Application.InchesToPoints(0.15);
            wks.PageSetup.BottomMargin = wb.Application.InchesToPoints(0.15);
            wks.PageSetup.LeftMargin = wb.Application.InchesToPoints(0.11);
            wks.PageSetup.RightMargin = wb.Application.InchesToPoints(0.2);
            wks.PageSetup.HeaderMargin = wb.Application.InchesToPoints(0.11);
            //Picture
            Image DImg = MelvoLio.Properties.Resources.lb;
            // The loop tries tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on. It stops at the first
            // name not on disk, so an existing file is never overwritten.
            string f = System.IO.Path.GetTempPath();   // Temp Path
            string ff = f + @"\tmp.jpg";
            int ii = 0;
            while (File.Exists(ff))
            {
                ii = ii + 1;
                ff = f + @"\tmp(" + ii + ").jpg";
            }
            f = ff;
            DImg.Save(f);
            // The picture is embedded rather than linked, because LinkToFile is msoFalse and
            // SaveWithDocument is msoCTrue. It sits 10 points from the left and 5 from the top, at
            // 120 by 50 points.
            wks.Shapes.AddPicture(f, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10, 5, 120, 50);

            // The name search repeats because the first image now holds tmp.jpg, so this one lands
            // on the next free name. It is placed at left 200 and sized 50 by 50 points.
            DImg = MelvoLio.Properties.Resources.cedar;
            f = System.IO.Path.GetTempPath();   // Temp Path
            ff = f + @"\tmp.jpg";
            ii = 0;
            while (File.Exists(ff))
            {
                ii = ii + 1;
                ff = f + @"\tmp(" + ii + ").jpg";
            }
            f = ff;
            DImg.Save(f);
            wks.Shapes.AddPicture(f, MsoTriState.msoFalse, MsoTriState.msoCTrue, 200, 5, 50, 50);

            Range rng = (Range)wks.Cells[2, 8];
            rng.Value2 = "محافظة " + cls_Static.sSchool_Province;
            rng = (Range)wks.Cells[3, 8];
            rng.Value2 = " قضاء " + cls_Static.sSchool_Area;
            rng = (Range)wks.Cells[4, 8];
            rng.Value2 = cls_Static.sSchool_City;

            rng = (Range)wks.Cells[5, 1];
            // Setting RowHeight through one cell resizes all of row 5.
            rng.RowHeight = 20;
            rng.Font.Size = 15;
            rng.Value2 = cls_Static.sSchoolName;
            rng = (Range)wks.Cells[6, 1];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value2 = "للعام الدراسي";
            rng = (Range)wks.Cells[6, 2];
            rng.Value2 = cls_Static.sSchoolYear;

            Range range = wks.get_Range(wks.Cells[7, 1], wks.Cells[7, 6]);
            range.MergeCells = true;
            range.ReadingOrder = (int)Microsoft.Office.Interop.Excel.Constants.xlRTL;
            // Each of the two month-day strings must have at least four characters, or Substring
            // throws. Characters 3–4 are written before characters 1–2, so a value of "0315" comes
            // out as "15-03", followed by the matching year field.
            string ss = "(" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + @"  ولغاية  " +
                                 cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            range.Value2 = "بيان بالنفقات خلال الفترة الممتدة من: " + ss;

            //Column names
            int row_number = 8;
            // ColumnWidth set through a header cell applies to the whole column, which sizes the
            // data rows below as well.
            rng = (Range)wks.Cells[row_number, 1];
            rng.ColumnWidth = 8;
            rng.Value2 = "رقم النفقة";
            rng = (Range)wks.Cells[row_number, 2];
            rng.ColumnWidth = 15;
            rng.Value2 = "تاريخها";
            rng = (Range)wks.Cells[row_number, 3];
            rng.ColumnWidth = 15;
            rng.Value2 = "قيمتها بالارقام";
            rng = (Range)wks.Cells[row_number, 4];
            rng.ColumnWidth = 25;
            rng.Value2 = "قيمتها بالاحرف";
            rng = (Range)wks.Cells[row_number, 5];
            rng.ColumnWidth = 8;
            rng.Value2 = "رقم الفصل";
            rng = (Range)wks.Cells[row_number, 6];
            rng.ColumnWidth = 8;
            rng.Value2 = "رقم البند";
            rng = (Range)wks.Cells[row_number, 7];
            rng.ColumnWidth = 25;
            rng.Value2 = "الشرح";
            rng = (Range)wks.Cells[row_number, 8];
            rng.ColumnWidth = 15;
            rng.Value2 = "المصدر";

            // The header row gets outer borders and vertical dividers only. With a single row, no
            // inside horizontal border is needed.
            range = (Range)wks.get_Range(wks.Cells[row_number, 1], wks.Cells[row_number, 8]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            #region "  (Add Items) - We are looping on tables and adding items: "

            // OLE DB binds the ? placeholders by position, not by name. The two AddWithValue calls
            // must stay in the same order as the placeholders.
            OleDbConnection con = new OleDbConnection(cls_Static.sConStr);
            con.Open();
            OleDbCommand com = con.CreateCommand();
            string sSql = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT " +
                          "WHERE AGDATE>=? AND AGDATE<=? ORDER BY AGNUMB";
            com.CommandText = sSql;
            com.Parameters.AddWithValue("@FDATE", psFDate ?? string.Empty);
            com.Parameters.AddWithValue("@TDATE", psTDate ?? string.Empty);
            OleDbDataReader re = com.ExecuteReader();
            // nRow records the first data row, 9, so the border block below can start there
            // whatever number of records comes back.
            int nRow = row_number + 1;
            decimal dTO_AGAMTB;
            dTO_AGAMTB = 0;
            while (re.Read())
            {
                row_number = row_number + 1;

                string sAGNUMB = re.GetValue(re.GetOrdinal("AGNUMB")).ToString().Trim();
                rng = (Range)wks.Cells[row_number, 1];
                rng.Select();
                rng.Value2 = cls_Static.iValue(sAGNUMB);

                string sAGDATE = re.GetValue(re.GetOrdinal("AGDATE")).ToString().Trim();
                // The date cell is filled only when the trimmed value is exactly eight characters,
                // and it is parsed as yyyyMMdd. Any other length leaves the cell blank. An
                // eight-character value that is not a valid date makes ParseExact throw.
                if (sAGDATE.Length == 8)
                {
                    rng = (Range)wks.Cells[row_number, 2];
                    rng.NumberFormat = "dd/MM/yyyy";
                    rng.Value2 = DateTime.ParseExact(sAGDATE, "yyyyMMdd", null);
                }

                string sAGAMTB = re.GetValue(re.GetOrdinal("AGAMTB")).ToString().Trim();
                // A zero amount leaves the numeric cell empty, but the amount is still added to
                // the total. Column 4 always gets the text that sGet_Tifkit returns for the raw
                // amount string.
                if (cls_Static.decValue(sAGAMTB) != 0)
                {
                    rng = (Range)wks.Cells[row_number, 3];
                    rng.NumberFormat = "#,##0.00";
                    rng.Value2 = cls_Static.decValue(sAGAMTB);
                }
                dTO_AGAMTB += cls_Static.decValue(sAGAMTB);
                sAGAMTB = cls_Static.sGet_Tifkit(sAGAMTB);
                rng = (Range)wks.Cells[row_number, 4];
                rng.Value2 = sAGAMTB;

                string sAGACNB = re.GetValue(re.GetOrdinal("AGACNB")).ToString().Trim();
                // Columns 5 and 6 are written only when cls_Static.iValue gives a non-zero result,
                // so zero values stay blank.
                if (cls_Static.iValue(sAGACNB) != 0) { rng = (Range)wks.Cells[row_number, 5]; rng.Value2 = cls_Static.iValue(sAGACNB); }
                string sAGBANN = re.GetValue(re.GetOrdinal("AGBANN")).ToString().Trim();
                if (cls_Static.iValue(sAGBANN) != 0) { rng = (Range)wks.Cells[row_number, 6]; rng.Value2 = cls_Static.iValue(sAGBANN); }

                string sAGDESC = re.GetValue(re.GetOrdinal("AGDESC")).ToString().Trim();
                rng = (Range)wks.Cells[row_number, 7];
                rng.Value2 = sAGDESC;
                string sAGTOBB = re.GetValue(re.GetOrdinal("AGTOBB")).ToString().Trim();
                rng = (Range)wks.Cells[row_number, 8];
                rng.Value2 = sAGTOBB;
            }
            // The reader is disposed before the command and the connection, after the last row has
            // been read.
            re.Dispose();
            com.Dispose();
            con.Dispose();
            #endregion

            #region "  Total - المجموع "
            // The total goes on the row right after the last record. If no rows came back,
            // row_number is still 8, so the total lands on row 9, the same row as nRow.
            row_number = row_number + 1;
            rng = wks.get_Range(wks.Cells[row_number, 1], wks.Cells[row_number, 2]);
            rng.MergeCells = true;
            rng.Value2 = "مجموع الصرف العام";

            if (dTO_AGAMTB != 0)
            {
                rng = (Range)wks.Cells[row_number, 3];
                rng.NumberFormat = "#,##0.00";
                rng.Value2 = dTO_AGAMTB;
            }
            // The total is formatted with two decimals and no grouping before it goes to
            // sGet_Tifkit. For example, 1234.5 becomes "1234.50". A fixed suffix is then added to
            // the returned text.
            string sTO_AGAMTB = cls_Static.sGet_Tifkit(dTO_AGAMTB.ToString("###0.00")) + " ل.ل";
            rng = wks.get_Range(wks.Cells[row_number, 4], wks.Cells[row_number, 8]);
            rng.MergeCells = true;
            rng.Value2 = sTO_AGAMTB;

            //Borders
            rng = wks.get_Range(wks.Cells[nRow, 1], wks.Cells[row_number, 8]);  //  rows with Borders
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            #endregion

            #region "  participants - المشاركون "
            // Three increments leave two empty rows between the total and the signature titles.
            row_number = row_number + 1;
            row_number = row_number + 1;
            row_number = row_number + 1;
            // The four titles take the merged column pairs 1–2, 3–4, 5–6 and 7–8. The names below
            // use the same pairs so each name lines up under its title.
            rng = wks.get_Range(wks.Cells[row_number, 1], wks.Cells[row_number, 2]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = "رئيس اللجنة المالية";
            rng = wks.get_Range(wks.Cells[row_number, 3], wks.Cells[row_number, 4]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = "امين الصندوق";
            rng = wks.get_Range(wks.Cells[row_number, 5], wks.Cells[row_number, 6]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = "أمين السر";
            rng = wks.get_Range(wks.Cells[row_number, 7], wks.Cells[row_number, 8]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = "محاسب المواد";
            // Two increments leave one empty row between the titles and the names taken from
            // cls_Static.
            row_number = row_number + 1;
            row_number = row_number + 1;
            rng = wks.get_Range(wks.Cells[row_number, 1], wks.Cells[row_number, 2]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = cls_Static.sDirector;
            rng = wks.get_Range(wks.Cells[row_number, 3], wks.Cells[row_number, 4]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = cls_Static.sAmin_Sandouk;
            rng = wks.get_Range(wks.Cells[row_number, 5], wks.Cells[row_number, 6]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = cls_Static.sAmin_Sir;
            rng = wks.get_Range(wks.Cells[row_number, 7], wks.Cells[row_number, 8]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng.Value2 = cls_Static.sMuhasib_Mawad;
            #endregion

            // Selecting A1 at the end moves the active cell back to the top. The loop had selected
            // each data cell in turn.
            rng = (Range)wks.Cells[1, 1];
            rng.Select();
        }
    }
}
