/*
 * Maintains the CSAKPT records of one account (sAPNUMB00) and keeps the running totals in one
 * CSADPT row in step with every insert, edit and delete. Two tabs with hidden headers share the
 * form: the list tab, whose grid Fill_Data00 fills using optional number and description prefix
 * filters, and an entry tab used for both new and existing records. butNew00_Click and
 * butUpd00_Click remember the grid position, switch to the entry tab and clear it, and for an edit
 * Fill_Data01 then loads the selected record. butSave01_Click calls Save_Data01 or Upd_Data01
 * depending on the save button caption, and butDel01_Click calls Del_Data01. sAKAMTB00 keeps the
 * amount as loaded, so an edit or delete can reverse its earlier effect on the totals. In
 * save-only mode the form opens on the entry tab and closes with DialogResult.OK after one save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmLoans : Form
    {
        /// <summary>
        /// Raw padded key of the record loaded for editing, taken from the hidden F04 column;
        /// Upd_Data01 and Del_Data01 match on it, and tbc01_Clear empties it.
        /// </summary>
        string sAKNUMB00;
        /// <summary>
        /// Amount of the loaded record as stored before any editing; Upd_Data01 and Del_Data01
        /// subtract it, so an edit applies only the difference to the totals.
        /// </summary>
        string sAKAMTB00;

        /// <summary>
        /// Account number from the constructor; it filters the list, is written into new records,
        /// and picks the mode in frmLoans_Load.
        /// </summary>
        string sAPNUMB00;
        /// <summary>
        /// Name of the CSADPT column to adjust, set only in frmLoans_Load to one of two fixed
        /// names; it is concatenated into the SQL text.
        /// </summary>
        string sADXXXX00;
        /// <summary>
        /// Public so the caller can read the column's new stored value after a save; only
        /// Save_Data01 sets it, and only when it finds the summary row.
        /// </summary>
        public string sADXXXX00_NewVal;
        /// <summary>
        /// iRow00 is the selected grid row (or -1) and iTRow00 the first visible row, saved before
        /// leaving the list so the position can be restored after a save or delete.
        /// </summary>
        int iRow00, iTRow00;

        /// <summary>
        /// Set once a tab's layout method has run, so tb01_LayOut runs only on the first visit to
        /// the entry tab.
        /// </summary>
        bool bTL01, bTL02;

        /// <summary>
        /// Flags raised around programmatic changes; FormClosing raises bNACT00 and bNACT01 while
        /// it switches tabs.
        /// </summary>
        bool bNACT00, bNACT01, bNACT02,bNACT_AGACNB;

        /// <summary>
        /// Save-only mode: Load goes straight to the entry tab, closing is never intercepted, and a
        /// successful save closes the form.
        /// </summary>
        bool bSaveOnly00;
        /// <summary>
        /// Either +1 or -1, set in Load; it multiplies the amount applied to ADDTTL and ADGTTL,
        /// while the column named by sADXXXX00 always gets the unsigned amount.
        /// </summary>
        decimal dSign00;

        /// <summary>
        /// Backing table of the list grid, created once and refilled by Fill_Data00.
        /// </summary>
        DataTable DT00;
        DataTable DTAKTOBBs01;

        AutoCompleteStringCollection sourceAKTOBB01;

        //*******************************************************************************

        public frmLoans(string psAPNUMB, bool pbSaveOnly)
        {
            // InitializeComponent must run first, because Initialize_User changes the tab control
            // and grid it creates.
            InitializeComponent();
            Initialize_User();

            // Kept for frmLoans_Load, which runs later, when the form is shown.
            sAPNUMB00 = psAPNUMB;

            bSaveOnly00 = pbSaveOnly;
        }
        //*******************************************************************************
        private void Initialize_User()
        {

            // Flat buttons with a 0 by 1 item size in fixed mode hide the tab headers, so the user
            // changes tabs only through the form's buttons.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = bTL02 = bNACT00 = bNACT01 = bNACT02 = bNACT_AGACNB = false;

            // The grid keeps its designer columns, bound by DataPropertyName F00 to F04, instead
            // of generating columns from DT00.
            DGV00.AutoGenerateColumns = false;

            DT00 = new DataTable();

            sourceAKTOBB01 = new AutoCompleteStringCollection();
        }
        //*******************************************************************************
        private void frmLoans_Load(object sender, EventArgs e)
        {

            // For this one account number the form adjusts ADDOA4 with sign -1, so saving 100 adds
            // 100 to ADDOA4 and subtracts 100 from ADDTTL and ADGTTL; any other account uses
            // ADDOA3 with sign +1, so all three rise.
            if (sAPNUMB00 == "0000000006")
            {
                this.Text = "سلف مستردة";
                sADXXXX00 = "ADDOA4";
                dSign00 = -1;
            }
            else
            {
                this.Text = "سلف واردة";
                sADXXXX00 = "ADDOA3";
                dSign00 = 1;
            }

            // Goes straight to a cleared entry tab, skipping images, column sizing and loading the
            // list; the grid then has no current row, so butNew00_Click leaves iRow00 at -1.
            if (bSaveOnly00)
            {
                butNew00_Click(null, null);
                return;
            }

            this.BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
            btnSearch.Image = MelvoLio.Properties.Resources.Search;
            butNew00.Image = MelvoLio.Properties.Resources.Edit_icon_48;
            butUpd00.Image = MelvoLio.Properties.Resources.gtk_execute_48;
            butSave.Image = MelvoLio.Properties.Resources.accept_icon;
            butCancel.Image = MelvoLio.Properties.Resources.icon_No;
            butDel.Image = MelvoLio.Properties.Resources.trash3_full_icon_48;

            pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;

            // Widths are percentages of the grid's current width: a 995 px grid gives 49, 199, 199
            // and 497 px by integer division, and the fifth column is hidden.
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
            DGV00.Columns[1].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[3].Width = DGV00.Width * 50 / 100;

            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Fill_Data00 places the filter boxes and the total from these widths, so it must run
            // after they are set.
            Fill_Data00();
        }
        //*******************************************************************************
        private void frmLoans_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never intercepted in save-only mode.
            if (bSaveOnly00) return;

            // Closing from the entry tab only returns to the list, and e.Cancel keeps the form
            // open; a second close, from the list tab, really closes it.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = true;
                bNACT01 = true;
                // This tab switch fires tbc_SelectedIndexChanged, which disables save and delete.
                tbc.SelectedTab = tbc00;
                bNACT00 = false;
                bNACT01 = false;
                e.Cancel = true;
            }
        }
        //*******************************************************************************
        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            // Goes through frmLoans_FormClosing, so on the entry tab this returns to the list
            // instead of closing.
            this.Close();
        }
        //*******************************************************************************
        private void tb01_LayOut()
        {
            // The group heading follows the same account test as frmLoans_Load.
            if (sAPNUMB00 == "0000000006") groupBox2.Text = "سلف مستردة المفصلة";
            else groupBox2.Text = "سلف واردة المفصلة";



            DTAKTOBBs01 = new DataTable();


            bNACT01 = true;
            bNACT01 = false;

            // Marks the layout done, so butNew00_Click and butUpd00_Click skip it after this.
            bTL01 = true;
        }
        //*******************************************************************************
        private void tb02_LayOut()
        {

            bTL02 = true;
        }        
        //*******************************************************************************
        private void tbc01_Clear()
        {           
            bNACT01 = true;

            // Emptying the key and the old amount detaches the entry tab from any record loaded
            // earlier.
            sAKNUMB00 = sAKAMTB00 = "";
            
            // Shows the next number unpadded; Save_Data01 asks iGet_NextAKNUMB again when
            // inserting and does not read this box.
            txtAKNUMB01.Text = iGet_NextAKNUMB().ToString();
            txtAKAMTB01.Text = "";
            txtAKDESC01.Text = "";
            dtpAKDATE01.Value = DateTime.Now;

            // Resets the caption that butSave01_Click compares against to choose update over
            // insert.
            butSave.Text = "حفظ";
            butDel.Enabled = false;
            tbc01.Text = "سلفة جديدة";

            bNACT01 = false;

            // The amount is the only field bOK01 checks, so the cursor starts there.
            txtAKAMTB01.Focus();
        }
        //*******************************************************************************
        //*******************************************************************************
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }
        //*******************************************************************************
        private void txtAVNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in either filter box reruns the search.
            if (e.KeyChar == '\r') Fill_Data00();
        }
        //*******************************************************************************
        private void Fill_Data00()
        {
            // Reloads the list: builds the query for this account, adds any prefix filters, fills
            // DT00, sums the amounts, then lines up the filter boxes and the total with the grid
            // columns.
            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            // AKDATE is yyyyMMdd text; MID takes characters 7-8, 5-6 and 1-4 and joins them with
            // slashes to show dd/MM/yyyy.
            string sQryF01 = "MID(AKDATE,7,2)+'/'+MID(AKDATE,5,2)+'/'+MID(AKDATE,1,4)";

            // VAL makes F00 show without leading zeros and lets F02 take the #,##0.00 format; F04
            // keeps the raw padded key that Fill_Data01 reads from the hidden fifth column.
            string sCMDTXT = "SELECT VAL(AKNUMB) AS F00," + sQryF01 + " AS F01,VAL(AKAMTB) AS F02,TRIM(AKDESC) AS F03,AKNUMB AS F04 FROM CSAKPT WHERE AKAPNB='" + sAPNUMB00 + "' ";

            string sAKNUMBQry00 = "";

            // Prefix match on either the stored padded key or its numeric value. OLE DB binds ?
            // markers by position, so the two parameters must be added in the order they appear in
            // the text.
            if(txtAKNUMB00.Text.Trim().Length > 0)             
            {
                sAKNUMBQry00 = "AND (AKNUMB LIKE ? OR VAL(AKNUMB) LIKE ?) ";
                oCmd.Parameters.AddWithValue("@AKNUMB", txtAKNUMB00.Text + "%");
                oCmd.Parameters.AddWithValue("@AKNUMB1", txtAKNUMB00.Text.Trim() + "%");
            }
            
            // The description filter goes after any number filter, so its parameter is added last
            // to keep the positional order.
            if (txtAKDESC00.Text.Trim().Length > 0)
            {
                if (sAKNUMBQry00.Length == 0)
                    sAKNUMBQry00 = "AND AKDESC LIKE ? ";
                else
                    sAKNUMBQry00 = sAKNUMBQry00 + "AND AKDESC LIKE ? ";
                oCmd.Parameters.AddWithValue("@AKDESC", txtAKDESC00.Text + "%");
            }

            sCMDTXT = sCMDTXT + sAKNUMBQry00 + "ORDER BY AKNUMB DESC";

            oCmd.CommandText = sCMDTXT;

            OleDbDataAdapter oDA = new OleDbDataAdapter(oCmd);

            // Clearing before Fill keeps rows from piling up across searches.
            DT00.Rows.Clear();

            oDA.Fill(DT00);

            DGV00.SuspendLayout();

            DGV00.DataSource = DT00;
            
            DGV00.ResumeLayout();


            oDA.Dispose();
            oCmd.Dispose();
            oCn.Dispose();


            // Sums F02 over the rows shown; a zero total shows an empty box, otherwise e.g. 1234.5
            // shows as 1,234.50.
            decimal dTotal01 = 0;
            for (int iI = 0; iI < DT00.Rows.Count; iI++)
                dTotal01 += cls_Static.decValue(DT00.Rows[iI]["F02"].ToString());

            if (dTotal01 == 0) txtTotal00.Text = "";
            else txtTotal00.Text = dTotal01.ToString("##,###.00");



            // The grid is right to left, so column 0 sits at its right edge; with a 995 px grid at
            // left 167 the number box is 44 px wide at 167 + 995 - 44 = 1118, and the description
            // box ends where columns 0 to 2 end.
            txtAKNUMB00.Width = DGV00.Columns[0].Width * 9 / 10;
            txtAKNUMB00.Left = DGV00.Left + DGV00.Width - txtAKNUMB00.Width;

            txtAKDESC00.Width = DGV00.Columns[3].Width * 9 / 10;
            txtAKDESC00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - txtAKDESC00.Width;


            // The total box sits under the amount column, index 2, with its label just to its
            // right.
            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            txtTotal00.Width = DGV00.Columns[2].Width;
            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;
        }
        //*******************************************************************************

        //*******************************************************************************
        private void butNew00_Click(object sender, EventArgs e)
        {         
            // Scroll position and current row are saved before leaving the list, so
            // butSave01_Click and butDel01_Click can restore them.
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;

            iRow00 = -1;
            if (DGV00.CurrentRow != null)
                iRow00 = DGV00.CurrentRow.Index;


            // The tab switch fires tbc_SelectedIndexChanged, which enables the save button.
            tbc.SelectedTab = tbc01;

            if (!bTL01) tb01_LayOut();

            tbc01_Clear();
        }
        //*******************************************************************************
        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Nothing to edit without a selected row.
            if (DGV00.CurrentRow == null) return;

            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;

            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;


            tbc.SelectedTab = tbc01;

            if (!bTL01) tb01_LayOut();

            // Clearing first resets the fields; Fill_Data01 then overwrites them from the selected
            // row and sets sAKNUMB00 and sAKAMTB00.
            tbc01_Clear();

            // Cleared again by tbc_SelectedIndexChanged when the list tab is shown.
            bNACT_AGACNB = true;
                                    
            Fill_Data01();
        }        
        //*******************************************************************************

        //*******************************************************************************
        //*******************************************************************************
        private void txtAKAMTB01_Leave(object sender, EventArgs e)
        {
            // The amount is reformatted for display each time focus leaves the box.
            txtAKAMTB01.Text = cls_Static.sDecDispValue(txtAKAMTB01.Text);
        }
        //*******************************************************************************
        private void Fill_Data01()
        {
            // The raw key comes from the hidden column at index 4 (F04) of row iRow00; the number
            // box shows its integer value.
            sAKNUMB00 = DGV00.Rows[iRow00].Cells[4].Value.ToString();

            txtAKNUMB01.Text = cls_Static.iValue(sAKNUMB00).ToString();

            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            string sCMDTXT = "SELECT "
                               +"AKDATE,AKAMTB,AKDESC "
                               +"FROM CSAKPT WHERE AKNUMB='" + sAKNUMB00 + "'";

            oCmd.CommandText = sCMDTXT;

            OleDbDataReader oDR = oCmd.ExecuteReader();

            // If the key is no longer found, the method returns with the cleared fields and the
            // new-record caption still in place.
            if (!oDR.Read())
            {
                oDR.Dispose();
                oCmd.Dispose();
                oCn.Dispose();
                return;
            }

            // The stored amount is kept before display formatting, so later total adjustments
            // start from the value in the database.
            sAKAMTB00 = oDR.GetValue(oDR.GetOrdinal("AKAMTB")).ToString().Trim();

            txtAKAMTB01.Text = cls_Static.sDecDispValue(sAKAMTB00);

            string sAKDATE = oDR.GetValue(oDR.GetOrdinal("AKDATE")).ToString().Trim();
            // Parsed only when exactly 8 characters in yyyyMMdd; otherwise the picker keeps the
            // current time set by tbc01_Clear.
            if (sAKDATE.Length == 8)
                dtpAKDATE01.Value = DateTime.ParseExact(sAKDATE, "yyyyMMdd", null);

            txtAKDESC01.Text = oDR.GetValue(oDR.GetOrdinal("AKDESC")).ToString().Trim();


            oDR.Dispose();
            oCmd.Dispose();
            oCn.Dispose();

            // This caption makes butSave01_Click update the loaded record, and delete is enabled
            // only once a record is loaded.
            butSave.Text = "تعديل";
            butDel.Enabled = true;
            tbc01.Text = "تعديل نفقة";

            txtAKAMTB01.Focus();
        }
        //*******************************************************************************
        private void butSave01_Click(object sender, EventArgs e)
        {
            // Nothing is confirmed or written unless bOK01 passes.
            if (!bOK01()) return;

            // The mode is chosen by the save button caption, which tbc01_Clear and Fill_Data01
            // set.
            if (butSave.Text == "تعديل")
            {
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

                Upd_Data01();
            }
            else
            {
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

                Save_Data01();
            }




            // In save-only mode the caller gets OK and the form closes, since FormClosing lets it
            // through in this mode.
            if (bSaveOnly00)
            {
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }




            // Back on the list and reloaded, scroll and selection are restored only if those
            // indexes still exist among the new rows.
            tbc.SelectedTab = tbc00;

            Fill_Data00();

            if(iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;


            if(iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }
        //*******************************************************************************
        private bool bOK01()
        {
            // An amount that decValue reads as zero is refused and focus goes back to the amount
            // box.
            if (cls_Static.decValue(txtAKAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAKAMTB01.Focus();
                return false;
            }
           
            return true;
        }
        //*******************************************************************************
        private void Save_Data01()
        {
            // Inserts the new record and then raises the summary totals by its amount.
            string sAKDATE = dtpAKDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            // This local variable hides the field of the same name; the key is the next number
            // padded to ten digits, so 42 becomes 0000000042.
            string sAKNUMB00 = iGet_NextAKNUMB().ToString("0000000000");

            // Only AKDESC goes in as a parameter (the single ?); the other values are written into
            // the text, and the columns not set here get empty strings.
            string sCMDTXT = "INSERT INTO CSAKPT ("
                                                + "AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKDESC,AKTOBB,AKTELB,AKAPNB,AKUPDU,AKUPDD,AKCRTU,AKCRTD) "
                                                + "VALUES('"
                                                + sAKNUMB00 + "','"
                                                + sAKDATE + "','"
                                                + cls_Static.sDecStoredValue(txtAKAMTB01.Text) + "','"
                                                + "" + "','"
                                                + "" + "',"
                                                + "?,'"
                                                + "" + "','"
                                                + "" + "','"
                                                + sAPNUMB00 + "','"
                                                + "" + "','"
                                                + "" + "','"
                                                + cls_Static.sBBUSER + "','"
                                                + DateTime.Now.ToString("yyyyMMdd") + "')";

            oCmd.CommandText = sCMDTXT;
            oCmd.Parameters.AddWithValue("@AKDESC", txtAKDESC01.Text);

            oCmd.ExecuteNonQuery();
            // The parameters are cleared so the SELECT that reuses this command carries no
            // leftover parameter.
            oCmd.Parameters.Clear();


            sCMDTXT = "SELECT "  + sADXXXX00 + ",ADRTTL,ADDTTL,ADGTTL"
                + " FROM CSADPT WHERE ADNUMB='0000000001'";

            oCmd.CommandText = sCMDTXT;

            OleDbDataReader oDR = oCmd.ExecuteReader();

            if (oDR.Read())
            {
                // Example with sign -1 and amount 100: a chosen column of 500 becomes 600, ADDTTL
                // of 1000 becomes 900, and ADGTTL also drops by 100.
                string sADDOAX = oDR.GetValue(oDR.GetOrdinal(sADXXXX00)).ToString().Trim();
                string sADDTTL = oDR.GetValue(oDR.GetOrdinal("ADDTTL")).ToString().Trim();
                string sADGTTL = oDR.GetValue(oDR.GetOrdinal("ADGTTL")).ToString().Trim();

                decimal dADDOAX = cls_Static.decValue(sADDOAX) + cls_Static.decValue(txtAKAMTB01.Text);
                decimal dADDTTL = cls_Static.decValue(sADDTTL) + dSign00 * cls_Static.decValue(txtAKAMTB01.Text);
                decimal dADGTTL = cls_Static.decValue(sADGTTL) + dSign00 * cls_Static.decValue(txtAKAMTB01.Text);




                // The reader is closed before the command runs again on the same connection, which
                // cannot run a command while a reader is open.
                oDR.Close();
                sCMDTXT = "UPDATE CSADPT SET "
                                + sADXXXX00 + "='" + cls_Static.sDecStoredValue(dADDOAX) + "',"
                                + "ADDTTL='" + cls_Static.sDecStoredValue(dADDTTL) + "',"
                                + "ADGTTL='" + cls_Static.sDecStoredValue(dADGTTL) + "' "
                                + "WHERE ADNUMB='0000000001'";


                oCmd.CommandText = sCMDTXT;

                oCmd.ExecuteNonQuery();

                // Read by the caller through the public field.
                sADXXXX00_NewVal = cls_Static.sDecStoredValue(dADDOAX);

            }
            else oDR.Close();



            oCmd.Dispose();
            oCn.Dispose();
        }
        //*******************************************************************************
        private void Upd_Data01()
        {
            // Rewrites the loaded record, matched on the field this.sAKNUMB00, then shifts the
            // totals by the difference between the new amount and sAKAMTB00.
            string sAKDATE = dtpAKDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            string sCMDTXT = "UPDATE CSAKPT SET "
                                                + "AKDATE='" + sAKDATE + "',"
                                                + "AKAMTB='" + cls_Static.sDecStoredValue(txtAKAMTB01.Text) + "',"
                                                + "AKDESC=?,"
                                                + "AKUPDU='" + cls_Static.sBBUSER + "',"
                                                + "AKUPDD='" + DateTime.Now.ToString("yyyyMMdd") + "' "
                                                + "WHERE AKNUMB='" + this.sAKNUMB00 + "'";

            oCmd.CommandText = sCMDTXT;
            // AKDESC is the single positional parameter.
            oCmd.Parameters.AddWithValue("@AKDESC", txtAKDESC01.Text);

            oCmd.ExecuteNonQuery();
            oCmd.Parameters.Clear();



            sCMDTXT = "SELECT " + sADXXXX00 + ",ADDTTL,ADGTTL"
                + " FROM CSADPT WHERE ADNUMB='0000000001'";

            oCmd.CommandText = sCMDTXT;

            OleDbDataReader oDR = oCmd.ExecuteReader();

            if (oDR.Read())
            {
                string sADDOAX = oDR.GetValue(oDR.GetOrdinal(sADXXXX00)).ToString().Trim();
                string sADDTTL = oDR.GetValue(oDR.GetOrdinal("ADDTTL")).ToString().Trim();
                string sADGTTL = oDR.GetValue(oDR.GetOrdinal("ADGTTL")).ToString().Trim();

                // Example: loaded 100, new 150. The chosen column rises by 50; with sign +1 ADDTTL
                // and ADGTTL rise by 50, with sign -1 they fall by 50.
                decimal dADDOAX = cls_Static.decValue(sADDOAX) - cls_Static.decValue(sAKAMTB00) + cls_Static.decValue(txtAKAMTB01.Text);
                decimal dADDTTL = cls_Static.decValue(sADDTTL) + dSign00 * (cls_Static.decValue(txtAKAMTB01.Text) - cls_Static.decValue(sAKAMTB00));
                decimal dADGTTL = cls_Static.decValue(sADGTTL) + dSign00 * (cls_Static.decValue(txtAKAMTB01.Text) - cls_Static.decValue(sAKAMTB00));


                oDR.Close();
                sCMDTXT = "UPDATE CSADPT SET "
                                + sADXXXX00 + "='" + cls_Static.sDecStoredValue(dADDOAX) + "',"
                                + "ADDTTL='" + cls_Static.sDecStoredValue(dADDTTL) + "',"
                                + "ADGTTL='" + cls_Static.sDecStoredValue(dADGTTL) + "' "
                                + "WHERE ADNUMB='0000000001'";


                oCmd.CommandText = sCMDTXT;

                oCmd.ExecuteNonQuery();
            }





            oCmd.Dispose();
            oCn.Dispose();
        }
        //*******************************************************************************
        private int iGet_NextAKNUMB()
        {
            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            // Takes the highest key in text order; keys written by Save_Data01 are ten digits with
            // leading zeros, so for them text order matches numeric order.
            string sCMDTXT = "SELECT TOP 1 AKNUMB FROM CSAKPT ORDER BY AKNUMB DESC";

            oCmd.CommandText = sCMDTXT;

            OleDbDataReader oDR = oCmd.ExecuteReader();

            // An empty table gives 1.
            int iNACT01 = 1;

            if (oDR.Read())
            {
                iNACT01 = cls_Static.iValue(oDR.GetValue(oDR.GetOrdinal("AKNUMB")).ToString().Trim()) + 1;
            }

            oDR.Dispose();
            oCmd.Dispose();
            oCn.Dispose();

            return iNACT01;
        }
        //*******************************************************************************
        private void butDel01_Click(object sender, EventArgs e)
        {
            // bOKDel01 always returns true, so only the confirmation box can stop a delete.
            if (!bOKDel01()) return;

            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // Del_Data01 uses sAKNUMB00 and sAKAMTB00 from Fill_Data01; delete is enabled only
            // after that load.
            Del_Data01();


            // Same return and restore as after a save; indexes past the end of the shorter list
            // are skipped.
            tbc.SelectedTab = tbc00;

            Fill_Data00();

            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;


            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }
        //*******************************************************************************
        private bool bOKDel01()
        {
           
            return true;
        }
        //*******************************************************************************
        private void Del_Data01()
        {
            // Deletes the loaded record by sAKNUMB00, then takes its loaded amount back out of the
            // summary totals.
            OleDbConnection oCn = new OleDbConnection(cls_Static.sConStr);
            oCn.Open();

            OleDbCommand oCmd = oCn.CreateCommand();

            string sCMDTXT = "DELETE FROM CSAKPT WHERE AKNUMB='" + sAKNUMB00 + "'";

            oCmd.CommandText = sCMDTXT;

            oCmd.ExecuteNonQuery();


            sCMDTXT = "SELECT " + sADXXXX00 + ",ADDTTL,ADGTTL"
                + " FROM CSADPT WHERE ADNUMB='0000000001'";

            oCmd.CommandText = sCMDTXT;

            OleDbDataReader oDR = oCmd.ExecuteReader();

            if (oDR.Read())
            {
                string sADDOAX = oDR.GetValue(oDR.GetOrdinal(sADXXXX00)).ToString().Trim();
                string sADDTTL = oDR.GetValue(oDR.GetOrdinal("ADDTTL")).ToString().Trim();
                string sADGTTL = oDR.GetValue(oDR.GetOrdinal("ADGTTL")).ToString().Trim();

                // Example: loaded 100 with sign -1. The chosen column falls by 100 and ADDTTL and
                // ADGTTL rise by 100, undoing Save_Data01's change.
                decimal dADDOAX = cls_Static.decValue(sADDOAX) - cls_Static.decValue(sAKAMTB00);
                decimal dADDTTL = cls_Static.decValue(sADDTTL);
                dADDTTL -= dSign00 * cls_Static.decValue(sAKAMTB00);
                decimal dADGTTL = cls_Static.decValue(sADGTTL) - dSign00 * cls_Static.decValue(sAKAMTB00);


                oDR.Close();
                sCMDTXT = "UPDATE CSADPT SET "
                                + sADXXXX00 + "='" + cls_Static.sDecStoredValue(dADDOAX) + "',"
                                + "ADDTTL='" + cls_Static.sDecStoredValue(dADDTTL) + "',"
                                + "ADGTTL='" + cls_Static.sDecStoredValue(dADGTTL) + "' "
                                + "WHERE ADNUMB='0000000001'";


                oCmd.CommandText = sCMDTXT;

                oCmd.ExecuteNonQuery();
            }
            else oDR.Close();



            oCmd.Dispose();
            oCn.Dispose();

        }
        //*******************************************************************************
        //*******************************************************************************
        //*******************************************************************************
        //*******************************************************************************
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Showing the list resets the edit state: save and delete are disabled and the edit
            // flag is cleared.
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق";
                bNACT_AGACNB = false;

                butSave.Enabled = false;
                if (butDel.Enabled) butDel.Enabled = false;

            }
            else
            {
                // On the entry tab the cancel button gets a different caption and save is enabled;
                // delete stays as tbc01_Clear or Fill_Data01 left it.
                butCancel.Text = "انهاء";
                if (!butSave.Enabled) butSave.Enabled = true;
            }

        }
    }
}
