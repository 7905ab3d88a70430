/*
 * Works out the balance carried forward from the current year's database and writes it into the
 * next year's database. On load it reads a grand total from the fixed CSAJPT row, subtracts the
 * sum of CSAMPT amounts, and shows the difference in txtAJPREV. That text box is the only hand-off
 * to the send step: Send_Data00 parses it back and uses it to update or create the CSAJPT row and
 * to recompute the CSALPT total in the next-year database. Both connection strings, the user and
 * the year values come from cls_Static.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmEndingBal_MA : Form
    {
        public frmEndingBal_MA()
        {
            InitializeComponent();
        }
        private void frmEndingBal_MA_Load(object sender, EventArgs e)
        {

            this.BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
            butCancel00.Image = MelvoLio.Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;

            // The label takes the school year from cls_Static and replaces the caption set in the
            // designer.
            lblADPREV.Text = "الرصيد المدور لسنة (" +cls_Static.sSchoolYear  + ")";

            // This connection is to the current year's data. Every query here addresses the single
            // CSAJPT row keyed '0000000001'.
            OleDbConnection connection00 = new OleDbConnection(cls_Static.sConStr);
            connection00.Open();
            OleDbCommand DbCommand00 = connection00.CreateCommand();
            string sSQL = "SELECT AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            DbCommand00.CommandText = sSQL;
            OleDbDataReader rds00 = DbCommand00.ExecuteReader();

            string sAJGTTL;
            // When there is no row, sAJGTTL stays empty and decValue decides what that empty
            // string is worth.
            if (rds00.Read())
                sAJGTTL = rds00.GetValue(rds00.GetOrdinal("AJGTTL")).ToString().Trim();
            else
                sAJGTTL = "";
            rds00.Close();
            decimal decAJGTTL = cls_Static.decValue(sAJGTTL);

            // VAL converts each stored AMAMTB text to a number before it is summed. The same
            // command object and string variable are reused for this query.
            sSQL = "SELECT SUM(VAL(AMAMTB)) FROM CSAMPT";
            DbCommand00.CommandText = sSQL;
            rds00 = DbCommand00.ExecuteReader();
            if (rds00.Read())
                sAJGTTL = rds00.GetValue(0).ToString().Trim();
            else
                sAJGTTL = "";
            rds00.Close();
            rds00.Dispose();

            DbCommand00.Dispose();
            connection00.Dispose();

            decimal decMazaniyah = cls_Static.decValue(sAJGTTL);
            // For example, an AJGTTL of 1500.00 and a CSAMPT sum of 400.00 give 1100.00, formatted
            // for display by sDecDispValue.
            txtAJPREV.Text = cls_Static.sDecDispValue(decAJGTTL - decMazaniyah);

            // The caption shows sABYEA2 and the following year, padded to four digits.
            butSend.Text = "ترحيل الى \r\nالسنة المقبلة " + " \r\n(" + cls_Static.sABYEA2 + " - " + (cls_Static.iValue(cls_Static.sABYEA2) + 1).ToString("0000") + ")";
            // With an empty sABNUMB_Next the button is disabled, so the user cannot start the
            // transfer.
            if (cls_Static.sABNUMB_Next.Length == 0)
                butSend.Enabled = false;
        }
        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void butSend_Click(object sender, EventArgs e)
        {
            // Any answer other than OK returns before either database is touched.
            if (MessageBox.Show("متأكد من الترحيل ? " , "ترحيل",  MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            Send_Data00();
            MessageBox.Show("تم الترحيل");

            this.Close();
        }
        private void Send_Data00()
        {
            // Every read and write below goes to the next year's database, not to the one read on
            // load.
            OleDbConnection DbConn01 = new OleDbConnection(cls_Static.sConStr_NextYear);
            DbConn01.Open();
            
            OleDbCommand DbComm01 = DbConn01.CreateCommand();

            string sSQL = "SELECT AJRTTL,AJDTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            DbComm01.CommandText = sSQL;
            OleDbDataReader rds00 = DbComm01.ExecuteReader();
            string sAJRTTL,sAJDTTL;
            bool blnAJREcord;
            // Whether the fixed row already exists decides between an UPDATE and an INSERT further
            // down.
            if (rds00.Read())
            {
                sAJRTTL = rds00.GetValue(rds00.GetOrdinal("AJRTTL")).ToString().Trim();
                sAJDTTL = rds00.GetValue(rds00.GetOrdinal("AJDTTL")).ToString().Trim();
                blnAJREcord = true;
            }
            else
            {
                sAJRTTL = sAJDTTL = "";
                blnAJREcord = false;
            }
            rds00.Close();
            if (blnAJREcord)
            {
                // The new grand total adds the carried balance to that year's AJRTTL and AJDTTL.
                // For example, 1100.00 + 200.00 + 50.00 gives 1350.00.
                decimal decAJGTTL = cls_Static.decValue(txtAJPREV.Text) + cls_Static.decValue(sAJRTTL) + cls_Static.decValue(sAJDTTL);

                sSQL = "UPDATE CSAJPT " +
                    "SET AJPREV=?," +
                    "AJGTTL=?," +
                    "AJUPDU=?," +
                     "AJUPDD=?" +
                    " WHERE AJNUMB='0000000001'";
                // OleDb binds '?' placeholders by position, so these AddWithValue calls must
                // follow the order of the SET clause. The names passed here play no part in
                // binding.
                DbComm01.Parameters.AddWithValue("@AJPREV", cls_Static.sDecStoredValue(txtAJPREV.Text));
                DbComm01.Parameters.AddWithValue("@AJGTTL", cls_Static.sDecStoredValue(decAJGTTL));
                DbComm01.Parameters.AddWithValue("@AJUPDU", cls_Static.sBBUSER);
                DbComm01.Parameters.AddWithValue("@AJUPDD", DateTime.Now.ToString("yyyyMMdd"));
            }
            else
            {
                // For a new row the two placeholders are AJPREV and AJGTTL, and both get the
                // carried balance, since there are no other totals to add yet.
                sSQL = "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJSTC1,AJSTA1,AJSTF1,AJSTT1,AJSTC2,AJSTA2,AJSTF2,AJSTT2,AJSTC3,AJSTA3,AJSTF3,AJSTT3,AJSTC4,AJSTA4,AJSTF4,AJSTT4,AJBINT,AJMEHE,AJRTTL,AJDOF1,AJDUF1,AJDOA1,AJDOF2,AJDUF2,AJDOA2,AJDTTL,AJGTTL,AJUPDU,AJUPDD,AJCRTU,AJCRTD)" +
                     " VALUES('0000000001',?" +
                ",'0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00','0.00','0.00','0.00','','','0.00','','','0.00','0.00',?,'','','','')";
                DbComm01.Parameters.AddWithValue("@AJPREV", cls_Static.sDecStoredValue(txtAJPREV.Text));
                DbComm01.Parameters.AddWithValue("@AJGTTL", cls_Static.sDecStoredValue(txtAJPREV.Text));
            }

            DbComm01.CommandText = sSQL;
            DbComm01.ExecuteNonQuery();
            // Parameters are cleared before the command is reused. Otherwise the old values would
            // bind to the placeholders of the next statement.
            DbComm01.Parameters.Clear();

            // ALPT
            sSQL = "SELECT ALREGI,ALINTE,ALDONA FROM CSALPT WHERE ALNUMB='0000000001'";
            DbComm01.CommandText = sSQL;
            rds00 = DbComm01.ExecuteReader();
            string sALREGI, sALINTE, sALDONA;
            if (rds00.Read())
            {
                sALREGI = rds00.GetValue(rds00.GetOrdinal("ALREGI")).ToString().Trim();
                sALINTE = rds00.GetValue(rds00.GetOrdinal("ALINTE")).ToString().Trim();
                sALDONA = rds00.GetValue(rds00.GetOrdinal("ALDONA")).ToString().Trim();
                blnAJREcord = true;
            }
            else
            {
                sALREGI = sALINTE = sALDONA = "";
                blnAJREcord = false;
            }
            rds00.Close();
            rds00.Dispose();

            // CSALPT is only updated when its fixed row exists. No row is inserted when it is
            // missing.
            if (blnAJREcord)
            {
                // ALGTTL is the carried balance plus the ALREGI, ALINTE and ALDONA values read
                // above.
                decimal decALGTTL = cls_Static.decValue(txtAJPREV.Text) + cls_Static.decValue(sALREGI) +
                    cls_Static.decValue(sALINTE) + cls_Static.decValue(sALDONA);
                sSQL = "UPDATE CSALPT " +
                    "SET ALGTTL=?," +
                    "ALUPDU=?," +
                     "ALUPDD=?" +
                    " WHERE ALNUMB='0000000001'";
                DbComm01.CommandText = sSQL;
                DbComm01.Parameters.AddWithValue("@ALGTTL", cls_Static.sDecStoredValue(decALGTTL));
                DbComm01.Parameters.AddWithValue("@ALUPDU", cls_Static.sBBUSER);
                DbComm01.Parameters.AddWithValue("@ALUPDD", DateTime.Now.ToString("yyyyMMdd"));
                DbComm01.ExecuteNonQuery();
                DbComm01.Parameters.Clear();
            }

            DbComm01.Dispose();
            DbConn01.Dispose();
        }
    }
}
