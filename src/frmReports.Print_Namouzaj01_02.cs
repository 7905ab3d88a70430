/*
 * Builds the parameter sets for three printed financial forms and opens each in a frmReport
 * window. Print_Namouzaj01_02 and Print_Namouzaj01_03 read the single CSADPT record whose ADNUMB
 * is '0000000001' and format its columns through cls_Static helpers into named ReportParameter
 * slots. The two differ only in which ADDOF/ADDUF/ADDOA groups they fetch and how many slots they
 * fill. Print_Namouzaj02 instead walks a grouped join of CSACPT, CSAEPT and CSAGPT and builds one
 * cls_Namouzaj02_H row per item, with subtotals per ACNUMB and grand totals, then hands that
 * collection to its report as DataSet1. All three share the school header, the signatory names and
 * the captions chosen by sDirector_Gender and iSN, all taken from cls_Static.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Fills 58 parameters for rptSM_Namousaj01_02.rdlc from one CSADPT row plus cls_Static
        /// settings, then shows the report. If the row is missing, no report is shown. The
        /// connection, command and reader are released before the report window opens, so the
        /// report receives only finished string values.
        /// </summary>
        private void Print_Namouzaj01_02()
        {
            // The connection comes from the shared cls_Static.sConStr and is released by hand at
            // both exit points below: the early return and the end of the method.
            OleDbConnection Con1 = new OleDbConnection(cls_Static.sConStr);
            Con1.Open();
            OleDbCommand com1 = Con1.CreateCommand();
            // The fixed key fetches one record, and only the first row is ever read. Every column
            // listed here is later looked up by name with GetOrdinal, so dropping a column from
            // this list makes that lookup throw.
            string CmdStr = @"SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF21,ADDUF21,ADDOA21,ADDOF22,ADDUF22,ADDOA22,ADDOF23,ADDUF23,ADDOA23,ADDOF24,ADDUF24,ADDOA24,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            com1.CommandText = CmdStr;
            OleDbDataReader Reader1 = com1.ExecuteReader();
            // No matching record means no report. Resources are disposed and the method returns
            // without showing anything.
            if (!Reader1.Read()) 
            {Reader1.Dispose(); com1.Dispose(); Con1.Dispose(); return; }

            // Slot indexes do not follow the column order. ADMEHE goes to 45 and the ADDOF21 to
            // ADDOA24 groups go to 46-57. Each index from 0 to 57 is assigned exactly once below,
            // and each parameter name must match one declared in the report definition.
            ReportParameter[] RepParams = new ReportParameter[58];
            // The year parameter is named pSchoolYear here, but psSchoolYear in Print_Namouzaj02,
            // because each name has to match its own report.
            RepParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParams[1] = new ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            // Province and area captions get a fixed prefix word, while the city is passed as
            // stored.
            string sPram = "محافظة " + cls_Static.sSchool_Province;
            RepParams[2] = new ReportParameter("psProvince", sPram);
            sPram = " قضاء " + cls_Static.sSchool_Area;
            RepParams[3] = new ReportParameter("psArea", sPram);
            RepParams[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADPREV")).ToString().Trim();
            // Reading through GetValue and ToString turns a database null into an empty string, so
            // sDecDispValue receives "" for a null ADPREV.
            RepParams[5] = new ReportParameter("psADPREV", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC1")).ToString().Trim();
            // The iValue result is formatted with the custom pattern "####". For example, 25
            // becomes "25" and 12345 keeps all its digits. Zero becomes an empty string because #
            // placeholders print no zero digit, so a zero count shows as a blank cell.
            RepParams[6] = new ReportParameter("psADSTC1", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA1")).ToString().Trim();
            // In each ADST group, the A and T columns go through sDecDispValue, the C column is
            // shown as a count and the F column is passed as trimmed text.
            RepParams[7] = new ReportParameter("psADSTA1", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF1")).ToString().Trim();
            RepParams[8] = new ReportParameter("psADSTF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT1")).ToString().Trim();
            RepParams[9] = new ReportParameter("psADSTT1", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC2")).ToString().Trim();
            // Groups 2 to 4 repeat the group 1 pattern, using consecutive slots 10-21.
            RepParams[10] = new ReportParameter("psADSTC2", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA2")).ToString().Trim();
            RepParams[11] = new ReportParameter("psADSTA2", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF2")).ToString().Trim();
            RepParams[12] = new ReportParameter("psADSTF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT2")).ToString().Trim();
            RepParams[13] = new ReportParameter("psADSTT2", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC3")).ToString().Trim();
            RepParams[14] = new ReportParameter("psADSTC3", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA3")).ToString().Trim();
            RepParams[15] = new ReportParameter("psADSTA3", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF3")).ToString().Trim();
            RepParams[16] = new ReportParameter("psADSTF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT3")).ToString().Trim();
            RepParams[17] = new ReportParameter("psADSTT3", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC4")).ToString().Trim();
            RepParams[18] = new ReportParameter("psADSTC4", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA4")).ToString().Trim();
            RepParams[19] = new ReportParameter("psADSTA4", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF4")).ToString().Trim();
            RepParams[20] = new ReportParameter("psADSTF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT4")).ToString().Trim();
            RepParams[21] = new ReportParameter("psADSTT4", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADBINT")).ToString().Trim();
            // ADBINT and ADHANO take slots 22 and 23, while ADMEHE, read in the same block, goes
            // to slot 45.
            RepParams[22] = new ReportParameter("psADBINT", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADHANO")).ToString().Trim();
            RepParams[23] = new ReportParameter("psADHANO", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADMEHE")).ToString().Trim();
            RepParams[45] = new ReportParameter("psADMEHE", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF1")).ToString().Trim();
            // ADDOF and ADDUF values are passed as they are, apart from trimming. Only the ADDOA
            // value in each group goes through sDecDispValue.
            RepParams[24] = new ReportParameter("psADDOF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF1")).ToString().Trim();
            RepParams[25] = new ReportParameter("psADDUF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA1")).ToString().Trim();
            RepParams[26] = new ReportParameter("psADDOA1", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF2")).ToString().Trim();
            RepParams[27] = new ReportParameter("psADDOF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF2")).ToString().Trim();
            RepParams[28] = new ReportParameter("psADDUF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA2")).ToString().Trim();
            RepParams[29] = new ReportParameter("psADDOA2", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF21")).ToString().Trim();
            // Groups 21 to 24 sit between groups 2 and 3 in reading order, but they use the top
            // slots 46-57 of the array.
            RepParams[46] = new ReportParameter("psADDOF21", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF21")).ToString().Trim();
            RepParams[47] = new ReportParameter("psADDUF21", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA21")).ToString().Trim();
            RepParams[48] = new ReportParameter("psADDOA21", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF22")).ToString().Trim();
            RepParams[49] = new ReportParameter("psADDOF22", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF22")).ToString().Trim();
            RepParams[50] = new ReportParameter("psADDUF22", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA22")).ToString().Trim();
            RepParams[51] = new ReportParameter("psADDOA22", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF23")).ToString().Trim();
            RepParams[52] = new ReportParameter("psADDOF23", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF23")).ToString().Trim();
            RepParams[53] = new ReportParameter("psADDUF23", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA23")).ToString().Trim();
            RepParams[54] = new ReportParameter("psADDOA23", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF24")).ToString().Trim();
            RepParams[55] = new ReportParameter("psADDOF24", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF24")).ToString().Trim();
            RepParams[56] = new ReportParameter("psADDUF24", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA24")).ToString().Trim();
            RepParams[57] = new ReportParameter("psADDOA24", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------            
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF3")).ToString().Trim();
            // Groups 3 and 4 go back to the low slots 30-35.
            RepParams[30] = new ReportParameter("psADDOF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF3")).ToString().Trim();
            RepParams[31] = new ReportParameter("psADDUF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA3")).ToString().Trim();
            RepParams[32] = new ReportParameter("psADDOA3", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF4")).ToString().Trim();
            RepParams[33] = new ReportParameter("psADDOF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF4")).ToString().Trim();
            RepParams[34] = new ReportParameter("psADDUF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA4")).ToString().Trim();
            RepParams[35] = new ReportParameter("psADDOA4", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADGTTL")).ToString().Trim();
            // ADGTTL feeds three slots: the sDecDispValue amount, the sGet_Tifkit text with a
            // fixed suffix, and a font size fitted to that text.
            RepParams[36] = new ReportParameter("psADGTTL", cls_Static.sDecDispValue(sPram));
            // sGet_Tifkit receives the raw trimmed database string, not the sDecDispValue output.
            sPram = cls_Static.sGet_Tifkit(sPram) + " ل.ل";
            RepParams[37] = new ReportParameter("psADGTTL_Tifkit", sPram);            
            // The text is measured with a Graphics object from this form against a 143 mm width,
            // Arial, size 13, regular style. The report then receives whatever size string
            // sGet_FitFontSize returns for these inputs.
            string sFontSize = cls_Static.sGet_FitFontSize(sPram, 143
                                                    , GraphicsUnit.Millimeter, "Arial", 13
                                                    , FontStyle.Regular, this.CreateGraphics());
            RepParams[38] = new ReportParameter("psADGTTL_Tifkit_FS", sFontSize);
            RepParams[39] = new ReportParameter("psDirector", cls_Static.sDirector);
            RepParams[40] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RepParams[41] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RepParams[42] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
            // The comparison is exact and case-sensitive. Only "F" selects the feminine form of
            // the title, and any other value, including null or "f", selects the masculine form.
            if (cls_Static.sDirector_Gender == "F")
                sPram = "رئيسة اللجنة المالية";
            else
                sPram = "رئيس اللجنة المالية";
            RepParams[43] = new ReportParameter("psHeadOf_LM", sPram);
            // An iSN below 2000 selects the first psSM caption, and 2000 or above selects the
            // second. For example, 1999 gives the first and 2000 gives the second.
            if (cls_Static.iSN < 2000)
               RepParams[44] = new ReportParameter("psSM", " السجل المالي في المدرسة");
            else
                RepParams[44] = new ReportParameter("psSM", " السجل المالي في الثانوية.");
            // Disposal comes only after every column has been read. Moving it earlier would make
            // the later GetOrdinal calls fail on a closed reader.
            Reader1.Dispose();
            com1.Dispose();
            Con1.Dispose();

            // No dataset name and no data source are passed, so this report is driven only by the
            // parameter array.
            frmReport Report1 = new frmReport("", "MelvoLio.rptSM_Namousaj01_02.rdlc", null, RepParams);
            Report1.Show();

        }


        /// <summary>
        /// Follows the same flow as Print_Namouzaj01_02, but for rptSM_Namousaj01_03.rdlc. The
        /// query stops after the ADDOF22 group, so only slots 0-51 are filled and groups 23 and 24
        /// are never read.
        /// </summary>
        private void Print_Namouzaj01_03()
        {
            OleDbConnection Con1 = new OleDbConnection(cls_Static.sConStr);
            Con1.Open();
            OleDbCommand com1 = Con1.CreateCommand();
            // This column list has no ADDOF23 to ADDOA24 columns. Adding a GetOrdinal for any of
            // them without also extending this query would throw.
            string CmdStr = @"SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF21,ADDUF21,ADDOA21,ADDOF22,ADDUF22,ADDOA22,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            com1.CommandText = CmdStr;
            OleDbDataReader Reader1 = com1.ExecuteReader();
            // As in the 58-slot version, a missing record releases everything and shows no report.
            if (!Reader1.Read()) { Reader1.Dispose(); com1.Dispose(); Con1.Dispose(); return; }

            // Same layout as the 58-slot version with the last six slots dropped. Each index 0-51
            // is assigned once.
            ReportParameter[] RepParams = new ReportParameter[52];
            RepParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParams[1] = new ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            string sPram = "محافظة " + cls_Static.sSchool_Province;
            RepParams[2] = new ReportParameter("psProvince", sPram);
            sPram = " قضاء " + cls_Static.sSchool_Area;
            RepParams[3] = new ReportParameter("psArea", sPram);
            RepParams[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADPREV")).ToString().Trim();
            RepParams[5] = new ReportParameter("psADPREV", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC1")).ToString().Trim();
            // The same "####" pattern applies here, so a zero count again shows as a blank.
            RepParams[6] = new ReportParameter("psADSTC1", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA1")).ToString().Trim();
            RepParams[7] = new ReportParameter("psADSTA1", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF1")).ToString().Trim();
            RepParams[8] = new ReportParameter("psADSTF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT1")).ToString().Trim();
            RepParams[9] = new ReportParameter("psADSTT1", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC2")).ToString().Trim();
            RepParams[10] = new ReportParameter("psADSTC2", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA2")).ToString().Trim();
            RepParams[11] = new ReportParameter("psADSTA2", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF2")).ToString().Trim();
            RepParams[12] = new ReportParameter("psADSTF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT2")).ToString().Trim();
            RepParams[13] = new ReportParameter("psADSTT2", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC3")).ToString().Trim();
            RepParams[14] = new ReportParameter("psADSTC3", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA3")).ToString().Trim();
            RepParams[15] = new ReportParameter("psADSTA3", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF3")).ToString().Trim();
            RepParams[16] = new ReportParameter("psADSTF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT3")).ToString().Trim();
            RepParams[17] = new ReportParameter("psADSTT3", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTC4")).ToString().Trim();
            RepParams[18] = new ReportParameter("psADSTC4", cls_Static.iValue(sPram).ToString("####"));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTA4")).ToString().Trim();
            RepParams[19] = new ReportParameter("psADSTA4", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTF4")).ToString().Trim();
            RepParams[20] = new ReportParameter("psADSTF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADSTT4")).ToString().Trim();
            RepParams[21] = new ReportParameter("psADSTT4", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADBINT")).ToString().Trim();
            RepParams[22] = new ReportParameter("psADBINT", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADHANO")).ToString().Trim();
            RepParams[23] = new ReportParameter("psADHANO", cls_Static.sDecDispValue(sPram));
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADMEHE")).ToString().Trim();
            // ADMEHE again goes to slot 45, so the array must hold at least 46 slots even though
            // ADMEHE is read before the ADDO groups.
            RepParams[45] = new ReportParameter("psADMEHE", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF1")).ToString().Trim();
            RepParams[24] = new ReportParameter("psADDOF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF1")).ToString().Trim();
            RepParams[25] = new ReportParameter("psADDUF1", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA1")).ToString().Trim();
            RepParams[26] = new ReportParameter("psADDOA1", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF2")).ToString().Trim();
            RepParams[27] = new ReportParameter("psADDOF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF2")).ToString().Trim();
            RepParams[28] = new ReportParameter("psADDUF2", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA2")).ToString().Trim();
            RepParams[29] = new ReportParameter("psADDOA2", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF21")).ToString().Trim();
            // Groups 21 and 22 fill slots 46-51, the last slots of this smaller array.
            RepParams[46] = new ReportParameter("psADDOF21", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF21")).ToString().Trim();
            RepParams[47] = new ReportParameter("psADDUF21", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA21")).ToString().Trim();
            RepParams[48] = new ReportParameter("psADDOA21", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF22")).ToString().Trim();
            RepParams[49] = new ReportParameter("psADDOF22", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF22")).ToString().Trim();
            RepParams[50] = new ReportParameter("psADDUF22", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA22")).ToString().Trim();
            RepParams[51] = new ReportParameter("psADDOA22", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------            
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF3")).ToString().Trim();
            RepParams[30] = new ReportParameter("psADDOF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF3")).ToString().Trim();
            RepParams[31] = new ReportParameter("psADDUF3", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA3")).ToString().Trim();
            RepParams[32] = new ReportParameter("psADDOA3", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOF4")).ToString().Trim();
            RepParams[33] = new ReportParameter("psADDOF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDUF4")).ToString().Trim();
            RepParams[34] = new ReportParameter("psADDUF4", sPram);
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADDOA4")).ToString().Trim();
            RepParams[35] = new ReportParameter("psADDOA4", cls_Static.sDecDispValue(sPram));
            //--------------------------------------------
            sPram = Reader1.GetValue(Reader1.GetOrdinal("ADGTTL")).ToString().Trim();
            RepParams[36] = new ReportParameter("psADGTTL", cls_Static.sDecDispValue(sPram));
            // As in the 58-slot version, the raw ADGTTL string drives both the sGet_Tifkit text
            // and the fitted font size.
            sPram = cls_Static.sGet_Tifkit(sPram) + " ل.ل";
            RepParams[37] = new ReportParameter("psADGTTL_Tifkit", sPram);           
            string sFontSize = cls_Static.sGet_FitFontSize(sPram, 143
                                                    , GraphicsUnit.Millimeter, "Arial", 13
                                                    , FontStyle.Regular, this.CreateGraphics());
            RepParams[38] = new ReportParameter("psADGTTL_Tifkit_FS", sFontSize);
            RepParams[39] = new ReportParameter("psDirector", cls_Static.sDirector);
            RepParams[40] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RepParams[41] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RepParams[42] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
            if (cls_Static.sDirector_Gender == "F")
                sPram = "رئيسة اللجنة المالية";
            else
                sPram = "رئيس اللجنة المالية";
            RepParams[43] = new ReportParameter("psHeadOf_LM", sPram);
            // Uses the same iSN threshold and captions as the 58-slot version.
            if (cls_Static.iSN < 2000)
                RepParams[44] = new ReportParameter("psSM", " السجل المالي في المدرسة");
            else
                RepParams[44] = new ReportParameter("psSM", " السجل المالي في الثانوية.");
            // Released before the report opens. The parameters already hold plain strings, so the
            // report needs nothing from the reader.
            Reader1.Dispose();
            com1.Dispose();
            Con1.Dispose();

            // Uses the _03 report definition with the same parameter-only construction.
            frmReport Report1 = new frmReport("", "MelvoLio.rptSM_Namousaj01_03.rdlc", null, RepParams);
            Report1.Show();

        }

        /// <summary>
        /// Builds rows for rptSM_Namousaj02.rdlc: one cls_Namouzaj02_H for each ACNUMB/AEBANN pair
        /// the query returns. Per-ACNUMB subtotals are stored on the first row of each group, and
        /// grand totals go out as parameters. A frmWait form stays visible while the query runs and
        /// is disposed just before the report is shown.
        /// </summary>
        private void Print_Namouzaj02()
        {
            frmWait frmWait1 = new frmWait();
            frmWait1.Show();

            // Sixteen slots, 0-15, each assigned once. The header slots are filled before the
            // query and the total slots after the loop.
            ReportParameter[] RepParams = new ReportParameter[16];
            RepParams[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            RepParams[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string sPram = "محافظة " + cls_Static.sSchool_Province;
            RepParams[2] = new ReportParameter("psProvince", sPram);
            sPram = " قضاء " + cls_Static.sSchool_Area;
            RepParams[3] = new ReportParameter("psArea", sPram);
            RepParams[4] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // Builds the period caption by putting characters 2-3 of sABMDFR and sABMDTO before
            // characters 0-1, then appending the year field. For example, "abcd" becomes "cd-ab"
            // followed by the year. Either string shorter than four characters makes Substring
            // throw ArgumentOutOfRangeException.
            sPram="من  " + cls_Static.sABMDFR.Substring(2, 2) 
                + "-" + cls_Static.sABMDFR.Substring(0, 2) 
                + "-" + cls_Static.sABYEA1 
                + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) 
                + "-" + cls_Static.sABMDTO.Substring(0, 2) 
                + "-" + cls_Static.sABYEA2;   

            RepParams[5] = new ReportParameter("psTitle", sPram);
            
            // Namouzaj021 collects every row and becomes DataSet1. Namouzaj02_DTmp points at the
            // first row of the ACNUMB group being summed, and that row receives the group's totals
            // when the group ends.
            cls_Namouzaj02 Namouzaj021 = new cls_Namouzaj02();
            cls_Namouzaj02_H Namouzaj02_H1, Namouzaj02_DTmp=null;

            OleDbConnection Con1 = new OleDbConnection(cls_Static.sConStr);
            Con1.Open();
            OleDbCommand com1 = Con1.CreateCommand();
            // The LEFT JOINs keep every CSACPT record and every CSAEPT item, even when there are
            // no CSAGPT entries. IIF/ISNULL turns a missing AGAMTB into '0' before VAL and SUM, so
            // such an item gets F04 = 0 rather than null. ORDER BY ACNUMB, AEBANN keeps each
            // ACNUMB's rows next to each other, and the subtotal logic below depends on that.
            string CmdStr = @"SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB,SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS F04 FROM (CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN GROUP BY ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB ORDER BY ACNUMB,AEBANN ";
            com1.CommandText = CmdStr;
            OleDbDataReader Reader1 = com1.ExecuteReader();
            // Holds the previous row's ACNUMB. An empty value means no row has been handled yet.
            string ACNUMB="";
            // The G_ totals cover the current ACNUMB group, and the T_ totals cover all rows.
            decimal G_AGBANN_TTL=0M, G_AGBANN_BAL = 0M, T_AGBANN_TTL = 0M, T_AGBANN_BAL = 0M;
            decimal DecAEAMTB = 0M; decimal DecF04 = 0M;
            while (Reader1.Read())
            {
                Namouzaj02_H1 = new cls_Namouzaj02_H();
                Namouzaj02_H1.sACNUMB = Reader1.GetValue(Reader1.GetOrdinal("ACNUMB")).ToString().Trim();
                Namouzaj02_H1.sACNAME = Reader1.GetValue(Reader1.GetOrdinal("ACNAME")).ToString().Trim();
                Namouzaj02_H1.sACNUMB_DESC = "الفصل " + cls_Static.iValue(Namouzaj02_H1.sACNUMB).ToString();

                // sAGBANN is filled from the AEBANN column.
                Namouzaj02_H1.sAGBANN = Reader1.GetValue(Reader1.GetOrdinal("AEBANN")).ToString().Trim();
                Namouzaj02_H1.sAEBNAM = Reader1.GetValue(Reader1.GetOrdinal("AEBNAM")).ToString().Trim();
                Namouzaj02_H1.sAGBANN_DESC = "البند " + cls_Static.iValue(Namouzaj02_H1.sAGBANN).ToString();
                sPram = Reader1.GetValue(Reader1.GetOrdinal("F04")).ToString().Trim();
                // F04 is the summed amount for this item across its CSAGPT rows.
                DecF04 = cls_Static.decValue(sPram);

                Namouzaj02_H1.sAGBANN_TTL = cls_Static.sDecDispValue(DecF04);

                sPram = Reader1.GetValue(Reader1.GetOrdinal("AEAMTB")).ToString().Trim();
                DecAEAMTB = cls_Static.decValue(sPram);
                // The balance is AEAMTB minus F04. For example, AEAMTB 1000 and F04 250 give 750,
                // and the result goes negative when F04 exceeds AEAMTB.
                Namouzaj02_H1.sAGBANN_BAL = cls_Static.sDecDispValue( DecAEAMTB - DecF04);
                Namouzaj021.Add(Namouzaj02_H1);

                // This is a control break on ACNUMB. On the first row, a group starts here. On a
                // new ACNUMB, the finished group's totals are written onto its first row and a new
                // group starts with this row. On the same ACNUMB, this row is added to the group.
                // For example, rows (A,100), (A,50), (B,20) leave A's first row with 150 and B's
                // with 20 once the post-loop step runs.
                if (ACNUMB.Length == 0)
                {
                    Namouzaj02_DTmp = Namouzaj02_H1;
                    // Totals are parsed back from the display strings, so they sum the values as
                    // sDecDispValue formatted them, not DecF04 and DecAEAMTB directly.
                    G_AGBANN_TTL = cls_Static.decValue(Namouzaj02_H1.sAGBANN_TTL);
                    G_AGBANN_BAL = cls_Static.decValue(Namouzaj02_H1.sAGBANN_BAL);
                }
                else if (ACNUMB != Namouzaj02_H1.sACNUMB)
                {
                    // Only the first row of each group gets sACNUMB_TTL and sACNUMB_BAL. The other
                    // rows in the group are never given these values.
                    Namouzaj02_DTmp.sACNUMB_TTL = cls_Static.sDecDispValue(G_AGBANN_TTL);
                    Namouzaj02_DTmp.sACNUMB_BAL = cls_Static.sDecDispValue(G_AGBANN_BAL);
                    Namouzaj02_DTmp = Namouzaj02_H1;
                    G_AGBANN_TTL = cls_Static.decValue(Namouzaj02_H1.sAGBANN_TTL);
                    G_AGBANN_BAL = cls_Static.decValue(Namouzaj02_H1.sAGBANN_BAL);
                }
                else
                {
                    G_AGBANN_TTL += cls_Static.decValue(Namouzaj02_H1.sAGBANN_TTL);
                    G_AGBANN_BAL += cls_Static.decValue(Namouzaj02_H1.sAGBANN_BAL);
                }
                ACNUMB = Namouzaj02_H1.sACNUMB;
                
                // Grand totals add up every row, whatever its group.
                T_AGBANN_TTL += cls_Static.decValue(( Namouzaj02_H1.sAGBANN_TTL));
                T_AGBANN_BAL += cls_Static.decValue(( Namouzaj02_H1.sAGBANN_BAL));
                
            }
            // The loop closes a group only when the next one starts, so the last group's totals
            // are written here. With no rows, DTmp stays null and nothing is written.
            if (Namouzaj02_DTmp!=null)
            {
                Namouzaj02_DTmp.sACNUMB_TTL = cls_Static.sDecDispValue(G_AGBANN_TTL);
                Namouzaj02_DTmp.sACNUMB_BAL = cls_Static.sDecDispValue(G_AGBANN_BAL);
            }           
            Reader1.Dispose();
            com1.Dispose();
            Con1.Dispose();

            // With zero rows, both grand totals stay 0 and the report still opens with no data
            // rows.
            RepParams[6] = new ReportParameter("psGTTL", cls_Static.sDecDispValue(T_AGBANN_TTL));
            // The grand total is formatted with "###0.00" before sGet_Tifkit, using the current
            // culture's decimal separator. For example, 1234.5 becomes "1234.50" and 0 becomes
            // "0.00". The 01 forms instead pass the raw database string.
            sPram = cls_Static.sGet_Tifkit(T_AGBANN_TTL.ToString("###0.00")) + " ل.ل";
            RepParams[7] = new ReportParameter("PSGTTL_Tifkit", sPram);            
            // This form fits the text with Arial at 11, where the 01 forms use 13.
            string sFontSize = cls_Static.sGet_FitFontSize(sPram, 144.78//5.7 in =14.478cm
                                                    , GraphicsUnit.Millimeter, "Arial", 11
                                                    , FontStyle.Regular, this.CreateGraphics());
            RepParams[8] = new ReportParameter("PSGTTL_Tifkit_FS", sFontSize);
            RepParams[9] = new ReportParameter("psGBal", cls_Static.sDecDispValue(T_AGBANN_BAL));
            RepParams[10] = new ReportParameter("psDirector", cls_Static.sDirector);
            RepParams[11] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            RepParams[12] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            RepParams[13] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);
            // Exact "F" match, the same as in the 01 forms, picks the feminine title.
            if (cls_Static.sDirector_Gender == "F")
                sPram = "رئيسة اللجنة المالية";
            else
                sPram = "رئيس اللجنة المالية";
            RepParams[14] = new ReportParameter("psHeadOf_LM", sPram);

            // Uses the same iSN threshold as the 01 forms, here choosing the psMarja3 caption.
            if (cls_Static.iSN < 2000)
                RepParams[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في المدرسة");
            else
                RepParams[15] = new ReportParameter("psMarja3", "المرجع:السجلان الماليان في الثانوية");

            // Unlike the 01 forms, this report gets a named dataset along with the row collection.
            // The wait form is disposed after the report form is built but before it is shown.
            frmReport Report1 = new frmReport("DataSet1", "MelvoLio.rptSM_Namousaj02.rdlc", Namouzaj021, RepParams);
            frmWait1.Dispose();
            Report1.Show();
        }
    }
}
