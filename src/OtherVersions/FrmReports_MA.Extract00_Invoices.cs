/*
 * Builds a right-to-left Excel report in a new, visible workbook from the CSAMPT rows whose AMDATE
 * falls between two given values. Two embedded images are first saved to temporary files so Excel
 * can insert them. Header cells are then filled from form fields and Cls_Static values. Next the
 * method writes one sheet row per database record in AMNUMB order, keeps a running sum of AMAMTB,
 * and finishes with a bordered total row and two rows of signature captions and names. Data rows
 * start just below the fixed title row, and every later block is placed relative to the last data
 * row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//---------------------------------
using System.Data;
using System.Data.OleDb;
using System.IO;
//---------------------------------
using Excel = Microsoft.Office.Interop.Excel;
using Core = Microsoft.Office.Core;
//--------------------------------
using CS_SQLControls;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        /// <summary>
        /// psFDate and psTDate are bound as the lower and upper AMDATE bounds, both inclusive. A
        /// null argument is sent as an empty string. Because AMDATE is read back as an
        /// eight-character yyyyMMdd text, the bounds are expected in that same form.
        /// </summary>
        private void Extract00_Invoices(string psFDate, string psTDate)
        {
            Excel.Application oExcel = new Excel.ApplicationClass();
            // Excel is shown before any content is written, so the user sees the sheet being
            // filled. Nothing here closes or releases it, so the workbook stays open for the user.
            oExcel.Visible = true;
            Excel.Workbook oWB = oExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;

            //=====================  Pictures ========================
            System.Drawing.Image img;
            string sFileN;
            int iNo;
            // C-----------
            img = Properties.Resources.lb;
            // Searches the temp folder for the first free name: tmp.jpg, then tmp(1).jpg,
            // tmp(2).jpg and so on. An existing file is therefore never overwritten.
            sFileN = Path.GetTempPath();
            sFileN = sFileN + @"\tmp.jpg";
            iNo = 0;
            while (System.IO.File.Exists(sFileN))
            {
                iNo++;
                sFileN = Path.GetTempPath();
                sFileN = sFileN + @"\tmp(" + iNo.ToString() + ").jpg";
            }
            // Save the image
            img.Save(sFileN);
            // LinkToFile is false and SaveWithDocument is set, so the picture is stored in the
            // workbook rather than linked to the temp file. The last four arguments are left, top,
            // width and height in points.
            oSheet.Shapes.AddPicture(sFileN, Core.MsoTriState.msoFalse, Core.MsoTriState.msoCTrue, 10, 5, 120, 50);
            // A-----------
            img = Properties.Resources.cedar;
            // The same name search is repeated here. The first image's file now exists, so this
            // image gets a different name, for example tmp(1).jpg when tmp.jpg was free before.
            sFileN = Path.GetTempPath();
            sFileN = sFileN + @"\tmp.jpg";
            iNo = 0;
            while (System.IO.File.Exists(sFileN))
            {
                iNo++;
                sFileN = Path.GetTempPath();
                sFileN = sFileN + @"\tmp(" + iNo.ToString() + ").jpg";
            }
            // Save the image
            img.Save(sFileN);
            oSheet.Shapes.AddPicture(sFileN, Core.MsoTriState.msoFalse, Core.MsoTriState.msoCTrue, 200, 5, 50, 50);


            Excel.Range oRng;
            oRng = (Excel.Range)oSheet.Cells[2, 6];
            oRng[1, 1] = "محافظة " + this.sSchool_Province ;
            oRng = (Excel.Range)oSheet.Cells[3, 6];
            oRng[1, 1] = " قضاء " + Cls_Static.sSchool_Area;
            oRng = (Excel.Range)oSheet.Cells[4, 6];
             oRng[1, 1] = Cls_Static.sSchool_City;


            // School ....
            oRng = (Excel.Range)oSheet.Cells[5, 1];
            oRng.RowHeight = 20;
            oRng.Font.Size = 15;
            oRng[1, 1] = this.sSchoolName;
            oRng = (Excel.Range)oSheet.Cells[6, 1];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng[1, 1] = "للعام الدراسي";
            oRng = (Excel.Range)oSheet.Cells[6, 2];
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng[1, 1] = this.sSchoolYear;

            //....
            oRng = oSheet.get_Range(oSheet.Cells[7, 1], oSheet.Cells[7, 2]);
            oRng.MergeCells = true;
            oRng[1, 1] = "بيان بالنفقات خلال الفترة الممتدة من:";
            oRng = oSheet.get_Range(oSheet.Cells[7, 3], oSheet.Cells[7, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            oRng.Cells.ReadingOrder = -5004;
            string sAScDate;
            // Each bound is written with characters 2–3 first and characters 0–1 second, so "1203"
            // becomes "03-12-", followed by the matching year field. Both Cls_Static values must
            // be at least four characters long, or Substring throws.
            sAScDate = "(" + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" +
                                        Cls_Static.sABYEA1 + "  ولغاية  " +
                                        Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) +"-" +
                                        Cls_Static.sABYEA2 + ")";
            oRng[1, 1] = sAScDate;

            // Titles --------------
            const int iSTitle = 8;
            int i = iSTitle;
            oRng = (Excel.Range)oSheet.Cells[i, 1];
            oRng.ColumnWidth = 8;
            oRng[1, 1] = "رقم النفقة";
            oRng = (Excel.Range)oSheet.Cells[i, 2];
            oRng.ColumnWidth = 17;
            oRng[1, 1] = "تاريخها";
            // [3]
            oRng = (Excel.Range)oSheet.Cells[i, 3];
            oRng.ColumnWidth = 15;
            oRng[1, 1] = "قيمتها بالارقام";
            // [4]
            oRng = (Excel.Range)oSheet.Cells[i, 4];
            oRng.ColumnWidth = 12;
            oRng[1, 1] = "رقم الفصل";
            // [5]
            oRng = (Excel.Range)oSheet.Cells[i, 5];
            oRng.ColumnWidth = 25;
            oRng[1, 1] = "الشرح";
            // [6]
            oRng = (Excel.Range)oSheet.Cells[i, 6];
            oRng.ColumnWidth = 27;
            oRng[1, 1] = "المصدر";
            // [7]
            oRng = (Excel.Range)oSheet.Cells[i, 7];
            // Column 7 is shrunk to a sliver and gets no title or data.
            oRng.ColumnWidth = .5;
            // Borders apply only to columns 1–6 of the title row. The data rows get their own
            // borders after the loop.
            oRng = oSheet.get_Range(oSheet.Cells[iSTitle, 1], oSheet.Cells[iSTitle, 6]);
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            // --------------------------
            OleDbConnection cnn = new OleDbConnection(this.sConStr);
            cnn.Open();

            OleDbCommand cmd = cnn.CreateCommand();
            string sCmd; ;
            // OleDb binds "?" placeholders by position, not by name. The FDate parameter must be
            // added before TDate, or the bounds are swapped.
            sCmd = "SELECT AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB FROM CSAMPT" +
                      " WHERE AMDATE>=? AND AMDATE<=?" +
                      " ORDER BY AMNUMB";
            cmd.CommandText = sCmd;
            cmd.Parameters.AddWithValue("@FDate", psFDate ?? string.Empty);
            cmd.Parameters.AddWithValue("@TDate", psTDate ?? string.Empty);
            OleDbDataReader rea = cmd.ExecuteReader();
            // iLEn marks the first data row (9). It is later the top of the bordered block, which
            // runs down through the total row.
            int iLEn = i + 1;
            
            decimal decTot;
            decTot = 0;
            string string_tmp;
            while (rea.Read() == true)
            {
                // The row index advances before each write, so with three records the data fills
                // rows 9, 10 and 11.
                i += 1;
                string_tmp = rea.GetValue(rea.GetOrdinal("AMNUMB")).ToString().Trim();
                oRng = (Excel.Range)oSheet.Cells[i, 1];
                oRng.Select();
                oRng[1, 1] = Cls_Static.IValue(string_tmp);

                string_tmp = rea.GetValue(rea.GetOrdinal("AMDATE")).ToString().Trim();
                // Only an eight-character value is parsed as yyyyMMdd. Any other length leaves the
                // cell empty instead of throwing, but an eight-character value that is not a valid
                // date still makes ParseExact throw.
                if (string_tmp.Length == 8)
                {
                    oRng = (Excel.Range)oSheet.Cells[i, 2];
                    oRng.NumberFormat = "dd/MM/yyyy";
                    oRng[1, 1] = DateTime.ParseExact(string_tmp, "yyyyMMdd", null);
                }
                string_tmp = rea.GetValue(rea.GetOrdinal("AMAMTB")).ToString().Trim();
                // A zero result from DecValue leaves the cell blank. The same value is still added
                // to the total below, which does not change the sum.
                if (Cls_Static.DecValue(string_tmp) != 0)
                {
                    oRng = (Excel.Range)oSheet.Cells[i, 3];
                    oRng.NumberFormat = "#,##0.00";
                    oRng[1, 1] = Cls_Static.DecValue(string_tmp);
                }

                decTot = decTot + Cls_Static.DecValue(string_tmp);
                string_tmp = rea.GetValue(rea.GetOrdinal("AMAINB")).ToString().Trim();
                // As with the amount, a zero result from IValue leaves column 4 empty.
                if (Cls_Static.IValue(string_tmp) != 0)
                {
                    oRng = (Excel.Range)oSheet.Cells[i, 4];
                    oRng[1, 1] = Cls_Static.IValue(string_tmp);
                }
                string_tmp = rea.GetValue(rea.GetOrdinal("AMDESC")).ToString().Trim();
                oRng = (Excel.Range)oSheet.Cells[i, 5];
                oRng[1, 1] = string_tmp;
                string_tmp = rea.GetValue(rea.GetOrdinal("AMTOBB")).ToString().Trim();
                oRng = (Excel.Range)oSheet.Cells[i, 6];
                oRng[1, 1] = string_tmp;

            }
            // The reader is closed before the connection is disposed. None of these calls sits in
            // a finally block, so an exception in the loop leaves them open.
            rea.Dispose();
            cmd.Dispose();

            // Close Data Connection ----
            cnn.Dispose();

            // ---------------
            i += 1;
            oRng = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 2]);
            oRng.MergeCells = true;
            oRng[1, 1] = "مجموع الصرف العام";
            // A zero total leaves the amount cell empty, but the merged cell to its right is still
            // filled.
            if (decTot != 0)
            {
                oRng = (Excel.Range)oSheet.Cells[i, 3];
                oRng.NumberFormat = "#,##0.00";
                oRng[1, 1] = decTot;
            }
            // The total is passed to Cls_Static.SGet_Tifkit as a plain two-decimal string without
            // group separators, for example 1234.5 becomes "1234.50". A fixed suffix is added to
            // the result.
            string_tmp = Cls_Static.SGet_Tifkit(decTot.ToString("###0.00")) + " ل.ل";
            oRng = oSheet.get_Range(oSheet.Cells[i, 4], oSheet.Cells[i, 6]);
            oRng.MergeCells = true;
            oRng[1, 1] = string_tmp;
            // This single range spans from the first data row through the total row, so its inside
            // horizontal borders separate every record as well as the total.
            oRng = oSheet.get_Range(oSheet.Cells[iLEn, 1], oSheet.Cells[i, 6]);
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // ---------------
             i+=1; i+=1; i+=1;

             // Each caption's layout (columns 1–2 merged, 3–4 merged, then 5 and 6) is matched
             // exactly by the names row below.
             oRng = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 2]);
             oRng.MergeCells = true;
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = "رئيس اللجنة المالية";
             oRng = oSheet.get_Range(oSheet.Cells[i, 3], oSheet.Cells[i, 4]);
             oRng.MergeCells = true;
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = "امين الصندوق";
             oRng = (Excel.Range)oSheet.Cells[i, 5];
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = "أمين السر";
             oRng = (Excel.Range)oSheet.Cells[i, 6];
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = "محاسب المواد";
            // One blank row is skipped, so the names go two rows under the captions, for example
            // row 17.
            i += 1;i += 1;
             oRng = oSheet.get_Range(oSheet.Cells[i, 1], oSheet.Cells[i, 2]);
             oRng.MergeCells = true;
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = this.sDeanName;
             oRng = oSheet.get_Range(oSheet.Cells[i, 3], oSheet.Cells[i, 4]);
             oRng.MergeCells = true;
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = Cls_Static.sAmin_Sandouk;
             oRng = (Excel.Range)oSheet.Cells[i, 5];
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = Cls_Static.sAmin_Sir;
             oRng = (Excel.Range)oSheet.Cells[i, 6];
             oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
             oRng[1, 1] = Cls_Static.sMuhasib_Mawad;
             // Selecting A1 at the end moves the visible selection back to the top of the sheet,
             // after the per-row Select calls in the loop.
             oRng = (Excel.Range)oSheet.Cells[1, 1];
             oRng.Select();

        }

}
}
