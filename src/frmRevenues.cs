/*
 * Edits one revenue record held in the CSADPT table, keyed by ADNUMB. Load reads that row and the
 * loan sums from CSAKPT into the text boxes, then computes every derived total once while
 * TextChanged handlers are muted by bNACT00. After that, edits cascade through the handlers: an
 * input box updates its row total, which updates the revenue or donation subtotal, which updates
 * the grand total. Save writes every box, derived totals included, back with an INSERT when no row
 * was found or an UPDATE otherwise.
 */
namespace MelvoLio {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;
    using System.Data.OleDb;
    using System.Resources;

    public partial class frmRevenues : Form {
        /// <summary>
        /// Key of the CSADPT row being edited. Initialize_User sets it, and Load empties it when no
        /// row matches; Save_Data00 reads an empty key as "insert a new row".
        /// </summary>
        string sADNUMB00;
        /// <summary>
        /// Guard flag: while true, every TextChanged handler returns at once. This lets Load fill
        /// many boxes without a recalculation cascade on each assignment.
        /// </summary>
        bool bNACT00;
        /// <summary>
        /// ADOTTL value from the loaded row, or 0 when no row exists. No box shows it, but
        /// Refresh_ADGTTL adds it into the grand total.
        /// </summary>
        decimal dADOTTL00;

        // #####################################################################

        public frmRevenues() {
            // Must run first, because Initialize_User touches panels that InitializeComponent
            // creates.
            InitializeComponent();
            Initialize_User();
        }

        private void Initialize_User() {
            // Locks one student-fee group based on cls_Static.iSN: below 2000 the secondary panel
            // (row 4) is disabled, otherwise the preliminary panel (rows 1 and 2). Row 3 sits
            // directly on pnl00, outside both panels, so it stays editable either way.
            if (cls_Static.iSN < 2000)
                pnlSecondary.Enabled=false;
            else
                pnlPreliminary.Enabled=false;
            // Every record read or updated here uses this single fixed key.
            sADNUMB00="0000000001";
            bNACT00=false;
        }

        // #####################################################################

        private void frmRevenues_Load(object sender,EventArgs e) {
            // Images are assigned at load time rather than in the designer.
            this.BackgroundImage=Properties.Resources.New_Pic01;
            butSave00.Image=Properties.Resources.accept_icon;
            butCancel00.Image=Properties.Resources.icon_No;
            pnlBottom.BackgroundImage=Properties.Resources.frm_Bottom;
            // The two "+" buttons that open frmLoans stay visible only when iSN is 2010 or 2060;
            // any other value hides both.
            switch (cls_Static.iSN) {
                case 2010:
                case 2060: break;
                default:
                    butADDOA3.Visible=false;
                    butADDOA4.Visible=false;
                break;
            }

            // Set before any text box is touched, so the assignments below trigger no
            // recalculation.
            bNACT00=true;
            // txtADPREV can be typed into only when cls_Static.sABNUMB_Prev is empty; otherwise it
            // is read-only and shown in khaki.
            if ( cls_Static.sABNUMB_Prev.Length == 0 ) {
                txtADPREV.ReadOnly=false;
                txtADPREV.BackColor=System.Drawing.SystemColors.Window;
            } else {
                txtADPREV.ReadOnly=true;
                txtADPREV.BackColor=System.Drawing.Color.Khaki;
            }

            OleDbCommand oCMD;
            OleDbDataReader oDRd;
            string sCS003;
            OleDbConnection oCON;
            oCON=new OleDbConnection(cls_Static.sConStr);
            oCON.Open();
            oCMD=oCON.CreateCommand();

            // i0 becomes true if CSAKPT holds at least one row with AKAPNB '0000000005'. It
            // decides below whether the row-3 donation fields are locked.
            bool i0=false;
            sCS003="SELECT TOP 1 AKAPNB FROM CSAKPT WHERE AKAPNB='0000000005'";
            oCMD.CommandText=sCS003;
            oDRd=oCMD.ExecuteReader();
            if ( oDRd.Read() ) i0=true;
            oDRd.Close();

            // Load Budget Data ------------------------------
            sCS003="SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTC2,ADSTA2,ADSTF2,ADSTC3,ADSTA3,ADSTF3,ADSTC4,ADSTA4,ADSTF4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADOTTL FROM CSADPT WHERE ADNUMB='"+sADNUMB00+"'";
            // Columns are read by name through GetOrdinal, so their order in the SELECT does not
            // matter. Every value is trimmed before formatting.
            oCMD.CommandText=sCS003;
            oDRd=oCMD.ExecuteReader();
            if ( oDRd.Read() ) {
                string sV;
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADPREV")).ToString().Trim();
                txtADPREV.Text=cls_Static.sDecDispValue(sV);

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTC1")).ToString().Trim();
                // A count of 0 formatted with "####" gives an empty string, so a zero count shows
                // as a blank box, while 25 shows as "25".
                txtADSTC1.Text=cls_Static.iValue(sV).ToString("####");
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTA1")).ToString().Trim();
                txtADSTA1.Text=cls_Static.sDecDispValue(sV);
                txtADSTF1.Text=oDRd.GetValue(oDRd.GetOrdinal("ADSTF1")).ToString().Trim();

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTC2")).ToString().Trim();
                txtADSTC2.Text=cls_Static.iValue(sV).ToString("####");
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTA2")).ToString().Trim();
                txtADSTA2.Text=cls_Static.sDecDispValue(sV);
                txtADSTF2.Text=oDRd.GetValue(oDRd.GetOrdinal("ADSTF2")).ToString().Trim();

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTC3")).ToString().Trim();
                txtADSTC3.Text=cls_Static.iValue(sV).ToString("####");
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTA3")).ToString().Trim();
                txtADSTA3.Text=cls_Static.sDecDispValue(sV);
                txtADSTF3.Text=oDRd.GetValue(oDRd.GetOrdinal("ADSTF3")).ToString().Trim();

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTC4")).ToString().Trim();
                txtADSTC4.Text=cls_Static.iValue(sV).ToString("####");
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADSTA4")).ToString().Trim();
                txtADSTA4.Text=cls_Static.sDecDispValue(sV);
                txtADSTF4.Text=oDRd.GetValue(oDRd.GetOrdinal("ADSTF4")).ToString().Trim();

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADBINT")).ToString().Trim();
                txtADBINT.Text=cls_Static.sDecDispValue(sV);

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADHANO")).ToString().Trim();
                txtADHANO.Text=cls_Static.sDecDispValue(sV);

                sV=oDRd.GetValue(oDRd.GetOrdinal("ADMEHE")).ToString().Trim();
                txtADMEHE.Text=cls_Static.sDecDispValue(sV);

                txtADDOF1.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDOF1")).ToString().Trim();
                txtADDUF1.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDUF1")).ToString().Trim();
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADDOA1")).ToString().Trim();
                txtADDOA1.Text=cls_Static.sDecDispValue(sV);

                txtADDOF2.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDOF2")).ToString().Trim();
                txtADDUF2.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDUF2")).ToString().Trim();
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADDOA2")).ToString().Trim();
                txtADDOA2.Text=cls_Static.sDecDispValue(sV);

                txtADDOF3.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDOF3")).ToString().Trim();
                txtADDUF3.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDUF3")).ToString().Trim();
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADDOA3")).ToString().Trim();
                txtADDOF4.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDOF4")).ToString().Trim();
                txtADDUF4.Text=oDRd.GetValue(oDRd.GetOrdinal("ADDUF4")).ToString().Trim();
                // ADOTTL is kept only in dADOTTL00 and never shown.
                sV=oDRd.GetValue(oDRd.GetOrdinal("ADOTTL")).ToString().Trim();
                dADOTTL00=cls_Static.decValue(sV);
            } else {
                // Clearing the key switches Save_Data00 to the INSERT branch.
                dADOTTL00=0M;
                sADNUMB00="";
            }
            oDRd.Close();

            // Sums AKAMTB over the CSAKPT rows for '0000000005', converting each text value with
            // the Access VAL function. If no rows match, the SUM is NULL, and DBNull.ToString
            // gives an empty string. The result becomes txtADDOA3 and overrides any stored ADDOA3.
            sCS003="SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000005' ";
            oCMD.CommandText=sCS003;
            oDRd=oCMD.ExecuteReader();
            if ( oDRd.Read() ) { sCS003=oDRd.GetValue(0).ToString().Trim(); } else { sCS003=""; }
            oDRd.Close();
            decimal dABXXXX03=cls_Static.decValue(sCS003);
            txtADDOA3.Text=cls_Static.sDecDispValue(sCS003);

            // Same sum for AKAPNB '0000000006'; the result fills txtADDOA4.
            sCS003="SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000006' ";
            oCMD.CommandText=sCS003;
            oDRd=oCMD.ExecuteReader();
            if ( oDRd.Read() ) { sCS003=oDRd.GetValue(0).ToString().Trim(); } else { sCS003=""; }
            oDRd.Close();
            decimal dABXXXX06=cls_Static.decValue(sCS003);
            txtADDOA4.Text=cls_Static.sDecDispValue(dABXXXX06);

            // -----------------------------------------------
            oDRd.Dispose();
            oCMD.Dispose();
            oCON.Dispose();
            // -----------------------------------------------

            if ( i0 ) {
                // When loans exist for '0000000005', the row-3 amount, source and use fields
                // become read-only khaki. The amount then changes only through butADDOA3 and
                // frmLoans.
                txtADDOA3.ReadOnly=true;
                txtADDOA3.BackColor=System.Drawing.Color.Khaki;

                txtADDUF3.ReadOnly=true;
                txtADDUF3.BackColor=System.Drawing.Color.Khaki;
                txtADDOF3.ReadOnly=true;
                txtADDOF3.BackColor=System.Drawing.Color.Khaki;
            } else {
                txtADDOA3.ReadOnly=false;
                txtADDOA3.BackColor=System.Drawing.SystemColors.Window;

                txtADDUF3.ReadOnly=false;
                txtADDUF3.BackColor=System.Drawing.SystemColors.Window;
                txtADDOF3.ReadOnly=false;
                txtADDOF3.BackColor=System.Drawing.SystemColors.Window;
            }

            // Order matters: the four row totals must exist before Refresh_ADRTTL adds them.
            // Refresh_ADGTTL runs last because it reads both ADRTTL and ADDTTL. The guard is still
            // on, so these assignments do not fire the chained handlers.
            Refresh_ADSTT1();
            Refresh_ADSTT2();
            Refresh_ADSTT3();
            Refresh_ADSTT4();

            Refresh_ADRTTL();
            Refresh_ADDTTL();
            Refresh_ADGTTL();

            // From here on, every edit recomputes the dependent totals live.
            bNACT00=false;
        }

        private void butCancel00_Click(object sender,EventArgs e) {
            this.Close();
        }

        private void txtADPREV_TextChanged(object sender,EventArgs e) {
            // Changing the carried-over balance only affects the grand total.
            if (bNACT00) return; Refresh_ADGTTL();
        }

        private void txtADSTC1_TextChanged(object sender,EventArgs e) {
            // The designer wires txtADSTA1 to this handler too, so editing either the count or the
            // amount of row 1 recomputes its total. Rows 2 to 4 follow the same pattern.
            if (bNACT00) return; Refresh_ADSTT1();
        }

        private void txtADSTC2_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADSTT2();
        }

        private void txtADSTC3_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADSTT3();
        }

        private void txtADSTC4_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADSTT4();
        }

        private void txtADSTT1_TextChanged(object sender,EventArgs e) {
            // All four row-total boxes share this handler. Any row total change, including those
            // made by Refresh_ADSTTn, recomputes the revenue subtotal, which then cascades to the
            // grand total via txtADRTTL_TextChanged.
            if (bNACT00) return; Refresh_ADRTTL();
        }

        private void txtADBINT_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADRTTL();
        }

        private void txtADHANO_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADRTTL();
        }

        private void txtADMEHE_TextChanged(object sender, EventArgs e) {
            if (bNACT00) return; Refresh_ADRTTL();
        }

        private void txtADRTTL_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADGTTL();
        }

        private void txtADDOA1_TextChanged(object sender,EventArgs e) {
            // All four donation amount boxes share this handler, so values written by
            // butADDOA3_Click or butADDOA4_Click also update the donation total.
            if (bNACT00) return; Refresh_ADDTTL();
        }

        private void txtADDTTL_TextChanged(object sender,EventArgs e) {
            if (bNACT00) return; Refresh_ADGTTL();
        }

        private void Refresh_ADSTT1(){
            // Row total = count × unit amount; for example, count "30" and amount "1500" give
            // 45000, which is then formatted for display.
            txtADSTT1.Text=cls_Static.sDecDispValue(decimal.Multiply(cls_Static.iValue(txtADSTC1.Text),cls_Static.decValue(txtADSTA1.Text)));
        }

        private void Refresh_ADSTT2(){
            txtADSTT2.Text=cls_Static.sDecDispValue(decimal.Multiply(cls_Static.iValue(txtADSTC2.Text),cls_Static.decValue(txtADSTA2.Text)));
        }

        private void Refresh_ADSTT3(){
            txtADSTT3.Text=cls_Static.sDecDispValue(decimal.Multiply(cls_Static.iValue(txtADSTC3.Text),cls_Static.decValue(txtADSTA3.Text)));
        }

        private void Refresh_ADSTT4(){
            txtADSTT4.Text=cls_Static.sDecDispValue(decimal.Multiply(cls_Static.iValue(txtADSTC4.Text),cls_Static.decValue(txtADSTA4.Text)));
        }

        private void Refresh_ADRTTL() {
            // Revenue subtotal: the four student row totals plus ADBINT, ADHANO and ADMEHE, each
            // parsed with decValue from its displayed text.
            txtADRTTL.Text=cls_Static.sDecDispValue(decimal.Add(cls_Static.decValue(txtADSTT1.Text),cls_Static.decValue(txtADSTT2.Text)
                                                                + cls_Static.decValue(txtADSTT3.Text) + cls_Static.decValue(txtADSTT4.Text)
                                                                + cls_Static.decValue(txtADBINT.Text) + cls_Static.decValue(txtADHANO.Text)
                                                                + cls_Static.decValue(txtADMEHE.Text)));
        }

        private void Refresh_ADDTTL(){
            // Donation total = ADDOA1 + ADDOA2 + (ADDOA3 − ADDOA4); the fourth row is subtracted.
            // For example, 100 + 200 + (500 − 300) = 500.
            txtADDTTL.Text=cls_Static.sDecDispValue(decimal.Add(decimal.Add(cls_Static.decValue(txtADDOA1.Text),cls_Static.decValue(txtADDOA2.Text)),decimal.Subtract(cls_Static.decValue(txtADDOA3.Text),cls_Static.decValue(txtADDOA4.Text))));
        }

        private void Refresh_ADGTTL(){
            // Grand total = ADPREV + ADRTTL + ADDTTL + dADOTTL00. For example, 1000 + 45000 + 500
            // + 0 = 46500.
            txtADGTTL.Text=cls_Static.sDecDispValue(decimal.Add(decimal.Add(decimal.Add(cls_Static.decValue(txtADPREV.Text),cls_Static.decValue(txtADRTTL.Text)),cls_Static.decValue(txtADDTTL.Text)),dADOTTL00));
        }

        private void butSave00_Click(object sender,EventArgs e) {
            DialogResult iRes;
            // Any answer other than OK returns without saving and leaves the form open.
            iRes=MessageBox.Show("Confirm ? ","حفظ",MessageBoxButtons.OKCancel);
            if ( iRes != DialogResult.OK ) return;

            Save_Data00();
            this.Close();
        }

        /// <summary>
        /// Builds one INSERT or UPDATE on CSADPT from the current box contents, chosen by whether
        /// sADNUMB00 is empty. Decimal boxes pass through sDecStoredValue, free-text boxes through
        /// sGet_sStrSQL, and counts are written as whole numbers with "###0". Derived totals are
        /// saved exactly as last displayed, and ADOTTL is not written.
        /// </summary>
        private void Save_Data00() {
            OleDbConnection oCON;
            oCON=new OleDbConnection(cls_Static.sConStr);
            oCON.Open();
            OleDbCommand oCmd;
            oCmd=oCON.CreateCommand();
            string sCmdText;
            //ADNUMB ADPREV  ADSTC1 ADSTA1 ADSTF1 ADSTT1 ADSTC2 ADSTA2 ADSTF2 ADSTT2 ADSTC3 ADSTA3 ADSTF3 ADSTT3 ADSTC4 ADSTA4 ADSTF4 ADSTT4 ADBINT ADHANO ADMEHE ADRTTL ADDOF1 ADDUF1 ADDOA1 ADDOF2 ADDUF2 ADDOA2 ADDOF3 ADDUF3 ADDOA3 ADDOF4 ADDUF4 ADDOA4 ADDTTL ADGTTL ADUPDU ADUPDD ADCRTU ADCRTD
            if ( sADNUMB00.Length == 0 )
                sCmdText="INSERT INTO CSADPT ("
                    +"ADNUMB,ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,"
                    +"ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADRTTL,"
                    +"ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,"
                    +"ADDTTL,ADGTTL,ADUPDU,ADUPDD,ADCRTU,ADCRTD"
                    +") VALUES('0000000001',"
                    +"'"+cls_Static.sDecStoredValue(txtADPREV.Text)+"',"
                    +"'"+cls_Static.iValue(txtADSTC1.Text).ToString("###0")+"','"+cls_Static.sDecStoredValue(txtADSTA1.Text)+"','"+cls_Static.sGet_sStrSQL(txtADSTF1.Text)+"','"+cls_Static.sDecStoredValue(txtADSTT1.Text)+"',"
                    +"'"+cls_Static.iValue(txtADSTC2.Text).ToString("###0")+"','"+cls_Static.sDecStoredValue(txtADSTA2.Text)+"','"+cls_Static.sGet_sStrSQL(txtADSTF2.Text)+"','"+cls_Static.sDecStoredValue(txtADSTT2.Text)+"',"
                    +"'"+cls_Static.iValue(txtADSTC3.Text).ToString("###0")+"','"+cls_Static.sDecStoredValue(txtADSTA3.Text)+"','"+cls_Static.sGet_sStrSQL(txtADSTF3.Text)+"','"+cls_Static.sDecStoredValue(txtADSTT3.Text)+"',"
                    +"'"+cls_Static.iValue(txtADSTC4.Text).ToString("###0")+"','"+cls_Static.sDecStoredValue(txtADSTA4.Text)+"','"+cls_Static.sGet_sStrSQL(txtADSTF4.Text)+"','"+cls_Static.sDecStoredValue(txtADSTT4.Text)+"',"
                    +"'"+cls_Static.sDecStoredValue(txtADBINT.Text)+"','"+cls_Static.sDecStoredValue(txtADHANO.Text)+"','"+cls_Static.sDecStoredValue(txtADMEHE.Text)+"','"+cls_Static.sDecStoredValue(txtADRTTL.Text)+"',"
                    +"'"+cls_Static.sGet_sStrSQL(txtADDOF1.Text)+"','"+cls_Static.sGet_sStrSQL(txtADDUF1.Text)+"','"+cls_Static.sDecStoredValue(txtADDOA1.Text)+"',"
                    +"'"+cls_Static.sGet_sStrSQL(txtADDOF2.Text)+"','"+cls_Static.sGet_sStrSQL(txtADDUF2.Text)+"','"+cls_Static.sDecStoredValue(txtADDOA2.Text)+"',"
                    +"'"+cls_Static.sGet_sStrSQL(txtADDOF3.Text)+"','"+cls_Static.sGet_sStrSQL(txtADDUF3.Text)+"','"+cls_Static.sDecStoredValue(txtADDOA3.Text)+"',"
                    +"'"+cls_Static.sGet_sStrSQL(txtADDOF4.Text)+"','"+cls_Static.sGet_sStrSQL(txtADDUF4.Text)+"','"+cls_Static.sDecStoredValue(txtADDOA4.Text)+"',"
                    +"'"+cls_Static.sDecStoredValue(txtADDTTL.Text)+"','"+cls_Static.sDecStoredValue(txtADGTTL.Text)+"',"
                    +"'','',?,'"+DateTime.Now.ToString("yyyyMMdd")+"')";
            else
                sCmdText="UPDATE CSADPT SET "
                    +"ADPREV='"+cls_Static.sDecStoredValue(txtADPREV.Text)+"',"
                    +"ADSTC1='"+cls_Static.iValue(txtADSTC1.Text).ToString("###0")+"',ADSTA1='"+cls_Static.sDecStoredValue(txtADSTA1.Text)+"',ADSTF1='"+cls_Static.sGet_sStrSQL(txtADSTF1.Text)+"',ADSTT1='"+cls_Static.sDecStoredValue(txtADSTT1.Text)+"',"
                    +"ADSTC2='"+cls_Static.iValue(txtADSTC2.Text).ToString("###0")+"',ADSTA2='"+cls_Static.sDecStoredValue(txtADSTA2.Text)+"',ADSTF2='"+cls_Static.sGet_sStrSQL(txtADSTF2.Text)+"',ADSTT2='"+cls_Static.sDecStoredValue(txtADSTT2.Text)+"',"
                    +"ADSTC3='"+cls_Static.iValue(txtADSTC3.Text).ToString("###0")+"',ADSTA3='"+cls_Static.sDecStoredValue(txtADSTA3.Text)+"',ADSTF3='"+cls_Static.sGet_sStrSQL(txtADSTF3.Text)+"',ADSTT3='"+cls_Static.sDecStoredValue(txtADSTT3.Text)+"',"
                    +"ADSTC4='"+cls_Static.iValue(txtADSTC4.Text).ToString("###0")+"',ADSTA4='"+cls_Static.sDecStoredValue(txtADSTA4.Text)+"',ADSTF4='"+cls_Static.sGet_sStrSQL(txtADSTF4.Text)+"',ADSTT4='"+cls_Static.sDecStoredValue(txtADSTT4.Text)+"',"
                    +"ADBINT='"+cls_Static.sDecStoredValue(txtADBINT.Text)+"',ADHANO='"+cls_Static.sDecStoredValue(txtADHANO.Text)+"',ADMEHE='"+cls_Static.sDecStoredValue(txtADMEHE.Text)+"',ADRTTL='"+cls_Static.sDecStoredValue(txtADRTTL.Text)+"',"
                    +"ADDOF1='"+cls_Static.sGet_sStrSQL(txtADDOF1.Text)+"',ADDUF1='"+cls_Static.sGet_sStrSQL(txtADDUF1.Text)+"',ADDOA1='"+cls_Static.sDecStoredValue(txtADDOA1.Text)+"',"
                    +"ADDOF2='"+cls_Static.sGet_sStrSQL(txtADDOF2.Text)+"',ADDUF2='"+cls_Static.sGet_sStrSQL(txtADDUF2.Text)+"',ADDOA2='"+cls_Static.sDecStoredValue(txtADDOA2.Text)+"',"
                    +"ADDOF3='"+cls_Static.sGet_sStrSQL(txtADDOF3.Text)+"',ADDUF3='"+cls_Static.sGet_sStrSQL(txtADDUF3.Text)+"',ADDOA3='"+cls_Static.sDecStoredValue(txtADDOA3.Text)+"',"
                    +"ADDOF4='"+cls_Static.sGet_sStrSQL(txtADDOF4.Text)+"',ADDUF4='"+cls_Static.sGet_sStrSQL(txtADDUF4.Text)+"',ADDOA4='"+cls_Static.sDecStoredValue(txtADDOA4.Text)+"',"
                    +"ADDTTL='"+cls_Static.sDecStoredValue(txtADDTTL.Text)+"',ADGTTL='"+cls_Static.sDecStoredValue(txtADGTTL.Text)+"',ADUPDU=?,ADUPDD='"+DateTime.Now.ToString("yyyyMMdd")+"' "
                    + "WHERE ADNUMB='"+sADNUMB00+"'";
            // The INSERT sets ADCRTU from the single ? placeholder, leaves ADUPDU and ADUPDD
            // empty, and stamps ADCRTD with today's date as yyyyMMdd. The UPDATE instead sets
            // ADUPDU from the placeholder and ADUPDD to today.
            oCmd.CommandText=sCmdText;
            // OleDb binds parameters by position, not by name, so this one value fills the only ?
            // in whichever statement was built. A null user is stored as an empty string.
            oCmd.Parameters.AddWithValue("@user",cls_Static.sBBUSER ?? "");
            oCmd.ExecuteNonQuery();
            oCmd.Dispose();
            oCON.Dispose();
        }

        private void butSave00_MouseHover(object sender,EventArgs e) {
            butSave00.Image=Properties.Resources.accept_icon_hover;
        }

        private void butSave00_MouseLeave(object sender,EventArgs e) {
            butSave00.Image=Properties.Resources.accept_icon;
        }

        /// <summary>
        /// Leaving the button sets icon_Del, so after the first hover the button no longer shows
        /// the icon_No image set in Load.
        /// </summary>
        private void butCancel00_MouseHover(object sender,EventArgs e) {
            butCancel00.Image=Properties.Resources.icon_Del_hover;
        }

        private void butCancel00_MouseLeave(object sender,EventArgs e) {
            butCancel00.Image=Properties.Resources.icon_Del;
        }
#region - draw

        /// <summary>
        /// Opens frmLoans modally for AKAPNB '0000000005'. Only an OK result copies its
        /// sADXXXX00_NewVal into txtADDOA3, which then recomputes the donation and grand totals
        /// through the TextChanged chain.
        /// </summary>
        private void butADDOA3_Click(object sender,EventArgs e) {
            frmLoans oFRM1;
            oFRM1=new frmLoans("0000000005",true);
            DialogResult iRes;
            iRes=oFRM1.ShowDialog();
            if ( iRes != DialogResult.OK ) return;

            txtADDOA3.Text=cls_Static.sDecDispValue(oFRM1.sADXXXX00_NewVal);
        }

        /// <summary>
        /// Same flow for '0000000006' and txtADDOA4, whose value Refresh_ADDTTL subtracts.
        /// </summary>
        private void butADDOA4_Click(object sender,EventArgs e) {
            frmLoans oFRM1;
            oFRM1=new frmLoans("0000000006",true);
            DialogResult iRes;
            iRes=oFRM1.ShowDialog();
            if ( iRes != DialogResult.OK ) return;

            txtADDOA4.Text=cls_Static.sDecDispValue(oFRM1.sADXXXX00_NewVal);
        }
#endregion - draw
    }
}
