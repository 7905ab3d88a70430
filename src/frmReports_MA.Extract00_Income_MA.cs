/*
 * Builds an income report in a new, visible Excel workbook through Office interop. It first sets
 * up a right-to-left page with margins, two embedded resource images and fixed column widths, then
 * writes a header from cls_Static school settings. It then reads every row of CSAUPT left-joined
 * to CSAPPT through OLE DB and writes one sheet row per record, keeping a running decimal total
 * that feeds a totals row. After that it borders the data block and adds a signature block with
 * names from cls_Static. The row counter L carries the position through every stage, so where each
 * section lands depends on how many records were read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        /// <summary>
        /// Runs on the form instance and relies on cls_Static already holding the connection string
        /// and school details; it starts a new Excel process and leaves the workbook open for the
        /// user without saving it.
        /// </summary>
        private void Extract00_Income_MA()
        {
            Microsoft.Office.Interop.Excel.Application oXL;

            oXL = new Microsoft.Office.Interop.Excel.Application();
            // The application is made visible before any cells are filled, so the user sees the
            // sheet being built and is handed it at the end.
            oXL.Visible = true;

            //Get a new workbook.
            Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
            // Interop sheet indices are 1-based, so Sheets[1] is the first sheet of the new
            // workbook.
            Microsoft.Office.Interop.Excel.Worksheet oSheet = oWB.Sheets[1];

            // With right-to-left display, column 1 appears at the right edge of the sheet, and
            // higher column numbers run leftward.
            oSheet.DisplayRightToLeft = true;

            // PageSetup margins are in points, and InchesToPoints converts from inches; for
            // example, 0.15 in becomes 10.8 points.
            oSheet.PageSetup.TopMargin = oWB.Application.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oWB.Application.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oWB.Application.InchesToPoints(0.11);
            oSheet.PageSetup.RightMargin = oWB.Application.InchesToPoints(0.2);
            oSheet.PageSetup.HeaderMargin = oWB.Application.InchesToPoints(0.11);

            //Insert Logo Image
            Image imgCedar0 = Properties.Resources.lb;
            {
                // Searches the temp folder for a free name: if tmp.jpg exists it tries tmp(1).jpg,
                // then tmp(2).jpg and so on, so an existing file is never overwritten before the
                // image is saved there.
                string ImageTempPath = Path.GetTempPath();
                string sTempFile = ImageTempPath + "\\tmp.jpg";
                int iTempCount = 0;
                while (File.Exists(sTempFile))
                {
                    iTempCount++;
                    sTempFile = ImageTempPath + "\\tmp(" + iTempCount.ToString() + ").jpg";
                }
                ImageTempPath = sTempFile;
                imgCedar0.Save(ImageTempPath);
                // LinkToFile is false and SaveWithDocument is true, so the picture is embedded in
                // the workbook; the four numbers are left, top, width and height in points.
                oSheet.Shapes.AddPicture(ImageTempPath, Microsoft.Office.Core.MsoTriState.msoFalse,
                Microsoft.Office.Core.MsoTriState.msoCTrue, 20, 5, 120, 50); //left,Top ,width , height
            };



            //Insert Cedar Image
            Image imgCedar = Properties.Resources.cedar;
            {
                // Uses the same free-name search as the logo; because the logo file now exists,
                // this picks the next name, e.g. tmp(1).jpg if the logo took tmp.jpg.
                string ImageTempPath = Path.GetTempPath();
                string sTempFile = ImageTempPath + "\\tmp.jpg";
                int iTempCount = 0;
                while (File.Exists(sTempFile))
                {
                    iTempCount++;
                    sTempFile = ImageTempPath + "\\tmp(" + iTempCount.ToString() + ").jpg";
                }
                ImageTempPath = sTempFile;
                imgCedar.Save(ImageTempPath);
                // At left 190 points, this image sits past the logo, which spans 20 to 140 points.
                oSheet.Shapes.AddPicture(ImageTempPath, Microsoft.Office.Core.MsoTriState.msoFalse,
                Microsoft.Office.Core.MsoTriState.msoCTrue, 190, 5, 75, 75); //left,Top ,width , height
            };

            //Sheet Columns
            Microsoft.Office.Interop.Excel.Range oRng;

            // Setting ColumnWidth on a single cell applies it to the whole column; widths are in
            // character units of the standard font.
            oRng = oSheet.Cells[1, 1];  //Left Margin
            oRng.ColumnWidth = 6;
            oRng = oSheet.Cells[1, 2];
            oRng.ColumnWidth = 10.14;
            oRng = oSheet.Cells[1, 3];
            oRng.ColumnWidth = 13;
            oRng = oSheet.Cells[1, 4];
            oRng.ColumnWidth = 19;
            oRng = oSheet.Cells[1, 5];
            oRng.ColumnWidth = 8.3;
            oRng = oSheet.Cells[1, 6];
            oRng.ColumnWidth = 8.3;
            oRng = oSheet.Cells[1, 7];
            oRng.ColumnWidth = 15;
            oRng = oSheet.Cells[1, 8];
            oRng.ColumnWidth = 15;
            oRng = oSheet.Cells[1, 9];    //Right Margin
            oRng.ColumnWidth = .5;


            //Header

            oRng = oSheet.Cells[2, 8];
            // set_Item(1, 1, ...) writes to the top-left cell of the range, which here is the
            // single cell itself.
            oRng.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            oRng = oSheet.Cells[3, 8];
            oRng.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            oRng = oSheet.Cells[4, 8];
            oRng.set_Item(1, 1, cls_Static.sSchool_City);


            // For a merged range, the value written through set_Item(1, 1) lands in the first cell
            // and Excel shows it across the whole merge.
            oRng = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[5, 3]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Font.Size = 15;
            oRng.set_Item(1, 1, cls_Static.sSchoolName);

            oRng = oSheet.get_Range(oSheet.Cells[6, 1], oSheet.Cells[6, 3]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "للعام الدراسي : " + cls_Static.sSchoolYear);

            // L is the current sheet row; row 8 holds the column titles, and every later section
            // advances L from here.
            int L = 8;
            oRng = oSheet.Cells[L, 1];
            oRng.set_Item(1, 1, "رقم النفقة");
            oRng = oSheet.Cells[L, 2];
            oRng.set_Item(1, 1, "تاريخها");
            oRng = oSheet.Cells[L, 3];
            oRng.set_Item(1, 1, "قيمتها بالارقام");
            oRng = oSheet.Cells[L, 4];
            oRng.set_Item(1, 1, "قيمتها بالاحرف");
            // Columns 5 and 6 are also merged in every data row, so this column is two sheet
            // columns wide throughout.
            oRng = oSheet.get_Range(oSheet.Cells[L, 5], oSheet.Cells[L, 6]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, "النوع");
            oRng = oSheet.Cells[L, 7];
            oRng.set_Item(1, 1, "الشرح");
            oRng = oSheet.Cells[L, 8];
            oRng.set_Item(1, 1, "المصدر");
            oRng = oSheet.get_Range(oSheet.Cells[L, 1], oSheet.Cells[L, 8]);
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            //Load Data

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);

            conn.Open();

            OleDbCommand cmd = conn.CreateCommand();

            // The LEFT JOIN keeps records whose AUAPNB has no match in CSAPPT; their APNAME reads
            // as DBNull, whose ToString is an empty string, so that merged cell stays blank.
            string sCommand = "SELECT AUNUMB,AUDATE,AUAMTB,AUAPNB,AUDESC,AUTOBB,APNAME FROM CSAUPT LEFT JOIN CSAPPT ON CSAUPT.AUAPNB=CSAPPT.APNUMB ORDER BY AUNUMB";

            cmd.CommandText = sCommand;
            OleDbDataReader dr = cmd.ExecuteReader();
            string sValue;
            // FirstRow is fixed at row 9 before L moves, so the later styling covers all data rows
            // plus the totals row; with no records, FirstRow and the totals row are both 9.
            int FirstRow = L + 1;
            decimal decTotal = 0;
            while (dr.Read())
            {
                // L is incremented before writing, so the first record lands on row 9, directly
                // under the titles.
                L++;
                //AUNUMB
                sValue = dr.GetValue(dr.GetOrdinal("AUNUMB")).ToString().Trim();
                oRng = oSheet.Cells[L, 1];
                // Select only moves Excel's visible selection to the row being written; the write
                // below goes through oRng and does not depend on it.
                oRng.Select();
                oRng.set_Item(1, 1, cls_Static.iValue(sValue));

                //AUDATE
                sValue = dr.GetValue(dr.GetOrdinal("AUDATE")).ToString().Trim();
                // AUDATE is used only when it is exactly eight characters in year, month, day
                // order; it is split and rejoined with dashes for ParseExact. Any other length
                // leaves column 2 empty, and eight characters that are not a valid date make
                // ParseExact throw, which stops the report at that row.
                if (sValue.Length == 8)
                {
                    string sYear = sValue.Substring(0, 4);
                    string sMonth = sValue.Substring(4, 2);
                    string sDay = sValue.Substring(6, 2);
                    sValue = sYear + "-" + sMonth + "-" + sDay;

                    oRng = oSheet.Cells[L, 2];
                    // In this Excel number format, MM following dd is read as the month, so the
                    // cell shows day, month, then year.
                    oRng.NumberFormat = "dd-MM-yyyy";
                    oRng.set_Item(1, 1, DateTime.ParseExact(sValue, "yyyy-MM-dd", null));
                }

                //AUAMTB
                sValue = dr.GetValue(dr.GetOrdinal("AUAMTB")).ToString().Trim();
                // The total is summed from the raw AUAMTB text through cls_Static.decValue, while
                // the cell shows cls_Static.sDecDispValue of that same text, so display formatting
                // never feeds the sum.
                decTotal += cls_Static.decValue(sValue);
                oRng = oSheet.Cells[L, 3];
                oRng.set_Item(1, 1, cls_Static.sDecDispValue(sValue));

                oRng = oSheet.Cells[L, 4];
                // Column 4, titled as the amount in letters, receives cls_Static.sGet_Tifkit of
                // the same raw amount text.
                oRng.set_Item(1, 1, cls_Static.sGet_Tifkit(sValue));


                //APNAME


                sValue = dr.GetValue(dr.GetOrdinal("APNAME")).ToString().Trim();

                oRng = oSheet.get_Range(oSheet.Cells[L, 5], oSheet.Cells[L, 6]);
                oRng.MergeCells = true;
                oRng.set_Item(1, 1, sValue);

                //AUDESC

                sValue = dr.GetValue(dr.GetOrdinal("AUDESC")).ToString().Trim();

                oRng = oSheet.Cells[L, 7];
                oRng.set_Item(1, 1, sValue);

                //AUTOBB

                sValue = dr.GetValue(dr.GetOrdinal("AUTOBB")).ToString().Trim();

                oRng = oSheet.Cells[L, 8];
                oRng.set_Item(1, 1, sValue);


            }
            // The reader, command and connection are released before the totals row is written;
            // everything after this works only on the sheet.
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // One step past the last data row gives the totals row.
            L++;

            oRng = oSheet.get_Range(oSheet.Cells[L, 1], oSheet.Cells[L, 2]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, "مجموع المداخيل");

            // A zero total leaves the numeric cell empty, while the merged text cell beside it is
            // still filled.
            if (decTotal != 0)
            {
                oRng = oSheet.Cells[L, 3];
                oRng.NumberFormat = "#,##0.00";
                oRng.set_Item(1, 1, decTotal);
            }
            // The total is formatted with two decimals and no grouping before sGet_Tifkit, e.g.
            // 1234.5 becomes "1234.50", and a fixed currency suffix is appended.
            sValue = cls_Static.sGet_Tifkit(decTotal.ToString("###0.00")) + " ل.ل";
            oRng = oSheet.get_Range(oSheet.Cells[L, 4], oSheet.Cells[L, 8]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, sValue);


            //Row Style
            oRng = oSheet.get_Range(oSheet.Cells[FirstRow, 1], oSheet.Cells[L, 8]);
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;



            // The amount column is right-aligned with one indent level, overriding the centre
            // alignment just applied to the whole block.
            oRng = oSheet.get_Range(oSheet.Cells[FirstRow, 3], oSheet.Cells[L, 3]);
            oRng.IndentLevel = 1;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            //Signature

            L++;
            L++;
            L++;


            // After the three increments, two blank rows separate the totals row from the row of
            // signature titles.
            oRng = oSheet.get_Range(oSheet.Cells[L, 1], oSheet.Cells[L, 2]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "رئيس اللجنة المالية");

            oRng = oSheet.get_Range(oSheet.Cells[L, 3], oSheet.Cells[L, 4]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "امين الصندوق");

            oRng = oSheet.get_Range(oSheet.Cells[L, 5], oSheet.Cells[L, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "أمين السر");

            oRng = oSheet.get_Range(oSheet.Cells[L, 7], oSheet.Cells[L, 8]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "محاسب المواد");

            // The two increments leave one blank row between each title and the name written under
            // it from cls_Static.
            L++;
            L++;

            oRng = oSheet.get_Range(oSheet.Cells[L, 1], oSheet.Cells[L, 2]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sDirector);

            oRng = oSheet.get_Range(oSheet.Cells[L, 3], oSheet.Cells[L, 4]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            oRng = oSheet.get_Range(oSheet.Cells[L, 5], oSheet.Cells[L, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sAmin_Sir);

            oRng = oSheet.get_Range(oSheet.Cells[L, 7], oSheet.Cells[L, 8]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sMuhasib_Mawad);


            // Reselecting cell 1,1 moves the visible selection back to the top of the sheet
            // instead of the last data row selected in the loop.
            oRng = oSheet.Cells[1, 1];  //Left Margin
            oRng.Select();
        }
    }
}
