/*
 * Login dialog. Its OK handler first loads the school settings from configuration into cls_Static,
 * because the user check and everything after it read them. It then checks the name and password,
 * stores the user, and opens the newest school year through frmYearChange.Open_Year before
 * returning OK. A failed check keeps the dialog open with the password cleared, and Cancel returns
 * Cancel.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmPass : Form
    {
        public frmPass()
        {
            InitializeComponent();
        }

        private void butOK00_Click(object sender, EventArgs e)
        {
            // the school's identity, then its own constants (cls_Info_V2 may override the name and director)
            cls_Static.sConStr_Main = new AppSetting().GetConnectionString("sConStr_Main");
            // A missing or non-numeric iSN becomes 0 through iValue.
            cls_Static.iSN = cls_Static.iValue(ConfigurationManager.AppSettings["iSN"]);
            cls_Static.sSchoolName = ConfigurationManager.AppSettings["sSchoolName"] ?? "";
            cls_Static.sDirector = ConfigurationManager.AppSettings["sDirector"] ?? "";
            cls_Static.sAmin_Sandouk = ConfigurationManager.AppSettings["sAmin_Sandouk"] ?? "";
            cls_Static.sAmin_Sir = ConfigurationManager.AppSettings["sAmin_Sir"] ?? "";
            cls_Static.sMuhasib_Mawad = ConfigurationManager.AppSettings["sMuhasib_Mawad"] ?? "";
            cls_Info_V2.Fill_Info();

            // Only the name is trimmed; the password is compared exactly as typed.
            string sBBUSER00 = txtBBUSER.Text.Trim();
            if (!bCheck_User00(sBBUSER00, txtBBPASS.Text))
            {
                MessageBox.Show(this, "اسم المستخدم او كلمة السر غير صحيحة", "دخول", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtBBPASS.Text = "";
                txtBBPASS.Focus();
                return;
            }
            // Stored only after a successful check; mdiMain later shows it, and saves write it as
            // the updater of a row.
            cls_Static.sBBUSER = sBBUSER00;

            //================ the latest school year
            OleDbConnection Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();
            OleDbCommand sSelectCmd = Connect.CreateCommand();
            // The highest ABNUMB is taken as the latest year; with no rows, an empty key is opened
            // and the year fields come out blank.
            sSelectCmd.CommandText = "SELECT TOP 1 ABNUMB FROM CSABPT ORDER BY ABNUMB DESC";
            OleDbDataReader myReader = sSelectCmd.ExecuteReader();
            string sABNUMB00 = "";
            if (myReader.Read())
                sABNUMB00 = myReader.GetValue(myReader.GetOrdinal("ABNUMB")).ToString().Trim();
            myReader.Close();
            sSelectCmd.Dispose();
            Connect.Dispose();

            frmYearChange.Open_Year(sABNUMB00);

            DialogResult = DialogResult.OK;
            Close();
        }

        private bool bCheck_User00(string sUser, string sPass)
        {
            // An empty name is rejected without a database query.
            if (sUser.Length == 0) return false;

            // Pairs in asAAUSER are checked first with exact, case-sensitive comparison, and a
            // match skips the query.
            if (cls_Static.asAAUSER != null)
            {
                for (int i = 0; i < cls_Static.asAAUSER.GetLength(0); i++)
                {
                    if (cls_Static.asAAUSER[i, 0] == sUser && cls_Static.asAAUSER[i, 1] == sPass) return true;
                }
            }

            OleDbConnection Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();
            OleDbCommand sSelectCmd = Connect.CreateCommand();
            sSelectCmd.CommandText = "SELECT BBUSER FROM CSBBPT WHERE BBUSER=? AND BBPASS=?";
            // The ? markers are positional, so the name must be added before the password.
            sSelectCmd.Parameters.AddWithValue("@BBUSER", sUser);
            sSelectCmd.Parameters.AddWithValue("@BBPASS", sPass);
            OleDbDataReader myReader = sSelectCmd.ExecuteReader();
            bool bFound = myReader.Read();
            myReader.Close();
            sSelectCmd.Dispose();
            Connect.Dispose();
            return bFound;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
