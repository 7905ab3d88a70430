/*
 * Shows a tree of accounts with their sub-items and lets the user rename a sub-item. The list page
 * and the edit page are never shown together: one is removed from the tab control and the other
 * added, and tbc_ControlAdded reacts to each swap by enabling Save and recaptioning the exit
 * button. Right-clicking a sub-item opens the edit page, which loads that row by its combined key,
 * can step through sibling nodes, and saves with an UPDATE. Closing the form from the edit page is
 * cancelled and returns to the list, rebuilding the tree if anything was saved.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmAEBNAM : Form
    {
        /// <summary>
        /// Key of the item being edited, the account number joined with the sub-item number,
        /// matched against AEACNB+AEBANN in the SQL.
        /// </summary>
        private string sF_NUMB00;
        /// <summary>
        /// Set after a save so that returning to the list reloads the tree.
        /// </summary>
        private bool bRefresh00;
        /// <summary>
        /// Set once tbc01_Layout has run, so it runs at most once.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// Holds the account rows and the sub-item rows together, since both queries return the
        /// same three column names.
        /// </summary>
        private DataTable DT00;
        public frmAEBNAM()
        {
            InitializeComponent();
        }
        private void frmAEBNAM_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = global::MelvoLio.Properties.Resources.New_Pic01; //Set Picture
            butSave00.Image = global::MelvoLio.Properties.Resources.accept_icon;
            butCancel00.Image = global::MelvoLio.Properties.Resources.icon_No;
            DT00 = new DataTable();
            bRefresh00 = bTL01 = false;
            // Removing a page does not raise ControlAdded, so Save is disabled by hand on the next
            // line.
            tbc.TabPages.Remove(tbc01);
            butSave00.Enabled = false;
            Fill_Data00();
        }
        private void frmAEBNAM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prevent Close Form
            if (!(tbc.SelectedTab == tbc00))
            {
                // On the edit page, index 0 is tbc01; removing it and adding tbc00 raises
                // tbc_ControlAdded, which disables Save again.
                tbc.TabPages.RemoveAt(0);
                tbc.TabPages.Add(tbc00);
                // if data changed then Refresh List
                if (bRefresh00)
                {
                    // The node name is kept because Fill_Data00 clears and rebuilds every node, so
                    // the selection is found again by name.
                    string lsName = null;
                    if (TV00.SelectedNode != null) lsName = TV00.SelectedNode.Name;
                    Fill_Data00();
                    if (lsName != null)
                    {
                        TreeNode[] lTN00 = TV00.Nodes.Find(lsName, true);
                        if (lTN00.Length > 0) TV00.SelectedNode = lTN00[0];
                    }
                }
                // Cancel Close Form
                e.Cancel = true;
            }
        }
        private void tbc01_Layout()
        {
            bTL01 = true;
        }
        private void tbc01_Clear()
        {
            tbc01.Text = "New";
            sF_NUMB00 = "";
            lblACNAME01.Text = "";
            txtAEBNAM01.Text = "";
        }
        // TAB00
        private void Fill_Data00()
        {
            // Accounts get an empty FPAREN so they become roots; sub-items get FPAREN = account
            // number, which is the Name of their parent node.
            DT00.Rows.Clear();
            TV00.Nodes.Clear();
            OleDbConnection Conn00 = new OleDbConnection(cls_Static.sConStr);
            Conn00.Open();
            OleDbCommand Comm00 = Conn00.CreateCommand();
            string lsSQL00 = "SELECT RTRIM(ACNAME) AS FACNAME,ACNUMB AS FNUMB,'' AS FPAREN " +
                             "FROM CSACPT " +
                             "ORDER BY ACNUMB";
            Comm00.CommandText = lsSQL00;
            OleDbDataAdapter DA01 = new OleDbDataAdapter(Comm00);
            DA01.Fill(DT00);
            lsSQL00 = "SELECT RTRIM(AEBNAM) AS FACNAME,AEACNB+AEBANN AS FNUMB,AEACNB AS FPAREN " +
                              "FROM CSAEPT " +
                              "ORDER BY AEACNB,AEBANN";
            Comm00.CommandText = lsSQL00;
            DA01.SelectCommand = Comm00;
            DA01.Fill(DT00);
            // Sorted by FNUMB so each account row comes before the sub-item rows whose keys start
            // with its number.
            cls_Static.SortDataTable(DT00, "FNUMB");
            DA01.Dispose();
            Comm00.Dispose();
            Conn00.Dispose();
            Add_Nodes("", "FPAREN=''", DT00);
        }
        /// <summary>
        /// Recursive: picks the rows whose FPAREN matches the filter, finds the parent node by name
        /// anywhere in the tree, adds each row as a child and then looks for that row's own
        /// children.
        /// </summary>
        private void Add_Nodes(string psFPAREN, string psFilter, DataTable psDT00)
        {
            DataRow[] lDR00 = psDT00.Select(psFilter, "FNUMB");
            if (lDR00.Length == 0) return;
            TreeNode[] lTN01 = psFPAREN.Length != 0 ? TV00.Nodes.Find(psFPAREN, true) : new TreeNode[0];
            if (psFPAREN.Length != 0)
                if (lTN01.Length == 0) return; //it should exist
            string lsFNUMB, lsFACNAME;
            TreeNode lTN00;
            for (int i = 0; i <= lDR00.GetUpperBound(0); i++)
            {
                lsFNUMB = lDR00[i]["FNUMB"].ToString();
                lsFACNAME = lDR00[i]["FACNAME"].ToString();
                lTN00 = new TreeNode();
                // A three-character key is shown whole; a longer key such as six characters shows
                // cls_Static.iValue of the part after its first three.
                if (lsFNUMB.Length == 3)
                {
                    lTN00.Text = cls_Static.iValue(lsFNUMB) + " - " + lsFACNAME;
                    lTN00.Name = lsFNUMB;
                }
                else
                {
                    lTN00.Text = cls_Static.iValue(lsFNUMB.Substring(3)) + " - " + lsFACNAME; //Last Subaccount
                    lTN00.Name = lsFNUMB;
                }
                if (psFPAREN.Length == 0) TV00.Nodes.Add(lTN00);
                else lTN01[0].Nodes.Add(lTN00);
                // For sub-items this usually finds no rows and returns at the empty check.
                Add_Nodes(lsFNUMB, "FPAREN='" + lsFNUMB + "'", psDT00);
            }
        }
        private void TV00_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu is detached on every mouse-down so that left clicks and clicks on roots
            // never show it.
            if (TV00.ContextMenuStrip != null) TV00.ContextMenuStrip = null;
            if (e.Button != MouseButtons.Right) return;
            Point lpPoint = new Point(e.X, e.Y);
            TV00.SelectedNode = TV00.GetNodeAt(lpPoint); //Extra Statement
            if (TV00.SelectedNode == null) return;
            // Keys of three characters or fewer are accounts, so only sub-items can be edited.
            if (TV00.SelectedNode.Name.Length <= 3) return;
            TV00.ContextMenuStrip = CM00;
            TV00.ContextMenuStrip.Show(TV00, TV00.PointToClient(Control.MousePosition));
        }
        private void CM00Update_Click(object sender, EventArgs e)
        {
            if (TV00.SelectedNode == null) return;
            string lsFNUMB = TV00.SelectedNode.Name;
            bRefresh00 = false;
            // tbc00 must be removed before tbc01 is added, so that tbc01 is page 0 when
            // ControlAdded fires and Save gets enabled.
            tbc.TabPages.Remove(tbc00);
            tbc.TabPages.Add(tbc01);
            if (!bTL01) tbc01_Layout();
            tbc01_Clear();
            sF_NUMB00 = lsFNUMB;
            Fill_Data01();
        }
        // TAB01
        private void Fill_Data01()
        {
            OleDbConnection Conn00 = new OleDbConnection(cls_Static.sConStr);
            Conn00.Open();
            OleDbCommand Comm00 = Conn00.CreateCommand();
            OleDbDataReader DR00;
            string lsSQL00;
            lsSQL00 = "SELECT AEBNAM,ACNAME " +
                      "FROM CSAEPT LEFT JOIN CSACPT ON CSAEPT.AEACNB=CSACPT.ACNUMB " +
                      "WHERE AEACNB+AEBANN=?";
            Comm00.CommandText = lsSQL00;
            // OleDb binds "?" markers by position, so the parameter name does not matter.
            Comm00.Parameters.AddWithValue("@FNUMB", sF_NUMB00);
            DR00 = Comm00.ExecuteReader();
            // When no row matches, the cleared fields stay blank and the Next/Prev buttons keep
            // their last visibility.
            if (!DR00.Read())
            {
                DR00.Dispose(); Comm00.Dispose(); Conn00.Dispose(); return;
            }
            lblACNAME01.Text = DR00.GetValue(DR00.GetOrdinal("ACNAME")).ToString().Trim();
            txtAEBNAM01.Text = DR00.GetValue(DR00.GetOrdinal("AEBNAM")).ToString().Trim();
            DR00.Close();
            DR00.Dispose(); Comm00.Dispose(); Conn00.Dispose();
            // Steps only among siblings of the selected node, so it stays within one account.
            if (is_Next00()) butNext01.Visible = true; else butNext01.Visible = false;
            if (is_Prev00()) butPrev01.Visible = true; else butPrev01.Visible = false;
        }
        private bool is_Next00()
        {
            if (TV00.SelectedNode.NextNode != null) return true;
            else return false;
        }
        private bool is_Prev00()
        {
            if (TV00.SelectedNode.PrevNode != null) return true;
            else return false;
        }
        private void butNext01_Click(object sender, EventArgs e)
        {
            // Visible only when a next sibling exists, so the new selection is not null.
            TV00.SelectedNode = TV00.SelectedNode.NextNode;
            tbc01_Clear();
            sF_NUMB00 = TV00.SelectedNode.Name;
            Fill_Data01();
        }
        private void butPrev01_Click(object sender, EventArgs e)
        {
            TV00.SelectedNode = TV00.SelectedNode.PrevNode;
            tbc01_Clear();
            sF_NUMB00 = TV00.SelectedNode.Name;
            Fill_Data01();
        }
        private void butCancel01_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (!bOK01()) return;
            if (MessageBox.Show("Confirm ? ", "Update Data", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            bRefresh00 = true;
            // tbc01_Clear blanks sF_NUMB00, so the key is kept here and restored to reload the
            // saved row.
            string lsFNUMB = sF_NUMB00;
            Upd_Data01();
            bRefresh00 = true;
            tbc01_Clear();
            sF_NUMB00 = lsFNUMB;
            Fill_Data01();
        }
        private bool bOK01()
        {
            // Whitespace-only names are rejected as well.
            if (txtAEBNAM01.Text.Trim().Length == 0)
            {
                MessageBox.Show("can not be blanks");
                txtAEBNAM01.Focus(); return false;
            }
            return true;
        }
        private void Upd_Data01()
        {
            OleDbConnection Conn00 = new OleDbConnection(cls_Static.sConStr);
            Conn00.Open();
            OleDbCommand Comm00 = Conn00.CreateCommand();
            string lsSQL00;
            lsSQL00 = "UPDATE CSAEPT " +
                          "SET AEBNAM=? " +
                          "WHERE AEACNB+AEBANN=?";
            Comm00.CommandText = lsSQL00;
            // Added in the same order as the "?" markers; swapping these two lines would swap the
            // values. The untrimmed text is written.
            Comm00.Parameters.AddWithValue("@AEBNAM", txtAEBNAM01.Text);
            Comm00.Parameters.AddWithValue("@FNUMB", sF_NUMB00);
            Comm00.ExecuteNonQuery();
            Comm00.Dispose(); 
            Conn00.Dispose();
        }

        private void tbc_ControlAdded(object sender, ControlEventArgs e)
        {
            // Which page sits at index 0 tells which mode the form is in.
            if (tbc.TabPages[0] == tbc00)
            {
                butCancel00.Text = "اغلاق";
                butSave00.Enabled = false;
            }
            else
            {
                butCancel00.Text = "انهاء";
                butSave00.Enabled = true;
            }
        }
    }
}
