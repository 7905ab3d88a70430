/*
 * Builds an expense statement as a right-to-left, landscape A4 Excel sheet from every row of the
 * CSAGPT table. It starts a visible Excel instance through COM and saves two embedded images to
 * unused temp files so it can insert them. It then writes a school header and column titles, and
 * reads records through OleDb in AGNUMB order. The amount column feeds a running total, dAmnt,
 * which is used by the periodic subtotal rows and by the final total row. School details, the
 * period bounds, the connection string and the signatory names all come from shared static members
 * of cls_Static; the workbook is left open and unsaved.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        void Extract00_Invoices_02()
        {
            // Excel is made visible before any cell is filled, so the user watches the sheet being
            // built; the instance is never quit here, so it stays with the user.
            Excel.Application oExcel = new Excel.ApplicationClass();
            oExcel.Visible = true;
            Excel.Workbook oworkbook = oExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet oSheet = (Excel.Worksheet)oworkbook.Sheets[1];

            // In right-to-left display, column 1 appears on the far right, which suits the Arabic
            // text written below.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
            oSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

            // PageSetup margins are measured in points, so 0.1 inch is converted first (0.1 × 72 =
            // 7.2 points).
            oSheet.PageSetup.TopMargin = oworkbook.Application.InchesToPoints(0.1);
            oSheet.PageSetup.BottomMargin = oworkbook.Application.InchesToPoints(0.1);
            oSheet.PageSetup.LeftMargin = oworkbook.Application.InchesToPoints(0.1);
            oSheet.PageSetup.RightMargin = oworkbook.Application.InchesToPoints(0.1);
            oSheet.PageSetup.HeaderMargin = oworkbook.Application.InchesToPoints(0.1);
            Image img = MelvoLio.Properties.Resources.lb;
            string path = System.IO.Path.GetTempPath();
            string tempfile = path + "\\tmp.jpg";
            // AddPicture needs a file path, so the image is written to a temp name not already in
            // use: first tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on; if tmp.jpg and tmp(1).jpg
            // exist, tmp(2).jpg is used.
            int i = 0;
            while (File.Exists(tempfile))
            {
                i++;
                tempfile = path + "\\tmp(" + i.ToString() + ").jpg";
            }
            path = tempfile;
            img.Save(path);
            // Inserted as an embedded picture rather than a link, at left 10 and top 5 points,
            // sized 120 × 50 points.
            oSheet.Shapes.AddPicture(path, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);

            img = MelvoLio.Properties.Resources.cedar;
            path = System.IO.Path.GetTempPath();
            tempfile = path + "\\tmp.jpg";
            // The search restarts at tmp.jpg, but the first image now occupies a name, so this one
            // lands on the next free name; with an empty temp folder that is tmp(1).jpg.
            i = 0;
            while (File.Exists(tempfile))
            {
                i++;
                tempfile = path + "\\tmp(" + i.ToString() + ").jpg";
            }
            path = tempfile;
            img.Save(path);
            // The second picture sits at left 200 points and is 50 × 50.
            oSheet.Shapes.AddPicture(path, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 200, 5, 50, 50);

            Excel.Range oRange;
            // Province, area and city go into column 8 of rows 2–4.
            oRange = (Excel.Range)oSheet.Cells[2, 8];
            oRange.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);
            oRange = (Excel.Range)oSheet.Cells[3, 8];
            oRange.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);
            oRange = (Excel.Range)oSheet.Cells[4, 8];
            oRange.set_Item(1, 1, cls_Static.sSchool_City);
            oRange = (Excel.Range)oSheet.Cells[5, 1];
            // Setting RowHeight through a single cell changes the whole of row 5.
            oRange.RowHeight = 20;
            oRange.Font.Size = 15;
            oRange.set_Item(1, 1, cls_Static.sSchoolName);

            oRange = (Excel.Range)oSheet.Cells[6, 1];
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "للعام الدراسي");
            oRange = (Excel.Range)oSheet.Cells[6, 2];
            oRange.set_Item(1, 1, cls_Static.sSchoolYear);

            // The title spans columns 1–6 of row 7 as one merged cell.
            oRange = oSheet.get_Range(oSheet.Cells[7, 1], oSheet.Cells[7, 6]);
            oRange.MergeCells = true;
            oRange.ReadingOrder = (int)Excel.Constants.xlRTL;
            // sABMDFR and sABMDTO must each hold at least four characters, or Substring throws;
            // their two halves are swapped, so "0315" becomes "15-03-" followed by the matching
            // year string.
            string sFrom = "(" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            oRange.set_Item(1, 1, "بيان بالنفقات خلال الفترة الممتدة من: " + sFrom);

            // Row 8 holds the column titles; iRow then moves down one row per record.
            int iRow = 8;
            oRange = (Excel.Range)oSheet.Cells[iRow, 1];
            // ColumnWidth set through one cell sets the width of the entire column.
            oRange.ColumnWidth = 8;
            oRange.set_Item(1, 1, "رقم النفقة");

            oRange = (Excel.Range)oSheet.Cells[iRow, 2];
            oRange.ColumnWidth = 15;
            oRange.set_Item(1, 1, "تاريخها");

            oRange = (Excel.Range)oSheet.Cells[iRow, 3];
            oRange.ColumnWidth = 15;
            oRange.set_Item(1, 1, "قيمتها بالارقام");

            oRange = (Excel.Range)oSheet.Cells[iRow, 4];
            oRange.ColumnWidth = 25.86;
            oRange.set_Item(1, 1, "قيمتها بالاحرف");

            oRange = (Excel.Range)oSheet.Cells[iRow, 5];
            oRange.ColumnWidth = 8;
            oRange.set_Item(1, 1, "رقم الفصل");

            oRange = (Excel.Range)oSheet.Cells[iRow, 6];
            oRange.ColumnWidth = 8;
            oRange.set_Item(1, 1, "رقم البند");

            oRange = (Excel.Range)oSheet.Cells[iRow, 7];
            oRange.ColumnWidth = 32.86;
            oRange.set_Item(1, 1, "الشرح");

            oRange = (Excel.Range)oSheet.Cells[iRow, 8];
            oRange.ColumnWidth = 23.57;
            oRange.set_Item(1, 1, "المصدر");

            oRange = (Excel.Range)oSheet.Cells[iRow, 9];
            // Column 9 gets no title and a width of 0.5, so it is only a narrow strip after the
            // table.
            oRange.ColumnWidth = 0.5;

            // The title row gets outer edges and inner vertical lines only; horizontal lines for
            // the body are added after the data is written.
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 8]);
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            OleDbConnection oledbcon = new OleDbConnection(cls_Static.sConStr);
            oledbcon.Open();
            OleDbCommand oledbcmd = oledbcon.CreateCommand();
            string sSql;

            // Every row of the table is read, with no WHERE clause, in AGNUMB order.
            sSql = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT ORDER BY AGNUMB" ;
            oledbcmd.CommandText = sSql;
            OleDbDataReader oledbread = oledbcmd.ExecuteReader();
            string sTemp;
            int idx;
            // Row 9 is the first data row; it marks where the body borders begin later.
            int iFirstLIne = iRow+1;
            decimal dAmnt = 0;
            while (oledbread.Read())
            {
                iRow++;
                // GetValue followed by ToString turns a database null into an empty string before
                // it is converted; idx is used both for column 1 and for the subtotal test below.
                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGNUMB")).ToString().Trim();
                idx = cls_Static.iValue(sTemp);
                oRange = (Excel.Range)oSheet.Cells[iRow, 1];
                oRange.Select();
                oRange.set_Item(1, 1, idx);

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGDATE")).ToString().Trim();
                // A date is written only when the text has exactly 8 characters, parsed as
                // yyyyMMdd; any other length leaves the cell blank, while 8 characters that do not
                // form a valid date make ParseExact throw.
                if (sTemp.Length == 8)
                {
                    oRange = (Excel.Range)oSheet.Cells[iRow, 2];
                    oRange.NumberFormat = "dd/MM/yyyy";
                    oRange.set_Item(1, 1, System.DateTime.ParseExact(sTemp, "yyyyMMdd", null));
                }

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGAMTB")).ToString().Trim();
                // A zero amount leaves the figure cell blank, but the line that follows still adds
                // it to the total, and the column 4 text is still written.
                if (cls_Static.decValue(sTemp) != 0.0M)
                {
                    oRange = (Excel.Range)oSheet.Cells[iRow, 3];
                    oRange.NumberFormat = "#,##0.00";
                    oRange.set_Item(1, 1, cls_Static.decValue(sTemp));
                }
                dAmnt += cls_Static.decValue(sTemp);
                // The raw amount string is passed to cls_Static.sGet_Tifkit, and the text it
                // returns fills column 4.
                sTemp = cls_Static.sGet_Tifkit(sTemp);
                oRange = (Excel.Range)oSheet.Cells[iRow, 4];
                oRange.set_Item(1, 1, sTemp);

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGACNB")).ToString().Trim();
                // Columns 5 and 6 stay blank when their value converts to 0.
                if (cls_Static.iValue(sTemp) != 0)
                {
                    oRange = (Excel.Range)oSheet.Cells[iRow, 5];
                    oRange.set_Item(1, 1, cls_Static.iValue(sTemp));
                }

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGBANN")).ToString().Trim();
                if (cls_Static.iValue(sTemp) != 0)
                {
                    oRange = (Excel.Range)oSheet.Cells[iRow, 6];
                    oRange.set_Item(1, 1, cls_Static.iValue(sTemp));
                }

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGDESC")).ToString().Trim();
                oRange = (Excel.Range)oSheet.Cells[iRow, 7];
                oRange.set_Item(1, 1, sTemp);

                sTemp = oledbread.GetValue(oledbread.GetOrdinal("AGTOBB")).ToString().Trim();
                oRange = (Excel.Range)oSheet.Cells[iRow, 8];
                oRange.set_Item(1, 1, sTemp);

                // The test uses the AGNUMB value, not a count of rows written, so gaps or repeats
                // in the numbering shift where subtotals fall; an idx of 0 also passes the test.
                if (idx % 30 == 0)
                {
                    // add the total only each 30 lines
                    iRow++;
                    oRange = (Excel.Range)oSheet.Cells[iRow, 1];
                    // After record 30, the extra row shows 31 in column 1 and the running total in
                    // column 3; the total is cumulative from the first record, not a sum of the
                    // last 30 records.
                    oRange.set_Item(1, 1, idx + 1);

                    oRange = (Excel.Range)oSheet.Cells[iRow, 3];
                    oRange.NumberFormat = "#,##0.00";
                    oRange.set_Item(1, 1, dAmnt);
                    // "###0.00" gives two decimals and no grouping, so 1234567.5 becomes
                    // "1234567.50", to which a fixed suffix is appended.
                    sTemp = cls_Static.sGet_Tifkit(dAmnt.ToString("###0.00")) + " ل.ل";
                    oRange = oSheet.get_Range(oSheet.Cells[iRow, 4], oSheet.Cells[iRow, 8]);
                    oRange.MergeCells = true;
                    oRange.set_Item(1, 1, sTemp);
                }
            }
            // Clean up Data Reader
            oledbread.Dispose();
            // Clean up Data Command
            oledbcmd.Dispose();
            // Clean up Data Connection
            oledbcon.Dispose();

            // The grand total goes on the row after the last record or subtotal row; with no
            // records this is row 9.
            iRow++;
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            oRange.MergeCells = true;
            oRange.set_Item(1, 1, "مجموع الصرف العام");

            // As with each record, a zero total leaves the figure blank, but the text form is
            // still written.
            if (dAmnt != 0.0M)
            {
                oRange = (Excel.Range)oSheet.Cells[iRow, 3];
                oRange.NumberFormat = "#,##0.00";
                oRange.set_Item(1, 1, dAmnt);
            }
            sTemp = cls_Static.sGet_Tifkit(dAmnt.ToString("###0.00")) + " ل.ل";
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 4], oSheet.Cells[iRow, 8]);
            oRange.MergeCells = true;
            oRange.set_Item(1, 1, sTemp);

            // Borders cover every row from the first data row through the total row, including
            // inner horizontal lines; with no records this is only row 9.
            oRange = oSheet.get_Range(oSheet.Cells[iFirstLIne, 1], oSheet.Cells[iRow, 8]);
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Two empty rows separate the table from the row of signatory titles.
            iRow++;
            iRow++;
            iRow++;
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "رئيس اللجنة المالية");
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 3], oSheet.Cells[iRow, 4]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "امين الصندوق");
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "أمين السر");
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 7], oSheet.Cells[iRow, 8]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, "محاسب المواد");
            // The names go two rows below their titles, in the same merged column pairs.
            iRow++;
            iRow++;
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, cls_Static.sDirector);
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 3], oSheet.Cells[iRow, 4]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, cls_Static.sAmin_Sir);
            oRange = oSheet.get_Range(oSheet.Cells[iRow, 7], oSheet.Cells[iRow, 8]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.set_Item(1, 1, cls_Static.sMuhasib_Mawad);

            // Cell A1 is reselected at the end so the sheet opens at its top.
            oRange = (Excel.Range)oSheet.Cells[1, 1];
            oRange.Select();
        }
    }
}
