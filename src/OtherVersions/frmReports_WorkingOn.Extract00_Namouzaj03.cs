/*
 * Builds a one-sheet Excel report through COM interop, in a visible Excel instance, from a method
 * of the report form. It embeds two resource images and sets the column widths. It fills fixed
 * label cells and then reads two figures over OLE DB: one stored value and one summed column. It
 * writes both figures and their difference, including a text rendering of the difference. The
 * workbook is left open in Excel; nothing here saves it, closes it or quits the application.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using MetroFramework;


using CS_Controls;
using CSSControls;
using cs_UserControls;


using MelvoLio.HelperClasses;

namespace MelvoLio
{
  public partial class frmReports_WorkingOn : System.Windows.Forms.Form
  {


    private void Extract00_Namouzaj03()
    {
      Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
      // Excel is shown before any content is written, so the user watches the sheet fill in and is
      // left holding the open workbook.
      xlApp.Visible = true;
      Microsoft.Office.Interop.Excel.Workbook xlBook = xlApp.Workbooks.Add(Type.Missing);
      Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.Sheets[1];
      // Right-to-left display puts column A at the right edge, which suits the Arabic labels that
      // always sit in column 1.
      xlSheet.DisplayRightToLeft = true;

      Image LogoImage = MelvoLio.Properties.Resources.lb;
      // AddPicture takes a file path, not an Image, so each resource is first saved to a temp file
      // with an unused name.
      string strTempFile = Path.GetTempPath() + "\\tmp" + ".jpg";
      int iCounter = 0;
      // Probes tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on until a name is free, so an existing
      // file is never overwritten.
      while (File.Exists(strTempFile))
      {
        iCounter++;
        strTempFile = Path.GetTempPath() + "\\tmp(" + iCounter.ToString() + ").jpg";
      }
      LogoImage.Save(strTempFile);
      // LinkToFile is false and SaveWithDocument is true, so the picture is copied into the
      // workbook. Position and size are in points: left 10, top 5, 120 wide and 50 high.
      xlSheet.Shapes.AddPicture(strTempFile, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10, 5, 120, 50);
      LogoImage = MelvoLio.Properties.Resources.cedar;
      // The probe restarts at tmp.jpg, but the first image now occupies a name. If tmp.jpg was
      // free before, the second image lands in tmp(1).jpg.
      strTempFile = Path.GetTempPath() + "\\tmp" + ".jpg";
      iCounter = 0;
      while (File.Exists(strTempFile))
      {
        iCounter++;
        strTempFile = Path.GetTempPath() + "\\tmp(" + iCounter.ToString() + ").jpg";
      }
      LogoImage.Save(strTempFile);
      // The second image is placed at left 150, to the side of the first one, at the same top.
      xlSheet.Shapes.AddPicture(strTempFile, MsoTriState.msoFalse, MsoTriState.msoCTrue, 150, 5, 50, 50);

      Microsoft.Office.Interop.Excel.Range xlSheetRange;

      // Setting ColumnWidth on a single cell resizes its whole column, so row 5 merely serves as a
      // handle. The widths are A and B at 20, C at 4, and D and E at 20.
      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 1];
      xlSheetRange.ColumnWidth = 20;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 2];
      xlSheetRange.ColumnWidth = 20;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 3];
      // Column C is kept narrow because row 14 uses it only for the minus sign between the two
      // figures.
      xlSheetRange.ColumnWidth = 4;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 4];
      xlSheetRange.ColumnWidth = 20;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 5];
      xlSheetRange.ColumnWidth = 20;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[2, 5];
      xlSheetRange.Cells[1, 1] = "( النموذج رقم: 3 )";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[5, 1];
      xlSheetRange.Font.Bold = true;
      xlSheetRange.Cells[1, 1] = cls_Static.sSchoolName;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[6, 1];
      xlSheetRange.Cells[1, 1] = "للعام الدراسي :";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[6, 2];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignRight;
      xlSheetRange.Cells[1, 1] = cls_Static.sSchoolYear;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[6, 3];
      xlSheetRange.Cells[1, 1] = "بيان قطع حساب";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[7, 1];
      xlSheetRange.Cells[1, 1] = "الموضوع:";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[7, 2];
      xlSheetRange.Cells[1, 1] = " قطع حساب السنة المالية " + cls_Static.sSchoolYear;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[8, 2];
      // Substring(2,2) is placed before Substring(0,2), which swaps the two halves of a
      // four-character value. For example, "0915" with year field 2020 gives "15-09-2020". A value
      // shorter than four characters throws ArgumentOutOfRangeException.
      string str = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
      xlSheetRange.Cells[1, 1] = str;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[9, 1];
      xlSheetRange.Cells[1, 1] = "المرجع:";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[9, 2];
      xlSheetRange.Cells[1, 1] = "السجلان الماليان في المدرسة";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[10, 1];
      xlSheetRange.Cells[1, 1] = "بعد التدقيق في المداخيل والنفقات المحققة خلال السنة المالية المذكورة أعلاه تبين التالي:";

      System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection(cls_Static.sConStr);
      // The connection stays open across both queries, and the single command object is reused for
      // them.
      MyConnection.Open();
      System.Data.OleDb.OleDbCommand MyCommand = MyConnection.CreateCommand();

      string sSql = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
      MyCommand.CommandText = sSql;
      OleDbDataReader MyReader = MyCommand.ExecuteReader();
      // If no row matches ADNUMB '0000000001', str becomes "" and is still passed to decValue.
      if (MyReader.Read())
        str = MyReader.GetValue(MyReader.GetOrdinal("ADGTTL")).ToString().Trim();
      else
        str = "";
      // The first reader must be closed before the command executes again, because an OLE DB
      // connection allows only one open reader at a time.
      MyReader.Close();
      Decimal decMujmal_Mudkhal = cls_Static.decValue(str);

      // VAL converts the text column to a number before summing. An aggregate without GROUP BY
      // returns one row even for an empty table, with a NULL sum; DBNull.ToString() then gives "".
      sSql = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
      MyCommand.CommandText = sSql;
      MyReader = MyCommand.ExecuteReader();
      if (MyReader.Read())
        str = MyReader.GetValue(0).ToString().Trim();
      else
        str = "";
      MyReader.Close();
      MyReader.Dispose();
      MyCommand.Dispose();
      MyConnection.Dispose();
      Decimal decMujmal_Nafakat = cls_Static.decValue(str);

      // The difference is computed once here and reused in row 15 and in the text rendering in row
      // 16.
      Decimal decRassid= decMujmal_Mudkhal- decMujmal_Nafakat;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[11, 1];
      xlSheetRange.Cells[1, 1] = "مجموع المداخيل.";

      // A zero figure leaves its value cell blank instead of showing 0.00. The same rule applies
      // to every figure cell below.
      if (decMujmal_Mudkhal != (decimal)0)
      {
        xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[11, 2];
        // The number format is set before the value is written, so a figure such as 1234.5
        // displays as 1,234.50.
        xlSheetRange.NumberFormat = "#,##0.00";
        xlSheetRange.Cells[1, 1] = decMujmal_Mudkhal;
      }

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[12, 1];
      xlSheetRange.Cells[1, 1] = "مجموع النفقات.";

      if (decMujmal_Nafakat != (decimal)0)
      {
        xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[12, 2];
        xlSheetRange.NumberFormat = "#,##0.00";
        xlSheetRange.Cells[1, 1] = decMujmal_Nafakat;
      }


      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[13, 1];
      xlSheetRange.Cells[1, 1] = "الرصيد المدور =(مجموع المداخيل   )   -  (مجموع النفقات)";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[14, 1];
      xlSheetRange.Cells[1, 1] = "الرصيد المدور =";
      // Row 14 lays out the subtraction across cells: the first figure in column 2, "-" in column
      // 3 and the second figure in column 4.
      if (decMujmal_Mudkhal != (decimal)0)
      {
        xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[14, 2];
        xlSheetRange.NumberFormat = "#,##0.00";
        xlSheetRange.Cells[1, 1] = decMujmal_Mudkhal;
      }

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[14, 3];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = "-";

      if (decMujmal_Nafakat != (decimal)0)
      {
        xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[14, 4];
        xlSheetRange.NumberFormat = "#,##0.00";
        xlSheetRange.Cells[1, 1] = decMujmal_Nafakat;
      }

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[15, 1];
      // The date is built from the same swapped-substring pattern as row 8, here using the end
      // value and the second year field.
      str = "الرصيد المدور بتاريخ " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + "  بالارقام  ";
      xlSheetRange.Cells[1, 1] = str;

      if (decRassid != (decimal)0)
      {
        xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[15, 4];
        xlSheetRange.NumberFormat = "#,##0.00";
        xlSheetRange.Cells[1, 1] = decRassid;
      }

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[16, 1];
      xlSheetRange.Cells[1, 1] = "الرصيد  بالأحرف:";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[16, 2];

      // The "###0.00" format has no thousands separator and keeps two decimals, so 1234.5 becomes
      // "1234.50" and a negative difference keeps its leading minus sign. The currency suffix is
      // appended after the call.
      str = cls_Static.sGet_Tifkit(decRassid.ToString("###0.00")) + " ل.ل ";

      xlSheetRange.Cells[1, 1] = str;


      // The range spans the single cell E19, and the same single-cell pattern is used for E20.
      xlSheetRange = xlSheet.get_Range(xlSheet.Cells[19, 5], xlSheet.Cells[19, 5]);
      xlSheetRange.MergeCells = true;
      xlSheetRange.Font.Bold = true;
      xlSheetRange.Cells[1, 1] = cls_Static.sSchoolName;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[20, 1];
      xlSheetRange.Cells[1, 1] = "نفيد وعلى مسؤوليتنا بأنه قد جرت المحاسبة العامة للسنة المالية:";

      xlSheetRange = xlSheet.get_Range(xlSheet.Cells[20, 5], xlSheet.Cells[20, 5]);
      xlSheetRange.MergeCells = true;
      xlSheetRange.Font.Bold = true;
      xlSheetRange.Cells[1, 1] = cls_Static.sSchoolYear;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[21, 1];
      xlSheetRange.Cells[1, 1] = "وتوصلنا إلى الأرقام الواردة أعلاه.";

      // Row starts at 21 and is advanced three times, placing the four signature titles on row 24.
      int Row = 21;
      Row++;
      Row++;


      Row++;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 1];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = "رئيس اللجنة المالية";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 2];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = "امين الصندوق";

      // Columns C and D are merged for the middle title, because column C alone is only 4 wide.
      xlSheetRange = xlSheet.get_Range(xlSheet.Cells[Row, 3], xlSheet.Cells[Row, 4]);
      xlSheetRange.MergeCells = true;
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = "أمين السر";

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 5];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = "محاسب المواد";

      // The names go two rows below the titles, on row 26, and keep the same column and merge
      // pattern so each name sits under its title.
      Row++;
      Row++;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 1];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = cls_Static.sDirector;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 2];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = cls_Static.sAmin_Sandouk;

      xlSheetRange = xlSheet.get_Range(xlSheet.Cells[Row, 3], xlSheet.Cells[Row, 4]);
      xlSheetRange.MergeCells = true;
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = cls_Static.sAmin_Sir;

      xlSheetRange = (Microsoft.Office.Interop.Excel.Range)xlSheet.Cells[Row, 5];
      xlSheetRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
      xlSheetRange.Cells[1, 1] = cls_Static.sMuhasib_Mawad;


      // The final row height of 20 is applied from A5 through the last name row, A5:E26, so the
      // image area above row 5 keeps its default heights.
      xlSheetRange = xlSheet.get_Range(xlSheet.Cells[5, 1], xlSheet.Cells[Row, 5]);
      xlSheetRange.RowHeight = 20;


    }//end Extract00_Namouzaj03.--------------------------------

  }//end frmReports_WorkingOn.
}//end MelvoLio.
