/*
 * Builds three printable outputs for one form. The first is an Excel worksheet listing the CSAOPT
 * rows, driven through Office Interop. The other two are RDLC report views, each given a
 * ReportParameter array taken from cls_Static values and form controls. In the worksheet the
 * header sits in rows 1–5, the column titles in row 7 and data from row 8, with signatures two
 * rows below the last row written. Print_Namouzaj01Over1 passes parameters only.
 * Print_Namouzaj14A10 and Print_Incomes_MA also read rows into a cls_Invoice list and hand it to
 * frmReport. Print_Namouzaj14A10 repeats per-group totals on every row of the group, and
 * Print_Incomes_MA keeps a running total while reading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio {
    public partial class frmReports_MA : Form {

        /// <summary>
        /// Opens a visible Excel instance and writes the sheet cell by cell. Nothing here saves,
        /// closes or releases the workbook, so it stays open in Excel for the user to handle.
        /// </summary>
        private void Extract00_Namouzaj1Over7() { // استخراج وقائع نقل الاعتمادات
            // تجهيز تقرير الاكسل
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            app.Visible = true;
            Workbook wkb = app.Workbooks.Add(Type.Missing);
            Worksheet wks = (Worksheet)wkb.Sheets[1];
            // Right-to-left display puts column 1 at the right edge of the sheet, matching the
            // Arabic header and data layout.
            wks.DisplayRightToLeft = true;
            wks.PageSetup.LeftMargin = wkb.Application.CentimetersToPoints(0.5);
            wks.PageSetup.RightMargin = wkb.Application.CentimetersToPoints(0.5);

            // Set Column names  / تسمية الاعمدة في التقرير
            Range rng = wks.get_Range(wks.Cells[1, 1], wks.Cells[1, 2]);
            rng.MergeCells = true;
            rng.RowHeight = 25;
            rng.Font.Size = 14;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng[1, 1] = "وزارة التربية و التعليم العالي";
            rng = wks.get_Range(wks.Cells[2, 1], wks.Cells[2, 2]);
            rng.MergeCells = true;
            rng.Font.Size = 12;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng[1, 1] = "المديرية العامة للتربية";
            rng = wks.Cells[2, 6];
            rng.Font.Bold = true;
            rng[1, 1] = "(نموذج رقم 8)";
            rng = wks.get_Range(wks.Cells[3, 1], wks.Cells[3, 2]);
            rng.MergeCells = true;
            rng.Font.Size = 12;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng[1, 1] = "مديرية التعليم";
            rng = wks.get_Range(wks.Cells[5, 2], wks.Cells[5, 6]);
            rng.MergeCells = true;
            rng.Font.Bold = true;
            rng[1, 1] = "وقائع نقل الاعتمادات من فصل الى فصل آخر";

            // Row 7 is the column-title row. Rotating column 1's text by 90 degrees and raising
            // the row to 50 lets the narrow sequence column (width 6) show its title.
            int iRow = 7;
            rng = wks.Cells[iRow, 1]; rng.ColumnWidth = 6; rng.RowHeight = 50; rng.Orientation = 90; rng[1, 1] = "التسلسل";
            rng = wks.Cells[iRow, 2]; rng.ColumnWidth = 20; rng[1, 1] = "رقم وتاريخ الموافقة على نقل";
            rng = wks.Cells[iRow, 3]; rng.ColumnWidth = 17; rng[1, 1] = "قيمة المبلغ المنقول بالارقام";
            rng = wks.Cells[iRow, 4]; rng.ColumnWidth = 30; rng[1, 1] = "بالأحرف";
            rng = wks.Cells[iRow, 5]; rng.ColumnWidth = 11; rng[1, 1] = "من فصل";
            rng = wks.Cells[iRow, 6]; rng.ColumnWidth = 11; rng[1, 1] = "الى فصل";
            // Column 7 is shrunk to a thin spacer outside the bordered block, which covers only
            // columns 1–6.
            rng = wks.Cells[iRow, 7]; rng.ColumnWidth = 0.5;
            rng = wks.get_Range(wks.Cells[iRow, 1], wks.Cells[iRow, 6]);
            rng.WrapText = true;
            rng.Font.Bold = true;
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
            // The title row gets outer edges and inner vertical lines only; inner horizontal lines
            // are added later, for the data block alone.
            rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Set Data to Excell  / وضع المعطيات في التقرير
            OleDbConnection con_Obj = new OleDbConnection(cls_Static.sConStr);
            con_Obj.Open();
            OleDbCommand cmd_Obj = con_Obj.CreateCommand();
            // Sorting by AONUMB orders the rows by the number written into column 1.
            String sSQL = "SELECT AONUMB,AODATE,AOAINF,AOAINT,AOAMTB,AOANUM FROM CSAOPT ORDER BY AONUMB";
            cmd_Obj.CommandText = sSQL;
            OleDbDataReader dr = cmd_Obj.ExecuteReader();
            // iRow_First marks the first data row (8). After the loop, iRow below this value means
            // the reader returned no rows.
            int iRow_First = iRow + 1;
            String sTemp;
            while (dr.Read()) {
                iRow++;
                rng = wks.Cells[iRow, 1];
                // Moves Excel's selection to the row being filled, so the visible sheet follows
                // the progress.
                rng.Select();
                sTemp = dr.GetValue(dr.GetOrdinal("AONUMB")).ToString().Trim();
                rng[1, 1] = cls_Static.iValue(sTemp);

                rng = wks.Cells[iRow, 2];
                String sAWANUM = dr.GetValue(dr.GetOrdinal("AOANUM")).ToString().Trim();
                sTemp = dr.GetValue(dr.GetOrdinal("AODATE")).ToString().Trim();
                // AODATE is read as yyyyMMdd only when it is exactly 8 characters, and is appended
                // as dd/MM/yyyy after the approval number. Any other length leaves just the number
                // in the cell.
                if (sTemp.Length == 8) { sAWANUM = sAWANUM + " " + sTemp.Substring(6, 2) + "/" + sTemp.Substring(4, 2) + "/" + sTemp.Substring(0, 4); }
                rng[1, 1] = sAWANUM;

                rng = wks.Cells[iRow, 3];
                // The number format is set before the trimmed string is written. The same raw
                // string feeds column 4 through sGet_Tifkit, so both columns come from one value.
                rng.NumberFormat = "#,##0";
                sTemp = dr.GetValue(dr.GetOrdinal("AOAMTB")).ToString().Trim();
                rng[1, 1] = sTemp;

                rng = wks.Cells[iRow, 4];
                rng[1, 1] = cls_Static.sGet_Tifkit(sTemp);

                rng = wks.Cells[iRow, 5];
                sTemp = dr.GetValue(dr.GetOrdinal("AOAINF")).ToString().Trim();
                rng[1, 1] = cls_Static.iValue(sTemp);

                rng = wks.Cells[iRow, 6];
                sTemp = dr.GetValue(dr.GetOrdinal("AOAINT")).ToString().Trim();
                rng[1, 1] = cls_Static.iValue(sTemp);
            }
            // Reader, command and connection are disposed in that order once all rows are written.
            dr.Dispose();
            cmd_Obj.Dispose();
            con_Obj.Dispose();

            // The data block is bordered only when at least one row was read. With no rows, iRow
            // stays at 7 and the signatures land on row 9.
            if (iRow >= iRow_First) {
                rng = wks.get_Range(wks.Cells[iRow_First, 1], wks.Cells[iRow, 6]);
                rng.WrapText = true;
                rng.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                rng.VerticalAlignment = XlVAlign.xlVAlignCenter;
                rng.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                rng.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
                rng.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                rng.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                rng.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
                rng.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

            }

            // Set Print Signatures / وضع التواقيع للطباعة
            iRow++; iRow++;
            rng = wks.get_Range(wks.Cells[iRow, 1], wks.Cells[iRow, 2]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng[1, 1] = "أمين السر";
            rng = wks.Cells[iRow, 3];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng[1, 1] = "امين الصندوق";
            rng = wks.Cells[iRow, 4];
            rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng[1, 1] = "نائب الرئيس";
            rng = wks.get_Range(wks.Cells[iRow, 5], wks.Cells[iRow, 6]);
            rng.MergeCells = true; rng.HorizontalAlignment = XlHAlign.xlHAlignCenter; rng[1, 1] = "رئبس المجلس";
        }

        /// <summary>
        /// Shows a report built from parameters alone: frmReport gets an empty dataset name and
        /// null data, so all 13 values come from cls_Static and this form's controls.
        /// </summary>
        private void Print_Namouzaj01Over1() { // طباعة طلب النقل بين فصل وآخر
            // The wait form stays up while the parameters and report form are prepared. It is
            // disposed just before the report is shown.
            frmWait Frm_Wait = new frmWait();
            Frm_Wait.Show();

            // The array size must match the highest index used (12); every slot is filled before
            // the array is passed on.
            ReportParameter[] RepParam = new ReportParameter[13];
            RepParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            RepParam[2] = new ReportParameter("psDeanName", cls_Static.sDirector);
            RepParam[3] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            RepParam[4] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            RepParam[5] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            RepParam[6] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);
            RepParam[7] = new ReportParameter("psWairidNum", txtExANWNUM1Over1.text);

            String sDate;
            // psDate is an empty string when the checkbox is cleared; otherwise it is the picker's
            // date as yyyy-MM-dd.
            if (chkANDATE1Over1.Checked) { sDate = dtpANDATE1Over1.Value.ToString("yyyy-MM-dd"); } else { sDate = ""; }
            RepParam[8] = new ReportParameter("psDate", sDate);

            // sDate is reused as scratch text for the wording. Any gender value other than "F",
            // including empty, takes the masculine form.
            if (cls_Static.sDirector_Gender == "F") { sDate = "بواسطة مديرة"; } else { sDate = "بواسطة مدير"; }
            RepParam[9] = new ReportParameter("psThroughPrincipal", sDate);

            if (cls_Static.sDirector_Gender == "F") { sDate = "مديرة"; } else { sDate = "مدير"; }
            RepParam[10] = new ReportParameter("psPrinc_Sign", sDate);

            // An iSN below 2000 selects the basic-education wording for both parameters; 2000 or
            // above selects the secondary wording.
            if (cls_Static.iSN < 2000) {
                RepParam[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                RepParam[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            } else {
                RepParam[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                RepParam[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }

            frmReport RFrm = new frmReport("", "MelvoLio.rptMA_Namouzaj01over1.rdlc", null, RepParam);
            Frm_Wait.Dispose();
            RFrm.Show();
        }

        /// <summary>
        /// Builds one record per row of CSAIPT left-joined to CSAMPT. Per-AINUMB totals and
        /// balances are repeated on each record of the group, and detail fields are filled only
        /// where a CSAMPT amount exists.
        /// </summary>
        private void Print_Namouzaj14A10() { // طباعة ميزان التغييرات بين الفصول
            frmWait Frm_Wait = new frmWait();
            Frm_Wait.Show();

            ReportParameter[] RepParam = new ReportParameter[6];
            RepParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            RepParam[2] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            RepParam[3] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            RepParam[4] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            RepParam[5] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            cls_Invoice cInvc_Objec = new cls_Invoice();
            cls_Invoice_H cInvc_Head;
            OleDbConnection con_Obj = new OleDbConnection(cls_Static.sConStr);
            con_Obj.Open();
            OleDbCommand cmd_Obj = con_Obj.CreateCommand();
            // The LEFT JOIN keeps an AINUMB with no CSAMPT rows as one row with null AM fields.
            // ORDER BY AINUMB keeps each group contiguous, which the change check below relies on.
            String sSQL = "SELECT AINUMB,AMNUMB,AMDATE,AMAMTB,AMDESC,AMTOBB,AIAMTB,AINAME FROM CSAIPT LEFT JOIN CSAMPT ON CSAIPT.AINUMB=CSAMPT.AMAINB ORDER BY AINUMB,AMNUMB";
            cmd_Obj.CommandText = sSQL;
            // DT_Temp00 is a form-level table, so it is cleared before Fill to avoid mixing in
            // rows from an earlier call.
            DT_Temp00.Clear();
            OleDbDataAdapter da_Temp00 = new OleDbDataAdapter(cmd_Obj);
            da_Temp00.Fill(DT_Temp00);
            String sTemp;
            String sACNUMB; String sACNUMB_TTL = "";
            String sACNUMB_Prev = "";
            String sBALTB = ""; String sBALTB_Tifkit = "";
            String sAGAMTB = ""; String sAGAMTB_Tifkit = "";
            String sAGAMTB_Tifkit_FS;
            Decimal dTemp; Decimal dAGAMTB_TTL;

            for (Int32 iX = 0; iX < DT_Temp00.Rows.Count; iX++) {
                cInvc_Head = new cls_Invoice_H();

                // Set Header data / تعبئة المعطيات الخاصة بالترويسة
                sACNUMB = DT_Temp00.Rows[iX]["AINUMB"].ToString().Trim();
                // Group figures are computed only when AINUMB changes and carried in outer
                // variables to the following rows. The balance is AIAMTB minus dGet_AMAMTB_TTL for
                // the group; for example, 1000.00 and 250.00 give 750.00.
                if (sACNUMB != sACNUMB_Prev) {
                    sTemp = DT_Temp00.Rows[iX]["AIAMTB"].ToString().Trim();
                    dTemp = cls_Static.decValue(sTemp);
                    sACNUMB_TTL = cls_Static.sDecDispValue(dTemp);
                    dAGAMTB_TTL = cls_Static.dGet_AMAMTB_TTL(sACNUMB);
                    sAGAMTB = cls_Static.sDecDispValue(dAGAMTB_TTL);
                    // The total is formatted with two decimals before sGet_Tifkit, and the
                    // currency suffix is appended afterwards.
                    sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(dAGAMTB_TTL.ToString("#0.00")) + " ل.ل.";
                    sBALTB = cls_Static.sDecDispValue(dTemp - dAGAMTB_TTL);
                    sBALTB_Tifkit = cls_Static.sGet_Tifkit((dTemp - dAGAMTB_TTL).ToString("#0.00")) + " ل.ل.";
                }
                cInvc_Head.sACNUMB = sACNUMB;
                cInvc_Head.sACNUMB_TTL = sACNUMB_TTL;
                // sAGACNB is AINUMB passed through cls_Static.iValue and turned back into a
                // string, unlike sACNUMB, which keeps the trimmed text.
                cInvc_Head.sAGACNB = cls_Static.iValue(sACNUMB).ToString();
                cInvc_Head.sACNAME = DT_Temp00.Rows[iX]["AINAME"].ToString().Trim();


                // Set sub data / وضع المعطيات الخاصة بالتفاصيل

                sTemp = DT_Temp00.Rows[iX]["AMNUMB"].ToString().Trim();
                // sAGNUMB is set only for a positive AMNUMB, so null join fields leave it unset.
                if (cls_Static.iValue(sTemp) > 0) { cInvc_Head.sAGNUMB = cls_Static.iValue(sTemp).ToString(); }
                sTemp = DT_Temp00.Rows[iX]["AMDATE"].ToString().Trim();
                // The detail date uses dashes (dd-MM-yyyy), while the Excel extract uses slashes.
                if (sTemp.Length == 8) { cInvc_Head.sAGDATE = sTemp.Substring(6, 2) + "-" + sTemp.Substring(4, 2) + "-" + sTemp.Substring(0, 4); }
                sTemp = DT_Temp00.Rows[iX]["AMAMTB"].ToString().Trim();
                // The amount, its text form, the description and AMTOBB are filled only when
                // AMAMTB is above zero. Rows from an empty join therefore carry only header and
                // group data.
                if (cls_Static.decValue(sTemp) > 0) {
                    cInvc_Head.sAGAMTB = cls_Static.sDecDispValue(sTemp);
                    cInvc_Head.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sTemp) + " ل.ل.";
                    // The fitted font size is measured against a 53.88 mm width in Arial 10 using
                    // this form's Graphics. The group totals below use 118.88 mm instead.
                    sAGAMTB_Tifkit_FS = cls_Static.sGet_FitFontSize(cInvc_Head.sAGAMTB_Tifkit, 53.88, GraphicsUnit.Millimeter, "Arial", 10.0F, FontStyle.Regular, this.CreateGraphics());
                    cInvc_Head.sAGAMTB_Tifkit_FS = sAGAMTB_Tifkit_FS;
                    cInvc_Head.sAGDESC = DT_Temp00.Rows[iX]["AMDESC"].ToString().Trim();
                    cInvc_Head.sAGTOBB = DT_Temp00.Rows[iX]["AMTOBB"].ToString().Trim();
                }
                // The group total string is tested again through decValue, so a zero total leaves
                // the sAEBANN_Exp fields empty on every row of that group.
                if (cls_Static.decValue(sAGAMTB) > 0) {
                    cInvc_Head.sAEBANN_Exp = sAGAMTB;
                    cInvc_Head.sAEBANN_Exp_Tifkit = sAGAMTB_Tifkit;
                    sAGAMTB_Tifkit_FS = cls_Static.sGet_FitFontSize(sAGAMTB_Tifkit, 118.88, GraphicsUnit.Millimeter, "Arial", 10.0F, FontStyle.Regular, this.CreateGraphics());
                    cInvc_Head.sAEBANN_Exp_Tifkit_FS = sAGAMTB_Tifkit_FS;
                }
                // A balance of zero or below leaves the balance fields unset; only a positive
                // balance is shown.
                if (cls_Static.decValue(sBALTB) > 0) {
                    cInvc_Head.sAEBANN_Bal = sBALTB;
                    cInvc_Head.sAEBANN_Bal_Tifkit = sBALTB_Tifkit;
                    sAGAMTB_Tifkit_FS = cls_Static.sGet_FitFontSize(sBALTB_Tifkit, 118.88, GraphicsUnit.Millimeter, "Arial", 10.0F, FontStyle.Regular, this.CreateGraphics());
                    cInvc_Head.sAEBANN_Bal_Tifkit_FS = sAGAMTB_Tifkit_FS;
                }
                cInvc_Objec.Add(cInvc_Head);
                // Recording the previous AINUMB after each row is what lets the next row detect a
                // group change.
                sACNUMB_Prev = sACNUMB;
            }

            cmd_Obj.Dispose();
            con_Obj.Dispose();
            
            // The records go to frmReport under the dataset name "DataSet1" along with the six
            // parameters.
            frmReport RFrm = new frmReport("DataSet1", "MelvoLio.rptMA_Seasons.rdlc", cInvc_Objec, RepParam);
            Frm_Wait.Dispose();
            RFrm.Show();
        }
        /// <summary>
        /// Uses a wait cursor rather than the wait form, and restores the default cursor just
        /// before the report is shown.
        /// </summary>
        private void Print_Incomes_MA() {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Get Parameters from Database / الحصول على المعطيات

            ReportParameter[] RepParam = new ReportParameter[15];
            RepParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sTemp = "محافظة " + cls_Static.sSchool_Province;
            RepParam[2] = new ReportParameter("psProvince", sTemp);
            sTemp = " قضاء " + cls_Static.sSchool_Area;
            RepParam[3] = new ReportParameter("psArea", sTemp);
            RepParam[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // sABMDFR and sABMDTO are read with Substring(2,2) as the day and Substring(0,2) as
            // the month, and paired with sABYEA1 and sABYEA2 as the years. Either string shorter
            // than 4 characters would throw here.
            sTemp = "(من " + " " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + " ";
            sTemp = sTemp + " ولغاية " + " " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;
            sTemp = sTemp + ")";
            RepParam[5] = new ReportParameter("psTitle", sTemp);

            cls_Invoice cInvc_Objec = new cls_Invoice();
            cls_Invoice_H cInvc_Head;
            OleDbConnection con_Obj = new OleDbConnection(cls_Static.sConStr);
            con_Obj.Open();
            OleDbCommand cmd_Obj = con_Obj.CreateCommand();
            // The LEFT JOIN keeps income rows with no matching CSAPPT entry; their APNAME comes
            // through as an empty string.
            String sSQL = "SELECT AUNUMB,AUDATE,AUAMTB,AUAPNB,AUDESC,AUTOBB,APNAME FROM CSAUPT LEFT JOIN CSAPPT ON CSAUPT.AUAPNB=CSAPPT.APNUMB ORDER BY AUNUMB";
            cmd_Obj.CommandText = sSQL;
            OleDbDataReader dr = cmd_Obj.ExecuteReader();
            // The running total is added to for every row read, with no amount filter, unlike the
            // detail check in Print_Namouzaj14A10.
            Decimal dAIAMTB_Total = 0;
            while (dr.Read()) {
                cInvc_Head = new cls_Invoice_H();
                sTemp = dr.GetValue(dr.GetOrdinal("AUNUMB")).ToString().Trim();
                cInvc_Head.sAGNUMB = cls_Static.iValue(sTemp).ToString();
                sTemp = dr.GetValue(dr.GetOrdinal("AUDATE")).ToString().Trim();
                if (sTemp.Length == 8) { cInvc_Head.sAGDATE = sTemp.Substring(6, 2) + "-" + sTemp.Substring(4, 2) + "-" + sTemp.Substring(0, 4); }
                sTemp = dr.GetValue(dr.GetOrdinal("AUAMTB")).ToString().Trim();
                dAIAMTB_Total += cls_Static.decValue(sTemp);
                cInvc_Head.sAGAMTB = cls_Static.sDecDispValue(sTemp);
                cInvc_Head.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sTemp);
                sTemp = dr.GetValue(dr.GetOrdinal("APNAME")).ToString().Trim();
                cInvc_Head.sAGBANN = sTemp;
                sTemp = dr.GetValue(dr.GetOrdinal("AUDESC")).ToString().Trim();
                cInvc_Head.sAGDESC = sTemp;
                sTemp = dr.GetValue(dr.GetOrdinal("AUTOBB")).ToString().Trim();
                cInvc_Head.sAGTOBB = sTemp;
                cInvc_Objec.Add(cInvc_Head);
            }
            dr.Dispose();
            cmd_Obj.Dispose();
            con_Obj.Dispose();
            // Parameters 6–8 are filled only after the loop because they depend on the finished
            // total. Indexes 0–5 were set before the query, and all 15 are set by the end.
            RepParam[6] = new ReportParameter("psTTL", cls_Static.sDecDispValue(dAIAMTB_Total));
            // The total's text form uses two decimals and a suffix without the trailing dot used
            // in the other report.
            sTemp = cls_Static.sGet_Tifkit(dAIAMTB_Total.ToString("###0.00")) + " ل.ل";
            RepParam[7] = new ReportParameter("psTTL_Tifkit", sTemp);
            // Here the fitted font size is measured against a 108.8 mm width, again in Arial 10 on
            // this form's Graphics.
            string sTemp_FS = cls_Static.sGet_FitFontSize(sTemp, 108.8, GraphicsUnit.Millimeter, "Arial", 10.0F, FontStyle.Regular, this.CreateGraphics());
            RepParam[8] = new ReportParameter("psTTL_Tifkit_FS", sTemp_FS);
            RepParam[9] = new ReportParameter("psDirector", cls_Static.sDirector);
            RepParam[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RepParam[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RepParam[12] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
                // Any gender value other than "F" selects the masculine title for the committee
                // head.
                if (cls_Static.sDirector_Gender == "F") { sTemp = "رئيسة اللجنة المالية"; } else { sTemp = "رئيس اللجنة المالية"; }
            RepParam[13] = new ReportParameter("psHeadOf_LM", sTemp);
            // psDate always comes from dtpIncome; this report has no checkbox to leave it empty.
            sTemp = dtpIncome.Value.ToString("yyyy-MM-dd");
            RepParam[14] = new ReportParameter("psDate", sTemp);

            frmReport RFrm = new frmReport("DataSet1", "MelvoLio.rptSM_Incomes.rdlc", cInvc_Objec, RepParam);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            RFrm.Show();
        }
    }
}
