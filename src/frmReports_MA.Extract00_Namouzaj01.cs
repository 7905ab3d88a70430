/*
 * Builds a right-to-left Arabic request form in a new, visible Excel workbook. It has a
 * letterhead, an addressee, subject and reference lines, a request paragraph, signature rows for
 * four council officers, and a lower forwarding section with stamp and director signature
 * captions. Every cell is addressed by position on the first sheet. nRow walks down the page so
 * each block lands below the previous one, and bare increments leave blank spacer rows. The school
 * name and school year come from cls_Static, while the incoming number, the optional date and the
 * proposal text come from controls on this form, all read once while the sheet is built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CSSControls;
using cs_UserControls;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input is read from cls_Static and this
        /// form's controls, so they must already hold their values when the method is called.
        /// </summary>
        private void Extract00_Namouzaj01()
        {
            // Excel is started through COM and shown at once, so the user sees the form appear in
            // a new Excel instance while it is being filled in.
            Excel.Application objExcel = new Excel.ApplicationClass();
            objExcel.Visible = true;
            Excel.Workbook objWorkBook;
            // Type.Missing leaves the template argument unset, so Excel creates a default blank
            // workbook; Sheets is 1-based, so index 1 is its first sheet.
            objWorkBook = objExcel.Workbooks.Add(Type.Missing);
            Excel.Worksheet objWorkSheet= (Excel.Worksheet)objWorkBook.Sheets[1];
            // With right-to-left display, column 1 is the rightmost column on screen and on paper,
            // so low column numbers hold text that reads first.
            objWorkSheet.DisplayRightToLeft = true;
            Excel.Range objRange;

            // Widths are set through row 1 cells, but ColumnWidth applies to the whole column, so
            // these seven settings size every row below; columns 2 and 4 are kept narrow (2.29)
            // and mostly act as spacing inside or between merged ranges.
            objRange = (Excel.Range)objWorkSheet.Cells[1, 1];
            objRange.RowHeight = 50;
            objRange.ColumnWidth = 5.25;

            objRange = (Excel.Range)objWorkSheet.Cells[1, 2];
            objRange.ColumnWidth = 2.29;

            objRange = (Excel.Range)objWorkSheet.Cells[1, 3];
            objRange.ColumnWidth = 17;

            objRange = (Excel.Range)objWorkSheet.Cells[1, 4];
            objRange.ColumnWidth =2.29;

            objRange = (Excel.Range)objWorkSheet.Cells[1, 5];
            objRange.ColumnWidth = 22;


            objRange = (Excel.Range)objWorkSheet.Cells[1, 6];
            objRange.ColumnWidth =15;


            objRange = (Excel.Range)objWorkSheet.Cells[1, 7];
            objRange.ColumnWidth = 15;


            // Each block follows one pattern: build a range from its two corner cells, merge it,
            // style it, then write through objRange[1, 1], the top-left cell of the range, which
            // is the cell a merged area displays; this row is the only one given a size 14 font.
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[1, 1], objWorkSheet.Cells[1, 3]);
                objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.Font.Size = 14;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;            
            objRange[1, 1] = "الجمهورية اللبنانية";


            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[2, 1], objWorkSheet.Cells[2, 3]);
                objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "وزارة التربية والتعليم العالي";


            // Row 2 carries three separate merged blocks over columns 1 to 3, 4 to 5 and 6 to 7;
            // the form number block is left-aligned, so on the right-to-left sheet it sits against
            // the far left edge of the page.
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[2, 4], objWorkSheet.Cells[2, 5]);
            objRange.MergeCells = true;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;            
            objRange[1, 1] = "مجلس الأهل";


            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[2, 6], objWorkSheet.Cells[2, 7]);
            objRange.MergeCells = true;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;            
            objRange[1, 1] = "(نموذج رقم 1/1)";
            
            
            // Rows 3 and 4 complete the letterhead in columns 1 to 3, the right-hand side of the
            // page; every letterhead row ends up 22 points high, row 1 included.
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[3, 1], objWorkSheet.Cells[3, 3]);
                objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] =  "المديرية العامة للتربية";


            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[4, 1], objWorkSheet.Cells[4, 3]);
                objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "مديرية التعليم الثانوي";

            // nRow starts at 6, leaving row 5 empty below the letterhead; from here on every row
            // is addressed through nRow, so adding a line means adding an increment, and every
            // later block shifts down with it.
            int nRow = 6;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 7]);
            objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "حضرة مدير التعليم الثانوي";

            nRow++;
            // A single unmerged cell holds this label; it is left-aligned so, on the right-to-left
            // sheet, its text ends right beside the school name that starts in column 4.
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 3];
            objRange.RowHeight = 22;
            objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "بواسطة مدير";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 4], objWorkSheet.Cells[nRow, 7]);
            objRange.MergeCells = true;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // The dashed bottom border draws a fill-in line under the school name, giving the look
            // of a paper form field.
            objRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlDash;
            objRange[1, 1] = cls_Static.sSchoolName;

            // This increment writes nothing, so row 8 stays blank as a spacer; the same happens
            // wherever two increments appear back to back.
            nRow++;

            // Row 9 holds the bold subject label, the subject text, and the school year in columns
            // 6 to 7, aligned right so it follows directly after the text that introduces it.
            nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
            objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "الموضوع :";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 3], objWorkSheet.Cells[nRow, 5]);
            objRange.MergeCells = true;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "  طلب الموافقة على مشروع موازنة مجلس الأهل للسنة المالية :";
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 6], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            // cls_Static.sSchoolYear is written as it stands; the same value is written again on
            // rows 13 and 27, so all three show whatever it holds while this method runs.
            objRange[1, 1] = cls_Static.sSchoolYear;

            nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
            objRange.MergeCells = true;
            objRange.RowHeight = 22;
            objRange.Font.Bold = true;
            objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "المرجع :";
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 3], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "المادة السادسة والعشرون من القرار 2153/م/2007 تاريخ 2007/10/30 (نظام مجلس الأهل)";

            nRow++;

            // Row 12 carries the request sentence across all seven columns; its continuation on
            // row 13 puts the school year, a short connecting word, the school name and a closing
            // phrase in separate cells, so the two variable values sit between fixed pieces of
            // text.
            nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "نتقدم من حضرتكم بمشروع موازنة مجلس الأهل ومرفقاته وكشف حساب من المصرف للسنة المالية :";

            nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 3]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = cls_Static.sSchoolYear;
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 4];
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "في";
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 5], objWorkSheet.Cells[nRow, 6]);
                    objRange.MergeCells = true;
                    objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    objRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlDash;
                    objRange[1, 1] = cls_Static.sSchoolName;
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 7], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                objRange[1, 1] = ", راجين الموافقة";



            // nRow is 13 here, so jumping by 3 puts the name and signature headers on row 16 and
            // leaves rows 14 and 15 blank.
            nRow += 3;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 4], objWorkSheet.Cells[nRow, 5]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.Font.Bold = true;
                objRange.Font.Underline = true;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "الإسـم";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 6], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.Font.Bold = true;
                objRange.Font.Underline = true;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "التوقيع";
                nRow++;
            // Officer titles go only in column 1 of rows 17 to 20; the name and signature cells in
            // columns 4 to 7 of those rows are left empty to be filled by hand.
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 1];
                objRange.RowHeight = 22;
                objRange.Font.Bold = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "رئيس المجلس";
                nRow++;
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 1];
                objRange.RowHeight = 22;
                objRange.Font.Bold = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "نائب الرئيس";
                nRow++;
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 1];
                objRange.RowHeight = 22;
                objRange.Font.Bold = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "امين الصندوق";
                nRow++;
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 1];
                objRange.RowHeight = 22;
                objRange.Font.Bold = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "أمين السر";

            // Two increments skip row 21, so the attachments line goes on row 22 and the
            // incoming-number and date lines on rows 23 and 24.
            nRow++;
                nRow++;
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 1];
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "ربطا :";
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 2], objWorkSheet.Cells[nRow, 7]);
                    objRange.MergeCells = true;
                    objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    objRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlDash;
                    objRange[1, 1] = "  مشروع الموازنة ومرفقاته وكشف الحساب في المصرف.";
                nRow++;
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
                    objRange.MergeCells = true;
                    objRange.RowHeight = 22;
                    objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    objRange[1, 1] = "رقم الوارد :";
                objRange = (Excel.Range)objWorkSheet.Cells[nRow,3];
                    objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    // The incoming number is copied from txtExANWNUM01 into column 3 as it stands,
                    // with no parsing or validation.
                    objRange[1, 1] = txtExANWNUM01.text;
                nRow++;
                objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
                    objRange.MergeCells = true;
                    objRange.RowHeight = 22;
                    objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    objRange[1, 1] = "التاريـــخ :";
                // When the checkbox is cleared, the date label on row 24 is still written but its
                // value cell stays blank; when set, the number format is applied before the
                // DateTime is written, so day 5 of month 3 displays as 05-03 followed by the
                // four-digit year.
                if(chkANDATE01.Checked)
                {
                    objRange = (Excel.Range)objWorkSheet.Cells[nRow,3];
                        objRange.NumberFormat = "dd-mm-yyyy";
                        objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        objRange[1, 1] = dtpANDATE01.Value;
                }
                // Adding 2 leaves row 25 blank and starts the lower forwarding section on row 26,
                // which repeats the addressee line from row 6.
                nRow += 2;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objRange[1, 1] = "حضرة مدير التعليم الثانوي";
                nRow++;
            // Row 27 splits the forwarding sentence into columns 1 to 5, the school year in column
            // 6 and a continuation in column 7; the sentence runs on through the school name on
            // row 28 and the proposal on row 29.
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 5]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "نحيل إليكم مشروع الموازنة ومرفقاته , العائد للعام الدراسي";
            objRange = (Excel.Range)objWorkSheet.Cells[nRow, 6];
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = cls_Static.sSchoolYear;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 7], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "والمنظم من قبل اللجنة";
                nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "الإدارية لمجلس الأهل في";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 3], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = cls_Static.sSchoolName;
                nRow++;
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 2]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "ونقترح";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 3], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // txtANDESC01's text is written as free text over columns 3 to 7 of row 29; no
                // wrapping or row-height change is applied, so the row keeps its height of 22
                // whatever the length of the text.
                objRange[1, 1] = txtANDESC01.Text;
                    nRow++;
                    nRow++;
            // Two increments leave row 30 blank; row 31 holds the stamp caption in columns 1 to 3,
            // the right side of the page, and the director's name and signature caption in columns
            // 6 to 7 on the left, with the space below them left empty.
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 1], objWorkSheet.Cells[nRow, 3]);
                objRange.MergeCells = true;
                objRange.RowHeight = 22;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "الخاتم";
            objRange = objWorkSheet.get_Range(objWorkSheet.Cells[nRow, 6], objWorkSheet.Cells[nRow, 7]);
                objRange.MergeCells = true;
                objRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                objRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                objRange[1, 1] = "اسم المدير وتوقيعه";

            // Selecting the first cell makes it the active cell, so the sheet shows its top; the
            // method ends with the workbook neither saved nor closed, and Excel stays open in
            // front of the user.
            objRange = (Excel.Range)objWorkSheet.Cells[1,1];
            objRange.Select();
        }//Extract00_Namouzaj01
    }
}
