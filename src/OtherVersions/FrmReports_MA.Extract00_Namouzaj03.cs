/*
 * Builds a right-to-left Excel sheet for an account-settlement statement (form 3) and leaves it
 * open in a visible Excel window without saving it. It inserts two resource images through
 * temporary files, then writes header lines from the form's sSchoolName and sSchoolYear and from
 * the period values in Cls_Static. It reads total income and total spending from the database
 * through sConStr, and writes both totals, their difference and that difference in words.
 * Signature titles and names finish the sheet, and the last step sets the height of the rows it
 * filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;


namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        #region "تصدير إلى ملف إكسل"
        private void Extract00_Namouzaj03()
        {
            // Excel is shown at once, so the user watches the sheet fill; this method never saves,
            // closes or releases the workbook.
            Microsoft.Office.Interop.Excel.ApplicationClass App = new Microsoft.Office.Interop.Excel.ApplicationClass();
            App.Visible = true; // يظهر البرنامج
            Microsoft.Office.Interop.Excel.Application excel = App;
            Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Add(Type.Missing); // تحدد أن الملف الذي سننشيئه يكون "ملف مصنفات"
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1]; // تحدد أن الصفحة في المصنفف هي هي الصفحة الأولي
            // With right-to-left display, column 1 is the rightmost column, so the label columns
            // come first for Arabic reading.
            ws.DisplayRightToLeft = true;

            System.Drawing.Image regularImage = MelvoLio.Properties.Resources.lb;
            // AddPicture needs a file path, so the embedded resource is first written to disk. The
            // loop tries tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on, and takes the first name
            // not already present, so no existing file is overwritten.
            string tempPath = System.IO.Path.GetTempPath() + "\\tmp.jpg";
            int iii = 0;
            while (System.IO.File.Exists(tempPath))
            {
                iii++;
                tempPath = System.IO.Path.GetTempPath() + "\\tmp(" + iii.ToString() + ").jpg";
            }
            regularImage.Save(tempPath);
            // The arguments are: do not link to the file, store the picture in the workbook, left
            // 10, top 5, width 120 and height 50, all in points.
            ws.Shapes.AddPicture(tempPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);

            regularImage = MelvoLio.Properties.Resources.cedar;
            // The search starts again from tmp.jpg, which the first image now occupies, so the
            // second image always lands on a later free name.
            tempPath = System.IO.Path.GetTempPath() + "\\tmp.jpg";
            iii = 0;
            while (System.IO.File.Exists(tempPath))
            {
                iii++;
                tempPath = System.IO.Path.GetTempPath() + "\\tmp(" + iii.ToString() + ").jpg";
            }
            regularImage.Save(tempPath);
            ws.Shapes.AddPicture(tempPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 150, 5, 50, 50);

            // ColumnWidth set through a single cell applies to its whole column. Column C is kept
            // narrow because it holds only the minus sign in row 14.
            Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 1];
            range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 2];
            range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 3];
            range.ColumnWidth = 4;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 4];
            range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 5];
            range.ColumnWidth = 20;

            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[2, 5];
            range[1, 1] = "( النموذج رقم: 3 )";

            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[5, 1];
            range.Font.Bold = true;
            range[1, 1] = sSchoolName;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[6, 1];
            range[1, 1] = "للعام الدراسي :";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[6, 2];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            range[1, 1] = sSchoolYear;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[6, 3];
            range[1, 1] = "بيان قطع حساب";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[7, 1];
            range[1, 1] = "الموضوع:";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[7, 2];
            range[1, 1] = " قطع حساب السنة المالية " + sSchoolYear;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[8, 2];
            // sABMDFR and sABMDTO must have at least four characters, or Substring throws.
            // Characters 2–3 are written before characters 0–1: for a value of "0931" the text
            // begins "31-09-", and the year field follows.
            string a1 = "(من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1 + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[9, 1];
            range[1, 1] = "المرجع:";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[9, 2];
            range[1, 1] = "السجلان الماليان في المدرسة";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[10, 1];
            range[1, 1] = "بعد التدقيق في المداخيل والنفقات المحققة خلال السنة المالية المذكورة أعلاه تبين التالي:";

            //---إمت--إجمالي الايراد-----------------------------------------------------------------
            OleDbConnection oDBSK_Tmp = new OleDbConnection(sConStr);
            // One connection serves both queries and is disposed only after the second reader
            // closes.
            oDBSK_Tmp.Open();
            OleDbCommand cmd_Tmp = oDBSK_Tmp.CreateCommand();
            string cmd_Select_Tmp = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd_Tmp.CommandText = cmd_Select_Tmp;
            OleDbDataReader dbReader_Tmp = cmd_Tmp.ExecuteReader();
            // If no row has that ADNUMB, a1 becomes an empty string and is passed to DecValue as
            // it is.
            if (dbReader_Tmp.Read()) a1 = dbReader_Tmp.GetValue(dbReader_Tmp.GetOrdinal("ADGTTL")).ToString().Trim();
            else a1 = "";
            dbReader_Tmp.Close();
            decimal dEM_GTTL = Cls_Static.DecValue(a1);
            //---إمت--إجمالي الصرف------------------------------------------------------------------
            cmd_Select_Tmp = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            cmd_Tmp.CommandText = cmd_Select_Tmp;
            dbReader_Tmp = cmd_Tmp.ExecuteReader();
            if (dbReader_Tmp.Read()) a1 = dbReader_Tmp.GetValue(0).ToString().Trim();
            else a1 = "";
            dbReader_Tmp.Close();
            dbReader_Tmp.Dispose();
            cmd_Tmp.Dispose();
            oDBSK_Tmp.Dispose();
            decimal dGProps_Expns = Cls_Static.DecValue(a1);
            //--إمت--الرصيد المدور--------------
            decimal dRoundRslr = dEM_GTTL - dGProps_Expns;

            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[11, 1];
            range[1, 1] = "مجموع المداخيل.";
            // A zero total leaves its value cell empty instead of showing 0.00. The same test
            // guards every amount cell below.
            if (dEM_GTTL != 0)
            {
                range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[11, 2];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = dEM_GTTL;
            }
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[12, 1];
            range[1, 1] = "مجموع النفقات.";
            if (dGProps_Expns != 0)
            {
                range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[12, 2];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = dGProps_Expns;
            }
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[13, 1];
            range[1, 1] = "الرصيد المدور =(مجموع المداخيل   )   -  (مجموع النفقات)";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[14, 1];
            range[1, 1] = "الرصيد المدور =";
            // Row 14 spells out the subtraction: income in B, "-" in C and spending in D.
            if (dEM_GTTL != 0)
            {
                range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[14, 2];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = dEM_GTTL;
            }
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[14, 3];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "-";
            if (dGProps_Expns != 0)
            {
                range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[14, 4];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = dGProps_Expns;
            }
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[15, 1];
            a1 = "الرصيد المدور بتاريخ " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + "  بالارقام  ";
            range[1, 1] = a1;
            // The balance goes in column D, under the spending figure in row 14.
            if (dRoundRslr != 0)
            {
                range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[15, 4];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = dRoundRslr;
            }
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[16, 1];
            range[1, 1] = "الرصيد  بالأحرف:";
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[16, 2];
            // The "###0.00" format gives plain digits with two decimals and no grouping, for
            // example 300000 becomes "300000.00". That string goes to SGet_Tifkit, and a fixed
            // currency suffix is added after it.
            a1 = Cls_Static.SGet_Tifkit(dRoundRslr.ToString("###0.00")) + " ل.ل ";
            range[1, 1] = a1;


            // The school name and, two rows down, the school year are set bold in column E of rows
            // 19 and 20, beside the declaration text.
            range = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[19, 5], ws.Cells[19, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range[1, 1] = sSchoolName;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[20, 1];
            range[1, 1] = "نفيد وعلى مسؤوليتنا بأنه قد جرت المحاسبة العامة للسنة المالية:";
            range = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[20, 5], ws.Cells[20, 5]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range[1, 1] = sSchoolYear;

            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[21, 1];
            range[1, 1] = "وتوصلنا إلى الأرقام الواردة أعلاه.";

            // Starting from the last text row, 21, the three increments bring i4 to 24, which
            // leaves two empty rows before the signature titles.
            int i4 = 21;

            ++i4;
            ++i4;
            ++i4;
            ///الامضاءات....
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 1];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = "رئيس اللجنة المالية";
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 2];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = "امين الصندوق";
            range[1, 1] = a1;
            // Columns C and D are merged so the narrow column C does not cut off this title. The
            // names row repeats the merge so each name stays under its title.
            range = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[i4, 3], ws.Cells[i4, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = "أمين السر";
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 5];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = "محاسب المواد";
            range[1, 1] = a1;
            // Names go two rows below the titles, in row 26, which leaves one empty row for
            // signatures.
            ++i4;
            ++i4;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 1];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Each name comes from the form or from Cls_Static. It sits in the same column as the
            // matching title in row 24.
            a1 = sDeanName;
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 2];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = Cls_Static.sAmin_Sandouk;
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[i4, 3], ws.Cells[i4, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = Cls_Static.sAmin_Sir;
            range[1, 1] = a1;
            range = (Microsoft.Office.Interop.Excel.Range)ws.Cells[i4, 5];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            a1 = Cls_Static.sMuhasib_Mawad;
            range[1, 1] = a1;

            // RowHeight on this block applies to whole rows, from row 5 down to the names row. The
            // picture rows above it keep their default height.
            range = (Microsoft.Office.Interop.Excel.Range)ws.get_Range(ws.Cells[5, 1], ws.Cells[i4, 5]);
            range.RowHeight = 20;
        }
        #endregion

    }
}
