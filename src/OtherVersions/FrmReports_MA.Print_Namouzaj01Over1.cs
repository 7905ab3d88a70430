/*
 * Builds financial reports for the form in two ways: one method fills a new, visible Excel
 * worksheet straight from a database reader, and three methods gather report parameters (plus, for
 * two of them, a row collection) and open a frmReport window. The database methods open an
 * OleDbConnection with the form's sConStr. They read fixed columns and turn them into display
 * strings through Cls_Static helpers. Date columns of eight characters are rearranged the same way
 * everywhere: the first four characters go last and the final two go first. Signatory names come
 * from Cls_Static, and wording is chosen by sDeanGend.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        /// <summary>
        /// Lays out an Excel sheet in three bands: header rows 1 to 5, a column header row at row
        /// 7, and one row per CSAOPT record from row 8 on. A signature row follows one blank row
        /// below the last record. Every write goes through the single oRng variable, which is
        /// reassigned before each cell or range is styled.
        /// </summary>
        private void Extract00_Namouzaj1Over7()
        {
            Microsoft.Office.Interop.Excel.Application oXL;
            Microsoft.Office.Interop.Excel._Workbook oWB;
            Microsoft.Office.Interop.Excel._Worksheet oSheet;
            Microsoft.Office.Interop.Excel.Range oRng;
            // Missing.Value fills the optional COM argument, so Workbooks.Add below creates a
            // workbook with Excel's default template.
            object misvalue = System.Reflection.Missing.Value;

            //Start Excel and get Application object.
            oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // The application is made visible before any data is written, so the user watches the
            // sheet being filled and Excel stays open when the method returns.
            oXL.Visible = true;

            //Get a new workbook.
            oWB = (Microsoft.Office.Interop.Excel._Workbook)(oXL.Workbooks.Add(misvalue));
            oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.ActiveSheet;

            // With right-to-left display, column 1 appears at the right edge, so the merged header
            // cells in columns 1 and 2 sit on the right of the page.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.LeftMargin = oWB.Application.CentimetersToPoints((double)0.5);
            oSheet.PageSetup.RightMargin = oWB.Application.CentimetersToPoints((double)0.5);

            //Add table headers going cell by cell.
            oRng = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 2]);
            oRng.MergeCells = true;
            oRng.RowHeight = 25;
            oRng.Font.Size = 14;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "وزارة التربية و التعليم العالي";

            oRng = oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 2]);
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "المديرية العامة للتربية";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 6];
            oRng.Font.Bold = true;
            oRng.Value2 = "(نموذج رقم 8)";

            oRng = oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 2]);
            oRng.MergeCells = true;
            oRng.Font.Size = 12;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "مديرية التعليم";

            // The report title spans columns 2 to 6 of row 5, leaving row 6 empty as a gap above
            // the table.
            oRng = oSheet.get_Range(oSheet.Cells[5, 2], oSheet.Cells[5, 6]);
            oRng.MergeCells = true;
            oRng.Font.Bold = true;
            oRng.Value2 = "وقائع نقل الاعتمادات من فصل الى فصل آخر";

            //===============================
            int iRow = 7;

            // Column widths are set through the header cells, so they apply to the whole column,
            // including the data rows below. Column 1's header is rotated 90 degrees, and row 7 is
            // given a height of 50 so the vertical text fits.
            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 1];
            oRng.ColumnWidth = 6;
            oRng.RowHeight = 50;
            oRng.Orientation = 90;
            oRng.Value2 = "التسلسل";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 2];
            oRng.ColumnWidth = 20;
            oRng.Value2 = "رقم وتاريخ الموافقة على نقل";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 3];
            oRng.ColumnWidth = 17;
            oRng.Value2 = "قيمة المبلغ المنقول بالارقام";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 4];
            oRng.ColumnWidth = 30;
            oRng.Value2 = "بالأحرف";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 5];
            oRng.ColumnWidth = 11;
            oRng.Value2 = "من فصل";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 6];
            oRng.ColumnWidth = 11;
            oRng.Value2 = "الى فصل";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 7];
            // Column 7 stays empty and is narrowed to 0.5, so it acts only as a thin margin beside
            // the table.
            oRng.ColumnWidth = 0.5;
            //=============================
            oRng = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            oRng.WrapText = true;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            OleDbConnection oleCon = new OleDbConnection(sConStr);
            oleCon.Open();
            OleDbCommand oleCmd = oleCon.CreateCommand();
            string FldValue;
            string StringValue;
            // Records come back ordered by AONUMB, and that order is the order of the rows on the
            // sheet.
            StringValue = "SELECT AONUMB,AODATE,AOAINF,AOAINT,AOAMTB,AOANUM FROM CSAOPT " +
                "ORDER BY AONUMB";

            oleCmd.CommandText = StringValue;
            OleDbDataReader oCSAR = oleCmd.ExecuteReader();

            int iRow2;

            // iRow2 remembers the first data row, 8. It marks the start of the range that gets
            // borders once the loop ends.
            iRow2 = iRow + 1;
            while (oCSAR.Read())
            {
                // iRow is advanced before writing, so the first record lands in row 8, directly
                // under the header row 7.
                iRow += 1;
                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 1];
                oRng.Select();
                FldValue = oCSAR.GetValue(oCSAR.GetOrdinal("AONUMB")).ToString().Trim();
                oRng.Value2 = Cls_Static.IValue(FldValue);

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 2];
                // Column 2 joins AOANUM with AODATE. The date is appended only when it is exactly
                // eight characters, rearranged with slashes: "ABCDEFGH" becomes "GH/EF/ABCD". Any
                // other length leaves just the number.
                StringValue = oCSAR.GetValue(oCSAR.GetOrdinal("AOANUM")).ToString().Trim();
                FldValue = oCSAR.GetValue(oCSAR.GetOrdinal("AODATE")).ToString().Trim();
                if (FldValue.Length == 8)
                    StringValue += " " + FldValue.Substring(6, 2) + "/" + FldValue.Substring(4, 2) + "/" + FldValue.Substring(0, 4);
                oRng.Value2 = StringValue;

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 3];
                oRng.NumberFormat = "#,##0";
                // FldValue still holds AOAMTB when column 4 is written. The amount cell and its
                // SGet_Tifkit text in column 4 must therefore be filled before FldValue is
                // reassigned below.
                FldValue = oCSAR.GetValue(oCSAR.GetOrdinal("AOAMTB")).ToString().Trim();
                oRng.Value2 = FldValue;

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 4];
                oRng.Value2 = Cls_Static.SGet_Tifkit(FldValue);

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 5];
                FldValue = oCSAR.GetValue(oCSAR.GetOrdinal("AOAINF")).ToString().Trim();
                oRng.Value2 = Cls_Static.IValue(FldValue);

                oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 6];
                FldValue = oCSAR.GetValue(oCSAR.GetOrdinal("AOAINT")).ToString().Trim();
                oRng.Value2 = Cls_Static.IValue(FldValue);
            }
            //==========
            if (iRow >= iRow2)
            {
                // This runs only when at least one record was written. With no records, iRow is
                // still 7, below iRow2 of 8, and the data-range borders are skipped.
                oRng = oSheet.get_Range(oSheet.Cells[iRow2, 1], oSheet.Cells[iRow, 6]);
                oRng.WrapText = true;
                oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oRng.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                oRng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            }
            //=============================
            iRow += 1;
            // The two increments leave one empty row after the last record and place the signature
            // row after it. With three records, the data fills rows 8 to 10 and the signatures go
            // in row 12.
            iRow += 1;

            // Signature captions use the same column grouping as the headings: columns 1 and 2
            // merged, single cells in columns 3 and 4, and columns 5 and 6 merged.
            oRng = oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "أمين السر";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 3];
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "امين الصندوق";

            oRng = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRow, 4];
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "نائب الرئيس";

            oRng = oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            oRng.MergeCells = true;
            oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "رئبس المجلس";

        }
        //=== Namouzaj 1 over  1 =================
        private void Print_Namouzaj01Over1()
        {
            // The wait form is shown while the parameters are built. It is disposed just before
            // the report window appears.
            frmWait fw = new frmWait();
            fw.Show();
            //= Parameters  =================================
            Microsoft.Reporting.WinForms.ReportParameter[] RptParameters = new Microsoft.Reporting.WinForms.ReportParameter[13];

            // Each of the 13 array slots is filled on every path below. Index 11 and 12 get a
            // value in both branches of the Cls_Static.iSN test.
            RptParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", sSchoolName);
            RptParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", sSchoolYear);

            RptParameters[2] = new Microsoft.Reporting.WinForms.ReportParameter("psDeanName", sDeanName);

            RptParameters[3] = new Microsoft.Reporting.WinForms.ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParameters[4] = new Microsoft.Reporting.WinForms.ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParameters[5] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParameters[6] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            // The text value is taken as typed and passed without trimming or checks.
            RptParameters[7] = new Microsoft.Reporting.WinForms.ReportParameter("psWairidNum", txtExANWNUM1Over1.text);
            string StringValue;
            if (chkANDATE1Over1.Checked)
                StringValue = dtpANDATE1Over1.Value.ToString("yyyy-MM-dd");
            else
                StringValue = "";
            // psDate is "yyyy-MM-dd" text only when chkANDATE1Over1 is checked. Otherwise the
            // report gets an empty string rather than the picker's date.
            RptParameters[8] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", StringValue);

            if (sDeanGend == "F")
                StringValue = "بواسطة مديرة";
            else
                StringValue = "بواسطة مدير";
            // The first wording is chosen only when sDeanGend is exactly "F"; any other value,
            // including null, selects the second. psPrinc_Sign below uses the same test.
            RptParameters[9] = new Microsoft.Reporting.WinForms.ReportParameter("psThroughPrincipal", StringValue);

            if (sDeanGend == "F")
                StringValue = "مديرة";
            else
                StringValue = "مدير";
            RptParameters[10] = new Microsoft.Reporting.WinForms.ReportParameter("psPrinc_Sign", StringValue);
            // The pair of heading texts depends on whether Cls_Static.iSN is below 2000. Both
            // parameters always come from the same branch, so they stay consistent with each
            // other.
            if (Cls_Static.iSN < 2000)
            {
                RptParameters[11] = new Microsoft.Reporting.WinForms.ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                RptParameters[12] = new Microsoft.Reporting.WinForms.ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            }
            else
            {
                RptParameters[11] = new Microsoft.Reporting.WinForms.ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                RptParameters[12] = new Microsoft.Reporting.WinForms.ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }
            //= Report ======================================
            frmReport frmRpt = new frmReport("", "MelvoLio.rptMA_Namouzaj01over1.rdlc", null, RptParameters);

            // This report gets no data source: an empty dataset name and a null collection are
            // passed. All of its content comes from the 13 parameters.
            fw.Dispose();
            frmRpt.Show();

        }

        /// <summary>
        /// Builds rows for a report from CSAIPT joined to CSAMPT. Rows are grouped by AINUMB, and
        /// each group's totals are computed once at its first row. Those per-group figures are then
        /// copied onto every row of the group.
        /// </summary>
        private void Print_Namouzaj14A10()
        {
            frmWait fw = new frmWait();
            fw.Show();
            //= Parameters  =================================
            Microsoft.Reporting.WinForms.ReportParameter[] RptParameters = new Microsoft.Reporting.WinForms.ReportParameter[6];

            RptParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psSchoolName", sSchoolName);
            RptParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psSchoolYear", sSchoolYear);

            RptParameters[2] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psChairman", Cls_Static.sChairman_MA);
            RptParameters[3] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psDeputy", Cls_Static.sDeputy_MA);
            RptParameters[4] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParameters[5] = new Microsoft.Reporting.WinForms.ReportParameter(
                "psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            // cls_I collects one cls_Invoice_H per joined row and becomes the "DataSet1" source
            // for the report.
            cls_Invoice cls_I = new cls_Invoice();
            cls_Invoice_H dr;

            OleDbConnection oleCon = new OleDbConnection(sConStr);
            oleCon.Open();
            OleDbCommand oleCmd = oleCon.CreateCommand();

            string StringValue;
            // The LEFT JOIN keeps an AINUMB even when it has no CSAMPT rows; such a row has null
            // AM fields. Ordering by AINUMB then AMNUMB keeps each group's rows together, which
            // the change test in the loop relies on.
            StringValue = "SELECT AINUMB,AMNUMB,AMDATE,AMAMTB,AMDESC,AMTOBB,AIAMTB,AINAME FROM CSAIPT " +
                "LEFT JOIN CSAMPT ON CSAIPT.AINUMB=CSAMPT.AMAINB " +
                "ORDER BY AINUMB,AMNUMB";

            oleCmd.CommandText = StringValue;
            // DT_Temp00 is a form-level table. Clearing it before Fill stops rows from an earlier
            // run being mixed into this one.
            DT_Temp00.Clear();
            OleDbDataAdapter ODA = new OleDbDataAdapter(oleCmd);
            ODA.Fill(DT_Temp00);

            string FormatString;
            decimal LastAmount;
            string sACNUMB;
            string sACNUMB1;
            string sAGAMTB1;
            string sAEBANN_Bal1;
            string sAEBANN_Bal_Tifkit1;
            string sAEBANN_Exp1;
            string sAEBANN_Exp_Tifkit1;
            sACNUMB1 = "";
            sAGAMTB1 = "";
            sAEBANN_Bal1 = "";
            sAEBANN_Bal_Tifkit1 = "";
            sAEBANN_Exp1 = "";
            sAEBANN_Exp_Tifkit1 = "";
            // The six "1"-suffixed strings carry the current group's values from row to row. They
            // are recomputed only when AINUMB changes.
            for (int i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                dr = new cls_Invoice_H();

                sACNUMB = DT_Temp00.Rows[i]["AINUMB"].ToString().Trim();
                // This is true at each group's first row. Later rows of the same AINUMB reuse the
                // values computed here.
                if (sACNUMB != sACNUMB1)
                {
                    FormatString = DT_Temp00.Rows[i]["AIAMTB"].ToString().Trim();
                    decimal dAmount = Cls_Static.DecValue(FormatString);
                    sAGAMTB1 = Cls_Static.SDecDispValue(dAmount);

                    // LastAmount is the total from Cls_Static.DGet_AMAMTB_TTL for this account,
                    // and the balance is AIAMTB minus that total. For AIAMTB 1000 and a total of
                    // 400, the spent figure is 400 and the balance is 600.
                    LastAmount = Cls_Static.DGet_AMAMTB_TTL(sACNUMB);
                    sAEBANN_Exp1 = Cls_Static.SDecDispValue(LastAmount);

                    // The amount is formatted "#0.00" before SGet_Tifkit, and the fixed suffix is
                    // appended to the result. The balance text below is built the same way.
                    sAEBANN_Exp_Tifkit1 = Cls_Static.SGet_Tifkit(LastAmount.ToString("#0.00")) + " ل.ل.";
                    sAEBANN_Bal1 = Cls_Static.SDecDispValue(dAmount - LastAmount);
                    sAEBANN_Bal_Tifkit1 = Cls_Static.SGet_Tifkit((dAmount - LastAmount).ToString("#0.00")) + " ل.ل.";
                }

                // Account fields are set on every row, so each detail line repeats its group's
                // number, name and total.
                dr.sACNUMB = sACNUMB;
                dr.sACNUMB_TTL = sAGAMTB1;
                dr.sAGACNB = Cls_Static.IValue(sACNUMB).ToString();
                dr.sACNAME = DT_Temp00.Rows[i]["AINAME"].ToString().Trim();

                // Detail fields stay unset when the parsed value is not positive. This covers a
                // joined row with no CSAMPT match, where the null columns become empty strings.
                FormatString = DT_Temp00.Rows[i]["AMNUMB"].ToString().Trim();
                if (Cls_Static.IValue(FormatString) > 0)
                    dr.sAGNUMB = Cls_Static.IValue(FormatString).ToString();
                FormatString = DT_Temp00.Rows[i]["AMDATE"].ToString().Trim();
                // AMDATE is rearranged with dashes only when it is eight characters: "ABCDEFGH"
                // becomes "GH-EF-ABCD".
                if (FormatString.Length == 8)
                    dr.sAGDATE = FormatString.Substring(6, 2) + "-" +
                        FormatString.Substring(4, 2) + "-" + FormatString.Substring(0, 4);
                FormatString = DT_Temp00.Rows[i]["AMAMTB"].ToString().Trim();
                // Amount, its text form, description and AMTOBB are filled only for a positive
                // AMAMTB. A zero or missing movement shows as a blank detail line.
                if (Cls_Static.DecValue(FormatString) > 0)
                {
                    dr.sAGAMTB = Cls_Static.SDecDispValue(FormatString);
                    dr.sAGAMTB_Tifkit = Cls_Static.SGet_Tifkit(FormatString) + " ل.ل.";
                    // SGet_FitFontSize receives the text, a width of 53.88 mm, and a base Arial 10
                    // regular font measured on a Graphics from this form. Its result is stored in
                    // the matching _FS field for the report. The two blocks below use 118.88 mm
                    // for the group texts.
                    StringValue = Cls_Static.SGet_FitFontSize(dr.sAGAMTB_Tifkit, 53.88, System.Drawing.GraphicsUnit.Millimeter,
                        "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
                    dr.sAGAMTB_Tifkit_FS = StringValue;
                    dr.sAGDESC = DT_Temp00.Rows[i]["AMDESC"].ToString().Trim();
                    dr.sAGTOBB = DT_Temp00.Rows[i]["AMTOBB"].ToString().Trim();
                }
                // The group's spent and balance fields are copied only when their parsed values
                // are positive. A group with a zero or negative balance leaves those fields unset
                // on all of its rows.
                if (Cls_Static.DecValue(sAEBANN_Exp1) > 0)
                {
                    dr.sAEBANN_Exp = sAEBANN_Exp1;
                    dr.sAEBANN_Exp_Tifkit = sAEBANN_Exp_Tifkit1;
                    StringValue = Cls_Static.SGet_FitFontSize(sAEBANN_Exp_Tifkit1, 118.88, System.Drawing.GraphicsUnit.Millimeter,
                        "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
                    dr.sAEBANN_Exp_Tifkit_FS = StringValue;
                }
                if (Cls_Static.DecValue(sAEBANN_Bal1) > 0)
                {
                    dr.sAEBANN_Bal = sAEBANN_Bal1;
                    dr.sAEBANN_Bal_Tifkit = sAEBANN_Bal_Tifkit1;
                    StringValue = Cls_Static.SGet_FitFontSize(sAEBANN_Bal_Tifkit1, 118.88, System.Drawing.GraphicsUnit.Millimeter,
                        "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
                    dr.sAEBANN_Bal_Tifkit_FS = StringValue;
                }

                cls_I.Add(dr);

                // Remembering this row's AINUMB is what makes the change test fire only at group
                // boundaries.
                sACNUMB1 = sACNUMB;
            }
            // The command and connection are disposed only after every row has been built. Any
            // DGet_AMAMTB_TTL calls made above therefore ran while this connection was still open.
            oleCmd.Dispose();
            oleCon.Dispose();

            frmReport frmRpt = new frmReport("DataSet1", "MelvoLio.rptMA_Seasons.rdlc", cls_I, RptParameters);

            fw.Dispose();
            frmRpt.Show();

        }
        /// <summary>
        /// Lists CSAUPT entries with their CSAPPT names, adding up the amounts as it goes. It then
        /// passes the rows and 15 parameters to a report; parameters 6 to 8 depend on the finished
        /// sum.
        /// </summary>
        private void Print_Incomes_MA()
        {
            // The wait cursor is shown instead of a wait form and reset before the report window
            // opens.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            //= Parameters  =================================
            Microsoft.Reporting.WinForms.ReportParameter[] RptParameters = new Microsoft.Reporting.WinForms.ReportParameter[15];

            RptParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", sSchoolName);
            RptParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", sSchoolYear);
            string StringValue;
            // A fixed prefix is placed before sSchool_Province, and another before
            // Cls_Static.sSchool_Area.
            StringValue = "محافظة " + sSchool_Province;
            RptParameters[2] = new Microsoft.Reporting.WinForms.ReportParameter("psProvince", StringValue);
            StringValue = " قضاء " + Cls_Static.sSchool_Area;
            RptParameters[3] = new Microsoft.Reporting.WinForms.ReportParameter("psArea", StringValue);
            RptParameters[4] = new Microsoft.Reporting.WinForms.ReportParameter("psCity", Cls_Static.sSchool_City);
            // sABMDFR and sABMDTO must each have at least four characters, or Substring throws.
            // For "WXYZ", the output puts "YZ" first, then "WX", then the matching year value.
            StringValue = "(من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1 + "  ولغاية  " +
    Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";
            RptParameters[5] = new Microsoft.Reporting.WinForms.ReportParameter("psTitle", StringValue);

            cls_Invoice cls_I = new cls_Invoice();
            cls_Invoice_H dr;

            OleDbConnection oleCon = new OleDbConnection(sConStr);
            oleCon.Open();
            OleDbCommand oleCmd = oleCon.CreateCommand();

            // The LEFT JOIN keeps entries with no CSAPPT match; for those, APNAME reads as an
            // empty string. Ordering by AUNUMB sets the report's row order.
            StringValue = "SELECT AUNUMB,AUDATE,AUAMTB,AUAPNB,AUDESC,AUTOBB,APNAME FROM CSAUPT " +
                "LEFT JOIN CSAPPT ON CSAUPT.AUAPNB=CSAPPT.APNUMB " +
    "ORDER BY AUNUMB";

            oleCmd.CommandText = StringValue;
            OleDbDataReader oCSAR = oleCmd.ExecuteReader();

            decimal dSum;
            string sFNum, sFDate, sFAmountTB, sFAhdAcc, sFDesc, sFTOBB;
            dSum = 0;
            while (oCSAR.Read())
            {
                dr = new cls_Invoice_H();

                sFNum = oCSAR.GetValue(oCSAR.GetOrdinal("AUNUMB")).ToString().Trim();
                dr.sAGNUMB = Cls_Static.IValue(sFNum).ToString().Trim();

                sFDate = oCSAR.GetValue(oCSAR.GetOrdinal("AUDATE")).ToString().Trim();
                if (sFDate.Length == 8)
                    dr.sAGDATE = sFDate.Substring(6, 2) + "-" + sFDate.Substring(4, 2) + "-" + sFDate.Substring(0, 4);

                sFAmountTB = oCSAR.GetValue(oCSAR.GetOrdinal("AUAMTB")).ToString().Trim();
                // dSum adds the parsed AUAMTB of every row, whatever its sign. Rows whose amount
                // does not parse add whatever DecValue returns for them.
                dSum += Cls_Static.DecValue(sFAmountTB);
                dr.sAGAMTB = Cls_Static.SDecDispValue(sFAmountTB);
                dr.sAGAMTB_Tifkit = Cls_Static.SGet_Tifkit(sFAmountTB);

                sFAhdAcc = oCSAR.GetValue(oCSAR.GetOrdinal("APNAME")).ToString().Trim();
                dr.sAGBANN = sFAhdAcc;

                sFDesc = oCSAR.GetValue(oCSAR.GetOrdinal("AUDESC")).ToString().Trim();
                dr.sAGDESC = sFDesc;
                sFTOBB = oCSAR.GetValue(oCSAR.GetOrdinal("AUTOBB")).ToString().Trim();
                dr.sAGTOBB = sFTOBB;

                cls_I.Add(dr);
            }
            // The reader, command and connection are released here, after the loop. The total
            // parameters can only be built once every row has been added to dSum.
            oCSAR.Dispose();
            oleCmd.Dispose();
            oleCon.Dispose();
            //== Sum
            RptParameters[6] = new Microsoft.Reporting.WinForms.ReportParameter("psTTL", Cls_Static.SDecDispValue(dSum));
            // The sum is formatted "###0.00" before SGet_Tifkit. For a sum of 1250.5, the text
            // "1250.50" is converted, then the suffix is appended.
            StringValue = Cls_Static.SGet_Tifkit(dSum.ToString("###0.00")) + " ل.ل";
            RptParameters[7] = new Microsoft.Reporting.WinForms.ReportParameter("psTTL_Tifkit", StringValue);
            // The font-size helper measures the finished total text, suffix included, against a
            // width of 108.8 mm. That text is the same value already passed as psTTL_Tifkit.
            StringValue = Cls_Static.SGet_FitFontSize(StringValue, 108.8, System.Drawing.GraphicsUnit.Millimeter,
                "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            RptParameters[8] = new Microsoft.Reporting.WinForms.ReportParameter("psTTL_Tifkit_FS", StringValue);
            //--
            RptParameters[9] = new Microsoft.Reporting.WinForms.ReportParameter("psDirector", sDeanName);
            // This report uses the non-_MA signatory fields from Cls_Static, unlike the two report
            // methods above.
            RptParameters[10] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk);
            RptParameters[11] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir);
            RptParameters[12] = new Microsoft.Reporting.WinForms.ReportParameter("psMuhasib_Mawad", Cls_Static.sMuhasib_Mawad);
            if (sDeanGend == "F")
                StringValue = "رئيسة اللجنة المالية";
            else
                StringValue = "رئيس اللجنة المالية";
            // As in the other reports, only an sDeanGend of exactly "F" selects the first wording.
            RptParameters[13] = new Microsoft.Reporting.WinForms.ReportParameter("psHeadOf_LM", StringValue);

            // Unlike psDate in Print_Namouzaj01Over1, this date is always sent, taken from
            // dtpIncome in "yyyy-MM-dd" form.
            StringValue = dtpIncome.Value.ToString("yyyy-MM-dd");
            RptParameters[14] = new Microsoft.Reporting.WinForms.ReportParameter("psDate", StringValue);

            // The report is opened with dataset name "DataSet1", the rdlc name, the rows in cls_I
            // and all 15 parameters.
            frmReport frmRpt = new frmReport("DataSet1", "MelvoLio.rptSM_Incomes.rdlc", cls_I, RptParameters);

            // The cursor is reset before Show, so it is back to the default while the report
            // window loads.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            frmRpt.Show();

        }
    }
}
