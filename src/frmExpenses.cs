/*
 * Maintains the records of table CSAGPT through a list page, an entry page and a renumbering page,
 * all on one tab control whose headers are hidden so that only the form's buttons change page. The
 * list page builds a filtered SELECT from its search boxes and combos in Fill_Data00, and returns
 * the record's raw AGNUMB in hidden column 8. The entry and renumbering pages read that value into
 * sAGNUMB00 and use it as the key for every later update, delete or renumber. Each write goes back
 * to the list, refreshes it, and restores the scroll position and current row saved in iTRow00 and
 * iRow00. The bNACT flags are raised around programmatic combo changes, so the cascading
 * SelectedValueChanged handlers return early instead of requerying.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmExpenses : Form
    {
        /// <summary>
        /// Raw AGNUMB of the record opened for edit or renumbering. It is empty for a new record,
        /// and the total queries use that to decide whether to exclude the record's own stored
        /// amount.
        /// </summary>
        private string sAGNUMB00;
        /// <summary>
        /// iRow00 is the list row current before leaving the list, and iTRow00 is the first
        /// displayed row. Both are restored after a save, delete or renumber, but only while they
        /// are still within the refreshed row count.
        /// </summary>
        private int iRow00, iTRow00;
        /// <summary>
        /// Set once the entry or renumbering page has been laid out, so the one-time loading runs
        /// only on the first visit.
        /// </summary>
        bool bTL01, bTL02;
        /// <summary>
        /// Suppression flags, one per page plus one for the source-list fill. While a flag is true,
        /// the matching SelectedValueChanged handlers return at once, which stops rebinding and
        /// syncing from cascading into queries.
        /// </summary>
        private bool bNACT00, bNACT01, bNACT02;
        private bool bNACT_AGACNB;
        /// <summary>
        /// WHERE fragment built from the number search box by sBoxExSAGNUMB_KeyUp. Fill_Data00
        /// prepends it to the other filters.
        /// </summary>
        string OutputInfo = "";

        /// <summary>
        /// DT00 is the list grid's source. It is cleared and refilled in place, so the grid stays
        /// bound to the same table. DTAEBANNs00 feeds the second list filter combo.
        /// </summary>
        DataTable DT00, DTAEBANNs00;
        /// <summary>
        /// Tables for the entry page's sub-item combos, the source and description suggestions, and
        /// the renumbering scratch list. DTAGBANNs01, DTAGTOBBs01 and DTAGDESCs01 are created only
        /// in tb01_LayOut, so they exist only after the entry page's first layout.
        /// </summary>
        DataTable DTAGBANNs01, DTAEBANNs01, DT_Temp00, DTAGTOBBs01, DTAGDESCs01;
        AutoCompleteStringCollection sourceAGTOBB01, sourceAGDESC01;

        public frmExpenses()
        {
            InitializeComponent();
            Initialize_User();
        }

        private void Initialize_User()
        {
            // Flat buttons with a one-pixel fixed item size hide the tab strip, so pages change
            // only through code.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL02 = bTL01 = bNACT00 = bNACT01 = bNACT02 = bNACT_AGACNB = false;

            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable(); DTAEBANNs00 = new DataTable();

            DTAEBANNs01 = new DataTable(); DT_Temp00 = new DataTable();
            sourceAGTOBB01 = new AutoCompleteStringCollection(); sourceAGDESC01 = new AutoCompleteStringCollection();

            // The source combo and the description box suggest from custom collections. These are
            // filled later by Fill_combAGTOBB01 and Fill_txtAGDESC01.
            combAGTOBB01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combAGTOBB01.AutoCompleteSource = AutoCompleteSource.CustomSource;

            txtAGDESC01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtAGDESC01.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void frmExpenses_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = Properties.Resources.New_Pic01;
            
            butNew00.Image = Properties.Resources.Edit_icon_48; butUpd00.Image = Properties.Resources.gtk_execute_48;

            butSave.Image = Properties.Resources.accept_icon; butCancel.Image = Properties.Resources.icon_No;
            butDel.Image = Properties.Resources.trash3_full_icon_48;
            pnlBottom.BackgroundImage = Properties.Resources.frm_Bottom;

            // Widths are percentages of the grid width and sum to 100 across columns 0 to 7;
            // column 8 is hidden. Integer division truncates, so a width of 744 gives 37, 74, 74,
            // 111, 111, 148, 111 and 74.
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100; DGV00.Columns[1].Width = DGV00.Width * 10 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 10 / 100; DGV00.Columns[3].Width = DGV00.Width * 15 / 100;
            DGV00.Columns[4].Width = DGV00.Width * 15 / 100; DGV00.Columns[5].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[6].Width = DGV00.Width * 15 / 100; DGV00.Columns[7].Width = DGV00.Width * 10 / 100;
            
            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // Raised while the filter combo is bound. Binding changes SelectedValue, and without
            // the flag the handler would load sub-items and refill the grid before the form is
            // ready.
            bNACT00 = true;
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();
            
            string sCmd00 = "SELECT FORMAT(VAL(ACNUMB),'#####')+' - '+TRIM(ACNAME) AS F00,ACNUMB AS F01 FROM CSACPT ORDER BY ACNUMB"; Cmd00.CommandText = sCmd00;
            OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00); DataTable Dt00 = new DataTable();
            
            // A blank row at index 0 gives the combo a "no filter" choice whose value is the empty
            // string.
            Adptr00.Fill(Dt00); DataRow Dr00 = Dt00.NewRow(); Dr00[0] = ""; Dr00[1] = ""; Dt00.Rows.InsertAt(Dr00, 0);
            
            combSACNUMB00.SuspendLayout();
            combSACNUMB00.DataSource = Dt00; combSACNUMB00.ResumeLayout();

            // DisplayMember and ValueMember are set after DataSource. Until then SelectedValue is
            // the DataRowView itself, which is why the handlers treat the text
            // "System.Data.DataRowView" as empty.
            combSACNUMB00.DisplayMember = "F00"; combSACNUMB00.ValueMember = "F01";
            
            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose(); bNACT00 = false;

            // Loads the unfiltered list once the combo is bound.
            Fill_Data00();
        }

        private void frmExpenses_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from any page but the list only returns to the list and cancels the close.
            // Both the close button and the window's close box therefore act as "back" until the
            // list is shown.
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

        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //tbc01_LayOut
        //  Fill:       COMB:
        //          combAGACNB01,combACNUMBs01
        private void tb01_LayOut()
        {
            // New tables are created here, and later Clear/Fill calls reuse them, so the entry
            // page must be laid out before tbc01_Clear or Fill_AGBANN01 touch them.
            DTAGBANNs01 = new DataTable(); DTAGTOBBs01 = new DataTable(); DTAGDESCs01 = new DataTable();

            bNACT01 = true;
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // The name combo and the number combo share the same F01 value (the trimmed ACNUMB).
            // This lets either one be synced to the other by assigning SelectedValue.
            string sCmd00 = "SELECT TRIM(ACNAME) AS F00,TRIM(ACNUMB) AS F01 FROM CSACPT ORDER BY ACNUMB"; Cmd00.CommandText = sCmd00;
            OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00); DataTable Dt01 = new DataTable();
            Adptr00.Fill(Dt01); DataRow Dr00 = Dt01.NewRow(); Dr00[0] = ""; Dr00[1] = ""; Dt01.Rows.InsertAt(Dr00, 0);
            combAGACNB01.DataSource = Dt01; combAGACNB01.DisplayMember = "F00"; combAGACNB01.ValueMember = "F01";

            // FORMAT(VAL(...)) drops leading zeros for display, while F01 keeps the stored text
            // used in queries.
            sCmd00 = "SELECT FORMAT(VAL(ACNUMB),'##########') AS F00,TRIM(ACNUMB) AS F01 FROM CSACPT ORDER BY ACNUMB";
            Cmd00.CommandText = sCmd00; Adptr00.SelectCommand = Cmd00;
            
            DataTable Dt00 = new DataTable(); Adptr00.Fill(Dt00); Dr00 = Dt00.NewRow(); Dr00[0] = ""; Dr00[1] = "";
            Dt00.Rows.InsertAt(Dr00, 0);
            
            combACNUMBs01.SuspendLayout();
            combACNUMBs01.DataSource = Dt00; combACNUMBs01.ResumeLayout();

            combACNUMBs01.DisplayMember = "F00"; combACNUMBs01.ValueMember = "F01";

            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();

            // Suggestion lists are filled while bNACT01 is still true, then the page is marked as
            // laid out.
            Fill_combAGTOBB01(); Fill_txtAGDESC01();
            
            bNACT01 = false; bTL01 = true;
        }

        //tbc02_LayOut
        private void tb02_LayOut()
        {
            bTL02 = true;
        }

        //tbc01_Clear
        //  Fill:       Table:      COMB:       CHK:
        private void tbc01_Clear()
        {
            // Resets the entry page for a new record under bNACT01, so clearing the combos does
            // not trigger the total queries.
            bNACT01 = true;
            sAGNUMB00 = "";
            // Shows the next number only as a preview. Save_Data01 asks iGet_NextAGNUMB again at
            // save time and does not read this box.
            txtAGNUMB01.Text = iGet_NextAGNUMB().ToString();
            txtAGAMTB01.Text = ""; txtAGDESC01.Text = ""; combAGTOBB01.Text = ""; txtAGTELB01.Text = "";

            // Emptying the sub-item table empties the bound sub-item name combo until a number is
            // chosen again.
            DTAGBANNs01.Rows.Clear();
            combAGACNB01.SelectedValue = ""; combAGBANN01.SelectedValue = "";
            dtpAGDATE01.Value = DateTime.Now;

            txtACAMTB01.Text = ""; txtAGAMTB01_TTL.Text = ""; txtAG01_Bal.Text = ""; txtAGAMTB01_TTL.Tag = "";
            txtAEAMTB01.Text = ""; txtAGAMTB01_TTL_AEs.Text = ""; txtAG01_Bal_AEs.Text = ""; txtAGAMTB01_TTL_AEs.Tag = "";

            // The save button's caption is the mode marker that butSave01_Click compares to choose
            // insert or update. Fill_Data01 switches it to the edit caption.
            butSave.Text = "حفظ"; butDel.Enabled = false; tbc01.Text = "نفقة جديدة";
            grpAG_01.BackColor = Color.White; grpAG_01_AEs.BackColor = Color.White; 

            bNACT01 = false;
            txtAGAMTB01.Focus();
        }

        private void tbc02_Clear()
        {
            txtAGNUMB02_T.Text = "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }

        //Fill_combAGTOBB01------------------
        private void Fill_combAGTOBB01()
        {
            // Raised so that rebinding the source combo does not copy a phone number into the
            // phone box through combAGTOBB01_SelectedValueChanged.
            bNACT02 = true;
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // DISTINCT applies to the pair of trimmed source and phone. A source stored with two
            // different phone numbers therefore appears twice, each with its own phone as the
            // value.
            string sCmd00 = "SELECT DISTINCT TRIM(AGTOBB) AS F00,AGTELB AS F01 FROM CSAGPT ORDER BY TRIM(AGTOBB)";
            Cmd00.CommandText = sCmd00; OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            
            // The blank row sets only F00. Its F01 stays null, so choosing it passes a DBNull
            // value to the phone handler.
            DTAGTOBBs01.Rows.Clear(); Adptr00.Fill(DTAGTOBBs01); DataRow Dr00 = DTAGTOBBs01.NewRow(); Dr00[0] = "";
            DTAGTOBBs01.Rows.InsertAt(Dr00, 0); combAGTOBB01.DataSource = DTAGTOBBs01;
            
            combAGTOBB01.DisplayMember = "F00"; combAGTOBB01.ValueMember = "F01";
            
            //SOURCE---------------------------
            for (int i = 0; i < DTAGTOBBs01.Rows.Count; i++) sourceAGTOBB01.Add(DTAGTOBBs01.Rows[i]["F00"].ToString());
            combAGTOBB01.AutoCompleteCustomSource = sourceAGTOBB01;
            
            bNACT02 = false;
            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
        }

        //Fill_txtAGDESC01-------------------
        private void Fill_txtAGDESC01()
        {
            bNACT02 = true;
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            string sCmd00 = "SELECT DISTINCT TRIM(AGDESC) AS F00 FROM CSAGPT ORDER BY TRIM(AGDESC)";
            Cmd00.CommandText = sCmd00; OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            
            // Only a description list is needed here; it feeds the text box's suggestions and is
            // not bound as a data source.
            DTAGDESCs01.Rows.Clear(); Adptr00.Fill(DTAGDESCs01);

            //SOURCE---------------------------
            for (int i = 0; i < DTAGDESCs01.Rows.Count; i++) sourceAGDESC01.Add(DTAGDESCs01.Rows[i]["F00"].ToString());
            txtAGDESC01.AutoCompleteCustomSource = sourceAGDESC01;
            
            bNACT02 = false;
            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void combSACNUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while the list page is loading or while it is being shown again after a
            // renumber.
            if (bNACT00) return;

            string sACNUMB00 = (combSACNUMB00.SelectedValue != null) ? (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combSACNUMB00.SelectedValue.ToString().Trim() : "";

            // The flag keeps the sub-item combo's handler from refilling the grid while its source
            // is rebuilt; the grid is refilled once at the end.
            bNACT00 = true;
            // When the number filter is cleared, the sub-item filter keeps its binding but loses
            // its rows, so no sub-item filter remains.
            DTAEBANNs00.Rows.Clear();
            if (sACNUMB00.Length > 0)
            {
                OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
                OleDbCommand Cmd00 = Cnn00.CreateCommand();

                string sCmd00 = "SELECT FORMAT(VAL(AEBANN),'#####')+' - '+TRIM(AEBNAM) AS F00,TRIM(AEBANN) AS F01 FROM CSAEPT WHERE AEACNB='" + sACNUMB00 + "' ORDER BY AEBANN";
                Cmd00.CommandText = sCmd00; OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
                
                Adptr00.Fill(DTAEBANNs00); DataRow Dr00 = DTAEBANNs00.NewRow(); Dr00[0] = ""; Dr00[1] = ""; DTAEBANNs00.Rows.InsertAt(Dr00, 0);
                
                combSAEBANB00.SuspendLayout();
                combSAEBANB00.DataSource = DTAEBANNs00; combSAEBANB00.ResumeLayout();

                // Index 0 is the blank row, so a new number always starts with no sub-item filter.
                combSAEBANB00.DisplayMember = "F00"; combSAEBANB00.ValueMember = "F01"; combSAEBANB00.SelectedIndex = 0;
            }
            bNACT00 = false;

            Fill_Data00();
        }

        private void combSAEBANB00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill_Data00();
        }

        private void sBoxExSAGNUMB_ButtonClick(object sender, EventArgs e)
        {
            // Clears the box and reapplies the filters. An already empty box returns without a
            // refresh.
            if (sBoxExSAGNUMB.Text == "") return; else sBoxExSAGNUMB.Text = "";
            // Reuses the key handler to rebuild OutputInfo. The handler ignores its arguments, so
            // nulls are passed.
            sBoxExSAGNUMB_KeyUp(null, null);
        }

        private void sBoxExSAGDESC_ButtonClick(object sender, EventArgs e)
        {
            if (sBoxExSAGDESC.Text == "") return; else sBoxExSAGDESC.Text = "";
            Fill_Data00();
        }

        private void sBoxExSAGNUMB_KeyUp(object sender, KeyEventArgs e)
        {
            // Each space-separated term becomes a prefix match on VAL(AGNUMB), and all terms are
            // ANDed. "12" gives VAL(AGNUMB) LIKE '12%'. Empty text splits to one empty term,
            // giving LIKE '%'.
            string[] sTargeted = sBoxExSAGNUMB.Text.Split(' '); OutputInfo = "";

            foreach (var targeted in sTargeted)
            {
                if (OutputInfo.Length == 0)
                {
                    OutputInfo = "VAL(AGNUMB) LIKE '" + cls_Static.sGet_sStrSQL(targeted) + "%' ";
                }
                else { OutputInfo += " AND VAL(AGNUMB) LIKE '" + cls_Static.sGet_sStrSQL(targeted) + "%' "; }
            }

            Fill_Data00();
        }

        private void Fill_Data00()
        {
            // Empty values, including the blank first row and an unbound DataRowView, mean "no
            // filter" for that combo.
            string sACNUMB00 = (combSACNUMB00.SelectedValue != null) ? (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combSACNUMB00.SelectedValue.ToString().Trim() : "";
            string sAEBAN00 = (combSAEBANB00.SelectedValue != null) ? (combSAEBANB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combSAEBANB00.SelectedValue.ToString().Trim() : "";

            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // AGDATE is stored as yyyyMMdd text. The MID slices reorder it to dd/MM/yyyy for
            // display only.
            string sAGDATE = "MID(AGDATE,7,2)+'/'+MID(AGDATE,5,2)+'/'+MID(AGDATE,1,4)";
            // Fields F00 to F08 match the DataPropertyName of the grid columns. F08 carries the
            // raw AGNUMB that the edit and renumber pages read from column 8. The LEFT JOINs keep
            // records whose number or sub-item has no match; their name columns then come out
            // null.
            string sCmd00 = "SELECT VAL(AGNUMB) AS F00," + sAGDATE + " AS F01,VAL(AGAMTB) AS F02," +
                "FORMAT(VAL(AGACNB),'#####')+' - '+TRIM(ACNAME) AS F03,FORMAT(VAL(AGBANN),'#####')+' - '+TRIM(AEBNAM) AS F04," +
                "TRIM(AGDESC) AS F05,TRIM(AGTOBB) AS F06,TRIM(AGTELB) AS F07,AGNUMB AS F08 FROM " +
                "(CSAGPT LEFT JOIN CSACPT ON CSAGPT.AGACNB=CSACPT.ACNUMB) LEFT JOIN CSAEPT ON CSAGPT.AGACNB=CSAEPT.AEACNB AND CSAGPT.AGBANN=CSAEPT.AEBANN ";

            string sBindsTo00 = "";

            // Whichever filter comes first adds the WHERE, and each later filter appends with AND.
            if (OutputInfo.Length > 0) sBindsTo00 = "WHERE " + OutputInfo;

            if (sBoxExSAGDESC.Text.Trim().Length > 0)
                if (sBindsTo00.Length == 0) sBindsTo00 = "WHERE AGDESC LIKE '" + cls_Static.sGet_sStrSQL(sBoxExSAGDESC.Text) + "%' ";
                else sBindsTo00 += "AND AGDESC LIKE '" + cls_Static.sGet_sStrSQL(sBoxExSAGDESC.Text) + "%' ";

            if (sBoxExAGTOBB.Text.Trim().Length > 0)
                if (sBindsTo00.Length == 0) sBindsTo00 = "WHERE AGTOBB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExAGTOBB.Text) + "%' ";
                else sBindsTo00 += "AND AGTOBB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExAGTOBB.Text) + "%' ";

            if (sBoxExTel.Text.Trim().Length > 0)
                if (sBindsTo00.Length == 0) sBindsTo00 = "WHERE AGTELB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExTel.Text) + "%' ";
                else sBindsTo00 += "AND AGTELB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExTel.Text) + "%' ";

            if (sACNUMB00.Length > 0)
                if (sBindsTo00.Length == 0) sBindsTo00 = "WHERE AGACNB='" + sACNUMB00 + "' "; else sBindsTo00 += "AND AGACNB='" + sACNUMB00 + "' ";

            if (sAEBAN00.Length > 0)
                if (sBindsTo00.Length == 0) sBindsTo00 = "WHERE AGBANN='" + sAEBAN00 + "' "; else sBindsTo00 += "AND AGBANN='" + sAEBAN00 + "' ";

            // Numbers are stored zero-padded to ten digits, so descending text order is also
            // descending numeric order, and the newest record comes first.
            sCmd00 += sBindsTo00 + "ORDER BY AGNUMB DESC"; Cmd00.CommandText = sCmd00;

            OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            // Refills the bound table in place instead of assigning a new one.
            DT00.Rows.Clear(); Adptr00.Fill(DT00);

            DGV00.SuspendLayout();
            DGV00.DataSource = DT00;
            DGV00.ResumeLayout();

            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();

            Decimal decTTL00 = 0;
            // The total is over the rows now shown, so it follows every active filter. A zero
            // total leaves the box empty.
            for (int i = 0; i < DT00.Rows.Count; i++) decTTL00 += cls_Static.decValue(DT00.Rows[i]["F02"].ToString());

            if (decTTL00 == 0) txtTotal00.Text = ""; else txtTotal00.Text = decTTL00.ToString("##,###.00");

            // Places each filter control above its column at 90% of the column's width. The grid
            // runs right to left, so column 0 is rightmost. For a grid at Left 125 and width 744,
            // the number combo gets width 99 and Left 125 + 744 − 37 − 74 − 74 − 99 = 585, with
            // its right edge at the left of column 2.
            combSACNUMB00.Width = DGV00.Columns[3].Width * 90 / 100;
            combSACNUMB00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - combSACNUMB00.Width;

            combSAEBANB00.Width = DGV00.Columns[4].Width * 90 / 100;
            combSAEBANB00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - DGV00.Columns[3].Width - combSAEBANB00.Width;

            sBoxExSAGDESC.Width = DGV00.Columns[5].Width * 90 / 100;
            sBoxExSAGDESC.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - DGV00.Columns[3].Width - DGV00.Columns[4].Width - sBoxExSAGDESC.Width;

            // The last two columns are the leftmost, so these boxes are measured from the grid's
            // left edge instead.
            sBoxExAGTOBB.Width = DGV00.Columns[6].Width * 90 / 100; sBoxExAGTOBB.Left = DGV00.Left + DGV00.Columns[7].Width + DGV00.Columns[6].Width - sBoxExAGTOBB.Width;
            sBoxExTel.Width = DGV00.Columns[7].Width * 90 / 100; sBoxExTel.Left = DGV00.Left + DGV00.Columns[7].Width - sBoxExTel.Width;

            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            txtTotal00.Width = DGV00.Columns[2].Width; lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;
        }

        private void butNew00_Click(object sender, EventArgs e)
        {
            // Remembers the list position so it can be restored after the save. With no current
            // row, iRow00 stays −1 and no row is reselected.
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex; iRow00 = -1;
            if (DGV00.CurrentRow != null) iRow00 = DGV00.CurrentRow.Index;

            // The first visit lays the page out before clearing, because tbc01_Clear uses tables
            // that tb01_LayOut creates.
            tbc.SelectedTab = tbc01; if (!bTL01) tb01_LayOut();
            tbc01_Clear();
        }

        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Edit needs a selected row, because Fill_Data01 reads the key from Cells[8] of
            // iRow00.
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return; iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;

            tbc.SelectedTab = tbc01; if (!bTL01) tb01_LayOut();
            // The order matters: tbc01_Clear empties sAGNUMB00 and Fill_Data01 then sets it.
            tbc01_Clear();

            bNACT_AGACNB = true; Fill_Data01();
        }

        private void txtAGAMTB01_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAGAMTB01_Leave(object sender, EventArgs e)
        {
            // Reformats the typed amount when focus leaves the box.
            txtAGAMTB01.Text = cls_Static.sDecDispValue(txtAGAMTB01.Text);
        }

        private void combACNUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            // Mirrors combAGACNB01_SelectedValueChanged in the other direction: both resync the
            // partner combo, reload sub-items and recompute the totals.
            string sACNUMB01 = (combACNUMBs01.SelectedValue != null) ? (combACNUMBs01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combACNUMBs01.SelectedValue.ToString().Trim() : "";

            // Picking another number drops any sub-item selection. The sub-item figures are reset
            // to the typed amount alone, with its negative as the balance.
            bNACT01 = true; DTAGBANNs01.Rows.Clear(); DTAEBANNs01.Rows.Clear();
            txtAEAMTB01.Text = ""; txtAGAMTB01_TTL_AEs.Tag = ""; txtAGAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAGAMTB01.Text);
            txtAG01_Bal_AEs.Text = cls_Static.sDecDispValue(-1 * cls_Static.decValue(txtAGAMTB01_TTL.Text));

            // The partner combo is set while bNACT01 is true, so its own handler does not run and
            // loop back here.
            combAGACNB01.SelectedValue = sACNUMB01; if (sACNUMB01.Length > 0) Fill_AGBANN01(sACNUMB01);
            bNACT01 = false;
            // Called after the flag is lowered because it reads the now-synced number combo.
            upd_ACAMTB01();
        }

        private void combAGACNB01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            string sAGACNB00 = (combAGACNB01.SelectedValue != null) ? (combAGACNB01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGACNB01.SelectedValue.ToString().Trim() : "";

            bNACT01 = true; DTAGBANNs01.Rows.Clear(); DTAEBANNs01.Rows.Clear();
            txtAEAMTB01.Text = ""; txtAGAMTB01_TTL_AEs.Tag = ""; txtAGAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAGAMTB01.Text);
            txtAG01_Bal_AEs.Text = cls_Static.sDecDispValue(-1 * cls_Static.decValue(txtAGAMTB01_TTL.Text));

            // Same sync as the number combo's handler: the number combo takes the name's value,
            // and sub-items load for it.
            combACNUMBs01.SelectedValue = sAGACNB00; if (sAGACNB00.Length > 0) Fill_AGBANN01(sAGACNB00);
            bNACT01 = false;

            upd_ACAMTB01();
        }

        private void upd_ACAMTB01()
        {
            // Reads the value through SelectedItem's row. The combo's value is read without
            // relying on SelectedValue having a usable value.
            string sACNUMB00; DataRowView Drv00 = (DataRowView)combACNUMBs01.SelectedItem;
            if (Drv00 == null) sACNUMB00 = ""; else sACNUMB00 = Drv00.Row[combACNUMBs01.ValueMember].ToString();

            // With no number chosen, the total is just the typed amount and the balance is its
            // negative.
            if (sACNUMB00.Length == 0)
            {
                txtACAMTB01.Text = "";
                txtAGAMTB01_TTL.Tag = ""; txtAGAMTB01_TTL.Text = cls_Static.sDecDispValue(txtAGAMTB01.Text);
                txtAG01_Bal.Text = cls_Static.sDecDispValue(-1 * cls_Static.decValue(txtAGAMTB01_TTL.Text));
            }
            else
            {
                OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
                OleDbCommand Cmd00 = Cnn00.CreateCommand();

                // An aggregate without GROUP BY returns one row, so Read succeeds. When nothing
                // matches, the sum is NULL, and DBNull's ToString gives an empty string.
                string sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AEAMTB),'0',AEAMTB))) AS FAE_TTL FROM CSAEPT WHERE AEACNB='" + sACNUMB00 + "'";
                Cmd00.CommandText = sCmd00;

                OleDbDataReader Drdr00 = Cmd00.ExecuteReader(); string sAMTB00;

                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAE_TTL")).ToString().Trim();
                    txtACAMTB01.Text = cls_Static.sDecDispValue(sAMTB00);
                }
                else txtACAMTB01.Text = "";
                Drdr00.Close();

                string sWhere00 = "";
                // When editing, the record's own stored amount is left out, because the typed
                // amount is added on top of this sum below.
                if (sAGNUMB00.Length > 0) sWhere00 = "AND AGNUMB<>'" + sAGNUMB00 + "' ";

                sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS FAG_TTL FROM CSAGPT WHERE AGACNB='" + sACNUMB00 + "' " + sWhere00;
                Cmd00.CommandText = sCmd00;

                Drdr00 = Cmd00.ExecuteReader();
                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAG_TTL")).ToString().Trim();
                    // The other records' sum is kept in Tag, so the total can be rebuilt from it
                    // plus the typed amount.
                    txtAGAMTB01_TTL.Tag = sAMTB00;
                }
                else txtAGAMTB01_TTL.Tag = "";
                Drdr00.Close();
                //------------------------------------------
                sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AHAMTB),'0',AHAMTB))) AS FAG_TTL FROM CSAHPT WHERE AHACNF='" + sACNUMB00 + "' ";
                Cmd00.CommandText = sCmd00;

                Drdr00 = Cmd00.ExecuteReader(); Decimal decMinus00 = 0;
                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAG_TTL")).ToString().Trim();
                    decMinus00 = -cls_Static.decValue(sAMTB00);
                }
                Drdr00.Close();
                //----------------------------------------------

                sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AHAMTB),'0',AHAMTB))) AS FAG_TTL FROM CSAHPT WHERE AHACNT='" + sACNUMB00 + "' ";
                Cmd00.CommandText = sCmd00;

                Drdr00 = Cmd00.ExecuteReader();
                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAG_TTL")).ToString().Trim();
                    decMinus00 += cls_Static.decValue(sAMTB00);
                }
                Drdr00.Close(); Drdr00.Dispose();

                Cmd00.Dispose(); Cnn00.Dispose();

                // Example: a sub-item sum of 1000, other records totalling 600, a typed amount of
                // 150, AHACNF rows of 100 and AHACNT rows of 50. Then decMinus00 = −50, the total
                // is 750, and the balance is 1000 − 750 − 50 = 200.
                Decimal decAGAMTB01_TTL = cls_Static.decValue(txtAGAMTB01_TTL.Tag.ToString()) + cls_Static.decValue(txtAGAMTB01.Text);
                txtAGAMTB01_TTL.Text = cls_Static.sDecDispValue(decAGAMTB01_TTL);

                txtAG01_Bal.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtACAMTB01.Text) - decAGAMTB01_TTL + decMinus00);
                // Keeps the CSAHPT net in Tag, so a balance can be recomputed later without
                // querying CSAHPT again.
                txtAG01_Bal.Tag = cls_Static.sDecStoredValue(decMinus00); // Saving to change Balance

                // The difference here ignores CSAHPT. The group turns AliceBlue only when this
                // difference is positive and its plain string differs from the displayed balance
                // text.
                string sBal00 = (cls_Static.decValue(txtACAMTB01.Text) - cls_Static.decValue(txtAGAMTB01_TTL.Text)).ToString();
                grpAG_01.BackColor = Color.White; grpAG_01_AEs.BackColor = Color.White;
                if (cls_Static.decValue(sBal00) > 0) { if (txtAG01_Bal.Text != sBal00) grpAG_01.BackColor = Color.AliceBlue; }
            }
        }

        private void upd_AGAMTB_TTL01()
        {
            Decimal decAGAMTB01_TTL = cls_Static.decValue(txtAGAMTB01_TTL.Tag.ToString()) + cls_Static.decValue(txtAGAMTB01.Text);
            txtAGAMTB01_TTL.Text = cls_Static.sDecDispValue(decAGAMTB01_TTL);
            txtAG01_Bal.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtACAMTB01.Text) - decAGAMTB01_TTL + cls_Static.decValue(txtAG01_Bal.Tag.ToString()));
        }

        private void Fill_AGBANN01(string psACNUMB)
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Loads both sub-item lists for the given number: names for one combo, de-zeroed
            // numbers for the other. Both share F01 so they can be synced. Fill appends, so the
            // callers clear both tables first.
            string sCmd00 = "SELECT TRIM(AEBNAM) AS F00,TRIM(AEBANN) AS F01 FROM CSAEPT WHERE AEACNB='" + psACNUMB + "' ORDER BY AEBANN";
            Cmd00.CommandText = sCmd00;
            OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00); Adptr00.Fill(DTAGBANNs01);
            DataRow Dr00 = DTAGBANNs01.NewRow(); Dr00[0] = ""; Dr00[1] = ""; DTAGBANNs01.Rows.InsertAt(Dr00, 0);

            combAGBANN01.SuspendLayout();
            combAGBANN01.DataSource = DTAGBANNs01; combAGBANN01.ResumeLayout();

            // Index 0 is the blank row. Callers hold bNACT01 during this, so selecting it does not
            // run upd_AEAMTB01.
            combAGBANN01.DisplayMember = "F00"; combAGBANN01.ValueMember = "F01"; combAGBANN01.SelectedIndex = 0;
            //---------------------------------------
            sCmd00 = "SELECT FORMAT(VAL(AEBANN),'##########') AS F00,TRIM(AEBANN) AS F01 FROM CSAEPT WHERE AEACNB='" + psACNUMB + "' ORDER BY AEBANN";
            Cmd00.CommandText = sCmd00; Adptr00.SelectCommand = Cmd00;

            Adptr00.Fill(DTAEBANNs01); Dr00 = DTAEBANNs01.NewRow(); Dr00[0] = ""; Dr00[1] = ""; DTAEBANNs01.Rows.InsertAt(Dr00, 0);

            combAEBANN01.SuspendLayout();
            combAEBANN01.DataSource = DTAEBANNs01; combAEBANN01.ResumeLayout();
            combAEBANN01.DisplayMember = "F00"; combAEBANN01.ValueMember = "F01"; combAEBANN01.SelectedIndex = 0;

            Adptr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void combAEBANN01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            string sAEBANN01 = (combAEBANN01.SelectedValue != null) ? (combAEBANN01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAEBANN01.SelectedValue.ToString().Trim() : "";

            // Syncs the name combo under the flag, then recomputes the sub-item totals for the new
            // selection.
            bNACT01 = true; combAGBANN01.SelectedValue = sAEBANN01; bNACT01 = false;
            upd_AEAMTB01();
        }

        private void upd_AEAMTB01()
        {
            string sACNUMB00; DataRowView Drv00 = (DataRowView)combACNUMBs01.SelectedItem;

            if (Drv00 == null) sACNUMB00 = ""; else sACNUMB00 = Drv00.Row[combACNUMBs01.ValueMember].ToString();

            Drv00 = (DataRowView)combAEBANN01.SelectedItem; string sAEBANN01;

            if (Drv00 == null) sAEBANN01 = ""; else sAEBANN01 = Drv00.Row[combAEBANN01.ValueMember].ToString();

            // Both the number and the sub-item are needed. Otherwise the figures reduce to the
            // typed amount and its negative.
            if (sACNUMB00.Length == 0 || sAEBANN01.Length == 0)
            {
                txtAEAMTB01.Text = "";
                txtAGAMTB01_TTL_AEs.Tag = ""; txtAGAMTB01_TTL_AEs.Text = cls_Static.sDecDispValue(txtAGAMTB01.Text);
                txtAG01_Bal_AEs.Text = cls_Static.sDecDispValue(-1 * cls_Static.decValue(txtAGAMTB01.Text));
            }
            else
            {
                string sJoin00;
                // For a new record all matching CSAGPT rows are summed. When editing, a subquery
                // without the record's own row is joined instead, so its stored amount is not
                // counted twice with the typed one.
                if (sAGNUMB00.Length == 0)
                    sJoin00 = "LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN ";
                else
                    sJoin00 = "LEFT JOIN (SELECT AGACNB,AGBANN,AGAMTB FROM CSAGPT WHERE AGNUMB<>'" + sAGNUMB00 + "') AS T02 ON CSAEPT.AEACNB=T02.AGACNB AND CSAEPT.AEBANN=T02.AGBANN ";

                OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
                OleDbCommand Cmd00 = Cnn00.CreateCommand();

                // Grouping on the CSAEPT columns returns one row per sub-item, with AEAMTB and the
                // summed amounts of the joined records. If the sub-item row is missing, Read fails
                // and the previous AEAMTB and Tag values stay.
                string sCmd00 = "SELECT AEACNB,AEBANN,AEAMTB,SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS FAG_TTL FROM " +
                    "CSAEPT " + sJoin00 + "WHERE AEACNB='" + sACNUMB00 + "' AND AEBANN='" + sAEBANN01 + "' " +
                    "GROUP BY AEACNB,AEBANN,AEAMTB ORDER BY AEACNB,AEBANN ";
                Cmd00.CommandText = sCmd00;

                OleDbDataReader Drdr00 = Cmd00.ExecuteReader(); string sAMTB00;

                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("AEAMTB")).ToString().Trim();
                    txtAEAMTB01.Text = cls_Static.sDecDispValue(sAMTB00);

                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAG_TTL")).ToString().Trim();
                    txtAGAMTB01_TTL_AEs.Tag = sAMTB00;
                }

                Drdr00.Close();
                //----------------------------------------
                sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AHAMTB),'0',AHAMTB))) AS FAH_TTL FROM CSAHPT WHERE AHACNF='" + sACNUMB00 + "' AND AHBNNF='" + sAEBANN01 + "' ";
                Cmd00.CommandText = sCmd00;

                Drdr00 = Cmd00.ExecuteReader(); Decimal decMinus00 = 0;
                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAH_TTL")).ToString().Trim();
                    decMinus00 = -cls_Static.decValue(sAMTB00);
                }
                Drdr00.Close();
                //-----------------------------------------------------
                sCmd00 = "SELECT SUM(VAL(IIF(ISNULL(AHAMTB),'0',AHAMTB))) AS FAH_TTL FROM CSAHPT WHERE AHACNT='" + sACNUMB00 + "' AND AHBNNT='" + sAEBANN01 + "' ";
                Cmd00.CommandText = sCmd00;

                Drdr00 = Cmd00.ExecuteReader();
                if (Drdr00.Read())
                {
                    sAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("FAH_TTL")).ToString().Trim();
                    decMinus00 += cls_Static.decValue(sAMTB00);
                }

                Drdr00.Close(); Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();

                // Example: AEAMTB 500, other records 300, typed amount 80, and a CSAHPT net of
                // +20. The total is 380 and the balance is 500 − 380 + 20 = 140.
                Decimal decAGAMTB01_TTL = cls_Static.decValue(txtAGAMTB01_TTL_AEs.Tag.ToString()) + cls_Static.decValue(txtAGAMTB01.Text);
                txtAGAMTB01_TTL_AEs.Text = cls_Static.sDecDispValue(decAGAMTB01_TTL);

                txtAG01_Bal_AEs.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAEAMTB01.Text) - decAGAMTB01_TTL + decMinus00);
                txtAG01_Bal_AEs.Tag = cls_Static.sDecStoredValue(decMinus00); // Saving to change Balance

                Decimal decBal00 = cls_Static.decValue(txtAEAMTB01.Text) - cls_Static.decValue(txtAGAMTB01_TTL_AEs.Text);
                grpAG_01_AEs.BackColor = Color.White;
                // The group turns Info-coloured only when the difference without CSAHPT is
                // positive and not equal to the displayed balance's value.
                if (decBal00 > 0) if (cls_Static.decValue(txtAG01_Bal_AEs.Text) != decBal00) grpAG_01_AEs.BackColor = SystemColors.Info;
            }
        }

        private void upd_AGAMTB_TTL01_AEs()
        {
            Decimal decAGAMTB01_TTL = cls_Static.decValue(txtAGAMTB01_TTL_AEs.Tag.ToString()) + cls_Static.decValue(txtAGAMTB01.Text);
            txtAGAMTB01_TTL_AEs.Text = cls_Static.sDecDispValue(decAGAMTB01_TTL);
            txtAG01_Bal_AEs.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAEAMTB01.Text) - decAGAMTB01_TTL + cls_Static.decValue(txtAG01_Bal_AEs.Tag.ToString()));
        }

        private void combAGBANN01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            string sAGBANN01 = (combAGBANN01.SelectedValue != null) ? (combAGBANN01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGBANN01.SelectedValue.ToString().Trim() : "";

            // Sets the number combo while bNACT01 is true, so combAEBANN01's handler returns early
            // and the sub-item totals are not recomputed from here.
            bNACT01 = true; combAEBANN01.SelectedValue = sAGBANN01; bNACT01 = false;
        }

        //-----01 Fill_Data01
        private void Fill_Data01()
        {
            // Column 8 holds F08, the stored AGNUMB, which is the key used for every later query.
            sAGNUMB00 = DGV00.Rows[iRow00].Cells[8].Value.ToString();
            txtAGNUMB01.Text = cls_Static.iValue(sAGNUMB00).ToString();

            bNACT01 = true;
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            string sCmd00 = "SELECT AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE AGNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00;

            OleDbDataReader Drdr00 = Cmd00.ExecuteReader(); string sAGDATE01, sAGACNB01, sAGBANN01;

            if (!Drdr00.Read())
            {
                Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
            }
            else
            {
                string sAGAMTB00 = Drdr00.GetValue(Drdr00.GetOrdinal("AGAMTB")).ToString().Trim();
                txtAGAMTB01.Text = cls_Static.sDecDispValue(sAGAMTB00);

                sAGDATE01 = Drdr00.GetValue(Drdr00.GetOrdinal("AGDATE")).ToString().Trim();
                // The picker is set only for an eight-character yyyyMMdd value. Otherwise it keeps
                // the current date set by tbc01_Clear.
                if (sAGDATE01.Length == 8)
                    dtpAGDATE01.Value = DateTime.ParseExact(sAGDATE01, "yyyyMMdd", null);

                txtAGDESC01.Text = Drdr00.GetValue(Drdr00.GetOrdinal("AGDESC")).ToString().Trim();
                combAGTOBB01.Text = Drdr00.GetValue(Drdr00.GetOrdinal("AGTOBB")).ToString().Trim();
                txtAGTELB01.Text = Drdr00.GetValue(Drdr00.GetOrdinal("AGTELB")).ToString().Trim();

                sAGACNB01 = Drdr00.GetValue(Drdr00.GetOrdinal("AGACNB")).ToString().Trim();
                sAGBANN01 = Drdr00.GetValue(Drdr00.GetOrdinal("AGBANN")).ToString().Trim();

                Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();

                // The name combo is set with the flag down, so its handler runs. It syncs the
                // number combo, loads the sub-items and runs upd_ACAMTB01 with sAGNUMB00 already
                // set.
                bNACT01 = false; combAGACNB01.SelectedValue = sAGACNB01;

                // These are set with the flag up to avoid a second round of queries. The number
                // combo already holds this value.
                bNACT01 = true; combACNUMBs01.SelectedValue = sAGACNB01; combAGBANN01.SelectedValue = sAGBANN01;

                // The sub-item number is set last with the flag down, so its handler syncs the
                // name combo and runs upd_AEAMTB01 for the loaded record.
                bNACT01 = false; combAEBANN01.SelectedValue = sAGBANN01;

                butSave.Text = "تعديل"; butDel.Enabled = true; tbc01.Text = "تعديل نفقة"; txtAGAMTB01.Focus();
            }
        }

        private void butSave01_Click(object sender, EventArgs e)
        {
            // The caption set by Fill_Data01 picks an update; any other caption inserts. Each path
            // asks for confirmation first.
            if (!bOK01()) return; if (butSave.Text == "تعديل") { if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return; Upd_Data01(); }
            else { if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return; Save_Data01(); }

            // Reloads the suggestions so that a new source or description is offered next time.
            Fill_combAGTOBB01(); Fill_txtAGDESC01();
            tbc.SelectedTab = tbc00; Fill_Data00();
            // The saved positions are applied only if the refreshed list is still long enough,
            // since filters or deletes may have shortened it.
            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        private bool bOK01()
        {
            if (cls_Static.decValue(txtAGAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAGAMTB01.Focus();
                return false;
            }

            string sAGACNB00 = (combAGACNB01.SelectedValue != null) ? (combAGACNB01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGACNB01.SelectedValue.ToString().Trim() : "";

            if (sAGACNB00.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل");
                combAGACNB01.Focus();
                return false;
            }

            string sAGBANN01 = (combAGBANN01.SelectedValue != null) ? (combAGBANN01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGBANN01.SelectedValue.ToString().Trim() : "";

            if (sAGBANN01.Length == 0)
            {
                // A missing sub-item moves focus to the name combo, not to the sub-item combo.
                MessageBox.Show("يجب ادخال البند"); combAGACNB01.Focus();
                return false;
            }
            //---------------------------------------
            combAGTOBB01.Text = combAGTOBB01.Text.Trim();
            if (combAGTOBB01.Text.Length == 0)
            {
                MessageBox.Show("يجب ادخال المصدر");
                combAGTOBB01.Focus();
                return false;
            }

            return true;
        }

        private void Save_Data01()
        {
            string sAGACNB00 = (combAGACNB01.SelectedValue != null) ? (combAGACNB01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGACNB01.SelectedValue.ToString().Trim() : "";
            string sAGBANN01 = (combAGBANN01.SelectedValue != null) ? (combAGBANN01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGBANN01.SelectedValue.ToString().Trim() : "";
            string sAGDATE01 = dtpAGDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // The number is computed at save time and padded to ten digits; 42 becomes
            // "0000000042". The padding keeps text order equal to numeric order.
            string sAGNUMB00 = iGet_NextAGNUMB().ToString("0000000000");

            // The update user and date are left empty and the creating user and date are filled.
            // Free text goes through cls_Static.sGet_sStrSQL before being quoted.
            string sCmd00 = "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC," +
                "AGTOBB,AGTELB,AGUPDU,AGUPDD,AGCRTU,AGCRTD) VALUES(" +
                "'" + sAGNUMB00 + "','" + sAGDATE01 + "','" + cls_Static.sDecStoredValue(txtAGAMTB01.Text) + "','" +
                sAGACNB00 + "','" + sAGBANN01 + "','" + cls_Static.sGet_sStrSQL(txtAGDESC01.Text) + "'," +
                "'" + cls_Static.sGet_sStrSQL(combAGTOBB01.Text) + "','" + cls_Static.sGet_sStrSQL(txtAGTELB01.Text) + "','','','" + cls_Static.sBBUSER + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
            Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void Upd_Data01()
        {
            string sAGACNB00 = (combAGACNB01.SelectedValue != null) ? (combAGACNB01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGACNB01.SelectedValue.ToString().Trim() : "";
            string sAGBANN01 = (combAGBANN01.SelectedValue != null) ? (combAGBANN01.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combAGBANN01.SelectedValue.ToString().Trim() : "";
            string sAGDATE01 = dtpAGDATE01.Value.ToString("yyyyMMdd");

            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            string sCmd00 = "UPDATE CSAGPT SET AGDATE='" + sAGDATE01 + "',AGAMTB='" + cls_Static.sDecStoredValue(txtAGAMTB01.Text) +
                "',AGACNB='" + sAGACNB00 + "',AGBANN='" + sAGBANN01 +
                "',AGDESC='" + cls_Static.sGet_sStrSQL(txtAGDESC01.Text) +
                "',AGTOBB='" + cls_Static.sGet_sStrSQL(combAGTOBB01.Text) +
                "',AGTELB='" + cls_Static.sGet_sStrSQL(txtAGTELB01.Text) +
                "',AGUPDU='" + cls_Static.sBBUSER + "',AGUPDD='" + DateTime.Now.ToString("yyyyMMdd") +
                "' WHERE AGNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();

            // Copies the phone number to every record with the same source text, not only the one
            // being edited.
            sCmd00 = "UPDATE CSAGPT SET AGTELB='" + cls_Static.sGet_sStrSQL(txtAGTELB01.Text) + "' WHERE AGTOBB='" + cls_Static.sGet_sStrSQL(combAGTOBB01.Text) + "'";
            Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private int iGet_NextAGNUMB()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // The ten-digit padding lets TOP 1 on text order find the highest number. The next
            // number is that plus one, or 1 when the table is empty; "0000000041" gives 42.
            string sCmd00 = "SELECT TOP 1 AGNUMB FROM CSAGPT ORDER BY AGNUMB DESC";
            Cmd00.CommandText = sCmd00;

            OleDbDataReader Drdr00 = Cmd00.ExecuteReader(); int iAGNUMB00 = 1;
            if (Drdr00.Read())
                iAGNUMB00 = cls_Static.iValue(Drdr00.GetValue(Drdr00.GetOrdinal("AGNUMB")).ToString().Trim()) + 1;

            Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
            return iAGNUMB00;
        }

        private void butDel01_Click(object sender, EventArgs e)
        {
            if (!bOKDel01()) return;
            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // Deletes by sAGNUMB00. The delete button is enabled only after Fill_Data01 loads a
            // record, and returning to the list disables it again.
            Del_Data01();

            tbc.SelectedTab = tbc00; Fill_Data00();
            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        private bool bOKDel01()
        {
            return true;
        }

        private void Del_Data01()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            string sCmd00 = "DELETE FROM CSAGPT WHERE AGNUMB='" + sAGNUMB00 + "'"; Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }
        
        private void butRenumber00_Click(object sender, EventArgs e)
        {
            // The scroll position is saved before the row check, so it is updated even when the
            // method then returns.
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index; if (iRow00 < 0) return;

            tbc.SelectedTab = tbc02; if (!bTL02) tb02_LayOut();
            tbc02_Clear();

            Fill_Data02();
        }
        
        private void Fill_Data02()
        {
            // Uses the same column-8 key as the edit path. The padded value is kept, while the box
            // shows its integer form.
            sAGNUMB00 = DGV00.Rows[iRow00].Cells[8].Value.ToString();
            txtAGNUMB02.Text = cls_Static.iValue(sAGNUMB00).ToString();

            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();
            
            string sCmd00 = "SELECT AGDATE FROM CSAGPT WHERE AGNUMB='" + sAGNUMB00 + "'"; Cmd00.CommandText = sCmd00;
            OleDbDataReader Drdr00 = Cmd00.ExecuteReader();
            
            if (!Drdr00.Read())
            {
                Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
            }
            else
            {
                string sAGDATE00 = Drdr00.GetValue(Drdr00.GetOrdinal("AGDATE")).ToString().Trim();
                // Shows the stored yyyyMMdd date as dd-MM-yyyy, and only when it is exactly eight
                // characters.
                if (sAGDATE00.Length == 8) txtAGDATE02.Text = sAGDATE00.Substring(6, 2) + "-" + sAGDATE00.Substring(4, 2) + "-" + sAGDATE00.Substring(0, 4);
                
                Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();
            }
        }

        private void rbReplace03_CheckedChanged(object sender, EventArgs e)
        {
            // The replacement number box is only shown in replace mode.
            if (rbReplace02.Checked) txtAGNUMB02_T.Visible = true; else txtAGNUMB02_T.Visible = false;
        }

        private void butRenumb02_Click(object sender, EventArgs e)
        {
            if (rbReorder02.Checked)
            {
                if (MessageBox.Show("متأكد من اعادة الترقيم ? ", "اعادة الترقيم", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                ReOrder02();
            }
            else if (rbMove02.Checked)
            {
                if (MessageBox.Show("متأكد من النقل ? ", "نقل الى الاخر", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Move02_ToLast();
            }
            else
            {
                // Replace mode: the target must be non-zero and not already used. bOK02 checks
                // both before confirming.
                int iAGNUMB00 = cls_Static.iValue(txtAGNUMB02_T.Text);
                if (!bOK02(iAGNUMB00)) return;
                if (MessageBox.Show("Confirm ? ", "استبدال رقم", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Replace02(iAGNUMB00);
            }

            // The list page is shown under bNACT00, then refreshed once explicitly.
            bNACT00 = true; tbc.SelectedTab = tbc00; bNACT00 = false;

            Fill_Data00();

            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        private void btn_Insert02_Click(object sender, EventArgs e)
        {
            // Shifts later numbers to open a slot, then returns to the refreshed list at the saved
            // position.
            if (MessageBox.Show("متأكد ? ", "Insert after", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Insert02_After();

            bNACT00 = true; tbc.SelectedTab = tbc00; bNACT00 = false;

            Fill_Data00();

            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        private bool bOK02(int piAGNUMB)
        {
            if (piAGNUMB == 0)
            {
                MessageBox.Show("يجب ادخال الرقم البديل");
                this.txtAGNUMB02_T.Focus();
                return false;
            }

            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr); Cnn00.Open();
            OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Compares against the ten-digit padded form, since that is how numbers are stored.
            string sCmd00 = "SELECT AGNUMB FROM CSAGPT WHERE AGNUMB='" + piAGNUMB.ToString("0000000000") + "'";
            Cmd00.CommandText = sCmd00;

            OleDbDataReader Drdr00 = Cmd00.ExecuteReader(); bool bRet00;
            if (Drdr00.Read()) bRet00 = false; else bRet00 = true;

            Drdr00.Dispose(); Cmd00.Dispose(); Cnn00.Dispose();

            if (!bRet00) MessageBox.Show("Number already exist");
            return bRet00;
        }

        private void ReOrder02()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr);
            Cnn00.Open(); OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Renumbers every record to 1..n in current number order, whatever the selected record
            // is.
            string sCmd00 = "SELECT AGNUMB FROM CSAGPT ORDER BY AGNUMB";
            Cmd00.CommandText = sCmd00;

            DT_Temp00.Rows.Clear(); OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            Adptr00.Fill(DT_Temp00); Adptr00.Dispose();

            // Ascending order makes each new number no larger than the old one and smaller than
            // every unprocessed old number, so no update hits an existing key. For example, 3, 5,
            // 9 become 1, 2, 3. Unchanged numbers are skipped, and each CSAHPT AHNUMB follows its
            // record.
            for (int i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                string sNew00 = (i + 1).ToString("0000000000"); string sOld00 = DT_Temp00.Rows[i][0].ToString();
                if (sNew00 == sOld00) continue;

                sCmd00 = "UPDATE CSAGPT SET AGNUMB='" + sNew00 + "' WHERE AGNUMB='" + sOld00 + "'";
                Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

                sCmd00 = "UPDATE CSAHPT SET AHNUMB='" + sNew00 + "' WHERE AHNUMB='" + sOld00 + "'";
                Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();
            }

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void Move02_ToLast()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr);
            Cnn00.Open(); OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Gives the record the highest number plus one. Its CSAHPT rows are moved to the same
            // value.
            string sNew00 = iGet_NextAGNUMB().ToString("0000000000");
            string sCmd00 = "UPDATE CSAGPT SET AGNUMB='" + sNew00 + "' WHERE AGNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

            sCmd00 = "UPDATE CSAHPT SET AHNUMB='" + sNew00 + "' WHERE AHNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void Replace02(int piAGNUMB)
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr);
            Cnn00.Open(); OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // bOK02 has already rejected existing targets. Matching CSAHPT rows are moved along
            // with the record.
            string sCmd00 = "UPDATE CSAGPT SET AGNUMB='" + piAGNUMB.ToString("0000000000") + "' WHERE AGNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

            sCmd00 = "UPDATE CSAHPT SET AHNUMB='" + piAGNUMB.ToString("0000000000") + "' WHERE AHNUMB='" + sAGNUMB00 + "'";
            Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void Insert02_After()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr);
            Cnn00.Open(); OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Takes every number above the selected one. Ten-digit padding makes the text
            // comparison numeric.
            string sCmd00 = "SELECT AGNUMB FROM CSAGPT WHERE AGNUMB>'" + sAGNUMB00 + "' ORDER BY AGNUMB";
            Cmd00.CommandText = sCmd00;
            
            DT_Temp00.Rows.Clear(); OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            Adptr00.Fill(DT_Temp00); Adptr00.Dispose();

            // Walks from the highest number down, so each target number has already been vacated.
            // With 4 selected and 5, 6, 7 following, 7→8, then 6→7, then 5→6, which frees 5.
            for (int i = DT_Temp00.Rows.Count - 1; i >= 0; i--)
            {
                string sOld00 = DT_Temp00.Rows[i]["AGNUMB"].ToString();
                string sNew00 = (cls_Static.iValue(sOld00) + 1).ToString("0000000000");

                sCmd00 = "UPDATE CSAGPT SET AGNUMB='" + sNew00 + "' WHERE AGNUMB='" + sOld00 + "'";
                Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();

                sCmd00 = "UPDATE CSAHPT SET AHNUMB='" + sNew00 + "' WHERE AHNUMB='" + sOld00 + "'";
                Cmd00.CommandText = sCmd00; Cmd00.ExecuteNonQuery();
            }

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        //tbc_SelectedIndexChanged-------------
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list page disables save and delete. The renumbering page disables save. The
            // entry page enables save and leaves delete as Fill_Data01 or tbc01_Clear set it.
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق"; bNACT_AGACNB = false; butSave.Enabled = false; if (butDel.Enabled) butDel.Enabled = false;
            }
            else
                if (tbc.SelectedTab == tbc02)
                {
                    butCancel.Text = "انهاء"; if (butSave.Enabled) butSave.Enabled = false;
                }
                else
                {
                    butCancel.Text = "انهاء"; if (!butSave.Enabled) butSave.Enabled = true;
                }
        }

        private void combAGTOBB01_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value means nothing to copy. The flag covers the rebinding in
            // Fill_combAGTOBB01.
            if (bNACT02 || combAGTOBB01.SelectedValue == null) return;
            // The value is the phone paired with the chosen source, so choosing a source fills the
            // phone box. The blank row's DBNull value gives an empty string.
            txtAGTELB01.Text = combAGTOBB01.SelectedValue.ToString();
        }

        private void sBoxExAGTOBB_ButtonClick(object sender, EventArgs e)
        {
            // Clears the box and refreshes. An already empty box returns without a query.
            if (sBoxExAGTOBB.Text == "") return; else sBoxExAGTOBB.Text = "";
            Fill_Data00();
        }

        private void sBoxExTel_ButtonClick(object sender, EventArgs e)
        {
            if (sBoxExTel.Text == "") return; else sBoxExTel.Text = "";
            Fill_Data00();
        }

        private void sBoxExSAGDESC_TextChanged(object sender, EventArgs e)
        {
            Fill_Data00();
        }

        private void butReorderAll02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("متأكد ? ", "reorder All", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Reorder_All02();

            bNACT00 = true; tbc.SelectedTab = tbc00; bNACT00 = false;

            Fill_Data00();

            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        
        private void Reorder_All02()
        {
            OleDbConnection Cnn00 = new OleDbConnection(cls_Static.sConStr);
            Cnn00.Open(); OleDbCommand Cmd00 = Cnn00.CreateCommand();

            // Renumbers all records by date, with the old number breaking ties between equal
            // dates.
            string sCmd00 = "SELECT AGNUMB FROM CSAGPT ORDER BY AGDATE,AGNUMB";
            Cmd00.CommandText = sCmd00;

            DT_Temp00.Rows.Clear(); OleDbDataAdapter Adptr00 = new OleDbDataAdapter(Cmd00);
            Adptr00.Fill(DT_Temp00); Adptr00.Dispose();

            // The new sequence is first written to AGTEMP, so no AGNUMB changes while the old
            // numbers are still needed for matching.
            for (int i = 0; i < DT_Temp00.Rows.Count; i++)
            {
                string sNew00 = (i + 1).ToString("0000000000"); string sOld00 = DT_Temp00.Rows[i][0].ToString();

                sCmd00 = "UPDATE CSAGPT SET AGTEMP='" + sNew00 + "'" + " WHERE AGNUMB='" + sOld00 + "'"; Cmd00.CommandText = sCmd00;
                Cmd00.ExecuteNonQuery();
            }
            // CSAHPT must be moved before AGNUMB changes, because this join matches on the old
            // AGNUMB.
            sCmd00 = "UPDATE CSAHPT INNER JOIN CSAGPT ON CSAHPT.AHNUMB=CSAGPT.AGNUMB SET CSAHPT.AHNUMB=CSAGPT.AGTEMP "; Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();
            // One set-based update then swaps every record to its staged number, which avoids
            // collisions with numbers not yet moved.
            sCmd00 = "UPDATE CSAGPT SET AGNUMB=AGTEMP "; Cmd00.CommandText = sCmd00;
            Cmd00.ExecuteNonQuery();

            Cmd00.Dispose(); Cnn00.Dispose();
        }

        private void sBoxExAGTOBB_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in this box requeries the list.
            Fill_Data00();
        }

        private void sBoxExTel_TextChanged(object sender, EventArgs e)
        {
            Fill_Data00();
        }
    }
}
