/*
 * Builds an Excel worksheet for a school year's statement of actual income (form 1), filled from
 * one record of the CSADPT table. It starts Excel visibly, sets a right-to-left page with fixed
 * margins and column widths, and writes the heading from cls_Static values. It then opens an OleDb
 * connection and places the record's columns into a fixed sequence of rows, tracked by the running
 * row counter iRw. cls_Static.iSN decides the reference wording and which grade rows appear, so
 * every later position derived from iRw depends on that branch. After the database objects are
 * disposed, signature titles and names from cls_Static close the sheet, which stays open in Excel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all data come from cls_Static and the single
        /// database record. oRng1 is reused for whatever cell or range is being formatted.
        /// Assigning oRng1[1, 1] sets the range's top-left cell, which for a merged range is the
        /// value shown across the whole merge.
        /// </summary>
        private void Extract00_Namouzaj01()
        {
            // Excel is shown before anything is written, so the user sees the sheet being filled.
            // The method has no save or quit call, so the workbook stays open in Excel when it
            // returns.
            Microsoft.Office.Interop.Excel.Application oExcel=new Microsoft.Office.Interop.Excel.ApplicationClass();
            oExcel.Visible = true;

            // Type.Missing asks Workbooks.Add for a workbook from the default template; only its
            // first sheet is used.
            Microsoft.Office.Interop.Excel.Workbook oBook = (Microsoft.Office.Interop.Excel.Workbook)(oExcel.Workbooks.Add(Type.Missing));

            Microsoft.Office.Interop.Excel.Worksheet oSheet1 = (Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1];
            // Right-to-left display puts column 1 on the right, matching the Arabic text.
            // PageSetup margins are in points, so each inch value is converted through
            // InchesToPoints.
            oSheet1.DisplayRightToLeft = true;
            oSheet1.PageSetup.TopMargin = oBook.Application.InchesToPoints(0.15);
            oSheet1.PageSetup.BottomMargin = oBook.Application.InchesToPoints(0.15);
            oSheet1.PageSetup.LeftMargin = oBook.Application.InchesToPoints(0.11);
            oSheet1.PageSetup.RightMargin = oBook.Application.InchesToPoints(0.20);
            oSheet1.PageSetup.HeaderMargin = oBook.Application.InchesToPoints(0.11);

            // Setting ColumnWidth on a single cell sets it for the whole column, in Excel
            // character units. Columns 1–5 hold the content; column 6 is set to 0.50, leaving only
            // a narrow strip past column 5.
            Microsoft.Office.Interop.Excel.Range oRng1= oSheet1.Cells[1, 1];
            oRng1.ColumnWidth = 15.86;
            oRng1 = oSheet1.Cells[1, 2];
            oRng1.ColumnWidth = 15.86;
            oRng1 = oSheet1.Cells[1, 3];
            oRng1.ColumnWidth = 21.86;
            oRng1 = oSheet1.Cells[1, 4];
            oRng1.ColumnWidth = 23.43;
            oRng1 = oSheet1.Cells[1, 5];
            oRng1.ColumnWidth = 16.14;
            oRng1 = oSheet1.Cells[1, 6];
            oRng1.ColumnWidth = 0.50;


            //الاسم واسم الوزارة
            oRng1 = oSheet1.get_Range(oSheet1.Cells[1, 1], oSheet1.Cells[1, 3]);//أسماء المؤسسة والوزارة
            // Row 1 merges columns 1–3 for the school name. Its height of 20 is set here because
            // the later pass that sets row heights starts at row 2.
            oRng1.MergeCells = true;
            oRng1.RowHeight = 20;
            oRng1.Font.Bold = true;
            oRng1[1, 1] = cls_Static.sSchoolName;

            // The form number label sits alone in column 5 of row 1, centred.
            oRng1 = oSheet1.Cells[1, 5];//النموذج 1
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1[1, 1] = "(النموذج رقم:1)";

            // Rows 2–4 put the province, area and city in column 1, each with its Arabic prefix
            // where the code adds one. Rows 2 and 4 also merge columns 2–5 for the bold, centred
            // statement title and school year. Row 3 leaves columns 2–5 empty.
            oRng1 = oSheet1.Cells[2, 1];
            oRng1[1, 1] = "محافظة " + cls_Static.sSchool_Province;
      
            oRng1 = oSheet1.get_Range(oSheet1.Cells[2, 2], oSheet1.Cells[2, 5]);
            oRng1.MergeCells = true;
            oRng1.Font.Bold = true;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1[1, 1] = "بيان بالمداخيل الفعلية";

            oRng1 = oSheet1.Cells[3, 1];
            oRng1[1, 1] = " قضاء " + cls_Static.sSchool_Area;

            oRng1 = oSheet1.Cells[4, 1];
            oRng1[1, 1] = cls_Static.sSchool_City;

            oRng1 = oSheet1.get_Range(oSheet1.Cells[4, 2], oSheet1.Cells[4, 5]);
            oRng1.MergeCells = true;
            oRng1.Font.Bold = true;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1[1, 1] = "للعام الدراسي  " + cls_Static.sSchoolYear;

            // From here on, iRw is the current row. Each block writes at iRw and then increments
            // it, so adding or removing a row shifts every later position, including the border
            // ranges computed as offsets from iRw. Row 5 stays blank because the cursor starts at
            // 6.
            int iRw = 6;//بداية المرجع
            //بداية المرجع
            //السجل المالي في المدرسة أو الثانوية
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1[1, 1] = "المرجع";
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 2], oSheet1.Cells[iRw, 3]);
            oRng1.MergeCells = true;
            // The same iSN test against 2000 appears again below to choose the grade rows; here it
            // picks the school or secondary-school wording for the financial ledger reference.
            if (cls_Static.iSN < 2000)
                oRng1[1, 1] = "السجل المالي في المدرسة.";
            else
                oRng1[1, 1] = "السجل المالي في الثانوية.";
            iRw++;
            //نحن الموقعين
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 3]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "نحن الموقعين أدناه، أعضاء اللجنة المالية في";
            // The school name and then the school year go bold and centred into merged columns
            // 4–5, beside the sentence merged over columns 1–3.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 4], oSheet1.Cells[iRw, 5]);
            oRng1.MergeCells = true;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.Font.Bold = true;
            oRng1[1, 1] = cls_Static.sSchoolName;
            iRw++;
            //نفيد
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 3]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية  ";
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 4], oSheet1.Cells[iRw, 5]);
            oRng1.MergeCells = true;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.Font.Bold = true;
            oRng1[1, 1] = cls_Static.sSchoolYear;
            iRw++;
            //هي كما يلي
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 3]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "هي كما يلي:";
            //الرصيد المدور عن السنة المالية السابقة
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 4]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "الرصيد المدور عن السنة المالية السابقة";

            // The statement text up to this point is already on the sheet before the connection
            // opens with cls_Static.sConStr.
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmdSel = conn.CreateCommand();
            // Fetches the record with the fixed key ADNUMB '0000000001', and only the first row
            // returned is read. Columns are looked up by name through GetOrdinal, so their order
            // in the SELECT list does not matter, but every name used below must appear in it.
            string sCmdText = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            cmdSel.CommandText = sCmdText;
            OleDbDataReader drd = cmdSel.ExecuteReader();
            // When no record matches, the reader, command and connection are disposed and the
            // method returns. The visible workbook then holds only the heading and the opening
            // sentences.
            if (drd.Read() == false)
            {
                drd.Dispose();
                cmdSel.Dispose();
                conn.Dispose();
                return;
            }
            // Amounts arrive as trimmed strings and go through cls_Static.decValue. A zero result
            // leaves column 5 blank instead of showing 0.00. The same pattern recurs for every
            // amount below: format #,##0.00, indent 1, right alignment.
            string sVal = drd.GetValue(drd.GetOrdinal("ADPREV")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight; oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;
            //مساهمات التسجيل
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1[1, 1] = "مساهمات التسجيل";
            oRng1 = oSheet1.Cells[iRw, 2];
            oRng1[1, 1] = "عدد التلاميذ";
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = "قيمة المساهمة";
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = "المصدر";
            oRng1 = oSheet1.Cells[iRw, 5];
            oRng1[1, 1] = "القيمة";
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 5]);
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            iRw++;
            // For iSN below 2000 the table gets kindergarten and primary rows, fed by the columns
            // with suffixes 1 and 2. Otherwise these rows are skipped, and the intermediate row
            // follows the header directly.
            if (cls_Static.iSN < 2000)//روضة وإبتدائي
            {            
                //الروضة
                oRng1 = oSheet1.Cells[iRw, 1];
                oRng1[1, 1] = "الروضة";
                // Student counts go through cls_Static.iValue and are written only when nonzero.
                // The source text in column 4 is written even when it is empty.
                sVal = drd.GetValue(drd.GetOrdinal("ADSTC1")).ToString().Trim();
                if (cls_Static.iValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 2];
                    oRng1[1, 1] = cls_Static.iValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTA1")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 3];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTF1")).ToString().Trim();
                oRng1 = oSheet1.Cells[iRw, 4];
                oRng1[1, 1] = sVal;
                sVal = drd.GetValue(drd.GetOrdinal("ADSTT1")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 5];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
                iRw++;
                //الابتدائي
                oRng1 = oSheet1.Cells[iRw, 1];
                oRng1[1, 1] = "الابتدائي";
                sVal = drd.GetValue(drd.GetOrdinal("ADSTC2")).ToString().Trim();
                if (cls_Static.iValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 2];
                    oRng1[1, 1] = cls_Static.iValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTA2")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 3];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTF2")).ToString().Trim();
                oRng1 = oSheet1.Cells[iRw, 4];
                oRng1[1, 1] = sVal;
                sVal = drd.GetValue(drd.GetOrdinal("ADSTT2")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 5];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
                iRw++;
            }
            //المتوسط
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1[1, 1] = "المتوسط";
            sVal = drd.GetValue(drd.GetOrdinal("ADSTC3")).ToString().Trim();
            if (cls_Static.iValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 2];
                oRng1[1, 1] = cls_Static.iValue(sVal);
            }
            sVal = drd.GetValue(drd.GetOrdinal("ADSTA3")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 3];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            sVal = drd.GetValue(drd.GetOrdinal("ADSTF3")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADSTT3")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            // For iSN of 2000 or more, a secondary row follows, fed by the columns with suffix 4.
            // Its count cell also gets indent and right alignment, unlike the other count cells.
            if (cls_Static.iSN >= 2000)
            {//ثانوي
                iRw++;
                //الثانوي
                oRng1 = oSheet1.Cells[iRw, 1];
                oRng1[1, 1] = "الثانوي";
                sVal = drd.GetValue(drd.GetOrdinal("ADSTC4")).ToString().Trim();
                if (cls_Static.iValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 2];
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight; oRng1[1, 1] = cls_Static.iValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTA4")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 3];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
                sVal = drd.GetValue(drd.GetOrdinal("ADSTF4")).ToString().Trim();
                oRng1 = oSheet1.Cells[iRw, 4];
                oRng1[1, 1] = sVal;
                sVal = drd.GetValue(drd.GetOrdinal("ADSTT4")).ToString().Trim();
                if (cls_Static.decValue(sVal) != 0)
                {
                    oRng1 = oSheet1.Cells[iRw, 5];
                    oRng1.NumberFormat = "#,##0.00";
                    oRng1.IndentLevel = 1;
                    oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    oRng1[1, 1] = cls_Static.decValue(sVal);
                }
            }
            iRw++;
            //فائدة مصرفية
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 4]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "فائدة مصرفية";
            sVal = drd.GetValue(drd.GetOrdinal("ADBINT")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;            

            //عائدات الحانوت المدرسي
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 4]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "عائدات الحانوت المدرسي:";
            sVal = drd.GetValue(drd.GetOrdinal("ADHANO")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;

            //هبات من الوزارة
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 4]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "هبات من الوزارة";
            sVal = drd.GetValue(drd.GetOrdinal("ADMEHE")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }

            // The bordered box starts six rows above the grants row. With iSN below 2000, the
            // table header sits at row 10 and grants at row 16. The box then covers rows 10–16 by
            // columns 1–5, in bold, with outer and inner lines.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw - 6, 1], oSheet1.Cells[iRw, 5]);//احاطة مجموع امساهمات والهبات
            oRng1.Font.Bold = true;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
           
            // Counts in column 2 are centred and sources in column 4 are right-aligned with
            // shrink-to-fit, for the rows from iRw - 4 to iRw - 2. These offsets only hold while
            // the rows above keep their present count.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw - 4, 2], oSheet1.Cells[iRw - 2, 2]);
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw - 4, 4], oSheet1.Cells[iRw - 2, 4]);
            oRng1.IndentLevel = 1;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.ShrinkToFit = true;//لصغر الخط لاستعاب طول الاسطر

            // Two increments leave one blank row between the income table and the donations table.
            iRw++;
            iRw++;
            //تبرعات ومساهمات مالية اخرى          
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 2]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "تبرعات ومساهمات مالية اخرى";
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = "مصدرها";
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = "وجهة الاستعمال";
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 4]);
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.Font.Bold = true;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;//خطوط حدود البدء
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            iRw++;
            //1
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 2]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "1=";         
            sVal = drd.GetValue(drd.GetOrdinal("ADDOF1")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDUF1")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDOA1")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;
            //2
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 2]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "2=";          
            sVal = drd.GetValue(drd.GetOrdinal("ADDOF2")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDUF2")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDOA2")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;
            //3
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 2]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "سلف واردة";
            sVal = drd.GetValue(drd.GetOrdinal("ADDOF3")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDUF3")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDOA3")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }
            iRw++;
            //4
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 1], oSheet1.Cells[iRw, 2]);
            oRng1.MergeCells = true;
            oRng1[1, 1] = "سلف مستردة";
            sVal = drd.GetValue(drd.GetOrdinal("ADDOF4")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDUF4")).ToString().Trim();
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1[1, 1] = sVal;
            sVal = drd.GetValue(drd.GetOrdinal("ADDOA4")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }

            // iRw is on the fourth donation row here, so iRw - 3 reaches the first. The box covers
            // those four rows by columns 1–5, with inner lines.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw - 3, 1], oSheet1.Cells[iRw, 5]);//احاطة مجموع التبرعات
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.Font.Bold = true;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
           
            // Right alignment, indent and shrink-to-fit are then applied to every cell of the four
            // donation rows, labels included. Long source or use text shrinks to fit its cell
            // instead of spilling over.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw - 3, 1], oSheet1.Cells[iRw, 5]);
            oRng1.IndentLevel = 1;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.ShrinkToFit = true;//لصغر الخط لاستعاب طول الاسطر

            iRw++;
            //كامل المداخيل

            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1[1, 1] = "كامل المداخيل";
            // sVal keeps the raw ADGTTL string after this read. The amount-in-words line below
            // reuses it, so no other value may be assigned to sVal in between.
            sVal = drd.GetValue(drd.GetOrdinal("ADGTTL")).ToString().Trim();
            if (cls_Static.decValue(sVal) != 0)
            {
                oRng1 = oSheet1.Cells[iRw, 5];
                oRng1.NumberFormat = "#,##0.00";
                oRng1.IndentLevel = 1;
                oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oRng1[1, 1] = cls_Static.decValue(sVal);
            }

            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 4], oSheet1.Cells[iRw, 5]);//احاطة كامل المساخيل
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.Font.Bold = true;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng1.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            iRw++;
            //المجموع بالأحرف     
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1[1, 1] = "المجموع بالأحرف:";
            // The amount in words fills merged columns 2–5 with shrink-to-fit, so a long phrase
            // stays on one line of the fixed row height.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[iRw, 2], oSheet1.Cells[iRw, 5]);
            oRng1.MergeCells = true;
            oRng1.IndentLevel = 1;
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            oRng1.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng1.ShrinkToFit = true;//لصغر الخط لاستعاب طول الاسطر
            // cls_Static.sGet_Tifkit receives the total string as read, not the decValue result,
            // and the currency suffix ل.ل is appended. This runs even when the total was zero and
            // its amount cell was left blank.
            sVal = cls_Static.sGet_Tifkit(sVal)+" ل.ل";
            oRng1[1, 1] = sVal;

            // The reader, command and connection are disposed in reverse order of creation once
            // the last column has been read. Nothing after this point touches the database.
            drd.Dispose();
            cmdSel.Dispose();
            conn.Dispose();

            // Every row from 2 through the amount-in-words row gets height 20, giving the
            // statement uniform line spacing. Rows added after this, the signature block, keep
            // Excel's default height.
            oRng1 = oSheet1.get_Range(oSheet1.Cells[2, 1], oSheet1.Cells[iRw, 5]);
            oRng1.RowHeight = 20;
            // Three increments leave two blank rows before the signature titles; the two
            // increments after the titles leave one blank row above the names.
            iRw++;
            iRw++;
            iRw++;
            //رئيس اللجنة   أمين الصندوق   أمين السر محاسب المواد           
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = "رئيس اللجنة المالية";
          
            oRng1 = oSheet1.Cells[iRw, 2];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = "امين الصندوق";
           
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = "أمين السر";
           
            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = "محاسب المواد";
            iRw++;
            iRw++;
            //الاسماء
            oRng1 = oSheet1.Cells[iRw, 1];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = cls_Static.sDirector;
           
            oRng1 = oSheet1.Cells[iRw, 2];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = cls_Static.sAmin_Sandouk;
           
            oRng1 = oSheet1.Cells[iRw, 3];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = cls_Static.sAmin_Sir; 

            oRng1 = oSheet1.Cells[iRw, 4];
            oRng1.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng1[1, 1] = cls_Static.sMuhasib_Mawad; 
        }
    }
}
