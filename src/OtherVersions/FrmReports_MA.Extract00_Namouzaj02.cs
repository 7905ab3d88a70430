/*
 * Builds a right-to-left Excel sheet for one report, fills it with header text, a statement of
 * income with its amounts, and a block of signatory names, and leaves it open in a visible Excel
 * window. Extract00_Namouzaj02 writes the layout top to bottom, moving a single row counter down
 * the sheet. Midway, it reads totals from the CSAJPT table and a sum from CSAMPT through an OleDb
 * connection built from sConStr. The amounts are shaped by Cls_Static helpers and written into the
 * numbered lines. A worksheet SUM formula then totals those lines, and the method reads the result
 * back to print it in words.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Besides sConStr, it reads the form fields
        /// sSchoolYear and sSchoolName, the text boxes txtANBANK03, txtANBNU103 and txtANBNU203,
        /// and several Cls_Static strings. Nothing here saves or closes the workbook, so the result
        /// is the open Excel window itself.
        /// </summary>
        private void Extract00_Namouzaj02()
        {
            // A new Excel instance starts for every call. Making it visible before any content is
            // written means the user watches the sheet fill and is left with it afterwards.
            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
            oExcel.Visible = true;
            Excel.Workbook oBook = oExcel.Workbooks.Add(Type.Missing);
            // Sheets is 1-based in Excel interop, so index 1 is the first sheet of the new
            // workbook.
            Excel.Worksheet oSheet = (Excel.Worksheet)oBook.Sheets[1];

            // With right-to-left display, column 1 sits at the right edge, so the labels in the
            // low columns read first in the Arabic text.
            oSheet.DisplayRightToLeft = true;
            Excel.Range oRange;
            // ColumnWidth set on a single cell applies to its whole column, so row 1 is only a
            // handle for sizing columns 1 to 7; columns 8 to 10 keep Excel's default width.
            oRange = (Excel.Range) oSheet.Cells[1, 1];
            // The 50 set here is replaced by 22 when the merged A1:D1 header range sets its own
            // RowHeight just below.
            oRange.RowHeight = 50;
            oRange.ColumnWidth = 5;
            oRange = (Excel.Range)oSheet.Cells[1, 2];
            oRange.ColumnWidth = 5;
            oRange = (Excel.Range)oSheet.Cells[1, 3];
            oRange.ColumnWidth = 5;
            oRange = (Excel.Range)oSheet.Cells[1, 4];
            oRange.ColumnWidth = 6;
            oRange = (Excel.Range)oSheet.Cells[1, 5];
            oRange.ColumnWidth = 22;
            oRange = (Excel.Range)oSheet.Cells[1, 6];
            oRange.ColumnWidth = 15;
            oRange = (Excel.Range)oSheet.Cells[1, 7];
            oRange.ColumnWidth = 15;

            // Each header block follows the same pattern: get a range between two corner cells,
            // merge it, style it, then write into its top-left cell. A merged area shows only that
            // cell's value.
            oRange = oSheet.get_Range((Excel.Range) oSheet.Cells[1, 1], (Excel.Range) oSheet.Cells[1, 4]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.Font.Size = 14;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // oRange[1, 1] is relative to the range, so it always addresses the range's own
            // top-left cell, whatever row and column the range starts at.
            oRange[1, 1] = "الجمهورية اللبنانية";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[2, 1], (Excel.Range)oSheet.Cells[2, 4]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "وزارة التربية والتعليم العالي";

            // This block and the next sit in row 2 beside the A2:D2 block, so row 2 carries three
            // separate merged areas across columns 1 to 10.
            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[2, 5], (Excel.Range)oSheet.Cells[2, 8]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "مجلس الأهل";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[2, 9], (Excel.Range)oSheet.Cells[2, 10]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignLeft;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "(نموذج رقم 2)";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[3, 1], (Excel.Range)oSheet.Cells[3, 4]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "المديرية العامة للتربية";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[4, 1], (Excel.Range)oSheet.Cells[4, 4]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "مديرية التعليم الثانوي";

            // From here on the layout is positioned through row, starting at 6. Each row++ moves
            // one line down, and the doubled increments leave a blank spacer row. Traced through,
            // the subject line lands on row 9, the amount in figures on row 14, the five numbered
            // lines on rows 20 to 24, the total on row 25 and its words on row 26.
            int row = 6;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "بيان المداخيل الفعلية";

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignLeft;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // sSchoolYear is a form field that is concatenated as-is; an empty value leaves just
            // the label text.
            oRange[1, 1] = "للعام الدراسي " + sSchoolYear;

            row++;
            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 2]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "الموضوع :";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 3], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // Each date is rebuilt by swapping the two halves of a four-character string and
            // appending a year. For example, if sABMDFR is "0915", Substring(2,2) gives "15" and
            // Substring(0,2) gives "09", so the start reads "15-09-" followed by sABYEA1. sABMDFR
            // and sABMDTO must each hold at least four characters, or Substring throws
            // ArgumentOutOfRangeException.
            string sABMDSTR = "(من  " + Cls_Static.sABMDFR.Substring(2,2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1 + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";
            oRange[1, 1] = "بيان المداخيل الفعلية للسنة المالية : " + sABMDSTR;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 6], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignRight;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = sSchoolYear;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 2]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "المرجع :";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 3], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "السجل المالي لمجلس الأهل";

            row++;
            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "  نحن الموقعين أدناه أعضاء اللجنة الإدارية لمجلس الأهل في";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 6], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = sSchoolName;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "  نفيدكم وعلى مسؤوليتنا بأن مداخيل السنة المالية:";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 6], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignRight;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = sSchoolYear;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "بلغت بالأرقام:";
            
            // The connection is opened only after the whole header has been written. A failure to
            // open throws out of the method and leaves the partly built sheet visible in Excel.
            OleDbConnection oOleDbConnection = new OleDbConnection(sConStr);
            oOleDbConnection.Open();

            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
            // The query reads a single record keyed by the fixed AJNUMB value. Only the first row
            // returned is used.
            string sACQuery = "SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            oOleDbCommand.CommandText = sACQuery;
            OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();

            string sBudget = "ل.ل";
            // All the amount strings default to this empty value. If the query finds no row, every
            // numbered line is written blank and the figure fields receive whatever Cls_Static
            // returns for an empty string.
            string sTitleGbKy = "";

            string sPrev = sTitleGbKy;
            string sAssOwka = sTitleGbKy;
            string sBank = sTitleGbKy;
            string sMeHe = sTitleGbKy;
            string sDonat1 = sTitleGbKy;
            string sDonat2 = sTitleGbKy;
            string sDonat3 = sTitleGbKy;

            string sValueKy = "";

            string sValue = sValueKy;

            // Read() is called once, so any additional matching rows are ignored.
            if (oOleDbDataReader.Read())
            {
                // Each column is read with GetValue and ToString, so a database null becomes an
                // empty string before Trim.
                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJPREV")).ToString().Trim();
                sPrev = Cls_Static.SDecDispValue(sValue);

                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJBINT")).ToString().Trim();
                // The raw AJBINT and AJRTTL strings are kept because they feed more than one
                // output: the bank line, the contributions line and the subtraction below.
                string sBInt = sValue;

                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJMEHE")).ToString().Trim();
                string sMeHe1 = sValue;

                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJRTTL")).ToString().Trim();
                string sRTtl1 = sValue;

                // The contributions amount is AJRTTL minus AJBINT, with both converted by
                // Cls_Static.DecValue before subtracting. For example, 1,000,000 and 50,000 give
                // 950,000, which then passes through SDecDispValue for display.
                sValue = Cls_Static.SDecDispValue(Cls_Static.DecValue(sRTtl1) - Cls_Static.DecValue(sBInt));
                sAssOwka = Cls_Static.SDecDispValue(sValue);

                sBank = Cls_Static.SDecDispValue(sBInt);
                sMeHe = Cls_Static.SDecDispValue(sMeHe1);

                sDonat3 = Cls_Static.SDecDispValue(sRTtl1);

                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJDTTL")).ToString().Trim();
                sDonat1 = Cls_Static.SDecDispValue(sValue);

                // sDonat2 keeps the raw trimmed AJGTTL text with no SDecDispValue pass. It is
                // converted by DecValue for the amount in figures and passed to SGet_Tifkit for
                // the amount in words, so both come from the same source value.
                sDonat2 = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJGTTL")).ToString().Trim();

            }
            // The first reader must be closed before the same command and connection run another
            // query, because an OleDb connection allows only one open data reader at a time.
            oOleDbDataReader.Close();

            // In this Access-style SQL, IIF with ISNULL turns null AMAMTB values into '0' before
            // VAL converts the text to a number, so SUM adds numeric values only. The single
            // result column is aliased F01 so it can be looked up by name.
            sACQuery = "SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT";
            oOleDbCommand.CommandText = sACQuery;
            oOleDbDataReader = oOleDbCommand.ExecuteReader();
            // dDeficit stays 0 when the query returns no row.
            decimal dDeficit = 0;
            if (oOleDbDataReader.Read())
            {
                sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("F01")).ToString().Trim();
                dDeficit = Cls_Static.DecValue(sValue);
            }

            // The reader, command and connection are disposed in reverse order of creation, once
            // both queries are finished and before the sheet is written further.
            oOleDbDataReader.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();

            // This fills row 14, beside the label written just before the database block. Columns
            // 4 to 9 hold the amount and column 10 holds the currency text.
            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 4], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // The amount is written as a decimal rather than text, so the "#,##0.00" number format
            // set above applies to it.
            oRange[1, 1] = Cls_Static.DecValue(sDonat2);

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل. لا غير";

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "بالأحرف:";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 4], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // Row 15 repeats the same AJGTTL value in words through Cls_Static.SGet_Tifkit.
            oRange[1, 1] = Cls_Static.SGet_Tifkit(sDonat2);

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل. لا غير";

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "  وقد أودعت بأكملها في حساب صندوق المجلس في مصرف";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 6], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // The bank name and, on the next two rows, the two account numbers come straight from
            // the form's text boxes and are printed as typed, including when they are empty.
            oRange[1, 1] = txtANBANK03.Text;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 2]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "تحت الرقم:";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 3], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = txtANBNU103.Text;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 2]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "وتحت الرقم:";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 3], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = txtANBNU203.Text;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "وهي مفصلة كما يلي:";

            row++;

            // Rows 20 to 24 each follow the same layout: an item number in column 1, a label
            // across columns 2 to 7, the amount in merged columns 8 and 9 with a dashed bottom
            // border, and the currency text in column 10.
            oRange = (Excel.Range)oSheet.Cells[row, 1];
            oRange.RowHeight = 22;
            // Left-to-right reading order keeps the digit before the dash inside this
            // right-to-left sheet.
            oRange.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "1 -";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 2], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            string sABYEA_EndPrev;
            // sABMDTO_Prev is the only date input that is checked for emptiness. When it is empty,
            // the label ends with no date. Otherwise the parts are put in year-first order, so
            // "0831" gives sABYEA1 followed by "-08-31", unlike the day-first dates on the subject
            // line.
            if (Cls_Static.sABMDTO_Prev.Length == 0) sABYEA_EndPrev = "";
            else sABYEA_EndPrev = Cls_Static.sABYEA1 + "-" + Cls_Static.sABMDTO_Prev.Substring(0, 2) + "-" + Cls_Static.sABMDTO_Prev.Substring(2, 2);
            oRange[1, 1] = "الرصيد المدور عن السنة المالية السابقة حتى " + sABYEA_EndPrev;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            oRange[1, 1] = sPrev;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;

            oRange = (Excel.Range)oSheet.Cells[row, 1];
            oRange.RowHeight = 22;
            oRange.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "2 -";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 2], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange[1, 1] = "مداخيل مساهمات أولياء التلاميذ للعام الدراسي : " + sSchoolYear;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            oRange[1, 1] = sAssOwka;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;

            oRange = (Excel.Range)oSheet.Cells[row, 1];
            oRange.RowHeight = 22;
            oRange.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "3 -";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 2], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "فوائد مصرفية :";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            oRange[1, 1] = sBank;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;
            oRange = (Excel.Range)oSheet.Cells[row, 1];
            oRange.RowHeight = 22;
            oRange.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "4 -";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 2], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "هبات من الوزارة :";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            oRange[1, 1] = sMeHe;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;

            oRange = (Excel.Range)oSheet.Cells[row, 1];
            oRange.RowHeight = 22;
            oRange.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "5 -";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 2], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "التبرعات النقدية :";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            oRange[1, 1] = sDonat1;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;

            // The total row is row 25, directly below the five numbered lines. The relative
            // formula below depends on that spacing.
            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "المجموع العام";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 8], (Excel.Range)oSheet.Cells[row, 9]);
            oRange.MergeCells = true;
            oRange.NumberFormat = "#,##0.00";
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = (int)Excel.XlLineStyle.xlDash;
            // The formula uses relative R1C1 references. On row 25, column 8, R[-5]C to R[-1]C
            // covers rows 20 to 24 in the same column, which are exactly the five amount cells.
            // Inserting or removing a numbered line would need these offsets changed to match.
            oRange[1, 1] = "=SUM(R[-5]C:R[-1]C)";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 10], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "ل.ل.";

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 2]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "بالأحرف:";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 3], (Excel.Range)oSheet.Cells[row, 10]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // Reading back the evaluated total from the row above, column 8 (the top-left cell of
            // the merged total), makes the words match whatever Excel computed from the five
            // displayed amounts. This depends on that cell having a non-null value when it is
            // read.
            sBudget = ((Excel.Range)oSheet.Cells[row - 1, 8]).Value.ToString();
            // sBudget is reused here: its initial currency text is replaced by the total before
            // being turned into words.
            oRange[1, 1] = Cls_Static.SGet_Tifkit(sBudget);

            // Three increments leave two blank rows between the total in words and the signature
            // table, which starts on row 29.
            row++;
            row++;
            row++;

            // Column 5 heads the names, and merged columns 6 to 7 head the signatures. The rows
            // below fill only the name column, so the signature cells stay empty to be signed on
            // paper.
            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 5], (Excel.Range)oSheet.Cells[row, 5]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.Font.Underline = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "الإسـم";

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 6], (Excel.Range)oSheet.Cells[row, 7]);
            oRange.MergeCells = true;
            oRange.Font.Bold = true;
            oRange.Font.Underline = true;
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "التوقيع";

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "رئيس المجلس";

            // Names are written into single cells in column 5, not merged ranges, so a long name
            // is limited by that column's width of 22.
            oRange = (Excel.Range)oSheet.Cells[row, 5];
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            // The four signatory names come from Cls_Static fields and appear on rows 30 to 33 in
            // the order chairman, deputy, treasurer, secretary.
            oRange[1, 1] = Cls_Static.sChairman_MA;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "نائب الرئيس";

            oRange = (Excel.Range)oSheet.Cells[row, 5];
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = Cls_Static.sDeputy_MA;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "امين الصندوق";

            oRange = (Excel.Range)oSheet.Cells[row, 5];
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = Cls_Static.sAmin_Sandouk_MA;

            row++;

            oRange = oSheet.get_Range((Excel.Range)oSheet.Cells[row, 1], (Excel.Range)oSheet.Cells[row, 3]);
            oRange.MergeCells = true;
            oRange.RowHeight = 22;
            oRange.Font.Bold = true;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = "أمين السر";

            oRange = (Excel.Range)oSheet.Cells[row, 5];
            oRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            oRange.VerticalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
            oRange[1, 1] = Cls_Static.sAmin_Sir_MA;

            // Selecting A1 last moves the active cell back to the top of the sheet.
            oRange = (Excel.Range)oSheet.Cells[1, 1];
            oRange.Select();

        }

    }
}
