/*
 * Builds a right-to-left budget form in a new, visible Excel workbook. A fixed header and revenue
 * section come from one keyed row of CSAFPT plus a carried balance from CSADPT, and an expense
 * section lists every chapter of CSACPT with its items from CSAEPT. One OleDb connection and
 * command run the three queries in turn, and each reader is closed before the next query starts.
 * The expense loop carries state across records (previous chapter number, the chapter's header row
 * and running sums) so it can write each chapter's total back into its header row once that
 * chapter ends. Header texts, period codes, the connection string and the signatories all come
 * from cls_Static.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Writes the whole sheet top to bottom in one pass: rows 1 to 16 are fixed, while from row
        /// 17 on iRow grows with the expense records, so everything after the loop is placed
        /// relative to where the last record landed.
        /// </summary>
        private void Extract00_Namouzaj04()
        {
            Microsoft.Office.Interop.Excel.Application myexcel;
            Microsoft.Office.Interop.Excel.Workbook WorkingWB;
            Worksheet WorkingSheet;
            Range Sheetrange;
            // Starting Excel through COM needs Excel installed; making it visible first lets the
            // sheet be watched as it fills, and the method returns with the workbook still open
            // and unsaved.
            myexcel = new Microsoft.Office.Interop.Excel.Application();
            myexcel.Visible = true;
            WorkingWB = myexcel.Workbooks.Add(Type.Missing);
            // Excel interop collections are 1-based, so index 1 is the first sheet of the new
            // workbook.
            WorkingSheet = (Worksheet)WorkingWB.Sheets[1];

            // PageSetup
            WorkingSheet.DisplayRightToLeft = true;
            // InchesToPoints converts the inch margins to the points PageSetup expects; for
            // example 0.15 inch becomes 10.8 points.
            WorkingSheet.PageSetup.TopMargin = WorkingWB.Application.InchesToPoints(0.15);
            WorkingSheet.PageSetup.BottomMargin = WorkingWB.Application.InchesToPoints(0.15);
            WorkingSheet.PageSetup.LeftMargin = WorkingWB.Application.InchesToPoints(0.11);
            WorkingSheet.PageSetup.RightMargin = WorkingWB.Application.InchesToPoints(0.20);
            WorkingSheet.PageSetup.HeaderMargin = WorkingWB.Application.InchesToPoints(0.11);

            // Widths are in Excel character units; column E later gets only 0.5, which leaves it
            // almost hidden.
            Sheetrange = (Range)WorkingSheet.Cells[1, 2];
            Sheetrange.ColumnWidth = 22;

            Sheetrange = (Range)WorkingSheet.Cells[1, 3];
            Sheetrange.ColumnWidth = 22;

            Sheetrange = (Range)WorkingSheet.Cells[1, 4];
            Sheetrange.ColumnWidth = 25;

            Sheetrange = (Range)WorkingSheet.Cells[1, 5];
            Sheetrange.ColumnWidth = 0.50;



            // Setting RowHeight through A1 sets the height of all of row 1 to 20 points, but the
            // bold font applies to A1 only.
            Sheetrange = (Range)WorkingSheet.Cells[1, 1];
            Sheetrange.ColumnWidth = 19;
            Sheetrange.RowHeight = 20;

            Sheetrange.Font.Bold = true;
            Sheetrange[1, 1] = "مشروع الموازنة لثانوية :";
            // get_Range with two corner cells returns the block between them; after merging B1:C1,
            // writing through [1, 1] puts the value in the merged area's top-left cell.
            Sheetrange = WorkingSheet.get_Range(WorkingSheet.Cells[1, 2], WorkingSheet.Cells[1, 3]);
            Sheetrange.MergeCells = true;
            Sheetrange.Font.Bold = true;
            Sheetrange[1, 1] = cls_Static.sSchoolName;

            Sheetrange = (Range)WorkingSheet.Cells[2, 1]; 
            Sheetrange[1, 1] = "للعام الدراسي :";
            Sheetrange = WorkingSheet.get_Range(WorkingSheet.Cells[2, 2], WorkingSheet.Cells[2, 3]);
            Sheetrange.MergeCells = true;
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignRight;
            Sheetrange[1, 1] = cls_Static.sSchoolYear;

            Sheetrange = (Range)WorkingSheet.Cells[2, 4];
            Sheetrange[1, 1] = "(النموذج رقم:4)";

            Sheetrange = (Range)WorkingSheet.Cells[3, 1]; 
            Sheetrange[1, 1] = "أولاً: باب المداخيل المرتقبة:";

            Sheetrange = (Range)WorkingSheet.Cells[4, 1]; 
            // Swaps the two 2-character halves of each period code and appends its year, so a code
            // "0915" becomes "15-09-" followed by the year; each code must be at least 4
            // characters or Substring throws ArgumentOutOfRangeException.
            string sZero = "(من  " +
                cls_Static.sABMDFR.Substring(2,2) + "-" +
                cls_Static.sABMDFR.Substring(0,2) + "-" +
                cls_Static.sABYEA1 + "  ولغاية  " +
                cls_Static.sABMDTO.Substring(2,2) + "-" +
                cls_Static.sABMDTO.Substring(0,2) + "-" +
                cls_Static.sABYEA2 + ")";
            Sheetrange[1, 1] = sZero;

            // The same connection and command serve all three queries and are disposed only after
            // the expense loop.
            OleDbConnection oCnn = new OleDbConnection(cls_Static.sConStr);
            oCnn.Open();
            OleDbCommand cmd = oCnn.CreateCommand();

            // Reads only the row with the fixed key; if it is absent the carried balance defaults
            // to zero, which later leaves its amount cell blank.
            string sqlSt = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd.CommandText = sqlSt;
            OleDbDataReader Rdr = cmd.ExecuteReader();
            decimal decMali;
            if (Rdr.Read())
            {
                sZero = Rdr.GetValue(Rdr.GetOrdinal("ADPREV")).ToString().Trim();
                decMali = cls_Static.decValue(sZero);
            }
            else
                decMali = 0.00M;
            // OleDb allows one open reader per connection, so each reader must be closed before
            // the command runs its next query.
            Rdr.Close();

            decimal decRegi;
            decimal decRegL;
            decimal decRegA;
            decimal decInte;
            decimal decHano;
            decimal decDona;
            decimal decRefu;
            decimal decReou;
            decimal decGttl;
            // All nine revenue amounts come from the same fixed-key row and all fall back to zero
            // together when that row is missing.
            sqlSt = "SELECT AFREGI,AFREGL,AFREGA,AFINTE,AFHANO,AFDONA,AFREFU,AFREOU,AFGTTL FROM CSAFPT WHERE AFNUMB='0000000001'";
            cmd.CommandText = sqlSt;
            Rdr = cmd.ExecuteReader();
            if (Rdr.Read())
            {
                // Each value is fetched by column name as an object, turned into trimmed text and
                // handed to cls_Static.decValue to get the decimal.
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFREGI")).ToString().Trim();
                decRegi = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFREGL")).ToString().Trim();
                decRegL = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFREGA")).ToString().Trim();
                decRegA = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFINTE")).ToString().Trim();
                decInte = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFHANO")).ToString().Trim();
                decHano = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFDONA")).ToString().Trim();
                decDona = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFREFU")).ToString().Trim();
                decRefu = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFREOU")).ToString().Trim();
                decReou = cls_Static.decValue(sZero);
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AFGTTL")).ToString().Trim();
                decGttl = cls_Static.decValue(sZero);
            }
            else
            {
                decRegi = 0.00M;
                decRegL = 0.00M;
                decRegA = 0.00M;
                decInte = 0.00M;
                decHano = 0.00M;
                decDona = 0.00M;
                decRefu = 0.00M;
                decReou = 0.00M;
                decGttl = 0.00M;
            }
            Rdr.Close();

            // Each revenue label is written in column A regardless of its amount, but the amount
            // goes to column C only when nonzero, so a zero prints as an empty cell rather than
            // 0.00.
            Sheetrange = (Range)WorkingSheet.Cells[5, 1]; 
            Sheetrange[1, 1] = "الرصيد المدور عن السنة المالية السابقة";
            if (decMali != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[5, 3];
                // This format shows group separators and two decimals, so 1234567.5 displays as
                // 1,234,567.50.
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decMali;
            }

            Sheetrange = (Range)WorkingSheet.Cells[6, 1]; 
            Sheetrange[1, 1] = "مساهمات التسجيل";
            if (decRegi != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[6, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decRegi;
            }

            // Rows 7 and 8 are written only when cls_Static.iSN equals 2060; otherwise they stay
            // empty and the later revenue rows keep their fixed positions 9 to 14.
            if (cls_Static.iSN == 2060) {
                Sheetrange = (Range)WorkingSheet.Cells[7, 1]; 
                Sheetrange[1, 1] = "مجموع متأخرات مساهمات التسجيل";
                if (decRegL != 0) {
                    Sheetrange = (Range)WorkingSheet.Cells[7, 3];
                    Sheetrange.NumberFormat = "#,##0.00";
                    Sheetrange[1, 1] = decRegL;
                }

                Sheetrange = (Range)WorkingSheet.Cells[8, 1]; 
                Sheetrange[1, 1] = "مجموع مساهمات التسجيل دوام بعد الظهر";
                if (decRegA != 0) {
                    Sheetrange = (Range)WorkingSheet.Cells[8, 3];
                    Sheetrange.NumberFormat = "#,##0.00";
                    Sheetrange[1, 1] = decRegA;
                }
            }

            Sheetrange = (Range)WorkingSheet.Cells[9, 1]; 
            Sheetrange[1, 1] = "فائدة مصرفية";
            if (decInte != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[9, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decInte;
            }

            Sheetrange = (Range)WorkingSheet.Cells[10, 1]; 
            Sheetrange[1, 1] = "عائدات الحانوت المدرسي:";
            if (decHano != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[10, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decHano;
            }

            Sheetrange = (Range)WorkingSheet.Cells[11, 1]; 
            Sheetrange[1, 1] = "تبرعات ومساهمات مالية اخرى";
            if (decDona != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[11, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decDona;
            }

            Sheetrange = (Range)WorkingSheet.Cells[12, 1]; 
            Sheetrange[1, 1] = "سلف واردة";
            if (decRefu != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[12, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decRefu;
            }

            Sheetrange = (Range)WorkingSheet.Cells[13, 1]; 
            Sheetrange[1, 1] = "سلف صادرة:";
            if (decReou != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[13, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decReou;
            }

            // The grand total comes straight from the AFGTTL column rather than being summed from
            // the rows above.
            Sheetrange = (Range)WorkingSheet.Cells[14, 1]; 
            Sheetrange[1, 1] = "المجموع العام للواردات المرتقبة";
            if (decGttl != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[14, 3];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = decGttl;
            }

            Sheetrange = (Range)WorkingSheet.Cells[15, 1]; 
            Sheetrange[1, 1] = "المجموع بالأحرف:";
            Sheetrange = WorkingSheet.get_Range(WorkingSheet.Cells[15, 2], WorkingSheet.Cells[15, 4]);
            Sheetrange.MergeCells = true;
            // Formats the total without group separators before passing it to
            // cls_Static.sGet_Tifkit, so 1234567.5 becomes "1234567.50"; the result plus a
            // currency suffix fills merged B15:D15.
            sZero = cls_Static.sGet_Tifkit(decGttl.ToString("###0.00")) + " ل.ل ";
            Sheetrange[1, 1] = sZero;

            Sheetrange = (Range)WorkingSheet.Cells[16, 1]; 
            Sheetrange[1, 1] = "ثانياً: باب النفقات  المرتقبة:";
            int iRow = 16;

            // The LEFT JOIN keeps chapters that have no items as one record with empty item
            // columns, so such a chapter still gets a header and one item line; ordering by
            // chapter then item keeps each chapter's records adjacent, which the change detection
            // in the loop relies on.
            sqlSt = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB FROM CSACPT " +
                "LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB " +
                "ORDER BY ACNUMB,AEBANN ";

            cmd.CommandText = sqlSt;
            Rdr = cmd.ExecuteReader();
            string sNumb, sTitle, sTitl1, sItem, sItsc, sVali,sTitl2,sOldNumb=""; 
            // iSumC accumulates the current chapter, iSumM the total of all flushed chapters, and
            // iSumL holds the current chapter's header row, with 0 meaning no chapter has started
            // yet.
            decimal iSumC=0,iSumM=0;
            int iSumL = 0;
            // iBegr records the first table row, 17, so the border block drawn after the totals
            // starts there.
            int iBegr = iRow + 1;
            Range cell;
            while (Rdr.Read())
            {
                // Each record advances one row, and a new chapter takes an extra one for its
                // header. For example, the first chapter's header lands on row 17 and its items on
                // 18 and 19, and the next chapter's record then puts its header on 20 and its item
                // on 21.
                iRow++;
                sNumb = Rdr.GetValue(Rdr.GetOrdinal("ACNUMB")).ToString().Trim();
                sTitle = Rdr.GetValue(Rdr.GetOrdinal("ACNAME")).ToString().Trim();
                sTitl1 = "الفصل " + cls_Static.iValue(sNumb).ToString();
                sItem = Rdr.GetValue(Rdr.GetOrdinal("AEBANN")).ToString().Trim();
                sItsc = Rdr.GetValue(Rdr.GetOrdinal("AEBNAM")).ToString().Trim();
                sTitl2 = "البند " + cls_Static.iValue(sItem).ToString();
                sZero = Rdr.GetValue(Rdr.GetOrdinal("AEAMTB")).ToString().Trim();
                sVali = cls_Static.sDecDispValue(sZero);

                // A change of chapter number flushes the previous chapter's sum into column D of
                // that chapter's header row before the new header is drawn; the first record skips
                // the flush because iSumL is still 0.
                if (sNumb != sOldNumb) {
                    if (iSumL != 0) {
                        // A chapter whose items sum to zero is neither written nor added to iSumM,
                        // so its header total stays blank; iSumC is reset only here, which leaves
                        // it unchanged because it is already zero in that case.
                        if (iSumC != 0) { 
                            Sheetrange = (Range)WorkingSheet.Cells[iSumL, 4];
                            Sheetrange.NumberFormat = "#,##0.00";
                            Sheetrange[1, 1] = iSumC;
                            iSumM = iSumM + iSumC;
                            iSumC = 0;
                        }
                        iSumL = iRow;
                    }
                    Sheetrange = (Range)WorkingSheet.Cells[iRow, 1];
                    Sheetrange[1, 1] = sTitl1;
                    cell = WorkingSheet.get_Range(WorkingSheet.Cells[iRow, 2], WorkingSheet.Cells[iRow, 3]);
                    cell.MergeCells = true;
                    cell[1, 1] = sTitle;

                    cell = WorkingSheet.get_Range(WorkingSheet.Cells[iRow, 1], WorkingSheet.Cells[iRow, 4]);
                    // Shades columns A to D of the header row; the negative TintAndShade darkens
                    // the theme color by about 15 percent.
                    cell.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                    cell.Interior.TintAndShade = -0.149967955565050;

                    iSumL = iRow;
                    iRow++;
                }

                Sheetrange = (Range)WorkingSheet.Cells[iRow, 1];
                Sheetrange[1, 1] = sTitl2;

                cell = WorkingSheet.get_Range(WorkingSheet.Cells[iRow, 2], WorkingSheet.Cells[iRow, 3]);
                cell.MergeCells = true;
                cell[1, 1] = sItsc;

                Sheetrange = (Range)WorkingSheet.Cells[iRow, 4];
                Sheetrange.NumberFormat = "#,##0.00";
                // The amount is turned into display text by sDecDispValue and back into a decimal
                // by decValue, and that same decimal also feeds the chapter sum below.
                Sheetrange[1, 1] = cls_Static.decValue(sVali);

                iSumC = iSumC + cls_Static.decValue(sVali);

                sOldNumb = sNumb;
            }
            // The last chapter is never flushed inside the loop, so its sum is written here the
            // same way; with no records at all iSumL is still 0 and nothing is written.
            if (iSumL != 0) 
                if (iSumC != 0) 
                { 
                    Sheetrange = (Range)WorkingSheet.Cells[iSumL, 4];
                    Sheetrange.NumberFormat = "#,##0.00";
                    Sheetrange[1, 1] = iSumC;
                    iSumM = iSumM + iSumC;
                    iSumC = 0;
                }
            // Database access ends here; everything after this only writes to the sheet.
            Rdr.Dispose();
            cmd.Dispose();
            oCnn.Dispose();

            // The grand total row comes right after the last item row, merging A to C for its
            // label and showing iSumM in D only when it is nonzero.
            iRow++;
            Range yCell = WorkingSheet.get_Range(WorkingSheet.Cells[iRow, 1], WorkingSheet.Cells[iRow, 3]);
            yCell.MergeCells = true;
            yCell.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            yCell[1, 1] = "المجموع العام";
            if (iSumM != 0) {
                Sheetrange = (Range)WorkingSheet.Cells[iRow, 4];
                Sheetrange.NumberFormat = "#,##0.00";
                Sheetrange[1, 1] = iSumM;
            }

            iRow++;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 1]; 
            Sheetrange[1, 1] = "المجموع العام بالاحرف";
            Sheetrange = WorkingSheet.get_Range(WorkingSheet.Cells[iRow, 2], 
                WorkingSheet.Cells[iRow, 4]);
            Sheetrange.MergeCells = true;
            Sheetrange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // Applies the same conversion as the revenue total to the summed expense total; even a
            // zero total is passed on, as "0.00".
            sZero = cls_Static.sGet_Tifkit(iSumM.ToString("###0.00")) + " ل.ل";
            Sheetrange[1, 1] = sZero;

            // Borders cover only the expense block, from iBegr through the row with the total in
            // text, drawing its outline and every inner line; the revenue rows above get none.
            Sheetrange = WorkingSheet.get_Range(WorkingSheet.Cells[iBegr, 1], 
                WorkingSheet.Cells[iRow, 4]);
                Sheetrange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Sheetrange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Sheetrange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Sheetrange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Sheetrange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Sheetrange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Three row steps leave two empty rows before the row of role titles, one title per
            // column A to D.
            iRow++;
            iRow++;
            iRow++;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 1]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = "رئيس اللجنة المالية";
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 2]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = "امين الصندوق";
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 3]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = "أمين السر";
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 4]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = "محاسب المواد";

            // Two steps leave one empty row before the names from cls_Static, each placed under
            // its matching title in the same column.
            iRow++;
            iRow++;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 1]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = cls_Static.sDirector;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 2]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = cls_Static.sAmin_Sandouk;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 3]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = cls_Static.sAmin_Sir;
            Sheetrange = (Range)WorkingSheet.Cells[iRow, 4]; 
            Sheetrange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Sheetrange[1, 1] = cls_Static.sMuhasib_Mawad;
        }
    }
}
