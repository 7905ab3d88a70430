/*
 * Shows the carried-forward balance for the current year and, on request, posts it into the next
 * year's database. On load the form reads the current year's data through cls_Static.sConStr. It
 * takes ADGTTL of the CSADPT row keyed '0000000001', subtracts the sum of AGAMTB in CSAGPT, and
 * writes the result to the read-only txtADPREV. butSend_Click asks for confirmation and calls
 * Send_Data00, which opens cls_Static.sConStr_NextYear and uses the value in that text box to
 * update or create the CSADPT row and to update the matching CSAFPT row. The text box is the only
 * state passed between the two steps, so Load must run before sending.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MelvoLio
{
    public partial class frmEndingBal : Form
    {
        public frmEndingBal() { InitializeComponent(); }

        private void frmEndingBal_Load(object sender, EventArgs e) {
            this.BackgroundImage = Properties.Resources.New_Pic01;
            butCancel00.Image = Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            // Replaces the caption set in the designer with one that puts cls_Static.sSchoolYear
            // in parentheses.
            lblADPREV.Text = "الرصيد المدور لسنة (" + cls_Static.sSchoolYear + ")";
                
            // One connection and one command serve every query below. Each reader is closed before
            // the next ExecuteReader because an open data reader keeps the connection busy.
            System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(cls_Static.sConStr);
            connection.Open();
            System.Data.OleDb.OleDbCommand command = connection.CreateCommand();
            System.Data.OleDb.OleDbDataReader reader;
            string stringFind = "";
            
            //موقف حساب المقبوضات ( مدين )
            stringFind = "SELECT ADGTTL,ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            string str1; string str2;
            // If the row is missing, both strings become empty and go through decValue the same
            // way as values that were read.
            if (reader.Read())
            {
                str1 = reader.GetValue(reader.GetOrdinal("ADGTTL")).ToString().Trim();
                str2 = reader.GetValue(reader.GetOrdinal("ADPREV")).ToString().Trim();
            }
            else { str1 = ""; str2 = ""; };
            reader.Close();
            decimal adgttl1 = cls_Static.decValue(str1);
            decimal adprev = cls_Static.decValue(str2);
            //موقف حساب المدفوعات ( مدين )
            stringFind = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            // SUM over no rows yields NULL. GetValue then returns DBNull, whose ToString is an
            // empty string, so it takes the same path as the no-row branch.
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            // The displayed balance is adgttl1 minus adgttlD. For example, with ADGTTL 1500.00 and
            // AGAMTB summing to 400, txtADPREV receives 1100, formatted by sDecDispValue.
            decimal adgttlD = cls_Static.decValue(str1);

            //*حساب الارباح والخسائر ( دائن )
            stringFind = "SELECT ADPREV FROM CSADPT WHERE ADNUMB='0000000001'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(reader.GetOrdinal("ADPREV")).ToString().Trim(); else str1 = "";
            reader.Close();
            decimal adgttl2 = cls_Static.decValue(str1);

            // قيود يومية الربح
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000001'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // نفقات عامة
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000002'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // اعادة فائض المدارس
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000007'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // تبرعات عامة
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000003'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // المبيعات
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000004'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // المحاصيل
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000005'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 + cls_Static.decValue(str1);

            // مشروع الايواء
            stringFind = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB='0000000006'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read()) str1 = reader.GetValue(0).ToString().Trim(); else str1 = "";
            reader.Close();
            adgttl2 = adgttl2 - cls_Static.decValue(str1);

            reader.Dispose(); command.Dispose(); connection.Dispose();
            //*حساب الربح والخسارة

            txtADPREV.Text = cls_Static.sDecDispValue(adgttl1 - adgttlD);
            // The caption names the current year from sABYEA2 and the one after it, which is
            // iValue of sABYEA2 plus one, padded to four digits by "0000".
            butSend.Text = "ترحيل الى \r\nالسنة المقبلة  \r\n(" + cls_Static.sABYEA2 + " - " + (cls_Static.iValue(cls_Static.sABYEA2) + 1).ToString("0000") + ")";
            // An empty sABNUMB_Next disables sending, but the form can still be closed with the
            // exit button.
            if (cls_Static.sABNUMB_Next.Length == 0) butSend.Enabled = false;
        }

        private void butCancel_Click(object sender, EventArgs e) { this.Close(); }

        private void butSend_Click(object sender, EventArgs e)
        {
            // Any result other than OK, including closing the box, returns before anything is
            // written.
            if (MessageBox.Show("متأكد من الترحيل ? ", "ترحيل", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;

            // Send_Data00 runs synchronously. If it throws, the success message and Close are
            // skipped and the form stays open.
            Send_Data00();

            MessageBox.Show("تم الترحيل"); this.Close();
        }

        private void Send_Data00()
        {
            // Writes go to the next year's database, not the one Load read from. The balance comes
            // from txtADPREV, so this relies on Load having filled it.
            System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(cls_Static.sConStr_NextYear);
            connection.Open();
            System.Data.OleDb.OleDbCommand command = connection.CreateCommand();
            string stringFind = "";

            System.Data.OleDb.OleDbDataReader reader;
            string str1; string str2; 
            string str3; string str4; string str5;

            /* موقف حساب البنود العامة */
            stringFind = "SELECT ADRTTL,ADDTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            bool bolFound;
            // bolFound records whether the next-year CSADPT row exists, and that decides between
            // UPDATE and INSERT below.
            if (reader.Read())
            {
                str1 = reader.GetValue(reader.GetOrdinal("ADRTTL")).ToString().Trim();
                str2 = reader.GetValue(reader.GetOrdinal("ADDTTL")).ToString().Trim();
                bolFound = true;
            }
            else { str1 = ""; str2 = ""; bolFound = false; }
            reader.Close();
            
            if (bolFound)
            {
                // The new grand total adds the carried balance to the row's existing ADRTTL and
                // ADDTTL. Carrying 1100 into a row with ADRTTL 200 and ADDTTL 50 gives ADGTTL
                // 1350.
                decimal adgttl = cls_Static.decValue(txtADPREV.Text) + cls_Static.decValue(str1) + cls_Static.decValue(str2);
                stringFind = "UPDATE CSADPT SET ADPREV=?," +
                    "ADGTTL=?,ADUPDU=?,ADUPDD=?" +
                    " WHERE ADNUMB='0000000001'";
                // OleDb binds ? placeholders by position, not by name, so these AddWithValue calls
                // must stay in the same order as the placeholders. The @ names are labels only.
                command.Parameters.AddWithValue("@ADPREV", cls_Static.sDecStoredValue(txtADPREV.Text));
                command.Parameters.AddWithValue("@ADGTTL", cls_Static.sDecStoredValue(adgttl));
                command.Parameters.AddWithValue("@ADUPDU", cls_Static.sBBUSER);
                command.Parameters.AddWithValue("@ADUPDD", DateTime.Now.ToString("yyyyMMdd"));
            }
            else
            {
                // A new row gets literal zero or empty strings in every other column. ADPREV and
                // ADGTTL both receive the carried balance, which matches the update formula when
                // ADRTTL and ADDTTL are '0.00'.
                stringFind = "INSERT INTO CSADPT (ADNUMB,ADPREV," +
                    "ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT," +
                    "ADHANO,ADMEHE,ADRTTL,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4," +
                    "ADDTTL,ADGTTL,ADUPDU,ADUPDD,ADCRTU,ADCRTD) VALUES('0000000001',?," +
                    "'0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00'," +
                    "'0.00','0.00','0.00','0.00','','','0.00','','','0.00','','','0.00','','','0.00'," +
                    "'0.00',?,'','',?,?)";
                // These four parameters fill the four ? placeholders in order: ADPREV, ADGTTL,
                // ADCRTU, ADCRTD. ADUPDU and ADUPDD are inserted as empty strings.
                command.Parameters.AddWithValue("@ADPREV", cls_Static.sDecStoredValue(txtADPREV.Text));
                command.Parameters.AddWithValue("@ADGTTL", cls_Static.sDecStoredValue(txtADPREV.Text));
                command.Parameters.AddWithValue("@ADCRTU", cls_Static.sBBUSER);
                command.Parameters.AddWithValue("@ADCRTD", DateTime.Now.ToString("yyyyMMdd"));
            }
            command.CommandText = stringFind;
            command.ExecuteNonQuery();
            // Clearing is required because the same command is reused. Leftover parameters would
            // otherwise be bound to the next statement's placeholders.
            command.Parameters.Clear();
            /* موقف حساب البنود العامة */

            /* موقف حساب المشاريع */
            stringFind = "SELECT AFREGI,AFINTE,AFHANO,AFDONA,AFREFU FROM CSAFPT WHERE AFNUMB='0000000001'";
            command.CommandText = stringFind;
            reader = command.ExecuteReader();
            if (reader.Read())
            {
                str1 = reader.GetValue(reader.GetOrdinal("AFREGI")).ToString().Trim();
                str2 = reader.GetValue(reader.GetOrdinal("AFINTE")).ToString().Trim();
                str3 = reader.GetValue(reader.GetOrdinal("AFHANO")).ToString().Trim();
                str4 = reader.GetValue(reader.GetOrdinal("AFDONA")).ToString().Trim();
                str5 = reader.GetValue(reader.GetOrdinal("AFREFU")).ToString().Trim();

                bolFound = true;
            }
            else { str1 = ""; str2 = ""; str3 = ""; str4 = ""; str5 = ""; bolFound = false; };
            reader.Close();
            reader.Dispose();

            // If the CSAFPT row is absent, nothing is inserted there, so only the CSADPT side is
            // posted.
            if (bolFound)
            {
                // AFGTTL is the carried balance plus the five stored amounts, with each empty
                // value going through decValue. The five source columns themselves are left
                // unchanged.
                decimal afgttl = cls_Static.decValue(txtADPREV.Text) + cls_Static.decValue(str1) + 
                    cls_Static.decValue(str2) + cls_Static.decValue(str3) + cls_Static.decValue(str4) + cls_Static.decValue(str5);
                stringFind = "UPDATE CSAFPT SET AFGTTL=?," +
                    "AFUPDU=?,AFUPDD=? WHERE AFNUMB='0000000001'";
                command.Parameters.AddWithValue("@AFGTTL", cls_Static.sDecStoredValue(afgttl));
                command.Parameters.AddWithValue("@AFUPDU", cls_Static.sBBUSER);
                command.Parameters.AddWithValue("@AFUPDD", DateTime.Now.ToString("yyyyMMdd"));
                // CommandText is set after the parameters here. The order does not matter as long
                // as both are in place before ExecuteNonQuery.
                command.CommandText = stringFind;
                command.ExecuteNonQuery();
                command.Parameters.Clear();
            }
            /* موقف حساب المشاريع */
            command.Dispose();
            connection.Dispose();
        }
    }
}
