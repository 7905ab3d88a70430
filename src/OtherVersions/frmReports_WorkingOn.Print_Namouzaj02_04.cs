/*
 * Builds and shows three Arabic financial reports by filling Microsoft.Reporting.WinForms
 * parameter arrays from static school settings in cls_Static and from OLE DB queries, then opening
 * a frmReport with an embedded rdlc definition. Each method shows a frmWait form first and
 * disposes it just before the report form is shown. Print_Namouzaj02 and Print_Namouzaj04 read
 * item rows ordered by ACNUMB and AEBANN into a cls_Namouzaj02 list, and store each ACNUMB group's
 * subtotal on that group's first row. Print_Namouzaj03 reads two single totals and reports their
 * difference. Each grand total is also passed as text from sGet_Tifkit, with a font size from
 * sGet_FitFontSize sized to a fixed width in millimetres.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ADOX;
using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public class frmReports_WorkingOn : System.Windows.Forms.Form
    {
        //-----------------Print_Namouzaj02
        private void Print_Namouzaj02()
        {
            // Shown while the query runs, then disposed just before the report form is shown.
            frmWait f4 = new frmWait();
            f4.Show();
            //--------Report Parameters
            Microsoft.Reporting.WinForms.ReportParameter[] rptPara = new Microsoft.Reporting.WinForms.ReportParameter[16];
            rptPara[00] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rptPara[01] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            // The province, and on the next lines the area, are each given a fixed Arabic label
            // prefix before they are passed to the report.
            string CS_MelviVan_Prov = "محافظة " + cls_Static.sSchool_Province;
            rptPara[02] = new Microsoft.Reporting.WinForms.ReportParameter("psProvince", CS_MelviVan_Prov);

            string CS_MelviVan_Area = " قضاء " + cls_Static.sSchool_Area;
            rptPara[03] = new Microsoft.Reporting.WinForms.ReportParameter("psArea", CS_MelviVan_Area);

            rptPara[04] = new Microsoft.Reporting.WinForms.ReportParameter("psCity", cls_Static.sSchool_City);

            // Swaps the two halves of each four-character code: sABMDFR "0915" becomes "15-09-"
            // followed by sABYEA1. Both codes must have at least four characters, or Substring
            // throws.
            string sTitle = "من  "
                          + cls_Static.sABMDFR.Substring(2, 2) + "-"
                          + cls_Static.sABMDFR.Substring(0, 2) + "-"
                          + cls_Static.sABYEA1
                          + "  ولغاية  "
                          + cls_Static.sABMDTO.Substring(2, 2) + "-"
                          + cls_Static.sABMDTO.Substring(0, 2) + "-"
                          + cls_Static.sABYEA2;

            rptPara[05] = new Microsoft.Reporting.WinForms.ReportParameter("psTitle", sTitle);

            // dtHF is the row list given to the report. dtHAdd points at the first row of the
            // current ACNUMB group, which later receives that group's subtotal.
            cls_Namouzaj02 dtHF = new cls_Namouzaj02();
            cls_Namouzaj02_H _dtHF;
            cls_Namouzaj02_H dtHAdd = null;

            OleDbConnection pConnection = new OleDbConnection(cls_Static.sConStr);
            pConnection.Open();

            OleDbCommand pCommand = pConnection.CreateCommand();
            // Groups by item so each row carries the summed CSAGPT amounts for one ACNUMB and
            // AEBANN pair. IIF and ISNULL turn the nulls from the left joins into '0', so an item
            // with no CSAGPT rows gets F04 of zero. The ORDER BY keeps each ACNUMB's items
            // together, which the subtotal logic below depends on.
            string sSQL = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB,SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS F04 FROM "
                        + "(CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) "
                        + "LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB "
                        + "AND CSAEPT.AEBANN=CSAGPT.AGBANN GROUP BY ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB ORDER BY ACNUMB,AEBANN ";
            pCommand.CommandText  = sSQL;
            OleDbDataReader pReader = pCommand.ExecuteReader();
            string sACNUMB_Last = "";
            decimal decACNUMB_TOT = 0;
            decimal decACNUMB_BAL = 0;
            decimal decTTL_Against = 0;

            decimal decBAL_Againts = 0;

            decimal decF04 = 0;
            decimal decAEAMTB = 0;

            while (pReader.Read())
            {
                _dtHF = new cls_Namouzaj02_H();

                _dtHF.sACNUMB = pReader.GetValue(pReader.GetOrdinal("ACNUMB")).ToString().Trim();
                _dtHF.sACNAME = pReader.GetValue(pReader.GetOrdinal("ACNAME")).ToString().Trim();
                // The numeric value of the code from iValue goes after the Arabic label, so
                // leading zeros in the stored code do not appear in the description.
                _dtHF.sACNUMB_DESC = "الفصل " + cls_Static.iValue(_dtHF.sACNUMB).ToString();
                _dtHF.sAGBANN = pReader.GetValue(pReader.GetOrdinal("AEBANN")).ToString().Trim();
                _dtHF.sAEBNAM = pReader.GetValue(pReader.GetOrdinal("AEBNAM")).ToString().Trim();
                _dtHF.sAGBANN_DESC = "البند " + cls_Static.iValue(_dtHF.sAGBANN).ToString();
                string F04 = pReader.GetValue(pReader.GetOrdinal("F04")).ToString().Trim();
                decF04 = cls_Static.decValue(F04);

                _dtHF.sAGBANN_TTL = cls_Static.sDecDispValue(decF04); 

                string AEAMTB = pReader.GetValue(pReader.GetOrdinal("AEAMTB")).ToString().Trim();
                decAEAMTB = cls_Static.decValue(AEAMTB);

                // Remainder of the item: for AEAMTB 1000 and F04 250 this gives 750. A negative
                // result is possible when F04 exceeds AEAMTB.
                decimal _decBAL = Convert.ToDecimal(decAEAMTB - decF04);

                _dtHF.sAGBANN_BAL = cls_Static.sDecDispValue(_decBAL);

                // The row is added before the group checks below, so the row that dtHAdd holds is
                // already in the list when its subtotal is filled in later.
                dtHF.Add(_dtHF);

                // sACNUMB_Last is empty only before the first row, so this branch starts the first
                // group.
                if (sACNUMB_Last.Length == 0)
                {
                    dtHAdd = _dtHF;
                    // Subtotals are summed from the display strings parsed back through decValue,
                    // not from decF04 and _decBAL directly.
                    decACNUMB_TOT = cls_Static.decValue(_dtHF.sAGBANN_TTL);
                    decACNUMB_BAL = cls_Static.decValue(_dtHF.sAGBANN_BAL);
                }
                else if (sACNUMB_Last != _dtHF.sACNUMB)
                {
                    dtHAdd.sACNUMB_TTL = cls_Static.sDecDispValue(decACNUMB_TOT);
                    dtHAdd.sACNUMB_BAL = cls_Static.sDecDispValue(decACNUMB_BAL);
                    dtHAdd = _dtHF;
                    decACNUMB_TOT = cls_Static.decValue(_dtHF.sAGBANN_TTL);
                    decACNUMB_BAL = cls_Static.decValue(_dtHF.sAGBANN_BAL);
                }
                else
                {
                    decACNUMB_TOT = decACNUMB_TOT + cls_Static.decValue(_dtHF.sAGBANN_TTL);
                    decACNUMB_BAL = decACNUMB_BAL + cls_Static.decValue(_dtHF.sAGBANN_BAL);
                }

                sACNUMB_Last = _dtHF.sACNUMB;
                // The grand totals run over every row, whatever its group.
                decTTL_Against = decTTL_Against + cls_Static.decValue(_dtHF.sAGBANN_TTL);
                decBAL_Againts = decBAL_Againts + cls_Static.decValue(_dtHF.sAGBANN_BAL);
            }
            // Closes the last group, which the loop never closes. dtHAdd stays null only when the
            // query returned no rows, and then dtHF is empty.
            if (dtHAdd != null)
            {
                dtHAdd.sACNUMB_TTL = cls_Static.sDecDispValue(decACNUMB_TOT);
                dtHAdd.sACNUMB_BAL = cls_Static.sDecDispValue(decACNUMB_BAL);
            }
            // The reader is disposed first, then the command and the connection that it depends
            // on.
            pReader.Dispose();
            pCommand.Dispose();
            pConnection.Dispose();

            rptPara[06] = new Microsoft.Reporting.WinForms.ReportParameter("psGTTL", cls_Static.sDecDispValue(decTTL_Against));

            // The variable is reused to hold the total in words. "###0.00" gives two decimals and
            // no thousands separators: 1234.5 becomes "1234.50", using the current culture's
            // decimal separator.
            CS_MelviVan_Prov = cls_Static.sGet_Tifkit(decTTL_Against.ToString("###0.00")) + " ل.ل";
            rptPara[07] = new Microsoft.Reporting.WinForms.ReportParameter("PSGTTL_Tifkit", CS_MelviVan_Prov);
            // Fits the words text to a 144.78 mm width, starting from Arial 11. The result string
            // is passed to the report as the font size for that text.
            string FS = cls_Static.sGet_FitFontSize(CS_MelviVan_Prov, 144.78, System.Drawing.GraphicsUnit.Millimeter, "Arial", 11, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            rptPara[08] = new Microsoft.Reporting.WinForms.ReportParameter("PSGTTL_Tifkit_FS", FS);

            rptPara[09] = new Microsoft.Reporting.WinForms.ReportParameter("psGBal", cls_Static.sDecDispValue(decBAL_Againts));

            rptPara[10] = new Microsoft.Reporting.WinForms.ReportParameter("psDirector", cls_Static.sDirector);

            rptPara[11] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            rptPara[12] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            rptPara[13] = new Microsoft.Reporting.WinForms.ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            // Only the exact value "F" picks the feminine form of the title. Any other value picks
            // the masculine form.
            if (cls_Static.sDirector_Gender == "F")
                CS_MelviVan_Prov = "رئيسة اللجنة المالية";
            else
                CS_MelviVan_Prov = "رئيس اللجنة المالية";
            rptPara[14] = new Microsoft.Reporting.WinForms.ReportParameter("psHeadOf_LM", CS_MelviVan_Prov);

            // Two fixed reference-line texts are chosen by whether cls_Static.iSN is below 2000.
            if (cls_Static.iSN < 2000)
                rptPara[15] = new Microsoft.Reporting.WinForms.ReportParameter("psMarja3", "المرجع:السجلان الماليان في المدرسة");
            else
                rptPara[15] = new Microsoft.Reporting.WinForms.ReportParameter("psMarja3", "المرجع:السجلان الماليان في الثانوية");

            //--------Print
            frmReport z1 = new frmReport("DataSet1"
                                         , "MelvoLio.rptSM_Namousaj02.rdlc"
                                         , dtHF
                                         , rptPara
                                        );
            f4.Dispose();
            z1.Show();
        }
        //-----------------Print_Namouzaj02

        //-----------------Print_Namouzaj03
        private void Print_Namouzaj03()
        {
            frmWait f4 = new frmWait();
            f4.Show();

            //--------Report Parameters
            Microsoft.Reporting.WinForms.ReportParameter[] rptPara = new Microsoft.Reporting.WinForms.ReportParameter[18];
            rptPara[00] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rptPara[01] = new Microsoft.Reporting.WinForms.ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            string CS_MelviVan_Prov = "محافظة " + cls_Static.sSchool_Province;
            rptPara[02] = new Microsoft.Reporting.WinForms.ReportParameter("psProvince", CS_MelviVan_Prov);
            CS_MelviVan_Prov = " قضاء " + cls_Static.sSchool_Area;
            rptPara[03] = new Microsoft.Reporting.WinForms.ReportParameter("psArea", CS_MelviVan_Prov);
            rptPara[04] = new Microsoft.Reporting.WinForms.ReportParameter("psCity", cls_Static.sSchool_City);

            // Builds the same date range as Print_Namouzaj02, wrapped in parentheses.
            string sTitle = "(من  "
                          + cls_Static.sABMDFR.Substring(2, 2) + "-"
                          + cls_Static.sABMDFR.Substring(0, 2) + "-"
                          + cls_Static.sABYEA1
                          + "  ولغاية  "
                          + cls_Static.sABMDTO.Substring(2, 2) + "-"
                          + cls_Static.sABMDTO.Substring(0, 2) + "-"
                          + cls_Static.sABYEA2 + ")";
            rptPara[05] = new Microsoft.Reporting.WinForms.ReportParameter("psFROMTO", sTitle);

            OleDbConnection pConnection = new OleDbConnection(cls_Static.sConStr);
            pConnection.Open();
            OleDbCommand pCommand = pConnection.CreateCommand();
            // Reads the revenue total from the single CSADPT row with the fixed key '0000000001'.
            // When that row is missing, sTitle is set to an empty string before it is passed to
            // decValue.
            string sSQL = "SELECT ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            pCommand.CommandText  = sSQL;
            OleDbDataReader pReader = pCommand.ExecuteReader();
            if (pReader.Read())
                sTitle = pReader.GetValue(pReader.GetOrdinal("ADGTTL")).ToString().Trim();
            else
                sTitle = "";
            // The reader is closed before the same command runs its next query, because only one
            // open reader per connection is allowed here.
            pReader.Close();
            decimal decRevenueTTL = cls_Static.decValue(sTitle);
            rptPara[06] = new Microsoft.Reporting.WinForms.ReportParameter("psRevenueTTL", cls_Static.sDecDispValue(decRevenueTTL));

            // Sums VAL(AGAMTB) over the whole CSAGPT table with no filter. Unlike the
            // Print_Namouzaj02 query, there is no ISNULL guard here.
            sSQL = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            pCommand.CommandText = sSQL;
            pReader = pCommand.ExecuteReader();
            if (pReader.Read())
                sTitle = pReader.GetValue(0).ToString().Trim();
            else
                sTitle = "";
            pReader.Close();
            decimal decExpensesTTL = cls_Static.decValue(sTitle);
            rptPara[07] = new Microsoft.Reporting.WinForms.ReportParameter("psExpensesTTL", cls_Static.sDecDispValue(decExpensesTTL));

            // Label for the carried balance, dated with the end code sABMDTO and the year sABYEA2.
            sTitle = "الرصيد المدور بتاريخ "
                          + cls_Static.sABMDTO.Substring(2, 2) + "-"
                          + cls_Static.sABMDTO.Substring(0, 2) + "-"
                          + cls_Static.sABYEA2
                          + "  بالارقام  "; 
            rptPara[08] = new Microsoft.Reporting.WinForms.ReportParameter("psFromDate", sTitle);

            // Net carried balance: revenue 5000 and expenses 3200 give 1800. It is negative when
            // expenses are larger.
            decimal decNet = decRevenueTTL - decExpensesTTL;
            rptPara[09] = new Microsoft.Reporting.WinForms.ReportParameter("psNet", cls_Static.sDecDispValue(decNet));
            sTitle = cls_Static.sGet_Tifkit(decNet.ToString("###0.00")) + " ل.ل ";
            rptPara[10] = new Microsoft.Reporting.WinForms.ReportParameter("psNet_Tifkit", sTitle);
            // Fits the net-in-words text to 143.5 mm, starting from Arial 13.
            string FS = cls_Static.sGet_FitFontSize(sTitle, 143.5, System.Drawing.GraphicsUnit.Millimeter, "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            rptPara[11] = new Microsoft.Reporting.WinForms.ReportParameter("psNet_Tifkit_FS", FS);

            rptPara[12] = new Microsoft.Reporting.WinForms.ReportParameter("psDirector", cls_Static.sDirector);

            rptPara[13] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            rptPara[14] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            rptPara[15] = new Microsoft.Reporting.WinForms.ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sTitle = "رئيسة اللجنة المالية";
            else
                sTitle = "رئيس اللجنة المالية";
            rptPara[16] = new Microsoft.Reporting.WinForms.ReportParameter("psHeadOf_LM", sTitle);

            if (cls_Static.iSN < 2000)
                sTitle = "السجل المالي لصندوق اللجنة المالية في المدرسة";
            else
                sTitle = "السجل المالي لصندوق اللجنة المالية في الثانوية";
            rptPara[17] = new Microsoft.Reporting.WinForms.ReportParameter("psMarja3", sTitle);

            // The reader was already closed above. Disposing it here comes before the command and
            // connection that it depends on.
            pReader.Dispose();
            pCommand.Dispose();
            pConnection.Dispose();

            //--------Print
            frmReport z1 = new frmReport(""
                                         , "MelvoLio.rptSM_Namousaj03.rdlc"
                                         , null
                                         , rptPara
                                        );
            f4.Dispose();
            z1.Show();
        }
        //-----------------Print_Namouzaj03

        //-----------------Print_Namouzaj04
        private void Print_Namouzaj04()
        {
            frmWait f4 = new frmWait();
            f4.Show();

            //--------Report Parameters
            Microsoft.Reporting.WinForms.ReportParameter[] rptPara = new Microsoft.Reporting.WinForms.ReportParameter[20];
            rptPara[00] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rptPara[01] = new Microsoft.Reporting.WinForms.ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string sTitle = "(من  "
                          + cls_Static.sABMDFR.Substring(2, 2) + "-"
                          + cls_Static.sABMDFR.Substring(0, 2) + "-"
                          + cls_Static.sABYEA1
                          + "  ولغاية  "
                          + cls_Static.sABMDTO.Substring(2, 2) + "-"
                          + cls_Static.sABMDTO.Substring(0, 2) + "-"
                          + cls_Static.sABYEA2 + ")";
            rptPara[02] = new Microsoft.Reporting.WinForms.ReportParameter("psTitle", sTitle);

            OleDbConnection pConnection = new OleDbConnection(cls_Static.sConStr);
            pConnection.Open();
            OleDbCommand pCommand = pConnection.CreateCommand();

            // ADPREV comes from the same fixed-key CSADPT row as the Print_Namouzaj03 revenue
            // total, and falls back to zero when the row is missing.
            string sSQL = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            pCommand.CommandText = sSQL;
            OleDbDataReader pReader = pCommand.ExecuteReader();
            decimal ADPREV;
            if (pReader.Read())
            {
                sTitle = pReader.GetValue(pReader.GetOrdinal("ADPREV")).ToString().Trim();
                ADPREV = cls_Static.decValue(sTitle);
            }
            else
                ADPREV = 0;
            pReader.Close();
            rptPara[03] = new Microsoft.Reporting.WinForms.ReportParameter("psADPREV", cls_Static.sDecDispValue(ADPREV));

            // All six revenue fields are read from one CSAFPT row with the fixed key '0000000001'.
            // When that row is missing, every field is set to zero so each parameter below still
            // has a value.
            sSQL = "SELECT AFREGI,AFINTE,AFHANO,AFDONA,AFREFU,AFGTTL FROM CSAFPT WHERE AFNUMB='0000000001'";
            pCommand.CommandText = sSQL;
            pReader = pCommand.ExecuteReader();
            decimal AFREGI, AFINTE, AFHANO, AFDONA, AFREFU, AFGTTL;
            if (pReader.Read())
            {
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFREGI")).ToString().Trim();
                AFREGI = cls_Static.decValue(sTitle);
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFINTE")).ToString().Trim();
                AFINTE = cls_Static.decValue(sTitle);
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFHANO")).ToString().Trim();
                AFHANO = cls_Static.decValue(sTitle);
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFDONA")).ToString().Trim();
                AFDONA = cls_Static.decValue(sTitle);
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFREFU")).ToString().Trim();
                AFREFU = cls_Static.decValue(sTitle);
                sTitle = pReader.GetValue(pReader.GetOrdinal("AFGTTL")).ToString().Trim();
                AFGTTL = cls_Static.decValue(sTitle);
            }
            else
            {
                AFGTTL = 0;
                AFREFU = 0;
                AFDONA = 0;
                AFHANO = 0;
                AFINTE = 0;
                AFREGI = 0;
            }
            pReader.Close();
            rptPara[04] = new Microsoft.Reporting.WinForms.ReportParameter("psAFREGI", cls_Static.sDecDispValue(AFREGI));
            rptPara[05] = new Microsoft.Reporting.WinForms.ReportParameter("psAFINTE", cls_Static.sDecDispValue(AFINTE));
            rptPara[06] = new Microsoft.Reporting.WinForms.ReportParameter("psAFHANO", cls_Static.sDecDispValue(AFHANO));
            rptPara[07] = new Microsoft.Reporting.WinForms.ReportParameter("psAFDONA", cls_Static.sDecDispValue(AFDONA));
            rptPara[08] = new Microsoft.Reporting.WinForms.ReportParameter("psAFREFU", cls_Static.sDecDispValue(AFREFU));
            rptPara[09] = new Microsoft.Reporting.WinForms.ReportParameter("psAFGTTL", cls_Static.sDecDispValue(AFGTTL));
            // The words text is built from AFGTTL, the stored total, not from a sum of the five
            // other fields.
            sTitle = cls_Static.sGet_Tifkit(AFGTTL.ToString("###0.00")) + " ل.ل ";
            rptPara[10] = new Microsoft.Reporting.WinForms.ReportParameter("psAFGTTL_Tifkit", sTitle);
            // Fits the revenue-in-words text to 125 mm, starting from Arial 13.
            string FS = cls_Static.sGet_FitFontSize(sTitle, 125d, System.Drawing.GraphicsUnit.Millimeter, "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            rptPara[11] = new Microsoft.Reporting.WinForms.ReportParameter("psAFGTTL_Tifkit_FS", FS);

            // Item amounts only, with no join to CSAGPT, so there is no grouping or summing in
            // SQL. A CSACPT row with no CSAEPT items still yields one row, with empty item fields.
            sSQL = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB "
                    + "FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB "
                    + "ORDER BY ACNUMB,AEBANN ";
            pCommand.CommandText = sSQL;
            pReader = pCommand.ExecuteReader();

            cls_Namouzaj02 dtHF = new cls_Namouzaj02();
            cls_Namouzaj02_H _dtHF;
            cls_Namouzaj02_H dtHAdd = null;

            string sACNUMB_Last = "";
            decimal decACNUMB_TOT = 0;
            decimal decTTL_Against = 0;

            while (pReader.Read())
            {
                _dtHF = new cls_Namouzaj02_H();

                _dtHF.sACNUMB = pReader.GetValue(pReader.GetOrdinal("ACNUMB")).ToString().Trim();
                _dtHF.sACNAME = pReader.GetValue(pReader.GetOrdinal("ACNAME")).ToString().Trim();
                _dtHF.sACNUMB_DESC = "الفصل " + cls_Static.iValue(_dtHF.sACNUMB).ToString();
                _dtHF.sAGBANN = pReader.GetValue(pReader.GetOrdinal("AEBANN")).ToString().Trim();
                _dtHF.sAEBNAM = pReader.GetValue(pReader.GetOrdinal("AEBNAM")).ToString().Trim();
                _dtHF.sAGBANN_DESC = "البند " + cls_Static.iValue(_dtHF.sAGBANN).ToString();

                sTitle = pReader.GetValue(pReader.GetOrdinal("AEAMTB")).ToString().Trim();
                // Here sDecDispValue is called with the raw string read from the row, not with a
                // decimal.
                _dtHF.sAGBANN_TTL = cls_Static.sDecDispValue(sTitle); 

                dtHF.Add(_dtHF);

                // Same grouping as Print_Namouzaj02, but only the total column is kept. The first
                // row of each ACNUMB group receives that group's subtotal when the next group
                // starts.
                if (sACNUMB_Last.Length == 0)
                {
                    dtHAdd = _dtHF;
                    decACNUMB_TOT = cls_Static.decValue(_dtHF.sAGBANN_TTL);
                }
                else if (sACNUMB_Last != _dtHF.sACNUMB)
                {
                    dtHAdd.sACNUMB_TTL = cls_Static.sDecDispValue(decACNUMB_TOT);
                    dtHAdd = _dtHF;
                    decACNUMB_TOT = cls_Static.decValue(_dtHF.sAGBANN_TTL);
                }
                else
                {
                    decACNUMB_TOT = decACNUMB_TOT + cls_Static.decValue(_dtHF.sAGBANN_TTL);
                }

                sACNUMB_Last = _dtHF.sACNUMB;
                decTTL_Against = decTTL_Against + cls_Static.decValue(_dtHF.sAGBANN_TTL);
            }
            // Writes the last group's subtotal, which the loop never writes. dtHAdd is null only
            // when no rows came back.
            if (dtHAdd != null) 
                dtHAdd.sACNUMB_TTL = cls_Static.sDecDispValue(decACNUMB_TOT);
            pReader.Dispose();
            pCommand.Dispose();
            pConnection.Dispose();

            // The grand total sums every item's AEAMTB amount, read back from its display string.
            rptPara[12] = new Microsoft.Reporting.WinForms.ReportParameter("psGTTL", cls_Static.sDecDispValue(decTTL_Against));

            sTitle = cls_Static.sGet_Tifkit(decTTL_Against.ToString("###0.00")) + " ل.ل";
            rptPara[13] = new Microsoft.Reporting.WinForms.ReportParameter("psGTTL_Tifkit", sTitle);
            // Reuses FS for the item total in words, fitted to 145 mm and starting from Arial 10.
            FS = cls_Static.sGet_FitFontSize(sTitle, 145d, System.Drawing.GraphicsUnit.Millimeter, "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            rptPara[14] = new Microsoft.Reporting.WinForms.ReportParameter("psGTTL_Tifkit_FS", FS);

            rptPara[15] = new Microsoft.Reporting.WinForms.ReportParameter("psDirector", cls_Static.sDirector);

            rptPara[16] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            rptPara[17] = new Microsoft.Reporting.WinForms.ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            rptPara[18] = new Microsoft.Reporting.WinForms.ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sTitle = "رئيسة اللجنة المالية";
            else
                sTitle = "رئيس اللجنة المالية";
            rptPara[19] = new Microsoft.Reporting.WinForms.ReportParameter("psHeadOf_LM", sTitle);

            // Unlike Print_Namouzaj02 and Print_Namouzaj03, this report gets no psMarja3
            // parameter.
            frmReport z1 = new frmReport("DataSet1"
                                         , "MelvoLio.rptSM_Namousaj04.rdlc"
                                         , dtHF
                                         , rptPara
                                        );
            f4.Dispose();
            z1.Show();
        }
        //-----------------Print_Namouzaj04
    }
}
