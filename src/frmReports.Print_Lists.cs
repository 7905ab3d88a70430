/*
 * Builds and shows six school finance reports with Microsoft Report Viewer. Each print method
 * reads header values from cls_Static and opens an OleDb connection from cls_Static.sConStr. It
 * reads rows from the CS tables into a cls_Invoice or cls_ExpVsExp collection, then passes that
 * collection and a fixed-size ReportParameter array to a new frmReport, which is shown without
 * blocking. Amounts are read as text, summed as decimals and turned back into display strings
 * through cls_Static helpers. The budget-versus-spend and band methods both fill the form's
 * DT_Temp00 table, and each method disposes its connection before showing the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Lists the CSAGPT rows whose AGDATE falls between psFDate and psTDate inclusive, ordered
        /// by AGNUMB, with a running total. The bounds are compared as text, so the caller must
        /// pass them in the same eight-character year-month-day layout that AGDATE is parsed from
        /// below.
        /// </summary>
        private void Print_Invoices(string psFDate, string psTDate)
        {
            // The wait cursor stays on while the query runs and is restored just before the report
            // form is shown.
            Cursor.Current = Cursors.WaitCursor;

            // Fourteen slots, indexes 0 to 13, are all filled below. Adding a parameter means
            // growing this size and keeping each index unique.
            ReportParameter[] ReportParam = new ReportParameter[14];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            // Province and area names get fixed Arabic prefixes before they go to the report.
            string sStr = "محافظة " + cls_Static.sSchool_Province;
            ReportParam[2] = new ReportParameter("psProvince", sStr);
            sStr = " قضاء " + cls_Static.sSchool_Area;
            ReportParam[3] = new ReportParameter("psArea", sStr);
            ReportParam[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // Builds the period title from sABMDFR and sABMDTO, which must hold at least four
            // characters laid out month then day. For example "0915" yields "15-09", followed by
            // the matching year from sABYEA1 or sABYEA2.
            sStr = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            ReportParam[5] = new ReportParameter("psTitle", sStr);

            // cls_Invoice collects one cls_Invoice_H per row. The same collection and row type
            // serve several reports, and their fields are reused for different columns.
            cls_Invoice cls_Invoice_Temp = new cls_Invoice();
            cls_Invoice_H cls_Invoice_H_Temp;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();

            // OleDb binds ? placeholders by position, not by name, so the two AddWithValue calls
            // below must stay in FDate, TDate order.
            string sSQLTemp = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT WHERE AGDATE>=? AND AGDATE<=? ORDER BY AGNUMB";
            cmd.CommandText = sSQLTemp;
            cmd.Parameters.AddWithValue("@FDate", psFDate);
            cmd.Parameters.AddWithValue("@TDate", psTDate);
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            decimal dTTL;
            dTTL = decimal.Zero;
            while (dr.Read())
            {
                cls_Invoice_H_Temp = new cls_Invoice_H();

                // The number is passed through iValue and printed from its result, so the
                // displayed number is iValue's output rather than the raw column text.
                sStr = dr.GetValue(dr.GetOrdinal("AGNUMB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGNUMB = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("AGDATE")).ToString().Trim();
                // An eight-character yyyyMMdd value is rearranged to dd-MM-yyyy. Any other length,
                // including an empty or null column, leaves sAGDATE unset.
                if (sStr.Length == 8)
                    cls_Invoice_H_Temp.sAGDATE = sStr.Substring(6, 2) + "-" + sStr.Substring(4, 2) + "-" + sStr.Substring(0, 4);

                sStr = dr.GetValue(dr.GetOrdinal("AGAMTB")).ToString().Trim();
                // The same trimmed text feeds the decimal total and both display forms, so the
                // total agrees with the listed rows.
                dTTL = dTTL + cls_Static.decValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB = cls_Static.sDecDispValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sStr);

                sStr = dr.GetValue(dr.GetOrdinal("AGACNB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGACNB = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("AGBANN")).ToString().Trim();
                cls_Invoice_H_Temp.sAGBANN = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("AGDESC")).ToString().Trim();
                cls_Invoice_H_Temp.sAGDESC = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("AGTOBB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGTOBB = sStr;

                cls_Invoice_Temp.Add(cls_Invoice_H_Temp);
            }
            // All rows are in memory before the connection is released, and the report works only
            // from the collection.
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();

            sStr = cls_Static.sDecDispValue(dTTL);
            ReportParam[6] = new ReportParameter("psTTL", sStr);

            // The total is formatted with two decimals and no group separators before sGet_Tifkit,
            // so 1234.5 becomes "1234.50". A fixed currency suffix is then appended.
            sStr = cls_Static.sGet_Tifkit(dTTL.ToString("###0.00")) + " ل.ل";
            ReportParam[7] = new ReportParameter("psTTL_Tifkit", sStr);
            string sFontSize;
            // The suffixed text, a width of 108.8 mm and a base font of Arial 10 regular go to
            // sGet_FitFontSize with a Graphics from this form. Its string result becomes the
            // psTTL_Tifkit_FS parameter.
            sFontSize = cls_Static.sGet_FitFontSize(sStr, 108.8, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
            ReportParam[8] = new ReportParameter("psTTL_Tifkit_FS", sFontSize);
            //-----------------------------------------------------
            ReportParam[9] = new ReportParameter("psDirector", cls_Static.sDirector);
            // The signatory names come straight from cls_Static with no formatting.
            ReportParam[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            ReportParam[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            ReportParam[12] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            // Only the exact value "F" selects the feminine form of the committee-head title. Any
            // other value, including an empty one, gives the masculine form.
            if (cls_Static.sDirector_Gender == "F")
                sStr = "رئيسة اللجنة المالية";
            else
                sStr = "رئيس اللجنة المالية";
            ReportParam[13] = new ReportParameter("psHeadOf_LM", sStr);
            // frmReport receives the data-source name, the embedded report definition name, the
            // filled collection and the parameters. Show is non-modal, so this method returns
            // while the report stays open.
            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_Invoices.rdlc",
                cls_Invoice_Temp, ReportParam);

            Cursor.Current = Cursors.Default;
            frmReport_Temp.Show();
        }//Print_Invoices
        //---------------------------------------------------------
        private void Print_Incomes()
        {
            // Lists every CSAKPT row with no date filter, ordered by AKNUMB. It reuses
            // cls_Invoice_H and its AG-named fields to carry the AK columns.
            Cursor.Current = Cursors.WaitCursor;

            // There are fifteen slots: the same fourteen as the invoice list plus psDate at index
            // 14.
            ReportParameter[] ReportParam = new ReportParameter[15];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sStr = "محافظة " + cls_Static.sSchool_Province;
            ReportParam[2] = new ReportParameter("psProvince", sStr);
            sStr = " قضاء " + cls_Static.sSchool_Area;
            ReportParam[3] = new ReportParameter("psArea", sStr);
            ReportParam[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            sStr = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            ReportParam[5] = new ReportParameter("psTitle", sStr);

            cls_Invoice cls_Invoice_Temp = new cls_Invoice();
            cls_Invoice_H cls_Invoice_H_Temp;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();

            // The LEFT JOIN keeps rows whose AKAPNB matches no CSAPPT row. For those rows APNAME
            // is null and becomes an empty string below.
            string sSQLTemp = "SELECT AKNUMB,AKDATE,AKAMTB,AKAPNB,AKDESC,AKTOBB,APNAME FROM CSAKPT LEFT JOIN CSAPPT ON CSAKPT.AKAPNB=CSAPPT.APNUMB ORDER BY AKNUMB";
            cmd.CommandText = sSQLTemp;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            decimal dTTL;
            dTTL = decimal.Zero;
            while (dr.Read())
            {
                cls_Invoice_H_Temp = new cls_Invoice_H();

                sStr = dr.GetValue(dr.GetOrdinal("AKNUMB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGNUMB = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("AKDATE")).ToString().Trim();
                if (sStr.Length == 8)
                    cls_Invoice_H_Temp.sAGDATE = sStr.Substring(6, 2) + "-" + sStr.Substring(4, 2) + "-" + sStr.Substring(0, 4);

                sStr = dr.GetValue(dr.GetOrdinal("AKAMTB")).ToString().Trim();
                // The amount text is added to the total and formatted the same way as in the
                // invoice list.
                dTTL = dTTL + cls_Static.decValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB = cls_Static.sDecDispValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sStr);

                // The joined name, not a number, fills sAGBANN, so this report shows text in the
                // column where the invoice list shows a number.
                sStr = dr.GetValue(dr.GetOrdinal("APNAME")).ToString().Trim();
                cls_Invoice_H_Temp.sAGBANN = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("AKDESC")).ToString().Trim();
                cls_Invoice_H_Temp.sAGDESC = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("AKTOBB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGTOBB = sStr;

                cls_Invoice_Temp.Add(cls_Invoice_H_Temp);
            }//While
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();

            ReportParam[6] = new ReportParameter("psTTL", cls_Static.sDecDispValue(dTTL));

            // The format "###0" rounds to a whole number before sGet_Tifkit, so 1234.5 becomes
            // "1235" rather than the two-decimal text the invoice list uses.
            sStr = cls_Static.sGet_Tifkit(dTTL.ToString("###0")) + " ل.ل";
            ReportParam[7] = new ReportParameter("psTTL_Tifkit", sStr);
            string sFontSize;
            sFontSize = cls_Static.sGet_FitFontSize(sStr, 108.8, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
            // The fit width and base font match the invoice list, so the same report layout width
            // is assumed.
            ReportParam[8] = new ReportParameter("psTTL_Tifkit_FS", sFontSize);
            //-----------------------------------------------------
            ReportParam[9] = new ReportParameter("psDirector", cls_Static.sDirector);
            ReportParam[10] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            ReportParam[11] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            ReportParam[12] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sStr = "رئيسة اللجنة المالية";
            else
                sStr = "رئيس اللجنة المالية";
            ReportParam[13] = new ReportParameter("psHeadOf_LM", sStr);

            // The date picked in dtpIncome is sent to the report as yyyy-MM-dd text.
            sStr = dtpIncome.Value.ToString("yyyy-MM-dd");
            ReportParam[14] = new ReportParameter("psDate", sStr);

            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_Incomes.rdlc",
                cls_Invoice_Temp, ReportParam);

            Cursor.Current = Cursors.Default;
            frmReport_Temp.Show();
        }//Print_Incomes
        //---------------------------------------------------------
        private void Print_BudgetExpVsSpend()
        {
            // A frmWait window stands in for the wait cursor while the per-account queries run,
            // and it is disposed just before the report appears.
            frmWait frmWait_Temp = new frmWait();
            frmWait_Temp.Show();

            // There are eleven slots. This report has no psTitle, so psTTL sits at index 5.
            ReportParameter[] ReportParam = new ReportParameter[11];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sStr = "محافظة " + cls_Static.sSchool_Province;
            ReportParam[2] = new ReportParameter("psProvince", sStr);
            sStr = " قضاء " + cls_Static.sSchool_Area;
            ReportParam[3] = new ReportParameter("psArea", sStr);
            ReportParam[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            //-----------------------------------------------------
            cls_ExpVsExp cls_ExpVsExp_Temp = new cls_ExpVsExp();
            cls_ExpVsExp_H cls_ExpVsExp_H_Temp;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            //------------------------------------------------------------
            string AEAMTB2 = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            // Accounts without CSAEPT rows give a null AEAMTB in the LEFT JOIN. IIF swaps the null
            // for '0' so VAL returns 0 and the account still appears with a zero budget. AGAMTB2
            // applies the same guard to the spend sum.
            string AGAMTB2 = "IIF(ISNULL(AGAMTB),'0',AGAMTB)";
            //===========================================================
            string sSQLTemp = "SELECT ACNUMB,ACNAME,SUM(VAL(" + AEAMTB2 + ")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            // Sums each account's CSAEPT amounts, with VAL reading the text column as a number.
            // The result has one row per account, ordered by ACNUMB.
            cmd.CommandText = sSQLTemp;
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            // DT_Temp00 is a form member that Print_SeasBand also fills, so its rows are cleared
            // before this fill.
            DT_Temp00.Rows.Clear();
            da.Fill(DT_Temp00);
            //------------------------------------------------------------
            OleDbDataReader dr = null;
            // dr is declared outside the loop so the last reader can be disposed after it. It
            // stays null when the table has no accounts.
            string sAMTD, sACNUMB;
            decimal dAMTD, dAMTS;
            // dAMTS accumulates spending only, so psTTL is the total spent, not the total budget.
            dAMTS = decimal.Zero;
            for (int i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                cls_ExpVsExp_H_Temp = new cls_ExpVsExp_H();

                sACNUMB = DT_Temp00.Rows[i]["ACNUMB"].ToString().Trim();
                // The raw sACNUMB text, not the iValue form, is bound in the queries below, so it
                // must match AGACNB, AHACNF and AHACNT as stored.
                cls_ExpVsExp_H_Temp.sACNUMB = cls_Static.iValue(sACNUMB).ToString();

                sStr = DT_Temp00.Rows[i]["ACNAME"].ToString().Trim();
                cls_ExpVsExp_H_Temp.sACNAME = sStr;

                sAMTD = DT_Temp00.Rows[i]["F02"].ToString().Trim();
                dAMTD = cls_Static.decValue(sAMTD);
                // The budget is shown even when it is zero, and it is the starting figure for the
                // new balance below.
                cls_ExpVsExp_H_Temp.sBudget = cls_Static.sDecDispValue(dAMTD);
                //====================================================================
                sSQLTemp = "SELECT SUM(VAL(" + AGAMTB2 + ")) AS F00 FROM CSAGPT WHERE AGACNB=?";
                // Three follow-up queries reuse one command. Each time the CommandText is replaced
                // and the Parameters are cleared; otherwise earlier values would stay bound ahead
                // of the new one.
                cmd.CommandText = sSQLTemp;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                // An aggregate without GROUP BY still returns one row when nothing matches, with a
                // null sum that reads as an empty string. The else branch covers a reader that
                // returns no row at all.
                dr = cmd.ExecuteReader();
                if (dr.Read())
                    sAMTD = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sAMTD = "";
                // The reader is closed before the next ExecuteReader, since OleDb allows only one
                // open reader per connection.
                dr.Close();
                decimal dAMTDT = cls_Static.decValue(sAMTD);
                //====================================================================
                sSQLTemp = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNF=?";
                // CSAHPT rows whose AHACNF is this account are subtracted from the balance. Rows
                // whose AHACNT is this account are added back.
                cmd.CommandText = sSQLTemp;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                    sAMTD = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sAMTD = "";
                dr.Close();
                decimal dAMTDF = cls_Static.decValue(sAMTD);//Export To Other
                //====================================================================
                sSQLTemp = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNT=?";
                cmd.CommandText = sSQLTemp;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ACNUMB", sACNUMB);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                    sAMTD = dr.GetValue(dr.GetOrdinal("F00")).ToString().Trim();
                else
                    sAMTD = "";
                dr.Close();
                decimal dAMTDI = cls_Static.decValue(sAMTD);//Import To This
                //====================================================================
                dAMTS = dAMTS + dAMTDT;
                cls_ExpVsExp_H_Temp.sSpend = cls_Static.sDecDispValue(dAMTDT);
                cls_ExpVsExp_H_Temp.sExported = cls_Static.sDecDispValue(dAMTDF);
                cls_ExpVsExp_H_Temp.sImpoted = cls_Static.sDecDispValue(dAMTDI);
                // New balance = budget − spent − moved out + moved in. For example, 1000 − 300 −
                // 100 + 50 gives 650.
                cls_ExpVsExp_H_Temp.sNewBal = cls_Static.sDecDispValue((dAMTD - dAMTDT - dAMTDF + dAMTDI));


                cls_ExpVsExp_Temp.Add(cls_ExpVsExp_H_Temp);
            }
            // Only the last reader is still referenced here, because earlier ones were closed
            // inside the loop.
            if (dr != null)
                dr.Dispose();
            da.Dispose();
            cmd.Dispose();
            conn.Dispose();

            sStr = cls_Static.sDecDispValue(dAMTS);
            ReportParam[5] = new ReportParameter("psTTL", sStr);
            //-----------------------------------------------------
            ReportParam[6] = new ReportParameter("psDirector", cls_Static.sDirector);
            ReportParam[7] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            ReportParam[8] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            ReportParam[9] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sStr = "رئيسة اللجنة المالية";
            else
                sStr = "رئيس اللجنة المالية";
            ReportParam[10] = new ReportParameter("psHeadOf_LM", sStr);

            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_ExpensesVsExpected.rdlc",
                cls_ExpVsExp_Temp, ReportParam);

            frmWait_Temp.Dispose();
            frmReport_Temp.Show();
        }//Print_BudgetExpVsSpend
        //---------------------------------------------------------
        private void Print_BudgetSeasons()
        {
            // Lists each account's budget total from CSAEPT using the same query as the
            // budget-versus-spend report, but without the per-account follow-up queries.
            frmWait frmWait_Temp = new frmWait();
            frmWait_Temp.Show();

            // Twelve slots, indexes 0 to 11, are used, with a fixed title built from the school
            // year at index 5.
            ReportParameter[] ReportParam = new ReportParameter[12];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sStr = "محافظة " + cls_Static.sSchool_Province;
            ReportParam[2] = new ReportParameter("psProvince", sStr);
            sStr = " قضاء " + cls_Static.sSchool_Area;
            ReportParam[3] = new ReportParameter("psArea", sStr);
            ReportParam[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            sStr = "مشروع الموازنة للعام الدراسي  " + cls_Static.sSchoolYear;
            ReportParam[5] = new ReportParameter("psTitle", sStr);
            //-----------------------------------------------------
            cls_ExpVsExp cls_ExpVsExp_Temp = new cls_ExpVsExp();
            cls_ExpVsExp_H cls_ExpVsExp_H_Temp;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            string AEAMTB2 = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            // Accounts with no CSAEPT rows still appear, summed as 0 through the IIF guard.
            string sSQLTemp = "SELECT ACNUMB,ACNAME,SUM(VAL(" + AEAMTB2 + ")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            cmd.CommandText = sSQLTemp;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            decimal dAMTD;
            decimal dAMTS;
            dAMTS = decimal.Zero;
            int iRowNO = 0;
            while (dr.Read())
            {
                cls_ExpVsExp_H_Temp = new cls_ExpVsExp_H();

                sStr = dr.GetValue(dr.GetOrdinal("ACNUMB")).ToString().Trim();
                cls_ExpVsExp_H_Temp.sACNUMB = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("ACNAME")).ToString().Trim();
                cls_ExpVsExp_H_Temp.sACNAME = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("F02")).ToString().Trim();
                dAMTD = cls_Static.decValue(sStr);
                // Here dAMTS sums budgets, so psTTL is the budget total.
                dAMTS = dAMTS + dAMTD;
                cls_ExpVsExp_H_Temp.sBudget = cls_Static.sDecDispValue(dAMTD);
                iRowNO = iRowNO + 1;
                // sNewBal carries a running row number starting at 1, not a balance.
                cls_ExpVsExp_H_Temp.sNewBal = iRowNO.ToString();

                cls_ExpVsExp_Temp.Add(cls_ExpVsExp_H_Temp);
            }
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();

            sStr = cls_Static.sDecDispValue(dAMTS);
            ReportParam[6] = new ReportParameter("psTTL", sStr);
            //-----------------------------------------------------
            ReportParam[7] = new ReportParameter("psDirector", cls_Static.sDirector);
            ReportParam[8] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            ReportParam[9] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            ReportParam[10] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sStr = "رئيسة اللجنة المالية";
            else
                sStr = "رئيس اللجنة المالية";
            ReportParam[11] = new ReportParameter("psHeadOf_LM", sStr);
            //-----------------------------------------------------
            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_BudgetSeasons.rdlc",
                cls_ExpVsExp_Temp, ReportParam);

            frmWait_Temp.Dispose();
            frmReport_Temp.Show();
        }//Print_BudgetSeasons
        //---------------------------------------------------------
        private void Print_Hares(string psAGTOBB)
        {
            // Lists the CSAGPT rows whose AGTOBB equals psAGTOBB, ordered by AGNUMB, with their
            // total.
            frmWait frmWait_Temp = new frmWait();
            frmWait_Temp.Show();

            // There are only five slots: the school header, the total, its sGet_Tifkit text and
            // that text's font size. There is no period, area or signatory block.
            ReportParameter[] ReportParam = new ReportParameter[5];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            cls_Invoice cls_Invoice_Temp = new cls_Invoice();
            cls_Invoice_H cls_Invoice_H_Temp;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();

            // psAGTOBB goes through cls_Static.sGet_sStrSQL and is placed inside single quotes in
            // the SQL text instead of being bound as a ? parameter.
            string sSQLTemp = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE AGTOBB='" + cls_Static.sGet_sStrSQL(psAGTOBB) + "' ORDER BY AGNUMB";
            cmd.CommandText = sSQLTemp;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            string sStr;
            decimal dTTL;
            dTTL = decimal.Zero;
            while (dr.Read())
            {
                cls_Invoice_H_Temp = new cls_Invoice_H();

                sStr = dr.GetValue(dr.GetOrdinal("AGNUMB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGNUMB = cls_Static.iValue(sStr).ToString();

                sStr = dr.GetValue(dr.GetOrdinal("AGDATE")).ToString().Trim();
                if (sStr.Length == 8)
                    cls_Invoice_H_Temp.sAGDATE = sStr.Substring(6, 2) + "-" + sStr.Substring(4, 2) + "-" + sStr.Substring(0, 4);

                sStr = dr.GetValue(dr.GetOrdinal("AGAMTB")).ToString().Trim();
                dTTL = dTTL + cls_Static.decValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB = cls_Static.sDecDispValue(sStr);
                cls_Invoice_H_Temp.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sStr);

                sStr = dr.GetValue(dr.GetOrdinal("AGTELB")).ToString().Trim();
                // AGTELB is stored in sAGBANN, so the report column bound to that field shows it.
                cls_Invoice_H_Temp.sAGBANN = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("AGDESC")).ToString().Trim();
                cls_Invoice_H_Temp.sAGDESC = sStr;

                sStr = dr.GetValue(dr.GetOrdinal("AGTOBB")).ToString().Trim();
                cls_Invoice_H_Temp.sAGTOBB = sStr;

                cls_Invoice_Temp.Add(cls_Invoice_H_Temp);
            }
            dr.Dispose();
            cmd.Dispose();
            conn.Dispose();

            ReportParam[2] = new ReportParameter("psTTL", cls_Static.sDecDispValue(dTTL));

            // The total goes through sDecStoredValue instead of a format string before
            // sGet_Tifkit, and no currency suffix is added here.
            sStr = cls_Static.sGet_Tifkit(cls_Static.sDecStoredValue(dTTL));
            ReportParam[3] = new ReportParameter("psTTL_Tifkit", sStr);
            string sFontSize;
            // This report uses a narrower fit width of 72.349 mm.
            sFontSize = cls_Static.sGet_FitFontSize(sStr, 72.349, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
            ReportParam[4] = new ReportParameter("psTTL_Tifkit_FS", sFontSize);

            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_Hares.rdlc",
                cls_Invoice_Temp, ReportParam);

            frmWait_Temp.Dispose();
            frmReport_Temp.Show();
        }//Print_Hares
        //---------------------------------------------------------
        private void Print_SeasBand(string psACNUMB, string psAEBANN)
        {
            // Builds a grouped listing per account (ACNUMB) and band (AEBANN). Each row shows the
            // band's own amount, what has been paid against it and the remainder. When psACNUMB
            // and psAEBANN are non-empty, they narrow the rows.
            frmWait frmWait_Temp = new frmWait();
            frmWait_Temp.Show();

            string sStr;
            // There are seven slots: the school header and the signatory block. The totals travel
            // on each row instead of as parameters.
            ReportParameter[] ReportParam = new ReportParameter[7];

            ReportParam[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            ReportParam[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            ReportParam[2] = new ReportParameter("psDirector", cls_Static.sDirector);
            ReportParam[3] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            ReportParam[4] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            ReportParam[5] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            if (cls_Static.sDirector_Gender == "F")
                sStr = "رئيسة اللجنة المالية";
            else
                sStr = "رئيس اللجنة المالية";
            ReportParam[6] = new ReportParameter("psHeadOf_LM", sStr);

            //=============================================
            cls_Invoice cls_Invoice_Temp = new cls_Invoice();
            cls_Invoice_H cls_Invoice_H_Temp;
            //=============================================

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            // Accounts are joined to their CSAEPT band rows, and those to CSAGPT rows with the
            // same account and band. The nested LEFT JOINs keep accounts without bands and bands
            // without payments, and their missing columns read as empty strings.
            OleDbCommand cmd = conn.CreateCommand();
            //--------------------------------------
            string sSQLTemp = "SELECT ACNUMB,AEBANN,AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB,ACNAME,AEBNAM,AEAMTB FROM (CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN ";
            //--------
            string sWHERETemp;
            // The filter is built as text while its values are added in the same order, ACNUMB
            // then AEBANN, because OleDb binds ? by position.
            sWHERETemp = "";
            if (psACNUMB.Length > 0)
            {
                sWHERETemp = "WHERE  ACNUMB=? ";
                cmd.Parameters.AddWithValue("@ACNUMB", psACNUMB);
            }
            if (psAEBANN.Length > 0)
            {
                sWHERETemp = sWHERETemp + "AND AEBANN=?";
                cmd.Parameters.AddWithValue("@AEBANN", psAEBANN);
            }

            // Sorting by ACNUMB, AEBANN, AGNUMB keeps each account's bands and each band's
            // payments together. The change detection in the loop depends on this order.
            sSQLTemp = sSQLTemp + sWHERETemp + " ORDER BY ACNUMB,AEBANN,AGNUMB";

            cmd.CommandText = sSQLTemp;
            // DT_Temp00 is shared with Print_BudgetExpVsSpend, so leftover rows are removed first.
            DT_Temp00.Clear();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(DT_Temp00);

            string sACNUMB, sAEBANN, sACNUMB_PRV, sAEBANN_PRV;
            string sACNUMB_TTL, sAEBANN_TTL, sAEBANN_Exp, sAEBANN_Exp_Tifkit, sAEBANN_Bal, sAEBANN_Bal_Tifkit;
            string sFontSize;
            // The _PRV values start empty, so a first row with a non-empty ACNUMB always counts as
            // a new account and computes its group figures.
            sAEBANN_TTL = sACNUMB_TTL = sAEBANN_Exp_Tifkit = sAEBANN_Exp = sAEBANN_Bal_Tifkit = sAEBANN_Bal = sACNUMB_PRV = sAEBANN_PRV = "";
            // The string forms of the group figures persist across iterations. Rows in the same
            // account and band reuse the values computed at that group's first row.
            decimal dAEBANN_Bal, dAGAMTB_TTL, dAEBANN_Exp;
            //----------------
            for (int i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                cls_Invoice_H_Temp = new cls_Invoice_H();
                //-----------------------
                sACNUMB = DT_Temp00.Rows[i]["ACNUMB"].ToString().Trim();
                sAEBANN = DT_Temp00.Rows[i]["AEBANN"].ToString().Trim();

                // A new account refreshes the account total and the band figures, and a new band
                // within the same account refreshes only the band figures. Any other row reuses
                // the previous strings.
                if (sACNUMB != sACNUMB_PRV)
                {
                    //****************************
                    dAGAMTB_TTL = cls_Static.dGet_AEAMTB_TTL(sACNUMB);
                    // dGet_AEAMTB_TTL supplies the account-level figure shown as sACNUMB_TTL.
                    // dAGAMTB_TTL is then overwritten by the band's paid total below.
                    sACNUMB_TTL = cls_Static.sDecDispValue(dAGAMTB_TTL);
                    //----------------
                    sStr = DT_Temp00.Rows[i]["AEAMTB"].ToString().Trim();
                    // AEAMTB is the band's own amount from CSAEPT, and a zero value is shown as a
                    // blank instead of 0.
                    dAEBANN_Exp = cls_Static.decValue(sStr);
                    if (dAEBANN_Exp == decimal.Zero)
                        sAEBANN_TTL = "";
                    else
                        sAEBANN_TTL = cls_Static.sDecDispValue(dAEBANN_Exp);
                    //----------------
                    dAGAMTB_TTL = cls_Static.dGet_AGAMTB_TTL(sACNUMB, sAEBANN);
                    // A band with nothing paid gets blank paid strings, which later leaves the
                    // row's Exp fields unset.
                    if (dAGAMTB_TTL == decimal.Zero)
                    {
                        sAEBANN_Exp = "";
                        sAEBANN_Exp_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Exp = cls_Static.sDecDispValue(dAGAMTB_TTL);
                        // The paid total is formatted with two decimals and no group separators,
                        // then gets a currency suffix with a trailing dot.
                        sAEBANN_Exp_Tifkit = cls_Static.sGet_Tifkit(dAGAMTB_TTL.ToString("#0.00")) + " ل.ل.";
                    }

                    //----------------
                    dAEBANN_Bal = dAEBANN_Exp - dAGAMTB_TTL;
                    // Remainder = band amount − paid, so 500 − 200 gives 300. With nothing paid
                    // the remainder equals the band amount, and an exact zero is blanked.
                    if (dAEBANN_Bal == decimal.Zero)
                    {
                        sAEBANN_Bal = "";
                        sAEBANN_Bal_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Bal = cls_Static.sDecDispValue(dAEBANN_Bal);
                        sAEBANN_Bal_Tifkit = cls_Static.sGet_Tifkit(dAEBANN_Bal.ToString("#0.00")) + " ل.ل.";                    
                    }
                    //****************************
                }
                else if (sAEBANN != sAEBANN_PRV)
                {
                    //----------------
                    sStr = DT_Temp00.Rows[i]["AEAMTB"].ToString().Trim();
                    // Same computation as the new-account branch, without refreshing the account
                    // total.
                    dAEBANN_Exp = cls_Static.decValue(sStr);
                    if (dAEBANN_Exp == decimal.Zero)
                        sAEBANN_TTL = "";
                    else
                        sAEBANN_TTL = cls_Static.sDecDispValue(dAEBANN_Exp);
                    //----------------
                    dAGAMTB_TTL = cls_Static.dGet_AGAMTB_TTL(sACNUMB, sAEBANN);
                    if (dAGAMTB_TTL == decimal.Zero)
                    {
                        sAEBANN_Exp = "";
                        sAEBANN_Exp_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Exp = cls_Static.sDecDispValue(dAGAMTB_TTL);
                        sAEBANN_Exp_Tifkit = cls_Static.sGet_Tifkit(dAGAMTB_TTL.ToString("#0.00")) + " ل.ل.";
                    }

                    //----------------
                    dAEBANN_Bal = dAEBANN_Exp - dAGAMTB_TTL;
                    if (dAEBANN_Bal == decimal.Zero)
                    {
                        sAEBANN_Bal = "";
                        sAEBANN_Bal_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Bal = cls_Static.sDecDispValue(dAEBANN_Bal);
                        sAEBANN_Bal_Tifkit = cls_Static.sGet_Tifkit(dAEBANN_Bal.ToString("#0.00")) + " ل.ل.";
                    }
                    //****************************
                }
                //=====================================
                cls_Invoice_H_Temp.sACNUMB = sACNUMB;
                // Every row carries the current account and band figures so the report can show
                // them per group.
                cls_Invoice_H_Temp.sACNUMB_TTL = sACNUMB_TTL;
                cls_Invoice_H_Temp.sAEBANN = sAEBANN;
                // ACNUMB and AEBANN are joined with no separator into one combined value for the
                // account-band pair.
                cls_Invoice_H_Temp.sACNUMB_AEBANN = sACNUMB + sAEBANN;
                cls_Invoice_H_Temp.sAGACNB = cls_Static.iValue(sACNUMB).ToString();
                cls_Invoice_H_Temp.sACNAME = DT_Temp00.Rows[i]["ACNAME"].ToString().Trim();
                // Band fields are filled only when iValue gives a positive band number. Accounts
                // without CSAEPT rows have an empty AEBANN.
                if (cls_Static.iValue(sAEBANN) > 0)
                {
                    cls_Invoice_H_Temp.sAGBANN = cls_Static.iValue(sAEBANN).ToString();
                    cls_Invoice_H_Temp.sAEBNAM = DT_Temp00.Rows[i]["AEBNAM"].ToString().Trim();
                    cls_Invoice_H_Temp.sAEBANN_TTL = sAEBANN_TTL;
                }

                sStr = DT_Temp00.Rows[i]["AGNUMB"].ToString().Trim();
                // Payment fields are filled only when the row joined a CSAGPT record with a
                // positive AGNUMB. A band without payments yields a row with just the group
                // figures.
                if (cls_Static.iValue(sStr) > 0)
                {
                    cls_Invoice_H_Temp.sAGNUMB = cls_Static.iValue(sStr).ToString();

                    sStr = DT_Temp00.Rows[i]["AGDATE"].ToString().Trim();
                    if (sStr.Length == 8)
                        cls_Invoice_H_Temp.sAGDATE = sStr.Substring(6, 2) + "-" + sStr.Substring(4, 2) + "-" + sStr.Substring(0, 4);

                    sStr = DT_Temp00.Rows[i]["AGAMTB"].ToString().Trim();
                    cls_Invoice_H_Temp.sAGAMTB = cls_Static.sDecDispValue(sStr);
                    cls_Invoice_H_Temp.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sStr) + " ل.ل."; 
                    // Each payment's amount text is fitted to 53.88 mm, and a new Graphics is
                    // created from this form for each call.
                    sFontSize = cls_Static.sGet_FitFontSize(cls_Invoice_H_Temp.sAGAMTB_Tifkit, 53.88, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
                    cls_Invoice_H_Temp.sAGAMTB_Tifkit_FS = sFontSize;
                    cls_Invoice_H_Temp.sAGDESC = DT_Temp00.Rows[i]["AGDESC"].ToString().Trim();
                    cls_Invoice_H_Temp.sAGTOBB = DT_Temp00.Rows[i]["AGTOBB"].ToString().Trim();                    
                }
                //=====================================
                if (sAEBANN_Exp.Length > 0)
                {
                    // The Exp and Bal strings are blank when their amount is zero, so these fields
                    // stay unset for such rows. Their texts are fitted to 118.88 mm.
                    cls_Invoice_H_Temp.sAEBANN_Exp = sAEBANN_Exp;
                    cls_Invoice_H_Temp.sAEBANN_Exp_Tifkit = sAEBANN_Exp_Tifkit;
                    sFontSize = cls_Static.sGet_FitFontSize(sAEBANN_Exp_Tifkit, 118.88, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
                    cls_Invoice_H_Temp.sAEBANN_Exp_Tifkit_FS = sFontSize;
                }
                if (sAEBANN_Bal.Length > 0)
                {
                    cls_Invoice_H_Temp.sAEBANN_Bal = sAEBANN_Bal;
                    cls_Invoice_H_Temp.sAEBANN_Bal_Tifkit = sAEBANN_Bal_Tifkit;
                    sFontSize = cls_Static.sGet_FitFontSize(sAEBANN_Bal_Tifkit, 118.88, GraphicsUnit.Millimeter, "Arial", 10, FontStyle.Regular, this.CreateGraphics());
                    cls_Invoice_H_Temp.sAEBANN_Bal_Tifkit_FS = sFontSize;
                }
                //----------------
                cls_Invoice_Temp.Add(cls_Invoice_H_Temp);
                //-----------------------
                sACNUMB_PRV = sACNUMB;
                // These are stored after the row is added so the next row can detect a change of
                // account or band.
                sAEBANN_PRV = sAEBANN;
            }
            // Only the adapter, command and connection are disposed here, and DT_Temp00 keeps its
            // rows after the method returns.
            da.Dispose();
            cmd.Dispose();
            conn.Dispose();
            // The collection is bound through the same DataSet1 name as the other lists, using the
            // rptSM_SeasBan_V2 definition.
            frmReport frmReport_Temp = new frmReport("DataSet1", "MelvoLio.rptSM_SeasBan_V2.rdlc",
              cls_Invoice_Temp, ReportParam);

            frmWait_Temp.Dispose();
            frmReport_Temp.Show();
        }
        //---------------------------------------------------------
    }//class
}//namespace
