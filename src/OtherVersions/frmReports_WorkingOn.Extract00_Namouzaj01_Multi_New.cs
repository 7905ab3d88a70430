/*
 * Builds a one-sheet, right-to-left Excel statement of actual income for the school year and
 * leaves it open in a visible Excel window. Header text comes from static settings on cls_Static,
 * then the tables are filled from an OleDb database. One CSADPT row supplies the carried-over
 * balance, the registration figures per level, fallback values for later sections and the grand
 * total. Each later section queries CSAKPT on a fixed AKAPNB value and writes one sheet row per
 * returned record, or writes the CSADPT fallback when nothing comes back. The running row index iH
 * moves down as sections grow, so every later section, border block and signature row depends on
 * how many records came before it.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Microsoft.Office.Interop.Excel;



#endregion;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Writes the report straight into a live Excel window and returns nothing, so the user
        /// sees cells appear as they are written. cls_Static.sConStr and the school fields on
        /// cls_Static must be set before the call, because both the header and the queries read
        /// them directly.
        /// </summary>
        private void Extract00_Namouzaj01_Multi_New()
        {
            // ApplicationClass starts a new Excel instance through COM interop. It is made visible
            // at once, and the method never saves or closes the workbook, so the user is left with
            // an open, unsaved sheet.
            Microsoft.Office.Interop.Excel.Application _Excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            _Excel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workbook = _Excel.Workbooks.Add(Type.Missing);
            // Excel interop collections are 1-based, so index 1 is the first sheet of the new
            // workbook.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge to suit the Arabic labels. The
            // column numbers used below still count from A.
            worksheet.DisplayRightToLeft = true;
            Microsoft.Office.Interop.Excel.Range range;

            // Setting ColumnWidth through one cell widens its whole column. These five lines fix
            // columns A to E at width 20, which is the full width used by every table below.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 1]; range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 2]; range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 3]; range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 4]; range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 5]; range.ColumnWidth = 20;

            // Columns 1 to 3 of row 1 are merged for the school name. Writing range[1, 1] targets
            // the top-left cell of the merged block, which is how every merged label in this
            // method is filled.
            range = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, 3]); range.MergeCells = true; range.RowHeight = 20; range.Font.Bold = true;
            range[1, 1] = cls_Static.sSchoolName;

            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 5];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "(النموذج رقم:1)";

            // Rows 2 to 4 hold location lines in column 1, built from the province, area and city
            // settings with Arabic prefixes. The title and school-year lines sit in merged columns
            // 2 to 5 of rows 2 and 4.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[2, 1];
            range[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            range = worksheet.get_Range(worksheet.Cells[2, 2], worksheet.Cells[2, 5]); range.MergeCells = true; range.Font.Bold = true; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "بيان بالمداخيل الفعلية";

            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[3, 1];
            range[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[4, 1];
            range[1, 1] = cls_Static.sSchool_City;
            range = worksheet.get_Range(worksheet.Cells[4, 2], worksheet.Cells[4, 5]); range.MergeCells = true; range.Font.Bold = true; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "للعام الدراسي  " + cls_Static.sSchoolYear; 
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[7, 1]; range[1, 1] = "المرجع";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[7, 2]; range[1, 1] = "السجل المالي في الثانوية.";
            // Rows 8 and 9 pair a statement sentence in merged columns 1 to 3 with a bold, centred
            // value in merged columns 4 to 5: the school name, then the school year.
            range = worksheet.get_Range(worksheet.Cells[8, 1], worksheet.Cells[8, 3]); range.MergeCells = true; range[1, 1] = "نحن الموقعين أدناه، أعضاء اللجنة المالية في";
            range = worksheet.get_Range(worksheet.Cells[8, 4], worksheet.Cells[8, 5]); range.MergeCells = true; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range.Font.Bold = true; range[1, 1] = cls_Static.sSchoolName;
            range = worksheet.get_Range(worksheet.Cells[9, 1], worksheet.Cells[9, 3]); range.MergeCells = true; range[1, 1] = "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية  ";
            range = worksheet.get_Range(worksheet.Cells[9, 4], worksheet.Cells[9, 5]); range.MergeCells = true; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range.Font.Bold = true; range[1, 1] = cls_Static.sSchoolYear;
            range = worksheet.get_Range(worksheet.Cells[10, 1], worksheet.Cells[10, 3]); range.MergeCells = true; range[1, 1] = "هي كما يلي:";

            // Row 10 ends up as the carried-over balance line, with its label spanning columns 1
            // to 4 and the amount in column 5. Row 10 is also the top of the first bordered block.
            range = worksheet.get_Range(worksheet.Cells[10, 1], worksheet.Cells[10, 4]); range.MergeCells = true; range[1, 1] = "الرصيد المدور عن السنة المالية السابقة";
            // The connection opens only after the static header is written. From here on, one
            // connection and the single command objCmdSelect serve every query, and both are
            // disposed either in the early return or at the end.
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand objCmdSelect = conn.CreateCommand();
            // A single CSADPT record, picked by a fixed ADNUMB value, holds every stored figure
            // used below. All 33 columns are read before the reader is closed, because the later
            // CSAKPT queries need the command free and still fall back to these values.
            string sSelect = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            objCmdSelect.CommandText = sSelect;
            OleDbDataReader myReader1 = objCmdSelect.ExecuteReader();
            // If no CSADPT row matches, the database objects are disposed and the method returns.
            // Excel stays open with only the header rows filled.
            if (!myReader1.Read())
            {
                myReader1.Dispose();
                objCmdSelect.Dispose();
                conn.Dispose();
                return;
            }

            // Each field is read by column name, turned to text, trimmed and passed to
            // cls_Static.decValue. A zero result leaves the cell empty instead of printing 0. A
            // non-zero result is written as a number formatted with thousands separators and two
            // decimals; for example, 1250000 shows as 1,250,000.00.
            string sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADPREV")).ToString().Trim();if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[10, 5]; range.NumberFormat = "#,##0.00"; range[1, 1] = cls_Static.decValue(sTemp1); }

            // Row 11 is the column header of the registration table: level, pupil count,
            // contribution amount, source and value.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[11, 1]; range[1, 1] = "مساهمات التسجيل";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[11, 2]; range[1, 1] = "عدد التلاميذ";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[11, 3]; range[1, 1] = "قيمة المساهمة";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[11, 4]; range[1, 1] = "المصدر";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[11, 5]; range[1, 1] = "القيمة";




            // Rows 12 to 15 hold one level each, and the ADST suffixes 1 to 4 map to them in that
            // order. The C field is a count written through iValue, the A field an amount in the
            // two-decimal format, the F field raw text, and the T field a value written without a
            // number format.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[12, 1]; range[1, 1] = "الروضة";
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTC1")).ToString().Trim();if (cls_Static.iValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[12, 2]; range[1, 1] = cls_Static.iValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTA1")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[12, 3]; range.NumberFormat = "#,##0.00"; range[1, 1] = cls_Static.decValue(sTemp1); }
            // The source text is written even when it is empty, unlike the numeric cells, which
            // stay blank when zero.
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTF1")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[12, 4]; range[1, 1] = sTemp1;
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTT1")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[12, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[13, 1]; range[1, 1] = "الابتدائي";
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTC2")).ToString().Trim();if (cls_Static.iValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[13, 2]; range[1, 1] = cls_Static.iValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTA2")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[13, 3]; range.NumberFormat = "#,##0.00"; range[1, 1] = cls_Static.decValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTF2")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[13, 4]; range[1, 1] = sTemp1;
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTT2")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[13, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[14, 1]; range[1, 1] = "المتوسط";
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTC3")).ToString().Trim();if (cls_Static.iValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[14, 2]; range[1, 1] = cls_Static.iValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTA3")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[14, 3]; range.NumberFormat = "#,##0.00"; range[1, 1] = cls_Static.decValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTF3")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[14, 4]; range[1, 1] = sTemp1;
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTT3")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[14, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[15, 1]; range[1, 1] = "الثانوي";
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTC4")).ToString().Trim();if (cls_Static.iValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[15, 2]; range[1, 1] = cls_Static.iValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTA4")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[15, 3]; range.NumberFormat = "#,##0.00"; range[1, 1] = cls_Static.decValue(sTemp1); }
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTF4")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[15, 4]; range[1, 1] = sTemp1;
            sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("ADSTT4")).ToString().Trim(); if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[15, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

            // The remaining CSADPT fields are kept as strings for later use. ADBINT, ADHANO and
            // ADMEHE are the fallbacks for the three income sections, the ADDOF/ADDUF/ADDOA groups
            // 1 to 4 serve the four donation rows, and ADGTTL holds the grand total.
            string sBINT = myReader1.GetValue(myReader1.GetOrdinal("ADBINT")).ToString().Trim();
            string sHANO = myReader1.GetValue(myReader1.GetOrdinal("ADHANO")).ToString().Trim();
            string sMEHE = myReader1.GetValue(myReader1.GetOrdinal("ADMEHE")).ToString().Trim();
            string sDOF1 = myReader1.GetValue(myReader1.GetOrdinal("ADDOF1")).ToString().Trim();
            string sDUF1 = myReader1.GetValue(myReader1.GetOrdinal("ADDUF1")).ToString().Trim();
            string sDOA1 = myReader1.GetValue(myReader1.GetOrdinal("ADDOA1")).ToString().Trim();
            string sDOF2 = myReader1.GetValue(myReader1.GetOrdinal("ADDOF2")).ToString().Trim();
            string sDUF2 = myReader1.GetValue(myReader1.GetOrdinal("ADDUF2")).ToString().Trim();
            string sDOA2 = myReader1.GetValue(myReader1.GetOrdinal("ADDOA2")).ToString().Trim();
            string sDOF3 = myReader1.GetValue(myReader1.GetOrdinal("ADDOF3")).ToString().Trim();
            string sDUF3 = myReader1.GetValue(myReader1.GetOrdinal("ADDUF3")).ToString().Trim();
            string sDOA3 = myReader1.GetValue(myReader1.GetOrdinal("ADDOA3")).ToString().Trim();
            string sDOF4 = myReader1.GetValue(myReader1.GetOrdinal("ADDOF4")).ToString().Trim();
            string sDUF4 = myReader1.GetValue(myReader1.GetOrdinal("ADDUF4")).ToString().Trim();
            string sDOA4 = myReader1.GetValue(myReader1.GetOrdinal("ADDOA4")).ToString().Trim();

            string sGTTL = myReader1.GetValue(myReader1.GetOrdinal("ADGTTL")).ToString().Trim();
            // The reader must be closed before objCmdSelect executes another query, because a
            // command cannot open a new reader while its previous one is still open.
            myReader1.Close();
            


            // iH is the current sheet row and grows as sections add records. iL is set later to
            // the first row of a block that gets borders.
            int iH = 16;
            int iL;

            // Bank interest section, starting at row 16. Its label is written on the first row
            // only, and each extra record adds a row whose merged label cells stay empty.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true; range[1, 1] = "فائدة مصرفية";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            // The first record fills the section's own row, and the while loop moves iH down once
            // for each further record. For example, three matching records put amounts in rows 16,
            // 17 and 18 and leave iH at 18. With no records, the else branch writes ADBINT into
            // row 16 if decValue makes it non-zero.
            if (myReader1.Read())
            {
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                // Only AKAMTB is written for the extra rows. AKDATE orders the records but is
                // never shown, and AKDESC and AKTOBB are not used in this section.
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

                }
            }
            else { if (cls_Static.decValue(sBINT) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sBINT); } }
            // Closing here, before the next assignment to myReader1, lets the following
            // ExecuteReader on the same command succeed.
            myReader1.Close();

            // The school shop revenue section starts on the row after the last interest row. It
            // repeats the same one-row-per-record pattern with its own AKAPNB value and uses
            // ADHANO as the fallback.
            iH = iH + 1;
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true; range[1, 1] = "عائدات الحانوت المدرسي:";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000002' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

                }
            }
            else { if (cls_Static.decValue(sHANO) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sHANO); } }
            myReader1.Close();

            // The ministry grants section follows the same pattern, using ADMEHE as the fallback
            // when its query returns no rows.
            iH = iH + 1;
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true; range[1, 1] = "هبات من الوزارة";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000007' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.MergeCells = true;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }

                }
            }
            else { if (cls_Static.decValue(sMEHE) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sMEHE); } }
            myReader1.Close();

            // The first table block runs from row 10 to the last income row and gets bold text and
            // a full grid. Because iH depends on record counts, the grid grows with the data; with
            // one record per section it ends at row 18.
            iL = 10; range = worksheet.get_Range(worksheet.Cells[iL, 1], worksheet.Cells[iH, 5]); range.Font.Bold = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            // Only columns 2 to 5 are centred, so the level and section labels in column 1 keep
            // their default alignment.
            range = worksheet.get_Range(worksheet.Cells[iL, 2], worksheet.Cells[iH, 5]); range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // The double step leaves one blank row between the income table and the header of the
            // donations table.
            iH = iH + 1; iH = iH + 1;
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true; range[1, 1] = "تبرعات ومساهمات مالية اخرى";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range[1, 1] = "مصدرها";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = "وجهة الاستعمال";
            // The header is one row, so it gets outer edges and vertical dividers only. Column 5
            // of this row has no label and lies outside the border.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 4]); range.Font.Bold = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            iH = iH + 1;
            // iLD stores the first data row of the donations table. Its border block can then be
            // drawn after the four sections below have grown by however many records they return.
            int iLD = iH;
            // Unlike the income sections, each donation record writes AKDESC into column 3, AKTOBB
            // into column 4 and AKAMTB into column 5. The label "1=" spans columns 1 and 2 on the
            // section's first row.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true; range[1, 1] = "1=";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000003' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                // The first record shares the labelled row. Each later record in the loop gets a
                // new row with merged, empty label cells and its own three values.
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true;
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                }
            }
            else
            {
                // With no CSAKPT rows, the ADDOF1 and ADDUF1 texts are written even when empty.
                // The ADDOA1 amount is written only when decValue makes it non-zero.
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range[1, 1] = sDOF1;
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sDUF1;
                if (cls_Static.decValue(sDOA1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sDOA1); }
            }
            myReader1.Close();

            iH = iH + 1;
            // The second donation line repeats the pattern with its own AKAPNB value and the group
            // 2 fallbacks.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true; range[1, 1] = "2=";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000004' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true;
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                }
            }
            else
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range[1, 1] = sDOF2;
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sDUF2;
                if (cls_Static.decValue(sDOA2) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sDOA2); }
            }
            myReader1.Close();

            iH = iH + 1;
            // The advances received section uses the same three-column layout, with the group 3
            // fallbacks.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true; range[1, 1] = "سلف واردة";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000005' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true;
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                }
            }
            else
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range[1, 1] = sDOF3;
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sDUF3;
                if (cls_Static.decValue(sDOA3) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sDOA3); }
            }
            myReader1.Close();

            iH = iH + 1;
            // The advances recovered section is the last donations section, with the group 4
            // fallbacks.
            range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true; range[1, 1] = "سلف مستردة";
            sSelect = "SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000006' ORDER BY AKDATE";
            objCmdSelect.CommandText = sSelect;
            myReader1 = objCmdSelect.ExecuteReader();
            if (myReader1.Read())
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                while (myReader1.Read())
                {
                    iH = iH + 1;
                    range = worksheet.get_Range(worksheet.Cells[iH, 1], worksheet.Cells[iH, 2]); range.MergeCells = true;
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKDESC")).ToString().Trim(); range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKTOBB")).ToString().Trim(); range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sTemp1;
                    sTemp1 = myReader1.GetValue(myReader1.GetOrdinal("AKAMTB")).ToString().Trim();
                    if (cls_Static.decValue(sTemp1) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sTemp1); }
                }
            }
            else
            {
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range[1, 1] = sDOF4;
                range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = sDUF4;
                if (cls_Static.decValue(sDOA4) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sDOA4); }
            }
            myReader1.Close();

            // The grid covers the donations table from iLD to the final row. Columns 1–2 and
            // column 5 are centred, while the text columns 3 and 4 keep their default alignment.
            iL = iLD; range = worksheet.get_Range(worksheet.Cells[iL, 1], worksheet.Cells[iH, 5]); range.Font.Bold = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range = worksheet.get_Range(worksheet.Cells[iL, 1], worksheet.Cells[iH, 2]); range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range = worksheet.get_Range(worksheet.Cells[iL, 5], worksheet.Cells[iH, 5]); range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            // The total row places its label in column 4 and ADGTTL in column 5. The total is the
            // stored CSADPT value, not a sum of the amounts listed above.
            iH = iH + 1;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range[1, 1] = "كامل المداخيل";
            if (cls_Static.decValue(sGTTL) != 0) { range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 5]; range[1, 1] = cls_Static.decValue(sGTTL); }
            range = worksheet.get_Range(worksheet.Cells[iH, 4], worksheet.Cells[iH, 5]); range.Font.Bold = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            iH = iH + 1;


            // The next row holds the total in words: a label in column 1, with text in merged
            // columns 2 to 5.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 1]; range[1, 1] = "المجموع بالأحرف:";
            range = worksheet.get_Range(worksheet.Cells[iH, 2], worksheet.Cells[iH,5]); range.MergeCells = true;
            // sGet_Tifkit receives the raw, trimmed ADGTTL string, and a fixed currency suffix is
            // appended to its result. The text is written even when the total is zero or empty.
            string sTEXT = cls_Static.sGet_Tifkit(sGTTL) + " ل.ل";
            range[1, 1] = sTEXT;



            // The last reader was already closed, so these calls release the reader, command and
            // connection at the end of the data section.
            myReader1.Dispose();
            objCmdSelect.Dispose();
            conn.Dispose();

            // Row height 20 is applied from row 2 to the words row. Row 1 already got the same
            // height through its merged range, and the signature rows added below keep the default
            // height.
            range = worksheet.get_Range(worksheet.Cells[2, 1], worksheet.Cells[iH, 5]);
            range.RowHeight = 20;

            // Three steps leave two blank rows before the signature titles. With one record per
            // section, the words row is 26 and the four titles land on row 29.
            iH = iH + 1;
            iH = iH + 1;
            iH = iH + 1;
            // Columns 1 to 4 name the signing roles: finance committee head, cashier, secretary
            // and materials accountant. Column 5 is left empty.
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 1]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "رئيس اللجنة المالية";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 2]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "امين الصندوق";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "أمين السر";
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = "محاسب المواد";

            // The names from cls_Static go two rows below the titles (row 31 in the example
            // above), each under its matching role.
            iH = iH + 1;
            iH = iH + 1;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 1]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = cls_Static.sDirector;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 2]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = cls_Static.sAmin_Sandouk;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 3]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = cls_Static.sAmin_Sir;
            range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[iH, 4]; range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter; range[1, 1] = cls_Static.sMuhasib_Mawad;


        }
       
    }

}
