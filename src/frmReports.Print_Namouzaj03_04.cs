/*
 * Builds two printable financial forms and one Excel sheet from the school's OLE DB database. The
 * two print methods compose their content as ReportParameter values, and the Form 4 print also
 * supplies a row collection. They read the heading, period and signatory values from cls_Static.
 * Each method opens its own connection, runs its queries one after another on a single reused
 * command, and closes each reader before the next query. Print_Namouzaj03 and Print_Namouzaj04
 * each show a wait form, build the data, dispose the wait form and then open frmReport.
 * Extract00_Namouzaj08 instead writes headers, one row per transfer record, borders and signature
 * labels straight into a visible Excel workbook.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    /// <summary>الجداول و النماذج و البرامج</summary>
    public partial class frmReports : Form
    {
        //--------------------------------------------------------------
        /// <summary>طباعة نموذج رقم 3</summary>
        private void Print_Namouzaj03()
        {
            //--- إظهار شاشة التحميل
            frmWait wait = new frmWait(); wait.Show();

            //--- تجهيز معاملات الطباعة الثابتة
            ReportParameter[] p = new ReportParameter[18];
            // Slots 0 to 17 are each assigned below. The report looks its parameters up by name,
            // so slot order only has to avoid gaps and overwrites.
            p[00] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            p[01] = new ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            p[02] = new ReportParameter("psProvince", "محافظة " + cls_Static.sSchool_Province);
            p[03] = new ReportParameter("psArea", " قضاء " + cls_Static.sSchool_Area);
            p[04] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // sABMDFR and sABMDTO must hold at least four characters, or Substring throws.
            // Characters 2-3 come first and characters 0-1 second, so "0901" prints as "01-09-"
            // followed by the year field.
            p[05] = new ReportParameter("psFROMTO", "(من  " + cls_Static.sABMDFR.Substring(2,2) + "-" + cls_Static.sABMDFR.Substring(0,2)+ "-" + cls_Static.sABYEA1 +
                "  ولغاية  " + cls_Static.sABMDTO.Substring(2,2) + "-" + cls_Static.sABMDTO.Substring(0,2)+ "-" + cls_Static.sABYEA2 + ")");

            //--- فتح الاتصال لإيجاد الإيرادات و النفقات
            OleDbConnection Con = new OleDbConnection(cls_Static.sConStr); Con.Open();
            // This one command is reused for every query. Each reader is closed before CommandText
            // changes, because the connection stays busy while a reader is open.
            OleDbCommand Cmd = Con.CreateCommand();
			
			//--- نتائج الإيرادات و النفقات و الرصيد
			// إيرادات هذه السنة
			string RC1 = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            // Reads the year's revenue total from the single row keyed '0000000001'.
            Cmd.CommandText = RC1; OleDbDataReader RR1 = Cmd.ExecuteReader();
            // If that row is missing, an empty string goes to decValue in place of a number.
            string Dummy; if (RR1.Read()) { Dummy = RR1.GetValue(RR1.GetOrdinal("ADGTTL")).ToString().Trim(); }
                        else { Dummy = ""; } RR1.Close();
            decimal RevenueTTL = cls_Static.decValue(Dummy);
            p[06] = new ReportParameter("psRevenueTTL", cls_Static.sDecDispValue(RevenueTTL));
			
			//--- نفقات هذه السنة
			string EC2 = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            // VAL turns the text column into numbers before summing. On an empty table SUM yields
            // NULL, and DBNull.ToString() gives an empty string.
            Cmd.CommandText = EC2; OleDbDataReader RR2 = Cmd.ExecuteReader();
            if (RR2.Read()) { Dummy = RR2.GetValue(0).ToString().Trim(); } else { Dummy = ""; } RR2.Close();
            decimal ExpensesTTL = cls_Static.decValue(Dummy);
            p[07] = new ReportParameter("psExpensesTTL", cls_Static.sDecDispValue(ExpensesTTL));

			//--- رصيد السنوات الماضية
            Dummy = "الرصيد المدور بتاريخ " + cls_Static.sABMDTO.Substring(2,2) + "-"
                + cls_Static.sABMDTO.Substring(0,2)+ "-" + cls_Static.sABYEA2 + "  بالارقام  ";
            // The carried-forward label reuses the end-of-period day, month and year parts, in the
            // same order as the period heading.
            p[08] = new ReportParameter("psFromDate", Dummy);
			
			//--- رصيد هذه السنة
            decimal Net = RevenueTTL - ExpensesTTL;
            // Net turns negative when expenses exceed revenue, for example 1500.00 - 2000.00 =
            // -500.00. That signed value is both displayed and spelled out.
            p[09] = new ReportParameter("psNet", cls_Static.sDecDispValue(Net));
			
			//--- تفقيط الرصيد و إيجاد حجم الخط تبعا لعدد الأحرف
			Dummy = cls_Static.sGet_Tifkit(Net.ToString("###0.00")) + " ل.ل ";
            // "###0.00" gives two decimals and no grouping, so 1234.5 becomes "1234.50". The
            // decimal separator follows the current culture, and the currency suffix is appended
            // only after sGet_Tifkit returns.
            p[10] = new ReportParameter("psNet_Tifkit", Dummy);
            // The spelled-out text is measured against a 143.5 mm width in 13 pt Arial. The
            // returned string is passed as a separate parameter next to the text it was computed
            // for.
            string sFit = cls_Static.sGet_FitFontSize(Dummy, 143.5, System.Drawing.GraphicsUnit.Millimeter
                , "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            p[11] = new ReportParameter("psNet_Tifkit_FS", sFit);

			//--- الأسماء و المناصب
			p[12] = new ReportParameter("psDirector", cls_Static.sDirector);
            p[13] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            p[14] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            p[15] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
			
			//--- رئيس اللجنة المالية و النصوص الثابتة
            if (cls_Static.sDirector_Gender == "F")
            { Dummy = "رئيسة اللجنة المالية"; }
            else { Dummy = "رئيس اللجنة المالية"; }
            // A director gender of "F" selects the feminine title for the committee head. Any
            // other value, including empty, selects the masculine one.
            p[16] = new ReportParameter("psHeadOf_LM", Dummy);
            // The heading wording depends only on whether iSN is below 2000.
            if (cls_Static.iSN < 2000) { Dummy = "السجل المالي لصندوق اللجنة المالية في المدرسة"; }
            else { Dummy = "السجل المالي لصندوق اللجنة المالية في الثانوية"; }
            p[17] = new ReportParameter("psMarja3", Dummy);
            
			//--- إغلاق الاتصالات
			RR2.Dispose();
            Cmd.Dispose();
            Con.Dispose();
			
			//--- تجهيز التقرير
            frmReport R = new frmReport("", "MelvoLio.rptSM_Namousaj03.rdlc", null, p);
            // The wait form is disposed only once every parameter and the report form have been
            // built.
            wait.Dispose(); R.Show();
        }
        //--- نموذج رقم 3 ----------------------------------------------

        //--------------------------------------------------------------
        private void Print_Namouzaj04()
        {
            // Same wait-form pattern as Form 3. It stays visible through all three queries and the
            // collection build.
            frmWait wait = new frmWait(); wait.Show();

            //--------------------- تجهيز معاملات الطباعة للعناوين و المجاميع
            ReportParameter[] p = new ReportParameter[23];
            p[00] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            p[01] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            // The period heading repeats the Form 3 construction and carries the same
            // four-character requirement on both month-day fields.
            p[02] = new ReportParameter("psTitle", "(من  " + cls_Static.sABMDFR.Substring(2,2) + "-"+ cls_Static.sABMDFR.Substring(0,2)+ "-" + cls_Static.sABYEA1+
                "  ولغاية  " + cls_Static.sABMDTO.Substring(2,2) + "-" + cls_Static.sABMDTO.Substring(0,2)+ "-" + cls_Static.sABYEA2 + ")");

            //------------------- فتح الاتصال لإيجاد الأرقام بالنسبة للمدخول المذكور في أمر الإيراد
            OleDbConnection Con = new OleDbConnection(cls_Static.sConStr); Con.Open();
            OleDbCommand Cmd = Con.CreateCommand();

			//--- المجمل من السنوات الماضية
            string QW1 = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            Cmd.CommandText = QW1;
            OleDbDataReader AA1 = Cmd.ExecuteReader();
            // A missing control row gives a previous-years total of zero rather than an empty
            // value.
            decimal ADPREV; if (AA1.Read()) { ADPREV = cls_Static.decValue(AA1.GetValue(AA1.GetOrdinal("ADPREV")).ToString().Trim()); }
                        else { ADPREV = 0; } AA1.Close();
            p[03] = new ReportParameter("psADPREV", cls_Static.sDecDispValue(ADPREV));

            //----------------------------------------------------------------------  أرقام مدخول من أمر قبض
            string QW2 = "SELECT AFREGI,AFREGL,AFREGA,AFINTE,AFHANO,AFDONA,AFREFU,AFREOU,AFGTTL FROM CSAFPT WHERE AFNUMB='0000000001'";
            // Reads all receipt figures plus their total from the same '0000000001' control row
            // pattern used for the previous-years query.
            Cmd.CommandText = QW2;
            OleDbDataReader _RR2 = Cmd.ExecuteReader();
            decimal AFREGI, AFREGL, AFREGA, AFINTE, AFHANO, AFDONA, AFREFU, AFREOU, AFGTTL;
            if (_RR2.Read())
            {
                AFREGI = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFREGI")).ToString().Trim());
                AFREGL = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFREGL")).ToString().Trim());
                AFREGA = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFREGA")).ToString().Trim());
                AFINTE = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFINTE")).ToString().Trim());
                AFHANO = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFHANO")).ToString().Trim());
                AFDONA = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFDONA")).ToString().Trim());
                AFREFU = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFREFU")).ToString().Trim());
                AFREOU = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFREOU")).ToString().Trim());
                AFGTTL = cls_Static.decValue(_RR2.GetValue(_RR2.GetOrdinal("AFGTTL")).ToString().Trim());
            }
            else
            {
                // The chained assignment zeroes all nine figures when the row is missing, so every
                // parameter below still gets a displayable value.
                AFREGI = AFREGL = AFREGA = AFINTE = AFHANO = AFDONA = AFREFU = AFREOU = AFGTTL = 0;
            }
            _RR2.Close();

            // Slots are filled by the name each value belongs to. psAFREGL, psAFREGA and psAFREOU
            // take the high slots 20, 21 and 22.
            p[04] = new ReportParameter("psAFREGI", cls_Static.sDecDispValue(AFREGI));
            p[20] = new ReportParameter("psAFREGL", cls_Static.sDecDispValue(AFREGL));
            p[21] = new ReportParameter("psAFREGA", cls_Static.sDecDispValue(AFREGA));
            p[05] = new ReportParameter("psAFINTE", cls_Static.sDecDispValue(AFINTE));
            p[06] = new ReportParameter("psAFHANO", cls_Static.sDecDispValue(AFHANO));
            p[07] = new ReportParameter("psAFDONA", cls_Static.sDecDispValue(AFDONA));
            p[08] = new ReportParameter("psAFREFU", cls_Static.sDecDispValue(AFREFU));
            p[22] = new ReportParameter("psAFREOU", cls_Static.sDecDispValue(AFREOU));
            p[09] = new ReportParameter("psAFGTTL", cls_Static.sDecDispValue(AFGTTL));

            //---------------------------------------------------------------- التفقيط
            string Fitkit = cls_Static.sGet_Tifkit(AFGTTL.ToString("###0.00")) + " ل.ل "; p[10] = new ReportParameter("psAFGTTL_Tifkit", Fitkit);
            // The receipt total is spelled with the same suffix as Form 3, but measured against a
            // narrower 125 mm width.
            string sFit = cls_Static.sGet_FitFontSize(Fitkit, 125, System.Drawing.GraphicsUnit.Millimeter
                , "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            p[11] = new ReportParameter("psAFGTTL_Tifkit_FS", sFit);

            //---------------------------------------------------------------- تجهيز التقرير
            string RC3 = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB FROM CSACPT LEFT JOIN CSAEPT "
                + "ON CSACPT.ACNUMB=CSAEPT.AEACNB ORDER BY ACNUMB,AEBANN ";
            // The LEFT JOIN keeps chapters that have no items; their item columns arrive as DBNull
            // and become empty strings. Ordering by ACNUMB then AEBANN is required, because the
            // subtotal logic spots a new chapter only by comparing with the previous row.
            Cmd.CommandText = RC3;
            OleDbDataReader II3 = Cmd.ExecuteReader();

            // D collects one entry per query row and becomes the report's "DataSet1" source.
            cls_Namouzaj02 D = new cls_Namouzaj02();
            cls_Namouzaj02_H II;
            // JJ points at the first row of the current chapter. When the chapter ends, that row
            // receives the chapter subtotal.
            cls_Namouzaj02_H JJ = null;
            // Holds the previous row's chapter number. An empty value means no row has been read
            // yet.
            string ACNUMB = "";
            decimal TTL = 0, GTL = 0;
            while (II3.Read())
            {
                //------------------------------------------------------ فصل
                II = new cls_Namouzaj02_H();
                II.sACNUMB = II3.GetValue(II3.GetOrdinal("ACNUMB")).ToString().Trim();
                II.sACNAME = II3.GetValue(II3.GetOrdinal("ACNAME")).ToString().Trim();
                II.sACNUMB_DESC = "الفصل " + cls_Static.iValue(II.sACNUMB).ToString();
                II.sAGBANN = II3.GetValue(II3.GetOrdinal("AEBANN")).ToString().Trim();
                II.sAEBNAM = II3.GetValue(II3.GetOrdinal("AEBNAM")).ToString().Trim();
                II.sAGBANN_DESC = "البند " + cls_Static.iValue(II.sAGBANN).ToString();
                // The item amount is stored as display text and later parsed back with decValue
                // for the totals. The two formats must stay readable by each other.
                II.sAGBANN_TTL = cls_Static.sDecDispValue(II3.GetValue(II3.GetOrdinal("AEAMTB")).ToString().Trim());
                D.Add(II);

                // Trace with chapter 1 items 10 and 20 and chapter 2 item 5. Row 1 sets JJ and
                // gives TTL = 10. Row 2 gives TTL = 30. Row 3 writes 30 onto row 1, moves JJ to
                // row 3 and sets TTL = 5. After the loop row 3 gets 5, and GTL ends at 35.
                if (ACNUMB.Length == 0)
                { JJ = II; TTL = cls_Static.decValue(II.sAGBANN_TTL); }
                else if (ACNUMB != II.sACNUMB)
                {
                    JJ.sACNUMB_TTL = cls_Static.sDecDispValue(TTL); JJ = II;
                    TTL = cls_Static.decValue(II.sAGBANN_TTL);
                }
                else { TTL = TTL + cls_Static.decValue(II.sAGBANN_TTL); }
                ACNUMB = II.sACNUMB;

                // The grand total accumulates every row regardless of chapter, so it always equals
                // the sum of all chapter subtotals.
                GTL = GTL + cls_Static.decValue(II.sAGBANN_TTL);
            } // END OF WHILE (II3.Read())

            // The last chapter never meets a following chapter, so its subtotal is written here.
            // JJ is still null only when the query returned no rows, in which case GTL stays 0.
            if (JJ != null) { JJ.sACNUMB_TTL = cls_Static.sDecDispValue(TTL); }
            II3.Dispose();

            Cmd.Dispose();
            Con.Dispose();

            // The grand total is known only after the loop, so its parameter and spelled form are
            // built here rather than with the other figures.
            p[12] = new ReportParameter("psGTTL", cls_Static.sDecDispValue(GTL));

            //---------------------------------------------------------------- التفقيط
            Fitkit = cls_Static.sGet_Tifkit(GTL.ToString("###0.00")) + " ل.ل"; p[13] = new ReportParameter("psGTTL_Tifkit", Fitkit);
            // The grand total's wording is fitted to 145 mm at 10 pt, a smaller starting size than
            // the receipt total.
            sFit = cls_Static.sGet_FitFontSize(Fitkit, 145, System.Drawing.GraphicsUnit.Millimeter
                , "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            p[14] = new ReportParameter("psGTTL_Tifkit_FS", sFit);
            
			p[15] = new ReportParameter("psDirector", cls_Static.sDirector);
            p[16] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            p[17] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            p[18] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
			
			// This method has no earlier Dummy, so it is declared here just for the committee-head
			// title.
			string Dummy;
			if (cls_Static.sDirector_Gender == "F")
            { Dummy = "رئيسة اللجنة المالية"; }
            else { Dummy = "رئيس اللجنة المالية"; }
            p[19] = new ReportParameter("psHeadOf_LM", Dummy);
            
			frmReport R;
            // An iSN of exactly 2060 selects the alternate template. Both branches pass the same
            // data source name, collection and parameters.
            if (cls_Static.iSN == 2060) { R = new frmReport("DataSet1", "MelvoLio.rptSM_Namousaj04_02.rdlc", D, p); }
            else { R = new frmReport("DataSet1", "MelvoLio.rptSM_Namousaj04.rdlc", D, p); }
            wait.Dispose(); R.Show();
        }
        //--- نموذج رقم 4 ----------------------------------------------

        //--------------------------------------------------------------
        //--- استخراج Excel مخصص
        private void Extract00_Namouzaj08()
        {
            // Excel App
            Excel.Application ExcelApp = new Excel.Application();
            // Excel is shown as soon as it starts, so the sheet fills in visibly. The workbook is
            // neither saved nor closed here and is left for the user.
            ExcelApp.Visible = true;
            // Excel WorkBook
            Excel.Workbook ExcelWorkBook = ExcelApp.Workbooks.Add(Type.Missing);
            // Excel WorkSheet - only the first one
            Excel.Worksheet ExWork = (Excel.Worksheet)ExcelWorkBook.Sheets[1];
            // Right-to-left display puts column 1 on the right, matching the Arabic headings.
            ExWork.DisplayRightToLeft = true;
            ExWork.PageSetup.LeftMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);
            ExWork.PageSetup.RightMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);

            // تحضير العلاوين التثبيتات
            Excel.Range Rg1 = ExWork.get_Range(ExWork.Cells[1, 1], ExWork.Cells[1, 2]);
            // Writing through Rg1[1] puts the text in the merged range's first cell, which Excel
            // displays across the merged area.
            Rg1.MergeCells = true; Rg1.RowHeight = 25; Rg1.Font.Size = 16; Rg1.Font.Bold = true;
            Rg1.HorizontalAlignment = Excel.Constants.xlCenter;
            Rg1[1] = "وزارة التربية و التعليم العالي";

            Rg1 = ExWork.get_Range(ExWork.Cells[2, 1], ExWork.Cells[2, 2]); Rg1.MergeCells = true;
            Rg1.Font.Bold = true;
            Rg1.HorizontalAlignment = Excel.Constants.xlCenter;
            Rg1[1] = "المديرية العامة للتربية";

            // The form number sits in column 6 of row 2, on the far side from the merged ministry
            // heading.
            Rg1 = ExWork.Cells[2, 6]; Rg1.Font.Bold = true; Rg1[1] = "(نموذج رقم 8)";

            Rg1 = ExWork.get_Range(ExWork.Cells[3, 1], ExWork.Cells[3, 2]); Rg1.MergeCells = true;
            Rg1.Font.Bold = true;
            Rg1.HorizontalAlignment = Excel.Constants.xlCenter;
            Rg1[1] = "مديرية التعليم";

            Rg1 = ExWork.get_Range(ExWork.Cells[5, 2], ExWork.Cells[5, 6]); Rg1.MergeCells = true;
            Rg1.Font.Bold = true;
            Rg1[1] = "وقائع نقل الاعتمادات من فصل الى فصل آخر";

            //--- رؤوس الأعمدة
            int MyLine = 7;
            //-- التسلسل
            Rg1 = ExWork.Cells[MyLine, 1];
            // ColumnWidth set through one cell resizes the whole column, and RowHeight resizes all
            // of row 7. Orientation 90 turns this narrow header vertical.
            Rg1.ColumnWidth = 06; Rg1.RowHeight = 50; Rg1.Orientation = 90;
            Rg1[1] = "التسلسل";
            //-- رقم وتاريخ الموافقة على نقل
            Rg1 = ExWork.Cells[MyLine, 2]; Rg1.ColumnWidth = 20; Rg1[1] = "رقم وتاريخ الموافقة على نقل";
            //-- قيمة المبلغ المنقول بالارقام
            Rg1 = ExWork.Cells[MyLine, 3]; Rg1.ColumnWidth = 17; Rg1[1] = "قيمة المبلغ المنقول بالارقام";
            //-- بالأحرف
            Rg1 = ExWork.Cells[MyLine, 4]; Rg1.ColumnWidth = 30; Rg1[1] = "بالأحرف";
            //-- من فصل
            Rg1 = ExWork.Cells[MyLine, 5]; Rg1.ColumnWidth = 10; Rg1[1] = "من فصل";
            //-- الى فصل
            Rg1 = ExWork.Cells[MyLine, 6]; Rg1.ColumnWidth = 10; Rg1[1] = "الى فصل";
            //-- تنسيق الأسماء
            Rg1 = ExWork.get_Range(ExWork.Cells[MyLine, 1], ExWork.Cells[MyLine, 6]);
            // Wrapping lets the long headers fit their fixed column widths. The outer and vertical
            // borders frame the single header row.
            Rg1.WrapText = true;
            Rg1.Font.Bold = true;
            Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1.VerticalAlignment = Excel.Constants.xlCenter;
            Rg1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rg1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rg1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rg1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rg1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            //----------------------------------------------- استخراج المعلومات المطلوبة من قاعدة البيانات
            int FirstLine = 0;

            // فتح الاتصال لإيجاد اللائحة
            OleDbConnection Con = new OleDbConnection(cls_Static.sConStr); Con.Open();
            OleDbCommand Cmd = Con.CreateCommand();
            string BOX5 = "SELECT AHNUMB,AHDATE,AHACNF,AHACNT,AHAMTB,AHANUM,AHDATE FROM CSAHPT ORDER BY AHNUMB";
            Cmd.CommandText = BOX5;
            OleDbDataReader BB5 = Cmd.ExecuteReader();
            string Dummy, yMD;
            // The first data row is the one after the header, row 8. Comparing against it later
            // tells whether any record was written.
            FirstLine = MyLine + 1;
            while (BB5.Read())
            {
                // The row number advances before writing, so the first record lands on row 8.
                MyLine = MyLine + 1; // سطر جديد
                //--- التسلسل
                Rg1 = ExWork.Cells[MyLine, 1]; Rg1.Select();
                yMD = BB5.GetValue(BB5.GetOrdinal("AHNUMB")).ToString().Trim();
                Rg1[1] = cls_Static.iValue(yMD);
                //-- رقم وتاريخ الموافقة على نقل
                Rg1 = ExWork.Cells[MyLine, 2];
                Dummy = BB5.GetValue(BB5.GetOrdinal("AHANUM")).ToString().Trim();
                yMD = BB5.GetValue(BB5.GetOrdinal("AHDATE")).ToString().Trim();
                // An eight-character AHDATE is read as year in characters 0-3, month in 4-5 and
                // day in 6-7, and is rewritten as day/month/year after the approval number. Any
                // other length leaves just the number.
                if (yMD.Length == 8) { Dummy = Dummy + " " + yMD.Substring(6, 2) + "/" + yMD.Substring(4, 2) + "/" + yMD.Substring(0, 4); }
                Rg1[1] = Dummy;
                //-- قيمة المبلغ المنقول بالارقام
                Rg1 = ExWork.Cells[MyLine, 3];
                // The grouping format with no decimals applies to this amount cell only.
                Rg1.NumberFormat = "#,##0";
                yMD = BB5.GetValue(BB5.GetOrdinal("AHAMTB")).ToString().Trim();
                // The same raw amount text is passed to sGet_Tifkit for the spelled-out column.
                Rg1[1] = yMD;
                //-- بالأحرف
                Rg1 = ExWork.Cells[MyLine, 4]; Rg1[1] = cls_Static.sGet_Tifkit(yMD);
                //-- من فصل
                Rg1 = ExWork.Cells[MyLine, 5];
                yMD = BB5.GetValue(BB5.GetOrdinal("AHACNF")).ToString().Trim();
                Rg1[1] = cls_Static.iValue(yMD);
                //-- الى فصل
                Rg1 = ExWork.Cells[MyLine, 6];
                yMD = BB5.GetValue(BB5.GetOrdinal("AHACNT")).ToString().Trim();
                Rg1[1] = cls_Static.iValue(yMD);
            } // END OF WHILE (BB5.Read()) 
            BB5.Dispose();
            Cmd.Dispose();
            Con.Dispose();

            // With no records MyLine is still 7, below FirstLine 8, so no empty bordered block is
            // drawn.
            if (MyLine >= FirstLine)
            {
                //--- تنسيق الأسماء
                Rg1 = ExWork.get_Range(ExWork.Cells[FirstLine, 1], ExWork.Cells[MyLine, 6]);
                Rg1.WrapText = true;
                Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1.VerticalAlignment = Excel.Constants.xlCenter;
                Rg1.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                Rg1.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                Rg1.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                Rg1.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                Rg1.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                // Unlike the header, the data block also gets inside horizontal lines between
                // records.
                Rg1.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            }

            // Skipping two rows leaves one blank row between the table, or the header when there
            // are no records, and the signature labels.
            MyLine = MyLine + 2;
            //-- أمين السر
            Rg1 = ExWork.get_Range(ExWork.Cells[MyLine, 1], ExWork.Cells[MyLine, 2]);
            // The secretary label spans columns 1-2 and the council head label spans columns 5-6,
            // so the four labels cover all six table columns.
            Rg1.MergeCells = true; Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1[1] = "أمين السر";
            //-- امين الصندوق
            Rg1 = ExWork.Cells[MyLine, 3]; Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1[1] = "امين الصندوق";
            //-- نائب الرئيس
            Rg1 = ExWork.Cells[MyLine, 4]; Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1[1] = "نائب الرئيس";
            //-- رئبس المجلس
            Rg1 = ExWork.get_Range(ExWork.Cells[MyLine, 5], ExWork.Cells[MyLine, 6]);
            Rg1.MergeCells = true; Rg1.HorizontalAlignment = Excel.Constants.xlCenter; Rg1[1] = "رئبس المجلس";
        }
    }
}
