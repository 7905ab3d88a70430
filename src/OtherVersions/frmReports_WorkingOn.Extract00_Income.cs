/*
 * Builds an income report as a new, visible Excel worksheet over COM and leaves it open for the
 * user. Extract00_Income first sets page layout and column widths, writes two embedded images and
 * the school's header values from cls_Static, then a bordered column-header row at row 8. It reads
 * every CSAKPT record, joined to CSAPPT for a type name, and writes one row per record from row 9
 * down, summing the amounts as it goes. Below the data come a total row, four signature labels
 * with the names from cls_Static, and the date from the form's dtpIncome control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using System.Data;
using System.Data.OleDb;

using MelvoLio;
using System.IO;




namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {



        /// <summary>
        /// Everything after the header is placed relative to iRow, so the sheet's height follows
        /// the record count: with three records, data fills rows 9 to 11, the total goes on row 12,
        /// signature labels on 15, names on 17 and the date on 19.
        /// </summary>
        private void Extract00_Income()
        {

            //-*- Start - Create Excel
            Excel.Application oXLS = new Excel.ApplicationClass();
            // The application is made visible before any cell is filled, and nothing in this
            // method saves, closes or releases the workbook.
            oXLS.Visible = true;


            Excel.Workbook xlBook = oXLS.Workbooks.Add(Type.Missing);

            // Workbooks.Add(Type.Missing) yields a default workbook, and only its first sheet is
            // used.
            Excel.Worksheet oWS = ((Excel.Worksheet)xlBook.Sheets[1]);
            // With right-to-left display, column 1 sits at the right edge of the sheet, so the
            // column-header row reads from column 1 leftward.
            oWS.DisplayRightToLeft = true;


            oWS.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

            // InchesToPoints converts because PageSetup margins are measured in points.
            oWS.PageSetup.TopMargin    = xlBook.Application.InchesToPoints(0.15);
            oWS.PageSetup.BottomMargin = xlBook.Application.InchesToPoints(0.15);
            oWS.PageSetup.LeftMargin   = xlBook.Application.InchesToPoints(0.11);
            oWS.PageSetup.RightMargin  = xlBook.Application.InchesToPoints(0.20);
            oWS.PageSetup.HeaderMargin = xlBook.Application.InchesToPoints(0.11);
 

            //-*- Write Header
            // - Lebanon Image
            Image oImage = Properties.Resources.lb;
            String oTempFileName;
            String sTempPath;


            //-*- Save Image Temporary
            sTempPath = Path.GetTempPath();

            // The name is built by plain concatenation onto the temp folder path; the loop below
            // only changes the name when a file with it already exists.
            oTempFileName = sTempPath + "\\tmp.jpg";

            int counter = 0;
            // Probing for a free name: if tmp.jpg and tmp(1).jpg exist, counter stops at 2 and the
            // image is written to tmp(2).jpg.
            while (File.Exists(oTempFileName))
            {
                counter++;
                oTempFileName = sTempPath + "\\tmp(" + counter.ToString() + ").jpg";
            }




            oImage.Save(oTempFileName);

            // With LinkToFile false and SaveWithDocument true the picture is embedded rather than
            // linked; the last four arguments are left, top, width and height in points.
            oWS.Shapes.AddPicture(oTempFileName, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 20, 05, 120, 50);

            
            //- Cedar Image
            oImage = Properties.Resources.cedar;
            sTempPath = Path.GetTempPath();

            // The search restarts at tmp.jpg, which now exists from the first image, so this image
            // gets the next free numbered name.
            oTempFileName = sTempPath + "\\tmp.jpg";

            counter = 0;
            while (File.Exists(oTempFileName))
            {
                counter++;
                oTempFileName = sTempPath + "\\tmp(" + counter.ToString() + ").jpg";
            }

            oImage.Save(oTempFileName);



            // Placed to the right of the first image (left 190 versus 20 plus a width of 120), at
            // the same top offset.
            oWS.Shapes.AddPicture(oTempFileName, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 190, 05, 75, 75);
            //********************************************************************************

            Excel.Range oRng;
            // Widths are set through row-1 cells, but ColumnWidth applies to the entire column;
            // the eight widths match the eight report columns, and column 9 is kept very narrow.
            oRng = oWS.Cells[1, 1];
            oRng.ColumnWidth = 6;

            oRng = oWS.Cells[1, 2];
            oRng.ColumnWidth = 10.14;

            oRng = oWS.Cells[1, 3];
            oRng.ColumnWidth = 13;

            oRng = oWS.Cells[1, 4];
            oRng.ColumnWidth = 19;

            oRng = oWS.Cells[1, 5];
            oRng.ColumnWidth = 8.3;

            oRng = oWS.Cells[1, 6];
            oRng.ColumnWidth = 8.3;

            oRng = oWS.Cells[1, 7];
            oRng.ColumnWidth = 15;

            oRng = oWS.Cells[1, 8];
            oRng.ColumnWidth = 15;

            oRng = oWS.Cells[1, 9];
            oRng.ColumnWidth = 0.5;


            //-*- 02-21-2014

            oRng      = oWS.Cells[2, 8];
            // set_Item(1, 1, ...) writes into the range's top-left cell; the province, area and
            // city values go down column 8.
            oRng.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            oRng      = oWS.Cells[3, 8];
            oRng.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            oRng      = oWS.Cells[4, 8];
            oRng.set_Item(1, 1, cls_Static.sSchool_City);
            //-------------------------------------------------



            //- School Name

            oRng                     = oWS.get_Range(oWS.Cells[5, 1], oWS.Cells[5, 3]);
            // Merging columns 1 to 3 first means the value written below lands in the merged block
            // and is centred across it.
            oRng.MergeCells          = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Font.Size           = 15;
            oRng.set_Item(1, 1, cls_Static.sSchoolName);


            //-School Year
            oRng                     = oWS.get_Range(oWS.Cells[6, 1], oWS.Cells[6, 3]);
            oRng.MergeCells          = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1,"للعام الدراسي : "+ cls_Static.sSchoolYear);

            // iRow is the single cursor for every row written from here on; the column-header row
            // sits at 8, leaving row 7 empty.
            int iRow = 8;



            //-- Header Row
            oRng   = oWS.Cells[iRow, 1];
            oRng.set_Item(1, 1, "رقم النفقة");
            oRng   = oWS.Cells[iRow, 2];
            oRng.set_Item(1, 1, "تاريخها");
            oRng   = oWS.Cells[iRow, 3];
            oRng.set_Item(1, 1, "قيمتها بالارقام");
            oRng   = oWS.Cells[iRow, 4];
            oRng.set_Item(1, 1, "قيمتها بالاحرف");
            // The type label spans columns 5 and 6, matching the merged type cells written for
            // each data row.
            oRng   = oWS.get_Range(oWS.Cells[iRow, 5], oWS.Cells[iRow, 6]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, "النوع");
            oRng   = oWS.Cells[iRow, 7];
            oRng.set_Item(1, 1, "الشرح");
            oRng   = oWS.Cells[iRow, 8];
            oRng.set_Item(1, 1, "المصدر");
            // Bold, centring and borders are applied once to the whole header span 1 to 8 after
            // all labels are written.
            oRng = oWS.get_Range(oWS.Cells[iRow, 1], oWS.Cells[iRow, 8]);
            oRng.Font.Bold           = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle          = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle   = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle       = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle         = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle        = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;




            // - 03-Read Data

            string sConString = cls_Static.sConStr;

            OleDbConnection oCon = new OleDbConnection(sConString);

            // - Open Connection
            oCon.Open();

            // - Create Command
            OleDbCommand oCmd = oCon.CreateCommand();   // create command object


            // The LEFT JOIN keeps every CSAKPT row even without a CSAPPT match; APNAME is then
            // DBNull, and its ToString() gives an empty type cell. Rows come out in AKNUMB order.
            string sSql = "SELECT AKNUMB,AKDATE,AKAMTB,AKAPNB,AKDESC,AKTOBB,APNAME "
                + "FROM CSAKPT LEFT JOIN CSAPPT ON CSAKPT.AKAPNB=CSAPPT.APNUMB ORDER BY AKNUMB";
                 

            // - تحديد نص الاستعلام
            oCmd.CommandText = sSql;




            // - Query Execution

            OleDbDataReader oRdr = oCmd.ExecuteReader();

            // The first data row is remembered so the border and alignment block after the loop
            // covers data plus total, even when no record is read; in that case iStartRow equals
            // the total row.
            int iStartRow = iRow + 1;

            decimal dTotalCost;
            dTotalCost = 0;

            String sTempString;

            // Each Read advances iRow by one, so the sheet gets exactly one row per record, with
            // no page breaks or subtotals.
            while (oRdr.Read())
            {
                iRow = iRow + 1;


                //-------------
                // - رقم النفقة

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("AKNUMB")).ToString().Trim();
                oRng = oWS.Cells[iRow, 1];
                // Select moves Excel's active cell to the row being written.
                oRng.Select();
                oRng.set_Item(1, 1, cls_Static.iValue(sTempString));




                //-------------
                // - التاريخ

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("AKDATE")).ToString().Trim();

                // Only an eight-character value is treated as a yyyyMMdd date and written as a
                // real date shown dd-MM-yyyy; any other length leaves column 2 empty. ParseExact
                // throws if eight characters don't form a valid date.
                if (sTempString.Length == 8)
                {
                    oRng = oWS.Cells[iRow, 2];
                    oRng.NumberFormat = "dd-MM-yyyy";

                    oRng.set_Item(1, 1, DateTime.ParseExact(sTempString, "yyyyMMdd", null));
                }
                // - التاريخ




                //-------------
                // - القيمة بالأرقام

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("AKAMTB")).ToString().Trim();


                // The running total sums decValue of the raw text, while the cell below gets
                // whatever sDecDispValue returns, so the total is numeric even though the row
                // cells are written from strings.
                dTotalCost = dTotalCost + cls_Static.decValue (sTempString);

                oRng = oWS.Cells[iRow, 3];
                oRng.set_Item(1, 1, cls_Static.sDecDispValue(sTempString));
                // - القيمة بالأرقام
                //-------------



                //-------------
                // - القيمة بالأحرف

                oRng = oWS.Cells[iRow, 4];
                // The amount in words is produced from the same raw AKAMTB text used for the
                // number column.
                oRng.set_Item(1, 1, cls_Static.sGet_Tifkit(sTempString));
                // - القيمة بالأحرف
                //-------------



                //-------------
                // - النوع

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("APNAME")).ToString().Trim();

                // Each row merges columns 5 and 6 again, because merging applies per row range.
                oRng = oWS.get_Range(oWS.Cells[iRow, 5], oWS.Cells[iRow, 6]);
                oRng.MergeCells = true;
                oRng.set_Item(1, 1, sTempString);
                // - النوع
                //-------------



                //-------------
                // - الشرح

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("AKDESC")).ToString().Trim();

                oRng = oWS.Cells[iRow, 7];
                oRng.set_Item(1, 1, sTempString);
                // - الشرح
                //-------------


                //-------------
                // - المصدر

                sTempString = oRdr.GetValue(oRdr.GetOrdinal("AKTOBB")).ToString().Trim();

                oRng = oWS.Cells[iRow, 8];
                oRng.set_Item(1, 1, sTempString);
                // - المصدر
                //-------------
                
            }
            // - 03-Read Data
            //-----------------





            //-------------
            // - Dispose

            oRdr.Dispose();
            oCmd.Dispose();
            oCon.Dispose();
            // - Dispose
            //-------------




            //-------------
            // - Total

            iRow = iRow + 1;


            // The total label's merge over columns 1 and 2 occupies the number and date columns of
            // the data rows above.
            oRng           = oWS.get_Range(oWS.Cells[iRow, 1], oWS.Cells[iRow, 2]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, "مجموع المداخيل");


            // A zero total, including the case of no records, leaves the numeric total cell blank;
            // the total in words is still written below.
            if (dTotalCost != 0)
            {
                oRng           = oWS.Cells[iRow, 3];
                oRng.NumberFormat = "#,##0.00";
                oRng.set_Item(1, 1, dTotalCost);                
            }

            String dTotalWrd;
            // "###0.00" gives two decimals and no group separator, for example 1234.5 becomes
            // "1234.50", before the words conversion; a fixed suffix follows the words.
            dTotalWrd = cls_Static.sGet_Tifkit(dTotalCost.ToString("###0.00")) + " ل.ل";

            oRng           = oWS.get_Range(oWS.Cells[iRow, 4], oWS.Cells[iRow, 8]);
            oRng.MergeCells = true;
            oRng.set_Item(1, 1, dTotalWrd);


            // Borders are drawn on the full block from the first data row through the total row,
            // inside lines included; the header row has its own borders from earlier.
            oRng = oWS.get_Range(oWS.Cells[iStartRow, 1], oWS.Cells[iRow, 8]);
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle      = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle        = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle         = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle          = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle   = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
  

            // The amount column is right-aligned with one indent step after the block-wide
            // centring above, so it overrides centring for those cells only; reversing the two
            // steps would centre the amounts.
            oRng                 = oWS.get_Range(oWS.Cells[iStartRow, 3], oWS.Cells[iRow, 3]);
            oRng.IndentLevel     = 1;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
 


            //-------------
            // - Page Footer

            iRow = iRow + 1;
            // Three increments leave two empty rows between the total and the signature labels.
            iRow = iRow + 1;
            iRow = iRow + 1;




            // The four signature blocks each merge a pair of columns, 1-2, 3-4, 5-6 and 7-8, so
            // together they span the report's eight columns.
            oRng           = oWS.get_Range(oWS.Cells[iRow, 1], oWS.Cells[iRow, 2]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "رئيس اللجنة المالية");

            oRng           = oWS.get_Range(oWS.Cells[iRow, 3], oWS.Cells[iRow, 4]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "امين الصندوق");

            oRng           = oWS.get_Range(oWS.Cells[iRow, 5], oWS.Cells[iRow, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "أمين السر");

            oRng           = oWS.get_Range(oWS.Cells[iRow, 7], oWS.Cells[iRow, 8]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, "محاسب المواد");



            iRow = iRow + 1;
            iRow = iRow + 1;



            // The names sit under the labels in the same column pairs, one blank row lower.
            oRng           = oWS.get_Range(oWS.Cells[iRow, 1], oWS.Cells[iRow, 2]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sDirector);

            oRng           = oWS.get_Range(oWS.Cells[iRow, 3], oWS.Cells[iRow, 4]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            oRng           = oWS.get_Range(oWS.Cells[iRow, 5], oWS.Cells[iRow, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sAmin_Sir);

            oRng           = oWS.get_Range(oWS.Cells[iRow, 7], oWS.Cells[iRow, 8]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
            // - Page Footer
            //-------------



            //-------------
            // - Date

            iRow = iRow + 1;
            iRow = iRow + 1;



            oRng           = oWS.get_Range(oWS.Cells[iRow, 7], oWS.Cells[iRow, 8]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.NumberFormat = "yyyy-MM-dd";
            // The date comes from dtpIncome.Value, the form control's current value, not from the
            // data, and is shown as yyyy-MM-dd at the bottom of columns 7 and 8.
            oRng.set_Item(1, 1, dtpIncome.Value);
            // - Date
            //-------------






          	oRng      = oWS.Cells[1,1];
            // Selecting the first cell last leaves the active cell at the top of the sheet instead
            // of on the last data row selected in the loop.
            oRng.Select();




            //------------------------------------------------------
        } // void Extract00_Income


    }
}
