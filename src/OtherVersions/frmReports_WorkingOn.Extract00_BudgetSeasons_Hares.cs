/*
 * Builds two Excel reports through Office interop, each in a new visible Excel instance with a
 * right-to-left first sheet. Extract00_BudgetSeasons embeds two resource images, writes school
 * header cells from cls_Static, then lists one summed row per CSACPT record joined to CSAEPT, with
 * a running count, a total row and a two-row signature block. Extract00_Hares writes a similar
 * header, then lists the CSAGPT rows whose AGTOBB equals the argument, each with date, amount and
 * sGet_Tifkit text, and ends with a total row. Both methods keep the same order: header cells, a
 * bordered heading row, detail rows read from an OleDb reader with C00_StartRow advanced once per
 * record, a total row, then borders drawn over the block from i_UP to i_DOWN. The two methods
 * share no state except the cls_Static values they both read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
//****************************************************************************************
        private void Extract00_BudgetSeasons()
        {
            // Each call starts its own Excel process and workbook and shows it before filling, so
            // the sheet fills in front of the user; the workbook is left open in Excel when the
            // method returns.
            Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();
            oExcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oBook = oExcel.Workbooks.Add(Type.Missing);
            // Excel collections are 1-based, so Sheets[1] is the first sheet of the new workbook.
            Microsoft.Office.Interop.Excel.Worksheet oSheet = ((Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1]);

            // With right-to-left display, column 1 is the rightmost column, so every column number
            // below counts from the right edge.
            oSheet.DisplayRightToLeft = true;
            System.Drawing.Image img = Properties.Resources.lb;

            // Searches for an unused temp file name so that no existing file is overwritten:
            // tmp.jpg first, then tmp(1).jpg, tmp(2).jpg and so on; if tmp.jpg and tmp(1).jpg
            // already exist, the loop runs twice and stops at tmp(2).jpg.
            string tempPath = Path.GetTempPath();
            string path = tempPath + @"\tmp.jpg";
            int number = 0;
            while (File.Exists(path))
            {
                number += 1;
                string file2 = tempPath + @"\tmp(" + number + ").jpg";
                path = file2;
            }
            tempPath = path;
            // AddPicture takes a file path rather than an in-memory image, so the resource image
            // has to be written to disk first.
            img.Save(tempPath);
            // LinkToFile msoFalse with SaveWithDocument msoCTrue embeds a copy of the picture in
            // the workbook; it sits 10 points from the left and 5 from the top, sized 120 by 50
            // points.
            oSheet.Shapes.AddPicture(tempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10, 5, 120, 50);

            // The name search runs again for the second image; the first image's file now exists,
            // so this search settles on the next free name.
            img = Properties.Resources.cedar;
            tempPath = Path.GetTempPath();
            path = tempPath + @"\tmp.jpg";
            number = 0;
            while (File.Exists(path))
            {
                number += 1;
                string file2 = tempPath + @"\tmp(" + number + ").jpg";
                path = file2;
            }
            tempPath = path;
            img.Save(tempPath);
            // Left 130 equals the first picture's left of 10 plus its width of 120, so the 50 by
            // 50 picture sits directly beside it.
            oSheet.Shapes.AddPicture(tempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 130, 5, 50, 50);

            string s, s1;
            Microsoft.Office.Interop.Excel.Range oRange;
            int C00_StartRow;

            // Rows 2 to 4 each merge columns 5 and 6 and hold the province, area and city values;
            // the first two get a fixed Arabic word in front.
            oRange = oSheet.get_Range(oSheet.Cells[2, 5], oSheet.Cells[2, 6]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = "محافظة " + cls_Static.sSchool_Province;

            oRange = oSheet.get_Range(oSheet.Cells[3, 5], oSheet.Cells[3, 6]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = " قضاء " + cls_Static.sSchool_Area;

            oRange = oSheet.get_Range(oSheet.Cells[4, 5], oSheet.Cells[4, 6]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = cls_Static.sSchool_City;

            // The school name goes in column 1 alone, unmerged, at 15 points on a 20-point row.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[5, 1];
            oRange.RowHeight = 20;
            oRange.Font.Size = 15;
            oRange.Item[1, 1] = cls_Static.sSchoolName;
            

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[6, 1];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "للعام الدراسي";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[6, 2];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sSchoolYear;

            oRange = oSheet.get_Range(oSheet.Cells[6, 3], oSheet.Cells[6, 4]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "موازنات الفصول";

            oRange = oSheet.get_Range(oSheet.Cells[6, 5], oSheet.Cells[6, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            s = "مشروع الموازنة للعام الدراسي  " + cls_Static.sSchoolYear;
            oRange.Item[1, 1] = s;

            // Row 8 is the heading row, so detail records start at row 9.
            C00_StartRow = 8;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 1];
            // ColumnWidth set through a single cell applies to the whole column, so setting widths
            // once in the heading row also sizes the detail, total and signature rows.
            oRange.ColumnWidth = 12;
            oRange.Item[1, 1] = "رقم الفصل";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 2];
            oRange.ColumnWidth = 20;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 3];
            oRange.ColumnWidth = 20;
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
            oRange.ColumnWidth = 20;
            // Columns 2 to 4 merge into one name heading, matching the merge done for every detail
            // row; column 6 gets no heading text but later holds the record counter.
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 2], oSheet.Cells[C00_StartRow, 4]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = "الفصل";
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 5];
            oRange.ColumnWidth = 25;
            oRange.Item[1, 1] = "الموازنة";

            // Heading row borders cover columns 1 to 6 with vertical dividers; no inside
            // horizontal line is set because the range is a single row.
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 6]);
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            OleDbConnection oConn = new OleDbConnection(cls_Static.sConStr);
            oConn.Open();
            OleDbCommand oCmd = oConn.CreateCommand();
            // IIF, ISNULL and VAL are Access SQL functions: a null AEAMTB becomes '0' before VAL,
            // so a CSACPT row with no matching CSAEPT rows under the LEFT JOIN still appears, with
            // a sum of 0 rather than null.
            string IFM_At = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            // Grouping on ACNUMB and ACNAME yields one output row per distinct pair, sorted by
            // ACNUMB.
            string strSql = "SELECT ACNUMB,ACNAME,SUM(VAL(" + IFM_At + ")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB" +
                            " GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            oCmd.CommandText = strSql;
            OleDbDataReader oRead;

            oRead = oCmd.ExecuteReader();            

            int i_UP, i_DOWN, k;
            // i_UP stays fixed at the first detail row (9) for the border block at the end, even
            // when the reader returns no rows.
            i_UP = C00_StartRow + 1;
            decimal d, d_TOT;
            d_TOT = 0;
            k = 0;
            while (oRead.Read())
            {
                // The row counter is advanced before writing, so the first record lands on row 9,
                // one below the heading.
                C00_StartRow = C00_StartRow + 1;

                s1 = oRead.GetValue(oRead.GetOrdinal("ACNUMB")).ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 1];
                // The number goes in through cls_Static.iValue rather than as the raw trimmed
                // text.
                oRange.Item[1, 1] = cls_Static.iValue(s1);

                s1 = oRead.GetValue(oRead.GetOrdinal("ACNAME")).ToString().Trim();
                oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 2], oSheet.Cells[C00_StartRow, 4]);
                oRange.MergeCells = true;
                oRange.Item[1, 1] = s1;

                s1 = oRead.GetValue(oRead.GetOrdinal("F02")).ToString().Trim();
                d = cls_Static.decValue(s1);
                // A zero sum leaves column 5 empty instead of showing 0.00; adding it to d_TOT
                // below changes nothing.
                if (d != 0)
                {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 5];
                    oRange.NumberFormat = "#,##0.00";
                    oRange.Item[1, 1] = d;
                }
                d_TOT = d_TOT + d;

                // k counts records from 1 and is written in column 6, giving 1, 2, 3 down the
                // list.
                k = k + 1;
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 6];
                oRange.Item[1, 1] = k;
            }
            // Reader, command and connection are disposed in that order, after the last Read and
            // before the total row is written.
            oRead.Dispose();
            oCmd.Dispose();
            oConn.Dispose();

            // The total row follows the last record directly; with no records it lands on row 9.
            C00_StartRow = C00_StartRow + 1;
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 4]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = "مجموع الصرف العام";
            // As with the detail rows, a zero total leaves column 5 empty while the label is still
            // written.
            if (d_TOT != 0)
            {
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 5];
                oRange.NumberFormat = "#,##0.00";
                oRange.Item[1, 1] = d_TOT;
            }
            // The border block runs from the first detail row through the total row; with 3
            // records, details fill rows 9 to 11, the total is row 12, and borders cover rows 9 to
            // 12 across columns 1 to 6.
            i_DOWN = C00_StartRow;
            oRange = oSheet.get_Range(oSheet.Cells[i_UP, 1], oSheet.Cells[i_DOWN, 6]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

//.................... the signature .........................................

            C00_StartRow = C00_StartRow + 1;
            // The three increments leave two blank rows between the total and the signature
            // titles; a total on row 12 puts the titles on row 15.
            C00_StartRow = C00_StartRow + 1;
            C00_StartRow = C00_StartRow + 1;

            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 2]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "رئيس اللجنة المالية";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 3];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] =  "امين الصندوق";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "أمين السر";

            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 5], oSheet.Cells[C00_StartRow, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "محاسب المواد";
                                 
             // Two more increments leave one blank row between the titles and the values below
             // them, so titles on row 15 put the values on row 17.
             C00_StartRow = C00_StartRow + 1;
             C00_StartRow = C00_StartRow + 1;

            // These cells use the same merges as the titles above (1-2, 3, 4, 5-6), so each
            // cls_Static value sits under its title.
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 2]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sDirector;

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 3];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sAmin_Sandouk;

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sAmin_Sir;

            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 5], oSheet.Cells[C00_StartRow, 6]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sMuhasib_Mawad;
        }
//****************************************************************************************
        private void Extract00_Hares(string psAGTOBB)
        {
            // Same setup as the other report (new visible Excel instance, first sheet,
            // right-to-left), but this one adds no images.
            Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();
            oExcel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook oBook = oExcel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet oSheet = ((Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1]);

            oSheet.DisplayRightToLeft = true;

            string s1;
            Microsoft.Office.Interop.Excel.Range oRange;

            int C00_StartRow;

//...................  the header .....................................
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1];
            // The header starts on row 2 with the school name in column 1, at 15 points on a
            // 20-point row.
            oRange.RowHeight = 20;
            oRange.Font.Size = 15;
            oRange.Item[1, 1] = cls_Static.sSchoolName;

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "للعام الدراسي";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 2];
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = cls_Static.sSchoolYear;

            // The report title merges columns 4 to 7 and is set in bold.
            oRange = oSheet.get_Range(oSheet.Cells[3, 4], oSheet.Cells[3, 7]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Item[1, 1] = "بيان بالمقبوضات لأجير / حارس";

//.................... the headings .........................................
            C00_StartRow = 6;
            // Row 6 is the heading row for seven columns, so detail records start at row 7.
            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 1];
            oRange.ColumnWidth = 10;
            oRange.Item[1, 1] = "رقم النفقة";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 2];
            oRange.ColumnWidth = 12;
            oRange.Item[1, 1] = "التاريخ";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 3];
            oRange.ColumnWidth = 20;
            oRange.Item[1, 1] = "الاسم والشهرة";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
            oRange.ColumnWidth = 15;
            oRange.Item[1, 1] = "قيمتها بالارقام";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 5];
            oRange.ColumnWidth = 25;
            oRange.Item[1, 1] = "قيمتها بالاحرف";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 6];
            oRange.ColumnWidth = 20;
            oRange.Item[1, 1] = "الشرح";

            oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 7];
            oRange.ColumnWidth = 10;
            oRange.Item[1, 1] = "الهاتف";

            // Heading borders span columns 1 to 7 with vertical dividers; a single row needs no
            // inside horizontal line.
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 7]);
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

//................. the detail ........................................
            OleDbConnection oConn = new OleDbConnection(cls_Static.sConStr);
            oConn.Open();
            OleDbCommand oCmd = oConn.CreateCommand();
            // The ? placeholder is positional: OleDb binds parameters by the order they are added,
            // not by the "@AGTOBB" name.
            string strSql = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT " +
                           "WHERE AGTOBB=? ORDER BY AGNUMB";
            oCmd.CommandText = strSql;
            // A null argument is sent as an empty string, so it matches only rows whose AGTOBB
            // equals the empty string.
            oCmd.Parameters.AddWithValue("@AGTOBB", psAGTOBB ?? "");
            OleDbDataReader oRead;

            oRead = oCmd.ExecuteReader();            

            int i_UP, i_DOWN;
            // i_UP is fixed at row 7, the first detail row, for the border block at the end.
            i_UP = C00_StartRow + 1;
            decimal d_TOT;
            d_TOT = 0;
            while (oRead.Read())
            {
                C00_StartRow = C00_StartRow + 1;

                s1 = oRead.GetValue(oRead.GetOrdinal("AGNUMB")).ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 1];
                oRange.Item[1, 1] = cls_Static.iValue(s1);
                
                s1 = oRead.GetValue(oRead.GetOrdinal("AGDATE")).ToString().Trim();
                // AGDATE is read as text; only 8-character values are parsed as yyyyMMdd and
                // stored as a real date shown as dd/MM/yyyy, and any other length leaves column 2
                // blank; an 8-character text that is not a valid date makes ParseExact throw a
                // FormatException.
                if (s1.Length == 8)
                {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 2];
                    oRange.NumberFormat = "dd/MM/yyyy";
                    oRange.Item[1, 1] = System.DateTime.ParseExact(s1, "yyyyMMdd", null);
                }

                // Column 3 shows the record's own AGTOBB value, the field the query filters on.
                s1 = oRead.GetValue(oRead.GetOrdinal("AGTOBB")).ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 3];
                oRange.Item[1, 1] = s1;

                s1 = oRead.GetValue(oRead.GetOrdinal("AGAMTB")).ToString().Trim();
                // A zero amount leaves column 4 empty instead of showing 0.00.
                if (cls_Static.decValue(s1) != 0)
                {
                    oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
                    oRange.NumberFormat = "#,##0.00";
                    oRange.Item[1, 1] = cls_Static.decValue(s1);
                }
                // The total adds every parsed amount, zeros included; column 5 always gets the
                // sGet_Tifkit result of the raw amount text, even when column 4 was left empty.
                d_TOT = d_TOT + cls_Static.decValue(s1);
                s1 = cls_Static.sGet_Tifkit(s1);
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 5];
                oRange.Item[1, 1] = s1;

                s1 = oRead.GetValue(oRead.GetOrdinal("AGDESC")).ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 6];
                oRange.Item[1, 1] = s1;

                s1 = oRead.GetValue(oRead.GetOrdinal("AGTELB")).ToString().Trim();
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 7];
                oRange.Item[1, 1] = s1;
            }
            // Reader, command and connection are disposed before the total row is written.
            oRead.Dispose();
            oCmd.Dispose();
            oConn.Dispose();
//...................  the summation ................................
            C00_StartRow = C00_StartRow + 1;
            // The total row follows the last record directly, with its label merged across columns
            // 1 to 3; with no records it is row 7.
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 1], oSheet.Cells[C00_StartRow, 3]);
            oRange.MergeCells = true;
            oRange.Item[1, 1] = "كامل المقبوضات";
            if (d_TOT != 0)
            {
                oRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[C00_StartRow, 4];
                oRange.NumberFormat = "#,##0.00";
                oRange.Item[1, 1] = d_TOT;
            }
            oRange = oSheet.get_Range(oSheet.Cells[C00_StartRow, 5], oSheet.Cells[C00_StartRow, 7]);
            oRange.MergeCells = true;
            // sGet_Tifkit takes a string, as in the detail rows, so the decimal total goes through
            // sDecStoredValue first; this merged cell across columns 5 to 7 is written even when
            // the total is zero.
            s1 = cls_Static.sGet_Tifkit(cls_Static.sDecStoredValue(d_TOT));
            oRange.Item[1, 1] = s1;
//..................  detail formatting ..........................
            i_DOWN = C00_StartRow;
            // Borders cover the detail rows plus the total row across columns 1 to 7; with 2
            // records in rows 7 and 8 and the total on row 9, the block is rows 7 to 9.
            oRange = oSheet.get_Range(oSheet.Cells[i_UP, 1], oSheet.Cells[i_DOWN, 7]);
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
        }
//******************************************************************
    }
}
