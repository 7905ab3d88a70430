/*
 * Drives a two-page form for recording incomes in table CSAUPT. The list page fills DGV00 from a
 * filtered query, and its filter boxes are lined up over the grid's columns. The entry page adds
 * or edits one record. Each save or delete also updates the summary row AJNUMB='0000000001' in
 * CSAJPT: one column per category plus two running totals. The flags bNACT00, bNACT01 and bNACT02
 * suppress the change handlers while code fills controls. The sAUNUMB00, sAUAMTB00 and sAPNUMB00
 * fields carry the edited record's stored key, amount and category from Fill_Data01 through to the
 * update or delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


namespace MelvoLio
{
    public partial class frmIncomes_MA : Form
    {
        #region "Variables"

        /// <summary>
        /// Zero-padded key of the record loaded by Fill_Data01, used in the WHERE of the update and
        /// the delete. tbc01_Clear resets it to empty for a new entry.
        /// </summary>
        private string sAUNUMB00 = "";
        /// <summary>
        /// Amount as stored before editing. The total display and the summary adjustments subtract
        /// it so the old value is not counted twice.
        /// </summary>
        private string sAUAMTB00 = "";
        /// <summary>
        /// Category code as stored before editing. Upd_Data01 compares it with the new selection to
        /// decide whether one summary column or two must be adjusted.
        /// </summary>
        private string sAPNUMB00 = "";

        /// <summary>
        /// Grid row that was current when the entry page was opened, or -1 if none. After a save or
        /// delete it is reselected, but only if the reloaded grid still has that many rows.
        /// </summary>
        int iRow00 = 0;
        /// <summary>
        /// First visible grid row when the entry page was opened, restored after a save or delete
        /// so the list keeps its scroll position.
        /// </summary>
        int iTRow00 = 0;

        /// <summary>
        /// Set once tb01_LayOut has bound the entry page's combo boxes, so that work is done only
        /// the first time the page is opened.
        /// </summary>
        bool bTL01 = false;
        bool bTL02 = false;

        /// <summary>
        /// The bNACT flags are raised around code that assigns control values, so the matching
        /// change handlers return at once instead of querying the database. Initialize_User clears
        /// all of them after the constructor's initial true values.
        /// </summary>
        bool bNACT00 = true;
        bool bNACT01 = true;
        bool bNACT02 = true;
        bool bNACT_AGACNB = true;

        /// <summary>
        /// Backing table for DGV00. It is kept for the form's lifetime and emptied and refilled on
        /// each search.
        /// </summary>
        DataTable DT00;
        /// <summary>
        /// Source names with phone numbers, bound to combAUTOBB01. Fill_combAUTOBB01 empties and
        /// refills it after every save.
        /// </summary>
        DataTable DTAUTOBBs01;
        /// <summary>
        /// Suggestion list for typing into combAUTOBB01. It is fed from the rows of DTAUTOBBs01.
        /// </summary>
        AutoCompleteStringCollection sourceAUTOBB01;

        #endregion "Variables"

        #region "Initialize"

        /// <summary>
        /// InitializeComponent must run first, because Initialize_User configures the controls it
        /// creates.
        /// </summary>
        public frmIncomes_MA()
        {
            InitializeComponent();

            Initialize_User();
        }//public frmIncomes_MA()

        /// <summary>
        /// Sets up state that the designer does not hold. Nothing here reads the database; that
        /// starts in the Load handler.
        /// </summary>
        private void Initialize_User()
        {
            // Flat buttons with a fixed 1-pixel item height hide the tab strip. The pages are then
            // switched only by code, through the new, update, save, delete and close buttons.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // Handlers are enabled from here on. The Load handler raises bNACT00 again while it
            // binds the category filter.
            bTL02 = bTL01 = bNACT02 = bNACT01 = bNACT00 = bNACT_AGACNB = false;

            // With generation off, only the designer's eight columns appear. Each is bound through
            // its DataPropertyName to the aliases F00 to F07 produced by Fill_Data00.
            DGV00.AutoGenerateColumns = false;

            DT00 = new DataTable();

            // The combo box suggests and appends text from sourceAUTOBB01 instead of its own
            // items, so the suggestions exist only after Fill_combAUTOBB01 has run.
            sourceAUTOBB01 = new AutoCompleteStringCollection();
            combAUTOBB01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combAUTOBB01.AutoCompleteSource = AutoCompleteSource.CustomSource;

        }//private void Initialize_User()

        /// <summary>
        /// Loads images, sizes the grid columns, binds the category filter and then runs the first
        /// search. The grid is filled only by the Fill_Data00 call at the end.
        /// </summary>
        private void frmIncomes_MA_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = global::MelvoLio.Properties.Resources.New_Pic01;

            btnSearch.Image = global::MelvoLio.Properties.Resources.Search;

            butNew00.Image = global::MelvoLio.Properties.Resources.Edit_icon_48;
            butUpd00.Image = global::MelvoLio.Properties.Resources.gtk_execute_48;

            butSave.Image = global::MelvoLio.Properties.Resources.accept_icon;
            butCancel.Image = global::MelvoLio.Properties.Resources.icon_No;
            butDel.Image = global::MelvoLio.Properties.Resources.trash3_full_icon_48;

            pnlBottom.BackgroundImage = global::MelvoLio.Properties.Resources.frm_Bottom;

            // Column widths are percentages of the grid width, totalling 100. With the designer
            // width of 744 this gives 37, 74, 74, 111, 111, 148, 111 and 74 pixels. Fill_Data00
            // positions the filter boxes from these widths.
            DGV00.Columns[0].Width = (DGV00.Width * 5) / 100;
            DGV00.Columns[1].Width = (DGV00.Width * 10) / 100;
            DGV00.Columns[2].Width = (DGV00.Width * 10) / 100;
            DGV00.Columns[3].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[4].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[5].Width = (DGV00.Width * 20) / 100;
            DGV00.Columns[6].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[7].Width = (DGV00.Width * 10) / 100;

            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Blocks combSACNUMB00_SelectedValueChanged while the data source and members are
            // assigned, since each assignment can raise SelectedValueChanged.
            bNACT00 = true;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            // The display text is the category number as an unpadded integer, joined to the
            // trimmed name. The value is the raw APNUMB, which is what AUAPNB is compared with in
            // the filter.
            string sSQL = "SELECT FORMAT(VAL(APNUMB),'#####')+' - '+TRIM(APNAME) AS F00,";
            sSQL += "APNUMB AS F01 ";
            sSQL += "FROM CSAPPT ";
            sSQL += "ORDER BY APNUMB";

            conn_cmd.CommandText = sSQL;
            OleDbDataAdapter conn_ap = new OleDbDataAdapter(conn_cmd);
            DataTable conn_dt = new DataTable();
            conn_ap.Fill(conn_dt);

            // A blank first row gives the filter a "no category" choice. Its empty value makes
            // Fill_Data00 skip the AUAPNB condition.
            DataRow conn_row = conn_dt.NewRow();
            conn_row[0] = "";
            conn_row[1] = "";
            conn_dt.Rows.InsertAt(conn_row, 0);

            combAPNUMBs00.SuspendLayout();
            combAPNUMBs00.DataSource = conn_dt;
            combAPNUMBs00.ResumeLayout();

            combAPNUMBs00.DisplayMember = "F00";
            combAPNUMBs00.ValueMember = "F01";

            conn_ap.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            // From here a change of the category filter reruns the search straight away.
            bNACT00 = false;

            Fill_Data00();

        }//private void frmIncomes_MA_Load(object sender, EventArgs e)

        /// <summary>
        /// A close request from the entry page only returns to the list and cancels the close. The
        /// form really closes only when the list page is showing, so a second close request is
        /// needed from the entry page.
        /// </summary>
        private void frmIncomes_MA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raising bNACT00 and bNACT01 around the tab switch keeps change handlers quiet while
            // the page changes. tbc_SelectedIndexChanged still runs and disables the save and
            // delete buttons.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = bNACT01 = true;
                tbc.SelectedTab = tbc00;
                bNACT00 = bNACT01 = false;

                e.Cancel = true;
            }
        }//private void frmIncomes_MA_FormClosing(object sender, FormClosingEventArgs e)

        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            Close();
        }//private void btn_Cancel00_Click(object sender, EventArgs e)

        #endregion "Initialize"

        #region "TabPage01"

        /// <summary>
        /// Binds the entry page's category list and source-name list. It runs on the first opening
        /// of the entry page, and bTL01 prevents a second run.
        /// </summary>
        private void tb01_LayOut()
        {
            DTAUTOBBs01 = new DataTable();

            // combAPNUMBs01_SelectedValueChanged returns early while this is set, so binding the
            // list does not compute totals.
            bNACT01 = true;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            // The value column is trimmed so it compares equal to the trimmed AUAPNB that
            // Fill_Data01 loads and assigns to SelectedValue.
            string sSQL = "SELECT TRIM(APNAME) AS F00,";
            sSQL += "TRIM(APNUMB) AS F01 ";
            sSQL += "FROM CSAPPT ";
            sSQL += "ORDER BY APNUMB";

            conn_cmd.CommandText = sSQL;
            OleDbDataAdapter conn_ap = new OleDbDataAdapter(conn_cmd);
            DataTable conn_dt = new DataTable();
            conn_ap.Fill(conn_dt);

            // A blank first row lets tbc01_Clear select "no category" by setting SelectedValue to
            // an empty string. bOK01 then rejects that choice.
            DataRow conn_row = conn_dt.NewRow();
            conn_row[0] = "";
            conn_row[1] = "";
            conn_dt.Rows.InsertAt(conn_row, 0);

            combAPNUMBs01.SuspendLayout();
            combAPNUMBs01.DataSource = conn_dt;
            combAPNUMBs01.ResumeLayout();

            combAPNUMBs01.DisplayMember = "F00";
            combAPNUMBs01.ValueMember = "F01";

            conn_ap.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            // DTAUTOBBs01 must already exist, which is why it is created at the top of this
            // method.
            Fill_combAUTOBB01();

            bNACT01 = false;
            bTL01 = true;
        }//private void tb01_LayOut()

        private void tb02_LayOut()
        {
            bTL02 = true;
        }//private void tb02_LayOut()

        /// <summary>
        /// Resets every entry field for a new record and shows the number that a save would use
        /// right now. Save_Data01 computes the number again when it inserts, so the stored number
        /// can differ if another record is added in between.
        /// </summary>
        private void tbc01_Clear()
        {
            // Keeps txtAUAMTB01_TextChanged and combAPNUMBs01_SelectedValueChanged from
            // recalculating totals for each field being blanked.
            bNACT01 = true;

            sAUNUMB00 = sAUAMTB00 = sAPNUMB00 = "";

            txtAUNUMB01.Text = iGet_NextAUNUMB().ToString();

            txtAUAMTB01.Text = "";
            txtAUDESC01.Text = "";
            txtAUBAMT01.Text = "";
            txtAUINTE01.Text = "";

            combAUTOBB01.Text = "";
            txtAUTELB01.Text = "";

            // Selects the blank first row added by tb01_LayOut.
            combAPNUMBs01.SelectedValue = "";

            dtpAUDATE01.Value = DateTime.Now;

            txtAUAMTB01_TTL.Text = "";
            // The Tag holds the category's stored total, which upd_AUAMTB_TTL01 and upd_APAMTB01
            // read. Setting it to an empty string means no category total is yet known.
            txtAUAMTB01_TTL.Tag = "";

            // The save button's caption is also the mode switch: butSave01_Click calls Upd_Data01
            // only when the caption is the one that Fill_Data01 sets, and otherwise inserts.
            butSave.Text = "حفظ";
            butDel.Enabled = false;

            tbc01.Text = "نفقة جديدة";

            // Handlers run again from here, so the Fill_Data01 that butUpd00_Click calls next
            // triggers the total recalculation as it assigns fields.
            bNACT01 = false;

            txtAUAMTB01.Focus();
        }//private void tbc01_Clear()

        #endregion "TabPage01"

        #region "TabPage02"

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }//private void btnSearch_Click(object sender, EventArgs e)

        /// <summary>
        /// Reloads the distinct (name, phone) pairs from CSAUPT into DTAUTOBBs01 and rebinds
        /// combAUTOBB01. A name stored with two phone numbers therefore appears twice.
        /// </summary>
        private void Fill_combAUTOBB01()
        {
            // Suppresses combAGTOBB01_SelectedValueChanged so rebinding does not overwrite the
            // phone box.
            bNACT02 = true;

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            string sSQL = "SELECT DISTINCT TRIM(AUTOBB) AS F00,AUTELB AS F01 ";
            sSQL += "FROM CSAUPT ";
            sSQL += "ORDER BY TRIM(AUTOBB)";

            conn_cmd.CommandText = sSQL;
            OleDbDataAdapter conn_ap = new OleDbDataAdapter(conn_cmd);
            // The existing table is emptied and refilled rather than replaced, so the combo box
            // keeps binding the same DataTable object.
            DTAUTOBBs01.Rows.Clear();
            conn_ap.Fill(DTAUTOBBs01);

            // Only the name is set on the blank row, so its phone value stays DBNull. Picking it
            // makes the handler write DBNull's empty string into the phone box.
            DataRow conn_row = DTAUTOBBs01.NewRow();
            conn_row[0] = "";
            DTAUTOBBs01.Rows.InsertAt(conn_row, 0);

            combAUTOBB01.SuspendLayout();
            combAUTOBB01.DataSource = DTAUTOBBs01;
            combAUTOBB01.ResumeLayout();

            combAUTOBB01.DisplayMember = "F00";
            combAUTOBB01.ValueMember = "F01";

            // Every name in the table, including the blank row, is added to the suggestion
            // collection.
            for (int iRow = 0; iRow < DTAUTOBBs01.Rows.Count; iRow++)
                sourceAUTOBB01.Add(DTAUTOBBs01.Rows[iRow]["F00"].ToString());

            combAUTOBB01.AutoCompleteCustomSource = sourceAUTOBB01;

            bNACT02 = false;

            conn_ap.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();
        }//private void Fill_combAUTOBB01()

        /// <summary>
        /// Enter in any of the four text filters on the list page reruns the search. Other keys
        /// only edit the filter text.
        /// </summary>
        private void txtSAGNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Fill_Data00();
        }//private void txtSAGNUMB00_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Reruns the search when the category filter changes, except during binding in the Load
        /// handler.
        /// </summary>
        private void combSACNUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;

            Fill_Data00();
        }//private void combSACNUMB00_SelectedValueChanged(object sender, EventArgs e)

        /// <summary>
        /// Builds the list query from the filter boxes, fills DT00, totals the amounts and then
        /// lines up the filter boxes and the total over the grid columns. Each non-empty filter
        /// adds a condition with AND. With no filter at all, every record is listed.
        /// </summary>
        private void Fill_Data00()
        {
            string sAPNUMB;

            // The selected item is a DataRowView of the bound filter table. A null item and the
            // blank first row both yield an empty code, and then no category condition is added.
            DataRowView datRow1 = (DataRowView)combAPNUMBs00.SelectedItem;

            if (datRow1 == null)
                sAPNUMB = "";
            else
                sAPNUMB = datRow1.Row[combAPNUMBs00.ValueMember].ToString();

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            // AUDATE is stored as yyyyMMdd text. The MID calls rearrange it into dd/MM/yyyy for
            // the date column.
            string sFAUDATE = "MID(AUDATE,7,2)+'/'+MID(AUDATE,5,2)+'/'+MID(AUDATE,1,4)";

            string sSQL = "SELECT VAL(AUNUMB) AS F00,"+ sFAUDATE + " AS F01,";
            sSQL += "VAL(AUAMTB) AS F02,";
            sSQL += "TRIM(AUDESC) AS F03,";
            sSQL += "TRIM(AUTOBB) AS F04,";
            sSQL += "TRIM(AUTELB) AS F05, ";
            sSQL += "TRIM(APNAME) AS F06,";
            sSQL += "AUNUMB AS F07 ";
            sSQL += "FROM (CSAUPT LEFT JOIN CSAPPT ON CSAUPT.AUAPNB=CSAPPT.APNUMB) ";

            string sWhere = "";
            // Matches numbers by prefix, either as stored (zero-padded to ten digits, as
            // Save_Data01 writes them) or through the numeric value. Typing 12 therefore finds the
            // stored key of record 12, and also records such as 120 and 1234.
            if (txtAUNUMB00.Text.Trim().Length > 0)
                sWhere = "WHERE (AUNUMB LIKE '" + cls_Static.sGet_sStrSQL(txtAUNUMB00.Text) + "%' OR VAL(AUNUMB) LIKE '" + cls_Static.sGet_sStrSQL(txtAUNUMB00.Text.Trim()) + "%') ";

            // Text filters match by prefix only: a value typed into the description, name or phone
            // box must start the stored field, not merely occur inside it.
            if (txtAUDESC00.Text.Trim().Length > 0)
            {
                if (sWhere.Length == 0) sWhere = "WHERE AUDESC LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUDESC00.Text) + "%' ";
                else sWhere = sWhere + "AND AUDESC LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUDESC00.Text) + "%' ";
            }//if (txtAUDESC00.Text.Trim().Length > 0)

            if (txtAUTOBB00.Text.Trim().Length > 0)
            {
                if (sWhere.Length == 0) sWhere = "WHERE AUTOBB LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUTOBB00.Text) + "%' ";
                else sWhere = sWhere + "AND AUTOBB LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUTOBB00.Text) + "%' ";
            }//if (txtAUTOBB00.Text.Trim().Length > 0)

            if (txtAUTELB00.Text.Trim().Length > 0)
            {
                if (sWhere.Length == 0) sWhere = "WHERE AUTELB LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUTELB00.Text) + "%' ";
                else sWhere = sWhere + "AND AUTELB LIKE '" +
                    cls_Static.sGet_sStrSQL(txtAUTELB00.Text) + "%' ";
            }//if (txtAUTELB00.Text.Trim().Length > 0)

            // The category is the only filter bound as a positional OleDb parameter. It is also
            // the last condition added, so it lines up with the single ? in the query.
            if (sAPNUMB.Length > 0)
            {
                if (sWhere.Length == 0) sWhere = "WHERE AUAPNB=? ";
                else sWhere = sWhere + "AND AUAPNB=? ";
                conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            }//if (sAPNUMB.Length > 0)

            sSQL = sSQL + sWhere;

            // The padded keys sort as text in numeric order, so the newest records come first.
            sSQL = sSQL + "ORDER BY AUNUMB DESC";

            conn_cmd.CommandText = sSQL;

            OleDbDataAdapter conn_da = new OleDbDataAdapter(conn_cmd);
            DT00.Rows.Clear();
            conn_da.Fill(DT00);

            DGV00.DataSource = DT00;

            conn_da.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            decimal dTotal1;
            dTotal1 = 0;

            // The total is the sum of the VAL(AUAMTB) column for the listed rows only, so it
            // follows the current filters. A total of zero leaves the box empty instead of showing
            // 0.
            for (int iRow = 0; iRow < DT00.Rows.Count; iRow++)
                dTotal1 = dTotal1 + cls_Static.decValue(DT00.Rows[iRow]["F02"].ToString());

            if (dTotal1 == decimal.Zero) txtTotal00.Text = "";
            else txtTotal00.Text = dTotal1.ToString("##,###.00");

            // The grid is laid out right to left, so each filter box is placed from the grid's
            // right edge. The box is given 90% of its column's width, and the widths of the
            // columns to its right are subtracted. With a 37-pixel first column the number box is
            // 33 pixels wide, starting 33 pixels in from the right edge.
            txtAUNUMB00.Width = (DGV00.Columns[0].Width * 9) / 10;
            txtAUNUMB00.Left = DGV00.Left + DGV00.Width - txtAUNUMB00.Width;

            combAPNUMBs00.Width = (DGV00.Columns[3].Width * 9) / 10;
            combAPNUMBs00.Left = DGV00.Left + DGV00.Width -
                DGV00.Columns[0].Width - DGV00.Columns[1].Width - 
                DGV00.Columns[2].Width - combAPNUMBs00.Width;

            txtAUDESC00.Width = (DGV00.Columns[4].Width * 9) / 10;
            txtAUDESC00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width -
                DGV00.Columns[1].Width - DGV00.Columns[2].Width -
                DGV00.Columns[3].Width - txtAUDESC00.Width;

            txtAUTOBB00.Width = (DGV00.Columns[5].Width * 9) / 10;
            txtAUTOBB00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width -
                DGV00.Columns[1].Width - DGV00.Columns[2].Width -
                DGV00.Columns[3].Width - DGV00.Columns[4].Width - txtAUTOBB00.Width;

            // The phone box is measured from the left edge instead, since columns 7 and 6 are the
            // leftmost.
            txtAUTELB00.Width = (DGV00.Columns[6].Width * 9) / 10;
            txtAUTELB00.Left = DGV00.Left + DGV00.Columns[7].Width + DGV00.Columns[6].Width -
                txtAUTELB00.Width;

            combAPNUMBs00.Width = (DGV00.Columns[7].Width * 9) / 10;
            combAPNUMBs00.Left = DGV00.Left + DGV00.Columns[7].Width - txtAUTELB00.Width;

            // The total box sits under the amount column (index 2): its left edge is where that
            // column starts, and its label goes just to its right.
            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width -
                DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            txtTotal00.Width = DGV00.Columns[2].Width;
            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;

        }//private void Fill_Data00()

        /// <summary>
        /// Opens the entry page empty for a new record. It first saves the grid position so the
        /// list can be restored after saving.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            iRow00 = -1;
            if (DGV00.CurrentRow != null) iRow00 = DGV00.CurrentRow.Index;

            tbc.SelectedTab = tbc01;

            // The first opening binds the entry page's combo boxes. This must come before
            // tbc01_Clear, which selects their blank rows.
            if (bTL01 == false) tb01_LayOut();

            tbc01_Clear();
        }//private void butNew00_Click(object sender, EventArgs e)

        /// <summary>
        /// Opens the entry page loaded with the current grid row. It does nothing when no row is
        /// selected.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;

            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;

            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;

            tbc.SelectedTab = tbc01;

            if (bTL01 == false) tb01_LayOut();

            // Clear runs before Fill_Data01 so that fields empty in the database are not left over
            // from an earlier record, and so that the Tag total starts empty.
            tbc01_Clear();

            bNACT_AGACNB = true;

            Fill_Data01();

        }//private void butUpd00_Click(object sender, EventArgs e)

        /// <summary>
        /// Keeps the total box in step with each keystroke in the amount box, except while code is
        /// filling the fields.
        /// </summary>
        private void txtAUAMTB01_TextChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            upd_AUAMTB_TTL01();
        }//private void txtAUAMTB01_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// The Leave handlers reformat the typed amount with cls_Static.sDecDispValue once focus
        /// moves away. While typing, the raw text stays as entered.
        /// </summary>
        private void txtAUAMTB01_Leave(object sender, EventArgs e)
        {
            txtAUAMTB01.Text = cls_Static.sDecDispValue(txtAUAMTB01.Text);
        }//private void txtAUAMTB01_Leave(object sender, EventArgs e)

        private void txtAUBAMT01_Leave(object sender, EventArgs e)
        {
            txtAUBAMT01.Text = cls_Static.sDecDispValue(txtAUBAMT01.Text);
        }//private void txtAUBAMT01_Leave(object sender, EventArgs e)

        private void txtAUINTE01_Leave(object sender, EventArgs e)
        {
            txtAUINTE01.Text = cls_Static.sDecDispValue(txtAUINTE01.Text);
        }//private void txtAUINTE01_Leave(object sender, EventArgs e)

        /// <summary>
        /// On a category change, the total box first shows just the typed amount. upd_APAMTB01 then
        /// adds the chosen category's stored total to it.
        /// </summary>
        private void combAPNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            object objSelVal = combAPNUMBs01.SelectedValue;

            string sAPNUMB;

            // While a DataSource is being bound, SelectedValue can be the DataRowView itself
            // rather than a value, so that case is treated as no selection.
            if (objSelVal == null) sAPNUMB = "";
            else if (objSelVal.ToString() == "System.Data.DataRowView") sAPNUMB = "";
            else sAPNUMB = combAPNUMBs01.SelectedValue.ToString().Trim();

            txtAUAMTB01_TTL.Text =
                cls_Static.sDecDispValue(txtAUAMTB01.Text);

            upd_APAMTB01();

        }//private void combAPNUMBs01_SelectedValueChanged(object sender, EventArgs e)

        /// <summary>
        /// Reads the stored total of the selected category, keeps it in the total box's Tag and
        /// shows that total plus the typed amount. Without a category it shows only the typed
        /// amount and leaves the Tag unchanged.
        /// </summary>
        private void upd_APAMTB01()
        {
            string sAPNUMB;

            DataRowView datRow = (DataRowView)combAPNUMBs01.SelectedItem;

            if (datRow == null)
                sAPNUMB = "";
            else
                sAPNUMB = datRow.Row[combAPNUMBs01.ValueMember].ToString();

            if (sAPNUMB.Length == 0)
            {
                txtAUAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAUAMTB01.Text);
                return;
            }//if (sAPNUMB.Length == 0)

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            // IIF replaces NULL amounts with '0' before VAL, so a NULL row adds nothing to the
            // sum.
            string sSQL = "SELECT SUM(VAL(IIF(ISNULL(AUAMTB),'0',AUAMTB))) AS FAU_TTL ";
            sSQL += "FROM CSAUPT ";
            sSQL += "WHERE AUAPNB=? ";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);

            OleDbDataReader conn_rd = conn_cmd.ExecuteReader();

            if (conn_rd.Read())
            {
                string sTest;
                sTest = conn_rd.GetValue(conn_rd.GetOrdinal("FAU_TTL")).ToString().Trim();

                // The Tag caches the category total, so keystrokes in the amount box can update
                // the sum without a query.
                txtAUAMTB01_TTL.Tag = sTest;
            }//if (conn_rd.Read())
            else
                txtAUAMTB01_TTL.Tag = "";

            conn_rd.Close();
            conn_rd.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            decimal dTest = cls_Static.decValue(txtAUAMTB01_TTL.Tag.ToString()) +
                cls_Static.decValue(txtAUAMTB01.Text);

            txtAUAMTB01_TTL.Text =
                cls_Static.sDecDispValue(dTest);
        }//private void upd_APAMTB01()

        /// <summary>
        /// Shows category total + typed amount − stored amount. When editing, the stored total
        /// already includes this record's old amount, which must not count twice. Example: the
        /// category holds 500 including this record's 100; typing 150 shows 500 + 150 − 100 = 550.
        /// For a new record sAUAMTB00 is empty and nothing is subtracted.
        /// </summary>
        private void upd_AUAMTB_TTL01()
        {
            decimal dTest = cls_Static.decValue(txtAUAMTB01_TTL.Tag.ToString()) +
                cls_Static.decValue(txtAUAMTB01.Text) -
                cls_Static.decValue(sAUAMTB00);

            txtAUAMTB01_TTL.Text =
                cls_Static.sDecDispValue(dTest);
        }//private void upd_AUAMTB_TTL01()

        /// <summary>
        /// Loads the record of the saved grid row into the entry fields and switches the page to
        /// edit mode. It keeps the stored amount and category in sAUAMTB00 and sAPNUMB00 for the
        /// later update or delete.
        /// </summary>
        private void Fill_Data01()
        {
            // Cell 7 is the hidden F07 column, the raw padded key. The visible number column holds
            // only its numeric value, so it cannot be used in the WHERE.
            sAUNUMB00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
            txtAUNUMB01.Text = cls_Static.iValue(sAUNUMB00).ToString();

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            string sSQL = "SELECT AUDATE,AUAMTB,AUBAMT,AUINTE,AUDESC,AUTOBB,AUTELB,AUAPNB ";
            sSQL += "FROM CSAUPT ";
            sSQL += "WHERE AUNUMB=?";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUNUMB", sAUNUMB00);

            OleDbDataReader conn_rd = conn_cmd.ExecuteReader();

            // If the row has vanished since the list was loaded, the method returns with the
            // cleared fields. The caption and delete button are then left as tbc01_Clear set them,
            // so a save would insert.
            if (!conn_rd.Read())
            {
                conn_rd.Dispose();
                conn_cmd.Dispose();
                conn.Dispose();

                return;
            }//if (!conn_rd.Read())

            // Assigning the amount raises TextChanged and so runs a total update. At this point
            // the Tag still holds the empty string from tbc01_Clear.
            sAUAMTB00 = conn_rd.GetValue(conn_rd.GetOrdinal("AUAMTB")).ToString().Trim();
            txtAUAMTB01.Text = cls_Static.sDecDispValue(sAUAMTB00);

            string sTest;
            sTest = conn_rd.GetValue(conn_rd.GetOrdinal("AUBAMT")).ToString().Trim();
            txtAUBAMT01.Text = cls_Static.sDecDispValue(sTest);

            sTest = conn_rd.GetValue(conn_rd.GetOrdinal("AUINTE")).ToString().Trim();
            txtAUINTE01.Text = cls_Static.sDecDispValue(sTest);

            sTest = conn_rd.GetValue(conn_rd.GetOrdinal("AUDATE")).ToString().Trim();
            // Only an eight-character yyyyMMdd value is parsed. Any other stored date leaves the
            // picker on today's date from tbc01_Clear.
            if (sTest.Length == 8) dtpAUDATE01.Value = DateTime.ParseExact(sTest, "yyyyMMdd", null);

            txtAUDESC01.Text = conn_rd.GetValue(conn_rd.GetOrdinal("AUDESC")).ToString().Trim();

            combAUTOBB01.Text = conn_rd.GetValue(conn_rd.GetOrdinal("AUTOBB")).ToString().Trim();
            txtAUTELB01.Text = conn_rd.GetValue(conn_rd.GetOrdinal("AUTELB")).ToString().Trim();

            sAPNUMB00 = conn_rd.GetValue(conn_rd.GetOrdinal("AUAPNB")).ToString().Trim();
            
            conn_rd.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            // This assignment raises combAPNUMBs01_SelectedValueChanged, which loads the category
            // total into the Tag through upd_APAMTB01. That total still includes this record's old
            // amount.
            combAPNUMBs01.SelectedValue = sAPNUMB00;

            butSave.Text = "تعديل";
            butDel.Enabled = true;

            tbc01.Text = "تعديل نفقة";

            // Recomputed after the Tag is loaded, so the old amount is subtracted from the
            // displayed total; upd_APAMTB01 alone shows it counted twice.
            upd_AUAMTB_TTL01();

            txtAUAMTB01.Focus();

        }//private void Fill_Data01()

        /// <summary>
        /// Validates, asks for confirmation, then updates or inserts depending on the save button's
        /// caption. Afterwards it refreshes the source names, returns to the list, reloads it and
        /// restores the saved scroll position and row. Cancelling the confirmation leaves the entry
        /// page open and unchanged.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (bOK01() == false) return;

            if (butSave.Text == "تعديل")
            {
                if (MessageBox.Show("متأكد ? ", "تعديل",
                    MessageBoxButtons.OKCancel) != DialogResult.OK) return;

                Upd_Data01();
            }//if (butSave.Text == "تعديل")
            else
            {
                if (MessageBox.Show("متأكد ? ", "حفظ",
                    MessageBoxButtons.OKCancel) != DialogResult.OK) return;

                Save_Data01();
            }//if (butSave.Text == "تعديل") else

            // Reloads the name suggestions, so a source name typed for the first time can be
            // picked next time.
            Fill_combAUTOBB01();

            tbc.SelectedTab = tbc00;

            Fill_Data00();

            // Both indexes are checked against the reloaded row count, since the filters or the
            // change may have made the list shorter.
            if ((iTRow00 >= 0) && (DGV00.Rows.Count > iTRow00))
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;

            if ((iRow00 >= 0) && (DGV00.Rows.Count > iRow00))
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }//private void butSave01_Click(object sender, EventArgs e)

        /// <summary>
        /// Requires a non-zero amount and a category whose code appears in a fixed list of three.
        /// These are the three codes for which sGet_AJ_Field returns a summary column, so later
        /// queries always have a column name.
        /// </summary>
        private bool bOK01()
        {
            // The amount is parsed with cls_Static.decValue, so only a text that parses to exactly
            // zero is rejected here.
            if (cls_Static.decValue(txtAUAMTB01.Text) == decimal.Zero)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAUAMTB01.Focus();

                return false;
            }//if (cls_Static.decValue(txtAUAMTB01.Text) == decimal.Zero)

            string sAPNUMB;

            DataRowView datRow1 = (DataRowView)combAPNUMBs01.SelectedItem;

            if (datRow1 == null)
                sAPNUMB = "";
            else
                sAPNUMB = datRow1.Row[combAPNUMBs01.ValueMember].ToString();

            if (sAPNUMB.Length == 0)
            {
                MessageBox.Show("يجب ادخال التصنيف");
                combAPNUMBs01.Focus();

                return false;
            }//if (sAPNUMB.Length == 0)

            // The check searches the comma-joined literal for the code as a substring. The empty
            // code has already been rejected above.
            if ("0000000001,0000000003,0000000004".IndexOf(sAPNUMB) < 0)
            {
                MessageBox.Show("تصنيف غير مقبول");
                combAPNUMBs01.Focus();

                return false;
            }//if ("0000000001,0000000003,0000000004".IndexOf(sAPNUMB) < 0)


            return true;
        }//private bool bOK01()

        /// <summary>
        /// Inserts a new CSAUPT row and then updates the summary row in CSAJPT in two steps. First
        /// the category column, its subtotal (AJRTTL or AJDTTL) and AJGTTL each gain the amount.
        /// Then the category column is overwritten with a fresh sum over CSAUPT, so that column
        /// matches the table even if it had drifted. The subtotal and grand total stay incremental.
        /// </summary>
        private void Save_Data01()
        {
            string sAPNUMB;

            DataRowView datRow1 = (DataRowView)combAPNUMBs01.SelectedItem;

            if (datRow1 == null)
                sAPNUMB = "";
            else
                sAPNUMB = datRow1.Row[combAPNUMBs01.ValueMember].ToString();
            
            string sAUDATE = dtpAUDATE01.Value.ToString("yyyyMMdd");
            
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            // The number is taken again at save time and padded to ten digits. Padding keeps text
            // ordering equal to numeric ordering, which iGet_NextAUNUMB and the list's ORDER BY
            // rely on.
            string sAUNUMB = iGet_NextAUNUMB().ToString("0000000000");
            string sSQL = "INSERT INTO CSAUPT (";
            sSQL += "AUNUMB,";
            sSQL += "AUDATE,";
            sSQL += "AUAMTB,";
            sSQL += "AUBAMT,";
            sSQL += "AUINTE,";
            sSQL += "AUDESC,";
            sSQL += "AUTOBB,";
            sSQL += "AUTELB,";
            sSQL += "AUAPNB,";
            sSQL += "AUUPDU,";
            sSQL += "AUUPDD,";
            sSQL += "AUCRTU,";
            sSQL += "AUCRTD) ";
            sSQL += "VALUES(";
            sSQL += "'" + sAUNUMB + "',";
            sSQL += "'" + sAUDATE + "',";
            sSQL += "'" + cls_Static.sDecStoredValue(txtAUAMTB01.Text) + "',";
            sSQL += "'" + cls_Static.sDecStoredValue(txtAUBAMT01.Text) + "',";
            sSQL += "'" + cls_Static.sDecStoredValue(txtAUINTE01.Text) + "',";
            sSQL += "'" + cls_Static.sGet_sStrSQL(txtAUDESC01.Text) + "',";
            sSQL += "'" + cls_Static.sGet_sStrSQL(combAUTOBB01.Text) + "',";
            sSQL += "'" + cls_Static.sGet_sStrSQL(txtAUTELB01.Text) + "',";
            // OleDb binds ? by position, not by name. The first ? (AUAPNB) takes the first
            // parameter added and the second (AUCRTU) the second, so the two AddWithValue calls
            // must stay in this order.
            sSQL += "?,";
            sSQL += "'',";
            sSQL += "'',";
            sSQL += "?,";
            sSQL += "'" + DateTime.Now.ToString("yyyyMMdd") + "')";
            
            conn_cmd.CommandText = sSQL;
            // A null current user is stored as an empty string.
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            conn_cmd.Parameters.AddWithValue("@AUCRTU", cls_Static.sBBUSER ?? "");
            conn_cmd.ExecuteNonQuery();
            conn_cmd.Parameters.Clear();

            string sAJ_Field;
            string sAJXTTL = "";
            // sAJXTTL comes back as the name of the subtotal column that this category feeds, or
            // an empty string when the code maps to no column.
            sAJ_Field = sGet_AJ_Field(sAPNUMB, ref sAJXTTL);

            sSQL = "SELECT " + sAJ_Field + "," + "AJRTTL,AJDTTL,AJGTTL ";
            sSQL += "FROM CSAJPT ";
            sSQL += "WHERE AJNUMB='0000000001'";

            conn_cmd.CommandText = sSQL;
            OleDbDataReader conn_rd = conn_cmd.ExecuteReader();

            if (conn_rd.Read())
            {
                string sAJ_Amt = conn_rd.GetValue(conn_rd.GetOrdinal(sAJ_Field)).ToString().Trim();
                string sAJRTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJRTTL")).ToString().Trim();
                string sAJDTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJDTTL")).ToString().Trim();
                string sAJGTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJGTTL")).ToString().Trim();

                // Example for a category mapped to AJDOA1 with amount 200: AJDOA1 1000 → 1200,
                // AJDTTL 3000 → 3200, AJGTTL 5000 → 5200. AJRTTL is rewritten unchanged.
                decimal dAJ_Amt = cls_Static.decValue(sAJ_Amt) +
                    cls_Static.decValue(txtAUAMTB01.Text);
                decimal dAJRTTL = cls_Static.decValue(sAJRTTL);
                decimal dAJDTTL = cls_Static.decValue(sAJDTTL);

                if (sAJXTTL == "AJRTTL")
                    dAJRTTL = dAJRTTL + cls_Static.decValue(txtAUAMTB01.Text);
                else if (sAJXTTL == "AJDTTL")
                    dAJDTTL = dAJDTTL + cls_Static.decValue(txtAUAMTB01.Text);

                decimal dAJGTTL = cls_Static.decValue(sAJGTTL) +
                        cls_Static.decValue(txtAUAMTB01.Text);

                // The reader must be closed before the same connection runs the UPDATE.
                conn_rd.Close();

                sSQL = "UPDATE CSAJPT SET ";
                sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAJ_Amt) + "',";
                sSQL += "AJRTTL='" + cls_Static.sDecStoredValue(dAJRTTL) + "',";
                sSQL += "AJDTTL='" + cls_Static.sDecStoredValue(dAJDTTL) + "',";
                sSQL += "AJGTTL='" + cls_Static.sDecStoredValue(dAJGTTL) + "' ";
                sSQL += "WHERE AJNUMB='0000000001'";

                conn_cmd.CommandText = sSQL;
                conn_cmd.ExecuteNonQuery();
            }//if (conn_rd.Read())
            else
                conn_rd.Close();

            conn_rd.Dispose();

            conn_cmd.Dispose();
            conn.Dispose();

            // A new connection is opened for the resynchronising step. The SUM query then sees the
            // row inserted above.
            conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            conn_cmd = conn.CreateCommand();

            // SUM over all rows of this category, including the one just inserted. It replaces
            // only the category column; the subtotal and grand total are not recalculated.
            sSQL = "SELECT SUM(VAL(AUAMTB)) FROM CSAUPT WHERE AUAPNB=?";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            conn_rd = conn_cmd.ExecuteReader();
            conn_rd.Read();

            decimal dAUAMTB = cls_Static.decValue(conn_rd.GetValue(0).ToString().Trim());

            conn_rd.Close();
            conn_cmd.Parameters.Clear();

            sSQL = "UPDATE CSAJPT SET ";
            sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAUAMTB) + "' ";
            sSQL += "WHERE AJNUMB='0000000001'";

            conn_cmd.CommandText = sSQL;
            conn_cmd.ExecuteNonQuery();

            conn_rd.Dispose();
            
            conn_cmd.Dispose();
            conn.Dispose();

        }//private void Save_Data01()

        /// <summary>
        /// Updates the edited CSAUPT row, writes its phone number to every row with the same source
        /// name, and then moves the amounts in the summary row. If the category is unchanged, the
        /// category column, its subtotal and AJGTTL change by new − old. If it changed, the new
        /// category gains the new amount and the old category loses the old amount. Finally the new
        /// category's column is set to a fresh sum.
        /// </summary>
        private void Upd_Data01()
        {
            string sAPNUMB;

            DataRowView datRow1 = (DataRowView)combAPNUMBs01.SelectedItem;

            if (datRow1 == null)
                sAPNUMB = "";
            else
                sAPNUMB = datRow1.Row[combAPNUMBs01.ValueMember].ToString();

            string sAUDATE = dtpAUDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            string sSQL = "UPDATE CSAUPT SET ";
            sSQL += "AUDATE='" + sAUDATE + "', ";
            sSQL += "AUAMTB='" + cls_Static.sDecStoredValue(txtAUAMTB01.Text) + "', ";
            sSQL += "AUBAMT='" + cls_Static.sDecStoredValue(txtAUBAMT01.Text) + "', ";
            sSQL += "AUINTE='" + cls_Static.sDecStoredValue(txtAUINTE01.Text) + "', ";
            sSQL += "AUDESC='" + cls_Static.sGet_sStrSQL(txtAUDESC01.Text) + "', ";
            sSQL += "AUTOBB='" + cls_Static.sGet_sStrSQL(combAUTOBB01.Text) + "', ";
            sSQL += "AUTELB='" + cls_Static.sGet_sStrSQL(txtAUTELB01.Text) + "', ";
            // The three ? placeholders are AUAPNB, AUUPDU and AUNUMB in that order, matching the
            // order in which the parameters are added below.
            sSQL += "AUAPNB=?, ";

            sSQL += "AUUPDU=?, ";
            sSQL += "AUUPDD='" + DateTime.Now.ToString("yyyyMMdd") + "' ";
            sSQL += "WHERE AUNUMB=?";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            conn_cmd.Parameters.AddWithValue("@AUUPDU", cls_Static.sBBUSER ?? "");
            conn_cmd.Parameters.AddWithValue("@AUNUMB", sAUNUMB00);
            conn_cmd.ExecuteNonQuery();
            conn_cmd.Parameters.Clear();
            
            // Copies the entered phone number to every record with the same source name, so all of
            // that name's rows show the same phone in the list and in the name suggestions.
            sSQL = "UPDATE CSAUPT SET ";
            sSQL += "AUTELB='" + cls_Static.sGet_sStrSQL(txtAUTELB01.Text) + "' ";
            sSQL += "WHERE AUTOBB='" + cls_Static.sGet_sStrSQL(combAUTOBB01.Text) + "'";

            conn_cmd.CommandText = sSQL;
            conn_cmd.ExecuteNonQuery();

            string sAJ_Field;
            string sAJXTTL = "";

            OleDbDataReader conn_rd;
            string sAJ_Amt;
            string sAJRTTL;
            string sAJDTTL;
            string sAJGTTL;
            decimal dAJ_Amt;
            decimal dAJRTTL;
            decimal dAJDTTL;
            decimal dAJGTTL;

            // Both codes are trimmed strings: the new one comes from the trimmed F01 column and
            // the old one was trimmed in Fill_Data01. Equal text means the category did not
            // change.
            if (sAPNUMB == sAPNUMB00)
            {
                sAJ_Field = sGet_AJ_Field(sAPNUMB, ref sAJXTTL);
                sSQL = "SELECT " + sAJ_Field + "," + "AJRTTL,AJDTTL,AJGTTL ";
                sSQL += "FROM CSAJPT ";
                sSQL += "WHERE AJNUMB='0000000001'";

                conn_cmd.CommandText = sSQL;
                conn_rd = conn_cmd.ExecuteReader();

                if (conn_rd.Read())
                {
                    sAJ_Amt = conn_rd.GetValue(conn_rd.GetOrdinal(sAJ_Field)).ToString().Trim();
                    sAJRTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJRTTL")).ToString().Trim();
                    sAJDTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJDTTL")).ToString().Trim();
                    sAJGTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJGTTL")).ToString().Trim();

                    // Example: old amount 100, new 150, column 1000 → 1050. The subtotal and
                    // AJGTTL shift by the same +50.
                    dAJ_Amt = cls_Static.decValue(sAJ_Amt) -
                        cls_Static.decValue(sAUAMTB00) +
                        cls_Static.decValue(txtAUAMTB01.Text);
                    dAJRTTL = cls_Static.decValue(sAJRTTL);
                    dAJDTTL = cls_Static.decValue(sAJDTTL);

                    if (sAJXTTL == "AJRTTL")
                        dAJRTTL = dAJRTTL - cls_Static.decValue(sAUAMTB00) +
                            cls_Static.decValue(txtAUAMTB01.Text);
                    else if (sAJXTTL == "AJDTTL")
                        dAJDTTL = dAJDTTL - cls_Static.decValue(sAUAMTB00) +
                            cls_Static.decValue(txtAUAMTB01.Text);

                    dAJGTTL = cls_Static.decValue(sAJGTTL) -
                        cls_Static.decValue(sAUAMTB00) +
                        cls_Static.decValue(txtAUAMTB01.Text);

                    conn_rd.Close();

                    sSQL = "UPDATE CSAJPT SET ";
                    sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAJ_Amt) + "',";
                    sSQL += "AJRTTL='" + cls_Static.sDecStoredValue(dAJRTTL) + "',";
                    sSQL += "AJDTTL='" + cls_Static.sDecStoredValue(dAJDTTL) + "',";
                    sSQL += "AJGTTL='" + cls_Static.sDecStoredValue(dAJGTTL) + "' ";
                    sSQL += "WHERE AJNUMB='0000000001'";

                    conn_cmd.CommandText = sSQL;
                    conn_cmd.ExecuteNonQuery();
                }//if (conn_rd.Read())
                else
                    conn_rd.Close();
            }
            else
            {
                // The new category receives the full new amount in its column, its subtotal and
                // AJGTTL.
                sAJ_Field = sGet_AJ_Field(sAPNUMB, ref sAJXTTL);
                sSQL = "SELECT " + sAJ_Field + "," + "AJRTTL,AJDTTL,AJGTTL ";
                sSQL += "FROM CSAJPT ";
                sSQL += "WHERE AJNUMB='0000000001'";

                conn_cmd.CommandText = sSQL;
                conn_rd = conn_cmd.ExecuteReader();

                if (conn_rd.Read())
                {
                    sAJ_Amt = conn_rd.GetValue(conn_rd.GetOrdinal(sAJ_Field)).ToString().Trim();
                    sAJRTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJRTTL")).ToString().Trim();
                    sAJDTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJDTTL")).ToString().Trim();
                    sAJGTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJGTTL")).ToString().Trim();

                    dAJ_Amt = cls_Static.decValue(sAJ_Amt) +
                        cls_Static.decValue(txtAUAMTB01.Text);
                    dAJRTTL = cls_Static.decValue(sAJRTTL);
                    dAJDTTL = cls_Static.decValue(sAJDTTL);

                    if (sAJXTTL == "AJRTTL")
                        dAJRTTL = dAJRTTL + cls_Static.decValue(txtAUAMTB01.Text);
                    else if (sAJXTTL == "AJDTTL")
                        dAJDTTL = dAJDTTL + cls_Static.decValue(txtAUAMTB01.Text);

                    dAJGTTL = cls_Static.decValue(sAJGTTL) +
                        cls_Static.decValue(txtAUAMTB01.Text);

                    conn_rd.Close();

                    sSQL = "UPDATE CSAJPT SET ";
                    sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAJ_Amt) + "',";
                    sSQL += "AJRTTL='" + cls_Static.sDecStoredValue(dAJRTTL) + "',";
                    sSQL += "AJDTTL='" + cls_Static.sDecStoredValue(dAJDTTL) + "',";
                    sSQL += "AJGTTL='" + cls_Static.sDecStoredValue(dAJGTTL) + "' ";
                    sSQL += "WHERE AJNUMB='0000000001'";

                    conn_cmd.CommandText = sSQL;
                    conn_cmd.ExecuteNonQuery();

                }//if (conn_rd.Read())
                else
                    conn_rd.Close();

                // The old category loses the full old amount. sAJXTTL is reassigned by this call,
                // so the subtotal adjusted here is the old category's. AJGTTL changes by new − old
                // overall.
                sAJ_Field = sGet_AJ_Field(sAPNUMB00, ref sAJXTTL);
                sSQL = "SELECT " + sAJ_Field + "," + "AJRTTL,AJDTTL,AJGTTL ";
                sSQL += "FROM CSAJPT ";
                sSQL += "WHERE AJNUMB='0000000001'";

                conn_cmd.CommandText = sSQL;
                conn_rd = conn_cmd.ExecuteReader();

                if (conn_rd.Read())
                {
                    sAJ_Amt = conn_rd.GetValue(conn_rd.GetOrdinal(sAJ_Field)).ToString().Trim();
                    sAJRTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJRTTL")).ToString().Trim();
                    sAJDTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJDTTL")).ToString().Trim();
                    sAJGTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJGTTL")).ToString().Trim();

                    dAJ_Amt = cls_Static.decValue(sAJ_Amt) -
                        cls_Static.decValue(sAUAMTB00);
                    dAJRTTL = cls_Static.decValue(sAJRTTL);
                    dAJDTTL = cls_Static.decValue(sAJDTTL);

                    if (sAJXTTL == "AJRTTL")
                        dAJRTTL = dAJRTTL - cls_Static.decValue(sAUAMTB00);
                    else if (sAJXTTL == "AJDTTL")
                        dAJDTTL = dAJDTTL - cls_Static.decValue(sAUAMTB00);

                    dAJGTTL = cls_Static.decValue(sAJGTTL) -
                        cls_Static.decValue(sAUAMTB00);

                    conn_rd.Close();

                    sSQL = "UPDATE CSAJPT SET ";
                    sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAJ_Amt) + "',";
                    sSQL += "AJRTTL='" + cls_Static.sDecStoredValue(dAJRTTL) + "',";
                    sSQL += "AJDTTL='" + cls_Static.sDecStoredValue(dAJDTTL) + "',";
                    sSQL += "AJGTTL='" + cls_Static.sDecStoredValue(dAJGTTL) + "' ";
                    sSQL += "WHERE AJNUMB='0000000001'";

                    conn_cmd.CommandText = sSQL;
                    conn_cmd.ExecuteNonQuery();
                }//if (conn_rd.Read())
                else
                    conn_rd.Close();
            }//if (sAPNUMB == sAPNUMB00) else

            conn_rd.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            conn_cmd = conn.CreateCommand();

            // The field is mapped again for the new category, because sAJ_Field may still name the
            // old category's column from the branch above. Only the new category's column is
            // recalculated from CSAUPT.
            sAJ_Field = sGet_AJ_Field(sAPNUMB, ref sAJXTTL);
            sSQL = "SELECT SUM(VAL(AUAMTB)) FROM CSAUPT WHERE AUAPNB=?";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            conn_rd = conn_cmd.ExecuteReader();
            conn_rd.Read();

            decimal dAUAMTB = cls_Static.decValue(conn_rd.GetValue(0).ToString().Trim());

            conn_rd.Close();
            conn_cmd.Parameters.Clear();

            sSQL = "UPDATE CSAJPT SET ";
            sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAUAMTB) + "' ";
            sSQL += "WHERE AJNUMB='0000000001'";

            conn_cmd.CommandText = sSQL;
            conn_cmd.CommandText = sSQL;
            conn_cmd.ExecuteNonQuery();

            conn_rd.Dispose();

            conn_cmd.Dispose();
            conn.Dispose();

        }//private void Upd_Data01()

        /// <summary>
        /// Returns one more than the numeric value of the highest key, or 1 when CSAUPT is empty.
        /// Because keys are ten-digit padded, the text sort gives the numeric maximum. For example
        /// "0000000041" gives 42.
        /// </summary>
        private int iGet_NextAUNUMB()
        {
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            string sSQL = "SELECT TOP 1 AUNUMB FROM CSAUPT ORDER BY AUNUMB DESC";

            conn_cmd.CommandText = sSQL;

            OleDbDataReader conn_rd = conn_cmd.ExecuteReader();

            int iMax = 1;
            if (conn_rd.Read())
                iMax = cls_Static.iValue(conn_rd.GetValue(conn_rd.GetOrdinal("AUNUMB")).ToString().Trim()) + 1;

            conn_rd.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            return iMax;
        }//private int iGet_NextAUNUMB()

        /// <summary>
        /// Deletes the loaded record after confirmation, then returns to the list and restores the
        /// grid position the same way butSave01_Click does. The delete button is enabled only by
        /// Fill_Data01, so sAUNUMB00, sAUAMTB00 and sAPNUMB00 describe the record being deleted.
        /// </summary>
        private void butDel01_Click(object sender, EventArgs e)
        {
            if (bOKDel01() == false) return;

            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء",
                MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            Del_Data01();

            tbc.SelectedTab = tbc00;

            Fill_Data00();

            if ((iTRow00 >= 0) && (DGV00.Rows.Count > iTRow00))
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;

            if ((iRow00 >= 0) && (DGV00.Rows.Count > iRow00))
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }//private void butDel01_Click(object sender, EventArgs e)

        /// <summary>
        /// Hook for delete-time checks. It returns true with no condition, so only the confirmation
        /// box can stop a delete.
        /// </summary>
        private bool bOKDel01()
        {
            return true;
        }//private bool bOKDel01()

        /// <summary>
        /// Reads the record's category from the database, deletes the row, subtracts the old amount
        /// from its category column, subtotal and AJGTTL, and then sets the category column to the
        /// sum of the rows that remain.
        /// </summary>
        private void Del_Data01()
        {
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            OleDbCommand conn_cmd = conn.CreateCommand();

            string sAPNUMB;
            string sSQL = "SELECT AUAPNB FROM CSAUPT WHERE AUNUMB=?";

            conn_cmd.CommandText = sSQL;
            // This parameter is not cleared after the SELECT, so the DELETE below reuses it for
            // its single ? and removes the same record.
            conn_cmd.Parameters.AddWithValue("@AUNUMB", sAUNUMB00);
            OleDbDataReader conn_rd = conn_cmd.ExecuteReader();

            if (conn_rd.Read())
                sAPNUMB = conn_rd.GetValue(0).ToString().Trim();
            else
                sAPNUMB = "";

            conn_rd.Close();

            sSQL = "DELETE FROM CSAUPT WHERE AUNUMB=?";
            conn_cmd.CommandText = sSQL;
            conn_cmd.ExecuteNonQuery();
            conn_cmd.Parameters.Clear();

            string sAJ_Field;
            string sAJXTTL = "";

            // The subtraction uses the category and amount loaded by Fill_Data01, not the values
            // just read from the database.
            sAJ_Field = sGet_AJ_Field(sAPNUMB00, ref sAJXTTL);

            sSQL = "SELECT " + sAJ_Field + "," + "AJRTTL,AJDTTL,AJGTTL ";
            sSQL += "FROM CSAJPT ";
            sSQL += "WHERE AJNUMB='0000000001'";

            conn_cmd.CommandText = sSQL;
            conn_rd = conn_cmd.ExecuteReader();

            if (conn_rd.Read())
            {
                string sAJ_Amt = conn_rd.GetValue(conn_rd.GetOrdinal(sAJ_Field)).ToString().Trim();
                string sAJRTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJRTTL")).ToString().Trim();
                string sAJDTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJDTTL")).ToString().Trim();
                string sAJGTTL = conn_rd.GetValue(conn_rd.GetOrdinal("AJGTTL")).ToString().Trim();

                decimal dAJ_Amt = cls_Static.decValue(sAJ_Amt) -
                    cls_Static.decValue(sAUAMTB00);
                decimal dAJRTTL = cls_Static.decValue(sAJRTTL);
                decimal dAJDTTL = cls_Static.decValue(sAJDTTL);

                if (sAJXTTL == "AJRTTL")
                    dAJRTTL = dAJRTTL - cls_Static.decValue(sAUAMTB00);
                else if (sAJXTTL == "AJDTTL")
                    dAJDTTL = dAJDTTL - cls_Static.decValue(sAUAMTB00);

                decimal dAJGTTL = cls_Static.decValue(sAJGTTL) -
                        cls_Static.decValue(sAUAMTB00);

                conn_rd.Close();

                sSQL = "UPDATE CSAJPT SET ";
                sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAJ_Amt) + "',";
                sSQL += "AJRTTL='" + cls_Static.sDecStoredValue(dAJRTTL) + "',";
                sSQL += "AJDTTL='" + cls_Static.sDecStoredValue(dAJDTTL) + "',";
                sSQL += "AJGTTL='" + cls_Static.sDecStoredValue(dAJGTTL) + "' ";
                sSQL += "WHERE AJNUMB='0000000001'";

                conn_cmd.CommandText = sSQL;
                conn_cmd.ExecuteNonQuery();
            }//if (conn_rd.Read())
            else
                conn_rd.Close();

            conn_rd.Dispose();
            conn_cmd.Dispose();
            conn.Dispose();

            conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();

            conn_cmd = conn.CreateCommand();

            // The sum is taken for the category read from the database before the delete. It is
            // written into the column mapped from sAPNUMB00; the two codes are the same unless the
            // record changed after it was loaded.
            sSQL = "SELECT SUM(VAL(AUAMTB)) FROM CSAUPT WHERE AUAPNB=?";

            conn_cmd.CommandText = sSQL;
            conn_cmd.Parameters.AddWithValue("@AUAPNB", sAPNUMB);
            conn_rd = conn_cmd.ExecuteReader();
            conn_rd.Read();

            decimal dAUAMTB = cls_Static.decValue(conn_rd.GetValue(0).ToString().Trim());

            conn_rd.Close();
            conn_cmd.Parameters.Clear();

            sSQL = "UPDATE CSAJPT SET ";
            sSQL += sAJ_Field + "='" + cls_Static.sDecStoredValue(dAUAMTB) + "' ";
            sSQL += "WHERE AJNUMB='0000000001'";

            conn_cmd.CommandText = sSQL;
            conn_cmd.ExecuteNonQuery();

            conn_rd.Dispose();

            conn_cmd.Dispose();
            conn.Dispose();
        }//private void Del_Data01()

        /// <summary>
        /// Sets the button states for the page being shown. On the list, save and delete are
        /// disabled and the close button gets its list caption. On the entry page save is enabled,
        /// and delete keeps whatever tbc01_Clear or Fill_Data01 set.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق";
                bNACT_AGACNB = false;
                butSave.Enabled = false;
                if (butDel.Enabled) butDel.Enabled = false;
            }//if (tbc.SelectedTab == tbc00)
            else
            {
                butCancel.Text = "انهاء";
                if (butSave.Enabled == false) butSave.Enabled = true;
            }
        }//private void tbc_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Fills the phone box from the selected source name's stored phone (value member F01). It
        /// is skipped while Fill_combAUTOBB01 is rebinding.
        /// </summary>
        private void combAGTOBB01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT02 || combAUTOBB01.SelectedValue == null) return;

            txtAUTELB01.Text = combAUTOBB01.SelectedValue.ToString();
        }//private void combAGTOBB01_SelectedValueChanged(object sender, EventArgs e)

        /// <summary>
        /// Maps seven category codes to column names. Any other code gives an empty string.
        /// </summary>
        private string sGet_AD_Field(string psAPNUMB)
        {
            switch (psAPNUMB)
            {
                case "0000000001":
                    return "ADBINT";
                case "0000000002":
                    return "ADHANO";
                case "0000000003":
                    return "ADDOA1";
                case "0000000004":
                    return "ADDOA2";
                case "0000000005":
                    return "ADDOA3";
                case "0000000006":
                    return "ADDOA4";
                case "0000000007":
                    return "ADMEHE";
                default:
                    return "";
            }//switch (psAPNUMB)
        }//private string sGet_AD_Field(string psAPNUMB)

        /// <summary>
        /// Maps a category code to its summary column in CSAJPT and, through sAJXTTL, to the
        /// subtotal column it feeds: AJRTTL for the first code, AJDTTL for the other two.
        /// </summary>
        private string sGet_AJ_Field(string psAPNUMB, ref string sAJXTTL)
        {
            switch (psAPNUMB)
            {
                case "0000000001":
                    sAJXTTL = "AJRTTL";
                    return "AJBINT";
                case "0000000003":
                    sAJXTTL = "AJDTTL";
                    return "AJDOA1";
                case "0000000004":
                    sAJXTTL = "AJDTTL";
                    return "AJDOA2";
                // An unmapped code yields empty strings for both. The callers then adjust neither
                // subtotal, and the column name they build into SQL is empty.
                default:
                    sAJXTTL = "";
                    return "";
            }//switch (psAPNUMB)
        }//private string sGet_AJ_Field(string psAPNUMB, ref string sAJXTTL)


        #endregion "TabPage2"
    }//public partial class frmIncomes_MA : Form
}//namespace MelvoLio
