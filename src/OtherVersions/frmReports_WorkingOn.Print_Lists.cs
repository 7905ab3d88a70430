/*
 * Builds three printable reports and one Excel sheet from the OLE DB database whose connection
 * string is cls_Static.sConStr. The Excel routine drives an Excel instance through interop. It
 * writes a fixed header, one row per CSAHPT record and a closing caption row. Each of the three
 * Print_ methods fills a ReportParameter array with school details and names from cls_Static,
 * loads rows into a list object, and hands both to a frmReport that renders an embedded .rdlc
 * report. Each method opens its own connection and none needs another to run first, though
 * Print_BudgetExpVsSpend reuses the form-level DT_Temp00 table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ADOX;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Writes cells straight into a new, visible Excel workbook, so the user watches the sheet
        /// fill and is left with it open; nothing is saved or closed here. The layout is fixed:
        /// header text in rows 1 to 5, column captions in row 7, records from row 8 down, then one
        /// closing row of four captions.
        /// </summary>
        private void Extract00_Namouzaj08()
        {
            Excel.Application xlApp;
            Excel.Workbook xlWorkbook;
            Excel.Worksheet xlWorksheet;
            Excel.Range xlRange;

            xlApp = new Excel.Application();
            xlApp.Visible = true;
            xlWorkbook = xlApp.Workbooks.Add(Type.Missing);
            xlWorksheet = (Excel.Worksheet)xlWorkbook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge, matching the Arabic text; the
            // 0.5 cm margins are converted because PageSetup takes points.
            xlWorksheet.DisplayRightToLeft = true;
            xlWorksheet.PageSetup.LeftMargin = xlWorkbook.Application.CentimetersToPoints(0.5F);
            xlWorksheet.PageSetup.RightMargin = xlWorkbook.Application.CentimetersToPoints(0.5F);
           
            // Merging the two-cell range makes one centered cell across columns 1 and 2; writing
            // to xlRange[1, 1] fills its top-left cell, which is the whole merged area.
            xlRange = xlWorksheet.Range[xlWorksheet.Cells[1, 1], xlWorksheet.Cells[1, 2]];
            xlRange.MergeCells = true;
            xlRange.RowHeight = 25;
            xlRange.Font.Size = 16;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "وزارة التربية و التعليم العالي";

            xlRange = xlWorksheet.Range[xlWorksheet.Cells[2, 1], xlWorksheet.Cells[2, 2]];
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "المديرية العامة للتربية";

            // A single bold cell in column 6 of row 2 sits outside the merged block on the left,
            // so this label appears on the opposite side of the header.
            xlRange = xlWorksheet.Cells[2, 6];
            xlRange.Font.Bold = true;
            xlRange[1, 1] = "(نموذج رقم 8)";

            xlRange = xlWorksheet.Range[xlWorksheet.Cells[3, 1], xlWorksheet.Cells[3, 2]];
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "مديرية التعليم";
         
            xlRange = xlWorksheet.Range[xlWorksheet.Cells[5, 2], xlWorksheet.Cells[5, 6]];
            xlRange.MergeCells = true;
            xlRange.Font.Bold = true;
            xlRange[1, 1] = "وقائع نقل الاعتمادات من فصل الى فصل آخر";

            // iStart is the running row index: 7 is the caption row, and the loop below advances
            // it before writing, so the first record lands on row 8.
            int iStart = 7;
         
            xlRange = xlWorksheet.Cells[iStart, 1];
            xlRange.ColumnWidth = 6;
            xlRange.RowHeight = 50;
            // Orientation 90 turns the first caption vertical so it fits a column only 6 wide,
            // using the 50-point row height instead.
            xlRange.Orientation = 90;
            xlRange[1, 1] = "التسلسل";
        
            xlRange = xlWorksheet.Cells[iStart, 2];
            xlRange.ColumnWidth = 20;
            xlRange[1, 1] = "رقم وتاريخ الموافقة على نقل";
         
            xlRange = xlWorksheet.Cells[iStart, 3];
            xlRange.ColumnWidth = 17;
            xlRange[1, 1] = "قيمة المبلغ المنقول بالارقام";
         
            xlRange = xlWorksheet.Cells[iStart, 4];
            xlRange.ColumnWidth = 30;
            xlRange[1, 1] = "بالأحرف";

            xlRange = xlWorksheet.Cells[iStart, 5];
            xlRange.ColumnWidth = 10; ;
            xlRange[1, 1] = "من فصل";
         
            xlRange = xlWorksheet.Cells[iStart, 6];
            xlRange.ColumnWidth = 10; ;
            xlRange[1, 1] = "الى فصل";
            
            // The caption row gets outer edges and inner vertical lines only; a single row has no
            // inside horizontal border to draw.
            xlRange = xlWorksheet.Range[xlWorksheet.Cells[iStart, 1], xlWorksheet.Cells[iStart, 6]];
            xlRange.WrapText = true;
            xlRange.Font.Bold = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange.VerticalAlignment = Excel.Constants.xlCenter;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
          
            // columns -------------
            // 1=AHNUMB 
            // 2=AHDATE 
            // 3=AHACNF 
            // 4=AHACNT 
            // 5=AHAMTB 
            // 6=AHANUM 
            // 7=AHDATE
            // ---------------------

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand com = conn.CreateCommand();
            // Records come back in AHNUMB order, which is the order they appear on the sheet; the
            // loop reads fields by name through GetOrdinal, not by their position in the select
            // list.
            string sqlStr = "SELECT AHNUMB,AHDATE,AHACNF,AHACNT,AHAMTB,AHANUM,AHDATE FROM CSAHPT " +
                            "ORDER BY AHNUMB";
            com.CommandText = sqlStr;
            OleDbDataReader dr = com.ExecuteReader();

            string sAnnounceInfo;
            string sValue;
            // Remembers the first record row (8) so the border block later spans exactly the rows
            // written.
            int iStartRangeOfDetails = iStart + 1;

            while (dr.Read())
            {
                iStart++;

                xlRange = xlWorksheet.Cells[iStart, 1];
                xlRange.Select();
                sValue = dr.GetValue(dr.GetOrdinal("AHNUMB")).ToString().Trim();
                // The cell gets whatever cls_Static.iValue returns for the trimmed text, not the
                // raw field.
                xlRange[1, 1] = cls_Static.iValue(sValue);

                xlRange = xlWorksheet.Cells[iStart, 2];
                // Column 2 joins AHANUM with AHDATE, and the date is reordered only when it is
                // exactly 8 characters: for text 12345678 the slices 78, 56 and 1234 give 'N
                // 78/56/1234'. Any other length leaves just AHANUM.
                sAnnounceInfo = dr.GetValue(dr.GetOrdinal("AHANUM")).ToString().Trim();
                sValue = dr.GetValue(dr.GetOrdinal("AHDATE")).ToString().Trim();
                if (sValue.Length == 8)
                    sAnnounceInfo = sAnnounceInfo + " " + sValue.Substring(6, 2) + "/" + sValue.Substring(4, 2) + "/" + sValue.Substring(0, 4);
                xlRange[1, 1] = sAnnounceInfo;

                xlRange = xlWorksheet.Cells[iStart, 3];
                // The number format applies to whatever Excel makes of the string written next;
                // sValue keeps holding AHAMTB because column 4 reuses it.
                xlRange.NumberFormat = "#,##0"; ;
                sValue = dr.GetValue(dr.GetOrdinal("AHAMTB")).ToString().Trim();
                xlRange[1, 1] = sValue;

                xlRange = xlWorksheet.Cells[iStart, 4];
                // Column 4 shows cls_Static.sGet_Tifkit of the same amount text, so this must run
                // before sValue is overwritten with AHACNF below.
                xlRange[1, 1] = cls_Static.sGet_Tifkit(sValue);

                xlRange = xlWorksheet.Cells[iStart, 5];
                sValue = dr.GetValue(dr.GetOrdinal("AHACNF")).ToString().Trim();
                xlRange[1, 1] = cls_Static.iValue(sValue);

                xlRange = xlWorksheet.Cells[iStart, 6];
                sValue = dr.GetValue(dr.GetOrdinal("AHACNT")).ToString().Trim();
                xlRange[1, 1] = cls_Static.iValue(sValue);
            }
            // Borders for the records are drawn only when the loop wrote at least one row. With an
            // empty result iStart stays 7, and the range would reach back over the caption row and
            // a blank row 8.
            if (iStart >= iStartRangeOfDetails)
            {
                xlRange = xlWorksheet.Range[xlWorksheet.Cells[iStartRangeOfDetails, 1], xlWorksheet.Cells[iStart, 6]];
                xlRange.WrapText = true;
                xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
                xlRange.VerticalAlignment = Excel.Constants.xlCenter;
                xlRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                xlRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
             }
            // The two increments leave one empty row under the last record. With records on rows 8
            // to 10 the closing captions go on row 12, or on row 9 when there were no records.
            iStart++;
            iStart++;
            // Four captions span the six columns: 1-2 merged, 3, 4, and 5-6 merged.
            xlRange = xlWorksheet.Range[xlWorksheet.Cells[iStart, 1], xlWorksheet.Cells[iStart, 2]];
            xlRange.MergeCells = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "أمين السر";
            xlRange = xlWorksheet.Cells[iStart, 3];
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "امين الصندوق";
            xlRange = xlWorksheet.Cells[iStart, 4];
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "نائب الرئيس";
            xlRange = xlWorksheet.Range[xlWorksheet.Cells[iStart, 5], xlWorksheet.Cells[iStart, 6]];
            xlRange.MergeCells = true;
            xlRange.HorizontalAlignment = Excel.Constants.xlCenter;
            xlRange[1, 1] = "رئبس المجلس";
        }

        /// <summary>
        /// Builds the invoice report for CSAGPT rows whose AGDATE lies between psFDate and psTDate
        /// inclusive, totals their amounts and shows the result in a non-modal frmReport. The 14
        /// parameter names must match those rptSM_Invoices.rdlc declares.
        /// </summary>
        private void Print_Invoices(string psFDate, string psTDate)
        {
            // The wait cursor covers the query and parameter building and is reset just before the
            // report form is shown.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ReportParameter[] DataRdPARS = new ReportParameter[14];
            DataRdPARS[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            DataRdPARS[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sValue = "محافظة " + cls_Static.sSchool_Province;
            DataRdPARS[2] = new ReportParameter("psProvince", sValue);
            sValue = " قضاء " + cls_Static.sSchool_Area;
            DataRdPARS[3] = new ReportParameter("psArea", sValue);
            DataRdPARS[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // sABMDFR and sABMDTO must be at least four characters, and their two pairs are
            // swapped: '1234' with year Y reads '34-12-Y'. A shorter value makes Substring throw
            // before any query runs.
            sValue = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 +
                     "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            DataRdPARS[5] = new ReportParameter("psTitle", sValue);

            cls_Invoice objList = new cls_Invoice();
            cls_Invoice_H objItem;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand com = conn.CreateCommand();
            string sqlStr = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT WHERE AGDATE>=? AND AGDATE<=? ORDER BY AGNUMB";
            com.CommandText = sqlStr;
            // OLE DB binds '?' placeholders by position, so FDate must be added before TDate; the
            // names are only labels. A null argument is sent as an empty string.
            com.Parameters.AddWithValue("@FDate", psFDate ?? "");
            com.Parameters.AddWithValue("@TDate", psTDate ?? "");
            OleDbDataReader dr = com.ExecuteReader();

            // Running total of each row's amount as cls_Static.decValue parses it; the per-row
            // display strings are made separately from the same text.
            decimal decTTL = 0;

            while (dr.Read())
            {
                objItem = new cls_Invoice_H();

                sValue = dr.GetValue(dr.GetOrdinal("AGNUMB")).ToString().Trim();
                // Numeric fields go through cls_Static.iValue and back to a string before being
                // stored on the item.
                objItem.sAGNUMB = cls_Static.iValue(sValue).ToString();

                sValue = dr.GetValue(dr.GetOrdinal("AGDATE")).ToString().Trim();
                // sAGDATE is set only for 8-character values, as last two, middle two and first
                // four characters joined by dashes. Other lengths leave the property as
                // cls_Invoice_H initialises it.
                if (sValue.Length == 8)
                    objItem.sAGDATE = sValue.Substring(6, 2) + "-" + sValue.Substring(4, 2) + "-" + sValue.Substring(0, 4);

                sValue = dr.GetValue(dr.GetOrdinal("AGAMTB")).ToString().Trim();
                decTTL = decTTL + cls_Static.decValue(sValue);
                objItem.sAGAMTB = cls_Static.sDecDispValue(sValue);
                objItem.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sValue);

                sValue = dr.GetValue(dr.GetOrdinal("AGACNB")).ToString().Trim();
                objItem.sAGACNB = cls_Static.iValue(sValue).ToString();

                sValue = dr.GetValue(dr.GetOrdinal("AGBANN")).ToString().Trim();
                objItem.sAGBANN = cls_Static.iValue(sValue).ToString();

                sValue = dr.GetValue(dr.GetOrdinal("AGDESC")).ToString().Trim();
                objItem.sAGDESC = sValue;

                sValue = dr.GetValue(dr.GetOrdinal("AGTOBB")).ToString().Trim();
                objItem.sAGTOBB = sValue;

                objList.Add(objItem);
            }

            // Reader, command and connection are released once every row is in objList, because
            // the report needs only the list and the parameters.
            dr.Dispose();
            com.Dispose();
            conn.Dispose();

            sValue = cls_Static.sDecDispValue(decTTL);
            DataRdPARS[6] = new ReportParameter("psTTL", sValue);

            // The total gets two fixed decimals and no group separators before conversion, so
            // 1234.5 becomes '1234.50'; the currency suffix is appended afterward.
            sValue = cls_Static.sGet_Tifkit(decTTL.ToString("###0.00")) + " ل.ل";
            DataRdPARS[7] = new ReportParameter("psTTL_Tifkit", sValue);

            // cls_Static.sGet_FitFontSize receives the final text, a 108.8 mm width, and Arial 10
            // regular with a Graphics from this form. Its string result goes to the report as
            // psTTL_Tifkit_FS.
            string sTIFKIT_TTL_FONTSIZE = cls_Static.sGet_FitFontSize(sValue, 108.8, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
            DataRdPARS[8] = new ReportParameter("psTTL_Tifkit_FS", sTIFKIT_TTL_FONTSIZE);

            DataRdPARS[9] = new ReportParameter("psDirector", cls_Static.sDirector);
            DataRdPARS[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            DataRdPARS[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            DataRdPARS[12] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            // Only the exact value 'F' selects the first wording; any other value, including null
            // or a lower-case 'f', gives the second.
            if (cls_Static.sDirector_Gender == "F")
                sValue = "رئيسة اللجنة المالية";
            else
                sValue = "رئيس اللجنة المالية";
            DataRdPARS[13] = new ReportParameter("psHeadOf_LM", sValue);
                        
            // frmReport gets the dataset name the .rdlc expects, the report's embedded resource
            // name, the row list and the parameters. Show returns at once, so this method ends
            // while the report stays open.
            frmReport objfrm = new frmReport("DataSet1", "MelvoLio.rptSM_Invoices.rdlc", objList, DataRdPARS);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            objfrm.Show();
        }

        /// <summary>
        /// Same shape as Print_Invoices, but it reads every CSAKPT row with no date filter and adds
        /// a 15th parameter, psDate, from dtpIncome. The rows reuse cls_Invoice_H, so AK fields are
        /// stored in the AG-named properties the report binds to.
        /// </summary>
        private void Print_Incomes()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ReportParameter[] DataRdPARS = new ReportParameter[15];
            DataRdPARS[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            DataRdPARS[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sValue = "محافظة " + cls_Static.sSchool_Province;
            DataRdPARS[2] = new ReportParameter("psProvince", sValue);
            sValue = " قضاء " + cls_Static.sSchool_Area;
            DataRdPARS[3] = new ReportParameter("psArea", sValue);
            DataRdPARS[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            sValue = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 +
                     "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            DataRdPARS[5] = new ReportParameter("psTitle", sValue);

            cls_Invoice objList = new cls_Invoice();
            cls_Invoice_H objItem;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand com = conn.CreateCommand();
            // The LEFT JOIN keeps CSAKPT rows with no matching CSAPPT entry; their APNAME reads as
            // DBNull, whose ToString is empty.
            string sqlStr = "SELECT AKNUMB,AKDATE,AKAMTB,AKAPNB,AKDESC,AKTOBB,APNAME FROM CSAKPT " +
                            " LEFT JOIN CSAPPT ON CSAKPT.AKAPNB=CSAPPT.APNUMB" +
                            " ORDER BY AKNUMB";
            com.CommandText = sqlStr;
            OleDbDataReader dr = com.ExecuteReader();

            decimal decTTL = 0;

            while (dr.Read())
            {
                objItem = new cls_Invoice_H();

                sValue = dr.GetValue(dr.GetOrdinal("AKNUMB")).ToString().Trim();
                objItem.sAGNUMB = cls_Static.iValue(sValue).ToString();

                sValue = dr.GetValue(dr.GetOrdinal("AKDATE")).ToString().Trim();
                if (sValue.Length == 8)
                    objItem.sAGDATE = sValue.Substring(6, 2) + "-" + sValue.Substring(4, 2) + "-" + sValue.Substring(0, 4);

                sValue = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                decTTL = decTTL + cls_Static.decValue(sValue);
                objItem.sAGAMTB = cls_Static.sDecDispValue(sValue);
                objItem.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sValue);

                // Unlike the invoice report, sAGBANN here holds name text rather than a number
                // passed through iValue.
                sValue = dr.GetValue(dr.GetOrdinal("APNAME")).ToString().Trim();
                objItem.sAGBANN = sValue;

                sValue = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                objItem.sAGDESC = sValue;

                sValue = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                objItem.sAGTOBB = sValue;

                objList.Add(objItem);
            }

            dr.Dispose();
            com.Dispose();
            conn.Dispose();

            DataRdPARS[6] = new ReportParameter("psTTL", cls_Static.sDecDispValue(decTTL));

            sValue = cls_Static.sGet_Tifkit(decTTL.ToString("###0.00")) + " ل.ل";
            DataRdPARS[7] = new ReportParameter("psTTL_Tifkit", sValue);

            string sTIFKIT_TTL_FONTSIZE = cls_Static.sGet_FitFontSize(sValue, 108.8, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
            DataRdPARS[8] = new ReportParameter("psTTL_Tifkit_FS", sTIFKIT_TTL_FONTSIZE);

            DataRdPARS[9] = new ReportParameter("psDirector", cls_Static.sDirector);
            DataRdPARS[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            DataRdPARS[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            DataRdPARS[12] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sValue = "رئيسة اللجنة المالية";
            else
                sValue = "رئيس اللجنة المالية";
            DataRdPARS[13] = new ReportParameter("psHeadOf_LM", sValue);

            // Only the date part of the picker is used, formatted as yyyy-MM-dd.
            sValue = dtpIncome.Value.ToString("yyyy-MM-dd"); ;
            DataRdPARS[14] = new ReportParameter("psDate", sValue);


            frmReport objfrm = new frmReport("DataSet1", "MelvoLio.rptSM_Incomes.rdlc", objList, DataRdPARS);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            objfrm.Show();
        }

        //--------------------
        // BUDGET:EXPENSES VS
        // SPENT
        //--------------------
        private void Print_BudgetExpVsSpend()
        {
            // Builds one report row per CSACPT account: its budget sum, three further queries for
            // spent, exported and imported amounts, and a new balance. A frmWait form stays up
            // while this runs and is disposed just before the report appears.
            frmWait objfrmWait = new frmWait();
            objfrmWait.Show();

            // Eleven parameters: this report has no title or date, so psTTL sits at index 5 rather
            // than 6.
            ReportParameter[] DataRdPARS = new ReportParameter[11]; ;
            DataRdPARS[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            DataRdPARS[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sValue = "محافظة " + cls_Static.sSchool_Province;
            DataRdPARS[2] = new ReportParameter("psProvince", sValue);
            sValue = " قضاء " + cls_Static.sSchool_Area;
            DataRdPARS[3] = new ReportParameter("psArea", sValue);
            DataRdPARS[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            cls_ExpVsExp objList = new cls_ExpVsExp();
            cls_ExpVsExp_H objItem;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand com = conn.CreateCommand();

            // These Access expressions turn a null amount into the text '0', so VAL and SUM get a
            // number for every joined row.
            string sVAL_sAEAMTB = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            string sVAL_sAGAMTB = "IIF(ISNULL(AGAMTB),'0',AGAMTB)";

            // The LEFT JOIN keeps accounts that have no CSAEPT rows. Such an account yields one
            // joined row with a null AEAMTB, which the IIF turns into 0, so its F02 budget is 0
            // and the account is not dropped.
            string sqlStr = "SELECT ACNUMB,ACNAME,SUM(VAL(" + sVAL_sAEAMTB + ")) AS F02 FROM CSACPT " +
                            " LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB " +
                            " GROUP BY ACNUMB,ACNAME" +
                            " ORDER BY ACNUMB";
            com.CommandText = sqlStr;
            OleDbDataAdapter da = new OleDbDataAdapter(com);
            // DT_Temp00 is a form-level table and Fill appends to it, so clearing it first stops
            // rows from an earlier run being counted twice.
            DT_Temp00.Rows.Clear();
            da.Fill(DT_Temp00);

            // One reader variable serves all three queries in each pass and is declared outside
            // the loop so the last one can be disposed afterward.
            OleDbDataReader dr = null;
            string sACNUMB;
            decimal decBudget, decSpend, decImported, decExported, decTTLSpend;

            decTTLSpend = 0;

            for (int iC = 0; iC < DT_Temp00.Rows.Count; iC++)
            {
                objItem = new cls_ExpVsExp_H();

                // sACNUMB keeps the raw trimmed key for the query parameters below, while the item
                // shows the iValue form.
                sACNUMB = DT_Temp00.Rows[iC]["ACNUMB"].ToString().Trim();
                objItem.sACNUMB = cls_Static.iValue(sACNUMB).ToString();
                
                sValue = DT_Temp00.Rows[iC]["ACNAME"].ToString().Trim();
                objItem.sACNAME = sValue;

                sValue = DT_Temp00.Rows[iC]["F02"].ToString().Trim();
                decBudget = cls_Static.decValue(sValue);
                objItem.sBudget = cls_Static.sDecDispValue(decBudget);


                // calculate spend amount
                sqlStr = "SELECT SUM(VAL(" + sVAL_sAGAMTB + ")) AS F00 FROM CSAGPT " +
                         "WHERE AGACNB=?";
                com.CommandText = sqlStr;
                // The command object is shared, so its parameters are cleared before each query;
                // otherwise values would pile up against the single '?' placeholder.
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                // SUM over no matching rows still returns one row whose F00 is null, so the text
                // becomes empty. The else branch covers a reader with no row at all, and in both
                // cases cls_Static.decValue receives an empty string.
                dr = com.ExecuteReader();
                if (dr.Read())
                    sValue = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sValue = "";
                // The reader is closed before the next ExecuteReader, because the connection
                // allows only one open reader at a time.
                dr.Close();
                decSpend = cls_Static.decValue(sValue);

                // calculate exported amount
                sqlStr = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT " +
                         "WHERE AHACNF=?";
                // CSAHPT rows whose AHACNF equals this account make up the exported amount; the
                // next query sums rows whose AHACNT matches for the imported amount.
                com.CommandText = sqlStr;
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                dr = com.ExecuteReader();
                if (dr.Read())
                    sValue = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sValue = "";
                dr.Close();
                decExported = cls_Static.decValue(sValue);



                // calculate imported amount
                sqlStr = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT " +
                         "WHERE AHACNT=?";
                com.CommandText = sqlStr;
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                dr = com.ExecuteReader();
                if (dr.Read())
                    sValue = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sValue = "";
                dr.Close();
                decImported = cls_Static.decValue(sValue);

                // Only the spent amounts go into the report total psTTL.
                decTTLSpend = decTTLSpend + decSpend;
                objItem.sSpend = cls_Static.sDecDispValue(decSpend);
                objItem.sExported = cls_Static.sDecDispValue(decExported);
                objItem.sImpoted = cls_Static.sDecDispValue(decImported);
                // The new balance is budget minus spent minus exported plus imported; for example,
                // 1000 - 300 - 100 + 50 gives 650.
                objItem.sNewBal = cls_Static.sDecDispValue(decBudget - decSpend - decExported + decImported);

                objList.Add(objItem);
            }

            // dr is still null only when DT_Temp00 had no rows, because then no per-account query
            // ran.
            if(dr!=null)
                dr.Dispose();
            da.Dispose();
            com.Dispose();
            conn.Dispose();

         
            DataRdPARS[5] = new ReportParameter("psTTL", cls_Static.sDecDispValue(decTTLSpend));
            DataRdPARS[6] = new ReportParameter("psDirector", cls_Static.sDirector);
            DataRdPARS[7] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            DataRdPARS[8] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            DataRdPARS[9] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sValue = "رئيسة اللجنة المالية";
            else
                sValue = "رئيس اللجنة المالية";
            DataRdPARS[10] = new ReportParameter("psHeadOf_LM", sValue);

            frmReport objfrm = new frmReport("DataSet1", "MelvoLio.rptSM_ExpensesVsExpected.rdlc", objList, DataRdPARS);
            // The wait form is disposed before Show so it does not stay over the report.
            objfrmWait.Dispose();
            objfrm.Show();
        }

     }
}
