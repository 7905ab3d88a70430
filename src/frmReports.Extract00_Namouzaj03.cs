/*
 * Builds a one-sheet, right-to-left Excel report that shows a year's total income, total expenses
 * and the carried-over balance, followed by signature lines. It starts a visible Excel instance
 * and places two embedded resource images. It then lays out fixed label text alongside school
 * details read from cls_Static. Both totals come from two queries on one OleDb connection, and
 * their difference is written both as a number and through cls_Static.sGet_Tifkit. The workbook is
 * left open in Excel for the user, and nothing here saves it.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CSSControls;
using MelvoLio.Properties;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.Reporting.WinForms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        private void Extract00_Namouzaj03()
        {
            Excel.Application oXL;
            oXL = new Excel.Application();
            // Excel is made visible before any content is written, so the user sees the sheet fill
            // in.
            oXL.Visible = true;
            Excel._Workbook oWB;
            oWB = (Excel._Workbook)(oXL.Workbooks.Add(Type.Missing));
            Excel._Worksheet oSheet;
            oSheet = (Excel._Worksheet)oWB.Sheets[1];
            oSheet.DisplayRightToLeft = true;
            Bitmap img = (Bitmap)Properties.Resources.lb;
            // Searches for the first temp file name not already in use: if tmp.jpg and tmp(1).jpg
            // both exist, the loop stops at n = 2 and the image is written to tmp(2).jpg.
            string tempName = Path.GetTempPath(); tempName += @"\tmp.jpg";
            int n = 0;
            while (File.Exists(tempName)) { n += 1; tempName = Path.GetTempPath() + @"\tmp(" + n + ").jpg"; }
            // The picture is embedded rather than linked (msoFalse, msoCTrue), and the last four
            // arguments give its left, top, width and height in points.
            img.Save(tempName); oSheet.Shapes.AddPicture(tempName, MsoTriState.msoFalse, MsoTriState.msoCTrue, (float)10.0, (float)5.0, (float)120.0, (float)50.0);
            img = (Bitmap)Properties.Resources.cedar;
            // The search restarts at n = 0, so it passes over the file just written for the first
            // image and settles on the next free name.
            tempName = Path.GetTempPath(); tempName += @"\tmp.jpg";
            n = 0;
            while (File.Exists(tempName)) { n += 1; tempName = Path.GetTempPath() + @"\tmp(" + n + ").jpg"; }
            img.Save(tempName); oSheet.Shapes.AddPicture(tempName, MsoTriState.msoFalse, MsoTriState.msoCTrue, (float)150.0, (float)5.0, (float)50.0, (float)50.0);
            Excel.Range oRng;
            // ColumnWidth applies to the whole column, so setting it through row 5 sizes columns 1
            // to 5 for the entire sheet. The narrow column 3 holds only the minus sign in row 14.
            oRng = (Excel.Range)oSheet.Cells[5, 1]; oRng.ColumnWidth = (double)20;
            oRng = (Excel.Range)oSheet.Cells[5, 2]; oRng.ColumnWidth = (double)20;
            oRng = (Excel.Range)oSheet.Cells[5, 3]; oRng.ColumnWidth = (double)4;
            oRng = (Excel.Range)oSheet.Cells[5, 4]; oRng.ColumnWidth = (double)20;
            oRng = (Excel.Range)oSheet.Cells[5, 5]; oRng.ColumnWidth = (double)20;
            oRng = (Excel.Range)oSheet.Cells[2, 5]; oRng[1, 1] = "( النموذج رقم: 3 )";
            oRng = (Excel.Range)oSheet.Cells[5, 1]; oRng.Font.Bold = true; oRng[1, 1] = cls_Static.sSchoolName;
            oRng = (Excel.Range)oSheet.Cells[6, 1]; oRng[1, 1] = "للعام الدراسي :";
            oRng = (Excel.Range)oSheet.Cells[6, 2]; oRng.HorizontalAlignment = XlHAlign.xlHAlignRight; oRng[1, 1] = cls_Static.sSchoolYear;
            oRng = (Excel.Range)oSheet.Cells[6, 3]; oRng[1, 1] = "بيان قطع حساب";
            oRng = (Excel.Range)oSheet.Cells[7, 1]; oRng[1, 1] = "الموضوع:";
            oRng = (Excel.Range)oSheet.Cells[7, 2]; oRng[1, 1] = " قطع حساب السنة المالية " + cls_Static.sSchoolYear;
            // Builds the date span by swapping the first two character pairs of each string and
            // appending a year: "0901" with year "2023" becomes "01-09-2023". Both strings must be
            // at least four characters long, or Substring throws.
            oRng = (Excel.Range)oSheet.Cells[8, 2]; oRng[1, 1] = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";

            oRng = (Excel.Range)oSheet.Cells[9, 1]; oRng[1, 1] = "المرجع:";
            oRng = (Excel.Range)oSheet.Cells[9, 2]; oRng[1, 1] = "السجلان الماليان في المدرسة";
            oRng = (Excel.Range)oSheet.Cells[10, 1]; oRng[1, 1] = "بعد التدقيق في المداخيل والنفقات المحققة خلال السنة المالية المذكورة أعلاه تبين التالي:";
            OleDbConnection oCon10 = new OleDbConnection(cls_Static.sConStr);
            oCon10.Open();
            OleDbCommand oCmd10 = oCon10.CreateCommand();
            string sql10;
            string sRet;
            // Total income is a single stored value read from one fixed row. If that row is
            // missing, sRet stays empty.
            sql10 = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            oCmd10.CommandText = sql10;
            OleDbDataReader oRead10;
            oRead10 = oCmd10.ExecuteReader();
            if (oRead10.Read()) sRet = oRead10.GetValue(oRead10.GetOrdinal("ADGTTL")).ToString().Trim(); else sRet = "";
            // The reader has to be closed before the command runs again, because an OleDb
            // connection allows only one open reader at a time.
            oRead10.Close();
            decimal mojamouaElmadakhil = cls_Static.decValue(sRet);
            // VAL converts each text amount to a number before summing. On an empty table, SUM
            // returns null, and DBNull.ToString() gives an empty sRet.
            sql10 = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            oCmd10.CommandText = sql10;
            oRead10 = oCmd10.ExecuteReader();
            if (oRead10.Read()) sRet = oRead10.GetValue(0).ToString().Trim(); else sRet = "";
            oRead10.Close(); oRead10.Dispose(); oCmd10.Dispose(); oCon10.Dispose();
            decimal mojamouaElnafakat = cls_Static.decValue(sRet);
            // Example: income 1000 and expenses 250 give a balance of 750. The balance is negative
            // when expenses are larger.
            decimal raseedElMadour = mojamouaElmadakhil - mojamouaElnafakat;
            oRng = (Excel.Range)oSheet.Cells[11, 1]; oRng[1, 1] = "مجموع المداخيل.";
            // A zero total leaves its cell blank instead of showing 0.00. The same rule applies to
            // rows 12, 14 and 15.
            if (mojamouaElmadakhil != 0M) { oRng = (Excel.Range)oSheet.Cells[11, 2]; oRng.NumberFormat = "#,##0.00";  oRng[1, 1] = mojamouaElmadakhil; }
            oRng = (Excel.Range)oSheet.Cells[12, 1]; oRng[1, 1] = "مجموع النفقات.";
            if (mojamouaElnafakat != 0M) { oRng = (Excel.Range)oSheet.Cells[12, 2]; oRng.NumberFormat = "#,##0.00"; oRng[1, 1] = mojamouaElnafakat; }
            oRng = (Excel.Range)oSheet.Cells[13, 1]; oRng[1, 1] = "الرصيد المدور =(مجموع المداخيل   )   -  (مجموع النفقات)";
            oRng = (Excel.Range)oSheet.Cells[14, 1]; oRng[1, 1] = "الرصيد المدور =";
            if (mojamouaElmadakhil != 0M) { oRng = (Excel.Range)oSheet.Cells[14, 2]; oRng.NumberFormat = "#,##0.00"; oRng[1, 1] = mojamouaElmadakhil; }
            oRng = (Excel.Range)oSheet.Cells[14, 3]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = "-";
            if (mojamouaElnafakat != 0M) { oRng = (Excel.Range)oSheet.Cells[14, 4]; oRng.NumberFormat = "#,##0.00"; oRng[1, 1] = mojamouaElnafakat; }
            oRng = (Excel.Range)oSheet.Cells[15, 1]; oRng[1, 1] = "الرصيد المدور بتاريخ " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + "  بالارقام  ";
            if (raseedElMadour != 0M) { oRng = (Excel.Range)oSheet.Cells[15, 4]; oRng.NumberFormat = "#,##0.00"; oRng[1, 1] = raseedElMadour; }
            oRng = (Excel.Range)oSheet.Cells[16, 1]; oRng[1, 1] = "الرصيد  بالأحرف:";
            // The balance is formatted as, for example, "750.00" or "-750.00" and passed to
            // sGet_Tifkit. A fixed suffix is then appended.
            oRng = (Excel.Range)oSheet.Cells[16, 2]; oRng[1, 1] = cls_Static.sGet_Tifkit(raseedElMadour.ToString("###0.00")) + " ل.ل ";
            oRng = oSheet.get_Range(oSheet.Cells[19, 5], oSheet.Cells[19, 5]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng[1, 1] = cls_Static.sSchoolName;
            oRng = (Excel.Range)oSheet.Cells[20, 1]; oRng[1, 1] = "نفيد وعلى مسؤوليتنا بأنه قد جرت المحاسبة العامة للسنة المالية:";
            oRng = oSheet.get_Range(oSheet.Cells[20, 5], oSheet.Cells[20, 5]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng[1, 1] = cls_Static.sSchoolYear;
            oRng = (Excel.Range)oSheet.Cells[21, 1]; oRng[1, 1] = "وتوصلنا إلى الأرقام الواردة أعلاه."; 
            int nRow = 21;
            // Skips down to row 24, leaving two blank rows under the statement for the signature
            // headings.
            nRow += 1; nRow += 1; nRow += 1;
            oRng = (Excel.Range)oSheet.Cells[nRow, 1]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = "رئيس اللجنة المالية";
            oRng = (Excel.Range)oSheet.Cells[nRow, 2]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = "امين الصندوق";
            // Columns 3 and 4 are merged so that this heading spans the narrow separator column.
            // The name in row 26 is merged the same way.
            oRng = oSheet.get_Range(oSheet.Cells[nRow, 3], oSheet.Cells[nRow, 4]); oRng.MergeCells = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = "أمين السر";
            oRng = (Excel.Range)oSheet.Cells[nRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = "محاسب المواد";
            // Names go in row 26, one blank row below their headings.
            nRow += 1; nRow += 1; 
            oRng = (Excel.Range)oSheet.Cells[nRow, 1]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = cls_Static.sDirector;
            oRng = (Excel.Range)oSheet.Cells[nRow, 2]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = cls_Static.sAmin_Sandouk;
            oRng = oSheet.get_Range(oSheet.Cells[nRow, 3], oSheet.Cells[nRow, 4]); oRng.MergeCells = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = cls_Static.sAmin_Sir;
            oRng = (Excel.Range)oSheet.Cells[nRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng[1, 1] = cls_Static.sMuhasib_Mawad;
            // Sets a uniform height of 20 for every row from 5 down to the last names row, here
            // 26.
            oRng = oSheet.get_Range(oSheet.Cells[5, 1], oSheet.Cells[nRow, 5]); oRng.RowHeight = 20;
        }
    }
}
