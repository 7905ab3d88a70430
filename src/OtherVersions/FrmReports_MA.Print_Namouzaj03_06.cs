/*
 * Builds report parameters for several RDLC reports from form fields, Cls_Static settings, on-form
 * controls and Access SQL queries (VAL, IIF, ISNULL) over sConStr, then opens each report in a new
 * frmReport. Most methods follow the same path: show a frmWait, fill a fixed-size ReportParameter
 * array slot by slot, read amounts through one OleDb connection, command and reader, and format
 * them with Cls_Static.DecValue and SDecDispValue. The filled array, plus a data-set collection
 * for the two list reports, goes to frmReport. These methods read sSchoolName, sSchoolYear,
 * sConStr and the Cls_Static period and signatory fields without assigning them. Cls_Static.iSN
 * chooses directorate wording and, in two methods, the report layout or the dean wording.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Microsoft.Office.Interop;



namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {

        #region Procedures and Functions [ Reports ]


        /// <summary>
        /// Builds the 23 parameters of rptMA_Namouzaj03. It sums CSAMPT amounts per section code,
        /// maps codes 001 to 011 to fixed slots and keeps a grand total of all codes. It also
        /// passes that total through SGet_Tifkit and SGet_FitFontSize, adds the signatories and
        /// today's date, and lets iSN choose the directorate label. No data set is passed, so the
        /// report is driven by parameters alone.
        /// </summary>
        private void Print_Namouzaj03()
        {
            // The wait form stays visible while CSAMPT is queried and is disposed just before the
            // report form is shown.
            frmWait frm = new frmWait();
            frm.Show();


            //***********************************************

            ReportParameter[] RptParamMA = new ReportParameter[23];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            // Each period end is rebuilt from its four-character Cls_Static field by swapping the
            // two halves: for sABMDFR "abcd" the start reads "cd-ab-" followed by sABYEA1. A field
            // shorter than four characters makes Substring throw ArgumentOutOfRangeException.
            string sFromTo = "(من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1
                            + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";
            RptParamMA[02] = new ReportParameter("psFROMTO", sFromTo);
            //***********************************************

            //---------------------------------------

            OleDbConnection conExp = new OleDbConnection(sConStr);
            conExp.Open();

            OleDbCommand cmdExp = conExp.CreateCommand();
            // The query returns one row per AMAINB value in ascending order. A null AMAMTB is
            // replaced by '0' before VAL turns the text into a number, so a section whose amounts
            // are all null sums to zero rather than null.
            string sSQLExp = "SELECT AMAINB,SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT GROUP BY AMAINB ORDER BY AMAINB ";
            cmdExp.CommandText = sSQLExp;

            OleDbDataReader dtrExp = cmdExp.ExecuteReader();
            // A section field stays an empty string, not "0", when the query returns no row for
            // its code, so the report receives a blank value for that section.
            string fSection01 = "";
            string fSection02 = ""; string fSection03 = ""; string fSection04 = "";
            string fSection05 = ""; string fSection06 = ""; string fSection07 = "";
            string fSection08 = ""; string fSection09 = ""; string fSection10 = "";
            string fSection11 = "";
            string sSection;
            decimal dGTTL = 0;

            while (dtrExp.Read())
            {
                // sFromTo is reused here as scratch text for the summed amount; the period label
                // was already copied into slot 2.
                sSection = dtrExp.GetValue(dtrExp.GetOrdinal("AMAINB")).ToString().Trim();
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("F01")).ToString().Trim();
                decimal dAMAMTB = Cls_Static.DecValue(sFromTo);

                // Only the exact trimmed codes "001" to "011" fill a slot. Any other code, such as
                // "012", fills none but is still added to dGTTL. Example: rows 001=150, 003=50 and
                // 012=20 give fSection01 and fSection03 the display text of 150 and 50, blanks
                // elsewhere, and a dGTTL of 220.
                if (sSection == "001") fSection01 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "002") fSection02 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "003") fSection03 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "004") fSection04 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "005") fSection05 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "006") fSection06 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "007") fSection07 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "008") fSection08 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "009") fSection09 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "010") fSection10 = Cls_Static.SDecDispValue(dAMAMTB);
                else if (sSection == "011") fSection11 = Cls_Static.SDecDispValue(dAMAMTB);

                // The grand total counts every group returned, so psExpensesTTL can exceed the sum
                // of the eleven section values.
                dGTTL += dAMAMTB;

            }

            // Reading is finished at this point, and nothing later in the method uses the
            // connection.
            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();

            //---------------------------------
            RptParamMA[03] = new ReportParameter("psSection01", fSection01);
            RptParamMA[04] = new ReportParameter("psSection02", fSection02);
            RptParamMA[05] = new ReportParameter("psSection03", fSection03);
            RptParamMA[06] = new ReportParameter("psSection04", fSection04);
            RptParamMA[07] = new ReportParameter("psSection05", fSection05);
            RptParamMA[08] = new ReportParameter("psSection06", fSection06);
            RptParamMA[09] = new ReportParameter("psSection07", fSection07);
            RptParamMA[10] = new ReportParameter("psSection08", fSection08);
            RptParamMA[11] = new ReportParameter("psSection09", fSection09);
            RptParamMA[12] = new ReportParameter("psSection10", fSection10);
            RptParamMA[13] = new ReportParameter("psSection11", fSection11);

            RptParamMA[14] = new ReportParameter("psExpensesTTL", Cls_Static.SDecDispValue(dGTTL));

            // Tifkit
            sFromTo = Cls_Static.SGet_Tifkit(dGTTL.ToString("###0.00")) + " ل.ل ";
            // The ###0.00 pattern gives two decimals and no group separators, so 1234.5 becomes
            // "1234.50" with the current culture's decimal mark. SGet_Tifkit then converts that
            // text, and the result with its suffix goes into slot 15 and into the font call below.
            RptParamMA[15] = new ReportParameter("psExpensesTTL_Tiff", sFromTo);
            //*-*-*-*-*-* call font size
            string SFS = Cls_Static.SGet_FitFontSize(sFromTo, 116.50, System.Drawing.GraphicsUnit.Millimeter
                                                , "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            // SGet_FitFontSize receives the same text, a width of 116.50 mm, regular Arial at size
            // 13 and a Graphics created from this form. Its string result fills slot 22 out of
            // order; all 23 slots are still set before the array reaches frmReport.
            RptParamMA[22] = new ReportParameter("psExpensesTTL_Tiff_FS", SFS);
            //--------
            RptParamMA[16] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            // The four signatory names come straight from Cls_Static; each report in this file
            // passes the same four.
            RptParamMA[17] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[18] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[19] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);
            // Dates
            sFromTo = DateTime.Now.ToString("yyyy-MM-dd");
            // The date is the moment of printing, in yyyy-MM-dd form. The directorate label that
            // follows uses the threshold iSN < 2000: values below it get the first label, and 2000
            // or more get the second.
            RptParamMA[20] = new ReportParameter("psDate", sFromTo);

            // Ta3lim
            if (Cls_Static.iSN < 2000)
                RptParamMA[21] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                RptParamMA[21] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
            //-----------------------------

            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();

            //----------------
            //Show Report
            frmReport frmR = new frmReport("",
                                        "MelvoLio.rptMA_Namouzaj03.rdlc",
                                        null,
                                        RptParamMA);
            // frmR receives an empty data-set name and null data, so RptParamMA alone feeds
            // rptMA_Namouzaj03.rdlc.
            frm.Dispose();
            frmR.Show();

        }


        /// <summary>
        /// Reports income against spending. Income is AJGTTL from the CSAJPT row numbered
        /// '0000000001', and expenses are the sum of all CSAMPT amounts. The report also gets their
        /// difference, that difference passed through SGet_Tifkit together with a font-size string,
        /// the signatories, today's date and the iSN-based directorate label.
        /// </summary>
        private void Print_Namouzaj04()
        {
            frmWait frm = new frmWait();
            frm.Show();

            //***********************************************

            // ABSTRACT INCOME
            //*****************

            ReportParameter[] RptParamMA = new ReportParameter[15];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            string sFromTo = "(من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1
                            + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";
            RptParamMA[02] = new ReportParameter("psFROMTO", sFromTo);
            //***********************************************
            sFromTo = Cls_Static.sABYEA2 + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABMDTO.Substring(2, 2);
            // psYear02 puts sABYEA2 first and keeps sABMDTO's halves in their stored order:
            // sABMDTO "abcd" gives sABYEA2 followed by "-ab-cd". The period label above swaps the
            // halves instead.
            RptParamMA[03] = new ReportParameter("psYear02", sFromTo);

            //---------------------------------------

            OleDbConnection conExp = new OleDbConnection(sConStr);
            conExp.Open();

            OleDbCommand cmdExp = conExp.CreateCommand();
            // Only the row whose AJNUMB is the literal '0000000001' is read, and of its columns
            // only AJGTTL is used here.
            string sSQLExp = "SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            cmdExp.CommandText = sSQLExp;

            OleDbDataReader dtrExp = cmdExp.ExecuteReader();
            string fIncome = "";
            // With no matching row fIncome stays "". That empty text is sent as psIncome and is
            // also what DecValue parses when the rest is computed.
            if (dtrExp.Read())
            {
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AJGTTL")).ToString().Trim();
                fIncome = Cls_Static.SDecDispValue(sFromTo);
            }
            RptParamMA[04] = new ReportParameter("psIncome", fIncome);
            //----------------

            dtrExp.Close();
            // Expenses
            sSQLExp = "SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT ";
            // The first reader is closed just before this, so the same command can run a second
            // query on the same connection. Without GROUP BY, this query returns one summed row
            // over all of CSAMPT, with null amounts counted as zero.
            cmdExp.CommandText = sSQLExp;

            dtrExp = cmdExp.ExecuteReader();
            decimal dEXpTL = 0;
            // If no row is read, dEXpTL keeps its starting value of 0.
            if (dtrExp.Read())
            {
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("F01")).ToString().Trim();
                dEXpTL = Cls_Static.DecValue(sFromTo);
            }
            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();

            RptParamMA[05] = new ReportParameter("psExpenses", Cls_Static.SDecDispValue(dEXpTL));
            //****************************
            // TheRest
            decimal dRest = Cls_Static.DecValue(fIncome) - dEXpTL;
            // The rest is DecValue(fIncome) minus dEXpTL. It re-parses the display text from
            // SDecDispValue rather than the raw AJGTTL column. Example: income 1000 and expenses
            // 400 give 600; spending above income gives a negative value.
            RptParamMA[06] = new ReportParameter("psTheRest", Cls_Static.SDecDispValue(dRest));
            // Tifkit
            sFromTo = Cls_Static.SGet_Tifkit(dRest.ToString("###0.00"));
            // Unlike Namouzaj03, no currency suffix is appended before this text goes to the
            // report and to the font-size call.
            RptParamMA[07] = new ReportParameter("psTotal_Tiff", sFromTo);
            //*-*-*-*-*-* call font size
            string SFS = Cls_Static.SGet_FitFontSize(sFromTo, 121.90, System.Drawing.GraphicsUnit.Millimeter
                                                , "Arial", 13, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            // Width 121.90 mm and Arial 13 here. Slot 13 is filled before slots 8 to 12, and all
            // 15 slots are set by the end.
            RptParamMA[13] = new ReportParameter("psTotal_Tiff_FS", SFS);
            //************************

            sFromTo = DateTime.Now.ToString("yyyy-MM-dd");
            // As in Namouzaj03, the printed date is always today; no picker is consulted.
            RptParamMA[08] = new ReportParameter("psDate", sFromTo);

            RptParamMA[09] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParamMA[10] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[11] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[12] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);
            // Ta3lim
            if (Cls_Static.iSN < 2000)
                RptParamMA[14] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                RptParamMA[14] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
            //-----------------------------

            //----------------
            //Show Report
            frmReport frmR = new frmReport("",
                                        "MelvoLio.rptMA_Namouzaj04.rdlc",
                                        null,
                                        RptParamMA);

            frm.Dispose();
            frmR.Show();

        }


        /// <summary>
        /// Combines three reads into one 32-parameter report. Income fields come from the CSALPT
        /// row '0000000001', the previous balance AJPREV from the CSAJPT row '0000000001', and
        /// per-section AIAMTB amounts from CSAIPT, mapped to codes 001 to 011 with their total.
        /// Province, area and sABYEA1 go into the header. The date comes from an optional picker,
        /// and iSN 2060 switches to a second report layout.
        /// </summary>
        private void Print_Namouzaj05()
        {
            frmWait frm = new frmWait();
            frm.Show();
            //***********************************************

            // ABSTRACT INCOME
            //*****************

            ReportParameter[] RptParamMA = new ReportParameter[32];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            RptParamMA[02] = new ReportParameter("psProvince", sSchool_Province);
            RptParamMA[03] = new ReportParameter("psArea", Cls_Static.sSchool_Area);
            RptParamMA[04] = new ReportParameter("psYear1", Cls_Static.sABYEA1);
            //***********************************************

            //---------------------------------------

            OleDbConnection conExp = new OleDbConnection(sConStr);
            conExp.Open();

            OleDbCommand cmdExp = conExp.CreateCommand();
            string sSQLExp = "SELECT ALREGI,ALREGL,ALREGA,ALINTE,ALDONA,ALREFU,ALREOU,ALGTTL FROM CSALPT " +
                             "WHERE ALNUMB='0000000001'";
            cmdExp.CommandText = sSQLExp;

            OleDbDataReader dtrExp = cmdExp.ExecuteReader();
            string fALREGI;
            // Four fields start at "0" and four start unassigned. When CSALPT has no matching row,
            // the first four reach the report as "0" and the others as "" through the else branch.
            string fALREGL = "0"; string fALREGA = "0";
            string fALINTE, fALDONA;
            string fALREFU = "0"; string fALREOU = "0";
            string fALGTTL, sFromTo;

            if (dtrExp.Read())
            {
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALREGI")).ToString().Trim();
                fALREGI = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALREGL")).ToString().Trim();
                fALREGL = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALREGA")).ToString().Trim();
                fALREGA = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALINTE")).ToString().Trim();
                fALINTE = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALDONA")).ToString().Trim();
                fALDONA = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALREFU")).ToString().Trim();
                fALREFU = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALREOU")).ToString().Trim();
                fALREOU = Cls_Static.SDecDispValue(sFromTo);

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("ALGTTL")).ToString().Trim();
                fALGTTL = Cls_Static.SDecDispValue(sFromTo);
            }
            else
            {
                // The chained assignment gives the four unassigned fields a value, which the
                // compiler requires before they are read below.
                fALREGI = fALGTTL = fALDONA = fALINTE = "";
            }

            //---------------
            dtrExp.Close();
            // The closed reader's command is reused for the next query, and of the selected
            // columns only AJPREV is read.
            sSQLExp = "SELECT AJPREV,AJBINT,AJRTTL,AJDTTL,AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            cmdExp.CommandText = sSQLExp;
            dtrExp = cmdExp.ExecuteReader();
            string fAJPREV;
            // A missing row leaves the previous balance as an empty string rather than zero.
            if (dtrExp.Read())
            {
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AJPREV")).ToString().Trim();
                fAJPREV = Cls_Static.SDecDispValue(sFromTo);
            }
            else
                fAJPREV = "";

            dtrExp.Close();
            // Expenses
            sSQLExp = "SELECT AINUMB,VAL(IIF(ISNULL(AIAMTB),'0',AIAMTB)) AS F01 FROM CSAIPT " +
                      " ORDER BY AINUMB";
            // CSAIPT is read one row at a time, without SUM, ordered by AINUMB; a null AIAMTB
            // counts as 0. If two rows share a code, the later row overwrites that section's slot,
            // while both are added to dGTTL.
            cmdExp.CommandText = sSQLExp;
            dtrExp = cmdExp.ExecuteReader();
            string fSection01 = "";
            string fSection02 = ""; string fSection03 = ""; string fSection04 = "";
            string fSection05 = ""; string fSection06 = ""; string fSection07 = "";
            string fSection08 = ""; string fSection09 = ""; string fSection10 = "";
            string fSection11 = "";
            string sSection;
            decimal dGTTL = 0;

            while (dtrExp.Read())
            {
                sSection = dtrExp.GetValue(dtrExp.GetOrdinal("AINUMB")).ToString().Trim();
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("F01")).ToString().Trim();
                decimal dAIAMTB = Cls_Static.DecValue(sFromTo);

                // This uses the same mapping as Namouzaj03: only "001" to "011" land in a slot,
                // and every row is added to dGTTL regardless.
                if (sSection == "001") fSection01 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "002") fSection02 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "003") fSection03 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "004") fSection04 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "005") fSection05 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "006") fSection06 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "007") fSection07 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "008") fSection08 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "009") fSection09 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "010") fSection10 = Cls_Static.SDecDispValue(dAIAMTB);
                else if (sSection == "011") fSection11 = Cls_Static.SDecDispValue(dAIAMTB);

                dGTTL += dAIAMTB;

            }

            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();

            //---------------------------------
            RptParamMA[05] = new ReportParameter("psSection01", fSection01);
            RptParamMA[06] = new ReportParameter("psSection02", fSection02);
            RptParamMA[07] = new ReportParameter("psSection03", fSection03);
            RptParamMA[08] = new ReportParameter("psSection04", fSection04);
            RptParamMA[09] = new ReportParameter("psSection05", fSection05);
            RptParamMA[10] = new ReportParameter("psSection06", fSection06);
            RptParamMA[11] = new ReportParameter("psSection07", fSection07);
            RptParamMA[12] = new ReportParameter("psSection08", fSection08);
            RptParamMA[13] = new ReportParameter("psSection09", fSection09);
            RptParamMA[14] = new ReportParameter("psSection10", fSection10);
            RptParamMA[15] = new ReportParameter("psSection11", fSection11);

            // Slots 28 to 31 for the four extra income fields are interleaved with slots 16 to 20.
            // Array position does not follow this sequence, but each of the 32 slots is filled
            // exactly once.
            RptParamMA[16] = new ReportParameter("psPrevBalance", fAJPREV);
            RptParamMA[17] = new ReportParameter("psStudentContrib", fALREGI);
            RptParamMA[28] = new ReportParameter("psALREGL", fALREGL);
            RptParamMA[29] = new ReportParameter("psALREGA", fALREGA);
            RptParamMA[18] = new ReportParameter("psInterest", fALINTE);
            RptParamMA[19] = new ReportParameter("psContrib", fALDONA);
            RptParamMA[30] = new ReportParameter("psALREFU", fALREFU);
            RptParamMA[31] = new ReportParameter("psALREOU", fALREOU);
            RptParamMA[20] = new ReportParameter("psIncomeTTL", fALGTTL);

            RptParamMA[21] = new ReportParameter("psExpensesTTL", Cls_Static.SDecDispValue(dGTTL));

            RptParamMA[22] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParamMA[23] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[24] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[25] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            //------------------------
            // Dates
            if (chkANDATE_MA_05.Checked)
                sFromTo = dtpANDATE_MA_05.Value.ToString("yyyy-MM-dd");
            else
                sFromTo = "";

            // When chkANDATE_MA_05 is unchecked, psDate is an empty string, so the date is left
            // blank rather than defaulting to today.
            RptParamMA[26] = new ReportParameter("psDate", sFromTo);
            
            // Ta3lim
            if (Cls_Static.iSN < 2000)
                RptParamMA[27] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                RptParamMA[27] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
            //-----------------------------

            //----------------
            //Show Report
            frmReport frmR;
            // Only iSN exactly 2060 selects rptMA_Namouzaj05_02.rdlc; every other value uses
            // rptMA_Namouzaj05.rdlc. Both layouts receive the same 32 parameters.
            if (Cls_Static.iSN == 2060)
                frmR = new frmReport("",
                                        "MelvoLio.rptMA_Namouzaj05_02.rdlc",
                                        null,
                                        RptParamMA);
            else
                frmR = new frmReport("",
                                        "MelvoLio.rptMA_Namouzaj05.rdlc",
                                        null,
                                        RptParamMA);

            frm.Dispose();
            frmR.Show();

        }


        /// <summary>
        /// Fills 15 parameters without any database query. Bank name and number come from text
        /// boxes, the dean wording depends on iSN and sDeanGend, and the signatories come from
        /// Cls_Static. The date is optional, a number comes from txtANWNUM02, and the directorate
        /// and addressee wording depends on iSN.
        /// </summary>
        private void Print_Namouzaj06()
        {
            frmWait frm = new frmWait();
            frm.Show();
            // Main Parameters

            string sFromTo;
            ReportParameter[] RptParamMA = new ReportParameter[15];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            RptParamMA[02] = new ReportParameter("psBankName", txtANBANK06.Text);
            RptParamMA[03] = new ReportParameter("psBankNumber", txtANBNU106.Text);

            // For iSN 2120 the report gets the stored dean name and a title made of a fixed prefix
            // plus sSchoolName. Every other iSN leaves the name blank and picks the signature
            // caption by sDeanGend.
            if (Cls_Static.iSN == 2120)
            {
                RptParamMA[04] = new ReportParameter("psDeanName", sDeanName);
                RptParamMA[05] = new ReportParameter("psDeanOfSchool", "مدير " + sSchoolName);
            }
            else
            {
                RptParamMA[04] = new ReportParameter("psDeanName", "");
                // Only the exact string "F" selects the first caption. Any other value, including
                // null or "f", selects the second.
                if (sDeanGend == "F")
                    sFromTo = "اسم المديرة وتوقيعها ";
                else
                    sFromTo = "اسم المدير وتوقيعه";

                RptParamMA[05] = new ReportParameter("psDeanOfSchool", sFromTo);
            }

            RptParamMA[06] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParamMA[07] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[08] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[09] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            // psDate is taken from dtpANDATE02 only while chkANDATE02 is checked; otherwise it is
            // empty.
            if (chkANDATE02.Checked)
                sFromTo = dtpANDATE02.Value.ToString("yyyy-MM-dd");
            else
                sFromTo = "";

            RptParamMA[10] = new ReportParameter("psDate", sFromTo);
            RptParamMA[11] = new ReportParameter("psWairidNum", txtANWNUM02.Text);
            // This gender test does not depend on iSN, so psThroughPrincipal gets gendered wording
            // even when iSN is 2120.
            if (sDeanGend == "F")
                sFromTo = "بواسطة مديرة";
            else
                sFromTo = "بواسطة مدير";

            RptParamMA[12] = new ReportParameter("psThroughPrincipal", sFromTo);
            
            // Ta3lim
            if (Cls_Static.iSN < 2000)
            {
                // Slots 13 and 14 switch together on the same iSN < 2000 threshold used by the
                // other reports.
                RptParamMA[13] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                RptParamMA[14] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            }
            else
            {
                RptParamMA[13] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                RptParamMA[14] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }
            //-----------------------------

            //----------------
            //Show Report
            frmReport frmR = new frmReport("",
                                        "MelvoLio.rptMA_Namouzaj06.rdlc",
                                        null,
                                        RptParamMA);

            frm.Dispose();
            frmR.Show();

        }


        /// <summary>
        /// Lists every CSAMPT row whose AMDATE lies between psFDate and psTDate, inclusive, in
        /// AMNUMB order. Each row becomes one cls_Invoice_H item, and the collection goes to
        /// rptMA_Invoices.rdlc as DataSet1. The report also gets the header fields, the summed
        /// total, its SGet_Tifkit text and a font-size string. No wait form is used here.
        /// </summary>
        private void Print_Invoices(string psFDate, string psTDate)
        {

            // Main Parameters

            string sFromTo;

            ReportParameter[] RptParamMA = new ReportParameter[13];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            // Province and area get fixed Arabic prefixes here, whereas Namouzaj05 passes the raw
            // values.
            sFromTo = "محافظة " + sSchool_Province;
            RptParamMA[02] = new ReportParameter("psProvince", sFromTo);
            sFromTo = " قضاء " + Cls_Static.sSchool_Area;
            RptParamMA[03] = new ReportParameter("psArea", sFromTo);
            RptParamMA[04] = new ReportParameter("psCity", Cls_Static.sSchool_City);
            // This is the same swapped period text as elsewhere but without parentheses, and it
            // likewise needs sABMDFR and sABMDTO to be at least four characters long.
            sFromTo = "من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1
                            + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2;
            RptParamMA[05] = new ReportParameter("psTitle", sFromTo);



            cls_Invoice pDS = new cls_Invoice();
            cls_Invoice_H pPara;

            //-----
            OleDbConnection conExp = new OleDbConnection(sConStr);
            conExp.Open();

            OleDbCommand cmdExp = conExp.CreateCommand();

            string sSQLExp = "SELECT AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB" +
                                " FROM CSAMPT WHERE AMDATE>=? AND AMDATE<=? ORDER BY AMNUMB";
            // OleDb binds ? markers by position, so the @FDate and @TDate names play no part in
            // matching. The two AddWithValue calls must stay in the same order as the markers.
            cmdExp.CommandText = sSQLExp;
            // A null bound is replaced by an empty string before binding, so a parameter value is
            // always present.
            cmdExp.Parameters.AddWithValue("@FDate", psFDate ?? "");
            cmdExp.Parameters.AddWithValue("@TDate", psTDate ?? "");

            OleDbDataReader dtrExp = cmdExp.ExecuteReader();

            decimal dGTTL = 0;

            while (dtrExp.Read())
            {
                pPara = new cls_Invoice_H();

                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMNUMB")).ToString().Trim();
                pPara.sAGNUMB = Cls_Static.IValue(sFromTo).ToString();
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMDATE")).ToString().Trim();
                // Only an eight-character AMDATE is reformatted, by inserting dashes after the
                // fourth and sixth characters: "12345678" becomes "1234-56-78". Any other length
                // leaves sAGDATE at whatever cls_Invoice_H starts with.
                if(sFromTo.Length==8)
                    pPara.sAGDATE = sFromTo.Substring(0, 4) + "-" + sFromTo.Substring(4, 2) + "-" + sFromTo.Substring(6, 2);
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMAMTB")).ToString().Trim();
                // The total adds the raw AMAMTB text through DecValue. The row's display and
                // SGet_Tifkit values are also built from that raw text, not from the parsed
                // decimal.
                dGTTL += Cls_Static.DecValue(sFromTo);
                pPara.sAGAMTB = Cls_Static.SDecDispValue(sFromTo);
                pPara.sAGAMTB_Tifkit = Cls_Static.SGet_Tifkit(sFromTo);
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMAINB")).ToString().Trim();
                // AMAINB is stored as sAGACNB after passing through IValue and ToString, so the
                // item holds the rendering of that numeric value rather than the column text.
                pPara.sAGACNB = Cls_Static.IValue(sFromTo).ToString();
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMDESC")).ToString().Trim();
                pPara.sAGDESC = sFromTo;
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AMTOBB")).ToString().Trim();
                pPara.sAGTOBB = sFromTo;

                pDS.Add(pPara);

            }

            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();

            //------
            RptParamMA[06] = new ReportParameter("psTTL", Cls_Static.SDecDispValue(dGTTL));
            // The total uses the ###0.00 pattern and gets a currency suffix. sFromTo keeps this
            // text through the signatory lines, which do not reassign it.
            sFromTo = Cls_Static.SGet_Tifkit(dGTTL.ToString("###0.00")) + " ل.ل";
            RptParamMA[07] = new ReportParameter("psTTL_Tifkit", sFromTo);
            //------
            RptParamMA[08] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParamMA[09] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[10] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[11] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            // The font-size call therefore measures the total's SGet_Tifkit text, here against
            // 106.68 mm with regular Arial at size 10.
            string SFS = Cls_Static.SGet_FitFontSize(sFromTo, 106.68, System.Drawing.GraphicsUnit.Millimeter
                                                , "Arial", 10, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            RptParamMA[12] = new ReportParameter("psTTL_Tifkit_FS", SFS);
            //---------------------
            //Show Report
            frmReport frmR = new frmReport("DataSet1",
                                        "MelvoLio.rptMA_Invoices.rdlc",
                                        pDS,
                                        RptParamMA);
            // The cursor is set back to the default before the report opens, since this method
            // shows no wait form.
            Cursor.Current = Cursors.Default;
            frmR.Show();

        }


        /// <summary>
        /// Produces one row per CSAIPT section with its name, its allotted AIAMTB, the amount spent
        /// from CSAMPT and the balance. It also totals spending and balance for the whole report.
        /// The rows go to rptMA_Expenses00.rdlc as DataSet1, alongside the header, signatory and
        /// date parameters.
        /// </summary>
        private void Print_Expenses00()
        {
            frmWait frm = new frmWait();
            frm.Show();
            // Main Parameters

            string sFromTo;

            ReportParameter[] RptParamMA = new ReportParameter[16];
            RptParamMA[00] = new ReportParameter("psSchoolName", sSchoolName);
            RptParamMA[01] = new ReportParameter("psSchoolYear", sSchoolYear);
            sFromTo = "محافظة " + sSchool_Province;
            RptParamMA[02] = new ReportParameter("psProvince", sFromTo);
            sFromTo = " قضاء " + Cls_Static.sSchool_Area;
            RptParamMA[03] = new ReportParameter("psArea", sFromTo);
            RptParamMA[04] = new ReportParameter("psCity", Cls_Static.sSchool_City);
            sFromTo = "من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1
                            + "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2;
            RptParamMA[05] = new ReportParameter("psTitle", sFromTo);

            //******************************************

            cls_Exp00 pDS = new cls_Exp00();
            cls_Exp00_H pPara;

            //-----
            OleDbConnection conExp = new OleDbConnection(sConStr);
            conExp.Open();

            OleDbCommand cmdExp = conExp.CreateCommand();

            // The LEFT JOIN keeps sections that have no CSAMPT rows. Their AMAMTB is null, which
            // IIF turns into '0', so F02 is 0 for them rather than null.
            string sSQLExp = "SELECT AINUMB,AINAME,AIAMTB,SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F02" +
                                " FROM CSAIPT " +
                                " LEFT JOIN CSAMPT ON CSAIPT.AINUMB=CSAMPT.AMAINB " +
                                " GROUP BY AINUMB,AINAME,AIAMTB" +
                                " ORDER BY AINUMB ";
            cmdExp.CommandText = sSQLExp;

            OleDbDataReader dtrExp = cmdExp.ExecuteReader();
            decimal dGTTL = 0;
            decimal dGBAL = 0;
            decimal dAIAMTB, dAINUMB_TTL, fAINUMB_BAL;

            while (dtrExp.Read())
            {
                pPara = new cls_Exp00_H();
                
                pPara.sAINUMB = dtrExp.GetValue(dtrExp.GetOrdinal("AINUMB")).ToString().Trim();
                pPara.sAINAME = dtrExp.GetValue(dtrExp.GetOrdinal("AINAME")).ToString().Trim();
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("AIAMTB")).ToString().Trim();
                dAIAMTB = Cls_Static.DecValue(sFromTo);

                // The description is a fixed prefix followed by IValue of the section number as
                // returned by its ToString.
                pPara.sAINUMB_DESC = "الفصل " + Cls_Static.IValue(pPara.sAINUMB).ToString();
                
                sFromTo = dtrExp.GetValue(dtrExp.GetOrdinal("F02")).ToString().Trim();
                dAINUMB_TTL = Cls_Static.DecValue(sFromTo);

                pPara.sAIAMTB = Cls_Static.SDecDispValue(dAIAMTB);
                pPara.sAINUMB_TTL = Cls_Static.SDecDispValue(dAINUMB_TTL);

                // Balance is allotted minus spent: AIAMTB 500 with 320 spent gives 180.
                // Overspending yields a negative balance, which also lowers dGBAL.
                fAINUMB_BAL = dAIAMTB - dAINUMB_TTL;
                pPara.sAINUMB_BAL = Cls_Static.SDecDispValue(fAINUMB_BAL);

                pDS.Add(pPara);

                //----
                dGTTL += dAINUMB_TTL;
                // dGTTL sums spending and dGBAL sums balances, so dGBAL equals the total allotted
                // minus dGTTL.
                dGBAL += fAINUMB_BAL;

            }

            dtrExp.Dispose();
            cmdExp.Dispose();
            conExp.Dispose();
            //----

            RptParamMA[06] = new ReportParameter("psGTTL", Cls_Static.SDecDispValue(dGTTL));
            // Here the grand total reaches SGet_Tifkit through plain ToString, without the ###0.00
            // pattern, so its decimal places follow the decimal's own scale.
            sFromTo = Cls_Static.SGet_Tifkit(dGTTL.ToString()) + " ل.ل";
            RptParamMA[07] = new ReportParameter("psGTTL_Tifkit", sFromTo);
            //------
            string SFS = Cls_Static.SGet_FitFontSize(sFromTo, 144.70, System.Drawing.GraphicsUnit.Millimeter
                                                , "Arial", 11, System.Drawing.FontStyle.Regular, this.CreateGraphics());
            // Width 144.70 mm and Arial 11 here. Slot 14 is filled before slots 8 to 13, and all
            // 16 slots are set by the end.
            RptParamMA[14] = new ReportParameter("psGTTL_Tifkit_FS", SFS);
            //------
            RptParamMA[08] = new ReportParameter("psGBal", Cls_Static.SDecDispValue(dGBAL));
            RptParamMA[09] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            RptParamMA[10] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            RptParamMA[11] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            RptParamMA[12] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);
            //------


            if (chkExp00.Checked)
                sFromTo = dtpExp00.Value.ToString("yyyy-MM-dd");
            else
                sFromTo = "";

            // The date is blank unless chkExp00 is checked. The reference label in slot 15 then
            // switches on iSN < 2000, like the directorate labels elsewhere.
            RptParamMA[13] = new ReportParameter("psDate", sFromTo);
            // Ta3lim
            if (Cls_Static.iSN < 2000)
                RptParamMA[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في المدرسة");
            else
                RptParamMA[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في الثانوية");
            //-----------------------------
            //---------------------
            //Show Report
            frmReport frmR = new frmReport("DataSet1",
                                        "MelvoLio.rptMA_Expenses00.rdlc",
                                        pDS,
                                        RptParamMA);
            // The wait form is disposed first, then the report opens with pDS bound as DataSet1.
            frm.Dispose();
            frmR.Show();

        }

        #endregion

    }
}
