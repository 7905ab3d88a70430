/*
 * Year picker and year loader. The dialog lists every CSABPT row newest first, preselects the open
 * year, and on OK hands back the chosen key and its label through public fields. The static
 * Open_Year copies one year's fields into cls_Static and points sConStr at that year's database
 * folder, and the neighbour lookups follow. frmPass and mdiMain both call Open_Year.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmYearChange : Form
    {
        /// <summary>
        /// Set only when OK is pressed with a selection: the ABNUMB key and its displayed label.
        /// </summary>
        public string sABNUMB00;
        public string sSchoolYear00;
        DataTable DT00;

        public frmYearChange()
        {
            InitializeComponent();
        }

        private void frmYearChange_Load(object sender, EventArgs e)
        {
            OleDbConnection Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();
            OleDbCommand sSelectCmd = Connect.CreateCommand();
            // F00 is the label, ABYEA1 and ABYEA2 joined by a spaced hyphen; F01 is the key used
            // as the value.
            sSelectCmd.CommandText = "SELECT ABYEA1+' - '+ABYEA2 AS F00,ABNUMB AS F01 FROM CSABPT ORDER BY ABNUMB DESC";
            OleDbDataAdapter da00 = new OleDbDataAdapter(sSelectCmd);
            DT00 = new DataTable();
            da00.Fill(DT00);
            da00.Dispose();
            sSelectCmd.Dispose();
            Connect.Dispose();

            combABNUMB00.DataSource = DT00;
            combABNUMB00.DisplayMember = "F00";
            combABNUMB00.ValueMember = "F01";
            // Preselects the open year when one is set.
            if (!string.IsNullOrEmpty(cls_Static.sABNUMB)) combABNUMB00.SelectedValue = cls_Static.sABNUMB;
        }

        private void butOK00_Click(object sender, EventArgs e)
        {
            // With no selection, the dialog stays open.
            if (combABNUMB00.SelectedIndex < 0) return;
            sABNUMB00 = combABNUMB00.SelectedValue.ToString();
            sSchoolYear00 = combABNUMB00.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Opens a school year: what the year change of mdiMain_MA sets, then cls_Static.Check_Data_TF().
        public static void Open_Year(string psABNUMB)
        {
            cls_Static.sABNUMB = psABNUMB;

            OleDbConnection Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();
            OleDbCommand sSelectCmd = Connect.CreateCommand();
            sSelectCmd.CommandText = "SELECT ABYEA1,ABYEA2,ABDONE FROM CSABPT WHERE ABNUMB=?";
            sSelectCmd.Parameters.AddWithValue("@ABNUMB", cls_Static.sABNUMB ?? "");
            OleDbDataReader myReader = sSelectCmd.ExecuteReader();
            if (myReader.Read())
            {
                cls_Static.sABYEA1 = myReader.GetValue(myReader.GetOrdinal("ABYEA1")).ToString().Trim();
                cls_Static.sABYEA2 = myReader.GetValue(myReader.GetOrdinal("ABYEA2")).ToString().Trim();
                cls_Static.sABDONE = myReader.GetValue(myReader.GetOrdinal("ABDONE")).ToString().Trim();
                cls_Static.sSchoolYear = cls_Static.sABYEA1 + " - " + cls_Static.sABYEA2;
            }
            else
            {
                // An unknown key blanks the year fields, so sConStr then names a folder called
                // just an underscore.
                cls_Static.sABYEA1 = cls_Static.sABYEA2 = "";
                cls_Static.sABDONE = cls_Static.sSchoolYear = "";
            }
            myReader.Close();
            sSelectCmd.Dispose();
            Connect.Dispose();

            // The path is relative to the current working directory; Check_Data_TF builds the
            // neighbour paths the same way.
            cls_Static.sConStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
               Directory.GetCurrentDirectory() + "\\" + cls_Static.sABYEA1 + "_" + cls_Static.sABYEA2 + "\\DB_Budget.accdb;Persist Security Info=False";

            cls_Static.Check_Data_TF();
        }
    }
}
