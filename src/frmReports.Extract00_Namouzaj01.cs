/*
 * Builds a one-page, right-to-left Excel statement of actual revenues for the school year and
 * shows it in a visible Excel window. Header text comes from cls_Static fields, and the amounts
 * come from one CSADPT record read over OLE DB. The sections run in order: header, enrollment and
 * fixed-revenue table, donations table, grand total, total in words, and signature block. One
 * running row counter, xRow, places each section below the previous one. Border and alignment
 * ranges are computed backwards from that counter with fixed offsets, so adding or removing a line
 * means changing those offsets too.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its only output is the open Excel instance,
        /// which the user is left to save, print or close.
        /// </summary>
        private void Extract00_Namouzaj01()
        {
            // The window is made visible before anything is written, so it appears at once and
            // fills in as each cell is set. The instance stays open after the method returns.
            var _Excel = new Microsoft.Office.Interop.Excel.Application();
            _Excel.Visible = true;


            // get work book
            var oWB = _Excel.Workbooks.Add(Type.Missing);

            // get worksheet
            var oSheet = (Excel.Worksheet)oWB.Sheets[1];
            // In right-to-left display, column 1 sits at the right edge, so the label columns are
            // read first with the Arabic text.
            oSheet.DisplayRightToLeft = true;


            // Margins are set in points, converted from inches at 72 points per inch, so .15 inch
            // becomes 10.8 points.
            oSheet.PageSetup.TopMargin = _Excel.Application.InchesToPoints(.15);
            oSheet.PageSetup.BottomMargin = _Excel.Application.InchesToPoints(.15);
            oSheet.PageSetup.LeftMargin = _Excel.Application.InchesToPoints(.11);
            oSheet.PageSetup.RightMargin = _Excel.Application.InchesToPoints(.2);
            oSheet.PageSetup.HeaderMargin = _Excel.Application.InchesToPoints(.11);



            // Setting ColumnWidth through one cell of row 1 sets the width of that whole column,
            // in character units. Columns 1 to 5 carry the content, and column 6 at 0.5 is a thin
            // spacer after the last data column.
            Excel.Range _Range;
            _Range = (Excel.Range)oSheet.Cells[1, 1];
            _Range.ColumnWidth = 15.86;
            _Range = (Excel.Range)oSheet.Cells[1, 2];
            _Range.ColumnWidth = 15.86;
            _Range = (Excel.Range)oSheet.Cells[1, 3];
            _Range.ColumnWidth = 21.86;
            _Range = (Excel.Range)oSheet.Cells[1, 4];
            _Range.ColumnWidth = 23.43;
            _Range = (Excel.Range)oSheet.Cells[1, 5];
            _Range.ColumnWidth = 16.14;
            _Range = (Excel.Range)oSheet.Cells[1, 6];
            _Range.ColumnWidth = 0.5;

            // Row 1 holds the school name in bold, merged across columns 1-3, with the form number
            // caption in column 5.
            _Range = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 3]];
            _Range.MergeCells = true;
            _Range.RowHeight = 20;
            _Range.Font.Bold = true;
            _Range.Value2 = cls_Static.sSchoolName;
            _Range = (Excel.Range)oSheet.Cells[1, 5];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Value2 = "(النموذج رقم:1)";


            // Rows 2 to 4 put province, area and city in column 1. The report title and the school
            // year are merged, centered and bold over columns 2-5 of rows 2 and 4.
            _Range = (Excel.Range)oSheet.Cells[2, 1];
            _Range.Value2 = "محافظة " + cls_Static.sSchool_Province;
            _Range = oSheet.Range[oSheet.Cells[2, 2], oSheet.Cells[2, 5]];
            _Range.MergeCells = true;
            _Range.Font.Bold = true;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Value2 = "بيان بالمداخيل الفعلية";

            _Range = (Excel.Range)oSheet.Cells[3, 1];
            _Range.Value2 = " قضاء " + cls_Static.sSchool_Area;
            _Range = (Excel.Range)oSheet.Cells[4, 1];
            _Range.Value2 = cls_Static.sSchool_City;
            _Range = oSheet.Range[oSheet.Cells[4, 2], oSheet.Cells[4, 5]];
            _Range.MergeCells = true;
            _Range.Font.Bold = true;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Value2 = "للعام الدراسي  " + cls_Static.sSchoolYear;


            // Starting xRow at 6 leaves row 5 blank. From here on, every row position depends on
            // how many increments came before it.
            var xRow = 6;
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.Value2 = "المرجع";
            _Range = oSheet.Range[oSheet.Cells[xRow, 2], oSheet.Cells[xRow, 3]];
            _Range.MergeCells = true;
            // The wording of the reference text depends on whether iSN is below 2000. The same
            // test later decides which enrollment lines appear.
            if (cls_Static.iSN < 2000)
            {
                _Range.Value2 = "السجل المالي في المدرسة.";
            }
            else
            {
                _Range.Value2 = "السجل المالي في الثانوية.";
            }

            // Rows 7 and 8 pair the statement text, merged over columns 1-3, with the bold school
            // name and year, merged over columns 4-5.
            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 3]];
            _Range.MergeCells = true;
            _Range.Value2 = "نحن الموقعين أدناه، أعضاء اللجنة المالية في";
            _Range = oSheet.Range[oSheet.Cells[xRow, 4], oSheet.Cells[xRow, 5]];
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Font.Bold = true;
            _Range.Value2 = cls_Static.sSchoolName;

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 3]];
            _Range.MergeCells = true;
            _Range.Value2 = "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية  ";
            _Range = oSheet.Range[oSheet.Cells[xRow, 4], oSheet.Cells[xRow, 5]];
            _Range.MergeCells = true;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Font.Bold = true;
            _Range.Value2 = cls_Static.sSchoolYear;

            // Row 9 gets the carried-forward balance caption across columns 1-4. Its amount goes
            // into column 5 of this same row once the record has been read.
            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 3]];
            _Range.MergeCells = true;
            _Range.Value2 = "هي كما يلي:";
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 4]];
            _Range.MergeCells = true;
            _Range.Value2 = "الرصيد المدور عن السنة المالية السابقة";




            // The connection string is taken from cls_Static.sConStr. The connection, command and
            // reader are released by explicit Dispose calls, reader first, on both the no-record
            // path and the normal end.
            var oDbCon = new OleDbConnection(cls_Static.sConStr);
            oDbCon.Open();


            var dbCmd = oDbCon.CreateCommand();
            // Selects one CSADPT record by the literal ADNUMB key, and only the first row returned
            // is read. The columns come in numbered groups: ADSTC/ADSTA/ADSTF/ADSTT with suffixes
            // 1 to 4 feed the enrollment lines, and ADDOF/ADDUF/ADDOA with suffixes 1 to 4 feed
            // the donation lines.
            var Qry = "SELECT " +
                      "ADPREV," +
                      "ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4," +
                      "ADBINT,ADHANO,ADMEHE,"+
                      "ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL " +
                      "FROM CSADPT WHERE ADNUMB='0000000001'";

            dbCmd.CommandText = Qry;
            var dbReader = dbCmd.ExecuteReader();


            // With no record, the method releases the reader, command and connection and returns.
            // The Excel window stays open with rows 1 to 9 filled and no amounts.
            if (dbReader.Read() == false)
            {
                dbReader.Dispose();
                dbCmd.Dispose();
                oDbCon.Dispose();
                return;
            }


            // Every field is read by name, turned into trimmed text, then converted with
            // cls_Static.decValue or iValue. An amount cell is written only when the converted
            // value is non-zero, so a zero shows as a blank cell rather than 0.00. The "#,##0.00"
            // format shows 1234567.5 as 1,234,567.50.
            var xStr = dbReader.GetValue(dbReader.GetOrdinal("ADPREV")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            // Row 10 is the enrollment table header: contributions, student count, contribution
            // amount, source and value, centered across columns 1-5.
            xRow++;
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.Value2 = "مساهمات التسجيل";
            _Range = (Excel.Range)oSheet.Cells[xRow, 2];
            _Range.Value2 = "عدد التلاميذ";
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = "قيمة المساهمة";
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = "المصدر";
            _Range = (Excel.Range)oSheet.Cells[xRow, 5];
            _Range.Value2 = "القيمة";

            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 5]];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            xRow++;
            // Below 2000, groups 1 and 2 add two lines before the intermediate line, which comes
            // from group 3 and is always written. At 2000 or more, a group 4 line follows it
            // instead. For example, iSN 1500 gives rows 11-13 for groups 1-3, and iSN 2500 gives
            // rows 11-12 for groups 3 and 4.
            if (cls_Static.iSN < 2000)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 1];
                _Range.Value2 = "الروضة";
                // Column 2 gets the student count through iValue and is left unformatted. Column 3
                // gets the per-student amount and column 5 the line total, both in number format.
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTC1")).ToString().Trim();
                if (cls_Static.iValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 2];
                    _Range.Value2 = cls_Static.iValue(xStr);
                }
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTA1")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 3];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }
                // The source field is written as plain text whatever its content, so an empty
                // database value leaves an empty-string cell.
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTF1")).ToString().Trim();
                _Range = (Excel.Range)oSheet.Cells[xRow, 4];
                _Range.Value2 = xStr;

                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTT1")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }

                xRow++;
                _Range = (Excel.Range)oSheet.Cells[xRow, 1];
                _Range.Value2 = "الابتدائي";
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTC2")).ToString().Trim();
                if (cls_Static.iValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 2];
                    _Range.Value2 = cls_Static.iValue(xStr);
                }
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTA2")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 3];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTF2")).ToString().Trim();
                _Range = (Excel.Range)oSheet.Cells[xRow, 4];
                _Range.Value2 = xStr;

                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTT2")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }
                // Advancing here puts the group 3 line on the row after primary. On the other
                // branch nothing advances, so that line lands on row 11.
                xRow++;
            }
            // The group 3 line is written on the current row and leaves xRow pointing at it, which
            // is why the group 4 block advances first.
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.Value2 = "المتوسط";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTC3")).ToString().Trim();
            if (cls_Static.iValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 2];
                _Range.Value2 = cls_Static.iValue(xStr);
            }
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTA3")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 3];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTF3")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTT3")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }
            // Runs only when iSN is 2000 or more, adding the secondary line from the group 4
            // columns below the intermediate line.
            if (!(cls_Static.iSN < 2000))
            {
                xRow++;
                _Range = (Excel.Range)oSheet.Cells[xRow, 1];
                _Range.Value2 = "الثانوي";
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTC4")).ToString().Trim();
                if (cls_Static.iValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 2];
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.iValue(xStr);
                }
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTA4")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 3];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }
                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTF4")).ToString().Trim();
                _Range = (Excel.Range)oSheet.Cells[xRow, 4];
                _Range.Value2 = xStr;

                xStr = dbReader.GetValue(dbReader.GetOrdinal("ADSTT4")).ToString().Trim();
                if (cls_Static.decValue(xStr) != 0)
                {
                    _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                    _Range.NumberFormat = "#,##0.00";
                    _Range.IndentLevel = 1;
                    _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    _Range.Value2 = cls_Static.decValue(xStr);
                }
            }

            // Three fixed lines follow: bank interest, school shop revenue and ministry grants.
            // Each has its caption merged over columns 1-4 and its amount in column 5, taken from
            // ADBINT, ADHANO and ADMEHE.
            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 4]];
            _Range.MergeCells = true;
            _Range.Value2 = "فائدة مصرفية";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADBINT")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 4]];
            _Range.MergeCells = true;
            _Range.Value2 = "عائدات الحانوت المدرسي:";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADHANO")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 4]];
            _Range.MergeCells = true;
            _Range.Value2 = "هبات من الوزارة";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADMEHE")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }


            // The border box spans from six rows above the last fixed line down to that line,
            // across all five columns, and the whole box is made bold. With iSN below 2000 the
            // last line is row 16, so the box covers rows 10-16: the header, three enrollment
            // lines and three fixed lines.
            _Range = oSheet.Range[oSheet.Cells[xRow -6, 1], oSheet.Cells[xRow, 5]];
            _Range.Font.Bold = true;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;


            // These alignment ranges cover the three rows from xRow-4 to xRow-2. Column 2 is
            // centered, and column 4 is right-aligned with shrink-to-fit so long source text stays
            // inside the cell.
            _Range = oSheet.Range[oSheet.Cells[xRow - 4, 2], oSheet.Cells[xRow - 2, 2]];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            _Range = oSheet.Range[oSheet.Cells[xRow - 4, 4], oSheet.Cells[xRow - 2, 4]];
            _Range.IndentLevel = 1;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.ShrinkToFit = true;


            // Two increments leave one blank row, so with iSN below 2000 the donations header sits
            // on row 18.
            xRow++;
            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 2]];
            _Range.MergeCells = true;
            _Range.Value2 = "تبرعات ومساهمات مالية اخرى";
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = "مصدرها";
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = "وجهة الاستعمال";


            // Only columns 1-4 of the donations header are bordered and bold, because column 5 has
            // no caption.
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 4]];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Font.Bold = true;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            // There are four donation lines: two numbered lines, then incoming advances and
            // recovered advances. Each line has its caption merged over columns 1-2, ADDOF text in
            // column 3, ADDUF text in column 4, and the ADDOA amount in column 5 when it is
            // non-zero.
            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 2]];
            _Range.MergeCells = true;
            _Range.Value2 = "1=";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOF1")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDUF1")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOA1")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 2]];
            _Range.MergeCells = true;
            _Range.Value2 = "2=";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOF2")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDUF2")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOA2")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 2]];
            _Range.MergeCells = true;
            _Range.Value2 = "سلف واردة";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOF3")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDUF3")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOA3")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            xRow++;
            _Range = oSheet.Range[oSheet.Cells[xRow, 1], oSheet.Cells[xRow, 2]];
            _Range.MergeCells = true;
            _Range.Value2 = "سلف مستردة";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOF4")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDUF4")).ToString().Trim();
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.Value2 = xStr;

            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADDOA4")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            // xRow-3 through xRow covers exactly the four donation lines, for example rows 19-22,
            // and borders every cell of them.
            _Range = oSheet.Range[oSheet.Cells[xRow - 3, 1], oSheet.Cells[xRow, 5]];
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Font.Bold = true;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The same four-row range is then right-aligned with indent and shrink-to-fit, which
            // also applies to the amount column.
            _Range = oSheet.Range[oSheet.Cells[xRow - 3, 1], oSheet.Cells[xRow, 5]];
            _Range.IndentLevel = 1;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.ShrinkToFit = true;

            // The grand total row puts its caption in column 4 and the ADGTTL amount in column 5.
            // Only those two cells are boxed with borders.
            xRow++;
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Value2 = "كامل المداخيل";
            xStr = dbReader.GetValue(dbReader.GetOrdinal("ADGTTL")).ToString().Trim();
            if (cls_Static.decValue(xStr) != 0)
            {
                _Range = (Excel.Range)oSheet.Cells[xRow, 5];
                _Range.NumberFormat = "#,##0.00";
                _Range.IndentLevel = 1;
                _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                _Range.Value2 = cls_Static.decValue(xStr);
            }

            _Range = oSheet.Range[oSheet.Cells[xRow, 4], oSheet.Cells[xRow, 5]];
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.Font.Bold = true;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            _Range.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;


            // The total-in-words row puts its caption in column 1 and merges columns 2-5 for the
            // text, with shrink-to-fit so a long phrase stays on one line.
            xRow++;
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.Value2 = "المجموع بالأحرف:";
            _Range = oSheet.Range[oSheet.Cells[xRow, 2], oSheet.Cells[xRow, 5]];
            _Range.MergeCells = true;
            _Range.IndentLevel = 1;
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            _Range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            _Range.ShrinkToFit = true;

            // xStr still holds the trimmed ADGTTL text from the grand total read. The in-words
            // cell is built from it even when the numeric cell above was left blank for zero, with
            // the sGet_Tifkit result followed by the " ل.ل" suffix.
            xStr = cls_Static.sGet_Tifkit(xStr) + " ل.ل";
            _Range.Value2 = xStr;



            // Nothing after this point reads the database; the remaining rows use only cls_Static
            // fields.
            dbReader.Dispose();
            dbCmd.Dispose();
            oDbCon.Dispose();



            // Sets a row height of 20 for every row from 2 through the in-words row; row 1 got the
            // same height earlier. The signature rows below keep the default height.
            _Range = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[xRow, 5]];
            _Range.RowHeight = 20;



            // Three increments leave two blank rows, so with iSN below 2000 the captions land on
            // row 27. They read committee chair, treasurer, secretary and materials accountant,
            // centered in columns 1-4.
            xRow++;
            xRow++;
            xRow++;
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = "رئيس اللجنة المالية";
            _Range = (Excel.Range)oSheet.Cells[xRow, 2];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = "امين الصندوق";
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = "أمين السر";
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = "محاسب المواد";
            // The matching names from cls_Static go two rows below their captions, one blank row
            // between, for example row 29.
            xRow++;
            xRow++;
            _Range = (Excel.Range)oSheet.Cells[xRow, 1];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = cls_Static.sDirector;
            _Range = (Excel.Range)oSheet.Cells[xRow, 2];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = cls_Static.sAmin_Sandouk;
            _Range = (Excel.Range)oSheet.Cells[xRow, 3];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = cls_Static.sAmin_Sir;
            _Range = (Excel.Range)oSheet.Cells[xRow, 4];
            _Range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            _Range.Value2 = cls_Static.sMuhasib_Mawad;


        }
    }
}
