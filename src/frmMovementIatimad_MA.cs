/*
 * A Windows Forms screen that lists CSAOPT records and lets the user add, edit or delete one; each
 * record links a source and a target CSAIPT entry with an amount, and stores copies of both
 * entries' figures. The first tab page shows a filtered, read-only grid filled by Fill_Data00. The
 * second is an entry page reached only through code, because the tab strip is shrunk out of sight.
 * The New and Update buttons remember the grid position, switch to the entry page, load its
 * lookups once through tb01_LayOut and clear it; for an update they also load the chosen row
 * through Fill_Data01. Save and delete write through OleDb with positional parameters, then return
 * to the list, refill it and restore the scroll and selection, while the flags bNACT00 and bNACT01
 * keep SelectedValueChanged handlers quiet during programmatic combo changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MelvoLio.Properties;

namespace MelvoLio
{
    public class frmMovementIatimad_MA : Form
    {
        /// <summary>
        /// Stored key of the record open on the entry page, exactly as held in AONUMB (zero-padded
        /// text). Empty means new-record mode: butSave01_Click then inserts instead of updating.
        /// Del_Data01 deletes by this key.
        /// </summary>
        private string sAONUMB00;
        /// <summary>
        /// iRow00 is the grid row that was current when the entry page opened, and iTRow00 the
        /// first visible row. After a save or delete they are reapplied only if still inside the
        /// refilled grid. iRow00 is -1 when no row was current.
        /// </summary>
        private Int32 iRow00, iTRow00;
        /// <summary>
        /// bTL01 records that tb01_LayOut has filled the entry-page lookups and is never reset, so
        /// the lookups load once per form. bNACT00 and bNACT01 are set true while code changes
        /// list-page or entry-page combos, so their SelectedValueChanged handlers return at once.
        /// </summary>
        private bool bTL01, bNACT00, bNACT01;

        /// <summary>
        /// Backing table for the grid, kept for the form's life and only cleared and refilled, so
        /// the grid stays bound to one table.
        /// </summary>
        DataTable DT00;
        private TabControl tbc;
        private TabPage tbc00;
        private TabPage tbc01;
        private DataGridView DGV00;
        private Button butUpd00;
        private Button butNew00;
        private TextBox txtAONUMB00;
        private CSSControls.ComboBoxN combAOAINF00;
        private DataGridViewTextBoxColumn D00C00;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn D00C01;
        private DataGridViewTextBoxColumn D00C02;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        internal Label label6;
        internal TextBox txtAONUMB01;
        private CSSControls.ComboBoxN combAOAINF01;
        private CSSControls.ComboBoxN combAINAME01F;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        internal Label label13;
        internal TextBox txtAOAIRT01;
        internal Label label14;
        internal TextBox txtAOAIST01;
        internal Label label15;
        internal TextBox txtAOAIBT01;
        private CSSControls.ComboBoxN combAONAME01T;
        private CSSControls.ComboBoxN combAOAINT01;
        internal Label label5;
        internal TextBox txtAOAIRF01;
        internal Label label4;
        internal TextBox txtAOAISF01;
        internal Label label1;
        internal TextBox txtAOAIBF01;
        internal Label label18;
        private CSSControls.TextN txtAOAMTB01;
        internal Label label21;
        private TextBox txtAOREMK01;
        internal Label label20;
        private TextBox txtAOANUM01;
        internal Label label22;
        private DateTimePicker dtpAODATE01;
        private Button butDel01;
        private CSSControls.ComboBoxN combAOAINT00;
        private Button btnSearch;
        internal Label label23;
        internal Label label19;
        internal Label label16;
        internal Label label24;
        private Panel panel8;
        private Panel pnlBottom;
        private Button butCancel;
        private Button butSave;
        private PictureBox picLogo;
        private Panel panel1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer controls must exist before Initialize_User, which sets properties on tbc
        /// and DGV00.
        /// </summary>
        public frmMovementIatimad_MA()
        {
            InitializeComponent();

            Initialize_User();
        }

        private void Initialize_User()
        {
            // Flat buttons with a 1-pixel-high fixed item size leave the tab strip practically
            // invisible, so pages change only through code assigning tbc.SelectedTab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = false;
            bNACT00 = bNACT01 = false;

            // With automatic columns off, the grid shows only the six designer columns, matched to
            // the query aliases F00 to F05 by DataPropertyName.
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();
        }

        /**                                                              *
         *      tb00  :  Layout                                         *
        ///////////////////////////////////////////////////////////////// */
        private void frmMovementIatimad_MA_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = Resources.New_Pic01;
            btnSearch.Image = Resources.Search;
            butNew00.Image = Resources.Download_Database_icon_48;
            butUpd00.Image = Resources.system_software_update_48;

            butCancel.Image = Resources.icon_Del;
            butSave.Image = Resources.accept_icon;
            butDel01.Image = Resources.trash3_full_icon_48;
            pnlBottom.BackgroundImage = Resources.frm_Bottom;

            // Assigning DataSource to a combo raises SelectedValueChanged. The flag stops
            // combAOAINF00_SelectedValueChanged from running Fill_Data00 once per binding, and the
            // single fill comes at the end of Load.
            bNACT00 = true;

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            // F00 joins the numeric value of AINUMB and the trimmed name with ' - ' for display;
            // F01 is the raw AINUMB used as the filter value.
            string sOleDbCommand = "SELECT FORMAT(VAL(AINUMB),'#####')+' - '+TRIM(AINAME) AS F00,AINUMB AS F01 FROM CSAIPT ORDER BY AINUMB";
            oOleDbCommand.CommandText = sOleDbCommand;
            OleDbDataAdapter oOleDbDataAdapter = new OleDbDataAdapter(oOleDbCommand);
            DataTable dt = new DataTable();
            oOleDbDataAdapter.Fill(dt);
            // A blank first row lets the filter be unset; its empty value is what Fill_Data00
            // treats as no condition.
            DataRow dr= dt.NewRow();
            dr[0] = "";
            dr[1] = "";
            dt.Rows.InsertAt(dr, 0);

            // Each combo gets its own copy because two combos bound to one DataTable share a
            // currency position through the form's BindingContext, and a choice in one would move
            // the other.
            DataTable dt00 = dt.Copy();

            combAOAINF00.DataSource = dt;
            combAOAINF00.DisplayMember = "F00";
            combAOAINF00.ValueMember = "F01";

            combAOAINT00.DataSource = dt00;
            combAOAINT00.DisplayMember = "F00";
            combAOAINT00.ValueMember = "F01";

            oOleDbDataAdapter.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();

            // The form opens on the list page, where SelectedIndexChanged has not fired, so the
            // entry buttons are disabled here directly.
            butSave.Enabled = false;
            butDel01.Enabled = false;

            bNACT00 = false;
            Fill_Data00();
        }


        /// <summary>
        /// Handles any close request. Closing from the entry page only returns to the list page:
        /// both suppression flags are raised around the tab switch, Save and Delete are reset, and
        /// the close is cancelled. Closing from the list page proceeds.
        /// </summary>
        private void frmMovementIatimad_MA_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ( tbc.SelectedTab != tbc00)
            {
                bNACT00 = true; bNACT01 = true;
                tbc.SelectedTab = tbc00;

                butSave.Enabled = false; butSave.Text = "حفظ";
                butDel01.Enabled = false;

                bNACT00 = false; bNACT01 = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so from the entry page this button returns to the list instead
        /// of exiting.
        /// </summary>
        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the four entry-page combos from CSAIPT: a name pair and a number pair. Both use
        /// the trimmed AINUMB as value, so the number and name combo of one side are kept in step
        /// by assigning the same SelectedValue. Runs once, guarded by bTL01.
        /// </summary>
        private void tb01_LayOut() 
        {
            bNACT01 = true;

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            string sOleDbCommand = "SELECT TRIM(AINAME) AS F00,TRIM(AINUMB) AS F01 FROM CSAIPT ORDER BY AINUMB";
            oOleDbCommand.CommandText = sOleDbCommand;
            OleDbDataAdapter oOleDbDataAdapter = new OleDbDataAdapter(oOleDbCommand);
            DataTable dt = new DataTable();
            oOleDbDataAdapter.Fill(dt);
            DataRow dr = dt.NewRow();
            dr[0] = "";
            dr[1] = "";
            dt.Rows.InsertAt(dr, 0);
            DataTable dt00 = dt.Copy();

            combAINAME01F.DataSource = dt;
            combAINAME01F.DisplayMember = "F00";
            combAINAME01F.ValueMember = "F01";

            combAONAME01T.DataSource = dt00;
            combAONAME01T.DisplayMember = "F00";
            combAONAME01T.ValueMember = "F01";


            // The same command and adapter are reused with new text. The number lists show the
            // numeric value of AINUMB without padding, while their value stays the trimmed key.
            sOleDbCommand = "SELECT FORMAT(VAL(AINUMB),'##########') AS F00,TRIM(AINUMB) AS F01 FROM CSAIPT ORDER BY AINUMB";
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbDataAdapter.SelectCommand = oOleDbCommand;

            DataTable dt01 = new DataTable();
            oOleDbDataAdapter.Fill(dt01);
            dr = dt01.NewRow();
            dr[0] = "";
            dr[1] = "";
            dt01.Rows.InsertAt(dr, 0);
            DataTable dt10 = dt01.Copy();

            combAOAINF01.DataSource = dt01;
            combAOAINF01.DisplayMember = "F00";
            combAOAINF01.ValueMember = "F01";

            combAOAINT01.DataSource = dt10;
            combAOAINT01.DisplayMember = "F00";
            combAOAINT01.ValueMember = "F01";

            oOleDbDataAdapter.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();

            bNACT01 = false;
            bTL01 = true;
        }

        /// <summary>
        /// Resets the entry page to new-record mode. Clearing sAONUMB00 is what makes
        /// butSave01_Click insert. The shown number is only a preview from iGet_NextAONUMB, because
        /// Save_Data01 asks for the next number again at save time.
        /// </summary>
        private void tbc01_Clear()
        {
            bNACT01 = true;
            sAONUMB00 = "";

            txtAONUMB01.Text = iGet_NextAONUMB().ToString();

            txtAOAIBF01.Text = txtAOAISF01.Text = txtAOAIRF01.Text = txtAOAIBT01.Text = txtAOAIST01.Text
                = txtAOAIRT01.Text = txtAOAMTB01.Text = txtAOANUM01.Text = txtAOREMK01.Text
                = "";

            // The empty value selects the blank first row in each combo; bNACT01 stops the sync
            // handlers from querying figures for it.
            combAOAINF01.SelectedValue = combAINAME01F.SelectedValue = combAOAINT01.SelectedValue
                = combAONAME01T.SelectedValue = "";

            dtpAODATE01.Value = DateTime.Now;

            butSave.Text = "حفظ";
            butDel01.Enabled = false;
            tbc01.Text = "نقل اعتماد جديد";
            bNACT01 = false;
        }

        /// <summary>
        /// The designer wires both list filter combos here, so a change in either one refilters the
        /// grid, unless Load is still binding them.
        /// </summary>
        private void combAOAINF00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00) return;
            Fill_Data00();
        }

        /// <summary>
        /// Enter in the number box reruns the filter; other keys are left to the text box.
        /// </summary>
        private void txtAONUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Enter))
                Fill_Data00();                
        }

        /// <summary>
        /// Builds a SELECT over CSAOPT whose WHERE clause depends on which of the three filters are
        /// set, then refills DT00. Afterwards it lines the filter controls up over their grid
        /// columns.
        /// </summary>
        private void Fill_Data00()
        {
            // The blank first row yields an empty value, which means no filter on that side.
            string sAOAINF = ""; DataRowView drvAOAINF = (DataRowView) combAOAINF00.SelectedItem;
            if (drvAOAINF == null) sAOAINF = ""; else sAOAINF = (drvAOAINF)[combAOAINF00.ValueMember].ToString();

            string sAOAINT = ""; DataRowView drvAOAINT = (DataRowView) combAOAINT00.SelectedItem;
            if (drvAOAINT == null) sAOAINT = ""; else sAOAINT = (drvAOAINT)[combAOAINT00.ValueMember].ToString();

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            // AODATE is held as yyyyMMdd text; characters 7-8, 5-6 and 1-4 are rejoined as
            // day/month/year for the grid.
            string sGetDate = "MID(AODATE,7,2)+'/'+MID(AODATE,5,2)+'/'+MID(AODATE,1,4)";
            // An amount whose VAL is zero becomes null, so the formatted amount column shows an
            // empty cell instead of 0.00.
            string sGetNumb = "IIF(VAL(AOAMTB)=0,null,VAL(AOAMTB))";
            // F05 keeps the stored AONUMB text for the hidden sixth column, which Fill_Data01
            // reads back as the exact key.
            string sOleDbCommand = "SELECT VAL(AONUMB) AS F00," + sGetDate + " AS F01," + sGetNumb + " AS F02,VAL(AOAINF) AS F03,VAL(AOAINT) AS F04,AONUMB AS F05 FROM CSAOPT ";
            string sWhereDbCommand = "";

            // OleDb parameters are positional, so each AddWithValue must follow the order of the ?
            // marks as the WHERE text grows. The number filter matches either the stored text or
            // its numeric value as a prefix: typing 12 finds a stored 0000000012 through
            // VAL(AONUMB) LIKE '12%', and also 120, 1200 and so on. The first parameter keeps any
            // typed spaces; the second is trimmed.
            if (txtAONUMB00.Text.Trim().Length > 0)
            {
                sWhereDbCommand = "WHERE (AONUMB LIKE ? OR VAL(AONUMB) LIKE ?) ";
                oOleDbCommand.Parameters.AddWithValue("@AONUMB", txtAONUMB00.Text + "%");
                oOleDbCommand.Parameters.AddWithValue("@AONUMB1", txtAONUMB00.Text.Trim() + "%");
            }

            // Each later condition starts with WHERE when it is the first one and AND otherwise.
            // For example, a number plus a source gives WHERE (...) AND AOAINF=?.
            if (sAOAINF.Length > 0)
            {
                if (sWhereDbCommand.Length == 0) sWhereDbCommand = "WHERE AOAINF=? "; else sWhereDbCommand += "AND AOAINF=? ";
                oOleDbCommand.Parameters.AddWithValue("@AOAINF", sAOAINF);
            }

            if (sAOAINT.Length > 0)
            {
                if (sWhereDbCommand.Length == 0) sWhereDbCommand = "WHERE AOAINT=? "; else sWhereDbCommand += "AND AOAINT=? ";
                oOleDbCommand.Parameters.AddWithValue("@AOAINT", sAOAINT);
            }

            // Sorting is by the stored text of AONUMB, which follows numeric order because
            // Save_Data01 pads new keys to ten digits.
            sOleDbCommand += sWhereDbCommand + "ORDER BY AONUMB";
            oOleDbCommand.CommandText = sOleDbCommand;
            OleDbDataAdapter oOleDbDataAdapter = new OleDbDataAdapter(oOleDbCommand);
            // Clearing rows instead of replacing DT00 keeps the grid bound to the same table.
            DT00.Rows.Clear();
            oOleDbDataAdapter.Fill(DT00);

            DGV00.SuspendLayout();

            DGV00.DataSource = DT00;

   
            DGV00.ResumeLayout();

            oOleDbDataAdapter.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();

            // The filter controls take 90% of their column's width. The grid is right-to-left, so
            // their positions count leftward from its right edge. With a 788-pixel grid and a
            // first column of 100, the number box is 90 wide and its Left is DGV00.Left + 698.
            txtAONUMB00.Width = DGV00.Columns[0].Width * 9 / 10;
            txtAONUMB00.Left = DGV00.Left + DGV00.Width - txtAONUMB00.Width;

            // The source filter sits over the fourth column, found by subtracting the first three
            // columns' widths from the right edge.
            combAOAINF00.Width = DGV00.Columns[3].Width * 9 / 10;
            combAOAINF00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - combAOAINF00.Width;

            combAOAINT00.Width = DGV00.Columns[4].Width * 9 / 10;
            combAOAINT00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - DGV00.Columns[3].Width - combAOAINF00.Width;

        }

        /// <summary>
        /// The grid position is remembered before leaving so butSave01_Click can restore it; iRow00
        /// stays -1 when no row is current.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            iRow00 = -1;
            if (DGV00.CurrentRow != null) iRow00 = DGV00.CurrentRow.Index;

            // Switching the tab first lets tbc_SelectedIndexChanged enable Save. The lookups must
            // be loaded before tbc01_Clear assigns their SelectedValue.
            tbc.SelectedTab = tbc01;
            if (!bTL01) tb01_LayOut();
            tbc01_Clear();
        }

        /// <summary>
        /// Does nothing without a current row. Otherwise it opens the entry page and loads that row
        /// into it, keeping the grid position for the return.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;

            tbc.SelectedTab = tbc01;
            if (!bTL01) tb01_LayOut();

            // tbc01_Clear runs first so every field starts empty and Delete is disabled.
            // Fill_Data01 then fills the fields and enables Delete only when the row is found.
            tbc01_Clear();
            Fill_Data01();
        }

        /// <summary>
        /// Reads the CSAOPT row whose key sits in the hidden sixth cell of the remembered grid row
        /// and copies its fields onto the entry page, switching the page to update mode.
        /// </summary>
        private void Fill_Data01()
        {
            sAONUMB00 = DGV00.Rows[iRow00].Cells[5].Value.ToString();

            // The read-only number box shows the key through cls_Static.iValue, while sAONUMB00
            // keeps the padded text used in WHERE clauses.
            txtAONUMB01.Text = cls_Static.iValue(sAONUMB00).ToString();

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            string sOleDbCommand = "SELECT AODATE,"
                          + "AOAINF,"
                          + "AOAIBF,"
                          + "AOAISF,"
                          + "AOAIRF,"
                          + "AOAINT,"
                          + "AOAIBT,"
                          + "AOAIST,"
                          + "AOAIRT,"
                          + "AOAMTB,"
                          + "AOANUM,"
                          + "AOREMK"
                          + " FROM CSAOPT"
                          + " WHERE AONUMB=?";

            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AONUMB", sAONUMB00);
            OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();

            if (oOleDbDataReader.Read() == false)
            {
                oOleDbDataReader.Dispose();
                oOleDbCommand.Dispose();
                oOleDbConnection.Dispose();
            }
            else
            {
                bNACT01 = true;
                // A blank or differently shaped AODATE makes ParseExact throw a FormatException,
                // which propagates out of this method.
                string sAODATE = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AODATE")).ToString().Trim();
                dtpAODATE01.Value = DateTime.ParseExact(sAODATE, "yyyyMMdd", null);

                string sAOAINF = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAINF")).ToString().Trim();
                // The number and name combos get the same key while bNACT01 is true, so the sync
                // handlers do not run. The figure boxes therefore show the values stored with the
                // record, not current figures from CSAIPT and CSAMPT.
                combAOAINF01.SelectedValue = combAINAME01F.SelectedValue = sAOAINF;

                string sAOAIBF = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAIBF")).ToString().Trim();
                // Stored figures pass through cls_Static.sDecDispValue for display; saving
                // converts them back with sDecStoredValue.
                txtAOAIBF01.Text = cls_Static.sDecDispValue(sAOAIBF);
                string sAOAISF = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAISF")).ToString().Trim();
                txtAOAISF01.Text = cls_Static.sDecDispValue(sAOAISF);
                string sAOAIRF = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAIRF")).ToString().Trim();
                txtAOAIRF01.Text = cls_Static.sDecDispValue(sAOAIRF);

                string sAOAINT = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAINT")).ToString().Trim();
                combAOAINT01.SelectedValue = combAONAME01T.SelectedValue = sAOAINT;

                string sAOAIBT = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAIBT")).ToString().Trim();
                txtAOAIBT01.Text = cls_Static.sDecDispValue(sAOAIBT);
                string sAOAIST = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAIST")).ToString().Trim();
                txtAOAIST01.Text = cls_Static.sDecDispValue(sAOAIST);
                string sAOAIRT = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAIRT")).ToString().Trim();
                txtAOAIRT01.Text = cls_Static.sDecDispValue(sAOAIRT);

                string sAOAMTB = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOAMTB")).ToString().Trim();
                txtAOAMTB01.Text = cls_Static.sDecDispValue(sAOAMTB);

                txtAOANUM01.Text = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOANUM")).ToString().Trim(); 

                txtAOREMK01.Text = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AOREMK")).ToString().Trim();

                oOleDbDataReader.Dispose();
                oOleDbCommand.Dispose();
                oOleDbConnection.Dispose();

                // The Save caption and tab text switch to their update forms; tbc01_Clear restores
                // the new-record ones.
                butSave.Text = "تعديل";
                butDel01.Enabled = true;
                tbc01.Text = "تعديل نقل اعتماد";
                bNACT01 = false;
            }
        }

        /// <summary>
        /// Keeps the source number and name combos in step and refreshes the source figures when
        /// the user picks a source number. bNACT01 is raised before the partner combo is assigned,
        /// so its handler returns and the two handlers never call each other.
        /// </summary>
        private void combAOAINF01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            string sNAINUM = ""; DataRowView drvAINUM = (DataRowView)combAOAINF01.SelectedItem;
            if (drvAINUM == null) sNAINUM = ""; else sNAINUM = (drvAINUM)[combAOAINF01.ValueMember].ToString();

            bNACT01 = true;
            combAINAME01F.SelectedValue = sNAINUM;
            // A real key loads live figures; the blank row empties the three source boxes.
            if (sNAINUM.Length > 0)
                Fill_AINUMB01F_Info(sNAINUM);
            else
                txtAOAIBF01.Text = txtAOAISF01.Text = txtAOAIRF01.Text = "";
            
            bNACT01 = false;
        }

        /// <summary>
        /// Mirrors combAOAINF01_SelectedValueChanged for the name combo. Both lists share the
        /// trimmed AINUMB as value, so assigning it selects the matching number.
        /// </summary>
        private void combAINAME01F_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            string sNAINUM = ""; DataRowView drvAIANAM = (DataRowView)combAINAME01F.SelectedItem;
            if (drvAIANAM == null) sNAINUM = ""; else sNAINUM = (drvAIANAM)[combAINAME01F.ValueMember].ToString();

            bNACT01 = true;
            combAOAINF01.SelectedValue = sNAINUM;
            if (sNAINUM.Length > 0)
                Fill_AINUMB01F_Info(sNAINUM);
            else
                txtAOAIBF01.Text = txtAOAISF01.Text = txtAOAIRF01.Text = "";

            bNACT01 = false;
        }



        /// <summary>
        /// Same pairing for the target side: syncs the target name combo and refreshes the three
        /// target boxes through Fill_AINUMB01T_Info.
        /// </summary>
        private void combAOAINT01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            string sNAINUM = ""; DataRowView drvAINUM = (DataRowView)combAOAINT01.SelectedItem;
            if (drvAINUM == null) sNAINUM = ""; else sNAINUM = (drvAINUM)[combAOAINT01.ValueMember].ToString();

            bNACT01 = true;
            combAONAME01T.SelectedValue = sNAINUM;
            if (sNAINUM.Length > 0)
                Fill_AINUMB01T_Info(sNAINUM);
            else
                txtAOAIBT01.Text = txtAOAIST01.Text = txtAOAIRT01.Text = "";

            bNACT01 = false;
        }

        /// <summary>
        /// Target-side mirror: a chosen name selects the matching target number and refreshes the
        /// target figures.
        /// </summary>
        private void combAONAME01T_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01) return;

            string sNAINUM = ""; DataRowView drvAIANAM = (DataRowView)combAONAME01T.SelectedItem;
            if (drvAIANAM == null) sNAINUM = ""; else sNAINUM = (drvAIANAM)[combAONAME01T.ValueMember].ToString();

            bNACT01 = true;
            combAOAINT01.SelectedValue = sNAINUM;
            if (sNAINUM.Length > 0)
                Fill_AINUMB01T_Info(sNAINUM);
            else
                txtAOAIBT01.Text = txtAOAIST01.Text = txtAOAIRT01.Text = "";

            bNACT01 = false;
        }

        /// <summary>
        /// Fills the three source figure boxes for one AINUMB: VAL(AIAMTB) from CSAIPT, the sum of
        /// VAL(AMAMTB) over CSAMPT rows whose AMAINB equals the same key, and their difference. For
        /// example, 1000 and 250 give 750 in the third box.
        /// </summary>
        private void Fill_AINUMB01F_Info(string psAINUMB)
        {
            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();

            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
            string sOleDbCommand = "SELECT VAL(AIAMTB) FROM CSAIPT WHERE AINUMB=?";
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AINUMB", psAINUMB);
                // An unknown key leaves no row, so the first box is emptied.
                OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();
            if ( oOleDbDataReader.Read() )
                txtAOAIBF01.Text = cls_Static.sDecDispValue( oOleDbDataReader.GetValue(0).ToString() );
            else
                txtAOAIBF01.Text = "";
            oOleDbDataReader.Close();

            // The command keeps its single parameter, so the second query is bound to the same key
            // without adding it again.
            sOleDbCommand = "SELECT SUM(VAL(AMAMTB)) FROM CSAMPT WHERE AMAINB=?";
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbDataReader = oOleDbCommand.ExecuteReader();
            // SUM over no matching rows still returns one row holding null; its empty text is then
            // passed to sDecDispValue.
            if ( oOleDbDataReader.Read() )
                txtAOAISF01.Text = cls_Static.sDecDispValue( oOleDbDataReader.GetValue(0).ToString() );
            else
                txtAOAISF01.Text = "";
            oOleDbDataReader.Close();

            // The difference is computed from the displayed texts through cls_Static.decValue, so
            // it works from the formatted values in the two boxes above.
            txtAOAIRF01.Text = cls_Static.sDecDispValue( cls_Static.decValue(txtAOAIBF01.Text) - cls_Static.decValue(txtAOAISF01.Text) );

            oOleDbDataReader.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();
        }

        /// <summary>
        /// Same three queries and difference as Fill_AINUMB01F_Info, written to the target boxes.
        /// </summary>
        private void Fill_AINUMB01T_Info(string psAINUMB)
        {
            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();

            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
            string sOleDbCommand = "SELECT VAL(AIAMTB) FROM CSAIPT WHERE AINUMB=?";
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AINUMB", psAINUMB);
                OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();
            if ( oOleDbDataReader.Read() )
                txtAOAIBT01.Text = cls_Static.sDecDispValue( oOleDbDataReader.GetValue(0).ToString() );
            else
                txtAOAIBT01.Text = "";
            oOleDbDataReader.Close();

            sOleDbCommand = "SELECT SUM(VAL(AMAMTB)) FROM CSAMPT WHERE AMAINB=?";
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbDataReader = oOleDbCommand.ExecuteReader();
            if ( oOleDbDataReader.Read() )
                txtAOAIST01.Text = cls_Static.sDecDispValue( oOleDbDataReader.GetValue(0).ToString() );
            else
                txtAOAIST01.Text = "";
            oOleDbDataReader.Close();

            txtAOAIRT01.Text = cls_Static.sDecDispValue( cls_Static.decValue(txtAOAIBT01.Text) - cls_Static.decValue(txtAOAIST01.Text) );

            oOleDbDataReader.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();
        }


        /// <summary>
        /// Validates, asks for confirmation, then inserts when sAONUMB00 is empty and updates
        /// otherwise. Cancelling the confirmation leaves the entry page open unchanged.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (!bOK01()) return;

            if ( sAONUMB00.Length == 0) 
            {
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Save_Data01();
            }
            else 
            {
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Upd_Data01();
            }

            // Leaving the entry page makes tbc_SelectedIndexChanged disable Save and Delete before
            // the list is refilled.
            tbc.SelectedTab = tbc00;   // list control

            Fill_Data00();
            // The old scroll and selection are reapplied by index, and only when the refilled grid
            // still has that many rows, so they restore a position rather than a particular
            // record.
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        /// <summary>
        /// Stops at the first failure, shows a message and focuses the control. Only three checks
        /// are made: a source is chosen, a target is chosen, and the amount gives nonzero through
        /// cls_Static.decValue.
        /// </summary>
        private bool bOK01()
        {
            string sAOAINF = ""; DataRowView drvAOAINF = (DataRowView) combAOAINF01.SelectedItem;
            if (drvAOAINF == null) sAOAINF = ""; else sAOAINF = (drvAOAINF)[combAOAINF01.ValueMember].ToString();
            if (sAOAINF.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل المنقول منه");
                combAOAINF01.Focus();
                return false;
            }

            string sAOAINT = ""; DataRowView drvAOAINT = (DataRowView) combAOAINT01.SelectedItem;
            if (drvAOAINT == null) sAOAINT = ""; else sAOAINT = (drvAOAINT)[combAOAINT01.ValueMember].ToString();
            if (sAOAINT.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل المنقول اليه");
                combAOAINT01.Focus();
                return false;
            }

            if (cls_Static.decValue(txtAOAMTB01.Text) == 0) 
            {
                MessageBox.Show("يجب ادخال القيمة المنقولة");
                txtAOAMTB01.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts a new CSAOPT row from the entry page, including the current copies of both
        /// sides' figures from the read-only boxes.
        /// </summary>
        private void Save_Data01()
        {
            string sAOAINF = ""; DataRowView drvAOAINF = (DataRowView) combAOAINF01.SelectedItem;
            if (drvAOAINF == null) sAOAINF = ""; else sAOAINF = (drvAOAINF)[combAOAINF01.ValueMember].ToString();

            string sAOAINT = ""; DataRowView drvAOAINT = (DataRowView) combAOAINT01.SelectedItem;
            if (drvAOAINT == null) sAOAINT = ""; else sAOAINT = (drvAOAINT)[combAOAINT01.ValueMember].ToString();

            string sAODATE = dtpAODATE01.Value.ToString("yyyyMMdd");

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            // The key is fetched again at save time and padded to ten digits, so 42 becomes
            // 0000000042. This keeps the text ordering of AONUMB in step with numeric order for
            // iGet_NextAONUMB and the list.
            string sAONUMB = iGet_NextAONUMB().ToString("0000000000");

            string sOleDbCommand = "INSERT INTO"
                                  + " CSAOPT"
                                  + " (AONUMB,"
                                  + "AODATE,"
                                  + "AOAINF,"
                                  + "AOAIBF,"
                                  + "AOAISF,"
                                  + "AOAIRF,"
                                  + "AOAINT,"
                                  + "AOAIBT,"
                                  + "AOAIST,"
                                  + "AOAIRT,"
                                  + "AOAMTB,"
                                  + "AOANUM,"
                                  + "AOREMK,"
                                  + "AOUPDU,"
                                  + "AOUPDD,"
                                  + "AOCRTU,"
                                  + "AOCRTD)"
                                  + " VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            // Values are added in the exact order of the column list, since OleDb binds ? markers
            // by position.
            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AONUMB", sAONUMB);
            oOleDbCommand.Parameters.AddWithValue("@AODATE", sAODATE);
            oOleDbCommand.Parameters.AddWithValue("@AOAINF", sAOAINF);
            oOleDbCommand.Parameters.AddWithValue("@AOAIBF", cls_Static.sDecStoredValue(txtAOAIBF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAISF", cls_Static.sDecStoredValue(txtAOAISF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIRF", cls_Static.sDecStoredValue(txtAOAIRF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAINT", sAOAINT);
            oOleDbCommand.Parameters.AddWithValue("@AOAIBT", cls_Static.sDecStoredValue(txtAOAIBT01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIST", cls_Static.sDecStoredValue(txtAOAIST01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIRT", cls_Static.sDecStoredValue(txtAOAIRT01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAMTB", cls_Static.sDecStoredValue(txtAOAMTB01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOANUM", txtAOANUM01.Text);
            oOleDbCommand.Parameters.AddWithValue("@AOREMK", txtAOREMK01.Text);
            // On insert the update-user and update-date fields are stored empty. The creating user
            // falls back to an empty string when cls_Static.sBBUSER is null, and the creation date
            // is yyyyMMdd text like AODATE.
            oOleDbCommand.Parameters.AddWithValue("@AOUPDU", "");
            oOleDbCommand.Parameters.AddWithValue("@AOUPDD", "");
            oOleDbCommand.Parameters.AddWithValue("@AOCRTU", cls_Static.sBBUSER ?? "");
            oOleDbCommand.Parameters.AddWithValue("@AOCRTD", DateTime.Now.ToString("yyyyMMdd"));
            oOleDbCommand.ExecuteNonQuery();

            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();
        }

        /// <summary>
        /// Rewrites every editable field of the row keyed by sAONUMB00 and stamps the update user
        /// and date; AONUMB and the creation fields are left untouched.
        /// </summary>
        private void Upd_Data01()
        {
            string sAOAINF = ""; DataRowView drvAOAINF = (DataRowView) combAOAINF01.SelectedItem;
            if (drvAOAINF == null) sAOAINF = ""; else sAOAINF = (drvAOAINF)[combAOAINF01.ValueMember].ToString();

            string sAOAINT = ""; DataRowView drvAOAINT = (DataRowView) combAOAINT01.SelectedItem;
            if (drvAOAINT == null) sAOAINT = ""; else sAOAINT = (drvAOAINT)[combAOAINT01.ValueMember].ToString();

            string sAODATE = dtpAODATE01.Value.ToString("yyyyMMdd");

            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            string sOleDbCommand = "UPDATE"
                                  + " CSAOPT SET"
                                  + " AODATE=?"
                                  + ",AOAINF=?"
                                  + ",AOAIBF=?"
                                  + ",AOAISF=?"
                                  + ",AOAIRF=?"
                                  + ",AOAINT=?"
                                  + ",AOAIBT=?"
                                  + ",AOAIST=?"
                                  + ",AOAIRT=?"
                                  + ",AOAMTB=?"
                                  + ",AOANUM=?"
                                  + ",AOREMK=?"
                                  + ",AOUPDU=?"
                                  + ",AOUPDD=?"
                                  + " WHERE AONUMB=?";

            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AODATE", sAODATE);
            oOleDbCommand.Parameters.AddWithValue("@AOAINF", sAOAINF);
            oOleDbCommand.Parameters.AddWithValue("@AOAIBF", cls_Static.sDecStoredValue(txtAOAIBF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAISF", cls_Static.sDecStoredValue(txtAOAISF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIRF", cls_Static.sDecStoredValue(txtAOAIRF01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAINT", sAOAINT);
            oOleDbCommand.Parameters.AddWithValue("@AOAIBT", cls_Static.sDecStoredValue(txtAOAIBT01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIST", cls_Static.sDecStoredValue(txtAOAIST01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAIRT", cls_Static.sDecStoredValue(txtAOAIRT01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOAMTB", cls_Static.sDecStoredValue(txtAOAMTB01.Text));
            oOleDbCommand.Parameters.AddWithValue("@AOANUM", txtAOANUM01.Text);
            oOleDbCommand.Parameters.AddWithValue("@AOREMK", txtAOREMK01.Text);
            oOleDbCommand.Parameters.AddWithValue("@AOUPDU", cls_Static.sBBUSER ?? "");
            oOleDbCommand.Parameters.AddWithValue("@AOUPDD", DateTime.Now.ToString("yyyyMMdd"));
            // The key parameter is added last because its ? is the last marker, in the WHERE
            // clause.
            oOleDbCommand.Parameters.AddWithValue("@AONUMB", sAONUMB00);
            oOleDbCommand.ExecuteNonQuery();

            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();
        }

        /// <summary>
        /// Returns one more than the highest AONUMB, taken as the first row of a descending text
        /// sort and converted with cls_Static.iValue. An empty table gives 1. Because the sort is
        /// textual, the result depends on the keys sharing one zero-padded width.
        /// </summary>
        private Int32 iGet_NextAONUMB()
        {
            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            string sOleDbCommand = "SELECT TOP 1 AONUMB FROM CSAOPT ORDER BY AONUMB DESC";
            oOleDbCommand.CommandText = sOleDbCommand;

            OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();

            Int32 iAONUMB = 1;
            if (oOleDbDataReader.Read()) 
                iAONUMB = cls_Static.iValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AONUMB")).ToString().Trim()) + 1;

            oOleDbDataReader.Dispose();
            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();

            return iAONUMB;
        }


        private void butDel01_Click(object sender, EventArgs e)
        {
            // bOKDel01 always returns true, so only the confirmation box can stop the delete.
            if (!bOKDel01()) return;

            if (MessageBox.Show("Confirm ? ", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            Del_Data01();

			tbc.SelectedTab = tbc00;   // list control

            // tbc_SelectedIndexChanged has already disabled both buttons on the switch to the list
            // page; these lines repeat that state.
            if ( butSave.Enabled) butSave.Enabled = false;
            if (butDel01.Enabled) butDel01.Enabled = false;
            Fill_Data00();
            // Restores the grid position by index, with the same bounds checks as after a save.
            if ( iTRow00 >= 0 && DGV00.Rows.Count > iTRow00 ) DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            if ( iRow00 >= 0 && DGV00.Rows.Count > iRow00 ) DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        private bool bOKDel01()
        {
            return true;
        }

        /// <summary>
        /// Deletes the CSAOPT row whose key is sAONUMB00, the record loaded by Fill_Data01. Delete
        /// is enabled only after that load succeeds.
        /// </summary>
        private void Del_Data01()
        {
            OleDbConnection oOleDbConnection = new OleDbConnection( cls_Static.sConStr );
            oOleDbConnection.Open();
            OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();

            string sOleDbCommand = "DELETE FROM CSAOPT WHERE AONUMB=?";

            oOleDbCommand.CommandText = sOleDbCommand;
            oOleDbCommand.Parameters.AddWithValue("@AONUMB", sAONUMB00);
            oOleDbCommand.ExecuteNonQuery();

            oOleDbCommand.Dispose();
            oOleDbConnection.Dispose();
        }

        /// <summary>
        /// Reruns the list query with the current filter values.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Fill_Data00();
        }

        /// <summary>
        /// Button states follow the page. On the list page, Save and Delete are disabled and the
        /// cancel button shows its exit caption. On the entry page, Save is enabled and Delete
        /// keeps whatever tbc01_Clear or Fill_Data01 set.
        /// </summary>
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbc.SelectedTab == tbc00)
            {
                butSave.Enabled = butDel01.Enabled = false;
                butCancel.Text = "خروج";
            }
            else
            {
                butSave.Enabled = true;
                butCancel.Text = "إنهاء";
            }
        }

        /// <summary>
        /// The components container is released when disposing, then the base Form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A docked panel holds the tab control: the list page has filters,
        /// search, new and update buttons and the grid; the entry page has source and target group
        /// boxes with combos and figure boxes, plus amount, number, date and remarks. Save, Delete,
        /// cancel and the logo sit outside the tabs, and both list filter combos are wired to
        /// combAOAINF00_SelectedValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementIatimad_MA));
            tbc = new TabControl();
            tbc00 = new TabPage();
            btnSearch = new Button();
            combAOAINT00 = new CSSControls.ComboBoxN();
            txtAONUMB00 = new TextBox();
            combAOAINF00 = new CSSControls.ComboBoxN();
            butUpd00 = new Button();
            butNew00 = new Button();
            DGV00 = new DataGridView();
            D00C00 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            D00C01 = new DataGridViewTextBoxColumn();
            D00C02 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            tbc01 = new TabPage();
            label22 = new Label();
            dtpAODATE01 = new DateTimePicker();
            label21 = new Label();
            txtAOREMK01 = new TextBox();
            label20 = new Label();
            txtAOANUM01 = new TextBox();
            label18 = new Label();
            txtAOAMTB01 = new CSSControls.TextN();
            groupBox2 = new GroupBox();
            label16 = new Label();
            label24 = new Label();
            label13 = new Label();
            txtAOAIRT01 = new TextBox();
            label14 = new Label();
            txtAOAIST01 = new TextBox();
            label15 = new Label();
            txtAOAIBT01 = new TextBox();
            combAONAME01T = new CSSControls.ComboBoxN();
            combAOAINT01 = new CSSControls.ComboBoxN();
            label6 = new Label();
            txtAONUMB01 = new TextBox();
            groupBox1 = new GroupBox();
            label23 = new Label();
            label19 = new Label();
            label5 = new Label();
            txtAOAIRF01 = new TextBox();
            label4 = new Label();
            txtAOAISF01 = new TextBox();
            label1 = new Label();
            txtAOAIBF01 = new TextBox();
            combAINAME01F = new CSSControls.ComboBoxN();
            combAOAINF01 = new CSSControls.ComboBoxN();
            butDel01 = new Button();
            panel8 = new Panel();
            pnlBottom = new Panel();
            butCancel = new Button();
            butSave = new Button();
            picLogo = new PictureBox();
            panel1 = new Panel();
            tbc.SuspendLayout();
            tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DGV00)).BeginInit();
            tbc01.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            tbc.Controls.Add(tbc00);
            tbc.Controls.Add(tbc01);
            tbc.Dock = DockStyle.Fill;
            tbc.Location = new Point(0, 0);
            tbc.Margin = new Padding(0);
            tbc.Name = "tbc";
            tbc.RightToLeft = RightToLeft.Yes;
            tbc.RightToLeftLayout = true;
            tbc.SelectedIndex = 0;
            tbc.Size = new Size(943, 499);
            tbc.TabIndex = 0;
            tbc.SelectedIndexChanged += new EventHandler(tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            tbc00.BackColor = Color.White;
            tbc00.BorderStyle = BorderStyle.FixedSingle;
            tbc00.Controls.Add(btnSearch);
            tbc00.Controls.Add(combAOAINT00);
            tbc00.Controls.Add(txtAONUMB00);
            tbc00.Controls.Add(combAOAINF00);
            tbc00.Controls.Add(butUpd00);
            tbc00.Controls.Add(butNew00);
            tbc00.Controls.Add(DGV00);
            tbc00.Location = new Point(4, 22);
            tbc00.Name = "tbc00";
            tbc00.Padding = new Padding(125, 45, 20, 45);
            tbc00.Size = new Size(935, 473);
            tbc00.TabIndex = 0;
            tbc00.Text = "List";
            // 
            // btnSearch
            // 
            btnSearch.Font = new Font("Tahoma", 8F);
            btnSearch.ImageAlign = ContentAlignment.MiddleRight;
            btnSearch.Location = new Point(12, 15);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(103, 25);
            btnSearch.TabIndex = 56;
            btnSearch.Text = "تفتيش";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // combAOAINT00
            // 
            combAOAINT00.DropDownWidth = 200;
            combAOAINT00.FormattingEnabled = true;
            combAOAINT00.Location = new Point(280, 18);
            combAOAINT00.MaxDropDownItems = 16;
            combAOAINT00.Name = "combAOAINT00";
            combAOAINT00.RightToLeft = RightToLeft.Yes;
            combAOAINT00.Size = new Size(76, 21);
            combAOAINT00.TabIndex = 54;
            combAOAINT00.SelectedValueChanged += new EventHandler(combAOAINF00_SelectedValueChanged);
            // 
            // txtAONUMB00
            // 
            txtAONUMB00.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAONUMB00.BackColor = SystemColors.Info;
            txtAONUMB00.Location = new Point(749, 18);
            txtAONUMB00.Name = "txtAONUMB00";
            txtAONUMB00.RightToLeft = RightToLeft.Yes;
            txtAONUMB00.Size = new Size(93, 20);
            txtAONUMB00.TabIndex = 53;
            txtAONUMB00.KeyPress += new KeyPressEventHandler(txtAONUMB00_KeyPress);
            // 
            // combAOAINF00
            // 
            combAOAINF00.DropDownWidth = 200;
            combAOAINF00.FormattingEnabled = true;
            combAOAINF00.Location = new Point(448, 18);
            combAOAINF00.MaxDropDownItems = 16;
            combAOAINF00.Name = "combAOAINF00";
            combAOAINF00.RightToLeft = RightToLeft.Yes;
            combAOAINF00.Size = new Size(76, 21);
            combAOAINF00.TabIndex = 51;
            combAOAINF00.SelectedValueChanged += new EventHandler(combAOAINF00_SelectedValueChanged);
            // 
            // butUpd00
            // 
            butUpd00.BackColor = SystemColors.Window;
            butUpd00.Font = new Font("Tahoma", 8F);
            butUpd00.Image = Resources.gtk_execute_48;
            butUpd00.ImageAlign = ContentAlignment.MiddleRight;
            butUpd00.Location = new Point(12, 148);
            butUpd00.Name = "butUpd00";
            butUpd00.Padding = new Padding(4, 2, 4, 8);
            butUpd00.Size = new Size(103, 76);
            butUpd00.TabIndex = 47;
            butUpd00.Text = "تعديل";
            butUpd00.TextAlign = ContentAlignment.BottomLeft;
            butUpd00.UseVisualStyleBackColor = false;
            butUpd00.Click += new EventHandler(butUpd00_Click);
            // 
            // butNew00
            // 
            butNew00.BackColor = SystemColors.Window;
            butNew00.Font = new Font("Tahoma", 8F);
            butNew00.Image = Resources._1344541711_stock_folder_move_48;
            butNew00.ImageAlign = ContentAlignment.MiddleRight;
            butNew00.Location = new Point(12, 66);
            butNew00.Name = "butNew00";
            butNew00.Padding = new Padding(4, 2, 0, 8);
            butNew00.Size = new Size(103, 76);
            butNew00.TabIndex = 46;
            butNew00.Text = "نقل\r\n اعتماد جديد";
            butNew00.TextAlign = ContentAlignment.BottomLeft;
            butNew00.UseVisualStyleBackColor = false;
            butNew00.Click += new EventHandler(butNew00_Click);
            // 
            // DGV00
            // 
            DGV00.AllowUserToAddRows = false;
            DGV00.AllowUserToDeleteRows = false;
            DGV00.AllowUserToResizeRows = false;
            DGV00.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DGV00.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV00.Columns.AddRange(new DataGridViewColumn[] {
            D00C00,
            Column6,
            D00C01,
            D00C02,
            Column5,
            Column4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DGV00.DefaultCellStyle = dataGridViewCellStyle2;
            DGV00.Dock = DockStyle.Fill;
            DGV00.Location = new Point(125, 45);
            DGV00.Name = "DGV00";
            DGV00.ReadOnly = true;
            DGV00.RightToLeft = RightToLeft.Yes;
            DGV00.RowHeadersVisible = false;
            DGV00.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV00.Size = new Size(788, 381);
            DGV00.TabIndex = 26;
            // 
            // D00C00
            // 
            D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            D00C00.DefaultCellStyle = dataGridViewCellStyle3;
            D00C00.HeaderText = "رقم العملية";
            D00C00.Name = "D00C00";
            D00C00.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.DataPropertyName = "F01";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column6.DefaultCellStyle = dataGridViewCellStyle4;
            Column6.HeaderText = "تاريخها";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // D00C01
            // 
            D00C01.DataPropertyName = "F02";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "#,##0.00";
            D00C01.DefaultCellStyle = dataGridViewCellStyle5;
            D00C01.HeaderText = "القيمة المنقولة";
            D00C01.Name = "D00C01";
            D00C01.ReadOnly = true;
            // 
            // D00C02
            // 
            D00C02.DataPropertyName = "F03";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "###";
            D00C02.DefaultCellStyle = dataGridViewCellStyle6;
            D00C02.HeaderText = "الفصل المنقول منه";
            D00C02.Name = "D00C02";
            D00C02.ReadOnly = true;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "F04";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "###";
            Column5.DefaultCellStyle = dataGridViewCellStyle7;
            Column5.HeaderText = "الفصل المنقول اليه";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // Column4
            // 
            Column4.DataPropertyName = "F05";
            Column4.HeaderText = "AONUMB";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Visible = false;
            // 
            // tbc01
            // 
            tbc01.BackColor = SystemColors.Window;
            tbc01.BackgroundImageLayout = ImageLayout.None;
            tbc01.BorderStyle = BorderStyle.FixedSingle;
            tbc01.Controls.Add(label22);
            tbc01.Controls.Add(dtpAODATE01);
            tbc01.Controls.Add(label21);
            tbc01.Controls.Add(txtAOREMK01);
            tbc01.Controls.Add(label20);
            tbc01.Controls.Add(txtAOANUM01);
            tbc01.Controls.Add(label18);
            tbc01.Controls.Add(txtAOAMTB01);
            tbc01.Controls.Add(groupBox2);
            tbc01.Controls.Add(label6);
            tbc01.Controls.Add(txtAONUMB01);
            tbc01.Controls.Add(groupBox1);
            tbc01.Location = new Point(4, 22);
            tbc01.Margin = new Padding(0);
            tbc01.Name = "tbc01";
            tbc01.Padding = new Padding(7, 45, 7, 7);
            tbc01.Size = new Size(935, 473);
            tbc01.TabIndex = 1;
            tbc01.Text = "New";
            // 
            // label22
            // 
            label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = Color.Black;
            label22.Location = new Point(567, 397);
            label22.Name = "label22";
            label22.RightToLeft = RightToLeft.Yes;
            label22.Size = new Size(69, 13);
            label22.TabIndex = 453;
            label22.Text = "تاريخ الموافقة";
            label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtpAODATE01
            // 
            dtpAODATE01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpAODATE01.CustomFormat = "dd/MM/yyyy";
            dtpAODATE01.Format = DateTimePickerFormat.Custom;
            dtpAODATE01.Location = new Point(470, 393);
            dtpAODATE01.Name = "dtpAODATE01";
            dtpAODATE01.Size = new Size(91, 20);
            dtpAODATE01.TabIndex = 452;
            // 
            // label21
            // 
            label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = Color.Black;
            label21.Location = new Point(357, 355);
            label21.Name = "label21";
            label21.RightToLeft = RightToLeft.Yes;
            label21.Size = new Size(100, 13);
            label21.TabIndex = 451;
            label21.Text = "ملاحظات";
            label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtAOREMK01
            // 
            txtAOREMK01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOREMK01.BorderStyle = BorderStyle.FixedSingle;
            txtAOREMK01.Location = new Point(138, 371);
            txtAOREMK01.MaxLength = 250;
            txtAOREMK01.Multiline = true;
            txtAOREMK01.Name = "txtAOREMK01";
            txtAOREMK01.Size = new Size(316, 97);
            txtAOREMK01.TabIndex = 450;
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.Black;
            label20.Location = new Point(844, 400);
            label20.Name = "label20";
            label20.RightToLeft = RightToLeft.Yes;
            label20.Size = new Size(65, 13);
            label20.TabIndex = 449;
            label20.Text = "رقم الموافقة";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOANUM01
            // 
            txtAOANUM01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOANUM01.BackColor = Color.Lavender;
            txtAOANUM01.BorderStyle = BorderStyle.FixedSingle;
            txtAOANUM01.Location = new Point(683, 397);
            txtAOANUM01.MaxLength = 100;
            txtAOANUM01.Name = "txtAOANUM01";
            txtAOANUM01.Size = new Size(155, 20);
            txtAOANUM01.TabIndex = 448;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = Color.Black;
            label18.Location = new Point(844, 374);
            label18.Name = "label18";
            label18.RightToLeft = RightToLeft.Yes;
            label18.Size = new Size(79, 13);
            label18.TabIndex = 445;
            label18.Text = "القيمة المنقولة ";
            label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAMTB01
            // 
            txtAOAMTB01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAMTB01.BackColor = Color.Lavender;
            txtAOAMTB01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            txtAOAMTB01.Location = new Point(683, 371);
            txtAOAMTB01.MaxLength = 15;
            txtAOAMTB01.Name = "txtAOAMTB01";
            txtAOAMTB01.Size = new Size(155, 20);
            txtAOAMTB01.TabIndex = 444;
            txtAOAMTB01.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(txtAOAIRT01);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(txtAOAIST01);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(txtAOAIBT01);
            groupBox2.Controls.Add(combAONAME01T);
            groupBox2.Controls.Add(combAOAINT01);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Font = new Font("Microsoft Sans Serif", 8F);
            groupBox2.Location = new Point(7, 197);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(919, 156);
            groupBox2.TabIndex = 443;
            groupBox2.TabStop = false;
            groupBox2.Text = "المنقول اليه";
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = Color.Black;
            label16.Location = new Point(685, 29);
            label16.Name = "label16";
            label16.RightToLeft = RightToLeft.Yes;
            label16.Size = new Size(36, 13);
            label16.TabIndex = 457;
            label16.Text = "الاسم";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            label24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label24.AutoSize = true;
            label24.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = Color.Black;
            label24.Location = new Point(839, 29);
            label24.Name = "label24";
            label24.RightToLeft = RightToLeft.Yes;
            label24.Size = new Size(56, 13);
            label24.TabIndex = 456;
            label24.Text = "رقم الفصل";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = Color.Black;
            label13.Location = new Point(295, 53);
            label13.Name = "label13";
            label13.RightToLeft = RightToLeft.Yes;
            label13.Size = new Size(94, 13);
            label13.TabIndex = 447;
            label13.Text = "المتبقي من الفصل";
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAIRT01
            // 
            txtAOAIRT01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAIRT01.BackColor = Color.FromArgb(255, 255, 192);
            txtAOAIRT01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAIRT01.Location = new Point(139, 51);
            txtAOAIRT01.MaxLength = 10;
            txtAOAIRT01.Name = "txtAOAIRT01";
            txtAOAIRT01.ReadOnly = true;
            txtAOAIRT01.RightToLeft = RightToLeft.Yes;
            txtAOAIRT01.Size = new Size(155, 20);
            txtAOAIRT01.TabIndex = 446;
            txtAOAIRT01.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.Black;
            label14.Location = new Point(562, 53);
            label14.Name = "label14";
            label14.RightToLeft = RightToLeft.Yes;
            label14.Size = new Size(98, 13);
            label14.TabIndex = 445;
            label14.Text = "المصروف من الفصل";
            label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAIST01
            // 
            txtAOAIST01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAIST01.BackColor = Color.FromArgb(255, 255, 192);
            txtAOAIST01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAIST01.Location = new Point(401, 49);
            txtAOAIST01.MaxLength = 10;
            txtAOAIST01.Name = "txtAOAIST01";
            txtAOAIST01.ReadOnly = true;
            txtAOAIST01.RightToLeft = RightToLeft.Yes;
            txtAOAIST01.Size = new Size(155, 20);
            txtAOAIST01.TabIndex = 444;
            txtAOAIST01.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label15.AutoSize = true;
            label15.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.Black;
            label15.Location = new Point(842, 50);
            label15.Name = "label15";
            label15.RightToLeft = RightToLeft.Yes;
            label15.Size = new Size(66, 13);
            label15.TabIndex = 443;
            label15.Text = "موازنة الفصل";
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAIBT01
            // 
            txtAOAIBT01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAIBT01.BackColor = Color.FromArgb(255, 255, 192);
            txtAOAIBT01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAIBT01.Location = new Point(678, 49);
            txtAOAIBT01.MaxLength = 10;
            txtAOAIBT01.Name = "txtAOAIBT01";
            txtAOAIBT01.ReadOnly = true;
            txtAOAIBT01.RightToLeft = RightToLeft.Yes;
            txtAOAIBT01.Size = new Size(155, 20);
            txtAOAIBT01.TabIndex = 442;
            txtAOAIBT01.TextAlign = HorizontalAlignment.Center;
            // 
            // combAONAME01T
            // 
            combAONAME01T.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            combAONAME01T.FormattingEnabled = true;
            combAONAME01T.Location = new Point(401, 25);
            combAONAME01T.MaxDropDownItems = 16;
            combAONAME01T.Name = "combAONAME01T";
            combAONAME01T.RightToLeft = RightToLeft.Yes;
            combAONAME01T.Size = new Size(276, 21);
            combAONAME01T.TabIndex = 436;
            combAONAME01T.SelectedValueChanged += new EventHandler(combAONAME01T_SelectedValueChanged);
            // 
            // combAOAINT01
            // 
            combAOAINT01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            combAOAINT01.FormattingEnabled = true;
            combAOAINT01.Location = new Point(760, 25);
            combAOAINT01.MaxDropDownItems = 16;
            combAOAINT01.Name = "combAOAINT01";
            combAOAINT01.RightToLeft = RightToLeft.Yes;
            combAOAINT01.Size = new Size(73, 21);
            combAOAINT01.TabIndex = 440;
            combAOAINT01.SelectedValueChanged += new EventHandler(combAOAINT01_SelectedValueChanged);
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.Black;
            label6.Location = new Point(846, 14);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new Size(64, 13);
            label6.TabIndex = 303;
            label6.Text = "رقم العملية:";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAONUMB01
            // 
            txtAONUMB01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAONUMB01.BackColor = SystemColors.Info;
            txtAONUMB01.BorderStyle = BorderStyle.FixedSingle;
            txtAONUMB01.Location = new Point(685, 11);
            txtAONUMB01.MaxLength = 10;
            txtAONUMB01.Name = "txtAONUMB01";
            txtAONUMB01.ReadOnly = true;
            txtAONUMB01.RightToLeft = RightToLeft.Yes;
            txtAONUMB01.Size = new Size(155, 20);
            txtAONUMB01.TabIndex = 302;
            txtAONUMB01.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtAOAIRF01);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtAOAISF01);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtAOAIBF01);
            groupBox1.Controls.Add(combAINAME01F);
            groupBox1.Controls.Add(combAOAINF01);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Font = new Font("Microsoft Sans Serif", 8F);
            groupBox1.Location = new Point(7, 45);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(919, 152);
            groupBox1.TabIndex = 442;
            groupBox1.TabStop = false;
            groupBox1.Text = "المنقول منه";
            // 
            // label23
            // 
            label23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label23.AutoSize = true;
            label23.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = Color.Black;
            label23.Location = new Point(685, 28);
            label23.Name = "label23";
            label23.RightToLeft = RightToLeft.Yes;
            label23.Size = new Size(36, 13);
            label23.TabIndex = 455;
            label23.Text = "الاسم";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label19.AutoSize = true;
            label19.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = Color.Black;
            label19.Location = new Point(839, 28);
            label19.Name = "label19";
            label19.RightToLeft = RightToLeft.Yes;
            label19.Size = new Size(56, 13);
            label19.TabIndex = 454;
            label19.Text = "رقم الفصل";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.Black;
            label5.Location = new Point(300, 50);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.Yes;
            label5.Size = new Size(94, 13);
            label5.TabIndex = 447;
            label5.Text = "المتبقي من الفصل";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAIRF01
            // 
            txtAOAIRF01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAIRF01.BackColor = Color.LemonChiffon;
            txtAOAIRF01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAIRF01.Location = new Point(139, 48);
            txtAOAIRF01.MaxLength = 10;
            txtAOAIRF01.Name = "txtAOAIRF01";
            txtAOAIRF01.ReadOnly = true;
            txtAOAIRF01.RightToLeft = RightToLeft.Yes;
            txtAOAIRF01.Size = new Size(155, 20);
            txtAOAIRF01.TabIndex = 446;
            txtAOAIRF01.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.Black;
            label4.Location = new Point(562, 50);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.Yes;
            label4.Size = new Size(98, 13);
            label4.TabIndex = 445;
            label4.Text = "المصروف من الفصل";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAISF01
            // 
            txtAOAISF01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAISF01.BackColor = Color.LemonChiffon;
            txtAOAISF01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAISF01.Location = new Point(401, 48);
            txtAOAISF01.MaxLength = 10;
            txtAOAISF01.Name = "txtAOAISF01";
            txtAOAISF01.ReadOnly = true;
            txtAOAISF01.RightToLeft = RightToLeft.Yes;
            txtAOAISF01.Size = new Size(155, 20);
            txtAOAISF01.TabIndex = 444;
            txtAOAISF01.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Black;
            label1.Location = new Point(839, 50);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(66, 13);
            label1.TabIndex = 443;
            label1.Text = "موازنة الفصل";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAOAIBF01
            // 
            txtAOAIBF01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAOAIBF01.BackColor = Color.LemonChiffon;
            txtAOAIBF01.BorderStyle = BorderStyle.FixedSingle;
            txtAOAIBF01.Location = new Point(678, 48);
            txtAOAIBF01.MaxLength = 10;
            txtAOAIBF01.Name = "txtAOAIBF01";
            txtAOAIBF01.ReadOnly = true;
            txtAOAIBF01.RightToLeft = RightToLeft.Yes;
            txtAOAIBF01.Size = new Size(155, 20);
            txtAOAIBF01.TabIndex = 442;
            txtAOAIBF01.TextAlign = HorizontalAlignment.Center;
            // 
            // combAINAME01F
            // 
            combAINAME01F.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            combAINAME01F.FormattingEnabled = true;
            combAINAME01F.Location = new Point(401, 25);
            combAINAME01F.MaxDropDownItems = 16;
            combAINAME01F.Name = "combAINAME01F";
            combAINAME01F.RightToLeft = RightToLeft.Yes;
            combAINAME01F.Size = new Size(278, 21);
            combAINAME01F.TabIndex = 436;
            combAINAME01F.SelectedValueChanged += new EventHandler(combAINAME01F_SelectedValueChanged);
            // 
            // combAOAINF01
            // 
            combAOAINF01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            combAOAINF01.FormattingEnabled = true;
            combAOAINF01.Location = new Point(760, 25);
            combAOAINF01.MaxDropDownItems = 16;
            combAOAINF01.Name = "combAOAINF01";
            combAOAINF01.RightToLeft = RightToLeft.Yes;
            combAOAINF01.Size = new Size(73, 21);
            combAOAINF01.TabIndex = 440;
            combAOAINF01.SelectedValueChanged += new EventHandler(combAOAINF01_SelectedValueChanged);
            // 
            // butDel01
            // 
            butDel01.BackColor = Color.Transparent;
            butDel01.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            butDel01.ImageAlign = ContentAlignment.TopLeft;
            butDel01.Location = new Point(53, 3);
            butDel01.Name = "butDel01";
            butDel01.Size = new Size(119, 36);
            butDel01.TabIndex = 456;
            butDel01.Text = "امحاء   ";
            butDel01.TextAlign = ContentAlignment.MiddleRight;
            butDel01.UseVisualStyleBackColor = false;
            butDel01.Click += new EventHandler(butDel01_Click);
            // 
            // panel8
            // 
            panel8.BackColor = Color.Transparent;
            panel8.Dock = DockStyle.Bottom;
            panel8.Location = new Point(12, 513);
            panel8.Name = "panel8";
            panel8.Size = new Size(945, 23);
            panel8.TabIndex = 351;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = SystemColors.Control;
            pnlBottom.Controls.Add(butDel01);
            pnlBottom.Controls.Add(butCancel);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(12, 536);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(945, 50);
            pnlBottom.TabIndex = 350;
            // 
            // butCancel
            // 
            butCancel.Anchor = AnchorStyles.Top;
            butCancel.BackColor = Color.Transparent;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Font = new Font("Tahoma", 8F);
            butCancel.ImageAlign = ContentAlignment.MiddleLeft;
            butCancel.Location = new Point(460, 3);
            butCancel.Name = "butCancel";
            butCancel.Padding = new Padding(5, 0, 0, 0);
            butCancel.Size = new Size(119, 36);
            butCancel.TabIndex = 1;
            butCancel.Text = "خروج";
            butCancel.UseVisualStyleBackColor = false;
            butCancel.Click += new EventHandler(btn_Cancel00_Click);
            // 
            // butSave
            // 
            butSave.Anchor = AnchorStyles.Bottom;
            butSave.BackColor = Color.Transparent;
            butSave.Font = new Font("Tahoma", 8F);
            butSave.ImageAlign = ContentAlignment.MiddleLeft;
            butSave.Location = new Point(598, 522);
            butSave.Name = "butSave";
            butSave.Padding = new Padding(2, 4, 2, 4);
            butSave.Size = new Size(90, 55);
            butSave.TabIndex = 430;
            butSave.Text = "حفظ";
            butSave.TextAlign = ContentAlignment.BottomRight;
            butSave.UseVisualStyleBackColor = false;
            butSave.Click += new EventHandler(butSave01_Click);
            // 
            // picLogo
            // 
            picLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            picLogo.BackColor = Color.Transparent;
            picLogo.BackgroundImage = Resources.MelvoLio_48x48x32;
            picLogo.BackgroundImageLayout = ImageLayout.None;
            picLogo.Location = new Point(12, 520);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(47, 47);
            picLogo.TabIndex = 431;
            picLogo.TabStop = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tbc);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(12, 12);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(945, 501);
            panel1.TabIndex = 432;
            // 
            // frmMovementIatimad_MA
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(969, 586);
            this.Controls.Add(panel1);
            this.Controls.Add(picLogo);
            this.Controls.Add(butSave);
            this.Controls.Add(panel8);
            this.Controls.Add(pnlBottom);
            this.Font = new Font("Tahoma", 8F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMovementIatimad_MA";
            this.Padding = new Padding(12, 12, 12, 0);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نموذج نقل اعتماد من فصل الى فصل";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(frmMovementIatimad_MA_FormClosing);
            this.Load += new EventHandler(frmMovementIatimad_MA_Load);
            tbc.ResumeLayout(false);
            tbc00.ResumeLayout(false);
            tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DGV00)).EndInit();
            tbc01.ResumeLayout(false);
            tbc01.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }   // public class
}   // namespace MelvoLio
