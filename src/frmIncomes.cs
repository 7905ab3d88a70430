/*
 * Records, lists, edits and deletes income entries in the CSAKPT table through a two-page form,
 * and keeps the running totals in the single CSADPT row with ADNUMB '0000000001' in step with
 * those changes. The list page filters and sums entries through Fill_Data00. butNew00 and butUpd00
 * switch to the detail page, where tb01_LayOut binds the combos once and tbc01_Clear and
 * Fill_Data01 fill the fields. Save, update and delete first write the entry row. They then adjust
 * the category, group and grand totals by the amount that changed, and finally recompute the
 * category total from a SUM over CSAKPT. Fields shared between methods carry the edited record's
 * key, original amount and original category from Fill_Data01 to the write methods. The bNACT
 * flags mute change events while code fills controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelvoLio
{
public partial class frmIncomes : Form
{
        #region Variables

        /// <summary>
        /// Stored key of the record being edited, taken from the grid's hidden F07 column.
        /// Upd_Data01 and Del_Data01 use it in their WHERE clauses.
        /// </summary>
        string sAKNUMB00;

        /// <summary>
        /// Amount the edited record had when it was loaded. tbc01_Clear resets it to empty, so
        /// decValue gives 0 for a new entry. The total arithmetic subtracts it so the old amount is
        /// not counted twice.
        /// </summary>
        string sAKAMTB00;


        /// <summary>
        /// Category code the edited record had when it was loaded. Upd_Data01 compares it with the
        /// current selection to decide whether one category total changes or two.
        /// </summary>
        string sAPNUMB00;

        /// <summary>
        /// Current grid row and first visible row, saved before leaving the list. They are used to
        /// put the selection and scroll position back after a save or delete.
        /// </summary>
        int iRow00;
        int iTRow00;

        /// <summary>
        /// Set once tb01_LayOut has bound the detail combos, so later visits to the detail page
        /// skip the database reload.
        /// </summary>
        bool bTL01;
        bool bTL02;

        /// <summary>
        /// While one of these flags is true, the matching change handler returns at once. This
        /// keeps programmatic filling or rebinding of a control from firing queries or overwriting
        /// fields.
        /// </summary>
        bool bNACT00;
        bool bNACT01;
        bool bNACT02;
        bool bNACT_AGACNB;

        /// <summary>
        /// One table bound to DGV00. Fill_Data00 clears and refills this same instance instead of
        /// creating a new one, so the grid binding stays in place.
        /// </summary>
        DataTable DT00;
        /// <summary>
        /// Source name and phone pairs bound to combAKTOBB01. Its rows are cleared and refilled on
        /// each Fill_combAKTOBB01 call.
        /// </summary>
        DataTable DTAKTOBBs01;

        AutoCompleteStringCollection sourceAKTOBB01;

        #endregion

        #region LayOut

        public frmIncomes()
        {
            InitializeComponent();

            Initialize_User();
        }
        /// <summary>
        /// Flat buttons with a fixed 1-pixel item height make the tab headers practically
        /// invisible. Page changes therefore happen only through the form's buttons, which set
        /// tbc.SelectedTab.
        /// </summary>
        void Initialize_User()
        {

            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = bTL02 = false;

            bNACT00 = bNACT01 = bNACT02 = bNACT_AGACNB = false;

            // Columns are defined in the designer and bound by DataPropertyName (F00 to F07).
            // Turning auto-generation off stops the DataTable from adding its own columns.
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();

            // The combo suggests names from a custom list that Fill_combAKTOBB01 fills, not from
            // its bound items.
            sourceAKTOBB01 = new AutoCompleteStringCollection();
            combAKTOBB01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combAKTOBB01.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void frmIncomes_Load(object sender, EventArgs e)
        {
            // Background
            this.BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;

            btnSearch.Image = MelvoLio.Properties.Resources.Search;
            
            butNew00.Image = MelvoLio.Properties.Resources.Edit_icon_48;
            butUpd00.Image = MelvoLio.Properties.Resources.gtk_execute_48;
            butSave.Image = MelvoLio.Properties.Resources.accept_icon;
            butCancel.Image = MelvoLio.Properties.Resources.icon_No;
            butDel.Image = MelvoLio.Properties.Resources.trash3_full_icon_48;

            pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;

            // The eight percentages add up to 100, so the columns share the grid width. With a
            // width of 995, column 0 gets 995*5/100 = 49 through integer division. Fill_Data00
            // later lines up the filter boxes using these widths.
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
            DGV00.Columns[1].Width = DGV00.Width * 10 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 10 / 100;
            DGV00.Columns[3].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[4].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[5].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[6].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[7].Width = DGV00.Width * 10 / 100;

            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;



            // Binding DataSource below raises SelectedValueChanged. The flag makes
            // combSACNUMB00_SelectedValueChanged ignore those events, and Fill_Data00 is then
            // called once explicitly.
            bNACT00 = true;

            
            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT FORMAT(VAL(APNUMB),'#####')+' - '+TRIM(APNAME) AS F00,APNUMB AS F01" +
                            " FROM CSAPPT" +
                            " ORDER BY APNUMB";

            cmd00.CommandText = strCmd;

            OleDbDataAdapter da00 = new OleDbDataAdapter(cmd00);
            DataTable dt00 = new DataTable();

            da00.Fill(dt00);

            // A blank first row gives the filter combo a "no category" choice. When it is
            // selected, Fill_Data00 sees an empty value and adds no category condition.
            DataRow dr00 = dt00.NewRow();
            dr00[0] = "";
            dr00[1] = "";
            dt00.Rows.InsertAt(dr00, 0);

            combAPNUMBs00.DataSource = dt00;
            combAPNUMBs00.DisplayMember = "F00";
            combAPNUMBs00.ValueMember = "F01";
       

            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            bNACT00 = false;

            Fill_Data00();

        }
        /// <summary>
        /// Closing while the detail page is showing only returns to the list and cancels the close,
        /// so a second close is needed to shut the form. The flags stop the page switch from firing
        /// the list and detail change handlers.
        /// </summary>
        void frmIncomes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = true;
                bNACT01 = true;

                tbc.SelectedTab = tbc00;

                bNACT00 = false;
                bNACT01 = false;

                e.Cancel = true;
            }
        }
        void btn_Cancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once, on the first visit to the detail page. It binds the category combo and the
        /// source name list, then sets bTL01 so butNew00 and butUpd00 skip it later.
        /// </summary>
        void tb01_LayOut()
        {

            DTAKTOBBs01 = new DataTable();
            bNACT01 = true;

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT TRIM(APNAME) AS F00,TRIM(APNUMB) AS F01" +
                            " FROM CSAPPT" +
                            " ORDER BY APNUMB";

            cmd00.CommandText = strCmd;

            OleDbDataAdapter da00 = new OleDbDataAdapter(cmd00);
            DataTable dt00 = new DataTable();

            da00.Fill(dt00);

            // The blank first row lets tbc01_Clear set SelectedValue to "" and leave no category
            // chosen. bOK01 then rejects a save until the user picks one.
            DataRow dr00 = dt00.NewRow();
            dr00[0] = "";
            dr00[1] = "";
            dt00.Rows.InsertAt(dr00, 0);

            // DataSource is set before ValueMember. Until ValueMember is assigned, SelectedValue
            // returns the row object itself, which combAPNUMBs01_SelectedValueChanged checks for.
            combAPNUMBs01.SuspendLayout();
            combAPNUMBs01.DataSource = dt00;
            combAPNUMBs01.ResumeLayout();
            combAPNUMBs01.DisplayMember = "F00";
            combAPNUMBs01.ValueMember = "F01";

            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            Fill_combAKTOBB01();

            bNACT01 = false;
            bTL01 = true;

        }
        void tb02_LayOut()
        {
            bTL02 = true;
        }

        /// <summary>
        /// Resets the detail page for a new entry. bNACT01 stays true throughout, so clearing the
        /// amount and category does not trigger the total recalculation handlers.
        /// </summary>
        void tbc01_Clear()
        {
            bNACT01 = true;

            sAPNUMB00 = "";
            sAKAMTB00 = "";
            sAKNUMB00 = "";

            // This only shows the next number. Save_Data01 asks iGet_NextAKNUMB again when it
            // inserts, so the stored key can differ from the one shown if another entry is
            // inserted in between.
            txtAKNUMB01.Text = iGet_NextAKNUMB().ToString();
            txtAKAMTB01.Text = "";
            txtAKDESC01.Text = "";
            txtAKBAMT01.Text = "";
            txtAKINTE01.Text = "";
            combAKTOBB01.Text = "";
            txtAKTELB01.Text = "";
            combAPNUMBs01.SelectedValue = "";
            dtpAKDATE01.Value = DateTime.Now;
            txtAKAMTB01_TTL.Text = "";
            // Tag holds the category sum read by upd_APAMTB01. upd_AKAMTB_TTL01 calls
            // Tag.ToString(), so Tag must not be left null.
            txtAKAMTB01_TTL.Tag = "";

            // This caption sets the mode: butSave01_Click inserts unless the caption is the edit
            // caption that Fill_Data01 sets.
            butSave.Text = "حفظ";
            // Delete stays disabled for new entries. Only Fill_Data01 enables it, once an existing
            // record is loaded.
            butDel.Enabled = false;
            tbc01.Text = "نفقة جديدة";

            bNACT01 = false;

            txtAKAMTB01.Focus();
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }

        /// <summary>
        /// DISTINCT works on the name and phone pair, so a name saved with two different phones
        /// appears twice. The combo's value is the phone, which combAGTOBB01_SelectedValueChanged
        /// copies into the phone box.
        /// </summary>
        void Fill_combAKTOBB01()
        {
            bNACT02 = true;

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT DISTINCT TRIM(AKTOBB) AS F00,AKTELB AS F01" +
                            " FROM CSAKPT" +
                            " ORDER BY TRIM(AKTOBB)";

            cmd00.CommandText = strCmd;

            OleDbDataAdapter da00 = new OleDbDataAdapter(cmd00);

            // The rows are cleared instead of replacing the table, because combAKTOBB01 stays
            // bound to this same DTAKTOBBs01 instance.
            DTAKTOBBs01.Rows.Clear();

            da00.Fill(DTAKTOBBs01);

            // Only the name column of the blank row is set, so its phone value is DBNull.
            DataRow dr00 = DTAKTOBBs01.NewRow();
            dr00[0] = "";
            DTAKTOBBs01.Rows.InsertAt(dr00, 0);

            combAKTOBB01.SuspendLayout();
            combAKTOBB01.DataSource = DTAKTOBBs01;
            combAKTOBB01.SuspendLayout();
            combAKTOBB01.DisplayMember = "F00";
            combAKTOBB01.ValueMember = "F01";

            // Each name, including the blank first row, is added to the autocomplete list that the
            // combo suggests from.
            for (int i = 0; i < DTAKTOBBs01.Rows.Count; i++) sourceAKTOBB01.Add(DTAKTOBBs01.Rows[i]["F00"].ToString());
            combAKTOBB01.AutoCompleteCustomSource = sourceAKTOBB01;

            bNACT02 = false;

            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();
        }

        /// <summary>
        /// Shared KeyPress handler for the four filter text boxes. Pressing Enter in any of them
        /// runs the search.
        /// </summary>
        void txtSAGNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Fill_Data00();
        }
        void combSACNUMB00_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (bNACT00) return;

            Fill_Data00();
        }
        /// <summary>
        /// Builds the list query from whichever filters are filled in, binds the result to DGV00,
        /// sums the amounts into txtTotal00 and lines up the filter controls over their grid
        /// columns. It is called on load, on search, after save and after delete.
        /// </summary>
        void Fill_Data00()
        {
            string APNUMB00;

            DataRowView oDataRowView;
            oDataRowView = (DataRowView)combAPNUMBs00.SelectedItem;
            // The value comes from the selected row's F01 column. The blank first row added in
            // frmIncomes_Load gives "", which means no category filter.
            if (oDataRowView == null) APNUMB00 = ""; else APNUMB00 = oDataRowView.Row[combAPNUMBs00.ValueMember].ToString();

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            // AKDATE is a yyyyMMdd string, and the MID pieces rearrange it to dd/MM/yyyy. For
            // example, characters "ABCDEFGH" become "GH/EF/ABCD".
            string strField1 = "MID(AKDATE,7,2)+'/'+MID(AKDATE,5,2)+'/'+MID(AKDATE,1,4)";
            string strCmd;
            string strWhere = "";

            // The LEFT JOIN keeps entries whose AKAPNB has no match in CSAPPT; their F06 is then
            // empty. F07 returns the raw key that Fill_Data01 later reads from column 7.
            strCmd = "SELECT VAL(AKNUMB) AS F00," + strField1 + " AS F01,VAL(AKAMTB) AS F02" +
                ",TRIM(AKDESC) AS F03,TRIM(AKTOBB) AS F04,TRIM(AKTELB) AS F05,"+
                " TRIM(APNAME) AS F06,AKNUMB AS F07"+
                " FROM (CSAKPT LEFT JOIN CSAPPT ON CSAKPT.AKAPNB=CSAPPT.APNUMB) ";

            // OleDb binds "?" placeholders by position. Each block appends its condition and adds
            // its parameter in the same order, so the filters have to stay in this sequence.
            if (txtAKNUMB00.Text.Trim().Length > 0)
            {
                // The typed number is matched as a prefix of the stored key and also of its
                // numeric value. Typing "12" therefore finds keys stored with leading zeros,
                // through VAL(AKNUMB).
                strWhere = "WHERE (AKNUMB LIKE ? OR VAL(AKNUMB) LIKE ?) ";
                cmd00.Parameters.AddWithValue("@AKNUMB", txtAKNUMB00.Text + "%");
                cmd00.Parameters.AddWithValue("@AKNUMB1", txtAKNUMB00.Text.Trim() + "%");
            }
            if (txtAKDESC00.Text.Trim().Length > 0)
            {
                if (strWhere.Length == 0) strWhere = "WHERE AKDESC LIKE ? ";
                else strWhere = strWhere + "AND AKDESC LIKE ? ";
                cmd00.Parameters.AddWithValue("@AKDESC", txtAKDESC00.Text + "%");
            }
            if (txtAKTOBB00.Text.Trim().Length > 0)
            {
                if (strWhere.Length == 0) strWhere = "WHERE AKTOBB LIKE ? ";
                else strWhere = strWhere + "AND AKTOBB LIKE ? ";
                cmd00.Parameters.AddWithValue("@AKTOBB", txtAKTOBB00.Text + "%");
            }
            if (txtAKTELB00.Text.Trim().Length > 0)
            {
                if (strWhere.Length == 0) strWhere = "WHERE AKTELB LIKE ? ";
                else strWhere = strWhere + "AND AKTELB LIKE ? ";
                cmd00.Parameters.AddWithValue("@AKTELB", txtAKTELB00.Text + "%");
            }
            if (APNUMB00.Length > 0)
            {
                if (strWhere.Length == 0) strWhere = "WHERE AKAPNB=? ";
                else strWhere = strWhere + "AND AKAPNB=? ";
                cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB00);
            }


            // Keys are compared as text, so descending order lists the newest entries first as
            // long as all keys have the same zero-padded width.
            strCmd = strCmd + strWhere + "ORDER BY AKNUMB DESC";

            cmd00.CommandText = strCmd;

            OleDbDataAdapter da00 = new OleDbDataAdapter(cmd00);

            DT00.Rows.Clear();

            da00.Fill(DT00);

            DGV00.DataSource = DT00;

            da00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();


            decimal decTotal00;

            decTotal00 = 0;
            // Each F02 value is converted with decValue and added up. For example, rows of 100.5
            // and 20 give 120.5.
            for (int i00 = 0; i00 < DT00.Rows.Count; i00++) decTotal00 = decTotal00 + cls_Static.decValue(DT00.Rows[i00]["F02"].ToString());
            // A zero total shows an empty box. The format has no leading-zero digit, so 1234.5
            // shows "1,234.50" and 0.5 shows ".50".
            if (decTotal00 == 0) txtTotal00.Text = "";
            else txtTotal00.Text = decTotal00.ToString("##,###.00"); 


            // The grid is right-to-left, so column 0 sits at the right edge. Each filter control
            // is placed by moving left from DGV00.Left + DGV00.Width past the widths of the
            // columns before it. It is 9/10 of its column's width wide.
            txtAKNUMB00.Width = DGV00.Columns[0].Width * 9 / 10;
            txtAKNUMB00.Left = DGV00.Left + DGV00.Width - txtAKNUMB00.Width;

            combAPNUMBs00.Width = DGV00.Columns[3].Width * 9 / 10;
            combAPNUMBs00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - combAPNUMBs00.Width;

            txtAKDESC00.Width = DGV00.Columns[4].Width * 9 / 10;
            txtAKDESC00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - DGV00.Columns[3].Width - txtAKDESC00.Width;

            txtAKTOBB00.Width = DGV00.Columns[5].Width * 9 / 10;
            txtAKTOBB00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - DGV00.Columns[3].Width - DGV00.Columns[4].Width - txtAKTOBB00.Width;

            txtAKTELB00.Width = DGV00.Columns[6].Width * 9 / 10;
            txtAKTELB00.Left = DGV00.Left + DGV00.Columns[7].Width + DGV00.Columns[6].Width - txtAKTELB00.Width;

            // These assignments come after the earlier ones for combAPNUMBs00, so they decide its
            // final width and position.
            combAPNUMBs00.Width = DGV00.Columns[7].Width * 9 / 10;
            combAPNUMBs00.Left = DGV00.Left + DGV00.Columns[7].Width - txtAKTELB00.Width;

      
            // The total box sits under the amount column, column 2, which is the third column from
            // the right. Its label is placed just to its right.
            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            txtTotal00.Width = DGV00.Columns[2].Width;

            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;



        }

        #endregion


        #region Details

        /// <summary>
        /// The scroll position and current row are saved before switching pages, so butSave01_Click
        /// and butDel01_Click can put them back. iRow00 stays -1 when the grid has no current row.
        /// </summary>
        void butNew00_Click(object sender, EventArgs e)
        {
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            iRow00 = -1;
            if (DGV00.CurrentRow != null) iRow00 = DGV00.CurrentRow.Index;

            tbc.SelectedTab = tbc01;
            // The tab is selected before the layout runs. tb01_LayOut must run before tbc01_Clear,
            // because clearing sets SelectedValue on the combo that the layout binds.
            if (!bTL01) tb01_LayOut();
            tbc01_Clear();
           
        }
        /// <summary>
        /// Opens the selected grid row for editing. It clears the page first, so tbc01_Clear sets
        /// sAKAMTB00 and sAPNUMB00 to empty. Fill_Data01 then overwrites them with the stored
        /// values.
        /// </summary>
        void butUpd00_Click(object sender, EventArgs e)
        {

            if (DGV00.CurrentRow == null) return;

            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;

            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;

            tbc.SelectedTab = tbc01;
            if (!bTL01) tb01_LayOut();
            tbc01_Clear();
            bNACT_AGACNB = true;

            Fill_Data01();

        }
        #endregion

        #region Entry

        /// <summary>
        /// While the user types an amount, the category total shown is updated through
        /// upd_AKAMTB_TTL01. The handler returns early while tbc01_Clear or tb01_LayOut fill the
        /// box.
        /// </summary>
        void txtAKAMTB01_TextChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            upd_AKAMTB_TTL01();
        }        
        /// <summary>
        /// On leaving each amount box, its text is reformatted through sDecDispValue, so it shows
        /// the same display format as loaded values.
        /// </summary>
        void txtAKAMTB01_Leave(object sender, EventArgs e)
        {
            txtAKAMTB01.Text = cls_Static.sDecDispValue(txtAKAMTB01.Text);
        }
        void txtAKBAMT01_Leave(object sender, EventArgs e)
        {
            txtAKBAMT01.Text = cls_Static.sDecDispValue(txtAKBAMT01.Text);
        }
        void txtAKINTE01_Leave(object sender, EventArgs e)
        {
            txtAKINTE01.Text = cls_Static.sDecDispValue(txtAKINTE01.Text);
        }
        void combAPNUMBs01_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (bNACT01) return;

            string APNUMB01;

            // While the combo is being bound, SelectedValue can be the row object itself. Its
            // ToString gives the type name, and that case is treated as no category.
            if (combAPNUMBs01.SelectedValue == null) APNUMB01 = "";
            else if (combAPNUMBs01.SelectedValue.ToString() == "System.Data.DataRowView") APNUMB01 = "";
            else APNUMB01 = combAPNUMBs01.SelectedValue.ToString().Trim();

            // The total box shows the typed amount first. upd_APAMTB01 then replaces it with the
            // category sum plus that amount when a category is chosen.
            txtAKAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAKAMTB01.Text);

            upd_APAMTB01();
        }
        /// <summary>
        /// Reads the sum of stored amounts for the selected category and caches it in
        /// txtAKAMTB01_TTL.Tag. It shows that sum plus the amount being typed. With no category,
        /// only the typed amount is shown.
        /// </summary>
        void upd_APAMTB01()
        {
            string APNUMB01;

            DataRowView oDataRowView;
            oDataRowView = (DataRowView)combAPNUMBs01.SelectedItem;
            if (oDataRowView == null) APNUMB01 = ""; else APNUMB01 = oDataRowView.Row[combAPNUMBs01.ValueMember].ToString();

            if (APNUMB01.Length == 0)
            {
                txtAKAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAKAMTB01.Text);
                return;
            }

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
                cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

                // Null amounts are treated as '0' before VAL, so one empty row does not make the
                // whole SUM null.
                string strCmd = "SELECT SUM(VAL(IIF(ISNULL(AKAMTB),'0',AKAMTB))) AS FAK_TTL" +
                                    " FROM CSAKPT" +
                " WHERE AKAPNB=? ";

            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB01);

                OleDbDataReader cdr00 = cmd00.ExecuteReader();

            string strTTL;

            if (cdr00.Read())
            {
                strTTL = cdr00.GetValue(cdr00.GetOrdinal("FAK_TTL")).ToString().Trim();
                // The Tag cache lets upd_AKAMTB_TTL01 recompute the total on every keystroke
                // without querying the database again.
                txtAKAMTB01_TTL.Tag = strTTL;
            }
            else txtAKAMTB01_TTL.Tag = "";

            cdr00.Close();
                cdr00.Dispose();

            cmd00.Dispose();
                cnn00.Dispose();

            decimal decAKAMTB00 = cls_Static.decValue(txtAKAMTB01_TTL.Tag.ToString()) + cls_Static.decValue(txtAKAMTB01.Text);
            txtAKAMTB01_TTL.Text = cls_Static.sDecDispValue(decAKAMTB00);
            
        }
        /// <summary>
        /// Category total shown while editing = cached stored sum + typed amount − original amount.
        /// For example, a stored sum of 1000 that already includes the original 200, with the
        /// amount changed to 250, gives 1000 + 250 − 200 = 1050. For a new entry, sAKAMTB00 is
        /// empty and counts as 0.
        /// </summary>
        void upd_AKAMTB_TTL01()
        {
            decimal decAKAMTB00 = cls_Static.decValue(txtAKAMTB01_TTL.Tag.ToString()) + cls_Static.decValue(txtAKAMTB01.Text) - cls_Static.decValue(sAKAMTB00);
            txtAKAMTB01_TTL.Text = cls_Static.sDecDispValue(decAKAMTB00);
        }

        void Fill_Data01()
        {

            // Column 7 is the hidden F07 column, which holds the key as stored. The visible column
            // 0 holds only its VAL, so it could not be used in the WHERE clause.
            sAKNUMB00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
            txtAKNUMB01.Text = cls_Static.iValue(sAKNUMB00).ToString();


            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT AKDATE,AKAMTB,AKBAMT,AKINTE,AKDESC,AKTOBB,AKTELB,AKAPNB" +
                " FROM CSAKPT" +
                " WHERE AKNUMB=?";

            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKNUMB", sAKNUMB00);

            OleDbDataReader cdr00 = cmd00.ExecuteReader();

            string strDATE;

            // If the row is gone, the method returns and the page keeps the values set by
            // tbc01_Clear, still in new-entry mode.
            if (!cdr00.Read())
            {
                cdr00.Dispose();
                cmd00.Dispose();
                cnn00.Dispose();

                return;
            }

            // The original amount is kept here so the total updates can subtract it when the entry
            // is changed or deleted.
            sAKAMTB00 = cdr00.GetValue(cdr00.GetOrdinal("AKAMTB")).ToString().Trim();
            txtAKAMTB01.Text = cls_Static.sDecDispValue(sAKAMTB00);


            strDATE = cdr00.GetValue(cdr00.GetOrdinal("AKBAMT")).ToString().Trim();
            txtAKBAMT01.Text = cls_Static.sDecDispValue(strDATE);


            strDATE = cdr00.GetValue(cdr00.GetOrdinal("AKINTE")).ToString().Trim();
            txtAKINTE01.Text = cls_Static.sDecDispValue(strDATE);


            strDATE = cdr00.GetValue(cdr00.GetOrdinal("AKDATE")).ToString().Trim();
            // The date picker is set only for an 8-character yyyyMMdd value. Any other stored
            // value leaves the picker at the current time set by tbc01_Clear.
            if (strDATE.Length == 8) dtpAKDATE01.Value = DateTime.ParseExact(strDATE, "yyyyMMdd", null);
            txtAKDESC01.Text = cdr00.GetValue(cdr00.GetOrdinal("AKDESC")).ToString().Trim();
            combAKTOBB01.Text = cdr00.GetValue(cdr00.GetOrdinal("AKTOBB")).ToString().Trim();
            txtAKTELB01.Text = cdr00.GetValue(cdr00.GetOrdinal("AKTELB")).ToString().Trim();
            
            
            sAPNUMB00 = cdr00.GetValue(cdr00.GetOrdinal("AKAPNB")).ToString().Trim();

            cdr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            // The reader is disposed first. Setting the category then fires
            // combAPNUMBs01_SelectedValueChanged, with bNACT01 false, which fills the Tag sum
            // through upd_APAMTB01.
            combAPNUMBs01.SelectedValue = sAPNUMB00;
                      
            // Switching the caption puts butSave01_Click into update mode and enables delete for
            // this record.
            butSave.Text = "تعديل";
            butDel.Enabled = true;
            tbc01.Text = "تعديل نفقة";

            // Runs after the category event has filled the Tag. It corrects the shown total so the
            // original amount is not counted twice.
            upd_AKAMTB_TTL01();

            txtAKAMTB01.Focus();

        }
        /// <summary>
        /// After a successful insert or update, the source name list is reloaded so a newly typed
        /// name appears. The page then returns to the list and refreshes it.
        /// </summary>
        void butSave01_Click(object sender, EventArgs e)
        {

            if (!bOK01()) return;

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

            Fill_combAKTOBB01();

            tbc.SelectedTab = tbc00;
            Fill_Data00();
            // Both positions are checked against the new row count, because the refreshed list can
            // be shorter than when they were saved.
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Checks the entry before saving: the amount must be nonzero, though negative values pass,
        /// and a category must be chosen. For category '0000000005' there is one more check against
        /// the CSADPT row.
        /// </summary>
        bool bOK01()
        {

            if (cls_Static.decValue(txtAKAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAKAMTB01.Focus();
                return false;
            }


            string APNUMB01;

            DataRowView oDataRowView;
            oDataRowView = (DataRowView)combAPNUMBs01.SelectedItem;
            if (oDataRowView == null) APNUMB01 = ""; else APNUMB01 = oDataRowView.Row[combAPNUMBs01.ValueMember].ToString();

            if (APNUMB01 == "")
            {
                MessageBox.Show("يجب انتقاء النوع");
                combAPNUMBs01.Focus();
                return false;
            }

            // Every other category passes at this point. Only '0000000005' goes on to the checks
            // below.
            if (APNUMB01 != "0000000005") return true;

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT TOP 1 AKAPNB FROM CSAKPT WHERE AKAPNB='0000000005'";
            cmd00.CommandText = strCmd;
            OleDbDataReader cdr00 = cmd00.ExecuteReader();
            bool bLOK00 = false;
            if (cdr00.Read()) bLOK00 = true;
            cdr00.Close();

            // If entries for this category already exist, the save is allowed without looking at
            // CSADPT.
            if (bLOK00)
            {
                cdr00.Dispose();
                cmd00.Dispose();
                cnn00.Dispose();

                return true;
            }

            // ADDOA3 is the CSADPT column that sGet_AD_Field maps this category to. When this is
            // the category's first entry and that column already holds a positive value, the save
            // is refused with the message below.
            strCmd = "SELECT ADDOA3 FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd00.CommandText = strCmd;
            cdr00 = cmd00.ExecuteReader();
            cdr00.Read();
            string ADDOA300 = cdr00.GetValue(0).ToString().Trim();
            cdr00.Close();
            cdr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            if (cls_Static.decValue(ADDOA300) > 0)
            {
                MessageBox.Show("need to delete entry in مداخيل فعلية ");
                return false;
            }


            return true;
        }
        /// <summary>
        /// Inserts a new entry and then updates the CSADPT totals in two passes. The first pass
        /// adds the amount to the category column, its group total and ADGTTL. The second pass
        /// overwrites the category column with a fresh SUM over CSAKPT.
        /// </summary>
        void Save_Data01()
        {

            string APNUMB01;

            DataRowView oDataRowView;
            oDataRowView = (DataRowView)combAPNUMBs01.SelectedItem;
            if (oDataRowView == null) APNUMB01 = ""; else APNUMB01 = oDataRowView.Row[combAPNUMBs01.ValueMember].ToString();


            string strDate00 = dtpAKDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            // The key is the next number padded to ten digits, for example 42 becomes
            // "0000000042". This keeps string ordering in line with numeric ordering for
            // iGet_NextAKNUMB and the list sort.
            string strAKNUMB00 = iGet_NextAKNUMB().ToString("0000000000");

            string strCmd = "INSERT" +
                " INTO CSAKPT" +
                " (AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKDESC,AKTOBB,AKTELB,AKAPNB,AKUPDU,AKUPDD,AKCRTU,AKCRTD)" +
                " VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?)";

            cmd00.CommandText = strCmd;
            // Parameters are added in the same order as the column list above, because OleDb
            // matches "?" by position. The update fields are left empty on insert.
            cmd00.Parameters.AddWithValue("@AKNUMB", strAKNUMB00);
            cmd00.Parameters.AddWithValue("@AKDATE", strDate00);
            cmd00.Parameters.AddWithValue("@AKAMTB", cls_Static.sDecStoredValue(txtAKAMTB01.Text));
            cmd00.Parameters.AddWithValue("@AKBAMT", cls_Static.sDecStoredValue(txtAKBAMT01.Text));
            cmd00.Parameters.AddWithValue("@AKINTE", cls_Static.sDecStoredValue(txtAKINTE01.Text));
            cmd00.Parameters.AddWithValue("@AKDESC", txtAKDESC01.Text);
            cmd00.Parameters.AddWithValue("@AKTOBB", combAKTOBB01.Text);
            cmd00.Parameters.AddWithValue("@AKTELB", txtAKTELB01.Text);
            cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB01);
            cmd00.Parameters.AddWithValue("@AKUPDU", "");
            cmd00.Parameters.AddWithValue("@AKUPDD", "");
            cmd00.Parameters.AddWithValue("@AKCRTU", cls_Static.sBBUSER);
            cmd00.Parameters.AddWithValue("@AKCRTD", DateTime.Now.ToString("yyyyMMdd"));

            cmd00.ExecuteNonQuery();
            cmd00.Parameters.Clear();

            string strDB00;
            string strDBX;

            strDB00 = strDBX = "";
            // sGet_AD_Field returns the category's column and sets strDBX to its group total,
            // ADRTTL or ADDTTL. Codes it does not know fall back to ADOTTL with no group total.
            if (APNUMB01.Length > 0) strDB00 = sGet_AD_Field(APNUMB01, ref strDBX);


            if (strDB00.Length == 0) strDB00 = "ADOTTL";

            // Column names are put into the SQL as text. They come only from sGet_AD_Field's fixed
            // list or from "ADOTTL".
            strCmd = "SELECT " + strDB00 + ",ADRTTL,ADDTTL,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd00.CommandText = strCmd;
            OleDbDataReader cdr00 = cmd00.ExecuteReader();

            decimal decADXTTL;

            if (cdr00.Read())
            {
                string strADXTTL = cdr00.GetValue(cdr00.GetOrdinal(strDB00)).ToString().Trim();
                string strADRTTL = cdr00.GetValue(cdr00.GetOrdinal("ADRTTL")).ToString().Trim();
                string strADDTTL = cdr00.GetValue(cdr00.GetOrdinal("ADDTTL")).ToString().Trim();
                string strADGTTL = cdr00.GetValue(cdr00.GetOrdinal("ADGTTL")).ToString().Trim();

                // The new amount is added to the category column and to ADGTTL. It is added to
                // ADRTTL or ADDTTL only when strDBX names that group.
                decADXTTL = cls_Static.decValue(strADXTTL) + cls_Static.decValue(txtAKAMTB01.Text);
                decimal decADRTTL = cls_Static.decValue(strADRTTL);
                decimal decADDTTL = cls_Static.decValue(strADDTTL);
                if (strDBX == "ADRTTL") decADRTTL = decADRTTL + cls_Static.decValue(txtAKAMTB01.Text);
                else if (strDBX == "ADDTTL") decADDTTL = decADDTTL + cls_Static.decValue(txtAKAMTB01.Text);
                decimal decADGTTL = cls_Static.decValue(strADGTTL) + cls_Static.decValue(txtAKAMTB01.Text);

                // The reader is closed before the same command runs the UPDATE.
                cdr00.Close();

                strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                    "'" + ",ADRTTL='" + cls_Static.sDecStoredValue(decADRTTL) + "'" +
                    ",ADDTTL='" + cls_Static.sDecStoredValue(decADDTTL) + "'" +
                    ",ADGTTL='" + cls_Static.sDecStoredValue(decADGTTL) + "'" +
                    " WHERE ADNUMB='0000000001'";
                cmd00.CommandText = strCmd;
                cmd00.ExecuteNonQuery();
            }
            else
            {
                cdr00.Close();
            }
            cdr00.Dispose();


            cmd00.Dispose();
            cnn00.Dispose();

            // Second pass on a new connection. The category column is reset to the SUM of all
            // CSAKPT amounts for this category, and ADDUF3 and ADDOF3 are cleared. The group and
            // grand totals keep the increments from the first pass.
            cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            cmd00 = cnn00.CreateCommand();

            strCmd = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB=?";
            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB01);
            cdr00 = cmd00.ExecuteReader();

            cdr00.Read();
            decADXTTL = cls_Static.decValue(cdr00.GetValue(0).ToString().Trim());
            cdr00.Close();
            cmd00.Parameters.Clear();


            strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                "'" + ",ADDUF3='',ADDOF3=''" +
                " WHERE ADNUMB='0000000001'";
            cmd00.CommandText = strCmd;
            cmd00.ExecuteNonQuery();


            cdr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

        }
        /// <summary>
        /// Updates the edited row and copies its phone to every entry with the same source name. It
        /// then adjusts the CSADPT totals for any change in amount or category, and finally
        /// recomputes the new category's column from a SUM.
        /// </summary>
        void Upd_Data01()
        {

            string APNUMB01;

            DataRowView oDataRowView;
            oDataRowView = (DataRowView)combAPNUMBs01.SelectedItem;
            if (oDataRowView == null) APNUMB01 = ""; else APNUMB01 = oDataRowView.Row[combAPNUMBs01.ValueMember].ToString();


            string strDate00 = dtpAKDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "UPDATE CSAKPT SET " +
                "AKDATE=?," +
                "AKAMTB=?," +
                "AKBAMT=?," +
                "AKINTE=?," +
                "AKDESC=?," +
                "AKTOBB=?," +
                "AKTELB=?," +
                "AKAPNB=?," +
                "AKUPDU=?," +
                "AKUPDD=?" +
                " WHERE AKNUMB=?";
            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKDATE", strDate00);
            cmd00.Parameters.AddWithValue("@AKAMTB", cls_Static.sDecStoredValue(txtAKAMTB01.Text));
            cmd00.Parameters.AddWithValue("@AKBAMT", cls_Static.sDecStoredValue(txtAKBAMT01.Text));
            cmd00.Parameters.AddWithValue("@AKINTE", cls_Static.sDecStoredValue(txtAKINTE01.Text));
            cmd00.Parameters.AddWithValue("@AKDESC", txtAKDESC01.Text);
            cmd00.Parameters.AddWithValue("@AKTOBB", combAKTOBB01.Text);
            cmd00.Parameters.AddWithValue("@AKTELB", txtAKTELB01.Text);
            cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB01);
            cmd00.Parameters.AddWithValue("@AKUPDU", cls_Static.sBBUSER);
            cmd00.Parameters.AddWithValue("@AKUPDD", DateTime.Now.ToString("yyyyMMdd"));
            // The key goes last because the WHERE placeholder comes after the SET placeholders.
            cmd00.Parameters.AddWithValue("@AKNUMB", sAKNUMB00);
            cmd00.ExecuteNonQuery();
            cmd00.Parameters.Clear();


            // Every entry with this source name gets the phone just saved, so each name keeps one
            // phone across its rows.
            strCmd = "UPDATE CSAKPT SET " +
                "AKTELB=?" +
                " WHERE AKTOBB=?";
            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKTELB", txtAKTELB01.Text);
            cmd00.Parameters.AddWithValue("@AKTOBB", combAKTOBB01.Text);
            cmd00.ExecuteNonQuery();
            cmd00.Parameters.Clear();


            string strDB00 = "";
            string strDBX = "";
            // Both start as "", the value strDB00 still holds at this point. They receive the
            // original category's column and group later.
            string strDB01 = strDB00;
            string strDBX1 = strDB00;

            if (APNUMB01.Length > 0) strDB00 = sGet_AD_Field(APNUMB01, ref strDBX);

            if (strDB00.Length == 0) strDB00 = "ADOTTL";

            if (sAPNUMB00.Length > 0) strDB01 = sGet_AD_Field(sAPNUMB00, ref strDBX1);

            if (strDB01.Length == 0) strDB01 = "ADOTTL";

            OleDbDataReader cdr01;

            // If the category did not change, one read-modify-write swaps the old amount for the
            // new one. For example, a column at 1000 with the amount changed from 200 to 250
            // becomes 1000 − 200 + 250 = 1050, and ADGTTL moves by the same +50.
            if (APNUMB01 == sAPNUMB00)
            {
                strCmd = "SELECT " + strDB00 + ",ADRTTL,ADDTTL,ADGTTL FROM CSADPT" +
                    " WHERE ADNUMB='0000000001'";
                cmd00.CommandText = strCmd;
                cdr01 = cmd00.ExecuteReader();

                if (cdr01.Read())
                {
                    string strADXTTL = cdr01.GetValue(cdr01.GetOrdinal(strDB00)).ToString().Trim();
                    string strADRTTL = cdr01.GetValue(cdr01.GetOrdinal("ADRTTL")).ToString().Trim();
                    string strADDTTL = cdr01.GetValue(cdr01.GetOrdinal("ADDTTL")).ToString().Trim();
                    string strADGTTL = cdr01.GetValue(cdr01.GetOrdinal("ADGTTL")).ToString().Trim();

                    decimal decADXTTL = cls_Static.decValue(strADXTTL) - cls_Static.decValue(sAKAMTB00) + cls_Static.decValue(txtAKAMTB01.Text);
                    decimal decADRTTL = cls_Static.decValue(strADRTTL);
                    decimal decADDTTL = cls_Static.decValue(strADDTTL);
                    if (strDBX == "ADRTTL") decADRTTL = decADRTTL - cls_Static.decValue(sAKAMTB00) + cls_Static.decValue(txtAKAMTB01.Text);
                    else if (strDBX == "ADDTTL") decADDTTL = decADDTTL - cls_Static.decValue(sAKAMTB00) + cls_Static.decValue(txtAKAMTB01.Text);
                    decimal decADGTTL = cls_Static.decValue(strADGTTL) - cls_Static.decValue(sAKAMTB00) + cls_Static.decValue(txtAKAMTB01.Text);

                    cdr01.Close();

                    strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                        "'" + ",ADRTTL='" + cls_Static.sDecStoredValue(decADRTTL) + "'" +
                        ",ADDTTL='" + cls_Static.sDecStoredValue(decADDTTL) + "'" +
                        ",ADGTTL='" + cls_Static.sDecStoredValue(decADGTTL) + "'" +
                        " WHERE ADNUMB='0000000001'";
                    cmd00.CommandText = strCmd;
                    cmd00.ExecuteNonQuery();
                }
                else
                {
                    cdr01.Close();
                }

            }
            else
            {
                strCmd = "SELECT " + strDB00 + ",ADRTTL,ADDTTL,ADGTTL FROM CSADPT" +
                    " WHERE ADNUMB='0000000001'";
                cmd00.CommandText = strCmd;
                cdr01 = cmd00.ExecuteReader();

                if (cdr01.Read())
                {
                    string strADXTTL = cdr01.GetValue(cdr01.GetOrdinal(strDB00)).ToString().Trim();
                    string strADRTTL = cdr01.GetValue(cdr01.GetOrdinal("ADRTTL")).ToString().Trim();
                    string strADDTTL = cdr01.GetValue(cdr01.GetOrdinal("ADDTTL")).ToString().Trim();
                    string strADGTTL = cdr01.GetValue(cdr01.GetOrdinal("ADGTTL")).ToString().Trim();

                    decimal decADXTTL = cls_Static.decValue(strADXTTL) + cls_Static.decValue(txtAKAMTB01.Text);
                    decimal decADRTTL = cls_Static.decValue(strADRTTL);
                    decimal decADDTTL = cls_Static.decValue(strADDTTL);
                    if (strDBX == "ADRTTL") decADRTTL = decADRTTL + cls_Static.decValue(txtAKAMTB01.Text);
                    else if (strDBX == "ADDTTL") decADDTTL = decADDTTL + cls_Static.decValue(txtAKAMTB01.Text);
                    decimal decADGTTL = cls_Static.decValue(strADGTTL) + cls_Static.decValue(txtAKAMTB01.Text);

                    cdr01.Close();

                    strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                        "'" + ",ADRTTL='" + cls_Static.sDecStoredValue(decADRTTL) + "'" +
                        ",ADDTTL='" + cls_Static.sDecStoredValue(decADDTTL) + "'" +
                        ",ADGTTL='" + cls_Static.sDecStoredValue(decADGTTL) + "'" +
                        " WHERE ADNUMB='0000000001'";
                    cmd00.CommandText = strCmd;
                    cmd00.ExecuteNonQuery();
                }
                else
                {
                    cdr01.Close();
                }

                strCmd = "SELECT " + strDB01 + ",ADRTTL,ADDTTL,ADGTTL FROM CSADPT" +
                    " WHERE ADNUMB='0000000001'";
                cmd00.CommandText = strCmd;
                cdr01 = cmd00.ExecuteReader();

                if (cdr01.Read())
                {
                    string strADXTTL = cdr01.GetValue(cdr01.GetOrdinal(strDB01)).ToString().Trim();
                    string strADRTTL = cdr01.GetValue(cdr01.GetOrdinal("ADRTTL")).ToString().Trim();
                    string strADDTTL = cdr01.GetValue(cdr01.GetOrdinal("ADDTTL")).ToString().Trim();
                    string strADGTTL = cdr01.GetValue(cdr01.GetOrdinal("ADGTTL")).ToString().Trim();

                    decimal decADXTTL = cls_Static.decValue(strADXTTL) - cls_Static.decValue(sAKAMTB00);
                    decimal decADRTTL = cls_Static.decValue(strADRTTL);
                    decimal decADDTTL = cls_Static.decValue(strADDTTL);
                    if (strDBX1 == "ADRTTL") decADRTTL = decADRTTL - cls_Static.decValue(sAKAMTB00);
                    else if (strDBX1 == "ADDTTL") decADDTTL = decADDTTL - cls_Static.decValue(sAKAMTB00);
                    decimal decADGTTL = cls_Static.decValue(strADGTTL) - cls_Static.decValue(sAKAMTB00);

                    cdr01.Close();

                    strCmd = "UPDATE CSADPT SET " + strDB01 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                        "'" + ",ADRTTL='" + cls_Static.sDecStoredValue(decADRTTL) + "'" +
                        ",ADDTTL='" + cls_Static.sDecStoredValue(decADDTTL) + "'" +
                        ",ADGTTL='" + cls_Static.sDecStoredValue(decADGTTL) + "'" +
                        " WHERE ADNUMB='0000000001'";
                    cmd00.CommandText = strCmd;
                    cmd00.ExecuteNonQuery();
                }
                else
                {
                    cdr01.Close();
                }

            }

            cdr01.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();


            // As in Save_Data01, the new category's column is finally overwritten with a fresh SUM
            // from CSAKPT, and ADDUF3 and ADDOF3 are cleared.
            OleDbConnection cnn02 = new OleDbConnection(cls_Static.sConStr);
            cnn02.Open();

            OleDbCommand cmd02 = cnn02.CreateCommand();

            strCmd = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB=?";
            cmd02.CommandText = strCmd;
            cmd02.Parameters.AddWithValue("@AKAPNB", APNUMB01);
            OleDbDataReader cdr02 = cmd02.ExecuteReader();

            cdr02.Read();
            decimal decADXTTL02 = cls_Static.decValue(cdr02.GetValue(0).ToString().Trim());
            cdr02.Close();
            cmd02.Parameters.Clear();


            strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL02) +
                "'" + ",ADDUF3='',ADDOF3=''" +
                " WHERE ADNUMB='0000000001'";
            cmd02.CommandText = strCmd;
            cmd02.ExecuteNonQuery();
            cdr02.Dispose();
            cmd02.Dispose();
            cnn02.Dispose();

        }
        /// <summary>
        /// Returns one more than the highest stored key, or 1 when CSAKPT is empty. "Highest" is
        /// found by text order, which matches numeric order only for keys with the same zero-padded
        /// width, such as "0000000009" before "0000000010".
        /// </summary>
        int iGet_NextAKNUMB()
        {

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT TOP 1 AKNUMB FROM CSAKPT ORDER BY AKNUMB DESC";

            cmd00.CommandText = strCmd;

            OleDbDataReader cdr00 = cmd00.ExecuteReader();

            int iNUMB00 = 1;

            if (cdr00.Read())
            {

                iNUMB00 = cls_Static.iValue(cdr00.GetValue(cdr00.GetOrdinal("AKNUMB")).ToString().Trim()) + 1;

            }
            cdr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            return iNUMB00;

        }

        /// <summary>
        /// After deleting, the page returns to the list. The saved positions are checked against
        /// the row count because the list is now at least one row shorter.
        /// </summary>
        void butDel01_Click(object sender, EventArgs e)
        {
            if (!bOKDel01()) return;
            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            Del_Data01();

            tbc.SelectedTab = tbc00;
            Fill_Data00();
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        bool bOKDel01()
        {
            return true;
        }
        /// <summary>
        /// Deletes the edited entry and subtracts its amount from the CSADPT totals. It then
        /// recomputes the category column from a SUM of the remaining entries.
        /// </summary>
        void Del_Data01()
        {

            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            OleDbCommand cmd00 = cnn00.CreateCommand();

            string strCmd = "SELECT AKAPNB FROM CSAKPT WHERE" +
                " AKNUMB=?";
            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKNUMB", sAKNUMB00);
            // The category is read from the stored row before it is deleted. It is used for the
            // final SUM.
            OleDbDataReader cdr00 = cmd00.ExecuteReader();

            string APNUMB01;
            if (cdr00.Read())
                APNUMB01 = cdr00.GetValue(0).ToString().Trim();
            else
                APNUMB01 = "";

            cdr00.Close();

            // The DELETE reuses the @AKNUMB parameter still on the command from the SELECT. The
            // parameters are cleared only after it runs.
            strCmd = "DELETE FROM CSAKPT WHERE" +
                    " AKNUMB=?";
            cmd00.CommandText = strCmd;
            cmd00.ExecuteNonQuery();
            cmd00.Parameters.Clear();



            string strDB00;
            string strDBX;

            strDB00 = strDBX = "";
            // The columns to reduce come from sAPNUMB00 and the amount from sAKAMTB00, both loaded
            // by Fill_Data01 from this entry's stored row.
            if (sAPNUMB00.Length > 0) strDB00 = sGet_AD_Field(sAPNUMB00, ref strDBX);

            if (strDB00.Length == 0) strDB00 = "ADOTTL";

            strCmd = "SELECT " + strDB00 + ",ADRTTL,ADDTTL,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd00.CommandText = strCmd;
            cdr00 = cmd00.ExecuteReader();

            if (cdr00.Read())
            {
                string strADXTTL = cdr00.GetValue(cdr00.GetOrdinal(strDB00)).ToString().Trim();
                string strADRTTL = cdr00.GetValue(cdr00.GetOrdinal("ADRTTL")).ToString().Trim();
                string strADDTTL = cdr00.GetValue(cdr00.GetOrdinal("ADDTTL")).ToString().Trim();
                string strADGTTL = cdr00.GetValue(cdr00.GetOrdinal("ADGTTL")).ToString().Trim();

                // The deleted amount comes off the category column, its group total if any, and
                // ADGTTL. For example, 1000 with 200 removed becomes 800.
                decimal decADXTTL = cls_Static.decValue(strADXTTL) - cls_Static.decValue(sAKAMTB00);
                decimal decADRTTL = cls_Static.decValue(strADRTTL);
                decimal decADDTTL = cls_Static.decValue(strADDTTL);
                if (strDBX == "ADRTTL") decADRTTL = decADRTTL - cls_Static.decValue(sAKAMTB00);
                else if (strDBX == "ADDTTL") decADDTTL = decADDTTL - cls_Static.decValue(sAKAMTB00);
                decimal decADGTTL = cls_Static.decValue(strADGTTL) - cls_Static.decValue(sAKAMTB00);

                cdr00.Close();

                strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL) +
                    "'" + ",ADRTTL='" + cls_Static.sDecStoredValue(decADRTTL) + "'" +
                    ",ADDTTL='" + cls_Static.sDecStoredValue(decADDTTL) + "'" +
                    ",ADGTTL='" + cls_Static.sDecStoredValue(decADGTTL) + "'" +  
                    " WHERE ADNUMB='0000000001'";
                cmd00.CommandText = strCmd;
                cmd00.ExecuteNonQuery();
            }
            else
            {
                cdr00.Close();
            }
            cdr00.Dispose();


            cmd00.Dispose();
            cnn00.Dispose();

            cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();

            cmd00 = cnn00.CreateCommand();

            strCmd = "SELECT SUM(VAL(AKAMTB)) FROM CSAKPT WHERE AKAPNB=?";
            cmd00.CommandText = strCmd;
            cmd00.Parameters.AddWithValue("@AKAPNB", APNUMB01);
            cdr00 = cmd00.ExecuteReader();

            cdr00.Read();
            decimal decADXTTL00 = cls_Static.decValue(cdr00.GetValue(0).ToString().Trim());
            cdr00.Close();
            cmd00.Parameters.Clear();


            // The SUM was taken for the category read from the row, but it is written to the
            // column that strDB00 got from sAPNUMB00. Both values came from the same stored
            // AKAPNB.
            strCmd = "UPDATE CSADPT SET " + strDB00 + "='" + cls_Static.sDecStoredValue(decADXTTL00) +
                "'" + ",ADDUF3='',ADDOF3=''" +
                " WHERE ADNUMB='0000000001'";
            cmd00.CommandText = strCmd;
            cmd00.ExecuteNonQuery();


            cdr00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();


        }

        #endregion


        #region New Stuff

        /// <summary>
        /// Keeps the bottom buttons in step with the visible page. On the list, save and delete are
        /// disabled and the close caption is shown. On the detail page, save is enabled and delete
        /// keeps whatever Fill_Data01 or tbc01_Clear set.
        /// </summary>
        void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق";
                bNACT_AGACNB = false;
                butSave.Enabled = false;
                if(butDel.Enabled) butDel.Enabled = false;
            }
            else 
            {
                butCancel.Text = "انهاء";

                if (!butSave.Enabled) butSave.Enabled = true;
            }
        }
        /// <summary>
        /// Choosing a source name copies its phone, the combo's value, into the phone box. This is
        /// skipped while Fill_combAKTOBB01 rebinds the list, and when the value is null.
        /// </summary>
        void combAGTOBB01_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (bNACT02 || combAKTOBB01.SelectedValue == null) return;

           txtAKTELB01.Text =  combAKTOBB01.SelectedValue.ToString();
        }

        /// <summary>
        /// Maps the first seven category codes to their CSADPT column. Any other code gives "".
        /// </summary>
        string sGet_AD_Field(string psAPNUMB)
        {
            switch (psAPNUMB)
            {
                case "0000000001": return "ADBINT";
                case "0000000002": return "ADHANO";
                case "0000000003": return "ADDOA1";
                case "0000000004": return "ADDOA2";
                case "0000000005": return "ADDOA3";
                case "0000000006": return "ADDOA4";
                case "0000000007": return "ADMEHE";
                default: return "";
            }

        }
        /// <summary>
        /// Same mapping as the overload above, extended to eleven codes, and also returns the group
        /// total column. Codes '0000000001' and '0000000002' belong to ADRTTL, '0000000003' to
        /// '0000000011' belong to ADDTTL. Any other code returns "" for both, and callers then use
        /// ADOTTL with no group adjustment.
        /// </summary>
        string sGet_AD_Field(string psAPNUMB, ref string sADXTTL)
        {
            switch (psAPNUMB)
            {
                case "0000000001": sADXTTL = "ADRTTL"; return "ADBINT";
                case "0000000002": sADXTTL = "ADRTTL"; return "ADHANO";
                case "0000000003": sADXTTL = "ADDTTL"; return "ADDOA1";
                case "0000000004": sADXTTL = "ADDTTL"; return "ADDOA2";
                case "0000000005": sADXTTL = "ADDTTL"; return "ADDOA3";
                case "0000000006": sADXTTL = "ADDTTL"; return "ADDOA4";
                case "0000000007": sADXTTL = "ADDTTL"; return "ADMEHE";
                case "0000000008": sADXTTL = "ADDTTL"; return "ADDOA21";
                case "0000000009": sADXTTL = "ADDTTL"; return "ADDOA22";
                case "0000000010": sADXTTL = "ADDTTL"; return "ADDOA23";
                case "0000000011": sADXTTL = "ADDTTL"; return "ADDOA24";
                default:
                    sADXTTL = "";
                    return "";

            }
        }
        #endregion
    }
}
