/*
 * Builds a one-page right-to-left Excel statement of income, spending and carried-over balance for
 * the school year. It starts a visible Excel instance with a new workbook and embeds two resource
 * images through temporary files. It writes Arabic labels and header values from cls_Static, then
 * reads total income from one CSADPT row and total spending as a sum over CSAGPT through OleDb. It
 * writes both totals, their difference in figures and in words, and signature titles and names.
 * The workbook is left open in Excel and is not saved by this code.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        /// <summary>
        /// Fills the sheet top to bottom; only the row counter r, from row 24 onward, moves, and
        /// every other cell position is fixed.
        /// </summary>
        private void Extract00_Namouzaj03()
        {
            Excel.Application xlapp;
            xlapp = new Microsoft.Office.Interop.Excel.Application();
            // Making Excel visible lets the user see the sheet fill in, and it stays open after
            // the method returns.
            xlapp.Visible = true;
            Workbook xlWorkB;
            xlWorkB = xlapp.Workbooks.Add(Type.Missing);
            Worksheet xlsheet = (Worksheet)xlWorkB.Sheets[1];
            // With right-to-left display, column 1 is the rightmost column, so the Arabic labels
            // in column 1 read first.
            xlsheet.DisplayRightToLeft = true;
            Image img = Properties.Resources.lb;
            string fnm = Path.GetTempPath();
            fnm = fnm + @"\" + @"tmp.jpg";
            int cnt = 0;
            // Picks the first unused temp name: if tmp.jpg and tmp(1).jpg both exist, cnt ends at
            // 2 and tmp(2).jpg is used.
            while (File.Exists(fnm) == true)
            {
                cnt++;
                fnm = Path.GetTempPath();
                fnm = fnm + @"\" + @"tmp(" + cnt.ToString() + ").jpg";
            }
            fnm = fnm.Trim();
            img.Save(fnm);
            // The picture is embedded rather than linked (LinkToFile false, SaveWithDocument
            // true), at left 10 and top 5, sized 120 by 50 points.
            xlsheet.Shapes.AddPicture(fnm, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);
            img = Properties.Resources.cedar;
            fnm = Path.GetTempPath();
            fnm = fnm + @"\" + @"tmp.jpg";
            cnt = 0;
            // The search restarts from tmp.jpg; if the first image took tmp.jpg, this one lands on
            // tmp(1).jpg.
            while (File.Exists(fnm) == true)
            {
                cnt++;
                fnm = Path.GetTempPath();
                fnm = fnm + @"\" + @"tmp(" + cnt.ToString() + ").jpg";
            }
            fnm = fnm.Trim();
            img.Save(fnm);
            xlsheet.Shapes.AddPicture(fnm, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 150, 5, 50, 50);
            Range rng;
            // ColumnWidth applies to the whole column; column 3 is kept narrow because row 14 uses
            // it only for the minus sign.
            rng = (Range)xlsheet.Cells[5, 1];
            rng.ColumnWidth = 20;
            rng = (Range)xlsheet.Cells[5, 2];
            rng.ColumnWidth = 20;
            rng = (Range)xlsheet.Cells[5, 3];
            rng.ColumnWidth = 4;
            rng = (Range)xlsheet.Cells[5, 4];
            rng.ColumnWidth = 20;
            rng = (Range)xlsheet.Cells[5, 5];
            rng.ColumnWidth = 20;
            rng = (Range)xlsheet.Cells[2, 5];
            rng.Value = "( النموذج رقم: 3 )";
            rng = (Range)xlsheet.Cells[5, 1];
            rng.Font.Bold = true;
            rng.Value = cls_Static.sSchoolName;
            rng = (Range)xlsheet.Cells[6, 1];
            rng.Value = "للعام الدراسي :";
            rng = (Range)xlsheet.Cells[6, 2];
            rng.HorizontalAlignment = XlHAlign.xlHAlignRight;
            rng.Value = cls_Static.sSchoolYear;
            rng = (Range)xlsheet.Cells[6, 3];
            rng.Value = "بيان قطع حساب";
            rng = (Range)xlsheet.Cells[7, 1];
            rng.Value = "الموضوع:";
            rng = (Range)xlsheet.Cells[7, 2];
            rng.Value = " قطع حساب السنة المالية " + cls_Static.sSchoolYear;
            rng = (Range)xlsheet.Cells[8, 2];
            // Each date string needs at least 4 characters or Substring throws; the two
            // 2-character pairs are swapped, so "0930" becomes "30-09-" followed by the year.
            string str = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1
                + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2
                + ")";
            rng.Value2 = str;
            rng = (Range)xlsheet.Cells[9, 1];
            rng.Value = "المرجع:";
            rng = (Range)xlsheet.Cells[9, 2];
            rng.Value = "السجلان الماليان في المدرسة";
            rng = (Range)xlsheet.Cells[10, 1];
            rng.Value = "بعد التدقيق في المداخيل والنفقات المحققة خلال السنة المالية المذكورة أعلاه تبين التالي:";
            OleDbConnection Doscon1 = new OleDbConnection(cls_Static.sConStr);
            Doscon1.Open();
            OleDbCommand Doscom = Doscon1.CreateCommand();
            // Income comes from the ADGTTL field of the single row whose ADNUMB is '0000000001';
            // if no row matches, an empty string goes to decValue.
            string cmdstr = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            Doscom.CommandText = cmdstr;
            OleDbDataReader dosdr = Doscom.ExecuteReader();
            if (dosdr.Read() == true)
            {
                str = dosdr.GetValue(dosdr.GetOrdinal("ADGTTL")).ToString().Trim();
            }
            else
            {
                str = "";
            }
            // The first reader is closed before the same command runs the second query, because an
            // OleDb connection allows only one open reader.
            dosdr.Close();
            decimal IN = cls_Static.decValue(str);
            // VAL turns the text column AGAMTB into numbers before SUM; with no rows SUM yields
            // DBNull, whose ToString is an empty string.
            cmdstr = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            Doscom.CommandText = cmdstr;
            dosdr = Doscom.ExecuteReader();
            if (dosdr.Read() == true)
            {
                str = dosdr.GetValue(0).ToString().Trim();
            }
            else
            {
                str = "";
            }
            dosdr.Close();
            dosdr.Dispose();
            Doscom.Dispose();
            Doscon1.Dispose();
            decimal OUT = cls_Static.decValue(str);
            // For example, income 1,500,000.00 and spending 1,200,000.00 give a balance of
            // 300,000.00.
            decimal balance = IN - OUT;
            rng = (Range)xlsheet.Cells[11, 1];
            rng.Value = "مجموع المداخيل.";
            // A zero total leaves its cell blank instead of showing 0.00; the same rule applies to
            // OUT and to the balance.
            if (IN != 0)
            {
                rng = (Range)xlsheet.Cells[11, 2];
                rng.NumberFormat = "#,##0.00";
                rng.Value = IN;
            }
            rng = (Range)xlsheet.Cells[12, 1];
            rng.Value = "مجموع النفقات.";
            if (OUT != 0)
            {
                rng = (Range)xlsheet.Cells[12, 2];
                rng.NumberFormat = "#,##0.00";
                rng.Value = OUT;
            }
            rng = (Range)xlsheet.Cells[13, 1];
            rng.Value = "الرصيد المدور =(مجموع المداخيل   )   -  (مجموع النفقات)";
            rng = (Range)xlsheet.Cells[14, 1];
            rng.Value = "الرصيد المدور =";
            // Row 14 shows the subtraction as income in column 2, "-" in column 3 and spending in
            // column 4; the result itself goes to row 15, column 4.
            if (IN != 0)
            {
                rng = (Range)xlsheet.Cells[14, 2];
                rng.NumberFormat = "#,##0.00";
                rng.Value = IN;
            }
            rng = (Range)xlsheet.Cells[14, 3];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = "-";
            if (OUT != 0)
            {
                rng = (Range)xlsheet.Cells[14, 4];
                rng.NumberFormat = "#,##0.00";
                rng.Value = OUT;
            }
            rng = (Range)xlsheet.Cells[15, 1];
            rng.Value = "الرصيد المدور بتاريخ " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + "  بالارقام  ";
            if (balance != 0)
            {
                rng = (Range)xlsheet.Cells[15, 4];
                rng.NumberFormat = "#,##0.00";
                rng.Value = balance;
            }
            rng = (Range)xlsheet.Cells[16, 1];
            rng.Value = "الرصيد  بالأحرف:";
            rng = (Range)xlsheet.Cells[16, 2];
            // The balance is passed without thousands separators, e.g. "300000.00", and a fixed
            // currency suffix is added to the returned words.
            str = cls_Static.sGet_Tifkit(balance.ToString("###0.00")) + " ل.ل ";
            rng.Value = str;
            // This range covers only cell E19, so the merge spans just that one cell.
            rng = xlsheet.get_Range(xlsheet.Cells[19, 5], xlsheet.Cells[19, 5]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            rng.Value = cls_Static.sSchoolName;
            rng = (Range)xlsheet.Cells[20, 1];
            rng.Value = "نفيد وعلى مسؤوليتنا بأنه قد جرت المحاسبة العامة للسنة المالية:";
            rng = xlsheet.get_Range(xlsheet.Cells[20, 5], xlsheet.Cells[20, 5]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            rng.Value = cls_Static.sSchoolYear;
            rng = (Range)xlsheet.Cells[21, 1];
            rng.Value = "وتوصلنا إلى الأرقام الواردة أعلاه.";
            // r becomes 24, leaving rows 22 and 23 blank before the signature titles.
            int r = 21; r++; r++; r++;
            rng = (Range)xlsheet.Cells[r, 1];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = "رئيس اللجنة المالية";
            rng = (Range)xlsheet.Cells[r, 2];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = "امين الصندوق";
            // Columns 3 and 4 are merged so this title spans the narrow column 3 as well as column
            // 4.
            rng = xlsheet.get_Range(xlsheet.Cells[r, 3], xlsheet.Cells[r, 4]);
            rng.MergeCells = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = "أمين السر";
            rng = (Range)xlsheet.Cells[r, 5];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = "محاسب المواد";
            // r becomes 26, so each name sits two rows below its title in the same column layout.
            r++; r++;
            rng = (Range)xlsheet.Cells[r, 1];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = cls_Static.sDirector;
            rng = (Range)xlsheet.Cells[r, 2];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = cls_Static.sAmin_Sandouk;
            rng = xlsheet.get_Range(xlsheet.Cells[r, 3], xlsheet.Cells[r, 4]);
            rng.MergeCells = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = cls_Static.sAmin_Sir;
            rng = (Range)xlsheet.Cells[r, 5];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.Value = cls_Static.sMuhasib_Mawad;
            // Row height 20 is set for rows 5 through 26 only, so rows 1 to 4 under the images
            // keep Excel's default height.
            rng = xlsheet.get_Range(xlsheet.Cells[5, 1], xlsheet.Cells[r, 5]);
            rng.RowHeight = 20;
        }
    }
}
