/*
 * Builds three RDLC reports and routes the Extract button to the chosen extract routine. Each
 * Print_ method follows the same order. It shows a frmWait form, fills a ReportParameter array
 * from cls_Static settings, and opens its own OleDb connection. It reads rows into an item
 * collection (cls_ExpVsExp or cls_Invoice) and closes the connection. It then disposes the wait
 * form and shows a frmReport bound to an embedded .rdlc resource under the dataset name
 * "DataSet1". Print_SeasBand also uses the form-level table DT_Temp00, which it clears and refills
 * on every call. The click handler reads only radio buttons and combo boxes and passes their
 * values on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using CSSControls;
using cs_UserControls;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Lists every account with the sum of its budget lines, numbers the rows 1, 2, 3… and
        /// passes the grand total and the signature names as parameters.
        /// </summary>
        private void Print_BudgetSeasons()
        {
            //************************************************************
            frmWait wt = new frmWait();
            // The wait form stays open while the query runs and the report form is built. It is
            // disposed just before the report is shown.
            wt.Show();

            //***************************************************
            ReportParameter[] RptParams = new ReportParameter[12];

            RptParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RptParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string sMsg;

            // sMsg is reused as scratch text for several parameters. Each value is built just
            // before the ReportParameter that copies it.
            sMsg = "محافظة " + cls_Static.sSchool_Province;
            RptParams[2] = new ReportParameter("psProvince", sMsg);
            sMsg = " قضاء " + cls_Static.sSchool_Area;
            RptParams[3] = new ReportParameter("psArea", sMsg);

            RptParams[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            sMsg = "مشروع الموازنة للعام الدراسي  " + cls_Static.sSchoolYear;
            RptParams[5] = new ReportParameter("psTitle", sMsg);

            cls_ExpVsExp rptTG = new cls_ExpVsExp();
            cls_ExpVsExp_H itemH;

            //**************************************
            OleDbConnection DBCon = new OleDbConnection(cls_Static.sConStr);
            DBCon.Open();

            System.Data.OleDb.OleDbCommand DBCmd = DBCon.CreateCommand();

            //*************************************************
            string Format01 = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";

            // The LEFT JOIN keeps accounts that have no CSAEPT rows. For those, AEAMTB is null,
            // and Format01 turns it into '0' before VAL. For example, lines of 100, 250 and a null
            // give F02 = 350, and an account with no lines gets 0 instead of a null sum.
            string sComm = "SELECT ACNUMB,ACNAME,SUM(VAL(" + Format01 +
                ")) AS F02 FROM " +
                        "CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB " +
                        "GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";

            //*********************************************************
            DBCmd.CommandText = sComm;
            OleDbDataReader DBRdr = DBCmd.ExecuteReader();

            // decTTL adds up every account's F02 as the reader walks the rows, and becomes psTTL
            // after the loop.
            decimal decValue, decTTL=0;
            int iCount = 0;

            while (DBRdr.Read())
            {
                itemH = new cls_ExpVsExp_H();

                //Glossary Number
                string sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("ACNUMB")).ToString().Trim();
                // The account number goes through iValue and back to a string, so the report shows
                // it in that numeric form rather than as stored text.
                itemH.sACNUMB = cls_Static.iValue(sTmp00).ToString();

                //Glossary Name
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("ACNAME")).ToString().Trim();
                itemH.sACNAME = sTmp00;

                //Budget Value
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("F02")).ToString().Trim();
                // The same decimal feeds both the running total and the displayed budget, so the
                // displayed rows and psTTL always come from one conversion.
                decValue = cls_Static.decValue(sTmp00);
                decTTL += decValue;
                itemH.sBudget = cls_Static.sDecDispValue(decValue);

                //Record Number
                iCount++;
                // sNewBal holds the row counter here, not a balance. The first account gets "1",
                // the second "2", and so on, in ACNUMB order.
                itemH.sNewBal = iCount.ToString();

                rptTG.Add(itemH);
            }

            // The reader must be disposed before the connection. The parameters below need only
            // decTTL and static values, so nothing else depends on the open connection.
            DBRdr.Dispose();
            DBCmd.Dispose();
            DBCon.Dispose();

            RptParams[6] = new ReportParameter("psTTL", cls_Static.sDecDispValue(decTTL));
            RptParams[7] = new ReportParameter("psDirector", cls_Static.sDirector);
            RptParams[8] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RptParams[9] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RptParams[10] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
            // Only an exact "F" picks the first label. Any other value, including empty, picks the
            // second.
            if (cls_Static.sDirector_Gender == "F")
                sMsg = "رئيسة اللجنة المالية";
            else
                sMsg = "رئيس اللجنة المالية";
            RptParams[11] = new ReportParameter("psHeadOf_LM", sMsg);

            // The report resource name and "DataSet1" must match the dataset and file names inside
            // the .rdlc, or the viewer cannot bind rptTG.
            frmReport rpt = new frmReport("DataSet1", "MelvoLio.rptSM_BudgetSeasons.rdlc", rptTG, RptParams);

            wt.Dispose();
            rpt.Show();
        }
        /// <summary>
        /// Lists every CSAGPT payment whose AGTOBB equals psAGTOBB, in AGNUMB order. The report
        /// also gets the total, its sGet_Tifkit text, and a font-size value for that text.
        /// </summary>
        private void Print_Hares(string psAGTOBB)
        {
            //************************************************************
            frmWait wt = new frmWait();
            wt.Show();

            //***************************************************
            ReportParameter[] RptParams = new ReportParameter[5];

            RptParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RptParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            //***************************************************
            cls_Invoice rptTG = new cls_Invoice();
            cls_Invoice_H itemH;

            //**************************************
            OleDbConnection DBCon = new OleDbConnection(cls_Static.sConStr);
            DBCon.Open();

            System.Data.OleDb.OleDbCommand DBCmd = DBCon.CreateCommand();

            //*************************************************
            string sComm = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB " +
                "FROM CSAGPT WHERE AGTOBB='" + cls_Static.sGet_sStrSQL(psAGTOBB) +
                "' ORDER BY AGNUMB";

            //*********************************************************
            DBCmd.CommandText = sComm;
            // The payee value is inserted into the SQL text after passing through sGet_sStrSQL,
            // not as a command parameter. Only rows with an exact AGTOBB match are read.
            OleDbDataReader DBRdr = DBCmd.ExecuteReader();

            decimal decValue, decTTL = decimal.Zero;

            while (DBRdr.Read())
            {
                itemH = new cls_Invoice_H();

                //Glossary Number
                string sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGNUMB")).ToString().Trim();
                itemH.sAGNUMB = cls_Static.iValue(sTmp00).ToString();

                //Glossary Date
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGDATE")).ToString().Trim();
                // AGDATE is stored as eight characters YYYYMMDD and shown as DD-MM-YYYY. Any other
                // length leaves sAGDATE unset.
                if (sTmp00.Length == 8)
                    itemH.sAGDATE = sTmp00.Substring(6, 2) + "-" +
                        sTmp00.Substring(4, 2) + "-" + sTmp00.Substring(0, 4);

                //Amount
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGAMTB")).ToString().Trim();

                // The raw AGAMTB string is used three times: as a decimal for the running total,
                // and directly by sDecDispValue and sGet_Tifkit for display. The row text never
                // passes through the decimal.
                decValue = cls_Static.decValue(sTmp00);
                decTTL += decValue;

                itemH.sAGAMTB = cls_Static.sDecDispValue(sTmp00);
                itemH.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sTmp00);

                //Bank
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGTELB")).ToString().Trim();
                itemH.sAGBANN = sTmp00;

                //Description
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGDESC")).ToString().Trim();
                itemH.sAGDESC = sTmp00;

                //Toward
                sTmp00 = DBRdr.GetValue(DBRdr.GetOrdinal("AGTOBB")).ToString().Trim();
                itemH.sAGTOBB = sTmp00;

                //**************************************

                rptTG.Add(itemH);

            }

            DBRdr.Dispose();
            DBCmd.Dispose();
            DBCon.Dispose();

            RptParams[2] = new ReportParameter("psTTL", cls_Static.sDecDispValue(decTTL));
            //**********************************************************************
            string sTtlTifkit = cls_Static.sGet_Tifkit(cls_Static.sDecStoredValue(decTTL));

            // The total is a decimal, so it goes through sDecStoredValue to get a string first.
            // The per-row amounts are already strings and skip that step.
            RptParams[3] = new ReportParameter("psTTL_Tifkit", sTtlTifkit);

            //***************************************************
            string sAGAMTB_Tifkit_FS;

            GraphicsUnit graphUnit = System.Drawing.GraphicsUnit.Millimeter;

            // The text is measured against a 72.349 mm width in 10-point regular Arial on this
            // form's Graphics. The resulting string goes into psTTL_Tifkit_FS.
            sAGAMTB_Tifkit_FS = cls_Static.sGet_FitFontSize(
                sTtlTifkit, 72.349, graphUnit, "Arial", 10,
                FontStyle.Regular, this.CreateGraphics());

            RptParams[4] = new ReportParameter("psTTL_Tifkit_FS", sAGAMTB_Tifkit_FS);

            //***************************************************
            frmReport rpt = new frmReport("DataSet1", "MelvoLio.rptSM_Hares.rdlc", rptTG,
                RptParams);

            wt.Dispose();

            rpt.Show();

            return;
        }

        /// <summary>
        /// Builds one row per account, band and invoice. It may filter on an account number, a band
        /// number, or both. An empty string means no filter on that field. Band budget, spent and
        /// balance figures are recomputed only where a new account or band starts.
        /// </summary>
        private void Print_SeasBand(string psACNUMB, string psAEBANN)
        {
            //************************************************************
            frmWait wt = new frmWait();
            wt.Show();

            //***************************************************
            ReportParameter[] RptParams = new ReportParameter[7];

            RptParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RptParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            RptParams[2] = new ReportParameter("psDirector", cls_Static.sDirector);
            RptParams[3] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RptParams[4] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RptParams[5] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            string sHeadOf_LM;
            // Same rule as in Print_BudgetSeasons: only "F" selects the first label.
            if (cls_Static.sDirector_Gender == "F")
                sHeadOf_LM = "رئيسة اللجنة المالية";
            else
                sHeadOf_LM = "رئيس اللجنة المالية";
            RptParams[6] = new ReportParameter("psHeadOf_LM", sHeadOf_LM);

            //***************************************************
            cls_Invoice rptTG = new cls_Invoice();
            cls_Invoice_H itemH;

            //**************************************
            OleDbConnection DBCon = new OleDbConnection(cls_Static.sConStr);
            DBCon.Open();

            System.Data.OleDb.OleDbCommand DBCmd = DBCon.CreateCommand();

            //*************************************************

            string sComm = "SELECT ACNUMB,AEBANN,AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB,ACNAME,AEBNAM,AEAMTB " +
                "FROM (CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) " +
                "LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN ";

            // OleDb parameters are positional, so they are added in the same order as the ? marks.
            // With only a band, the text is "WHERE AEBANN=?". With both values, it is "WHERE
            // ACNUMB=? AND AEBANN=?". With neither, there is no WHERE clause.
            string sSelectCrit = "";
            if (psACNUMB.Length > 0)
            {
                sSelectCrit = "WHERE  ACNUMB=? ";
                DBCmd.Parameters.AddWithValue("@ACNUMB", psACNUMB);
            }

            if (psAEBANN.Length > 0)
            {
                sSelectCrit = sSelectCrit + (sSelectCrit.Length > 0 ? "AND " : "WHERE ") + "AEBANN=?";
                DBCmd.Parameters.AddWithValue("@AEBANN", psAEBANN);
            }

            sComm = sComm + sSelectCrit + " ORDER BY ACNUMB,AEBANN,AGNUMB";

            //*********************************************************
            DBCmd.CommandText = sComm;

            OleDbDataAdapter DTAda = new OleDbDataAdapter(DBCmd);

            // Clearing first keeps rows from an earlier run out of this report, because Fill adds
            // to whatever rows the table already holds.
            DT_Temp00.Clear();
            DTAda.Fill(DT_Temp00);

            string sTmp00 = "", sACNUMB, sAEBANN, sStr00, sAEAMTB, sAEBANN_TTL = "",
                sAEBANN_Exp = "", sAEBANN_Exp_Tifkit = "",
                sAEBANN_Bal = "", sAEBANN_Bal_Tifkit = "",
                sACNUMB_TTL = "",
                sAGAMTB_Tifkit_FS, sAEBANN_Exp_Tifkit_FS, sAEBANN_Bal_Tifkit_FS;

            // These keys start empty, so the first row always counts as a new account. The ORDER
            // BY keeps each account's bands, and each band's invoices, next to each other, which
            // is what makes a comparison with the previous row find where each group starts.
            string sACNUMB_Prv = "", sAEBANN_Prv = "";

            decimal decAEAMTB, decAGAMTB_TTL, decSubTtl;

            for (int iRow00 = 0; iRow00 < DT_Temp00.Rows.Count; iRow00++)
            {
                itemH = new cls_Invoice_H();

                //Glossary Number
                sACNUMB = DT_Temp00.Rows[iRow00]["ACNUMB"].ToString().Trim();

                //Exp Number
                sAEBANN = DT_Temp00.Rows[iRow00]["AEBANN"].ToString().Trim();

                //**************************************************

                //*****************************
                if (sACNUMB != sACNUMB_Prv)
                {
                    // On a new account, the account total comes from dGet_AEAMTB_TTL. The band
                    // figures are then worked out for that account's first band, exactly as in the
                    // band-change branch below.
                    decSubTtl = cls_Static.dGet_AEAMTB_TTL(sACNUMB); 
                    sACNUMB_TTL = cls_Static.sDecDispValue(decSubTtl);

                    sStr00 = DT_Temp00.Rows[iRow00]["AEAMTB"].ToString().Trim();

                    decAEAMTB = cls_Static.decValue(sStr00);

                    // A zero budget is shown as blank rather than as a formatted zero.
                    if (decAEAMTB == decimal.Zero)
                        sAEBANN_TTL = "";
                    else
                        sAEBANN_TTL = cls_Static.sDecDispValue(decAEAMTB);

                    //**************
                    decAGAMTB_TTL = cls_Static.dGet_AGAMTB_TTL(sACNUMB, sAEBANN);

                    // If the band's spending sum is zero, both the number and its text stay blank.
                    // Later, the sAEBANN_Exp length check then leaves the item's spent fields
                    // unset.
                    if (decAGAMTB_TTL == decimal.Zero)
                    {
                        sAEBANN_Exp = "";
                        sAEBANN_Exp_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Exp = cls_Static.sDecDispValue(decAGAMTB_TTL);
                        sAEBANN_Exp_Tifkit = cls_Static.sGet_Tifkit(
                            decAGAMTB_TTL.ToString("#0.00")) + " ل.ل.";
                    }

                    //**************
                    if ((decAEAMTB - decAGAMTB_TTL) == decimal.Zero)
                    {
                        sAEBANN_Bal = "";
                        sAEBANN_Bal_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Bal = cls_Static.sDecDispValue(decAEAMTB - decAGAMTB_TTL);
                        sAEBANN_Bal_Tifkit = cls_Static.sGet_Tifkit(
                            (decAEAMTB - decAGAMTB_TTL).ToString("#0.00")) + " ل.ل.";
                    }
                }
                else if (sAEBANN_Prv != sAEBANN)
                {
                    // Same account, new band: the account total carries over, and only the band's
                    // budget, spent and balance are rebuilt. Rows in an unchanged band skip both
                    // branches and reuse the strings from the previous row.
                    sStr00 = DT_Temp00.Rows[iRow00]["AEAMTB"].ToString().Trim();

                    decAEAMTB = cls_Static.decValue(sStr00);

                    if (decAEAMTB == decimal.Zero)
                        sAEBANN_TTL = "";
                    else
                        sAEBANN_TTL = cls_Static.sDecDispValue(decAEAMTB);

                    //**************
                    decAGAMTB_TTL = cls_Static.dGet_AGAMTB_TTL(sACNUMB, sAEBANN);

                    if (decAGAMTB_TTL == decimal.Zero)
                    {
                        sAEBANN_Exp = "";
                        sAEBANN_Exp_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Exp = cls_Static.sDecDispValue(decAGAMTB_TTL);
                        sAEBANN_Exp_Tifkit = cls_Static.sGet_Tifkit(
                            decAGAMTB_TTL.ToString("#0.00")) + " ل.ل.";
                    }

                    //**************
                    if ((decAEAMTB - decAGAMTB_TTL) == decimal.Zero)
                    {
                        sAEBANN_Bal = "";
                        sAEBANN_Bal_Tifkit = "";
                    }
                    else
                    {
                        sAEBANN_Bal = cls_Static.sDecDispValue(decAEAMTB - decAGAMTB_TTL);
                        sAEBANN_Bal_Tifkit = cls_Static.sGet_Tifkit(
                            (decAEAMTB - decAGAMTB_TTL).ToString("#0.00")) + " ل.ل.";
                    }
                }

                // sACNUMB_AEBANN joins the two raw keys with no separator. For example, account
                // "12" and band "3" give "123".
                itemH.sACNUMB = sACNUMB;
                itemH.sACNUMB_TTL = sACNUMB_TTL;
                itemH.sAEBANN = sAEBANN;
                itemH.sACNUMB_AEBANN = sACNUMB + sAEBANN;

                //Glossary Number
                itemH.sAGACNB = cls_Static.iValue(sACNUMB).ToString();

                //Glossary Name
                itemH.sACNAME = DT_Temp00.Rows[iRow00]["ACNAME"].ToString().Trim();

                //Exp Number
                if (cls_Static.iValue(sAEBANN) > 0)
                {
                    // Rows where AEBANN does not give iValue above zero skip this block. That
                    // includes accounts with no bands, which come from the LEFT JOIN. Their band
                    // number, name and budget stay unset.
                    itemH.sAGBANN = cls_Static.iValue(sAEBANN).ToString();

                    //Exp Name
                    itemH.sAEBNAM = DT_Temp00.Rows[iRow00]["AEBNAM"].ToString().Trim();

                    //Exp Budget
                    itemH.sAEBANN_TTL = sAEBANN_TTL;
                }

                //Invoice Number
                sTmp00 = DT_Temp00.Rows[iRow00]["AGNUMB"].ToString().Trim();

                // Bands with no invoice get their columns from the second LEFT JOIN. Unless AGNUMB
                // gives iValue above zero, every invoice field is left unset.
                if (cls_Static.iValue(sTmp00) > 0)
                {
                    itemH.sAGNUMB = cls_Static.iValue(sTmp00).ToString();

                    //Invoice Date
                    sTmp00 = DT_Temp00.Rows[iRow00]["AGDATE"].ToString().Trim();
                    // Same YYYYMMDD to DD-MM-YYYY reshaping as in Print_Hares. Any other length
                    // leaves the date blank.
                    if (sTmp00.Length == 8)
                        itemH.sAGDATE = sTmp00.Substring(6, 2) + "-" +
                            sTmp00.Substring(4, 2) + "-" + sTmp00.Substring(0, 4);


                    //Invoice Amount
                    sTmp00 = DT_Temp00.Rows[iRow00]["AGAMTB"].ToString().Trim();

                    itemH.sAGAMTB = cls_Static.sDecDispValue(sTmp00);
                    itemH.sAGAMTB_Tifkit = cls_Static.sGet_Tifkit(sTmp00) + " ل.ل.";

                    // The per-invoice text is measured against 53.88 mm. The band spent and
                    // balance texts below use 118.88 mm, so each text is sized for its own field
                    // width.
                    sAGAMTB_Tifkit_FS = cls_Static.sGet_FitFontSize(
                        itemH.sAGAMTB_Tifkit, 53.88, GraphicsUnit.Millimeter,
                        "Arial", 10, FontStyle.Regular, this.CreateGraphics());

                    itemH.sAGAMTB_Tifkit_FS = sAGAMTB_Tifkit_FS;

                    //Invoice Description
                    sTmp00 = DT_Temp00.Rows[iRow00]["AGDESC"].ToString().Trim();
                    itemH.sAGDESC = sTmp00;

                    //Invoice Toward
                    sTmp00 = DT_Temp00.Rows[iRow00]["AGTOBB"].ToString().Trim();
                    itemH.sAGTOBB = sTmp00;
                }

                //*************************************************
                if (sAEBANN_Exp.Length > 0)
                {
                    // A band's spent figures are copied onto every row of that band, because the
                    // strings persist across rows until the band changes.
                    itemH.sAEBANN_Exp = sAEBANN_Exp;
                    itemH.sAEBANN_Exp_Tifkit = sAEBANN_Exp_Tifkit;

                    sAEBANN_Exp_Tifkit_FS = cls_Static.sGet_FitFontSize(
                        sAEBANN_Exp_Tifkit, 118.88, GraphicsUnit.Millimeter,
                        "Arial", 10, FontStyle.Regular, this.CreateGraphics());

                    itemH.sAEBANN_Exp_Tifkit_FS = sAEBANN_Exp_Tifkit_FS;
                }

                // A balance of zero was left blank, so its text and font-size fields stay unset
                // here.
                if (sAEBANN_Bal.Length > 0)
                {
                    itemH.sAEBANN_Bal = sAEBANN_Bal;
                    itemH.sAEBANN_Bal_Tifkit = sAEBANN_Bal_Tifkit;

                    sAEBANN_Bal_Tifkit_FS = cls_Static.sGet_FitFontSize(
                        sAEBANN_Bal_Tifkit, 118.88, GraphicsUnit.Millimeter,
                        "Arial", 10, FontStyle.Regular, this.CreateGraphics());

                    itemH.sAEBANN_Bal_Tifkit_FS = sAEBANN_Bal_Tifkit_FS;
                }

                rptTG.Add(itemH);

                // The previous-row keys are saved only after the row is added, so the next row
                // compares against this one.
                sACNUMB_Prv = sACNUMB;
                sAEBANN_Prv = sAEBANN;

            }

            // Only the command and connection need disposing. The adapter read the data into
            // DT_Temp00, and the loop used that table, not a reader.
            DBCmd.Dispose();
            DBCon.Dispose();

            //***************************************************

            frmReport rpt = new frmReport("DataSet1", "MelvoLio.rptSM_SeasBan_V2.rdlc", rptTG,
                RptParams);

            wt.Dispose();

            rpt.Show();

            return;
        }

        /// <summary>
        /// Only the first checked radio button in this chain runs. If none is checked, nothing
        /// happens.
        /// </summary>
        private void butExtract00_Click(object sender, EventArgs e)
        {
            if (rbNamusaj01.Checked == true)
            {
                // The Namouzaj01 option has two extract routines, and b_Rep_Namouzaj01_Multi
                // chooses between them.
                if (cls_Static.b_Rep_Namouzaj01_Multi == true)
                    Extract00_Namouzaj01_Multi();
                else
                    Extract00_Namouzaj01();
            }
            else if (rbNamusaj02.Checked == true)
            {
                Extract00_Namouzaj02();
            }
            else if (rbNamusaj03.Checked == true)
            {
                Extract00_Namouzaj03();
            }
            else if (rbNamusaj04.Checked == true)
            {
                Extract00_Namouzaj04();
            }
            else if (rbNamusaj05.Checked == true)
            {
                Extract00_Namouzaj05();
            }
            else if (rbNamusaj08.Checked == true)
            {
                Extract00_Namouzaj08();
            }
            else if (rbInvoices.Checked == true)
            {
                // When cls_Static.iSN equals 2050, Extract00_Invoices_02 runs with no arguments,
                // so the date pickers are ignored.
                if (cls_Static.iSN == 2050)
                {
                    Extract00_Invoices_02();
                }
                else
                {
                    string sFDate, sTDate;

                    // Both dates are formatted as yyyyMMdd, the same eight-character form the
                    // print routines reshape from AGDATE.
                    sFDate = dtpFDate00.Value.ToString("yyyyMMdd");
                    sTDate = dtpTDate00.Value.ToString("yyyyMMdd");

                    Extract00_Invoices(sFDate, sTDate);
                }
            }
            else if (rbExpenses.Checked == true)
            {
                Extract00_BudgetExpVsSpend();
            }
            else if (rbBudget.Checked == true)
            {
                Extract00_BudgetSeasons();
            }
            else if (rbHares.Checked == true)
            {
                string sAGTOBB = combAGTOBB00.Text;

                // An empty payee text stops here, so the Hares extract never runs without a filter
                // value.
                if (sAGTOBB.Length == 0) return;

                Extract00_Hares(sAGTOBB);
            }
            else if (rbSeasBand.Checked == true)
            {
                // A null SelectedValue counts as no filter. So does a value whose text is
                // "System.Data.DataRowView", which is what ToString returns when the selected
                // value is a whole row. The empty string then means no account filter further
                // down.
                string sACNUMB = ((combSACNUMB00.SelectedValue) == null) ? "" :
                    ((combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" :
                    combSACNUMB00.SelectedValue.ToString().Trim());

                string sAEBANN = ((combSAEBANB00.SelectedValue) == null) ? "" :
                    ((combSAEBANB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" :
                    combSAEBANB00.SelectedValue.ToString().Trim());

                Extract00_SeasBand(sACNUMB, sAEBANN);
            }
            else if (rbIncomes.Checked == true)
            {
                Extract00_Income();
            }
            else if (rbBankInterest.Checked == true)
            {
                Extract00_BankInterest();
            }
            else if (rbBankFees.Checked == true)
            {
                Extract_BankFees();
            }

        }
    }
}
