/*
 * Edits a single stored revenue record in table CSADPT: registration-fee rows, three single-amount
 * revenue fields and eight donation or advance rows, with running totals shown in read-only boxes.
 * The constructor fixes the record key and enables one of the fee panels. frmRevenues_Load reads
 * the record, or clears the key when none exists, fills every box and then rebuilds the totals
 * once. After that, each TextChanged handler recomputes its dependent total, and that change
 * recomputes the next total up to the grand total. butSave00_Click asks for confirmation, writes
 * all fields and derived totals back with INSERT or UPDATE, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using CS_Controls;

namespace MelvoLio
{
    public partial class frmRevenues_02 : Form
    {
        /// <summary>
        /// Key of the record the form reads and writes. It starts as a fixed value in
        /// Initialize_User, and Load empties it when no row matches. Save_Data00 then chooses
        /// INSERT when it is empty and UPDATE when it is not.
        /// </summary>
        string sADNUMB00;
        /// <summary>
        /// While true, every TextChanged handler returns at once. Load sets it before filling the
        /// boxes so each assignment does not start its own chain of recomputation, and clears it
        /// only after the totals have been rebuilt explicitly.
        /// </summary>
        bool bNACT00;
        /// <summary>
        /// ADOTTL value from the loaded record, or 0 when there is none. No control shows it, yet
        /// it is added into the grand total. It is absent from both the INSERT and UPDATE column
        /// lists, so the stored column is never changed here.
        /// </summary>
        decimal dADOTTL00;
        public frmRevenues_02()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it uses the panels created there.
            Initialize_User();
        }
        private void Initialize_User()
        {
            // Exactly one fee panel stays enabled. Below 2000 the panel with row 4 is disabled,
            // and from 2000 up the panel with rows 1 and 2 is disabled. Row 3 sits directly on
            // pnl00 and stays enabled either way. Values in a disabled panel are still loaded,
            // summed and saved.
            if (cls_Static.iSN < 2000) pnlSecondary.Enabled = false;
            else pnlPreliminary.Enabled = false;
            // Must equal the literal ADNUMB written by the INSERT in Save_Data00, so that a record
            // inserted once is found again on the next load.
            sADNUMB00 = "0000000001";//Fixed value . any way 
            bNACT00 = false;
        }
        private void frmRevenues_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;
            butSave00.Image = Properties.Resources.accept_icon;
            butCancel00.Image = Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            // Set before the first Text assignment below, which includes txtADPREV.
            bNACT00 = true;
            // The carried-over balance can be typed only when sABNUMB_Prev is empty. Otherwise it
            // is shown read-only on a Khaki background.
            if (cls_Static.sABNUMB_Prev.Length == 0)
            {   txtADPREV.ReadOnly =false; 
                txtADPREV.BackColor = SystemColors.Window;
            }
            else
            {   txtADPREV.ReadOnly = true;
                txtADPREV.BackColor = Color.Khaki;;
            }
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr); 
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //------------------------CHECK IF GROUP
            string sSQL = "SELECT TOP 1 AKAPNB FROM CSAKPT WHERE AKAPNB='0000000005'";
            cmd.CommandText = sSQL;
            OleDbDataReader reader = cmd.ExecuteReader();
            bool bGROUP = false;
            if (reader.Read()) bGROUP = true;
            reader.Close();
            //-----------------------------
            sSQL = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTC2,ADSTA2,ADSTF2,ADSTC3,ADSTA3,ADSTF3," +
                "ADSTC4,ADSTA4,ADSTF4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF21,ADDUF21,ADDOA21,ADDOF22,ADDUF22,ADDOA22,ADDOF23,ADDUF23,ADDOA23,ADDOF24,ADDUF24,ADDOA24,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADOTTL FROM CSADPT " +
                "WHERE ADNUMB=?";
            cmd.CommandText = sSQL;
            // OleDb binds "?" placeholders by position, so the parameter name is ignored. The same
            // command object is reused, and this is its first parameter.
            cmd.Parameters.AddWithValue("?", sADNUMB00);
            reader = cmd.ExecuteReader();
            // Only the first matching row is read. No row at all leads to the else branch, which
            // prepares an insert.
            if (reader.Read())
            {
                // Columns are fetched by name, so the SELECT list order does not matter when
                // reading. A DBNull value becomes an empty string through ToString.
                string sRet = reader.GetValue(reader.GetOrdinal("ADPREV")).ToString().Trim();
                txtADPREV.Text = cls_Static.sDecDispValue(sRet);

                sRet = reader.GetValue(reader.GetOrdinal("ADSTC1")).ToString().Trim();
                // The "####" format turns a count of 0 into an empty string, so a zero count shows
                // a blank box. Save writes counts with "###0" instead, which gives "0".
                txtADSTC1.Text = cls_Static.iValue(sRet).ToString("####");
                sRet = reader.GetValue(reader.GetOrdinal("ADSTA1")).ToString().Trim();
                txtADSTA1.Text = cls_Static.sDecDispValue(sRet);
                txtADSTF1.Text = reader.GetValue(reader.GetOrdinal("ADSTF1")).ToString().Trim();

                sRet = reader.GetValue(reader.GetOrdinal("ADSTC2")).ToString().Trim();
                txtADSTC2.Text = cls_Static.iValue(sRet).ToString("####");
                sRet = reader.GetValue(reader.GetOrdinal("ADSTA2")).ToString().Trim();
                txtADSTA2.Text = cls_Static.sDecDispValue(sRet);
                txtADSTF2.Text = reader.GetValue(reader.GetOrdinal("ADSTF2")).ToString().Trim();

                sRet = reader.GetValue(reader.GetOrdinal("ADSTC3")).ToString().Trim();
                txtADSTC3.Text = cls_Static.iValue(sRet).ToString("####");
                sRet = reader.GetValue(reader.GetOrdinal("ADSTA3")).ToString().Trim();
                txtADSTA3.Text = cls_Static.sDecDispValue(sRet);
                txtADSTF3.Text = reader.GetValue(reader.GetOrdinal("ADSTF3")).ToString().Trim();

                sRet = reader.GetValue(reader.GetOrdinal("ADSTC4")).ToString().Trim();
                txtADSTC4.Text = cls_Static.iValue(sRet).ToString("####");
                sRet = reader.GetValue(reader.GetOrdinal("ADSTA4")).ToString().Trim();
                txtADSTA4.Text = cls_Static.sDecDispValue(sRet);
                txtADSTF4.Text = reader.GetValue(reader.GetOrdinal("ADSTF4")).ToString().Trim();

                sRet = reader.GetValue(reader.GetOrdinal("ADBINT")).ToString().Trim();
                txtADBINT.Text = cls_Static.sDecDispValue(sRet);
                sRet = reader.GetValue(reader.GetOrdinal("ADHANO")).ToString().Trim();
                txtADHANO.Text = cls_Static.sDecDispValue(sRet);
                sRet = reader.GetValue(reader.GetOrdinal("ADMEHE")).ToString().Trim();
                txtADMEHE.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF1.Text = reader.GetValue(reader.GetOrdinal("ADDOF1")).ToString().Trim();
                txtADDUF1.Text = reader.GetValue(reader.GetOrdinal("ADDUF1")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA1")).ToString().Trim();
                txtADDOA1.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF2.Text = reader.GetValue(reader.GetOrdinal("ADDOF2")).ToString().Trim();
                txtADDUF2.Text = reader.GetValue(reader.GetOrdinal("ADDUF2")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA2")).ToString().Trim();
                txtADDOA2.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF21.Text = reader.GetValue(reader.GetOrdinal("ADDOF21")).ToString().Trim();
                txtADDUF21.Text = reader.GetValue(reader.GetOrdinal("ADDUF21")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA21")).ToString().Trim();
                txtADDOA21.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF22.Text = reader.GetValue(reader.GetOrdinal("ADDOF22")).ToString().Trim();
                txtADDUF22.Text = reader.GetValue(reader.GetOrdinal("ADDUF22")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA22")).ToString().Trim();
                txtADDOA22.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF23.Text = reader.GetValue(reader.GetOrdinal("ADDOF23")).ToString().Trim();
                txtADDUF23.Text = reader.GetValue(reader.GetOrdinal("ADDUF23")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA23")).ToString().Trim();
                txtADDOA23.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF24.Text = reader.GetValue(reader.GetOrdinal("ADDOF24")).ToString().Trim();
                txtADDUF24.Text = reader.GetValue(reader.GetOrdinal("ADDUF24")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA24")).ToString().Trim();
                txtADDOA24.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF3.Text = reader.GetValue(reader.GetOrdinal("ADDOF3")).ToString().Trim();
                txtADDUF3.Text = reader.GetValue(reader.GetOrdinal("ADDUF3")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA3")).ToString().Trim();
                txtADDOA3.Text = cls_Static.sDecDispValue(sRet);

                txtADDOF4.Text = reader.GetValue(reader.GetOrdinal("ADDOF4")).ToString().Trim();
                txtADDUF4.Text = reader.GetValue(reader.GetOrdinal("ADDUF4")).ToString().Trim();
                sRet = reader.GetValue(reader.GetOrdinal("ADDOA4")).ToString().Trim();
                txtADDOA4.Text = cls_Static.sDecDispValue(sRet);
                sRet = reader.GetValue(reader.GetOrdinal("ADOTTL")).ToString().Trim();
                dADOTTL00 = cls_Static.decValue(sRet);
            }
            else
            {
                dADOTTL00 = 0;
                // With the key emptied, Save_Data00 builds an INSERT instead of an UPDATE.
                sADNUMB00 = "";
            }
            reader.Close();
            reader.Dispose();
            cmd.Dispose();
            cn.Dispose();
            // Row 3 of the donations is shown but cannot be edited when the check found a row. Its
            // amount still counts in Refresh_ADDTTL.
            if (bGROUP)
            {   txtADDOA3.ReadOnly =true; 
                txtADDOA3.BackColor = Color.Khaki;
                txtADDUF3.ReadOnly = true;
                txtADDUF3.BackColor = Color.Khaki;
                txtADDOF3.ReadOnly = true;
                txtADDOF3.BackColor = Color.Khaki;
            }
            else
            {   txtADDOA3.ReadOnly =false; 
                txtADDOA3.BackColor =  SystemColors.Window;
                txtADDUF3.ReadOnly = false;
                txtADDUF3.BackColor = SystemColors.Window;
                txtADDOF3.ReadOnly = false;
                txtADDOF3.BackColor = SystemColors.Window;
            }
            // The handlers are still suppressed, so the totals are rebuilt here in dependency
            // order. The four row products come first because Refresh_ADRTTL reads them. The
            // revenue and donation sums come next, and the grand total reads both of them last.
            Refresh_ADSTT1();
            Refresh_ADSTT2();
            Refresh_ADSTT3();
            Refresh_ADSTT4();
            Refresh_ADRTTL();
            Refresh_ADDTTL();
            Refresh_ADGTTL();
            // From here on, user edits flow through the handler chain.
            bNACT00 = false;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtADPREV_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADGTTL();
        }

        /// <summary>
        /// The designer wires both the count box and the amount box of row 1 here. The chain runs:
        /// Refresh_ADSTT1 changes txtADSTT1, txtADSTT1_TextChanged runs Refresh_ADRTTL, and
        /// txtADRTTL_TextChanged runs Refresh_ADGTTL. One keystroke therefore updates three
        /// read-only boxes.
        /// </summary>
        private void txtADSTC1_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADSTT1();
        }
        private void txtADSTC2_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADSTT2();
        }
        private void txtADSTC3_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADSTT3();
        }
        private void txtADSTC4_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADSTT4();
        }
        /// <summary>
        /// Wired to all four row-total boxes, not only the first.
        /// </summary>
        private void txtADSTT1_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADRTTL();
        }
        private void txtADBINT_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADRTTL();
        }
        private void txtADHANO_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADRTTL();
        }
        private void txtADMEHE_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADRTTL();
        }
        private void txtADRTTL_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADGTTL();
        }
        /// <summary>
        /// Wired to all eight donation amount boxes.
        /// </summary>
        private void txtADDOA1_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADDTTL();
        }
        private void txtADDTTL_TextChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Refresh_ADGTTL();
        }
        private void Refresh_ADSTT1()
        {
           // The count is parsed as an integer and cast to decimal before multiplying. For
           // example, a count of 25 and an amount of 12.5 give 312.5, which is then formatted for
           // display.
           txtADSTT1.Text= cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtADSTC1.Text) * cls_Static.decValue(txtADSTA1.Text));
        }
        private void Refresh_ADSTT2()
        {
            txtADSTT2.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtADSTC2.Text) * cls_Static.decValue(txtADSTA2.Text));
        }
        private void Refresh_ADSTT3()
        {
            txtADSTT3.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtADSTC3.Text) * cls_Static.decValue(txtADSTA3.Text));
        }
        private void Refresh_ADSTT4()
        {
            txtADSTT4.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtADSTC4.Text) * cls_Static.decValue(txtADSTA4.Text));
        }
        private void Refresh_ADRTTL()
        {
            // Adds the four row totals and three single amounts. For example, 312.5, 0, 0 and 0
            // plus 10, 20 and 0 gives 342.5. It reads the display text of the row boxes, so those
            // boxes must be current first.
            txtADRTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtADSTT1.Text) + cls_Static.decValue(txtADSTT2.Text) + 
                cls_Static.decValue(txtADSTT3.Text) + cls_Static.decValue(txtADSTT4.Text)+
                cls_Static.decValue(txtADBINT.Text) + cls_Static.decValue(txtADHANO.Text) + cls_Static.decValue(txtADMEHE.Text));
        }
        private void Refresh_ADDTTL()
        {
            // ADDOA4 is subtracted while the other seven are added. For example, 100 + 50 + 0 − 30
            // + 0 + 0 + 0 + 0 gives 120. Amount 3 is included even when it is locked.
            txtADDTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtADDOA1.Text) + cls_Static.decValue(txtADDOA2.Text) +
               cls_Static.decValue(txtADDOA3.Text) - cls_Static.decValue(txtADDOA4.Text) +
                 cls_Static.decValue(txtADDOA21.Text) + cls_Static.decValue(txtADDOA22.Text) + cls_Static.decValue(txtADDOA23.Text) + cls_Static.decValue(txtADDOA24.Text));
        }
        private void Refresh_ADGTTL()
        {
            // Adds the hidden dADOTTL00 to the three visible parts. For example, a previous
            // balance of 1000, revenue of 342.5, donations of 120 and an ADOTTL of 0 give 1462.5.
            txtADGTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtADPREV.Text) + cls_Static.decValue(txtADRTTL.Text) +
                cls_Static.decValue(txtADDTTL.Text) + dADOTTL00);
        }

        private void butSave00_Click(object sender, EventArgs e)
        {
            DialogResult dlgRes;
            // Any answer other than OK leaves the form open with nothing written.
            dlgRes = MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel);
            if (dlgRes != DialogResult.OK) return;
             // An exception thrown while saving escapes before Close, so the form stays open.
             Save_Data00();
            this.Close();
        }
        private void Save_Data00()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            string sSQL;
            // In the INSERT, ADNUMB is a literal, and ADUPDU and ADUPDD are literal empty strings.
            // The final two parameters therefore land in ADCRTU and ADCRTD. In the UPDATE, the
            // same two parameters fill ADUPDU and ADUPDD, the creation columns are left alone and
            // the key is bound last.
            if (sADNUMB00.Length == 0)
               sSQL= "INSERT INTO CSADPT (ADNUMB,ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADRTTL,ADDOF1,ADDUF1,ADDOA1,"+
               "ADDOF2,ADDUF2,ADDOA2,ADDOF21,ADDUF21,ADDOA21,ADDOF22,ADDUF22,ADDOA22,ADDOF23,ADDUF23,ADDOA23,ADDOF24,ADDUF24,ADDOA24,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADDTTL,ADGTTL,ADUPDU,ADUPDD,ADCRTU,ADCRTD) VALUES('0000000001'," +
               "?," +
               "?,?,?,?," +
               "?,?,?,?," +
               "?,?,?,?," +
               "?,?,?,?," +
               "?,?,?,?," +

               "?,?,?," +

               "?,?,?," +

               "?,?,?," +

               "?,?,?," +

               "?,?,?," +

               "?,?,?," +
               
               "?,?,?," +

               "?,?,?," +

               "?,?," +
               "'',''," +
               "?,?)";
             else
               sSQL = "UPDATE CSADPT SET "+
               "ADPREV=?," +
               "ADSTC1=?,ADSTA1=?,ADSTF1=?,ADSTT1=?," +
               "ADSTC2=?,ADSTA2=?,ADSTF2=?,ADSTT2=?," +
               "ADSTC3=?,ADSTA3=?,ADSTF3=?,ADSTT3=?," +
               "ADSTC4=?,ADSTA4=?,ADSTF4=?,ADSTT4=?," +
               "ADBINT=?,ADHANO=?,ADMEHE=?,ADRTTL=?," +
               "ADDOF1=?,ADDUF1=?,ADDOA1=?," +

               "ADDOF2=?,ADDUF2=?,ADDOA2=?," +

               "ADDOF21=?,ADDUF21=?,ADDOA21=?," +

               "ADDOF22=?,ADDUF22=?,ADDOA22=?," +

               "ADDOF23=?,ADDUF23=?,ADDOA23=?," +

               "ADDOF24=?,ADDUF24=?,ADDOA24=?," +

               "ADDOF3=?,ADDUF3=?,ADDOA3=?," +

               "ADDOF4=?,ADDUF4=?,ADDOA4=?," +

               "ADDTTL=?," +
               "ADGTTL=?," +
               "ADUPDU=?," +
               "ADUPDD=? " +
               "WHERE ADNUMB=?";
            // Both statements take the same 49 values in the same order, and the UPDATE adds the
            // key as a 50th. The donation groups go in the order 1, 2, 21, 22, 23, 24, 3, 4 in
            // both SQL texts. Reordering either the SQL or these calls would silently put values
            // into the wrong columns.
            cmd.CommandText = sSQL;
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADPREV.Text));
            // The "###0" format stores a zero count as "0" rather than an empty string.
            cmd.Parameters.AddWithValue("?", cls_Static.iValue(txtADSTC1.Text).ToString("###0"));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTA1.Text));
            // Source and purpose texts are stored exactly as typed, with no trimming.
            cmd.Parameters.AddWithValue("?", txtADSTF1.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTT1.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.iValue(txtADSTC2.Text).ToString("###0"));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTA2.Text));
            cmd.Parameters.AddWithValue("?", txtADSTF2.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTT2.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.iValue(txtADSTC3.Text).ToString("###0"));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTA3.Text));
            cmd.Parameters.AddWithValue("?", txtADSTF3.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTT3.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.iValue(txtADSTC4.Text).ToString("###0"));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTA4.Text));
            cmd.Parameters.AddWithValue("?", txtADSTF4.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADSTT4.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADBINT.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADHANO.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADMEHE.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADRTTL.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF1.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF1.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA1.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF2.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF2.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA2.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF21.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF21.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA21.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF22.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF22.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA22.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF23.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF23.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA23.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF24.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF24.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA24.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF3.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF3.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA3.Text));

            cmd.Parameters.AddWithValue("?", txtADDOF4.Text);
            cmd.Parameters.AddWithValue("?", txtADDUF4.Text);
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDOA4.Text));

            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADDTTL.Text));
            cmd.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtADGTTL.Text));
            // In an INSERT this becomes the creating user, and in an UPDATE the updating user.
            cmd.Parameters.AddWithValue("?", cls_Static.sBBUSER);
            // Stored as an eight-digit year, month and day string.
            cmd.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyyMMdd"));
            // Only the UPDATE has a WHERE placeholder. Adding the key for the INSERT would leave
            // one parameter too many.
            if (sADNUMB00.Length != 0)
                cmd.Parameters.AddWithValue("?", sADNUMB00);
            cmd.ExecuteNonQuery();
           
            cmd.Dispose();

            cn.Dispose();
        }

        private void butSave00_MouseHover(object sender, EventArgs e)
        {
            // Hover swaps in the highlighted icon, and MouseLeave puts back the one set in Load.
            butSave00.Image = Properties.Resources.accept_icon_hover;
        }

        private void butSave00_MouseLeave(object sender, EventArgs e)
        {
            butSave00.Image = Properties.Resources.accept_icon;
        }

        private void butCancel00_MouseHover(object sender, EventArgs e)
        {
                // Hover shows icon_Del_hover, and MouseLeave below sets icon_Del.
                butCancel00.Image = Properties.Resources.icon_Del_hover;
        }

        private void butCancel00_MouseLeave(object sender, EventArgs e)
        {
            butCancel00.Image = Properties.Resources.icon_Del;
        }
    }
}
