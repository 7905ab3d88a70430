/*
 * Builds a right-to-left Excel sheet in a visible, unsaved workbook from database values and from
 * static values held in cls_Static. The upper block fills fixed rows 5 to 11 from two single-row
 * queries on key '0000000001', leaving an amount cell blank when its value is zero, and spells out
 * the stored total on row 12. The lower block starts below a heading on row 13 and walks a joined,
 * ordered result. For each ACNUMB group it writes a shaded header row followed by one row per
 * detail record, then back-fills the group's subtotal into that header row. The subtotals feed a
 * grand total and its spelled-out form, after which the table gets borders and two rows of
 * signature titles and names are added beneath it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using CS_Controls;
using CSSModule;
using CSSControl;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its inputs come from cls_Static and the database
        /// behind cls_Static.sConStr, and its only output is the open Excel window, which is left
        /// to the user without being saved.
        /// </summary>
        private void Extract00_Namouzaj04()
        {
            Excel.Application xlApp;
            Excel.Workbook xlWorkBook;
            Excel.Worksheet xlWorkSheet;
            Excel.Range ExRange;

            string sSQL = "";
            string sValue = "";
            string sACNumb = "";
            string sACName = "";
            string sACTitle = "";
            string sAEBann = "";
            string sAEBNam = "";
            string sAETitle = "";
            string sAEAmtb = "";
            // The d-prefixed decimals hold the amounts read by the first two queries; they start
            // at zero, so a missing row prints nothing in the amount column.
            decimal dAFOPRE = 0;
            decimal dAFOCUR = 0;
            decimal dAFIntr = 0;
            decimal dAFHano = 0;
            decimal dAFDona = 0;
            decimal dAFRefu = 0;
            decimal dAFGtga = 0;
            // dAEAmtb accumulates the amounts of the group being written and is reset when a
            // nonzero subtotal is flushed; dGAmtb sums every flushed subtotal for the grand total.
            decimal dAEAmtb = 0;
            decimal dGAmtb = 0;

            int iRow = 0;

            // Holds the ACNUMB of the previous record; starting empty means the first record read
            // opens a new group, unless its own ACNUMB is empty.
            string sACNumbZ = "";

            // Making the application visible before filling lets the user watch the sheet being
            // built; nothing here saves the workbook.
            xlApp = new Excel.ApplicationClass();
            xlApp.Visible = true;
            xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            // Displays column 1 at the right edge, so the columns read right to left like the
            // labels.
            xlWorkSheet.DisplayRightToLeft = true;

            // InchesToPoints converts inch margins to the points PageSetup expects, e.g. .15 inch
            // becomes 10.8 points.
            xlWorkSheet.PageSetup.TopMargin = xlApp.Application.InchesToPoints(.15);
            xlWorkSheet.PageSetup.BottomMargin = xlApp.Application.InchesToPoints(.15);
            xlWorkSheet.PageSetup.LeftMargin = xlApp.Application.InchesToPoints(.11);
            xlWorkSheet.PageSetup.RightMargin = xlApp.Application.InchesToPoints(.20);
            xlWorkSheet.PageSetup.HeaderMargin = xlApp.Application.InchesToPoints(.11);

            // Widths are set through row 1 cells because ColumnWidth applies to the whole column.
            ExRange = (Excel.Range)xlWorkSheet.Cells[1, 2];
            ExRange.ColumnWidth = 22;

            ExRange = (Excel.Range)xlWorkSheet.Cells[1, 3];
            ExRange.ColumnWidth = 22;

            ExRange = (Excel.Range)xlWorkSheet.Cells[1, 4];
            ExRange.ColumnWidth = 25;

            // Column 5 is shrunk to a sliver; nothing below writes to it.
            ExRange = (Excel.Range)xlWorkSheet.Cells[1, 5];
            ExRange.ColumnWidth = 0.5;

            ExRange = (Excel.Range)xlWorkSheet.Cells[1, 1];
            ExRange.ColumnWidth = 19;
            ExRange.RowHeight = 20;
            ExRange.Font.Bold = true;
            ExRange.Item[1, 1] = "مشروع الموازنة لثانوية :";

            // get_Range between two corner cells yields a block; merging columns 2 and 3 lets the
            // value span both, and it is written through the block's top-left Item[1,1].
            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 2], xlWorkSheet.Cells[1, 3]);
            ExRange.MergeCells = true;
            ExRange.Font.Bold = true;
            ExRange.Item[1, 1] = cls_Static.sSchoolName;

            ExRange = (Excel.Range)xlWorkSheet.Cells[2, 1];
            ExRange.Item[1, 1] = "للعام الدراسي :";

            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 2], xlWorkSheet.Cells[2, 3]);
            ExRange.MergeCells = true;
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignRight;
            ExRange.Item[1, 1] = cls_Static.sSchoolYear;

            ExRange = (Excel.Range)xlWorkSheet.Cells[2, 4];
            ExRange.Item[1, 1] = "(النموذج رقم:4)";

            ExRange = (Excel.Range)xlWorkSheet.Cells[3, 1];
            ExRange.Item[1, 1] = "أولاً: باب المداخيل المرتقبة:";

            ExRange = (Excel.Range)xlWorkSheet.Cells[4, 1];
            // Precondition: sABMDFR and sABMDTO hold at least four characters, else Substring
            // throws. The two 2-character halves are swapped and joined with the year, so "ABCD"
            // becomes "CD-AB-" followed by sABYEA1.
            sValue = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            ExRange.Item[1, 1] = sValue;

            // One connection and one command serve all three queries; each reader is closed before
            // the next ExecuteReader because the command cannot run again while its reader is
            // open.
            OleDbConnection cn_Budget = new OleDbConnection(cls_Static.sConStr);
            cn_Budget.Open();
            OleDbCommand cmd_Budget = cn_Budget.CreateCommand();
            // Only the row keyed '0000000001' is read; if it is absent the amount stays zero and
            // its cell is left blank.
            sSQL = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd_Budget.CommandText = sSQL;
            OleDbDataReader dr_Budget = cmd_Budget.ExecuteReader();
            if (dr_Budget.Read())
            {
                // ToString on a DBNull column yields an empty string, so a null value reaches
                // decValue as "".
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("ADPREV")).ToString().Trim();
                dAFOPRE = cls_Static.decValue(sValue);
            }
            else
            {
                dAFOPRE = 0;
            }
            dr_Budget.Close();

            // Same single-row key in a second table; all six amounts come from that one row, and
            // AFGTTL is printed as stored, not summed from the five values above it.
            sSQL = "SELECT AFREGI,AFINTE,AFHANO,AFDONA,AFREFU,AFGTTL FROM CSAFPT WHERE AFNUMB='0000000001'";
            cmd_Budget.CommandText = sSQL;
            dr_Budget = cmd_Budget.ExecuteReader();
            if (dr_Budget.Read())
            {
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFREGI")).ToString().Trim();
                dAFOCUR = cls_Static.decValue(sValue);
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFINTE")).ToString().Trim();
                dAFIntr = cls_Static.decValue(sValue);
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFHANO")).ToString().Trim();
                dAFHano = cls_Static.decValue(sValue);
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFDONA")).ToString().Trim();
                dAFDona = cls_Static.decValue(sValue);
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFREFU")).ToString().Trim();
                dAFRefu = cls_Static.decValue(sValue);
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AFGTTL")).ToString().Trim();
                dAFGtga = cls_Static.decValue(sValue);
            }
            else
            {
                dAFOCUR = 0;
                dAFIntr = 0;
                dAFHano = 0;
                dAFDona = 0;
                dAFRefu = 0;
                dAFGtga = 0;
            }
            dr_Budget.Close();

            // Rows 5 to 11 are fixed: the column 1 label is always written, the column 3 amount
            // only when nonzero, so a zero shows as an empty cell rather than 0.00.
            ExRange = (Excel.Range)xlWorkSheet.Cells[5, 1];
            ExRange.Item[1, 1] = "الرصيد المدور عن السنة المالية السابقة";
            if (dAFOPRE != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[5, 3];
                // The format gives thousands separators and two decimals, e.g. 1234567.5 displays
                // as 1,234,567.50.
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFOPRE;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[6, 1];
            ExRange.Item[1, 1] = "مساهمات التسجيل";
            if (dAFOCUR != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[6, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFOCUR;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[7, 1];
            ExRange.Item[1, 1] = "فائدة مصرفية";
            if (dAFIntr != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[7, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFIntr;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[8, 1];
            ExRange.Item[1, 1] = "عائدات الحانوت المدرسي:";
            if (dAFHano != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[8, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFHano;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[9, 1];
            ExRange.Item[1, 1] = "تبرعات ومساهمات مالية اخرى";
            if (dAFDona != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[9, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFDona;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[10, 1];
            ExRange.Item[1, 1] = "سلف مستردة";
            if (dAFRefu != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[10, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFRefu;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[11, 1];
            ExRange.Item[1, 1] = "المجموع العام للواردات المرتقبة";
            if (dAFGtga != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[11, 3];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dAFGtga;
            }
            //============================================
            ExRange = (Excel.Range)xlWorkSheet.Cells[12, 1];
            ExRange.Item[1, 1] = "المجموع بالأحرف:";

            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[12, 2], xlWorkSheet.Cells[12, 4]);
            ExRange.MergeCells = true;
            // The stored total is formatted without separators before going to sGet_Tifkit, e.g.
            // 1234567.5 becomes "1234567.50" under a culture using a period; the result plus a
            // fixed suffix fills merged columns 2 to 4.
            sValue = cls_Static.sGet_Tifkit(dAFGtga.ToString("###0.00")) + " ل.ل ";
            ExRange.Item[1, 1] = sValue;
            //============================================

            ExRange = (Excel.Range)xlWorkSheet.Cells[13, 1];
            ExRange.Item[1, 1] = "ثانياً: باب النفقات  المرتقبة:";

            // iExRow remembers the heading row so the bordered table later starts just below it,
            // at row 14; iRow advances from here for each line written.
            int iExRow = 13;
            iRow = iExRow;

            // The LEFT JOIN keeps every CSACPT row even without matching CSAEPT rows, and ordering
            // by ACNUMB then AEBANN keeps each group's records together, which the change
            // detection below relies on. A group with no matches yields one record whose AE
            // columns are DBNull and become empty strings.
            sSQL = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB ORDER BY ACNUMB,AEBANN ";
            cmd_Budget.CommandText = sSQL;

            // Row of the current group's header, where its subtotal is written once the group
            // ends; zero means no group has been opened yet.
            int iStartRow = 0;

            dr_Budget = cmd_Budget.ExecuteReader();
            while (dr_Budget.Read())
            {
                // iRow rises once per record and once more after a group header, so a new group
                // takes two rows (header and first detail) and each later record in it takes one.
                iRow += 1;
                sACNumb = dr_Budget.GetValue(dr_Budget.GetOrdinal("ACNUMB")).ToString().Trim();
                sACName = dr_Budget.GetValue(dr_Budget.GetOrdinal("ACNAME")).ToString().Trim();
                sACTitle = "الفصل " + cls_Static.iValue(sACNumb).ToString();

                sAEBann = dr_Budget.GetValue(dr_Budget.GetOrdinal("AEBANN")).ToString().Trim();
                sAEBNam = dr_Budget.GetValue(dr_Budget.GetOrdinal("AEBNAM")).ToString().Trim();
                sAETitle = "البند " + cls_Static.iValue(sAEBann).ToString();
                sValue = dr_Budget.GetValue(dr_Budget.GetOrdinal("AEAMTB")).ToString().Trim();
                // The amount goes through sDecDispValue and back through decValue below, so the
                // cell and the running subtotal both use the round-tripped value rather than the
                // raw column text.
                sAEAmtb = cls_Static.sDecDispValue(sValue);

                // A change of ACNUMB closes the previous group: its subtotal goes into column 4 of
                // its header row, which stays empty when the subtotal is zero.
                if (sACNumb != sACNumbZ)
                {
                    if (iStartRow != 0)
                    {
                        if (dAEAmtb != 0)
                        {
                            ExRange = (Excel.Range)xlWorkSheet.Cells[iStartRow, 4];
                            ExRange.NumberFormat = "#,##0.00";
                            ExRange.Item[1, 1] = dAEAmtb;
                            dGAmtb += dAEAmtb;
                            dAEAmtb = 0;
                        }
                        // This value is replaced a few lines down when the new header row is
                        // recorded, so the header row used later is the one written below.
                        iStartRow = iRow;
                    }

                    // The header puts a title built from the numeric value of ACNUMB in column 1
                    // and the name merged across columns 2 and 3; all four columns get the light
                    // theme colour darkened by about 15 percent.
                    ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 1];
                    ExRange.Item[1, 1] = sACTitle;
                    ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 2], xlWorkSheet.Cells[iRow, 3]);
                    ExRange.MergeCells = true;
                    ExRange.Item[1, 1] = sACName;
                    ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 1], xlWorkSheet.Cells[iRow, 4]);
                    ExRange.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
                    ExRange.Interior.TintAndShade = -0.149967955565050;
                    iStartRow = iRow;

                    iRow += 1;
                }

                // Every record, including the first of a group, produces one detail row, just
                // after the header or the previous detail.
                ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 1];
                ExRange.Item[1, 1] = sAETitle;
                ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 2], xlWorkSheet.Cells[iRow, 3]);
                ExRange.MergeCells = true;
                ExRange.Item[1, 1] = sAEBNam;
                ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 4];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = cls_Static.decValue(sAEAmtb);

                // Trace: with the heading at row 13, group A with two records fills header row 14
                // and details 15 and 16; group B's header lands on 17 with detail 18, and at that
                // point A's two amounts are summed into row 14, column 4.
                dAEAmtb += cls_Static.decValue(sAEAmtb);

                sACNumbZ = sACNumb;
            }
            // The last group has no later ACNUMB change to trigger its flush, so its subtotal is
            // written here; an empty result leaves iStartRow at zero and nothing is written.
            if (iStartRow != 0)
                if (dAEAmtb != 0)
                {
                    ExRange = (Excel.Range)xlWorkSheet.Cells[iStartRow, 4];
                    ExRange.NumberFormat = "#,##0.00";
                    ExRange.Item[1, 1] = dAEAmtb;
                    dGAmtb += dAEAmtb;
                    dAEAmtb = 0;
                }

            // Disposing the reader, command and connection ends the database work; everything
            // after touches only the sheet.
            dr_Budget.Dispose();
            cmd_Budget.Dispose();
            cn_Budget.Dispose();

            // The grand total row follows the last detail row, with its label merged over columns
            // 1 to 3 and dGAmtb in column 4 only when nonzero.
            iRow += 1;
            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 1], xlWorkSheet.Cells[iRow, 3]);
            ExRange.MergeCells = true;
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = "المجموع العام";
            if (dGAmtb != 0)
            {
                ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 4];
                ExRange.NumberFormat = "#,##0.00";
                ExRange.Item[1, 1] = dGAmtb;
            }

            iRow += 1;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 1];
            ExRange.Item[1, 1] = "المجموع العام بالاحرف";

            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iRow, 2], xlWorkSheet.Cells[iRow, 4]);
            ExRange.MergeCells = true;
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            // Same spelled-out form as the upper block, built from the sum of the group subtotals.
            sValue = cls_Static.sGet_Tifkit(dGAmtb.ToString("###0.00")) + " ل.ل";
            ExRange.Item[1, 1] = sValue;

            // Borders run from the row after the heading down to the spelled-out total, columns 1
            // to 4, outlining every cell; the upper block and the heading row get none.
            ExRange = xlWorkSheet.get_Range(xlWorkSheet.Cells[iExRow + 1, 1], xlWorkSheet.Cells[iRow, 4]);
            ExRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            ExRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            ExRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            ExRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            ExRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            ExRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Two blank rows separate the table from the four signature titles, one per column.
            iRow += 3;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 1];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = "رئيس اللجنة المالية";
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 2];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = "امين الصندوق";

            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 3];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = "أمين السر";

            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 4];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = "محاسب المواد";

            // The names from cls_Static go one blank row below their titles, each centred under
            // its matching title.
            iRow += 2;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 1];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = cls_Static.sDirector;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 2];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = cls_Static.sAmin_Sandouk;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 3];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = cls_Static.sAmin_Sir;
            ExRange = (Excel.Range)xlWorkSheet.Cells[iRow, 4];
            ExRange.HorizontalAlignment = (int)Excel.XlHAlign.xlHAlignCenter;
            ExRange.Item[1, 1] = cls_Static.sMuhasib_Mawad;
        }

    }
}
