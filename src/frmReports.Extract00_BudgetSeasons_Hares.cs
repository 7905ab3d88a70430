/*
 * Builds two right-to-left Excel reports through COM automation and leaves each one open in a
 * visible Excel window. Extract00_BudgetSeasons places two resource pictures and a header block
 * taken from cls_Static fields. It then writes one row per CSACPT account with its summed CSAEPT
 * amount, followed by a total row and a signature block. Extract00_Hares lists the CSAGPT rows
 * whose AGTOBB matches its argument, showing each amount as a number and through
 * cls_Static.sGet_Tifkit, and ends with a total row. Both methods follow the same order: create
 * the workbook, write the header, write column titles at a fixed row, read the database rows into
 * the rows below, close the reader and connection, then add the total row and draw borders over
 * the data range.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        private void Extract00_BudgetSeasons ()
        {
            // Starts a new Excel instance and shows it at once, so the user sees the sheet fill
            // in; the workbook is left open in Excel and is not saved here.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass ();
            excel.Visible = true;
            Workbook workbook = excel.Workbooks.Add (Type.Missing);
            Worksheet workSheet = (Worksheet) workbook.Sheets [1];
            // With right-to-left display, column 1 appears at the right edge of the sheet,
            // matching the Arabic text written below.
            workSheet.DisplayRightToLeft = true;
            Range range;

            // AddPicture takes a file path, so the resource image is first written to a temp file.
            // The loop picks the first unused name: if tmp.jpg and tmp(1).jpg already exist, intT
            // ends at 2 and tmp(2).jpg is used.
            System.Drawing.Image image = Properties.Resources.lb;

            string folderAppName = Path.GetTempPath ();
            string fileAppName = folderAppName + "\\tmp.jpg";
            int intT = 0;
            while (File.Exists (fileAppName))
            {
                intT = intT + 1;
                fileAppName = folderAppName + "\\tmp(" + intT.ToString () + ").jpg";
            }
            image.Save (fileAppName);

            // The arguments are: not linked to the file, saved with the workbook, then left 10,
            // top 5, width 120 and height 50, in points.
            workSheet.Shapes.AddPicture (fileAppName, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10, 5, 120, 50);

            // The same name search runs again. Because the first picture's file now exists, it
            // gets a different name; for example, if the first used tmp.jpg, this one becomes
            // tmp(1).jpg.
            image = Properties.Resources.cedar;
            folderAppName = Path.GetTempPath ();
            fileAppName = folderAppName + "\\tmp.jpg";
            intT = 0;
            while (File.Exists (fileAppName))
            {
                intT = intT + 1;
                fileAppName = folderAppName + "\\tmp(" + intT.ToString () + ").jpg";
            }
            image.Save (fileAppName);
            
            // Left 130 is where the first picture ends (10 + 120), so the two pictures sit side by
            // side.
            workSheet.Shapes.AddPicture(fileAppName, MsoTriState.msoFalse, MsoTriState.msoCTrue, 130, 5, 50, 50);

            // Header rows run from 2 to 6. LastYear2 through LastYear5 all equal 6, so the year
            // label, the year and both titles share row 6.
            const int strRowColSchoolProvince1 = 2;
            const int strRowColSchoolArea1 = 3;
            const int strRowColSchoolName1 = 4;
            const int strRowColSchoolLastYear1 = 5;
            const int strRowColSchoolLastYear2 = 6;
            const int strRowColSchoolLastYear3 = 6;
            const int strRowColSchoolLastYear4 = 6;
            const int strRowColSchoolLastYear5 = 6;

            int intRows = 0;

            // Rows 2 to 4 each merge columns 5 and 6 to hold the province, area and city.
            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolProvince1, 5], workSheet.Cells [strRowColSchoolProvince1, 6]);
            range.MergeCells = true;
            range [1, 1] = "محافظة " + cls_Static.sSchool_Province;

            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolArea1, 5], workSheet.Cells [strRowColSchoolArea1, 6]);
            range.MergeCells = true;
            range [1, 1] = " قضاء " + cls_Static.sSchool_Area;

            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolName1, 5], workSheet.Cells [strRowColSchoolName1, 6]);
            range.MergeCells = true;
            range [1, 1] = cls_Static.sSchool_City;

            // The school name goes in row 5, column 1, with a larger font and row height.
            range = (Range) workSheet.Cells [strRowColSchoolLastYear1, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range [1, 1] = cls_Static.sSchoolName;

            range = (Range) workSheet.Cells [strRowColSchoolLastYear2, 1];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "للعام الدراسي";

            range = (Range) workSheet.Cells [strRowColSchoolLastYear3, 2];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sSchoolYear;

            // LastYear4 and LastYear5 are both row 6, so this merge spans columns 3 to 4 of a
            // single row; the next merge spans columns 5 to 6 the same way.
            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolLastYear4, 3], workSheet.Cells [strRowColSchoolLastYear5, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "موازنات الفصول";

            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolLastYear4, 5], workSheet.Cells [strRowColSchoolLastYear5, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            string strTemp = "مشروع الموازنة للعام الدراسي  " + cls_Static.sSchoolYear;
            range [1, 1] = strTemp;

            // Column titles go in row 8. Setting ColumnWidth through one cell sets the width of
            // its whole column, so these widths apply to every row. Column 6 gets no title text
            // here but later holds the sequence numbers.
            intRows = 8;
            range = (Range) workSheet.Cells [intRows, 1];
            range.ColumnWidth = 12;
            range [1, 1] = "رقم الفصل";
            range = (Range) workSheet.Cells [intRows, 2];
            range.ColumnWidth = 20;
            range = (Range) workSheet.Cells [intRows, 3];
            range.ColumnWidth = 20;
            range = (Range) workSheet.Cells [intRows, 4];
            range.ColumnWidth = 20;
            range = workSheet.get_Range (workSheet.Cells [intRows, 2], workSheet.Cells [intRows, 4]);
            range.MergeCells = true;
            range [1, 1] = "الفصل";
            range = (Range) workSheet.Cells [intRows, 5];
            range.ColumnWidth = 25;
            range [1, 1] = "الموازنة";
            // Bold, centring and borders cover the whole title row across columns 1 to 6,
            // including the untitled column 6.
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 6]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders [XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            OleDbConnection con = new OleDbConnection (cls_Static.sConStr);
            con.Open ();
            OleDbCommand com = con.CreateCommand ();
            // Replaces a null AEAMTB with '0' so VAL gives 0 instead of null. With the LEFT JOIN,
            // an account with no CSAEPT rows still returns one row, and its sum is 0.
            const string strAEAMTB = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";

            // There is one result row per ACNUMB and ACNAME pair, ordered by ACNUMB. AEAMTB is
            // text turned into a number by VAL before it is summed.
            string strSQL = "SELECT ACNUMB,ACNAME,SUM(VAL(" + strAEAMTB + ")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            com.CommandText = strSQL;
            OleDbDataReader reader = com.ExecuteReader ();

            // Remembers the first data row (9) so that the borders drawn after the loop start
            // below the title row.
            int intRowColStart = intRows + 1;
            decimal dblAmtB = 0;
            int intSeq = 0;
            while (reader.Read ())
            {
                intRows = intRows + 1;
                strTemp = reader.GetValue (reader.GetOrdinal ("ACNUMB")).ToString ().Trim ();
                range = (Range) workSheet.Cells [intRows, 1];
                range [1, 1] = cls_Static.iValue(strTemp);

                strTemp = reader.GetValue (reader.GetOrdinal ("ACNAME")).ToString ().Trim ();
                range = workSheet.get_Range (workSheet.Cells [intRows, 2], workSheet.Cells [intRows, 4]);
                range.MergeCells = true;
                range [1, 1] = strTemp;

                strTemp = reader.GetValue (reader.GetOrdinal ("F02")).ToString ().Trim ();
                decimal iAmnt = cls_Static.decValue(strTemp);
                // A zero sum leaves column 5 blank, but the account still gets its row, and adding
                // zero leaves the total unchanged.
                if (iAmnt != 0)
                {
                    range = (Range) workSheet.Cells [intRows, 5];
                    range.NumberFormat = "#,##0.00";
                    range [1, 1] = iAmnt;
                }
                dblAmtB = dblAmtB + iAmnt;
                // intSeq is a running count starting at 1 and written to column 6. It follows the
                // read order, not the value of ACNUMB.
                intSeq = intSeq + 1;
                range = (Range) workSheet.Cells [intRows, 6];
                range [1, 1] = intSeq;
            }
            // The reader is closed before the connection it reads from.
            reader.Dispose ();
            com.Dispose ();
            con.Dispose ();
            con.Dispose ();

            // The total row comes right after the last data row. If the query returns nothing, it
            // lands on row 9, and column 5 stays blank because dblAmtB is 0.
            intRows = intRows + 1;
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 4]);
            range.MergeCells = true;
            range [1, 1] = "مجموع الصرف العام";
            if (dblAmtB != 0)
            {
                range = (Range) workSheet.Cells [intRows, 5];
                range.NumberFormat = "#,##0.00";
                range [1, 1] = dblAmtB;
            }
            // Borders run from the first data row through the total row. The title row already has
            // its own borders.
            range = workSheet.get_Range (workSheet.Cells [intRowColStart, 1], workSheet.Cells [intRows, 6]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders [XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

            // Three increments leave two empty rows before the signature titles; for example, a
            // total on row 20 puts the titles on row 23.
            intRows = intRows + 1;
            intRows = intRows + 1;
            intRows = intRows + 1;
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "رئيس اللجنة المالية";
            range = (Range) workSheet.Cells [intRows, 3];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "امين الصندوق";
            range = (Range) workSheet.Cells [intRows, 4];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "أمين السر";
            range = workSheet.get_Range (workSheet.Cells [intRows, 5], workSheet.Cells [intRows, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "محاسب المواد";

            // The names go two rows below the titles, with one empty row between. Each name sits
            // in the same columns as its title: cls_Static.sDirector under the first title, and so
            // on.
            intRows = intRows + 1;
            intRows = intRows + 1;
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sDirector;
            range = (Range) workSheet.Cells [intRows, 3];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sAmin_Sandouk;
            range = (Range) workSheet.Cells [intRows, 4];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sAmin_Sir;
            range = workSheet.get_Range (workSheet.Cells [intRows, 5], workSheet.Cells [intRows, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sMuhasib_Mawad;
        }

        /// <summary>
        /// Lists the CSAGPT rows for one AGTOBB value. A null psAGTOBB is sent to the query as an
        /// empty string.
        /// </summary>
        private void Extract00_Hares (string psAGTOBB)
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass ();
            excel.Visible = true;
            Workbook workbook = excel.Workbooks.Add (Type.Missing);
            Worksheet workSheet = (Worksheet) workbook.Sheets [1];
            workSheet.DisplayRightToLeft = true;
            Range range;

            // The school name goes in row 2; the year label, the year and the report title share
            // row 3.
            const int strRowColSchoolName1 = 2;
            const int strRowColSchoolLastYear1 = 3;
            const int strRowColSchoolLastYear2 = 3;

            int intRows = 0;

            range = (Range) workSheet.Cells [strRowColSchoolName1, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range [1, 1] = cls_Static.sSchoolName;

            range = (Range) workSheet.Cells [strRowColSchoolLastYear1, 1];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "للعام الدراسي";

            // The literal 3 is the same row as strRowColSchoolLastYear1.
            range = (Range) workSheet.Cells [3, 2];
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = cls_Static.sSchoolYear;

            // The report title merges columns 4 to 7 of row 3 and is bold.
            range = workSheet.get_Range (workSheet.Cells [strRowColSchoolLastYear2, 4], workSheet.Cells [strRowColSchoolLastYear2, 7]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range [1, 1] = "بيان بالمقبوضات لأجير / حارس";

            // Seven column titles go in row 6. As in the other report, each ColumnWidth applies to
            // its whole column.
            intRows = 6;
            range = (Range) workSheet.Cells [intRows, 1];
            range.ColumnWidth = 10;
            range [1, 1] = "رقم النفقة";
            range = (Range) workSheet.Cells [intRows, 2];
            range.ColumnWidth = 12;
            range [1, 1] = "التاريخ";
            range = (Range) workSheet.Cells [intRows, 3];
            range.ColumnWidth = 20;
            range [1, 1] = "الاسم والشهرة";
            range = (Range) workSheet.Cells [intRows, 4];
            range.ColumnWidth = 15;
            range [1, 1] = "قيمتها بالارقام";
            range = (Range) workSheet.Cells [intRows, 5];
            range.ColumnWidth = 25;
            range [1, 1] = "قيمتها بالاحرف";
            range = (Range) workSheet.Cells [intRows, 6];
            range.ColumnWidth = 20;
            range [1, 1] = "الشرح";
            range = (Range) workSheet.Cells [intRows, 7];
            range.ColumnWidth = 10;
            range [1, 1] = "الهاتف";
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 7]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders [XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

            OleDbConnection con = new OleDbConnection (cls_Static.sConStr);
            con.Open ();
            OleDbCommand com = con.CreateCommand ();
            // OleDb binds '?' placeholders by position, not by name, so the "@AGTOBB" name does
            // not matter; only the order of the Parameters.Add calls does.
            string strSQL = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE AGTOBB=? ORDER BY AGNUMB";
            com.CommandText = strSQL;
            com.Parameters.AddWithValue ("@AGTOBB", psAGTOBB ?? "");
            OleDbDataReader reader = com.ExecuteReader ();

            string strTemp = "";
            // The first data row is 7, which the border range after the loop relies on.
            int intRowColStart = intRows + 1;
            decimal dblAmtB = 0;
            while (reader.Read ())
            {
                intRows = intRows + 1;
                strTemp = reader.GetValue (reader.GetOrdinal ("AGNUMB")).ToString ().Trim ();
                range = (Range) workSheet.Cells [intRows, 1];
                range [1, 1] = cls_Static.iValue(strTemp);

                strTemp = reader.GetValue (reader.GetOrdinal ("AGDATE")).ToString ().Trim ();
                // An 8-character value is parsed as yyyyMMdd into a real date cell shown as
                // dd/MM/yyyy. Any other length, including empty text from a null, leaves column 2
                // blank. An 8-character value that is not a valid date makes ParseExact throw,
                // which ends the report at that row.
                if (strTemp.Length == 8)
                {
                    range = (Range) workSheet.Cells [intRows, 2];
                    range.NumberFormat = "dd/MM/yyyy";
                    range [1, 1] = System.DateTime.ParseExact (strTemp, "yyyyMMdd", null);
                }

                strTemp = reader.GetValue (reader.GetOrdinal ("AGTOBB")).ToString ().Trim ();
                range = (Range) workSheet.Cells [intRows, 3];
                range [1, 1] = strTemp;

                // The amount is written only when it is not zero, but it is added to the total
                // either way.
                strTemp = reader.GetValue (reader.GetOrdinal ("AGAMTB")).ToString ().Trim ();
                if (cls_Static.decValue(strTemp) != 0)
                {
                    range = (Range) workSheet.Cells [intRows, 4];
                    range.NumberFormat = "#,##0.00";
                    range [1, 1] = cls_Static.decValue (strTemp);
                }
                dblAmtB = dblAmtB + cls_Static.decValue(strTemp);

                // strTemp still holds the raw, trimmed AGAMTB text, so column 5 receives
                // sGet_Tifkit applied to that text, not to the parsed decimal.
                strTemp = cls_Static.sGet_Tifkit(strTemp);
                range = (Range) workSheet.Cells [intRows, 5];
                range [1, 1] = strTemp;

                strTemp = reader.GetValue (reader.GetOrdinal ("AGDESC")).ToString ().Trim ();
                range = (Range) workSheet.Cells [intRows, 6];
                range [1, 1] = strTemp;

                strTemp = reader.GetValue (reader.GetOrdinal ("AGTELB")).ToString ().Trim ();
                range = (Range) workSheet.Cells [intRows, 7];
                range [1, 1] = strTemp;
            }
            reader.Dispose ();
            com.Dispose ();
            con.Dispose ();
            con.Dispose ();

            // If no rows matched, the total row is row 7, directly under the titles, and column 4
            // stays blank.
            intRows = intRows + 1;
            range = workSheet.get_Range (workSheet.Cells [intRows, 1], workSheet.Cells [intRows, 3]);
            range.MergeCells = true;
            range [1, 1] = "كامل المقبوضات";
            if (dblAmtB != 0)
            {
                range = (Range) workSheet.Cells [intRows, 4];
                range.NumberFormat = "#,##0.00";
                range [1, 1] = dblAmtB;
            }
            range = workSheet.get_Range (workSheet.Cells [intRows, 5], workSheet.Cells [intRows, 7]);
            range.MergeCells = true;
            // The total goes through sDecStoredValue before sGet_Tifkit, whereas each data row
            // passes its raw text. Columns 5 to 7 are filled even when the total is 0, unlike
            // column 4.
            strTemp = cls_Static.sGet_Tifkit (cls_Static.sDecStoredValue (dblAmtB));
            range [1, 1] = strTemp;

            // Borders run from row 7 through the total row across columns 1 to 7. The title row
            // has its own borders.
            range = workSheet.get_Range (workSheet.Cells [intRowColStart, 1], workSheet.Cells [intRows, 7]);
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders [XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders [XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
        }
    }
}
