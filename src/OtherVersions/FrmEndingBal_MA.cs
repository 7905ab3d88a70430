/*
 * Shows the carried-over balance for the parents' council for the current school year and, after
 * confirmation, writes it into the summary rows keyed '0000000001' in CSAJPT and CSALPT. The
 * constructor loads the decrypted connection string, year and user from app settings. The Load
 * handler computes the balance as CSAJPT's AJGTTL minus the sum of CSAMPT's AMAMTB and shows it in
 * a read-only text box. ButSend_Click confirms and then calls Send_Data00, which parses that text
 * box back, so the value written is the one shown at load time. Each of the two database methods
 * opens and disposes its own OleDb connection.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class FrmEndingBal_MA : Form
    {
        /// <summary>
        /// Filled once in the constructor and read by the Load handler and Send_Data00; sBBUSER is
        /// stored as the updating user, with null written as an empty string.
        /// </summary>
        private string sConStr;
        private string sSchoolYear;
        private string sBBUSER;
        /// <summary>
        /// Created and laid out by InitializeComponent in the designer part; the text box holds the
        /// balance that Send_Data00 later parses and stores.
        /// </summary>
        private TextBox txtAJPREV;
        private Label lblADPREV;

        public FrmEndingBal_MA()
        {
            InitializeComponent();
            initialise_User();
        }
        private void initialise_User()
        {
            // Each setting goes through Cls_Static.SDecrypt before use; sConStr must hold a usable
            // OleDb connection string before Load opens a connection.
            sConStr = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sConStr"));
            sSchoolYear = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sSchoolYear"));
            sBBUSER = Cls_Static.SDecrypt(System.Configuration.ConfigurationManager.AppSettings.Get("sBBUSER"));
        }

        private void FrmEndingBal_MA_Load(object sender, EventArgs e)
        {
            BackgroundImage = Properties.Resources.New_Pic01;
            butCancel00.Image = Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;
            lblADPREV.Text = "الرصيد المدور لسنة (" + sSchoolYear + ")";
            OleDbConnection RdCN00 = new OleDbConnection(sConStr);
            RdCN00.Open();
            OleDbCommand RdCMD00 = RdCN00.CreateCommand();
            string sSql = "SELECT AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            RdCMD00.CommandText = sSql;
            OleDbDataReader rdRDR00;
            rdRDR00 = RdCMD00.ExecuteReader();
            string sGTTL;
            // Only the first matching row is read; when none exists sGTTL stays empty and is still
            // passed to DecValue.
            if (rdRDR00.Read()==true)  sGTTL = rdRDR00.GetValue(rdRDR00.GetOrdinal("AJGTTL")).ToString().Trim();
            else sGTTL = "";
            rdRDR00.Close();
            decimal dGTTL = Cls_Static.DecValue(sGTTL);
            // VAL turns each text amount into a number so SUM can add them; the aggregate yields
            // one row, and a DBNull sum becomes "" through ToString.
            sSql = "SELECT SUM(VAL(AMAMTB)) FROM CSAMPT";
            RdCMD00.CommandText = sSql;
            rdRDR00 = RdCMD00.ExecuteReader();
            if (rdRDR00.Read() == true) sGTTL = rdRDR00.GetValue(0).ToString().Trim();
            else sGTTL = "";
            rdRDR00.Close();
            rdRDR00.Dispose();
            RdCMD00.Dispose();
            RdCN00.Dispose();
            decimal dMAAMTB = Cls_Static.DecValue(sGTTL);
            // Example: AJGTTL 1500.00 and CSAMPT amounts summing to 400.00 display as the
            // formatted value of 1100.00.
            txtAJPREV.Text = Cls_Static.SDecDispValue(dGTTL - dMAAMTB);
            // The second year is IValue of sABYEA2 plus one, padded to four digits with leading
            // zeros.
            butSend.Text = "ترحيل الى \r\nالسنة المقبلة  \r\n(" + Cls_Static.sABYEA2 + " - " +
                (Cls_Static.IValue(Cls_Static.sABYEA2) + 1).ToString("0000") + ")";
            // Carrying forward is blocked whenever Cls_Static.sABNUMB_Next is empty.
            if (Cls_Static.sABNUMB_Next.Length == 0) butSend.Enabled = false;
        }

        private void ButCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButSend_Click(object sender, EventArgs e)
        {
            // Any answer other than OK returns before anything is written.
            if (MessageBox.Show("متأكد من الترحيل ? ", "ترحيل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Send_Data00();
            MessageBox.Show("تم الترحيل");
            Close();
        }

        private void Send_Data00()
        {
            OleDbConnection WrCN00 = new OleDbConnection(sConStr);
            WrCN00.Open();
            OleDbCommand WrCMD00 = WrCN00.CreateCommand();
            string sSql = "SELECT AJRTTL,AJDTTL FROM CSAJPT WHERE AJNUMB='0000000001'";
            WrCMD00.CommandText = sSql;
            OleDbDataReader rdRDR00 = WrCMD00.ExecuteReader();
            string sRTTL;
            string sDTTL;
            bool bExist;
            // bExist records whether the summary row exists and chooses between the UPDATE and
            // INSERT below.
            if (rdRDR00.Read() == true)
            {
                sRTTL = rdRDR00.GetValue(rdRDR00.GetOrdinal("AJRTTL")).ToString().Trim();
                sDTTL = rdRDR00.GetValue(rdRDR00.GetOrdinal("AJDTTL")).ToString().Trim();
                bExist = true;
            }
            else
            {
                sRTTL = sDTTL = "";
                bExist = false;
            }
            rdRDR00.Close();
            WrCMD00.Parameters.Clear();
            if (bExist == true)
            {
                // The new AJGTTL is the shown balance plus AJRTTL and AJDTTL; for example 1100 +
                // 200 + 50 = 1350.
                decimal dREC = Cls_Static.DecValue(txtAJPREV.Text) + Cls_Static.DecValue(sRTTL) + Cls_Static.DecValue(sDTTL);
                sSql = "UPDATE CSAJPT SET AJPREV=?,AJGTTL=?,AJUPDU=?,AJUPDD=? WHERE AJNUMB='0000000001'";
                // OleDb binds ? placeholders by position, so these AddWithValue calls must keep
                // the order of the SET list; the parameter names are ignored.
                WrCMD00.Parameters.AddWithValue("@AJPREV", Cls_Static.SDecStoredValue(txtAJPREV.Text));
                WrCMD00.Parameters.AddWithValue("@AJGTTL", Cls_Static.SDecStoredValue(dREC));
                WrCMD00.Parameters.AddWithValue("@AJUPDU", sBBUSER ?? "");
                WrCMD00.Parameters.AddWithValue("@AJUPDD", DateTime.Now.ToString("yyyyMMdd"));
            }
            else
            {
                // A new row gets AJPREV and AJGTTL both equal to the shown balance, with the other
                // amount columns '0.00' and the text columns empty.
                sSql = "INSERT INTO CSAJPT " +
                       "(AJNUMB,AJPREV,AJSTC1,AJSTA1,AJSTF1,AJSTT1,AJSTC2,AJSTA2,AJSTF2,AJSTT2,AJSTC3,AJSTA3,AJSTF3,AJSTT3,AJSTC4,AJSTA4,AJSTF4,AJSTT4,AJBINT,AJMEHE,AJRTTL,AJDOF1,AJDUF1,AJDOA1,AJDOF2,AJDUF2,AJDOA2,AJDTTL,AJGTTL,AJUPDU,AJUPDD,AJCRTU,AJCRTD) " +
                       "VALUES" +
                       "('0000000001',?,'0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00','0','0.00','','0.00','0.00','0.00','0.00','',''   ,'0.00','','','0.00','0.00',?,'','','','')";
                WrCMD00.Parameters.AddWithValue("@AJPREV", Cls_Static.SDecStoredValue(txtAJPREV.Text));
                WrCMD00.Parameters.AddWithValue("@AJGTTL", Cls_Static.SDecStoredValue(txtAJPREV.Text));
            }
            WrCMD00.CommandText = sSql;
            WrCMD00.ExecuteNonQuery();
            WrCMD00.Parameters.Clear();
            // The same command object is reused for CSALPT; clearing the parameters first keeps
            // the CSAJPT values from binding here.
            sSql = "SELECT ALREGI,ALINTE,ALDONA FROM CSALPT WHERE ALNUMB='0000000001'";
            WrCMD00.CommandText = sSql;
            rdRDR00 = WrCMD00.ExecuteReader();
            string sREGI;
            string sINTE;
            string sDONA;
            if (rdRDR00.Read() == true)
            {
                sREGI = rdRDR00.GetValue(rdRDR00.GetOrdinal("ALREGI")).ToString().Trim();
                sINTE = rdRDR00.GetValue(rdRDR00.GetOrdinal("ALINTE")).ToString().Trim();
                sDONA = rdRDR00.GetValue(rdRDR00.GetOrdinal("ALDONA")).ToString().Trim();
                bExist = true;
            }
            else
            {
                sREGI = sINTE = sDONA = "";
                bExist = false;
            }
            rdRDR00.Close();
            rdRDR00.Dispose();
            // Unlike CSAJPT, a missing CSALPT row is left absent: nothing is inserted.
            if (bExist == true)
            {
                // ALGTTL becomes the shown balance plus ALREGI, ALINTE and ALDONA, each parsed
                // with DecValue.
                decimal dREC = Cls_Static.DecValue(txtAJPREV.Text) +
                               Cls_Static.DecValue(sREGI) + Cls_Static.DecValue(sINTE) + Cls_Static.DecValue(sDONA);
                sSql = "UPDATE CSALPT SET ALGTTL=?,ALUPDU=?,ALUPDD=? WHERE ALNUMB='0000000001'";
                WrCMD00.Parameters.AddWithValue("@ALGTTL", Cls_Static.SDecStoredValue(dREC));
                WrCMD00.Parameters.AddWithValue("@ALUPDU", sBBUSER ?? "");
                WrCMD00.Parameters.AddWithValue("@ALUPDD", DateTime.Now.ToString("yyyyMMdd"));
                WrCMD00.CommandText = sSql;
                WrCMD00.ExecuteNonQuery();
            }
            WrCMD00.Dispose();
            WrCN00.Dispose();
        }
    }
}
