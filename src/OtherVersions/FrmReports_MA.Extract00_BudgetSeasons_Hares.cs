/*
 * Builds two Excel reports through COM interop and handles the option and checkbox events of the
 * reports form. Each Extract method starts its own visible Excel instance, fills a right-to-left
 * sheet with header text from form and Cls_Static fields, then reads rows over an OleDb connection
 * built from sConStr, writing one sheet row per record while keeping a running total. It closes
 * the database objects once the data rows are written, then adds a total row, borders and, in the
 * budget report, a signature block. The radio handlers move pic01 and switch the tab control, and
 * the checkbox handlers show or hide their date pickers.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using SCI = System.Collections.Generic;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
		#region Extract00_BudgetSeasons
        /// <summary>
        /// Writes the budget report: pictures and header in rows 2 to 6, column titles in row 8,
        /// one row per account from row 9, a total row, then signature titles three rows below it
        /// and names two rows below those. The workbook is left open in Excel and is never saved or
        /// closed here, so the user takes it over.
        /// </summary>
        void Extract00_BudgetSeasons()
        {
            // Excel is made visible before anything is written, so the user watches the sheet fill
            // and can keep using it afterwards.
            Excel.Application objAPLC = new Excel.ApplicationClass();
			objAPLC.Visible = true;

            Excel.Workbooks objWBKs = objAPLC.Workbooks;
            Excel.Workbook objWBK = objWBKs.Add(Type.Missing);
            // Excel collections are 1-based, so index 1 is the first sheet.
            Excel.Worksheet objWST = (Excel.Worksheet)objWBK.Sheets[1];  //by default WB have one WS with index = 1
			objWST.DisplayRightToLeft = true;

            // AddPicture takes a file path, not an in-memory image, so each resource image is
            // first saved to a file in the temp folder.
            System.Drawing.Image imgX01 = global::MelvoLio.Properties.Resources.lb;
            Excel.Shape shpX01;
            string strF = System.IO.Path.GetTempPath();

            //Create Destination FN:
            string strD;
            // Searches for the first free file name: tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so
            // on; if tmp.jpg and tmp(1).jpg already exist, the loop stops with tmp(2).jpg.
            int intI = 0;
            strD = strF + @"\tmp.jpg";
            while (System.IO.File.Exists(strD))
            {
                intI++;
                strD = strF + @"\tmp(" + intI.ToString() + ").jpg";
            }
            strF = strD;
            imgX01.Save(strF);
            // Arguments are file, link to file false, save with document true, then left 10, top
            // 5, width 120 and height 50 in points; with linking off, the picture is stored in the
            // workbook itself.
            shpX01 = objWST.Shapes.AddPicture(strF, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10, 5, 120, 50);

            // The search restarts from tmp.jpg, but the first picture's file now exists, so this
            // image gets a different name, for example tmp(1).jpg when the first one was saved as
            // tmp.jpg.
            imgX01 = global::MelvoLio.Properties.Resources.cedar;
            shpX01 = null;
            strF = System.IO.Path.GetTempPath();
            //Create Destination FN:
            strD = strF + @"\tmp.jpg";
            intI = 0;
            while (System.IO.File.Exists(strD))
            {
                intI++;
                strD = strF + @"\tmp(" + intI.ToString() + ").jpg";
            }
            strF = strD;
            imgX01.Save(strF);
            // Left 130 places this 50 by 50 picture just past the first picture, which runs from
            // 10 to 130.
            shpX01 = objWST.Shapes.AddPicture(strF, MsoTriState.msoFalse, MsoTriState.msoCTrue, 130, 5, 50, 50);
            Excel.Range objR;
            // Rows 2 to 4 each merge columns E and F; set_Item(1, 1) writes into the top-left cell
            // of the range, which is the value a merged area displays.
            objR = objWST.get_Range(objWST.Cells[2, 5], objWST.Cells[2, 6]);
            objR.MergeCells = true;
            objR.set_Item(1, 1, "محافظة " + sSchool_Province);

            objR = objWST.get_Range(objWST.Cells[3, 5], objWST.Cells[3, 6]);
            objR.MergeCells = true;
            objR.set_Item(1, 1, " قضاء " + Cls_Static.sSchool_Area);

            objR = objWST.get_Range(objWST.Cells[4, 5], objWST.Cells[4, 6]);
            objR.MergeCells = true;
            objR.set_Item(1, 1, Cls_Static.sSchool_City);

            // A single cell is used, but RowHeight changes the height of the whole of row 5.
            objR = objWST.Cells[5, 1];
            objR.RowHeight = 20;
            objR.Font.Size = 15;
            objR.set_Item(1, 1, sSchoolName);

            objR = objWST.Cells[6, 1];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "للعام الدراسي");

            objR = objWST.Cells[6, 2];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, sSchoolYear);

            objR = objWST.get_Range(objWST.Cells[6, 3], objWST.Cells[6, 4]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "موازنات الفصول");

            objR = objWST.get_Range(objWST.Cells[6, 5], objWST.Cells[6, 6]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            strD = "مشروع الموازنة للعام الدراسي  " + sSchoolYear;
            objR.set_Item(1, 1, strD);

            // intRow is the row cursor for the rest of the method: column titles go in row 8 and
            // every later block moves it down.
            int intRow = 8;

            objR = objWST.Cells[intRow, 1];
            // ColumnWidth set through one cell applies to the entire column, so these widths also
            // hold for the data rows below.
            objR.ColumnWidth = 12; //Fasl
            objR.set_Item(1, 1, "رقم الفصل");

            objR = objWST.Cells[intRow, 2];
            objR.ColumnWidth = 20; //Name Asaasi
            objR = objWST.Cells[intRow, 3];
            objR.ColumnWidth = 20; //Name Fari
            objR = objWST.Cells[intRow, 4];
            objR.ColumnWidth = 20; //Name Difr
            // Columns B to D are merged for the name, in this title row and again in each data
            // row.
            objR = objWST.get_Range(objWST.Cells[intRow, 2], objWST.Cells[intRow, 4]);   //Name
            objR.MergeCells = true;
            objR.set_Item(1, 1, "الفصل");

            objR = objWST.Cells[intRow, 5];
            objR.ColumnWidth = 25; //Value Budget
            objR.set_Item(1, 1, "الموازنة");

            // Title formatting spans A to F, which takes in column F; that column has no title but
            // gets a sequence number in each data row.
            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 6]);

            objR.Font.Bold = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            OleDbConnection objConn = new OleDbConnection(sConStr);
            objConn.Open();

            OleDbCommand objCMD = objConn.CreateCommand();
            // intCount keeps the first data row, 9, so the closing border can start there and run
            // down to the total row.
            int    intCount = intRow + 1;
            string strFilter;
            // Jet/Access SQL: a NULL amount is replaced by the text '0' and VAL turns the text
            // into a number so SUM can add it; an account with amounts '100' and NULL sums to
            // VAL('100') + VAL('0') = 100.
            strFilter ="IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            string strSQL;
            // The LEFT JOIN keeps accounts that have no CSAEPT rows; their joined AEAMTB is NULL
            // and so sums to 0. Grouping gives one result row per account, ordered by account
            // number.
            strSQL = "SELECT ACNUMB,ACNAME,SUM(VAL(" + strFilter + ")) AS F02 FROM CSACPT" +
                     " LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB" +
                     " GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            objCMD.CommandText = strSQL;
            OleDbDataReader objDR = objCMD.ExecuteReader();
            decimal decValue, decValueT;
            decValueT = 0;
            // Counts the rows written; each count goes into column F, giving 1, 2, 3 and so on
            // down the list.
            int    intI00 = 0;
            while (objDR.Read())
            {
                intRow++;
                strD = objDR.GetValue(objDR.GetOrdinal("ACNUMB")).ToString().Trim();
                objR = objWST.Cells[intRow, 1];
                objR.set_Item(1, 1, Cls_Static.IValue(strD));

                strD = objDR.GetValue(objDR.GetOrdinal("ACNAME")).ToString().Trim();
                objR = objWST.get_Range(objWST.Cells[intRow, 2], objWST.Cells[intRow, 4]);
                objR.MergeCells = true;
                objR.set_Item(1, 1, strD);

                strD = objDR.GetValue(objDR.GetOrdinal("F02")).ToString().Trim();
                decValue = Cls_Static.DecValue(strD);
                // A zero sum leaves the amount cell blank instead of showing 0.00; adding it to
                // the total changes nothing.
                if (decValue != 0)
                {
                    objR = objWST.Cells[intRow, 5];
                    objR.NumberFormat = "#,##0.00";
                    objR.set_Item(1, 1, decValue);
                }
                decValueT = decValueT + decValue;
                intI00++;
                objR = objWST.Cells[intRow, 6];
                objR.set_Item(1, 1, intI00);
            }
            // The reader, command and connection are released in the reverse order of creation;
            // the rest of the layout needs only the sheet.
            objDR.Dispose();
            objCMD.Dispose();
            objConn.Dispose();

            // The total row follows the last data row; if the query returns no rows, it lands in
            // row 9 and its amount cell stays blank.
            intRow++;
            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 4]);
            objR.MergeCells = true;
            objR.set_Item(1, 1, "مجموع الصرف العام");
            if (decValueT != 0)
            {
                objR = objWST.Cells[intRow, 5];
                objR.NumberFormat = "#,##0.00";
                objR.set_Item(1, 1, decValueT);
            }
            // The border block runs from row intCount down to the total row across A to F, with
            // inside horizontal lines separating each row; with no data rows it covers only the
            // total row.
            objR = objWST.get_Range(objWST.Cells[intCount, 1], objWST.Cells[intRow, 6]);
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            objR.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Three steps leave two empty rows between the total and the signature titles.
            intRow++;
            intRow++;
            intRow++;
            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 2]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "رئيس اللجنة المالية");

            objR = objWST.Cells[intRow, 3];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "امين الصندوق");

            objR = objWST.Cells[intRow, 4];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "أمين السر");

            objR = objWST.get_Range(objWST.Cells[intRow, 5], objWST.Cells[intRow, 6]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "محاسب المواد");

            // Two steps put the names one empty row below their titles, each under the matching
            // title column.
            intRow++;
            intRow++;
            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 2]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, sDeanName);

            objR = objWST.Cells[intRow, 3];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, Cls_Static.sAmin_Sandouk);

            objR = objWST.Cells[intRow, 4];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, Cls_Static.sAmin_Sir);

            objR = objWST.get_Range(objWST.Cells[intRow, 5], objWST.Cells[intRow, 6]);
            objR.MergeCells = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, Cls_Static.sMuhasib_Mawad);
        }
        #endregion

        #region Extract00_Hares
        /// <summary>
        /// Writes a receipts list of the CSAGPT rows whose AGTOBB equals psAGTOBB, ordered by
        /// AGNUMB, then a total row with the sum both as a number and as the text from SGet_Tifkit.
        /// It has no pictures and no signature block, and the workbook is left open in Excel.
        /// </summary>
        void Extract00_Hares(string psAGTOBB)
        {
            Excel.Application objAPLC = new Excel.ApplicationClass();
            objAPLC.Visible = true;

			Excel.Workbooks objWBKs = objAPLC.Workbooks;
			Excel.Workbook objWBK = objWBKs.Add(Type.Missing);
			Excel.Worksheet objWST = (Excel.Worksheet)objWBK.Sheets[1];  //by default WB have one WS with index = 1
			objWST.DisplayRightToLeft = true;

            Excel.Range objR;

            objR = objWST.Cells[2, 1];
            objR.RowHeight = 20;
            objR.Font.Size = 15;
            objR.set_Item(1, 1, sSchoolName);

            objR = objWST.Cells[3, 1];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "للعام الدراسي");

            objR = objWST.Cells[3, 2];
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, sSchoolYear);

            // The report title is merged across D to G of row 3 and shown in bold.
            objR = objWST.get_Range(objWST.Cells[3, 4], objWST.Cells[3, 7]);
            objR.MergeCells = true;
            objR.Font.Bold = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.set_Item(1, 1, "بيان بالمقبوضات لأجير / حارس");

            // Column titles go in row 6, so data rows start at row 7 and intCount becomes 7.
            int intRow = 6;

            objR = objWST.Cells[intRow, 1];
            objR.ColumnWidth = 10; //Valuer no
            objR.set_Item(1, 1, "رقم النفقة");

            objR = objWST.Cells[intRow, 2];
            objR.ColumnWidth = 12; //date
            objR.set_Item(1, 1, "التاريخ");

            objR = objWST.Cells[intRow, 3];
            objR.ColumnWidth = 20; //From name
            objR.set_Item(1, 1, "الاسم والشهرة");

            objR = objWST.Cells[intRow, 4];
            objR.ColumnWidth = 15; //Value
            objR.set_Item(1, 1, "قيمتها بالارقام");

            objR = objWST.Cells[intRow, 5];
            objR.ColumnWidth = 25; //Value chars
            objR.set_Item(1, 1, "قيمتها بالاحرف");

            objR = objWST.Cells[intRow, 6];
            objR.ColumnWidth = 20; //Description
            objR.set_Item(1, 1, "الشرح");

            objR = objWST.Cells[intRow, 7];
            objR.ColumnWidth = 10; //Phone
            objR.set_Item(1, 1, "الهاتف");

            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 7]);

            objR.Font.Bold = true;
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objR.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            OleDbConnection objConn = new OleDbConnection(sConStr);
            objConn.Open();

            OleDbCommand objCMD = objConn.CreateCommand();
            int    intCount = intRow + 1;
            string strFilter;
            // OleDb binds "?" markers by position, so the name "@AGTOBB" given below is only a
            // label. A null psAGTOBB is sent as DBNull, and because AGTOBB = NULL is never true in
            // SQL, that call returns no rows and only the total row is written.
            strFilter = "AGTOBB=?";
            string strSQL;
            strSQL = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT" +
                     " WHERE " + strFilter + " ORDER BY AGNUMB";
            objCMD.CommandText = strSQL;
            objCMD.Parameters.AddWithValue("@AGTOBB", (object)psAGTOBB ?? DBNull.Value);
            OleDbDataReader objDR = objCMD.ExecuteReader();
            string strD;
            decimal decV;
            decV = 0;
            while (objDR.Read())
            {
                intRow++;
                strD = objDR.GetValue(objDR.GetOrdinal("AGNUMB")).ToString().Trim();
                objR = objWST.Cells[intRow, 1];
                objR.set_Item(1, 1, Cls_Static.IValue(strD));

                strD = objDR.GetValue(objDR.GetOrdinal("AGDATE")).ToString().Trim();
                // AGDATE is read as text and written only when it has exactly 8 characters, parsed
                // with the yyyyMMdd pattern and shown as dd/MM/yyyy; any other length leaves the
                // date cell blank, and an 8-character value that is not a valid date makes
                // ParseExact throw.
                if(strD.Length == 8)
                {
                    objR = objWST.Cells[intRow, 2];
                    objR.NumberFormat = "dd/MM/yyyy";
                    objR.set_Item(1, 1, DateTime.ParseExact(strD, "yyyyMMdd", null));
                }
                // Column 3 gets AGTOBB, the value the query filters on, so every data row repeats
                // psAGTOBB's stored form.
                strD = objDR.GetValue(objDR.GetOrdinal("AGTOBB")).ToString().Trim();
                objR = objWST.Cells[intRow, 3];
                objR.set_Item(1, 1, strD);
                strD = objDR.GetValue(objDR.GetOrdinal("AGAMTB")).ToString().Trim();
                // A zero amount leaves the numeric cell blank, but the amount still reaches the
                // total and column 5 below.
                if (Cls_Static.DecValue(strD) != 0)
                {
                    objR = objWST.Cells[intRow, 4];
                    objR.NumberFormat = "#,##0.00";
                    objR.set_Item(1, 1, Cls_Static.DecValue(strD));
                }
                decV = decV + Cls_Static.DecValue(strD);
                // The amount string is passed through SGet_Tifkit and the result goes into column
                // 5, the column marked Value chars.
                strD = Cls_Static.SGet_Tifkit(strD);
                objR = objWST.Cells[intRow, 5];
                objR.set_Item(1, 1, strD);
                strD = objDR.GetValue(objDR.GetOrdinal("AGDESC")).ToString().Trim();
                objR = objWST.Cells[intRow, 6];
                objR.set_Item(1, 1, strD);
                strD = objDR.GetValue(objDR.GetOrdinal("AGTELB")).ToString().Trim();
                objR = objWST.Cells[intRow, 7];
                objR.set_Item(1, 1, strD);
            }
            objDR.Dispose();
            objCMD.Dispose();
            objConn.Dispose();

            // The total row follows the last receipt; its label is merged across A to C and the
            // amount sits in column D, as in the data rows.
            intRow++;
            objR = objWST.get_Range(objWST.Cells[intRow, 1], objWST.Cells[intRow, 3]);
            objR.MergeCells = true;
            objR.set_Item(1, 1, "كامل المقبوضات");
            if (decV != 0)
            {
                objR = objWST.Cells[intRow, 4];
                objR.NumberFormat = "#,##0.00";
                objR.set_Item(1, 1, decV);
            }
            objR = objWST.get_Range(objWST.Cells[intRow, 5], objWST.Cells[intRow, 7]);
            objR.MergeCells = true;

            // decV is turned back into a string by SDecStoredValue before SGet_Tifkit, matching
            // the string input each data row passes in, and the text is written into the merged E
            // to G cells.
            strD = Cls_Static.SGet_Tifkit(Cls_Static.SDecStoredValue(decV));
            objR.set_Item(1, 1, strD);

            // The border block runs from the first data row, intCount, down to the total row
            // across all seven columns.
            objR = objWST.get_Range(objWST.Cells[intCount, 1], objWST.Cells[intRow, 7]);
            objR.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            objR.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            objR.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
        }
		#endregion

		/// <summary>
		/// Each option handler does the same things: when its radio button is checked, it moves
		/// pic01 to a fixed Top beside that option and shows the tab for that report; when it is
		/// cleared, it returns to tbc00.
		/// </summary>
		private void rbNamouzaj01_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj01.Checked)
            {
                pic01.Top = 66;
                tbc.SelectedTab = tbcNamouzaj01;
            }
            else
            {
                tbc.SelectedTab = tbc00;
            }
        }

        private void rbNamouzaj02_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj02.Checked)
            {
                // 101 is this option's marker position; the others use 66, 206, 241, 276 and 311.
                pic01.Top = 101;
                tbc.SelectedTab = tbcNamouzaj02;
            }
            else
            {
                tbc.SelectedTab = tbc00;
            }
        }

        private void rbNamouzaj05_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj05.Checked)
            {
                // This option turns off butExtract00 while its tab is showing; the else branch
                // turns it back on once the option is cleared.
                pic01.Top = 206;
                tbc.SelectedTab = tbcNamouzaj_MA_05;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }

        private void rbNamouzaj06_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj06.Checked)
            {
                // butExtract00 is turned off and back on in the same way as for option 05.
                pic01.Top = 241;
                tbc.SelectedTab = tbcNamouzaj06;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }

        private void rbExp00_CheckedChanged(object sender, EventArgs e)
        {
            if (rbExp00.Checked)
            {
                // Same pattern as options 05 and 06: the button is off only while this option
                // stays checked.
                pic01.Top = 276;
                tbc.SelectedTab = tbcExp00;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }

        private void rbInvoices00_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInvoices00.Checked)
            {
                pic01.Top = 311;
                tbc.SelectedTab = tbcInvoices;
                // Unlike options 05, 06 and Exp00, this option keeps butExtract00 on and also sets
                // the lbl_tbcDate caption for the invoices tab.
                butExtract00.Enabled = true;
                lbl_tbcDate.Text = " بيان  بالفواتير";
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }
        /// <summary>
        /// Each checkbox handler shows its date picker only while its checkbox is checked; this one
        /// reads chkANDATE01 and drives dtpANDATE01.
        /// </summary>
        private void chkANDA01_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE01.Checked)
                dtpANDATE01.Visible = true;
            else
                dtpANDATE01.Visible = false;
        }

        /// <summary>
        /// The picker is shown only while the box stays checked and hidden as soon as it is
        /// cleared.
        /// </summary>
        private void chkANDATE03_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE03.Checked)
                dtpANDATE03.Visible = true;
            else
                dtpANDATE03.Visible = false;
        }

        /// <summary>
        /// dtpANDATE_MA_05 is visible only while chkANDATE_MA_05 is checked.
        /// </summary>
        private void chkANDATE_MA_05_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE_MA_05.Checked)
                dtpANDATE_MA_05.Visible = true;
            else
                dtpANDATE_MA_05.Visible = false;
        }

        /// <summary>
        /// dtpANDATE02 follows chkANDATE02 the same way.
        /// </summary>
        private void chkANDATE02_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE02.Checked)
                dtpANDATE02.Visible = true;
            else
                dtpANDATE02.Visible = false;
        }

        /// <summary>
        /// dtpExp00 is shown only while chkExp00 is checked.
        /// </summary>
        private void chkExp00_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExp00.Checked)
                dtpExp00.Visible = true;
            else
                dtpExp00.Visible = false;
        }
     }
}
