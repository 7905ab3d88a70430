/*
 * Builds a bank-interest report in a new, visible Excel workbook. It sets up a right-to-left A4
 * sheet and embeds two image resources. It writes school header text taken from cls_Static, then
 * reads every row of CSAUPT left-joined to CSAPPT over OleDb and writes a date and three amount
 * columns for each row. A running sum of AUAMTB feeds a total row, and signature titles and names
 * follow below it. The counter i carries the current row from the header down to the signatures.
 * butExtract00_Click runs whichever extract matches the checked radio button, and this method is
 * its last branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        private void Extract00_BankInterest_MA()
        {
            // ApplicationClass starts a separate Excel instance. Visible is set so the user sees
            // the sheet as it fills, and the method never saves or closes the workbook, so Excel
            // is left open for the user.
            Excel.Application theSheet = new Excel.ApplicationClass();
            theSheet.Visible = true;
            Excel.Workbook theWorkbook = theSheet.Workbooks.Add(Type.Missing);
            Excel.Worksheet theWorksheet = (Excel.Worksheet)theWorkbook.Sheets[1];
            // Right-to-left display puts column A on the right-hand side, so the columns read in
            // Arabic order.
            theWorksheet.DisplayRightToLeft = true;

            theWorksheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            // PageSetup margins are in points, so inches are converted first; for example, 0.15
            // inches becomes 10.8 points.
            theWorksheet.PageSetup.TopMargin = theWorkbook.Application.InchesToPoints(0.15);
            theWorksheet.PageSetup.BottomMargin = theWorkbook.Application.InchesToPoints(0.15);
            theWorksheet.PageSetup.LeftMargin = theWorkbook.Application.InchesToPoints(0.11);
            theWorksheet.PageSetup.RightMargin = theWorkbook.Application.InchesToPoints(0.2);
            theWorksheet.PageSetup.HeaderMargin = theWorkbook.Application.InchesToPoints(0.11);

            // Shapes.AddPicture needs a file path, so each image resource is first saved as a file
            // in the temp folder.
            System.Drawing.Image img = Properties.Resources.lb;
            string sPath = System.IO.Path.GetTempPath();
            string imgpath = sPath + "\\tmp.jpg";

            int i = 0;
            // The loop probes tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on until it finds a name
            // that is not on disk, so no existing file is overwritten. If tmp.jpg and tmp(1).jpg
            // both exist, i ends at 2.
            while (System.IO.File.Exists(imgpath) == true)
            {
                i++;
                imgpath = sPath + "\\tmp(" + i.ToString() + ").jpg";
            }
            sPath = imgpath;
            img.Save(sPath);
            // LinkToFile is false and SaveWithDocument is true, so the picture is embedded in the
            // workbook. The four numbers are left 20, top 5, width 120 and height 50, all in
            // points.
            theWorksheet.Shapes.AddPicture(sPath,
                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                20, 5, 120, 50);
            
            // The second image repeats the same probing. The first temp file now exists, so this
            // image is saved under a different name.
            img = Properties.Resources.cedar;
            sPath = System.IO.Path.GetTempPath();
            imgpath = sPath + "\\tmp.jpg";

            i = 0;
            while (System.IO.File.Exists(imgpath) == true)
            {
                i++;
                imgpath = sPath + "\\tmp(" + i.ToString() + ").jpg";
            }
            sPath = imgpath;
            img.Save(sPath);
            theWorksheet.Shapes.AddPicture(sPath,
                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                Microsoft.Office.Core.MsoTriState.msoCTrue,
                                145, 5, 75, 75);
                        
            Excel.Range thisCell;

            // ColumnWidth on a single cell sets the width of its whole column, so row 1 is used
            // only to reach columns A to F. The 0.5 width makes column F a thin strip.
            thisCell = (Excel.Range)theWorksheet.Cells[1, 1];
            thisCell.ColumnWidth = 12.29;

            thisCell = (Excel.Range)theWorksheet.Cells[1, 2];
            thisCell.ColumnWidth = 15.35;

            thisCell = (Excel.Range)theWorksheet.Cells[1, 3];
            thisCell.ColumnWidth = 15.35;

            thisCell = (Excel.Range)theWorksheet.Cells[1, 4];
            thisCell.ColumnWidth = 15.35;

            thisCell = (Excel.Range)theWorksheet.Cells[1, 5];
            thisCell.ColumnWidth = 30.18;

            thisCell = (Excel.Range)theWorksheet.Cells[1, 6];
            thisCell.ColumnWidth = 0.50;

            // Rows 2 to 4 of column E hold the province, area and city lines, right-aligned with
            // an indent of 5.
            thisCell = (Excel.Range)theWorksheet.Cells[2, 5];
            thisCell.IndentLevel = 5;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            thisCell.Cells[1, 1] = "محافظة " + cls_Static.sSchool_Province;

            thisCell = (Excel.Range)theWorksheet.Cells[3, 5];
            thisCell.IndentLevel = 5;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            thisCell.Cells[1, 1] = " قضاء " + cls_Static.sSchool_Area;

            thisCell = (Excel.Range)theWorksheet.Cells[4, 5];
            thisCell.IndentLevel = 5;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            thisCell.Cells[1, 1] = cls_Static.sSchool_City;
            
            // Cells[1, 1] of a merged range is its top-left cell, so the school name is written
            // into A5 and shown across A5:C5.
            thisCell = theWorksheet.get_Range("A5", "C5");
            thisCell.MergeCells = true;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Font.Size = 15;
            thisCell.Cells[1, 1] = cls_Static.sSchoolName;
            
            thisCell = theWorksheet.get_Range("A6", "C6");
            thisCell.MergeCells = true;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = "  فوائد مصرفية لصندوق مالية الثانوية عن العام  " + cls_Static.sSchoolYear;

            // Row 8 is the column header row. From here i no longer holds an image-name suffix; it
            // becomes the sheet row counter.
            int start_i = 8;
            i = start_i;

            // set header
            thisCell = (Excel.Range)theWorksheet.Cells[i, 1];
            thisCell.Cells[1, 1] = "التاريخ";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 2];
            thisCell.Cells[1, 1] = "الفائدة";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 3];
            thisCell.Cells[1, 1] = "الضريبة";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 4];
            thisCell.Cells[1, 1] = "صافي الفائدة";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 5];
            thisCell.Cells[1, 1] = "ملاحظات";

            // The header gets outer edges and inside vertical lines only, because it is a single
            // row.
            thisCell = theWorksheet.get_Range("A" + start_i.ToString(), "E" + start_i.ToString());
            thisCell.Font.Bold = true;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            thisCell.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // data
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand myCommand = conn.CreateCommand();
            string SQL = @"SELECT AUNUMB,AUDATE,AUAMTB,AUBAMT,AUINTE,AUAPNB,AUDESC,AUTOBB,APNAME " +
                            @"FROM CSAUPT " +
                            @"LEFT JOIN CSAPPT " +
                            @"ON CSAUPT.AUAPNB=CSAPPT.APNUMB " +
                            @"ORDER BY AUNUMB";
            myCommand.CommandText = SQL;
            OleDbDataReader dr = myCommand.ExecuteReader();
            // start_row is the first data row (9), kept so the later borders and alignment can
            // cover the data from its first row.
            int start_row = i+1;
            decimal intHol, intNet;
            string strValue;

            intHol = 0;
            intNet = 0;
            while (dr.Read())
            {
                i++;
                //date
                strValue = dr.GetValue(dr.GetOrdinal("AUDATE")).ToString().Trim();
                if (strValue.Length == 8)
                {
                    thisCell = (Excel.Range)theWorksheet.Cells[i, 1];
                    thisCell.NumberFormat = @"dd-MM-yyyy";
                    thisCell.Cells[1, 1] = DateTime.ParseExact(strValue, "yyyyMMdd", null);
                }

                //fao2ida
                thisCell = (Excel.Range)theWorksheet.Cells[i, 2];
                // Each amount is written as whatever cls_Static.sDecDispValue returns for the
                // trimmed field text.
                strValue = dr.GetValue(dr.GetOrdinal("AUBAMT")).ToString().Trim();
                thisCell.Cells[1, 1] = cls_Static.sDecDispValue(strValue);

                //ddariba
                thisCell = (Excel.Range)theWorksheet.Cells[i, 3];
                strValue = dr.GetValue(dr.GetOrdinal("AUINTE")).ToString().Trim();
                thisCell.Cells[1, 1] = cls_Static.sDecDispValue(strValue);

                //saf faida
                strValue = dr.GetValue(dr.GetOrdinal("AUAMTB")).ToString().Trim();
                // AUAMTB is parsed with decValue and added to intHol, the running total used for
                // the total row. intNet holds only the current row's value.
                intNet = cls_Static.decValue(strValue);
                intHol = intHol + cls_Static.decValue(strValue);

                thisCell = (Excel.Range)theWorksheet.Cells[i, 4];
                thisCell.Cells[1, 1] = cls_Static.sDecDispValue(strValue);
            }
            // The reader is disposed before its command and connection.
            dr.Dispose();
            myCommand.Dispose();
            conn.Dispose();

            // sum of incomes

            i++;

            thisCell = theWorksheet.get_Range("A" + i.ToString(), "B" + i.ToString());
            thisCell.MergeCells = true;
            thisCell.Cells[1, 1] = "مجموع المداخيل";

            if (intHol != 0)
            {
                thisCell = (Excel.Range)theWorksheet.Cells[i, 3];
                thisCell.NumberFormat = "#,##0.00";
                thisCell.Cells[1, 1] = intHol;
            }

            // The total is formatted with two decimals before it goes to sGet_Tifkit, and a
            // currency suffix is appended; for example, 1234.5 becomes "1234.50".
            strValue = cls_Static.sGet_Tifkit(intHol.ToString("###0.00")) + " ل.ل";

            thisCell = theWorksheet.get_Range("C" + i.ToString(), "E" + i.ToString());
            thisCell.MergeCells = true;
            thisCell.Cells[1, 1] = strValue;

            // The body range runs from start_row through the total row. Unlike the header, it also
            // gets inside horizontal lines that separate each row.
            thisCell = theWorksheet.get_Range("A" + start_row.ToString(), "E" + i.ToString());
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            thisCell.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            thisCell.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // This runs after the centring above, so columns B to D end up right-aligned with an
            // indent of 1, while columns A and E stay centred.
            thisCell = theWorksheet.get_Range("B" + start_row.ToString(), "D" + i.ToString());
            thisCell.IndentLevel = 1;
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;

            // Three steps leave two blank rows for signing space. For example, with the total on
            // row 12, the titles go on row 15.
            i = i + 1;
            i = i + 1;
            i = i + 1;
            //Sign
            thisCell = (Excel.Range)theWorksheet.Cells[i, 2];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = "رئيس اللجنة المالية";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 3];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = "امين الصندوق";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 4];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = "أمين السر";

            thisCell = (Excel.Range)theWorksheet.Cells[i, 5];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = "محاسب المواد";

            // Two more steps leave one blank row, so names sit one row below the space under the
            // titles; with titles on row 15, the names go on row 17.
            i = i + 1;
            i = i + 1;

            //name name
            thisCell = (Excel.Range)theWorksheet.Cells[i, 2];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = cls_Static.sDirector;

            thisCell = (Excel.Range)theWorksheet.Cells[i, 3];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = cls_Static.sAmin_Sandouk;

            thisCell = (Excel.Range)theWorksheet.Cells[i, 4];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = cls_Static.sAmin_Sir;

            thisCell = (Excel.Range)theWorksheet.Cells[i, 5];
            thisCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            thisCell.Cells[1, 1] = cls_Static.sMuhasib_Mawad;


            // Selecting A1 leaves the view at the top of the sheet when Excel is handed to the
            // user.
            thisCell = (Excel.Range)theWorksheet.Cells[1, 1];
            thisCell.Select();
        }

        /// <summary>
        /// The radio buttons are tested in a fixed order and only the first checked one runs, so at
        /// most one extract runs per click. Some branches clear a button afterwards and others
        /// leave their selection checked.
        /// </summary>
        private void butExtract00_Click(object sender, EventArgs e)
        {
            if (rbNamouzaj01.Checked == true)
            {
                Extract00_Namouzaj01();
                rbNamouzaj01.Checked = false;
            } else if (rbNamouzaj02.Checked == true)
            {
                Extract00_Namouzaj02();
                rbExp00.Checked = false;
            } else if (rbNamouzaj14over10.Checked == true)
            {
                Extract00_Namouzajover10();
                rbNamouzaj14over10.Checked = false;
            } else if (rbInvoices00.Checked == true)
            {
                string strFDate, strTDate;
                // Both picker dates are passed as yyyyMMdd strings.
                strFDate = dtpFDate00.Value.ToString("yyyyMMdd");
                strTDate = dtpTDate00.Value.ToString("yyyyMMdd");
                Extract00_Invoices(strFDate, strTDate);
            } else if (rbNamouzaj1over7.Checked == true)
            {
                Extract00_Namouzaj1Over7();
            } else if (rbIncomes.Checked == true)
            {
                Extract00_Income_MA();
            } else if (rbBankInterest.Checked == true)
            {
                Extract00_BankInterest_MA();
            }
        }

    }
}
