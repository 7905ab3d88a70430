/*
 * Builds a right-to-left Excel statement of actual income in a new, visible workbook and fills it
 * from the database and the form. The header and title rows are written first. One summary row
 * (AJNUMB '0000000001') is then read from CSAJPT, and its columns feed the declared amount and the
 * five itemised lines. A grand-total formula sums those lines, and its evaluated value is read
 * back and spelled out through cls_Static.sGet_Tifkit. The iRow cursor sets every row position
 * below the fixed header, so the formula's row offsets depend on the exact order of the writes.
 */
using System;
using System.Reflection;
using cs_UserControls;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    //*******************************************************************************************************************************************
    // frmMasterFile_MA.cs
    //*******************************************************************************************************************************************
    public partial class frmReports_MA : Form
    {
        //*******************************************************************************************************************************************
        private void Extract00_Namouzaj02()
        {
            // A single Range variable, oRng, is reassigned before every write, so each statement
            // acts only on the range it just fetched.
            Microsoft.Office.Interop.Excel.Application oExcel;
            Workbook oWkb; Worksheet oWks; Range oRng;

            // Starts a new Excel instance and shows it, so the user sees the sheet being filled.
            // The method never saves the workbook or quits Excel, so it is left open for the user.
            oExcel = new ApplicationClass();
            oExcel.Visible = true;
            oWkb = oExcel.Workbooks.Add(Type.Missing);

            // Excel sheet indexes start at 1, so this is the first sheet of the new workbook.
            // DisplayRightToLeft puts column 1 on the right edge, which suits the Arabic text.
            oWks = (Worksheet)oWkb.Sheets[1];
            oWks.DisplayRightToLeft = true;

            // Sets widths for columns 1 to 7 only; columns 8 to 10, which hold the amounts and
            // currency labels, keep the default width. The height of 50 given to row 1 here is
            // overwritten by the RowHeight of 22 set on row 1 in the next block.
            oRng = (Range)oWks.Cells[1, 1]; oRng.RowHeight = 50; oRng.ColumnWidth = 5;
            oRng = (Range)oWks.Cells[1, 2]; oRng.ColumnWidth = 5;
            oRng = (Range)oWks.Cells[1, 3]; oRng.ColumnWidth = 5;
            oRng = (Range)oWks.Cells[1, 4]; oRng.ColumnWidth = 6;
            oRng = (Range)oWks.Cells[1, 5]; oRng.ColumnWidth = 22;
            oRng = (Range)oWks.Cells[1, 6]; oRng.ColumnWidth = 15;
            oRng = (Range)oWks.Cells[1, 7]; oRng.ColumnWidth = 15;

            // Every header block follows the same pattern: merge a span of columns, format it,
            // then write the text with set_Item(1, 1), which targets the top-left cell of the
            // merged span. Rows 1 to 4 are fixed.
            oRng = oWks.get_Range(oWks.Cells[1, 1], oWks.Cells[1, 4]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.Font.Size = 14; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "الجمهورية اللبنانية");
            oRng = oWks.get_Range(oWks.Cells[2, 1], oWks.Cells[2, 4]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "وزارة التربية والتعليم العالي");
            oRng = oWks.get_Range(oWks.Cells[2, 5], oWks.Cells[2, 8]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "مجلس الأهل");
            oRng = oWks.get_Range(oWks.Cells[2, 9], oWks.Cells[2, 10]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "(نموذج رقم 2)");
            oRng = oWks.get_Range(oWks.Cells[3, 1], oWks.Cells[3, 4]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "المديرية العامة للتربية");
            oRng = oWks.get_Range(oWks.Cells[4, 1], oWks.Cells[4, 4]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "مديرية التعليم الثانوي");

            // iRow is the row cursor from here on. Each block either writes on the current row or
            // advances it first, and each doubled increment leaves an empty spacer row.
            int iRow = 6;
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "بيان المداخيل الفعلية");
            // Appends the school year from cls_Static to the label, on the row below the title.
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.HorizontalAlignment = XlHAlign.xlHAlignLeft; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "للعام الدراسي " + cls_Static.sSchoolYear);
            iRow++; iRow++;
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 2]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "الموضوع :");
            // Builds the fiscal-period text from two four-character values with the halves
            // swapped. For sABMDFR "ABCD", Substring(2, 2) + "-" + Substring(0, 2) gives "CD-AB-",
            // and sABYEA1 follows. The end date is built from sABMDTO and sABYEA2 in the same way.
            // Both strings must hold at least four characters, otherwise Substring throws.
            oRng = oWks.get_Range(oWks.Cells[iRow, 3], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; string strSLKSDT = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")"; oRng.set_Item(1, 1, "بيان المداخيل الفعلية للسنة المالية : " + strSLKSDT);
            // Writes the school year into columns 6 to 7 of the same row that the subject text was
            // just merged across (columns 3 to 10).
            oRng = oWks.get_Range(oWks.Cells[iRow, 6], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignRight; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sSchoolYear);
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 2]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "المرجع :");
            oRng = oWks.get_Range(oWks.Cells[iRow, 3], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "السجل المالي لمجلس الأهل");
            iRow++; iRow++;
            // The sentence is split across two merged spans: fixed text in columns 1 to 5, and the
            // value from cls_Static in columns 6 to 10. The same split is used for the next row.
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "  نحن الموقعين أدناه أعضاء اللجنة الإدارية لمجلس الأهل في");
            oRng = oWks.get_Range(oWks.Cells[iRow, 6], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sSchoolName);
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "  نفيدكم وعلى مسؤوليتنا بأن مداخيل السنة المالية:");
            oRng = oWks.get_Range(oWks.Cells[iRow, 6], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignRight; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sSchoolYear);
            // Only the label goes on this row now; its amount in columns 4 to 9 is written after
            // the database reads, once sG1RYIDA is known.
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "بلغت بالأرقام:");

            // The connection stays open for both queries and is disposed only after the second
            // reader has run.
            OleDbConnection oConn = new OleDbConnection(cls_Static.sConStr); oConn.Open();

            OleDbCommand oCmn01 = oConn.CreateCommand();
            // The key is matched as a fixed ten-character text value, so only that summary row is
            // fetched. The reader's column indexes below (0 to 5) follow the order of this SELECT
            // list.
            string oSQL01 = "SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            oCmn01.CommandText = oSQL01;

            OleDbDataReader oDRD01 = oCmn01.ExecuteReader();

            // Every amount string starts empty. If the query returns no row, these stay empty, and
            // the sheet receives blank item cells and an empty value for the declared total.
            string sTemp = "";
            string sFBF01 = ""; string sFBD08 = ""; string sFBF03 = ""; string sFBF02 = ""; string sFBF04 = ""; string sFBF05 = "";
            string sRBHLYA = ""; string sMHHH = ""; string sD1RYIDA = ""; string sG1RYIDA = "";

            // Only the first matching row is read; any further rows with the same key are ignored.
            if (oDRD01.Read())
            {
                sTemp = oDRD01.GetValue(0).ToString().Trim();
                sFBF01 = cls_Static.sDecDispValue(sTemp);

                // The parents' contributions amount (item 2) is derived rather than read. It is
                // AJRTTL minus AJBINT minus AJMEHE. For example, 1,000,000 − 50,000 − 200,000 =
                // 750,000. The result is formatted with sDecDispValue and then passed through it
                // again as a string.
                sD1RYIDA = oDRD01.GetValue(3).ToString().Trim();
                sRBHLYA = oDRD01.GetValue(1).ToString().Trim();
                sMHHH = oDRD01.GetValue(2).ToString().Trim();
                sTemp = cls_Static.sDecDispValue(cls_Static.decValue(sD1RYIDA) - cls_Static.decValue(sRBHLYA) - cls_Static.decValue(sMHHH));
                sFBD08 = cls_Static.sDecDispValue(sTemp);

                // AJBINT becomes item 3 and AJMEHE becomes item 4. Their raw strings are also kept
                // in sRBHLYA and sMHHH for the subtraction above.
                sFBF03 = cls_Static.sDecDispValue(sRBHLYA);
                sFBF04 = cls_Static.sDecDispValue(sMHHH);
                sFBF05 = cls_Static.sDecDispValue(sD1RYIDA);

                // AJDTTL feeds item 5, and AJGTTL (column 5) is kept unformatted in sG1RYIDA for
                // the declared total and its spelled-out form.
                sTemp = oDRD01.GetValue(4).ToString().Trim();
                sFBF02 = cls_Static.sDecDispValue(sTemp);
                sG1RYIDA = oDRD01.GetValue(5).ToString().Trim();
            }
            // The first reader must be closed before the same command runs ExecuteReader again,
            // because an OleDb connection does not allow a second open reader.
            oDRD01.Close();

            oSQL01 = "SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT";

            oCmn01.CommandText = oSQL01;

            oDRD01 = oCmn01.ExecuteReader();

            decimal decF01 = 0.00M;

            if (oDRD01.Read())
            {
                sTemp = oDRD01.GetValue(0).ToString().Trim();
                decF01 = cls_Static.decValue(sTemp);
            }
            // Releases the reader, command and connection in that order. No database access
            // happens after this point.
            oDRD01.Dispose(); oCmn01.Dispose(); oConn.Dispose();

            // The declared total is written as a number, via decValue, so that the "#,##0.00"
            // format applies to it. The item cells below are given the formatted strings instead.
            oRng = oWks.get_Range(oWks.Cells[iRow, 4], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.decValue(sG1RYIDA));
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل. لا غير");

            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "بالأحرف:");
            // The same AJGTTL string is turned into words by sGet_Tifkit, so the figures and the
            // words come from one source value.
            oRng = oWks.get_Range(oWks.Cells[iRow, 4], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sGet_Tifkit(sG1RYIDA));
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل. لا غير");
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "  وقد أودعت بأكملها في حساب صندوق المجلس في مصرف");
            // The bank name and the two account numbers come from the form's text boxes as they
            // are at the moment of export. Nothing here checks whether they are empty.
            oRng = oWks.get_Range(oWks.Cells[iRow, 6], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, txtANBANK03.Text);
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 2]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "تحت الرقم:");
            oRng = oWks.get_Range(oWks.Cells[iRow, 3], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, txtANBNU103.Text);
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 2]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "وتحت الرقم:");
            oRng = oWks.get_Range(oWks.Cells[iRow, 3], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, txtANBNU203.Text);
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "وهي مفصلة كما يلي:");
            // Each of the five item rows has the same layout: a number label in column 1, a
            // description in columns 2 to 7, the amount in columns 8 to 9 with a dashed bottom
            // border, and the currency label in column 10.
            iRow++; oRng = (Range)oWks.Cells[iRow, 1]; oRng.RowHeight = 22; oRng.ReadingOrder = -5004; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "1 -");
            // The carried-forward date puts the year first, then the two halves of sABMDTO_Prev in
            // their stored order; "PQRS" gives sABYEA1-PQ-RS. This is the reverse of the order
            // used for the period text. An empty value leaves the date blank, which avoids calling
            // Substring on it.
            oRng = oWks.get_Range(oWks.Cells[iRow, 2], oWks.Cells[iRow, 7]); oRng.MergeCells = true; if (cls_Static.sABMDTO_Prev.Length == 0) sTemp = ""; else { sTemp = cls_Static.sABYEA1 + "-" + cls_Static.sABMDTO_Prev.Substring(0, 2) + "-" + cls_Static.sABMDTO_Prev.Substring(2, 2); } oRng.set_Item(1, 1, "الرصيد المدور عن السنة المالية السابقة حتى " + sTemp);
            // Item 1 is the previous balance taken from AJPREV.
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, sFBF01);
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = (Range)oWks.Cells[iRow, 1]; oRng.RowHeight = 22; oRng.ReadingOrder = -5004; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "2 -");
            oRng = oWks.get_Range(oWks.Cells[iRow, 2], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.set_Item(1, 1, "مداخيل مساهمات أولياء التلاميذ للعام الدراسي : " + cls_Static.sSchoolYear);
            // Item 2 receives the derived value computed from AJRTTL, AJBINT and AJMEHE.
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, sFBD08);
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = (Range)oWks.Cells[iRow, 1]; oRng.RowHeight = 22; oRng.ReadingOrder = -5004; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "3 -");
            oRng = oWks.get_Range(oWks.Cells[iRow, 2], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "فوائد مصرفية :");
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, sFBF03);
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = (Range)oWks.Cells[iRow, 1]; oRng.RowHeight = 22; oRng.ReadingOrder = -5004; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "4 -"); oRng = oWks.get_Range(oWks.Cells[iRow, 2], oWks.Cells[iRow, 7]);
            oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "هبات من الوزارة :");
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, sFBF04);
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = (Range)oWks.Cells[iRow, 1]; oRng.RowHeight = 22; oRng.ReadingOrder = -5004; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "5 -");
            oRng = oWks.get_Range(oWks.Cells[iRow, 2], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "التبرعات النقدية :");
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, sFBF02);
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "المجموع العام");
            // The grand total is written as a relative formula, R[-5]C:R[-1]C, which covers the
            // five rows directly above in the same column. In this layout that is column 8 of
            // items 1 to 5. Adding, removing or reordering an item row changes which rows the
            // formula covers.
            oRng = oWks.get_Range(oWks.Cells[iRow, 8], oWks.Cells[iRow, 9]); oRng.MergeCells = true; oRng.NumberFormat = "#,##0.00"; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDash; oRng.set_Item(1, 1, "=SUM(R[-5]C:R[-1]C)");
            oRng = oWks.get_Range(oWks.Cells[iRow, 10], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "ل.ل.");
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 2]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "بالأحرف:");
            // Reads back the total cell from the row above (column 8, the top-left of the merged
            // span) and spells it out. This relies on Excel having already evaluated the formula.
            // A null value there would make ToString throw.
            oRng = oWks.get_Range(oWks.Cells[iRow, 3], oWks.Cells[iRow, 10]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; sTemp = ((Range)oWks.Cells[iRow - 1, 8]).get_Value(System.Type.Missing).ToString(); oRng.set_Item(1, 1, cls_Static.sGet_Tifkit(sTemp));
            // Leaves two blank rows before the signature block.
            iRow++; iRow++; iRow++;
            // Column 5 is the name column and columns 6 to 7 form the signature column. The four
            // officer rows below write the names from cls_Static into column 5 under this heading.
            oRng = oWks.get_Range(oWks.Cells[iRow, 5], oWks.Cells[iRow, 5]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.Font.Underline = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "الإسـم");
            oRng = oWks.get_Range(oWks.Cells[iRow, 6], oWks.Cells[iRow, 7]); oRng.MergeCells = true; oRng.Font.Bold = true; oRng.Font.Underline = true; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "التوقيع");
            // Each officer row merges columns 1 to 3 for the role label, writes the name into
            // column 5, and then advances iRow.
            iRow++; oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "رئيس المجلس");
            oRng = (Range)oWks.Cells[iRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sChairman_MA); iRow++;
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "نائب الرئيس");
            oRng = (Range)oWks.Cells[iRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sDeputy_MA); iRow++;
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "امين الصندوق");
            oRng = (Range)oWks.Cells[iRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sAmin_Sandouk_MA); iRow++;
            oRng = oWks.get_Range(oWks.Cells[iRow, 1], oWks.Cells[iRow, 3]); oRng.MergeCells = true; oRng.RowHeight = 22; oRng.Font.Bold = true; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, "أمين السر");
            oRng = (Range)oWks.Cells[iRow, 5]; oRng.HorizontalAlignment = XlHAlign.xlHAlignCenter; oRng.VerticalAlignment = XlVAlign.xlVAlignCenter; oRng.set_Item(1, 1, cls_Static.sAmin_Sir_MA);
            // Selects the first cell so the finished sheet is shown from the top.
            oRng = (Range)oWks.Cells[1, 1]; oRng.Select();
        }
    }
    //*******************************************************************************************************************************************
}
