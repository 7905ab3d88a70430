/*
 * Keeps the expense records of table CSAMPT in an OLE DB database through one form with three
 * pages: a filtered list, an entry and edit page, and a renumbering page. The tab headers are
 * collapsed, so only code switches pages. Fill_Data00 rebuilds the list query from the search
 * boxes, the CSAIPT combo and the number filter built by sBoxExSAMNUMB00_KeyUp, then totals the
 * amounts and lines the search boxes up over the grid columns. Buttons on the list save the scroll
 * row and current row in iTRow00 and iRow00, open another page and load the record named by
 * sAMNUMB00; after a save, delete or renumber, the list is refilled and that position restored.
 * The flags bNACT00 and bNACT01 silence change handlers while code fills or sets controls, and
 * record numbers are stored as ten-digit zero-padded strings, so string order matches numeric
 * order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MelvoLio
{
    public partial class frmExpenses_MA : Form
    {
        /// <summary>
        /// Stored ten-digit number of the record being edited or renumbered, read from hidden grid
        /// column 7. tbc01_Clear empties it for a new entry, and upd_AIAMTB01 uses that empty value
        /// to include every record in the spent total.
        /// </summary>
        string    sAMNUMB00;                  
        /// <summary>
        /// Grid row index saved before leaving the list, or -1 when a new entry starts with no
        /// current row. It becomes the current cell again after the refill, but only if it is still
        /// within the row count.
        /// </summary>
        int       iRow00;                     
        /// <summary>
        /// First displayed scrolling row, saved beside iRow00 and restored the same way so the list
        /// reopens at the same scroll position.
        /// </summary>
        int       iTRow00;                    
        /// <summary>
        /// Set once tb01_LayOut has loaded the entry page's combos and autocomplete lists, so later
        /// visits to that page skip the queries.
        /// </summary>
        bool      bTL01;                      
        /// <summary>
        /// Set by tb02_LayOut on the first visit to the renumbering page.
        /// </summary>
        bool      bTL02;                      
        /// <summary>
        /// While true, the list page's combo handlers return at once. It is raised during combo
        /// binding in Load and around code-driven tab switches.
        /// </summary>
        bool      bNACT00;                    // Not Active
        /// <summary>
        /// The entry page counterpart of bNACT00. It is raised while fields are cleared or loaded,
        /// and while one CSAIPT combo is mirrored into the other, so the handlers do not call back
        /// into each other.
        /// </summary>
        bool      bNACT01;                    // Not Active
        /// <summary>
        /// Backing table of the grid. Fill_Data00 clears and refills this same object, so the grid
        /// keeps one DataSource. The locals named DT00 in Load and tb01_LayOut hide this field and
        /// belong to the combos.
        /// </summary>
        DataTable  DT00;                      
        /// <summary>
        /// Scratch list of record numbers shared by ReOrder02, Insert02_After and Reorder_All02.
        /// Each of them clears its rows before filling it again.
        /// </summary>
        DataTable  DT_Temp00;
        /// <summary>
        /// Distinct name and phone pairs bound to combExAMTOBB01. It is created in tb01_LayOut and
        /// must exist before Fill_combAMTOBB01 clears and fills it.
        /// </summary>
        DataTable  DTAMTOBBs01;
        /// <summary>
        /// Distinct descriptions behind the autocomplete of txtAMDESC01. It is created in
        /// tb01_LayOut before Fill_txtAMDESC01 uses it.
        /// </summary>
        DataTable  DTAMDESCs01;
        /// <summary>
        /// Autocomplete source of combExAMTOBB01, filled from the F00 column of DTAMTOBBs01.
        /// </summary>
        AutoCompleteStringCollection sourceAMTOBB01;
        AutoCompleteStringCollection sourceAMDESC01;
        /// <summary>
        /// SQL condition on the record number, built by sBoxExSAMNUMB00_KeyUp. An empty value means
        /// no number filter. When set, Fill_Data00 places it first after WHERE.
        /// </summary>
        string OutputInfo = "";
        //============================================================================
        //============================================================================
        public frmExpenses_MA()
        {
            // InitializeComponent must run first, because Initialize_User sets properties on the
            // controls it creates.
            InitializeComponent();
            Initialize_User();
        }
        private void Initialize_User()
        {
            // Flat buttons, a fixed size mode and an item height of 1 pixel hide the tab headers,
            // so a page changes only when code assigns tbc.SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = bTL02 = false;
            bNACT00 = bNACT01 = false;
            //---------------------------
            DGV00.AutoGenerateColumns = false;

            // Created once here because Fill_Data00 clears and refills this table rather than
            // replacing it.
            DT00 = new DataTable();
            DT_Temp00 = new DataTable();
            sourceAMTOBB01 = new AutoCompleteStringCollection();
            sourceAMDESC01 = new AutoCompleteStringCollection();
            //-----------------------------
            combExAMTOBB01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // The custom source is attached later, in Fill_combAMTOBB01, after the names are
            // loaded.
            combExAMTOBB01.AutoCompleteSource = AutoCompleteSource.CustomSource;
        //------------------------------------
            txtAMDESC01.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtAMDESC01.AutoCompleteSource= AutoCompleteSource.CustomSource;
        //-------------------------------------------------------------------------------
        }
        /// <summary>
        /// Sets the images, sizes the grid columns, binds the CSAIPT filter combo with bNACT00
        /// raised, and then loads the list once.
        /// </summary>
        private void frmExpenses_MA_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = (Image)(MelvoLio.Properties.Resources.New_Pic01);
            butNew00.Image = (Image)(MelvoLio.Properties.Resources.Edit_icon_48);
            butUpd00.Image = (Image)(MelvoLio.Properties.Resources.gtk_execute_48);
            butSave.Image = (Image)(MelvoLio.Properties.Resources.accept_icon);
            butCancel.Image = (Image)(MelvoLio.Properties.Resources.icon_No);
            butDel.Image = (Image)(MelvoLio.Properties.Resources.trash3_full_icon_48);
            pnlBottom.BackgroundImage = (Image)(MelvoLio.Properties.Resources.frm_Bottom);
            //=================================================
            DGV00.Columns[0].Width = (DGV00.Width * 5) / 100;
            // These widths are percentages of the grid width that add up to 100, using integer
            // division. With a grid 744 pixels wide, column 0 gets 744*5/100 = 37 and column 5
            // gets 148. Fill_Data00 later places the search boxes from these widths.
            DGV00.Columns[1].Width = (DGV00.Width * 10) / 100;
            DGV00.Columns[2].Width = (DGV00.Width * 10) / 100;
            DGV00.Columns[3].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[4].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[5].Width = (DGV00.Width * 20) / 100;
            DGV00.Columns[6].Width = (DGV00.Width * 15) / 100;
            DGV00.Columns[7].Width = (DGV00.Width * 10) / 100;
            DGV00.Columns[0].HeaderCell.Style.Alignment= DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //--------------------------------------
            bNACT00= true;

            // Every data method here opens its own connection and disposes it before returning. No
            // connection is shared between calls.
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            
            string s;
            // VAL turns the stored number into a numeric, so FORMAT drops leading zeros: a stored
            // "0007" shows as "7 - name". The value column keeps the raw AINUMB so it can be
            // compared with AMAINB.
            s = "SELECT FORMAT(VAL(AINUMB),'#####')+' - '+TRIM(AINAME) AS F00,AINUMB AS F01 FROM CSAIPT ORDER BY AINUMB";
            cmd.CommandText = s;
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);

            DataTable DT00 = new DataTable();
            dA00.Fill(DT00);

            // A blank first row lets the combo show no choice. Fill_Data00 reads its empty value
            // as no CSAIPT condition.
            DataRow dr00 = DT00.NewRow();
            dr00[0] = "";
            dr00[1] = "";
            DT00.Rows.InsertAt(dr00, 0);
            combSAINUMB00.SuspendLayout();
            combSAINUMB00.DataSource = DT00;
            combSAINUMB00.ResumeLayout();
            // Until ValueMember is set, SelectedValue can be the whole DataRowView. The handlers
            // test for this by its type name, and bNACT00 mutes them during binding.
            combSAINUMB00.DisplayMember = "F00";
            combSAINUMB00.ValueMember = "F01";
            //---------------------
            dA00.Dispose();
            cmd.Dispose();
            cn.Dispose();

            bNACT00 = false;
            // Runs after bNACT00 is lowered, so the first list already reflects the blank combo
            // choice.
            Fill_Data00();
        }
        private void frmExpenses_MA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On the entry or renumbering page, closing only goes back to the list and cancels the
            // close. The window really closes only from the list page.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = bNACT01 = true;
                tbc.SelectedTab = tbc00;
                bNACT00 = bNACT01 = false;
                e.Cancel = true;
                return;
            }
        }
        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which may turn this into a return to the list.
            Close();
        }
        /// <summary>
        /// Loads both CSAIPT combos of the entry page, one showing names and one showing numbers.
        /// Both use the trimmed AINUMB as value, so a SelectedValue set on one can be mirrored onto
        /// the other.
        /// </summary>
        private void tb01_LayOut()
        {
            DTAMTOBBs01 = new DataTable();
            DTAMDESCs01 = new DataTable();
            //---------------------------
            bNACT01 = true;

            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            
            string s;
            s = "SELECT TRIM(AINAME) AS F00,TRIM(AINUMB) AS F01 FROM CSAIPT ORDER BY AINUMB";
            cmd.CommandText = s;
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);

            DataTable DT00 = new DataTable();
            dA00.Fill(DT00);

            DataRow dr00 = DT00.NewRow();
            dr00[0] = "";
            dr00[1] = "";
            DT00.Rows.InsertAt(dr00, 0);
            combAMAINB01.SuspendLayout();
            combAMAINB01.DataSource = DT00;
            combAMAINB01.ResumeLayout();
            combAMAINB01.DisplayMember = "F00";
            combAMAINB01.ValueMember = "F01";
        //-----------------------------
            s = "SELECT FORMAT(VAL(AINUMB),'##########') AS F00,TRIM(AINUMB) AS F01 FROM CSAIPT ORDER BY AINUMB";
            cmd.CommandText = s;
            dA00.SelectCommand = cmd;

            DataTable DT01 = new DataTable();
            dA00.Fill(DT01);

             dr00 = DT01.NewRow();
            dr00[0] = "";
            dr00[1] = "";
            DT01.Rows.InsertAt(dr00, 0);
            combAINUMBs01.SuspendLayout();
            combAINUMBs01.DataSource = DT01;
            combAINUMBs01.ResumeLayout();
            combAINUMBs01.DisplayMember = "F00";
            combAINUMBs01.ValueMember = "F01";
            
            dA00.Dispose();
            cmd.Dispose();
            cn.Dispose();

            bNACT01 = false;
            // These calls need DTAMTOBBs01 and DTAMDESCs01, created at the top of this method.
            // Each of them raises and lowers bNACT01 itself.
            Fill_combAMTOBB01();
            Fill_txtAMDESC01();

        //--------------------------------------
            bTL01 = true;
        }
        /// <summary>
        /// Loads the distinct trimmed descriptions from CSAMPT into the description box's
        /// autocomplete source.
        /// </summary>
        void Fill_txtAMDESC01()
        {
            bNACT01 = true;

            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string s;
            s = "SELECT DISTINCT TRIM(AMDESC) AS F00 FROM CSAMPT ORDER BY TRIM(AMDESC)";
            cmd.CommandText = s;
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);

            // The table rows are cleared first, so a repeat call does not pile up table rows.
            DTAMDESCs01.Rows.Clear();
            dA00.Fill(DTAMDESCs01);
            for (int i = 0; i < DTAMDESCs01.Rows.Count; i++) sourceAMDESC01.Add(DTAMDESCs01.Rows[i]["F00"].ToString());
            txtAMDESC01.AutoCompleteCustomSource = sourceAMDESC01;
            
            bNACT01 = false;

            dA00.Dispose();
            cmd.Dispose();
            cn.Dispose();
        
        }
        private void tb02_LayOut()
        {
            // The renumbering page has nothing to preload, so this only marks it as laid out.
            bTL02 = true;
        }
        /// <summary>
        /// Resets the entry page for a new record, with bNACT01 raised so the amount handler does
        /// not recompute totals while fields are blanked.
        /// </summary>
        private void tbc01_Clear()
        {
            bNACT01 = true;

            sAMNUMB00 = "";
            // This number is only a preview. Save_Data01 asks iGet_NextAMNUMB again when it
            // inserts, so the stored number is the highest one at save time plus one.
            txtXAMNUMB01.Text = iGet_NextAMNUMB().ToString();

            txtAMAMTB01.Text = ""; 
            txtAMDESC01.Text = "";
            combExAMTOBB01.Text = ""; 
            txtXAMTELB01.Text = "";
            txtExBal01.text = txtExAMAMTB_TTL01.text = txtExAIAMTB01.text = "";
            // Clears the cached spent sum that upd_AMAMTB_TTL01 adds the typed amount to.
            txtExAMAMTB_TTL01.Tag = "";

            // An empty value selects the blank row inserted at index 0 of each combo.
            combAMAINB01.SelectedValue = "";
            combAINUMBs01.SelectedValue = "";
            dtpAMDATE01.Value = DateTime.Now;
            
            // butSave01_Click reads this caption to choose insert or update. Fill_Data01 switches
            // it to the edit caption.
            butSave.Text = "حفظ";
            butDel.Enabled = false;
            tbc01.Text = "نفقة جديدة";
            
            bNACT01 = false;

            // Focus is set after bNACT01 is lowered, so typing in the amount box updates the
            // totals.
            txtAMAMTB01.Focus();
        }
        private void tbc02_Clear()
        {
            txtAMNUMB02_T.Text = "";
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }
        /// <summary>
        /// Loads distinct trimmed name and phone pairs, so a name stored with two phones appears
        /// twice. The phone is the combo value, which lets combExAMTOBB01_SelectedValueChanged copy
        /// it into the phone box.
        /// </summary>
        private void Fill_combAMTOBB01()
        {
            bNACT01 = true;

            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //-----
            string s;
            s = "SELECT DISTINCT TRIM(AMTOBB) AS F00,AMTELB AS F01 FROM CSAMPT ORDER BY TRIM(AMTOBB)";
            cmd.CommandText = s;
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);

            DTAMTOBBs01.Rows.Clear();
            dA00.Fill(DTAMTOBBs01);

            DataRow dr00 = DTAMTOBBs01.NewRow();
            dr00[0] = "";
            // Only column 0 of the blank row is set, so its phone value stays DBNull.
            DTAMTOBBs01.Rows.InsertAt(dr00, 0);
                combExAMTOBB01.SuspendLayout();
            combExAMTOBB01.DataSource = DTAMTOBBs01;
                combExAMTOBB01.SuspendLayout();

            combExAMTOBB01.DisplayMember = "F00";
            combExAMTOBB01.ValueMember = "F01";
        //------------------------------------
            for (int i = 0; i < DTAMTOBBs01.Rows.Count; i++) sourceAMTOBB01.Add(DTAMTOBBs01.Rows[i]["F00"].ToString());
            // Attached after the loop so the combo sees the filled collection.
            combExAMTOBB01.AutoCompleteCustomSource=sourceAMTOBB01;
        //-------------------------------------------------------------------------------
            dA00.Dispose();
            cmd.Dispose();
            cn.Dispose();

            bNACT01 = false;
        }
        private void txtSAMNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') refreshes the list; every other key is ignored.
            if (e.KeyChar != '\r') return;
            Fill_Data00();
        }
        private void combSAINUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored during binding in Load and during tab switches. Otherwise the list is
            // refilled, and Fill_Data00 reads the combo's selection again.
            if (bNACT00) return;
            string sAIb00;
            if (combSAINUMB00.SelectedValue == null)  sAIb00 = "";
            else if (combSAINUMB00.SelectedValue.ToString() == "System.Data.DataRowView") sAIb00 = "";
            else sAIb00 = combSAINUMB00.SelectedValue.ToString().Trim();
        //-----------------------------------------
        //-------------------------
            Fill_Data00();
        }
        private void combSAEBANB00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Obeys the same bNACT00 guard before refilling the list.
            if (bNACT00) return;
            Fill_Data00();
        }
        /// <summary>
        /// Builds the list query from every active filter, refills DT00 in place, writes the amount
        /// total and lines the filter boxes up over the grid columns.
        /// </summary>
        private void Fill_Data00()
        {
            string sAIb00;
            // A null value, or a DataRowView passed during binding, counts as no CSAIPT filter.
            if (combSAINUMB00.SelectedValue == null)  sAIb00 = "";
            else if (combSAINUMB00.SelectedValue.ToString() == "System.Data.DataRowView") sAIb00 = "";
            else sAIb00 = combSAINUMB00.SelectedValue.ToString().Trim();
        //-----------------------
        //-----------
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string sD;
            // AMDATE is held as yyyyMMdd text. Characters 7–8, 5–6 and 1–4 give the day, month and
            // year, so the grid shows dd/MM/yyyy.
            sD = "MID(AMDATE,7,2)+'/'+MID(AMDATE,5,2)+'/'+MID(AMDATE,1,4)";
            string s;
            // The aliases F00 to F07 match the grid columns' DataPropertyName. F00 is numeric so
            // leading zeros drop, while F07 keeps the raw string for later exact WHERE AMNUMB
            // matches. The LEFT JOIN keeps an expense even when no CSAIPT row matches it.
            s = "SELECT VAL(AMNUMB) AS F00,"+sD+" AS F01,VAL(AMAMTB) AS F02,FORMAT(VAL(AMAINB),'#####')+' - '+TRIM(AINAME) AS F03,TRIM(AMDESC) AS F04,TRIM(AMTOBB) AS F05,TRIM(AMTELB) AS F06,AMNUMB AS F07 FROM CSAMPT " +
                "LEFT JOIN CSAIPT ON CSAMPT.AMAINB=CSAIPT.AINUMB ";
        //-------------
            string s01;
            s01 = ""; 
            // The first condition adds WHERE and each later one adds AND. A number filter of "12"
            // plus description "ab" gives "WHERE VAL(AMNUMB) LIKE '12%' AND AMDESC LIKE 'ab%'";
            // text filters match on prefixes.
            if (OutputInfo.Length > 0) s01 = "WHERE " + OutputInfo ;
            if (sBoxExSAMDESC00.Text.Trim().Length > 0)
                if (s01.Length == 0) s01 = "WHERE AMDESC LIKE '"+cls_Static.sGet_sStrSQL( sBoxExSAMDESC00.Text)+"%' ";
                else s01 = s01 + "AND AMDESC LIKE '"+cls_Static.sGet_sStrSQL( sBoxExSAMDESC00.Text)+"%' ";
            if (sBoxExSAMTOBB00.Text.Trim().Length > 0)
                if (s01.Length == 0) s01 = "WHERE AMTOBB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExSAMTOBB00.Text) + "%' ";
                else s01 = s01 + "AND AMTOBB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExSAMTOBB00.Text) + "%' ";
            if (sBoxExAMTELB00.Text.Trim().Length > 0)
                if (s01.Length == 0) s01 = "WHERE AMTELB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExAMTELB00.Text) + "%' ";
                else s01 = s01 + "AND AMTELB LIKE '" + cls_Static.sGet_sStrSQL(sBoxExAMTELB00.Text) + "%' ";
        //-------------
            if (sAIb00.Length > 0)
                if (s01.Length == 0) s01 = "WHERE AMAINB='"+sAIb00+"' ";
                else s01 = s01 + "AND AMAINB='"+sAIb00+"' ";
        //-------------------
            s = s + s01 + "ORDER BY AMNUMB DESC";
            // DESC on the padded strings puts the highest number, usually the newest record, at
            // the top.
            cmd.CommandText = s;
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);
            //--------------------------
            DT00.Rows.Clear();
            // Rows are cleared and filled into the same table the grid is bound to.
            dA00.Fill(DT00);
            //-----------------------------
            DGV00.SuspendLayout();
            DGV00.DataSource = DT00;
            DGV00.ResumeLayout();
            //-----------------------------------
            dA00.Dispose();
            cmd.Dispose();
            cn.Dispose();
            //-----------------------
            decimal dec00;
            dec00 = 0;
            // The total is the sum of F02 over every filtered row. A zero total shows as blank,
            // and 1234.5 shows as "1,234.50".
            for (int i00 = 0; i00 < DT00.Rows.Count; i00++)
                dec00 = dec00 + cls_Static.decValue(DT00.Rows[i00]["F02"].ToString());
            if (dec00 == 0)
                txtTotal00.Text = "";
            else
                txtTotal00.Text = dec00.ToString("##,###.00");
            //-------------------
            sBoxExSAMNUMB00.Width= (DGV00.Columns[0].Width * 9) / 10;
            // The grid runs right to left, so column 0 sits at its right edge. A box 90% as wide
            // as that column is right-aligned there: a 37-pixel column gives a 33-pixel box
            // starting at Left + Width − 33.
            sBoxExSAMNUMB00.Left= DGV00.Left + DGV00.Width - sBoxExSAMNUMB00.Width;
            //--------------------------------------
            combSAINUMB00.Width= (DGV00.Columns[3].Width * 9) / 10;
            // Sits at the right edge of column 3 by subtracting the widths of columns 0 to 2 from
            // the grid's right edge.
            combSAINUMB00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width- combSAINUMB00.Width;
            //--------------------------------------

            sBoxExSAMDESC00.Width = (DGV00.Columns[4].Width * 9) / 10;
            sBoxExSAMDESC00.Left = DGV00.Left+ DGV00.Width -DGV00.Columns[0].Width- DGV00.Columns[1].Width- DGV00.Columns[2].Width- DGV00.Columns[3].Width- sBoxExSAMDESC00.Width;
            //-------------------------------------
            sBoxExSAMTOBB00.Width = (DGV00.Columns[5].Width * 9) / 10;
            // Column 7 is hidden, so column 6 is the leftmost visible column. The name box is
            // measured from the grid's left edge, ending where column 5 ends.
            sBoxExSAMTOBB00.Left = DGV00.Left + DGV00.Columns[6].Width + DGV00.Columns[5].Width -sBoxExSAMTOBB00.Width;
            //-------------------------------
            sBoxExAMTELB00.Width = (DGV00.Columns[6].Width * 9) / 10;
            sBoxExAMTELB00.Left = DGV00.Left + DGV00.Columns[6].Width - sBoxExAMTELB00.Width;
            //------------------------
            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            // The total box sits under column 2, the amount column, with the same width. Its label
            // is placed 10 pixels to its right.
            txtTotal00.Width = DGV00.Columns[2].Width;
            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;
            //-------------------------
        }
        /// <summary>
        /// Saves the list position, switches to the entry page, loads its lists once, then clears
        /// it for a new record.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            iRow00 = -1;
            if (DGV00.CurrentRow != null) iRow00 = DGV00.CurrentRow.Index;
        //------------------
            tbc.SelectedTab = tbc01;
            if (!bTL01) tb01_LayOut();
        //---------------------
            tbc01_Clear();
        }
        /// <summary>
        /// Needs a current row. The page is cleared first, then Fill_Data01 overwrites the fields
        /// and sets sAMNUMB00 from that row.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;
        //---------------------
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            tbc.SelectedTab = tbc01;
            if (!bTL01) tb01_LayOut();
        //--------------------
            tbc01_Clear();
            Fill_Data01();
        }
        private void txtAMAMTB01_TextChanged(object sender, EventArgs e)
        {
            // Programmatic changes are ignored. Typing reuses the cached spent sum instead of
            // querying again.
            if (bNACT01) return;
            upd_AMAMTB_TTL01();
        }
        private void txtAMAMTB01_Leave(object sender, EventArgs e)
        {
            // Reformats the amount for display. That raises TextChanged, which updates the totals
            // again.
            txtAMAMTB01.Text = cls_Static.sDecDispValue(txtAMAMTB01.Text);
        }
        /// <summary>
        /// Reads the allotment AIAMTB of the chosen CSAIPT entry and the sum of all amounts booked
        /// to it, then shows spent = sum + typed amount and balance = allotment − spent. With an
        /// allotment of 1000, other records totalling 600 and 150 typed, spent is 750 and balance
        /// 250.
        /// </summary>
        private void upd_AIAMTB01()
        {
            string sAIb01;
            DataRowView myDT01;
            // Reads the value from the selected row itself rather than from SelectedValue.
            myDT01 = (DataRowView)combAMAINB01.SelectedItem;
            if (myDT01 == null)  sAIb01 = "";
            else sAIb01 = myDT01.Row[combAMAINB01.ValueMember].ToString();
        //----------------------
            if (sAIb01.Length == 0)
            {
                // With no entry chosen, spent is just the typed amount and the balance is its
                // negative: 150 gives −150.
                txtExAIAMTB01.text = "";
                txtExAMAMTB_TTL01.Tag="";
                txtExAMAMTB_TTL01.text = cls_Static.sDecDispValue( txtAMAMTB01.Text);
                txtExBal01.text = cls_Static.sDecDispValue((-1)*cls_Static.decValue(txtAMAMTB01.Text));
                return;
            }
        //-------------------------
            string sFrm;
            // For a new record every expense is joined. When editing, the subquery leaves out
            // sAMNUMB00, so its old stored amount is not counted beside the amount in the text
            // box.
            if (sAMNUMB00.Length == 0) sFrm = "LEFT JOIN CSAMPT ON CSAIPT.AINUMB=CSAMPT.AMAINB ";
            else sFrm = "LEFT JOIN (SELECT AMAINB,AMAMTB FROM CSAMPT WHERE AMNUMB<>'"+sAMNUMB00+"') AS T02 ON CSAIPT.AINUMB=T02.AMAINB ";
        //----------------------
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string s;
            // IIF(ISNULL) turns a missed join into '0', so an entry with no expenses sums to 0.
            // GROUP BY on the single AINUMB gives at most one row.
            s = "SELECT AINUMB,AINAME,AIAMTB,SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F02 FROM CSAIPT " +
                sFrm+
                "WHERE AINUMB='"+ sAIb01+ "' GROUP BY AINUMB,AINAME,AIAMTB ORDER BY AINUMB ";
            cmd.CommandText = s;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string sTemp;
                sTemp = dr.GetValue(dr.GetOrdinal("AIAMTB")).ToString().Trim();
                txtExAIAMTB01.text = cls_Static.sDecDispValue(sTemp);
            //----------------------
                sTemp = dr.GetValue(dr.GetOrdinal("F02")).ToString().Trim();
                // The sum is cached in Tag so upd_AMAMTB_TTL01 can recompute on each keystroke
                // without a query.
                txtExAMAMTB_TTL01.Tag = sTemp;
            }
            dr.Close();
            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();
        //-----------
            decimal decTotal;
            decTotal = cls_Static.decValue(txtExAMAMTB_TTL01.Tag.ToString()) + cls_Static.decValue(txtAMAMTB01.Text);
            txtExAMAMTB_TTL01.text =  cls_Static.sDecDispValue( decTotal);
            txtExBal01.text = cls_Static.sDecDispValue(cls_Static.decValue(txtExAIAMTB01.text) - decTotal);
        }
        /// <summary>
        /// Recomputes spent and balance from the sum cached by the last upd_AIAMTB01 and the
        /// current amount text.
        /// </summary>
        private void upd_AMAMTB_TTL01()
        {
            decimal dec00;
            dec00 = cls_Static.decValue(txtExAMAMTB_TTL01.Tag.ToString()) + cls_Static.decValue(txtAMAMTB01.Text);
            txtExAMAMTB_TTL01.text = cls_Static.sDecDispValue( dec00);
            txtExBal01.text = cls_Static.sDecDispValue(cls_Static.decValue(txtExAIAMTB01.text)- dec00);
        }
        /// <summary>
        /// The two CSAIPT combos mirror each other. bNACT01 is raised while the other one is set so
        /// its handler does not run back, and then the totals are computed once.
        /// </summary>
        private void combAINUMBs01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            string sAIb01;
            if (combAINUMBs01.SelectedValue == null) sAIb01 = "";
            else if (combAINUMBs01.SelectedValue.ToString() == "System.Data.DataRowView") sAIb01 = "";
            else sAIb01 = combAINUMBs01.SelectedValue.ToString().Trim();
        //-------------------------------
            bNACT01 = true;
            combAMAINB01.SelectedValue= sAIb01;
            bNACT01 = false;
        //--------------------------------
            upd_AIAMTB01();
        }
        /// <summary>
        /// The mirror image of combAINUMBs01_SelectedValueChanged.
        /// </summary>
        private void combAMAINB01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;
            string sAIb01;
            if (combAMAINB01.SelectedValue == null) sAIb01 = "";
            else if (combAMAINB01.SelectedValue.ToString() == "System.Data.DataRowView") sAIb01 = "";
            else sAIb01 = combAMAINB01.SelectedValue.ToString().Trim();
        //-------------------------------
            bNACT01 = true;
            combAINUMBs01.SelectedValue = sAIb01;
            bNACT01 = false;
        //-------------------------------
            upd_AIAMTB01();
        
        //------------------------------
        }
        /// <summary>
        /// Loads the record at grid row iRow00 into the entry page, using the raw number in hidden
        /// column 7.
        /// </summary>
        private void Fill_Data01()
        {
            sAMNUMB00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
            // The box shows the number without leading zeros; sAMNUMB00 keeps the padded form for
            // SQL.
            txtXAMNUMB01.Text = cls_Static.iValue(sAMNUMB00).ToString();
        //---------------------
            bNACT01 = true;
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string s;
            s = "SELECT AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB,AMTELB FROM CSAMPT WHERE AMNUMB='"+sAMNUMB00+"'";
            cmd.CommandText = s;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();

            string sTemp;

            // If the record is gone, this returns and the fields stay as tbc01_Clear left them.
            if (!dr.Read()) { dr.Dispose(); cmd.Dispose(); cn.Dispose(); return; }
       //----------------------
            sTemp = dr.GetValue(dr.GetOrdinal("AMAMTB")).ToString().Trim();
            txtAMAMTB01.Text  = cls_Static.sDecDispValue(sTemp);
            // Tag keeps the amount as loaded from the record.
            txtAMAMTB01.Tag = cls_Static.sDecDispValue(sTemp);
        //--------------
            sTemp = dr.GetValue(dr.GetOrdinal("AMDATE")).ToString().Trim();
            // Only an exactly 8-character value is parsed. Otherwise the picker keeps the current
            // time set by tbc01_Clear.
            if (sTemp.Length == 8) dtpAMDATE01.Value = DateTime.ParseExact(sTemp, "yyyyMMdd", null);

            txtAMDESC01.Text = dr.GetValue(dr.GetOrdinal("AMDESC")).ToString().Trim();

            combExAMTOBB01.Text = dr.GetValue(dr.GetOrdinal("AMTOBB")).ToString().Trim();

            txtXAMTELB01.Text = dr.GetValue(dr.GetOrdinal("AMTELB")).ToString().Trim();

            sTemp = dr.GetValue(dr.GetOrdinal("AMAINB")).ToString().Trim();
            dr.Close();
            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();
        //-------------------
            bNACT01 = false;
        //---------------------------------
            combAMAINB01.SelectedValue = sTemp;
             // combAMAINB01 was set with bNACT01 lowered, so its handler has already mirrored the
             // value and run upd_AIAMTB01 with sAMNUMB00 set. The flag is raised now so setting
             // combAINUMBs01 does not repeat that work.
             bNACT01 = true;
            combAINUMBs01.SelectedValue = sTemp;
        //-------------------------------
            butSave.Text = "تعديل";
            // With the edit caption set, butSave01_Click updates this record instead of inserting
            // one, and deletion becomes possible.
            butDel.Enabled = true;
            tbc01.Text = "تعديل نفقة";
        //---------------------
            bNACT01 = false;
        //---------------------
            txtAMAMTB01.Focus();
        }
        /// <summary>
        /// Validates, asks for confirmation, inserts or updates, reloads the name list, then
        /// returns to the list and restores the saved position. The list is ordered by number
        /// descending, so the restored index may point at a different record than before.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (!bOK01()) return;
        //-------------------
             if ( butSave.Text == "تعديل")
            {
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Upd_Data01();             
            }
            else
            {
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Save_Data01();
            }
        //-----------------------------
            Fill_combAMTOBB01(); 
            // Fill_combAMTOBB01 ran first, so a newly typed name is offered on the next visit.
            tbc.SelectedTab = tbc00;
            Fill_Data00();
            // Each position is restored only if the refilled grid still has that many rows.
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Requires a non-zero amount, a chosen CSAIPT entry and a non-empty name, and trims the
        /// name in place. Negative amounts pass.
        /// </summary>
        private bool bOK01()
        {
       //--------
            if (cls_Static.decValue(txtAMAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAMAMTB01.Focus();
                return false;
            }
       //--------
            string sAIb01;
            if (combAMAINB01.SelectedValue == null) sAIb01 = "";
            else if (combAMAINB01.SelectedValue.ToString() == "System.Data.DataRowView") sAIb01 = "";
            else sAIb01 = combAMAINB01.SelectedValue.ToString().Trim();
            if (sAIb01.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل");
                combAMAINB01.Focus();
                return false;
            }
         //-------------------------
            combExAMTOBB01.Text = combExAMTOBB01.Text.Trim();
            if (combExAMTOBB01.Text.Length == 0)
            {
                MessageBox.Show("يجب ادخال المصدر");
                combExAMTOBB01.Focus();
                return false;
            }
         //-------------------------
            return true;
        }
        /// <summary>
        /// Inserts a new record whose number is the current highest plus one, padded to ten digits:
        /// after "0000000041" comes "0000000042". The creating user and today's date go into AMCRTU
        /// and AMCRTD, and the two update fields stay empty.
        /// </summary>
        private void Save_Data01()
        {
            string sAIb01;
            if (combAMAINB01.SelectedValue == null) sAIb01 = "";
            else if (combAMAINB01.SelectedValue.ToString() == "System.Data.DataRowView") sAIb01 = "";
            else sAIb01 = combAMAINB01.SelectedValue.ToString().Trim();
        //-----------------------
            string sAMDATE01;
            // Stored as yyyyMMdd text, the layout that Fill_Data00 slices and Fill_Data01 parses.
            sAMDATE01 = dtpAMDATE01.Value.ToString("yyyyMMdd");
        //--------------------
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //-----------AMNUMB
            string sAMNUMB01;
            sAMNUMB01 = iGet_NextAMNUMB().ToString("0000000000");
            //-----
            string s;
            s = "INSERT INTO CSAMPT (AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB,AMTELB,AMUPDU,AMUPDD,AMCRTU,AMCRTD) " +
               "VALUES('" + sAMNUMB01 + "','" +sAMDATE01+ "','" + cls_Static.sDecStoredValue( txtAMAMTB01.Text) + "','"+
                sAIb01+"','"+cls_Static.sGet_sStrSQL(txtAMDESC01.Text)+"','"+cls_Static.sGet_sStrSQL(combExAMTOBB01.Text)+"','"+
                cls_Static.sGet_sStrSQL(txtXAMTELB01.Text)+"','','','" + cls_Static.sBBUSER+"','"+
                DateTime.Now.ToString("yyyyMMdd") + "')";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //-----------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Runs two statements on one connection. The first rewrites the edited record and stamps
        /// the update user and date. The second copies its phone to every record with the same
        /// name, so the name and phone pairs loaded by Fill_combAMTOBB01 come to agree.
        /// </summary>
        private void Upd_Data01()
        {
            string sAIb01;
            if (combAMAINB01.SelectedValue == null) sAIb01 = "";
            else if (combAMAINB01.SelectedValue.ToString() == "System.Data.DataRowView") sAIb01 = "";
            else sAIb01 = combAMAINB01.SelectedValue.ToString().Trim();
            //-------------
            string sAMDATE01;
            sAMDATE01 = dtpAMDATE01.Value.ToString("yyyyMMdd");

           OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //----------------
            string s;
            s = "UPDATE CSAMPT SET AMDATE='"+sAMDATE01+"',AMAMTB='"+cls_Static.sDecStoredValue( txtAMAMTB01.Text)+
                "',AMAINB='"+sAIb01+"',AMDESC='"+cls_Static.sGet_sStrSQL(txtAMDESC01.Text)+"',AMTOBB='"+cls_Static.sGet_sStrSQL(combExAMTOBB01.Text)+
                "',AMTELB='"+cls_Static.sGet_sStrSQL(txtXAMTELB01.Text)+"',AMUPDU='"+cls_Static.sBBUSER+"',AMUPDD='"+DateTime.Now.ToString("yyyyMMdd")+
                "' WHERE AMNUMB='" + sAMNUMB00  + "'";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //-----------------------
            s = "UPDATE CSAMPT SET AMTELB='"+cls_Static.sGet_sStrSQL(txtXAMTELB01.Text)+"' WHERE AMTOBB='"
                +cls_Static.sGet_sStrSQL(combExAMTOBB01.Text)+"'";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //-----------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Takes the highest stored number by string order, which the padding makes numeric order,
        /// and adds one. An empty table yields 1.
        /// </summary>
        private int iGet_NextAMNUMB()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string s;
            s = "SELECT TOP 1 AMNUMB FROM CSAMPT ORDER BY AMNUMB DESC";
            cmd.CommandText = s;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();

            int i00;
            i00 = 1;
            if (dr.Read()) i00 = cls_Static.iValue(dr.GetValue(dr.GetOrdinal("AMNUMB")).ToString().Trim()) + 1;

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();
            return i00;
        }
        private void butDel01_Click(object sender, EventArgs e)
        {
            // bOKDel01 always allows deletion, so only the confirmation box can stop it.
            // Del_Data01 relies on sAMNUMB00 from Fill_Data01; butDel is enabled only after that
            // load.
            if (!bOKDel01()) return;
        //---------------------
            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Del_Data01();           
        //-----------------------
            tbc.SelectedTab = tbc00;
            Fill_Data00();
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        private bool bOKDel01()
        {
            return true;
        }
        private void Del_Data01()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            string s;
            s = "DELETE FROM CSAMPT WHERE AMNUMB='"+sAMNUMB00+"'";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //--------------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Opens the renumbering page for the current grid row. The scroll row is saved before the
        /// row check, and the method returns when there is no current row.
        /// </summary>
        private void butRenumber00_Click(object sender, EventArgs e)
        {
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;
        //---------------------
            tbc.SelectedTab = tbc02;
            if (!bTL02) tb02_LayOut();
        //--------------------
            tbc02_Clear();
            Fill_Data02();
        }
        /// <summary>
        /// Shows the selected record's number without leading zeros and its date as dd-MM-yyyy. The
        /// date shows only when the stored value has 8 characters.
        /// </summary>
        private void Fill_Data02()
        {
            sAMNUMB00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();
            txtAMNUMB02.Text = cls_Static.iValue(sAMNUMB00).ToString();
         //--------------
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //------
            string s;
            s = "SELECT AMDATE FROM CSAMPT WHERE AMNUMB='" + sAMNUMB00 + "'";
            cmd.CommandText = s;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            if (!dr.Read()) { dr.Dispose(); cmd.Dispose(); cn.Dispose(); return; }
            //----------------
            string sAMDATE01;
            sAMDATE01 = dr.GetValue(dr.GetOrdinal("AMDATE")).ToString().Trim();
            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();
            if (sAMDATE01.Length == 8)
                txtAMDATE02.Text = sAMDATE01 = sAMDATE01.Substring(6, 2) + "-" + sAMDATE01.Substring(4, 2) + "-" + sAMDATE01.Substring(0, 4);
        }
        private void rbReplace03_CheckedChanged(object sender, EventArgs e)
        {
            // The replacement number box is shown only while the replace option is chosen.
            if (rbReplace02.Checked) txtAMNUMB02_T.Visible = true;
            else txtAMNUMB02_T.Visible = false;
        }
        /// <summary>
        /// Runs the chosen renumbering option after a confirmation, then returns to the list with
        /// bNACT00 raised around the switch and restores the saved position.
        /// </summary>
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
                int iNUMB;
                // The replace option is checked by bOK02 before the confirmation is shown.
                iNUMB = cls_Static.iValue(txtAMNUMB02_T.Text);
                if (!bOK02(iNUMB)) return;
                if (MessageBox.Show("Confirm ? ", "استبدال رقم", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Replace02(iNUMB);
            }
        //-----------------------------
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;
            Fill_Data00();
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Shifts every number above the current record up by one. This leaves the number right
        /// after it free: with current 5 and records 6 and 7, those become 7 and 8 and number 6 is
        /// open.
        /// </summary>
        private void btn_Insert02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("متأكد ? ", "Insert after", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Insert02_After();
        //-----------------------------
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;
            Fill_Data00();
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Rejects 0, and any number that is already stored once formatted to ten digits, focusing
        /// the box or showing a message as it returns false.
        /// </summary>
        private bool bOK02(int piAMNUMB)
        {
            if (piAMNUMB == 0)
            {
                MessageBox.Show("يجب ادخال الرقم البديل");
                txtAMNUMB02_T.Focus();
                return false;
            }
        //-------------------------
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();

            string s;
            s = "SELECT AMNUMB FROM CSAMPT WHERE AMNUMB='"+piAMNUMB.ToString("0000000000")+"'";
            cmd.CommandText = s;
            OleDbDataReader dr;
            dr = cmd.ExecuteReader();
            bool bYES;
            if (dr.Read()) bYES = false;
            else bYES = true;

            dr.Dispose();
            cmd.Dispose();
            cn.Dispose();

            if (!bYES) MessageBox.Show("Number already exist");
            return bYES;
        }
        /// <summary>
        /// Renumbers every record to 1..n in its current order, skipping those already in place: 1,
        /// 2, 5, 9 become 1, 2, 3, 4. Because the numbers are sorted ascending and distinct, each
        /// target is at most the record's own number and below every later one, so no update
        /// collides.
        /// </summary>
        private void ReOrder02()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
        //--------------
            string s;
            s = "SELECT AMNUMB FROM CSAMPT ORDER BY AMNUMB";
            cmd.CommandText = s;
            DT_Temp00.Rows.Clear();

            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);
            dA00.Fill(DT_Temp00);
            dA00.Dispose();
         //-------------------
            string sOAMNUMB00,sAMNUMB01;
            int i00 = 0;
            while (i00 < DT_Temp00.Rows.Count)
            {
                sOAMNUMB00 = (i00 + 1).ToString("0000000000");
                sAMNUMB01 = DT_Temp00.Rows[i00][0].ToString();
                if (sOAMNUMB00 == sAMNUMB01) { i00++; continue; }
            //---------------
                s = "UPDATE CSAMPT SET AMNUMB='"+sOAMNUMB00+"' WHERE AMNUMB='"+sAMNUMB01+"'";               
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();
                i00++;
            }
        //---------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Gives the selected record the current highest number plus one, moving it to the end.
        /// iGet_NextAMNUMB uses its own connection.
        /// </summary>
        private void Move02_ToLast()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
        //--------------
            string sAMNUMB01;
            sAMNUMB01 = iGet_NextAMNUMB().ToString("0000000000");
        //--------------
            string s;
            s = "UPDATE CSAMPT SET AMNUMB='" + sAMNUMB01 + "' WHERE AMNUMB='" + sAMNUMB00 + "'";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //---------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Gives the selected record the number checked by bOK02, padded to ten digits.
        /// </summary>
        private void Replace02(int piAMNUMB)
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            //-----------
            string s;
            s = "UPDATE CSAMPT SET AMNUMB='" + piAMNUMB.ToString("0000000000") + "' WHERE AMNUMB='" + sAMNUMB00 + "'";
            cmd.CommandText = s;
            cmd.ExecuteNonQuery();
        //-------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// Reads the numbers above sAMNUMB00 in ascending order so they can be shifted up by one.
        /// </summary>
        private void Insert02_After()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
           //--------------
            string s;
            s = "SELECT AMNUMB FROM CSAMPT WHERE AMNUMB>'" + sAMNUMB00 + "' ORDER BY AMNUMB";
            cmd.CommandText = s;
            DT_Temp00.Rows.Clear();
            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);
            dA00.Fill(DT_Temp00);
            dA00.Dispose();
        //--------------------
            string sAMNUMB01,sAMNUMB02;
            // Walks from the highest number down, so each target n+1 is already free. Going
            // upward, 6 would become 7 while 7 still existed.
            for (int i00 = DT_Temp00.Rows.Count-1; i00 >=0; i00--)
            {
                sAMNUMB01 = DT_Temp00.Rows[i00]["AMNUMB"].ToString();
                sAMNUMB02 = (cls_Static.iValue(sAMNUMB01)+1).ToString("0000000000");
                s = "UPDATE CSAMPT SET AMNUMB='" + sAMNUMB02 + "' WHERE AMNUMB='" + sAMNUMB01 + "'";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();
            }
        //---------------------
            cmd.Dispose();
            cn.Dispose();
        }
        /// <summary>
        /// On the list the close button keeps its close caption and save and delete are disabled.
        /// On the renumbering page only save is disabled. On the entry page save is enabled, and
        /// delete keeps the state set by tbc01_Clear or Fill_Data01.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق";
                butSave.Enabled = false;
                if (butDel.Enabled) butDel.Enabled = false;
            }
            else if (tbc.SelectedTab == tbc02)
            {
                butCancel.Text = "انهاء";
                if (butSave.Enabled) butSave.Enabled = false;
            }
            else
            {
                butCancel.Text = "انهاء";
                if (!butSave.Enabled) butSave.Enabled = true;
            }
        }
        private void combAMTOBB01_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the selected phone into the phone box unless bNACT01 is set.
            if (bNACT01) return;
            //-------
            txtXAMTELB01.Text = combExAMTOBB01.SelectedValue.ToString();
        }
        private void sBoxExSAMNUMB00_TextChanged(object sender, EventArgs e)
        {
            // Every text change in any of the four search boxes runs the full list query again.
            Fill_Data00();
        }
        /// <summary>
        /// Renumbers every record in date order after a confirmation, then returns to the list and
        /// restores the position.
        /// </summary>
        private void butReorderAll02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("متأكد ? ", "reorder All", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Reorder_All02();
        //-----------------------------
            bNACT00 = true;
            tbc.SelectedTab = tbc00;
            bNACT00 = false;
            Fill_Data00();
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }
        /// <summary>
        /// Renumbers every record by date, then by old number, in two passes. New numbers first go
        /// into AMTEMP, where they cannot collide with existing AMNUMB values; one final update
        /// then copies AMTEMP into AMNUMB for all rows. Record A numbered 1 with the later date and
        /// record B numbered 2 with the earlier date end up as B = 1 and A = 2.
        /// </summary>
        private void Reorder_All02()
        {
            OleDbConnection cn = new OleDbConnection(cls_Static.sConStr);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
        //--------------
            string s;
            s = "SELECT AMNUMB FROM CSAMPT ORDER BY AMDATE,AMNUMB";
            cmd.CommandText = s;
            DT_Temp00.Rows.Clear();

            OleDbDataAdapter dA00 = new OleDbDataAdapter(cmd);
            dA00.Fill(DT_Temp00);
            dA00.Dispose();
         //-------------------
            string sOAMNUMB00, sAMNUMB01;
            for (int i00 = 0; i00 < DT_Temp00.Rows.Count; i00++)
            {
                 sOAMNUMB00 = (i00 + 1).ToString("0000000000");
                 sAMNUMB01 = DT_Temp00.Rows[i00][0].ToString();
                s = "UPDATE CSAMPT SET AMTEMP='" + sOAMNUMB00 + "' WHERE AMNUMB='" + sAMNUMB01 + "'";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();
            }
        //-------------
             s = "UPDATE CSAMPT SET AMNUMB=AMTEMP ";
             cmd.CommandText = s;
             cmd.ExecuteNonQuery();
        //---------------------
            cmd.Dispose();
            cn.Dispose();
        }
        private void sBoxExSAMNUMB00_KeyUp(object sender, KeyEventArgs e)
        {
            // Splits the number filter on spaces. Each piece becomes a prefix condition on
            // VAL(AMNUMB), and the pieces are joined with AND; "12" matches 12, 120 and 1203.
            string[] sTTL = sBoxExSAMNUMB00.Text.Split(' ');
            //-------
            OutputInfo = "";
            foreach (string sTemp in sTTL)
            {
                if (OutputInfo.Length == 0)
                {
                    OutputInfo = "VAL(AMNUMB) LIKE '" + cls_Static.sGet_sStrSQL(sTemp) + "%' ";
                }
                else
                {
                    OutputInfo = OutputInfo + " AND VAL(AMNUMB) LIKE '" + cls_Static.sGet_sStrSQL(sTemp) + "%' ";
                }
            }
            Fill_Data00();
        }
        private void combExAMTOBB01_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored while bNACT01 is set or nothing is selected. Choosing the blank row passes
            // its DBNull phone, which converts to empty text.
            if (bNACT01) return;
            //-------
            if (combExAMTOBB01.SelectedValue == null) return;
            txtXAMTELB01.Text = combExAMTOBB01.SelectedValue.ToString();
        }
    }
}
