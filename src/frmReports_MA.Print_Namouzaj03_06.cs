/*
 * Builds the data for several printable finance forms and opens each one in a frmReport window
 * with an embedded rdlc layout. Every method fills a ReportParameter array from cls_Static
 * settings, from controls on this form, or from OleDb queries on the CSAMPT, CSAJPT, CSALPT and
 * CSAIPT tables. Each method opens its own connection, reads the rows, and disposes the reader,
 * command and connection before the report window is shown. Print_Invoices and Print_Expenses00
 * also fill a row collection and pass it under the name "DataSet1". The other methods send
 * parameters only.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        #region " Private Members "

        #region " Print Forms "

        /// <summary>
        /// Sums CSAMPT amounts per AMAINB code into eleven fixed section amounts and a grand total.
        /// The grand total is also sent as sGet_Tifkit text with a fitted font size.
        /// </summary>
        private void Print_Namouzaj03()
        {
            // The wait form is shown before any query runs and is disposed just before the report
            // window opens, so it stays up for the whole database read.
            frmWait _frmWait = new frmWait();
            _frmWait.Show();

            // All 23 slots, 0 to 22, are filled below, but not in index order: slot 22 holds the
            // font size and is set in the middle of the list.
            ReportParameter[] rp = new ReportParameter[23];

            //School Info
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            // sABMDFR and sABMDTO are read as four characters, month first and then day.
            // Substring(2,2) takes the day and Substring(0,2) the month, so "1234" gives "34-12-"
            // plus the year. Both strings must have at least four characters, or Substring throws.
            string sDateRange = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";

            // sDateRange is reused as a scratch string further down. Reassigning it does not
            // change the value already passed to this parameter.
            rp[2] = new ReportParameter("psFROMTO", sDateRange);

            //Data Grid, No data Grid but 1 Section
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();

            OleDbCommand cmd = cn.CreateCommand();
            // GROUP BY returns one row per AMAINB code. A null AMAMTB is turned into '0' before
            // VAL, so null amounts add nothing instead of making the row's sum null.
            string sSQL = "SELECT AMAINB,SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT GROUP BY AMAINB ORDER BY AMAINB ";
            cmd.CommandText = sSQL;
            OleDbDataReader dr = cmd.ExecuteReader();

            // Sections start empty, so a code with no expense rows prints blank rather than zero.
            string s01 = "", s02 = "", s03 = "", s04 = "", s05 = "", s06 = "", s07 = "", s08 = "", s09 = "", s10 = "", s11 = "", sTTL;
            string AINUMB;

            decimal decAmount, decTTL = 0;
            while (dr.Read())
            {
                AINUMB = dr.GetValue(dr.GetOrdinal("AMAINB")).ToString().Trim();

                sDateRange = dr.GetValue(dr.GetOrdinal("F01")).ToString().Trim();
                decAmount = cls_Static.decValue(sDateRange);

                // Only the exact three-character codes "001" to "011" fill a section. Any other
                // code, including an unpadded "1", fills no section but still counts in the total
                // below.
                if (AINUMB == "001")
                    s01 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "002")
                    s02 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "003")
                    s03 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "004")
                    s04 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "005")
                    s05 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "006")
                    s06 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "007")
                    s07 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "008")
                    s08 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "009")
                    s09 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "010")
                    s10 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "011")
                    s11 = cls_Static.sDecDispValue(decAmount);

                // The total adds every returned code, so it can be larger than the sum of the
                // eleven printed sections.
                decTTL = decTTL + decAmount;
            }

            // The reader, command and connection are released here, before the report is built,
            // because no further query is needed.
            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            rp[3] = new ReportParameter("psSection01", s01);
            rp[4] = new ReportParameter("psSection02", s02);
            rp[5] = new ReportParameter("psSection03", s03);
            rp[6] = new ReportParameter("psSection04", s04);
            rp[7] = new ReportParameter("psSection05", s05);
            rp[8] = new ReportParameter("psSection06", s06);
            rp[9] = new ReportParameter("psSection07", s07);
            rp[10] = new ReportParameter("psSection08", s08);
            rp[11] = new ReportParameter("psSection09", s09);
            rp[12] = new ReportParameter("psSection10", s10);
            rp[13] = new ReportParameter("psSection11", s11);


            rp[14] = new ReportParameter("psExpensesTTL", cls_Static.sDecDispValue(decTTL));
            // The "###0.00" format forces two decimals and no digit grouping: 1234567.5 becomes
            // "1234567.50". That text goes through sGet_Tifkit, and a currency suffix is appended
            // to the result.
            sTTL = cls_Static.sGet_Tifkit(decTTL.ToString("###0.00")) + " ل.ل ";
            rp[15] = new ReportParameter("psExpensesTTL_Tiff", sTTL);
            // sGet_FitFontSize receives the finished text, a width of 116.50 mm, Arial 13 Regular
            // and a Graphics object from this form. Its string result is sent as a separate
            // parameter, slot 22, for the report to use.
            string sFSize = cls_Static.sGet_FitFontSize(sTTL, 116.50, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            rp[22] = new ReportParameter("psExpensesTTL_Tiff_FS", sFSize);

            rp[16] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[17] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[18] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[19] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            // sTTL is reused here for the print date, which is always today's date in yyyy-MM-dd
            // form.
            sTTL = (DateTime.Now).ToString("yyyy-MM-dd");
            rp[20] = new ReportParameter("psDate", sTTL);

            // An iSN below 2000 selects the first directorate label, and 2000 or above selects the
            // second. The same split appears in every form in this file that sends psMoudiriyat.
            if (cls_Static.iSN < 2000)
                rp[21] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                rp[21] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            int SEO = cls_Static.iSN;
            string rptFilename = "";

            // The switch has only a default branch, so every iSN value selects the same layout
            // file.
            switch (SEO)
            {
                default:
                    {
                        rptFilename = "MelvoLio.rptMA_Namouzaj03.rdlc";
                        break;
                    }
            }

            //Call Report
            _frmWait.Dispose();

            // The empty dataset name and the null data mean this report is driven by parameters
            // alone.
            frmReport frm = new frmReport("", rptFilename, null, rp);
            frm.Show();
        }

        /// <summary>
        /// Prints income from the fixed CSAJPT row, total expenses from CSAMPT, and the remainder
        /// (income minus expenses) in figures and as sGet_Tifkit text.
        /// </summary>
        private void Print_Namouzaj04()
        {
            frmWait _frmWait = new frmWait();
            _frmWait.Show();

            // Slot 13 holds the font size and is filled out of order. Slots 0 to 14 are all set
            // below.
            ReportParameter[] rp = new ReportParameter[15];

            //School Info
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string sDateRange = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";

            rp[2] = new ReportParameter("psFROMTO", sDateRange);

            // psYear02 is the end of the range in year, month, day order: sABYEA2, then the first
            // two characters of sABMDTO, then the last two. For "1234" that is the year followed
            // by "-12-34".
            sDateRange = cls_Static.sABYEA2 + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABMDTO.Substring(2, 2);

            rp[3] = new ReportParameter("psYear02", sDateRange);

            //Data Grid, No data Grid but 1 Section
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();

            //Get Income
            OleDbCommand cmd = cn.CreateCommand();
            // Reads only the row keyed '0000000001'. Of the selected columns, only AJGTTL is used
            // below.
            string sSQL = "SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL " +
                          "FROM CSAJPT " +
                          "WHERE AJNUMB='0000000001'";

            cmd.CommandText = sSQL;
            OleDbDataReader dr = cmd.ExecuteReader();

            string sIncome = "";
            // If the key row is missing, sIncome stays empty and psIncome prints blank.
            if (dr.Read())
            {
                sDateRange = dr.GetValue(dr.GetOrdinal("AJGTTL")).ToString().Trim();
                sIncome = cls_Static.sDecDispValue(sDateRange);
            }
            rp[4] = new ReportParameter("psIncome", sIncome);
            // The reader is closed before the same command runs again, because an OleDb connection
            // allows one open reader at a time.
            dr.Close();

            //Get Expenses
            sSQL = "SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT ";
            cmd.CommandText = sSQL;
            dr = cmd.ExecuteReader();

            decimal decExpenses = 0;
            if (dr.Read())
            {
                sDateRange = dr.GetValue(dr.GetOrdinal("F01")).ToString().Trim();
                decExpenses = cls_Static.decValue(sDateRange);
            }

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            rp[5] = new ReportParameter("psExpenses", cls_Static.sDecDispValue(decExpenses));

            // Income is recovered from its display string through decValue, then expenses are
            // subtracted. For example, income 2000000 and expenses 1250000 leave 750000.
            decimal decTheRest = cls_Static.decValue(sIncome) - decExpenses;

            rp[6] = new ReportParameter("psTheRest", cls_Static.sDecDispValue(decTheRest));

            // A negative remainder keeps its sign in the formatted text: -500 becomes "-500.00"
            // before it reaches sGet_Tifkit.
            sDateRange = cls_Static.sGet_Tifkit(decTheRest.ToString("###0.00"));
            rp[7] = new ReportParameter("psTotal_Tiff", sDateRange);
            string sFSize = cls_Static.sGet_FitFontSize(sDateRange, 121.90, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            rp[13] = new ReportParameter("psTotal_Tiff_FS", sFSize);

            // This form always prints today's date. Namouzaj05 and Namouzaj06 take their date from
            // a date picker instead.
            sDateRange = (DateTime.Now).ToString("yyyy-MM-dd");
            rp[8] = new ReportParameter("psDate", sDateRange);

            rp[9] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[10] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[11] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[12] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            if (cls_Static.iSN < 2000)
                rp[14] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                rp[14] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            //Call Report
            _frmWait.Dispose();

            frmReport frm = new frmReport("", "MelvoLio.rptMA_Namouzaj04.rdlc", null, rp);
            frm.Show();
        }

        /// <summary>
        /// Combines the income breakdown from CSALPT, the previous balance from CSAJPT and
        /// per-section amounts from CSAIPT. It prints them in one of two layouts, chosen by iSN.
        /// </summary>
        private void Print_Namouzaj05()
        {
            frmWait _frmWait = new frmWait();
            _frmWait.Show();

            // Slots 28 to 31 are filled in among the lower slots. All 32 slots, 0 to 31, are set
            // before the report opens.
            ReportParameter[] rp = new ReportParameter[32];

            //School Info
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            rp[2] = new ReportParameter("psProvince", cls_Static.sSchool_Province);
            rp[3] = new ReportParameter("psArea", cls_Static.sSchool_Area);
            rp[4] = new ReportParameter("psYear1", cls_Static.sABYEA1);

            //Data Grid, No data Grid but 1 Section
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();

            //Get Income
            OleDbCommand cmd = cn.CreateCommand();
            // Each income column is read from the single CSALPT row keyed '0000000001' and passed
            // through sDecDispValue.
            string sSQL = "SELECT ALREGI,ALREGL,ALREGA,ALINTE,ALDONA,ALREFU,ALREOU,ALGTTL " +
                          "FROM CSALPT " +
                          "WHERE ALNUMB='0000000001'";

            cmd.CommandText = sSQL;
            string sIncome;
            // These seven strings start as "0" so that they hold a value even if no row is found.
            string sValue = "0", sRegL = "0", sRegU = "0", sInterest = "0", sDonations = "0", sRefund = "0", sROthers = "0";
            OleDbDataReader dr = cmd.ExecuteReader();
            string sDateRange;
            if (dr.Read())
            {
                sDateRange = dr.GetValue(dr.GetOrdinal("ALREGI")).ToString().Trim();
                sValue = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALREGL")).ToString().Trim();
                sRegL = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALREGA")).ToString().Trim();
                sRegU = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALINTE")).ToString().Trim();
                sInterest = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALDONA")).ToString().Trim();
                sDonations = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALREFU")).ToString().Trim();
                sRefund = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALREOU")).ToString().Trim();
                sROthers = cls_Static.sDecDispValue(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("ALGTTL")).ToString().Trim();
                sIncome = cls_Static.sDecDispValue(sDateRange);


            }
            else
            {
                // With no CSALPT row, only these four are cleared to empty. sRegL, sRegU, sRefund
                // and sROthers keep their initial "0", so those lines print "0" rather than blank.
                sIncome = "";
                sDonations = "";
                sInterest = "";
                sValue = "";
            }

            // Closing the reader here frees the connection for the next query on the same command.
            dr.Close();

            //Get Previous Balance
            sSQL = "SELECT AJPREV,AJBINT,AJRTTL,AJDTTL,AJGTTL " +
                          "FROM CSAJPT " +
                          "WHERE AJNUMB='0000000001'";

            cmd.CommandText = sSQL;

            dr = cmd.ExecuteReader();
            string sPrevBalance;

            // Only AJPREV from the fixed CSAJPT row is used. A missing row leaves psPrevBalance
            // blank.
            if (dr.Read())
            {
                sDateRange = dr.GetValue(dr.GetOrdinal("AJPREV")).ToString().Trim();
                sPrevBalance = cls_Static.sDecDispValue(sDateRange);
            }
            else
                sPrevBalance = "";
            dr.Close();

            //Get Data
            sSQL = "SELECT AINUMB,VAL(IIF(ISNULL(AIAMTB),'0',AIAMTB)) AS F01 FROM CSAIPT  ORDER BY AINUMB";

            cmd.CommandText = sSQL;
            dr = cmd.ExecuteReader();

            string s01 = "", s02 = "", s03 = "", s04 = "", s05 = "", s06 = "", s07 = "", s08 = "", s09 = "", s10 = "", s11 = "";
            string AINUMB;

            decimal decAmount, decTTL = 0;
            while (dr.Read())
            {
                AINUMB = dr.GetValue(dr.GetOrdinal("AINUMB")).ToString().Trim();

                sDateRange = dr.GetValue(dr.GetOrdinal("F01")).ToString().Trim();
                decAmount = cls_Static.decValue(sDateRange);

                if (AINUMB == "001")
                    s01 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "002")
                    s02 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "003")
                    s03 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "004")
                    s04 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "005")
                    s05 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "006")
                    s06 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "007")
                    s07 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "008")
                    s08 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "009")
                    s09 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "010")
                    s10 = cls_Static.sDecDispValue(decAmount);
                else if (AINUMB == "011")
                    s11 = cls_Static.sDecDispValue(decAmount);

                // The total adds every row, including codes outside "001" to "011" that fill no
                // section.
                decTTL = decTTL + decAmount;
            }

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            rp[5] = new ReportParameter("psSection01", s01);
            rp[6] = new ReportParameter("psSection02", s02);
            rp[7] = new ReportParameter("psSection03", s03);
            rp[8] = new ReportParameter("psSection04", s04);
            rp[9] = new ReportParameter("psSection05", s05);
            rp[10] = new ReportParameter("psSection06", s06);
            rp[11] = new ReportParameter("psSection07", s07);
            rp[12] = new ReportParameter("psSection08", s08);
            rp[13] = new ReportParameter("psSection09", s09);
            rp[14] = new ReportParameter("psSection10", s10);
            rp[15] = new ReportParameter("psSection11", s11);

            rp[16] = new ReportParameter("psPrevBalance", sPrevBalance);
            rp[17] = new ReportParameter("psStudentContrib", sValue);
            rp[28] = new ReportParameter("psALREGL", sRegL);
            rp[29] = new ReportParameter("psALREGA", sRegU);

            rp[18] = new ReportParameter("psInterest", sInterest);
            rp[19] = new ReportParameter("psContrib", sDonations);
            rp[30] = new ReportParameter("psALREFU", sRefund);
            rp[31] = new ReportParameter("psALREOU", sROthers);

            rp[20] = new ReportParameter("psIncomeTTL", sIncome);
            rp[21] = new ReportParameter("psExpensesTTL", cls_Static.sDecDispValue(decTTL));

            rp[22] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[23] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[24] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[25] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            // The date prints only when the check box is ticked. Otherwise psDate is sent as an
            // empty string.
            if (chkANDATE_MA_05.Checked)
                sDateRange = dtpANDATE_MA_05.Value.ToString("yyyy-MM-dd");
            else
                sDateRange = "";


            rp[26] = new ReportParameter("psDate", sDateRange);

            if (cls_Static.iSN < 2000)
                rp[27] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                rp[27] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            frmReport frm;
            // iSN 2060 selects the alternate layout. Both layouts receive the same 32 parameters.
            if (cls_Static.iSN == 2060)
                frm = new frmReport("", "MelvoLio.rptMA_Namouzaj05_02.rdlc", null, rp);
            else
                frm = new frmReport("", "MelvoLio.rptMA_Namouzaj05.rdlc", null, rp);

            //Call Report
            _frmWait.Dispose();

            // Unlike the other forms, frmReport is built here before the wait form is disposed,
            // and it is shown afterwards.
            frm.Show();
        }

        /// <summary>
        /// Reads no database. It builds a cover form from the bank text boxes, the form number box,
        /// the date picker and cls_Static settings, with wording chosen by iSN and by the
        /// director's gender.
        /// </summary>
        private void Print_Namouzaj06()
        {
            frmWait _frmWait = new frmWait();
            _frmWait.Show();

            ReportParameter[] rp = new ReportParameter[15];
            string sDateRange,sPrincipal;
                   
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            rp[2] = new ReportParameter("psBankName", txtANBANK06.Text);
            rp[3] = new ReportParameter("psBankNumber", txtANBNU106.Text);

            frmReport frm;
            int SEO = cls_Static.iSN;
            // iSN 2120 sends the director's name and a label built from the school name. Every
            // other iSN sends a blank name and a label that depends on gender.
            switch (SEO)
            {
                case 2120:
                    rp[4] = new ReportParameter("psDeanName", cls_Static.sDirector);
                    rp[5] = new ReportParameter("psDeanOfSchool", "مدير " + cls_Static.sSchoolName);
                    break;

                default:
                    {
                        rp[4] = new ReportParameter("psDeanName", "");

                        // Only the exact value "F" selects the feminine wording. Any other value,
                        // including empty, selects the masculine wording.
                        if (cls_Static.sDirector_Gender == "F")
                            sPrincipal = "اسم المديرة وتوقيعها ";
                        else
                            sPrincipal = "اسم المدير وتوقيعه";

                        rp[5] = new ReportParameter("psDeanOfSchool", sPrincipal);
                        break;
                    }
            }

            rp[6] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[7] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[8] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[9] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            // An unticked check box sends an empty psDate, which leaves the date blank on the
            // form.
            if (chkANDATE02.Checked)
                sDateRange = dtpANDATE02.Value.ToString("yyyy-MM-dd");
            else
                sDateRange = "";
            rp[10] = new ReportParameter("psDate", sDateRange);

            // The text box value is passed as typed, with no trimming or checking.
            rp[11] = new ReportParameter("psWairidNum", txtANWNUM02.Text);

            // The same gender test as above chooses the phrase sent as psThroughPrincipal.
            if (cls_Static.sDirector_Gender == "F")
                sDateRange = "بواسطة مديرة";
            else
                sDateRange = "بواسطة مدير";

            rp[12] = new ReportParameter("psThroughPrincipal", sDateRange);

            // This block sets two parameters from the same iSN split: the directorate label and
            // the matching addressee line.
            if (cls_Static.iSN < 2000)
            {
                rp[13] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                rp[14] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            }
            else
            {
                rp[13] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                rp[14] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }

            // The layout file is fixed for every iSN. Only the parameter values above differ.
            frm = new frmReport("", "MelvoLio.rptMA_Namouzaj06.rdlc", null, rp);

            //Call Report
            _frmWait.Dispose();

            frm.Show();
        }

        /// <summary>
        /// Lists each CSAMPT row whose AMDATE falls between psFDate and psTDate as one invoice row,
        /// and sums their amounts. It shows no wait form.
        /// </summary>
        private void Print_Invoices(string psFDate, string psTDate)
        {
            ReportParameter[] rp = new ReportParameter[13];

            //School Info
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string sDateRange = "محافظة " + cls_Static.sSchool_Province;
            rp[2] = new ReportParameter("psProvince", sDateRange);

            sDateRange = " قضاء " + cls_Static.sSchool_Area;
            rp[3] = new ReportParameter("psArea", sDateRange);
            rp[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            // This is the same date-range text as in the Namouzaj forms but without parentheses.
            // It needs the same four-character sABMDFR and sABMDTO.
            sDateRange = "من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;

            rp[5] = new ReportParameter("psTitle", sDateRange);

            //Define Settings4 Report
            cls_Invoice datGrd = new cls_Invoice();
            cls_Invoice_H clsH;

            //Data Grid, No data Grid but 1 Section
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();

            OleDbCommand cmd = cn.CreateCommand();
            // OleDb binds "?" placeholders by position, so the two parameters must be added in
            // this order. Their names are not used for matching.
            string sSQL = "SELECT AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB " +
                          "FROM CSAMPT " +
                          "WHERE AMDATE>=? AND AMDATE<=? " +
                          "ORDER BY AMNUMB";

            cmd.CommandText = sSQL;
            // A null argument becomes an empty string, so each placeholder still receives a value.
            cmd.Parameters.AddWithValue("@FDate", psFDate ?? string.Empty);
            cmd.Parameters.AddWithValue("@TDate", psTDate ?? string.Empty);
            OleDbDataReader dr = cmd.ExecuteReader();

            decimal decTTL = 0;
            while (dr.Read())
            {
                clsH = new cls_Invoice_H();

                sDateRange = dr.GetValue(dr.GetOrdinal("AMNUMB")).ToString().Trim();
                // The row number is passed through iValue and stored as that number's string form,
                // not as the raw column text.
                clsH.sAGNUMB = (cls_Static.iValue(sDateRange)).ToString();
                sDateRange = dr.GetValue(dr.GetOrdinal("AMDATE")).ToString().Trim();
                // Only an eight-character AMDATE is reshaped from YYYYMMDD to YYYY-MM-DD. Any
                // other length leaves sAGDATE unset on the new row object.
                if (sDateRange.Length == 8)
                    clsH.sAGDATE = sDateRange.Substring(0, 4) + "-" + sDateRange.Substring(4, 2) + "-" + sDateRange.Substring(6, 2);

                sDateRange = dr.GetValue(dr.GetOrdinal("AMAMTB")).ToString().Trim();
                // The running total uses the raw column text through decValue, while the row shows
                // the sDecDispValue and sGet_Tifkit forms of that same text.
                decTTL = decTTL + cls_Static.decValue(sDateRange);
                clsH.sAGAMTB = cls_Static.sDecDispValue(sDateRange);
                clsH.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sDateRange);

                sDateRange = dr.GetValue(dr.GetOrdinal("AMAINB")).ToString().Trim();
                clsH.sAGACNB = (cls_Static.iValue(sDateRange)).ToString();

                sDateRange = dr.GetValue(dr.GetOrdinal("AMDESC")).ToString().Trim();
                clsH.sAGDESC = sDateRange;

                sDateRange = dr.GetValue(dr.GetOrdinal("AMTOBB")).ToString().Trim();
                clsH.sAGTOBB = sDateRange;

                //Add Object to Parent Collection
                datGrd.Add(clsH);
            }

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            rp[6] = new ReportParameter("psTTL", cls_Static.sDecDispValue(decTTL));
            // The "###0.00" format gives two decimals before sGet_Tifkit. The suffix here has no
            // trailing space, unlike the one in Namouzaj03.
            sDateRange = cls_Static.sGet_Tifkit(decTTL.ToString("###0.00")) + " ل.ل";
            rp[7] = new ReportParameter("psTTL_Tifkit", sDateRange);

            // The width of 106.68 mm and Arial 10 here differ from the other forms, so each layout
            // gets a size fitted to its own text box.
            string sFsize = cls_Static.sGet_FitFontSize(sDateRange, 106.68, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());

            rp[12] = new ReportParameter("psTTL_Tifkit_FS", sFsize);
            rp[8] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[9] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            // datGrd is bound to the report under the name "DataSet1". Each cls_Invoice_H added
            // above becomes one row of the report.
            frmReport frm = new frmReport("DataSet1", "MelvoLio.rptMA_Invoices.rdlc", datGrd, rp);
            // The cursor is reset to the default before the report window opens.
            Cursor.Current = Cursors.Default;
            frm.Show();
        }

        /// <summary>
        /// Lists every CSAIPT section with its budget (AIAMTB), the amount spent from CSAMPT and
        /// the remaining balance, plus grand totals in figures and as sGet_Tifkit text.
        /// </summary>
        private void Print_Expenses00()
        {
            frmWait _frmWait = new frmWait();
            _frmWait.Show();

            ReportParameter[] rp = new ReportParameter[16];

            //School Info
            rp[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rp[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string sDateRange = "محافظة " + cls_Static.sSchool_Province;
            rp[2] = new ReportParameter("psProvince", sDateRange);

            sDateRange = " قضاء " + cls_Static.sSchool_Area;
            rp[3] = new ReportParameter("psArea", sDateRange);
            rp[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            sDateRange = "من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;

            rp[5] = new ReportParameter("psTitle", sDateRange);

            //Define Settings4 Report
            cls_Exp00 datGrd = new cls_Exp00();
            cls_Exp00_H clsH;

            //Data Grid, No data Grid but 1 Section
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();

            OleDbCommand cmd = cn.CreateCommand();
            // The LEFT JOIN keeps sections that have no expense rows. For those, the null AMAMTB
            // becomes '0', so their spent amount is 0 rather than missing.
            string sSQL = "SELECT AINUMB,AINAME,AIAMTB,SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F02 " +
                          "FROM CSAIPT  LEFT JOIN CSAMPT ON CSAIPT.AINUMB=CSAMPT.AMAINB " +
                          "GROUP BY AINUMB,AINAME,AIAMTB " +
                          "ORDER BY AINUMB ";

            cmd.CommandText = sSQL;
            OleDbDataReader dr = cmd.ExecuteReader();

            // decTTL collects the spent amounts and decGBal the balances. decBal holds the balance
            // for the current row only.
            decimal decIN, decTTL = 0, decGBal = 0, decBal = 0;

            decimal decAINUMB_TTL;
            while (dr.Read())
            {
                clsH = new cls_Exp00_H();

                clsH.sAINUMB = dr.GetValue(dr.GetOrdinal("AINUMB")).ToString().Trim();

                clsH.sAINAME = dr.GetValue(dr.GetOrdinal("AINAME")).ToString().Trim();

                sDateRange = dr.GetValue(dr.GetOrdinal("AIAMTB")).ToString().Trim();
                decIN = cls_Static.decValue(sDateRange);
                // The printed label is a fixed word plus the section number passed through iValue,
                // not the raw AINUMB text.
                clsH.sAINUMB_DESC = "الفصل " + (cls_Static.iValue(clsH.sAINUMB)).ToString();

                sDateRange = dr.GetValue(dr.GetOrdinal("F02")).ToString().Trim();
                decAINUMB_TTL = cls_Static.decValue(sDateRange);

                clsH.sAIAMTB = cls_Static.sDecDispValue(decIN);
                clsH.sAINUMB_TTL = cls_Static.sDecDispValue(decAINUMB_TTL);
                // The balance is the budget minus the amount spent: a budget of 500000 with 320000
                // spent gives 180000. Overspending gives a negative balance.
                decBal = decIN - decAINUMB_TTL;
                clsH.sAINUMB_BAL = cls_Static.sDecDispValue(decBal);

                //Add Object to Parent Collection
                datGrd.Add(clsH);

                //Calculate GTTL
                decTTL = decTTL + decAINUMB_TTL;
                // The grand balance is the sum of the per-section balances, so a negative section
                // balance reduces it.
                decGBal = decGBal + decBal;
            }

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            rp[6] = new ReportParameter("psGTTL", cls_Static.sDecDispValue(decTTL));
            // This call uses no format string, unlike the other forms, so the number of decimal
            // digits in this text follows the decimal value's own scale.
            sDateRange = cls_Static.sGet_Tifkit(decTTL.ToString()) + " ل.ل";
            rp[7] = new ReportParameter("psGTTL_Tifkit", sDateRange);

            // The font size is fitted to a width of 144.70 mm with Arial 11, and its result goes
            // in slot 14.
            string sFSize = cls_Static.sGet_FitFontSize(sDateRange, 144.70, GraphicsUnit.Millimeter, "Arial", 11, FontStyle.Regular, this.CreateGraphics());

            rp[14] = new ReportParameter("psGTTL_Tifkit_FS", sFSize);
            // psGBal is the sum of the balances added in the loop, not total budget minus decTTL
            // computed separately. The two give the same figure.
            rp[8] = new ReportParameter("psGBal", cls_Static.sDecDispValue(decGBal));
            rp[9] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            rp[10] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            rp[11] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            rp[12] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            // An unticked check box sends an empty psDate.
            if (chkExp00.Checked)
                sDateRange = dtpExp00.Value.ToString("yyyy-MM-dd");
            else
                sDateRange = "";

            rp[13] = new ReportParameter("psDate", sDateRange);

            // The psMarja3 wording follows the same iSN below-2000 split used for psMoudiriyat in
            // the other forms.
            if (cls_Static.iSN < 2000)
                rp[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في المدرسة");
            else
                rp[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في الثانوية");

            // datGrd supplies the "DataSet1" rows, one for each CSAIPT section read above.
            frmReport frm = new frmReport("DataSet1", "MelvoLio.rptMA_Expenses00.rdlc", datGrd, rp);

            //Call Report
            _frmWait.Dispose();

            frm.Show();
        }

        #endregion
        #endregion
    }
}
