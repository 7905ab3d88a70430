/*
 * Records transfers of an amount from one chapter and band to another as rows of CSAHPT, through
 * two pages of one form whose tab headers are hidden. The list page fills DGV00 in Fill_Data00,
 * filtered by number prefix and by source and target chapter and band. The edit page shows one
 * record with paired number and name combos for each side. Choosing a chapter or band there loads
 * the AEAMTB sum from CSAEPT, the AGAMTB sum from CSAGPT and their difference. The flags bNACT00
 * and bNACT01 mute each page's combo handlers while code changes selections. sAHNUMB00, iRow00 and
 * iTRow00 carry the opened record's key and list position from the list to saving or deleting and
 * back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmMovementIatimad : Form
    {
        /// <summary>
        /// Stored AHNUMB text of the record opened for update, read by Fill_Data01 from hidden grid
        /// column 7. Upd_Data01 and Del_Data01 use it as the WHERE key, so it must be set before
        /// either runs.
        /// </summary>
        private string sAHNUMB00;

        /// <summary>
        /// Index of the grid row that was current when the edit page opened, or -1 when butNew00
        /// found no current row. After a save or delete the row at this same position is made
        /// current again, whatever record now sits there.
        /// </summary>
        private int iRow00;   //**  AHNUMB  **//
        /// <summary>
        /// First visible grid row when the edit page opened, restored after saving or deleting so
        /// the list scrolls back to where the user was.
        /// </summary>
        private int iTRow00;  //**  AHNUMB  **//
        
        /// <summary>
        /// Becomes true once tb01_LayOut has bound the edit page's chapter combos, so butNew00 and
        /// butUpd00 load those lists only on the first visit.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// While true, the list page's combo handlers return at once. Code sets it around every
        /// programmatic change to those combos, so rebinding a filter does not start a nested grid
        /// reload.
        /// </summary>
        private bool bNACT00;
        /// <summary>
        /// Same guard for the edit page. It is set while code fills or mirrors combos there, so one
        /// combo of a pair can copy its value into the other without the copy firing the handler
        /// back.
        /// </summary>
        private bool bNACT01;

        /// <summary>
        /// Backing table of DGV00. Fill_Data00 clears and refills this one instance every time
        /// instead of replacing it.
        /// </summary>
        private DataTable DT00;

        /// <summary>
        /// Row sources of the edit page's band combos, source side (F) and target side (T), for
        /// number lists and name lists. They are fields because the chapter handlers clear them
        /// before Fill_AHBNNF01 or Fill_AHBNNT01 refills them.
        /// </summary>
        private DataTable DTAHBNNF01;
        private DataTable DTAEBNAM01F;
        private DataTable DTAHBNNT01;
        private DataTable DTAEBNAM01T;

        /// <summary>
        /// Row sources of the list page's band filter combos, cleared and refilled whenever the
        /// matching chapter filter changes.
        /// </summary>
        private DataTable DTSAHBNNF00;
        private DataTable DTSAHBNNT00;
        public frmMovementIatimad()
        {
            // The designer setup must run first, because Initialize_User changes controls that
            // InitializeComponent creates.
            InitializeComponent();

            Initialize_User();    //***  Initialize_User ***//
        }
        //**********************//
        //***  Userr

        private void Initialize_User()
        {
            //****  Userr

            tbc.Appearance = TabAppearance.FlatButtons;
            // A one-pixel item height, with fixed sizing and flat buttons, leaves the tab headers
            // practically invisible. Pages are therefore switched only by code, for example
            // butNew00, butUpd00, saving and the close handler.
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            // Start with no edit lists bound and both handler guards off.
            bTL01 = false;
            bNACT00 = bNACT01 = false;

            // The grid shows only the designer columns, which bind to F00 to F07 through
            // DataPropertyName.
            DGV00.AutoGenerateColumns = false;


            // Every table exists from the start, so handlers can call Rows.Clear and Fill on them
            // without null checks.
            DT00 = new DataTable();

            DTAHBNNF01 = new DataTable();
            DTAEBNAM01F = new DataTable();
            DTAHBNNT01 = new DataTable();
            DTAEBNAM01T = new DataTable();

            DTSAHBNNF00 = new DataTable();
            DTSAHBNNT00 = new DataTable();
        }
        //********************//
        //***  Form Load   ***//

        private void frmMovementIatimad_Load(object sender, EventArgs e)
        {
            //*********************//
            //***  Panel Images ***//


            this.BackgroundImage = Properties.Resources.New_Pic01;
            // These assignments replace the images the designer gave butNew00 and butUpd00.
            btnSearch     .Image = Properties.Resources.Search;
            butNew00      .Image = Properties.Resources.Download_Database_icon_48;
            butUpd00      .Image = Properties.Resources.system_software_update_48;

            butCancel     .Image = Properties.Resources.icon_Del;
            butSave       .Image = Properties.Resources.accept_icon;
            butDel01      .Image = Properties.Resources.trash3_full_icon_48;
            pnlBottom     .BackgroundImage = Properties.Resources.frm_Bottom;


            //**********************//
            //***  Prepare Data  ***//

            //*********************//
            //***  ComboboxesN  ***//

            //SAHACNF00  Account From
            //SAHBNNF00  Band From
            //SAHACNT00  Account To
            //SAHBNNT00  Band To

            bNACT00 = true;

            // Bind the two chapter filter combos of the list page. bNACT00 is already set, so
            // binding does not run their SelectedValueChanged handlers or the grid reload those
            // handlers end with.
            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // F00 joins the number, shown without leading zeros through VAL and FORMAT, with the
            // trimmed name. F01 keeps the raw ACNUMB as the value that Fill_Data00 compares with
            // AHACNF and AHACNT.
            string sSQL = "SELECT FORMAT(VAL(ACNUMB),'#####')+' - '+TRIM(ACNAME) AS F00,"
                        + "ACNUMB AS F01 "
                        + "FROM CSACPT "
                        + "ORDER BY ACNUMB";

            oCom00.CommandText = sSQL;

            OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

            // This local DT00 hides the field of the same name. The field stays empty here and is
            // filled later by Fill_Data00.
            DataTable DT00 = new DataTable();

            oDad00.Fill(DT00);

            //Add Blank Row

            DataRow Row00 = DT00.NewRow();

            // A blank first row gives each combo an empty choice, which Fill_Data00 reads as no
            // filter.
            Row00[0] = "";
            Row00[1] = "";

            DT00.Rows.InsertAt(Row00, 0);

            // Each combo gets its own copy. Two controls bound to one DataTable share a position
            // in the form's BindingContext and would always show the same selection.
            DataTable DT01 = DT00.Copy();

            //***

            combSAHACNF00.DataSource = DT00;
            combSAHACNF00.DisplayMember = "F00";
            combSAHACNF00.ValueMember = "F01";

            combSAHACNT00.DataSource = DT01;
            combSAHACNT00.DisplayMember = "F00";
            combSAHACNT00.ValueMember = "F01";

            //*** Close / Dispose

            oDad00.Dispose();

            oCom00.Dispose();
            oCon00.Dispose();

            //***

            butSave.Enabled = false;
            // Save and delete stay disabled on the list page. tbc_SelectedIndexChanged enables
            // Save when the edit page is shown.
            butDel01.Enabled = false;

            // The guard is dropped before the single initial grid load, so later user changes to
            // the filters reach their handlers.
            bNACT00 = false;


            // First population of the list, with every filter blank, so all transfers are shown.
            Fill_Data00();    //***   Fill_Data00   ***//

        }
        //*********************//
        //***  Form Closing ***//

        private void frmMovementIatimad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the edit page becomes a return to the list: the tab is switched and the
            // close is cancelled, so a second close request from the list really closes the form.
            // Both guards are set so that no combo handler runs during the switch.
            if (tbc.SelectedTab != tbc00)
            {
                bNACT00 = true;
                bNACT01 = true;

                tbc.SelectedTab = tbc00;

                butSave.Enabled = false;
                butSave.Text = "حفظ";
                butDel01.Enabled = false;

                bNACT00 = false;
                bNACT01 = false;

                // Cancelling keeps the form open. Nothing entered on the edit page is written on
                // this path.
                e.Cancel = true;
            }
        }
        //***********************//
        //****   btn Cancel   ***//

        private void btn_Cancel00_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so on the edit page this button only goes back to the
            // list.
            this.Close();
        }
        //********************//
        //****  tb01 Layout ***//
        //   ***   tbc01   ***//

        private void tb01_LayOut()
        {
            //***

            bNACT01 = true;

            //**********************//
            //***  Prepare Data  ***//

            //*********************//
            //***  ComboboxesN  ***//

            //AHACNF01  Account From
            //AEBNAM01F  Band From

            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            // Binds the four chapter combos of the edit page, two per side, while bNACT01 keeps
            // their handlers silent. bTL01 makes callers run this once per form instance.
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // Name list: the trimmed name is displayed and the trimmed number is the value. The
            // number lists below use the same trimmed value, so a name combo and a number combo
            // can select the same row by value and mirror each other.
            string sSQL = "SELECT TRIM(ACNAME) AS F00,"
                        + "TRIM(ACNUMB) AS F01 "
                        + "FROM CSACPT "
                        + "ORDER BY ACNUMB";

            oCom00.CommandText = sSQL;

            OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

            DataTable DT00 = new DataTable();

            oDad00.Fill(DT00);

            //Add Blank Row

            DataRow Row00 = DT00.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DT00.Rows.InsertAt(Row00, 0);

            DataTable DT01 = DT00.Copy();

            //***

            combACNAME01F.DataSource = DT00;
            combACNAME01F.DisplayMember = "F00";
            combACNAME01F.ValueMember = "F01";

            combACNAME01T.DataSource = DT01;
            combACNAME01T.DisplayMember = "F00";
            combACNAME01T.ValueMember = "F01";

            // Number list: FORMAT over VAL drops leading zeros for display, while F01 stays the
            // trimmed stored text used as the key.
            sSQL = "SELECT FORMAT(VAL(ACNUMB),'##########') AS F00,"
                        + "TRIM(ACNUMB) AS F01 "
                        + "FROM CSACPT "
                        + "ORDER BY ACNUMB";

            oCom00.CommandText = sSQL;

            // The adapter is reused with the same command object, whose text now holds the second
            // query.
            oDad00.SelectCommand = oCom00;

            DataTable DT02 = new DataTable();

            oDad00.Fill(DT02);

            //Add Blank Row

            Row00 = DT02.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DT02.Rows.InsertAt(Row00, 0);

            DataTable DT03 = DT02.Copy();

            //***

            combAHACNF01.DataSource = DT02;
            combAHACNF01.DisplayMember = "F00";
            combAHACNF01.ValueMember = "F01";

            combAHACNT01.DataSource = DT03;
            combAHACNT01.DisplayMember = "F00";
            combAHACNT01.ValueMember = "F01";

            //****  Close / Dispose

            oDad00.Dispose();

            oCom00.Dispose();
            oCon00.Dispose();

            bNACT01 = false;

            // Marks the lists as loaded. Later visits skip this method, so the chapter lists are
            // not reloaded while the form stays open.
            bTL01 = true;
        }
        //**********************//
        //******  Clear  *******//

        private void tbc01_Clear()
        {
            //***

            bNACT01 = true;

            // Shows the number the next insert would get. Save_Data01 asks iGet_NextAHNUMB again
            // at insert time and stores that result, not this text.
            txtAHNUMB01.Text = iGet_NextAHNUMB().ToString();

            txtAHACBF01.Text = txtAHACSF01.Text = txtAHACRF01.Text = "";
            txtAHBNBF01.Text = txtAHBNSF01.Text = txtAHBNRF01.Text = "";

            txtAHACBT01.Text = txtAHACST01.Text = txtAHACRT01.Text = "";
            txtAHBNBT01.Text = txtAHBNST01.Text = txtAHBNRT01.Text = "";

            txtAHAMTB01.Text = "";
            txtAHANUM01.Text = "";
            txtAHREMK01.Text = "";

            // An empty SelectedValue selects the blank first row of each bound combo. With bNACT01
            // set, none of the chapter or band handlers run here.
            combAHACNF01.SelectedValue = "";
            combACNAME01F.SelectedValue = "";

            combAHBNNF01.SelectedValue = "";
            comAEBNAM01F.SelectedValue = "";

            combAHACNT01.SelectedValue = "";
            combACNAME01T.SelectedValue = "";

            combAHBNNT01.SelectedValue = "";
            comAEBNAM01T.SelectedValue = "";

            // Default date for a new record. Fill_Data01 overwrites it with the stored date when a
            // record is opened.
            dtpAHDATE01.Value = DateTime.Now;

            //****

            butSave.Text = "حفظ";
            // Restoring this caption sends butSave01_Click down the insert path. Fill_Data01 sets
            // the other caption for updates, and Delete stays off until then.
            butDel01.Enabled = false;

            tbc01.Text = "نقل اعتماد جديد";

            //***

            bNACT01 = false;
        }
        //************************//
        //****  combSAHACNF00  ***//

        private void combSAHACNF00_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT00)
                return;

            string sAhChapter00;

            // SelectedValue is null when there is no data source, and it can be the bound
            // DataRowView itself while binding is incomplete. Both cases count as no chapter.
            if (combSAHACNF00.SelectedValue == null)
                sAhChapter00 = "";
            else
                if (combSAHACNF00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhChapter00 = "";
                else
                    sAhChapter00 = combSAHACNF00.SelectedValue.ToString().Trim();

            //***

            bNACT00 = true;

            // The band filter list always starts empty and is refilled only when a chapter is
            // chosen. Clearing the chapter therefore leaves the bound band combo with no rows, and
            // its null value drops out of Fill_Data00.
            DTSAHBNNF00.Rows.Clear();

            if (sAhChapter00.Length > 0)
            {
                OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
                oCon00.Open();

                OleDbCommand oCom00 = oCon00.CreateCommand();

                // Lists the bands of the chosen chapter from CSAEPT. They are shown as number and
                // name and keyed by the trimmed AEBANN.
                string sSQL = "SELECT FORMAT(VAL(AEBANN),'#####')+' - '+TRIM(AEBNAM) AS F00,"
                            + "TRIM(AEBANN) AS F01 "
                            + "FROM CSAEPT "
                            + "WHERE AEACNB=? "
                            + "ORDER BY AEBANN";

                oCom00.CommandText = sSQL;
                // OLE DB binds parameters by position, so each ? is filled in the order of the
                // AddWithValue calls; the name passed is not used.
                oCom00.Parameters.AddWithValue("?", sAhChapter00);

                OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

                // Fill appends to the field table; it holds no old rows only because it was
                // cleared above.
                oDad00.Fill(DTSAHBNNF00);

                //Add Blank Row

                DataRow Row00 = DTSAHBNNF00.NewRow();

                Row00[0] = "";
                Row00[1] = "";

                DTSAHBNNF00.Rows.InsertAt(Row00, 0);


                //***

                combSAHBNNF00.DataSource = DTSAHBNNF00;
                combSAHBNNF00.DisplayMember = "F00";
                combSAHBNNF00.ValueMember = "F01";
                // Starting on the blank row means no band filter. bNACT00 stops this from running
                // Fill_Data00 a second time.
                combSAHBNNF00.SelectedIndex = 0;

                //****  Close / Dispose

                oDad00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();
            }

            //***

            bNACT00 = false;


            // One reload after the guard is dropped, using the new chapter and the reset band
            // filter.
            Fill_Data00();
        }
        //************************//
        //****  combSAHACNT00  ***//

        private void combSAHACNT00_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT00)
                return;

            // Target-side counterpart of the source chapter filter handler: the same steps on
            // combSAHACNT00, DTSAHBNNT00 and combSAHBNNT00.
            string sAhChapter00;

            if (combSAHACNT00.SelectedValue == null)
                sAhChapter00 = "";
            else
                if (combSAHACNT00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhChapter00 = "";
                else
                    sAhChapter00 = combSAHACNT00.SelectedValue.ToString().Trim();

            //***

            bNACT00 = true;

            DTSAHBNNT00.Rows.Clear();

            if (sAhChapter00.Length > 0)
            {
                OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
                oCon00.Open();

                OleDbCommand oCom00 = oCon00.CreateCommand();

                string sSQL = "SELECT FORMAT(VAL(AEBANN),'#####')+' - '+TRIM(AEBNAM) AS F00,"
                            + "TRIM(AEBANN) AS F01 "
                            + "FROM CSAEPT "
                            + "WHERE AEACNB=? "
                            + "ORDER BY AEBANN";

                oCom00.CommandText = sSQL;
                oCom00.Parameters.AddWithValue("?", sAhChapter00);

                OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

                oDad00.Fill(DTSAHBNNT00);

                //Add Blank Row

                DataRow Row00 = DTSAHBNNT00.NewRow();

                Row00[0] = "";
                Row00[1] = "";

                DTSAHBNNT00.Rows.InsertAt(Row00, 0);


                //***

                combSAHBNNT00.DataSource = DTSAHBNNT00;
                combSAHBNNT00.DisplayMember = "F00";
                combSAHBNNT00.ValueMember = "F01";
                combSAHBNNT00.SelectedIndex = 0;

                //****  Close / Dispose

                oDad00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();
            }

            //***

            bNACT00 = false;

            Fill_Data00();
        }
        //************************//
        //*****  combSAHBNNF00  ***//

        private void combSAHBNNF00_SelectedValueChanged(object sender, EventArgs e)
        {
            // A band change only reruns the list query. The guard skips it while a chapter handler
            // is rebinding this combo.
            if (bNACT00)
                return;

            Fill_Data00();
        }
        //************************//
        //*****  combSAHBNNT00  ***//

        private void combSAHBNNT00_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same as the source band filter, for the target band.
            if (bNACT00)
                return;

            Fill_Data00();
        }
        //************************//

        private void txtSAHNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so typing a number and pressing Enter runs the search without
            // the button.
            if (e.KeyChar == 13)
                Fill_Data00();
        }
        //*************************//
        //***   Fill_Data00()   ***//

        private void Fill_Data00()
        {
            //*** Prepare

            string sAhChapterF = "";

            // Rebuilds the list from CSAHPT under up to five optional filters: number prefix, and
            // source and target chapter and band. Each combo value is read the same way: null, the
            // bound-row object or blank all mean that filter is not applied.
            if (combSAHACNF00.SelectedValue == null)
                sAhChapterF = "";
            else
                if (combSAHACNF00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhChapterF = "";
                else
                    sAhChapterF = combSAHACNF00.SelectedValue.ToString().Trim();

            //***

            string sAhBandF = "";

            if (combSAHBNNF00.SelectedValue == null)
                sAhBandF = "";
            else
                if (combSAHBNNF00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhBandF = "";
                else
                    sAhBandF = combSAHBNNF00.SelectedValue.ToString().Trim();

            //***

            string sAhChapterT = "";

            if (combSAHACNT00.SelectedValue == null)
                sAhChapterT = "";
            else
                if (combSAHACNT00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhChapterT = "";
                else
                    sAhChapterT = combSAHACNT00.SelectedValue.ToString().Trim();

            //***

            string sAhBandT = "";

            if (combSAHBNNT00.SelectedValue == null)
                sAhBandT = "";
            else
                if (combSAHBNNT00.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAhBandT = "";
                else
                    sAhBandT = combSAHBNNT00.SelectedValue.ToString().Trim();
            
            
            //*****

            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // AHDATE is stored as yyyyMMdd text. The MID calls take characters 7-8, 5-6 and 1-4
            // and join them as dd/MM/yyyy for display.
            string sAHDATE    = "MID(AHDATE,7,2)+'/'+MID(AHDATE,5,2)+'/'+MID(AHDATE,1,4)";
            // A zero or non-numeric amount becomes null, so the grid cell is left blank instead of
            // showing 0.00.
            string sAHAMTB = "IIF(VAL(AHAMTB)=0,null,VAL(AHAMTB))";

            string sSQL = "";

            // Aliases F00 to F07 match the grid columns' DataPropertyName values. F07 keeps AHNUMB
            // unconverted in a hidden column, so Fill_Data01 can read the exact stored key.
            sSQL = "SELECT VAL(AHNUMB) AS F00,"
                 + sAHDATE    + " AS F01,"
                 + sAHAMTB + " AS F02,"
                 + "VAL(AHACNF) AS F03,"
                 + "VAL(AHBNNF) AS F04,"
                 + "VAL(AHACNT) AS F05,"
                 + "VAL(AHBNNT) AS F06,"
                 + "AHNUMB AS F07 "
                 + "FROM CSAHPT "
                 ;

            // The WHERE clause grows by one condition for each filter that has a value. The first
            // condition starts with WHERE and later ones join with AND. Parameters are added in
            // the same order as the conditions, because the placeholders are positional.
            string sWhrRow00 = "";

            if (txtSAHNUMB00.Text.Trim().Length > 0)
            {
                // The typed number is matched as a prefix of either the stored text or its numeric
                // value. The first parameter keeps the text as typed and the second trims it, both
                // ending in %. For example, typing 12 matches records whose number value is 12,
                // 120 or 1234.
                sWhrRow00 = "WHERE (AHNUMB LIKE ? OR VAL(AHNUMB) LIKE ?) ";
                oCom00.Parameters.AddWithValue("?", txtSAHNUMB00.Text + "%");
                oCom00.Parameters.AddWithValue("?", txtSAHNUMB00.Text.Trim() + "%");
            }

            // Chapter and band filters compare the combo's key with the stored column exactly.
            if (sAhChapterF.Length > 0)
            {
                if (sWhrRow00.Length == 0)
                    sWhrRow00 = "WHERE AHACNF=? ";
                else
                    sWhrRow00 = sWhrRow00 + "AND AHACNF=? ";
                oCom00.Parameters.AddWithValue("?", sAhChapterF);
            }

            if (sAhBandF.Length > 0)
            {
                if (sWhrRow00.Length == 0)
                    sWhrRow00 = "WHERE AHBNNF=? ";
                else
                    sWhrRow00 = sWhrRow00 + "AND AHBNNF=? ";
                oCom00.Parameters.AddWithValue("?", sAhBandF);
            }

            if (sAhChapterT.Length > 0)
            {
                if (sWhrRow00.Length == 0)
                    sWhrRow00 = "WHERE AHACNT=? ";
                else
                    sWhrRow00 = sWhrRow00 + "AND AHACNT=? ";
                oCom00.Parameters.AddWithValue("?", sAhChapterT);
            }

            if (sAhBandT.Length > 0)
            {
                if (sWhrRow00.Length == 0)
                    sWhrRow00 = "WHERE AHBNNT=? ";
                else
                    sWhrRow00 = sWhrRow00 + "AND AHBNNT=? ";
                oCom00.Parameters.AddWithValue("?", sAhBandT);
            }

            // With no filters the WHERE part is empty, and every transfer is listed in AHNUMB
            // order.
            sSQL = sSQL + sWhrRow00 + "ORDER BY AHNUMB";

            oCom00.CommandText = sSQL;

            OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

            // The same DataTable is cleared and refilled, so the grid keeps a single data source
            // object.
            DT00.Rows.Clear();

            oDad00.Fill(DT00);

            //***

            DGV00.SuspendLayout();

            // Layout is suspended around the rebinding so the grid is redrawn once.
            DGV00.DataSource = DT00;

            DGV00.ResumeLayout();


            //**  Close / Dispose

            oDad00.Dispose();

            oCom00.Dispose();
            oCon00.Dispose();

            //***

            txtSAHNUMB00.Width = DGV00.Columns[0].Width * 9 / 10;
            // Together with the width line above, this aligns the filter controls over their grid
            // columns. The grid is right-to-left, so column 0 sits at its right edge. A control's
            // left is the grid's right edge minus the widths of the columns to its right, minus
            // its own width, which is 90 percent of its column. For example, with column 0 at 100
            // pixels the number box is 90 wide and ends at the grid's right edge.
            txtSAHNUMB00.Left = DGV00.Left + DGV00.Width - txtSAHNUMB00.Width;

            // Column 3 holds the source chapter, so its filter combo is placed after subtracting
            // columns 0 to 2.
            combSAHACNF00.Width = DGV00.Columns[3].Width * 9 / 10;
            combSAHACNF00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width
                - combSAHACNF00.Width;

            combSAHBNNF00.Width = DGV00.Columns[4].Width * 9 / 10;
            combSAHBNNF00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width
                - DGV00.Columns[3].Width - combSAHACNF00.Width;

            combSAHACNT00.Width = DGV00.Columns[5].Width * 9 / 10;
            combSAHACNT00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width
                - DGV00.Columns[3].Width - DGV00.Columns[4].Width - combSAHACNF00.Width;

            combSAHBNNT00.Width = DGV00.Columns[6].Width * 9 / 10;
            combSAHBNNT00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width
                - DGV00.Columns[3].Width - DGV00.Columns[4].Width - DGV00.Columns[5].Width - combSAHACNF00.Width;
        }
        //***********************************//
        //*********     butNew00     *********//

        private void butNew00_Click(object sender, EventArgs e)
        {
            // Remember the list position so saving can return to it. -1 means no row was current.
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;  //**  AHNUMB  **//
            iRow00 = -1;
            if (DGV00.CurrentRow != null)
                iRow00 = DGV00.CurrentRow.Index;        //**  AHNUMB  **//

            // Switching tabs fires tbc_SelectedIndexChanged, which enables Save for the edit page.
            tbc.SelectedTab = tbc01;

            // The chapter lists are bound only on the first visit.
            if (!bTL01)
                tb01_LayOut();

            // Clear runs after the lists are bound, so every combo can be reset to its blank row.
            tbc01_Clear();
        }
        //***********************************//
        //*********     butUpd00     *********//

        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Update needs a current row. Its index, and the scroll position below, feed
            // Fill_Data01 and the return to the list.
            if (DGV00.CurrentRow == null)
                return;

            iRow00 = DGV00.CurrentRow.Index;        //**  AHNUMB  **//

            if (iRow00 < 0)
                return;

            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;  //**  AHNUMB  **//

            tbc.SelectedTab = tbc01;

            if (!bTL01)
                tb01_LayOut();

            // Clear first, then Fill_Data01 loads the selected record into the blank page. Clear
            // also fills the number box, which Fill_Data01 then overwrites.
            tbc01_Clear();

            Fill_Data01();
        }
        /// <summary>
        /// Loads the record at grid row iRow00 into the edit page and switches the page to update
        /// mode. It needs iRow00 to be a valid row index, as butUpd00 ensures.
        /// </summary>
        private void Fill_Data01()
        {
            //***

            sAHNUMB00 = DGV00.Rows[iRow00].Cells[7].Value.ToString();

            // The box shows the number through cls_Static.iValue, while sAHNUMB00 keeps the stored
            // text used by the later queries.
            txtAHNUMB01.Text = cls_Static.iValue(sAHNUMB00).ToString();

            //***

            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            string sSQL = "SELECT AHDATE,AHACNF,AHBNNF,AHACBF,AHBNBF,AHACSF,AHBNSF,AHACRF,"
                        + "AHBNRF,AHACNT,AHBNNT,AHACBT,AHBNBT,AHACST,AHBNST,"
                        + "AHACRT,AHBNRT,AHAMTB,AHANUM,AHREMK "
                        + "FROM CSAHPT "
                        + "WHERE AHNUMB=?";
            oCom00.CommandText = sSQL;
            oCom00.Parameters.AddWithValue("?", sAHNUMB00);

            // The reader stays open while the controls are set and is disposed on both branches
            // below.
            OleDbDataReader oRead00 = oCom00.ExecuteReader();

            string sAhChapter00;
            string sAhBand00F;
            string sAhBand00T;

            string sAHDATE;
            
            // With no matching record the page stays as tbc01_Clear left it, still in insert mode
            // with Delete disabled.
            if (!oRead00.Read())
            {
                oRead00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();
            }
            else
            {
                // Guard on: setting the chapter combos here must not run their handlers yet. Those
                // handlers rebuild the band lists, and the band keys are read and applied later.
                bNACT01 = true;

                //***

                sAHDATE = oRead00.GetValue(oRead00.GetOrdinal("AHDATE")).ToString().Trim();

                // ParseExact throws FormatException when the stored text is not exactly eight
                // characters in yyyyMMdd form.
                dtpAHDATE01.Value = DateTime.ParseExact(sAHDATE, "yyyyMMdd", null);

                //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACNF")).ToString().Trim();
                // Both combos of the pair get the same trimmed key. This works because tb01_LayOut
                // binds both with TRIM(ACNUMB) values.
                combAHACNF01.SelectedValue = sAhChapter00;
                combACNAME01F.SelectedValue = sAhChapter00;

                // Band keys are kept in locals and applied at the end, once the band lists for
                // these chapters exist.
                sAhBand00F = oRead00.GetValue(oRead00.GetOrdinal("AHBNNF")).ToString().Trim();

            //****

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACBF")).ToString().Trim();

                // Stored sums are shown through cls_Static.sDecDispValue. The chapter sums set
                // here are replaced later by the fresh sums the chapter handlers compute.
                txtAHACBF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNBF")).ToString().Trim();

                txtAHBNBF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACSF")).ToString().Trim();

                txtAHACSF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNSF")).ToString().Trim();

                txtAHBNSF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACRF")).ToString().Trim();

                txtAHACRF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNRF")).ToString().Trim();

                txtAHBNRF01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACNT")).ToString().Trim();

                // Target chapter: the same pairing as on the source side.
                combAHACNT01.SelectedValue = sAhChapter00;
                combACNAME01T.SelectedValue = sAhChapter00;

                // Target band key, applied at the end like the source one.
                sAhBand00T = oRead00.GetValue(oRead00.GetOrdinal("AHBNNT")).ToString().Trim();

            //****

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACBT")).ToString().Trim();

                txtAHACBT01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNBT")).ToString().Trim();

                txtAHBNBT01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACST")).ToString().Trim();

                txtAHACST01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNST")).ToString().Trim();

                txtAHBNST01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHACRT")).ToString().Trim();

                txtAHACRT01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHBNRT")).ToString().Trim();

                txtAHBNRT01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                sAhChapter00 = oRead00.GetValue(oRead00.GetOrdinal("AHAMTB")).ToString().Trim();

                // The transferred amount is shown in the same display format as the sums.
                txtAHAMTB01.Text = cls_Static.sDecDispValue(sAhChapter00);

            //***

                txtAHANUM01.Text   = oRead00.GetValue(oRead00.GetOrdinal("AHANUM")).ToString().Trim();
                txtAHREMK01.Text  = oRead00.GetValue(oRead00.GetOrdinal("AHREMK")).ToString().Trim();

                //***

                oRead00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();

                //***

                butSave.Text = "تعديل";
                // The changed Save caption is what butSave01_Click tests to call Upd_Data01
                // instead of Save_Data01. Delete is enabled only on this path.
                butDel01.Enabled = true;

                tbc01.Text = "تعديل نقل اعتماد";

                //***

                bNACT01 = false;

                // With the guard off, calling the handlers directly loads each chapter's band
                // lists. It also recomputes the chapter sums from the current CSAEPT and CSAGPT
                // rows, replacing the stored chapter sums shown above.
                combAHACNF01_SelectedValueChanged(null, null);
                combAHACNT01_SelectedValueChanged(null, null);

                //***

                combAHBNNF01.SelectedValue = sAhBand00F;
                // Selecting the bands now fires the band handlers, which mirror the name combos
                // and recompute the band sums. Done earlier, these selections would have been lost
                // when the chapter handlers reset the band combos to index 0. An empty stored band
                // selects the blank row and blanks the band sums.
                combAHBNNT01.SelectedValue = sAhBand00T;

            }
        }
        //************************//
        //****  combAHACNF01  ***//

        private void combAHACNF01_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // Handles a change of the source chapter number. It mirrors the key into the name
            // combo, empties both source band tables and reloads them together with the chapter
            // sums. A blank chapter only blanks the three chapter sum boxes.
            string sCHACNUMB;

            if (combAHACNF01.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combAHACNF01.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            DTAHBNNF01.Rows.Clear();
            DTAEBNAM01F.Rows.Clear();

            // bNACT01 is set, so this mirrored change does not run combACNAME01F's handler and the
            // lists load once.
            combACNAME01F.SelectedValue = sCHACNUMB;

            // Fill_AHBNNF01 needs both band tables already cleared, because its Fill calls append.
            if (sCHACNUMB.Length > 0)
                Fill_AHBNNF01(sCHACNUMB);
            else
                txtAHACBF01.Text = txtAHACSF01.Text = txtAHACRF01.Text = "";


            //***

            bNACT01 = false;

        }
        //************************//
        //****  combACNAME01F  ***//

        private void combACNAME01F_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // Partner of combAHACNF01_SelectedValueChanged for the name combo. Either combo can
            // drive the pair, and each copies the key into the other.
            string sCHACNUMB;

            if (combACNAME01F.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combACNAME01F.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combACNAME01F.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            DTAHBNNF01.Rows.Clear();
            DTAEBNAM01F.Rows.Clear();

            combAHACNF01.SelectedValue = sCHACNUMB;

            if (sCHACNUMB.Length > 0)
                Fill_AHBNNF01(sCHACNUMB);
            else
                txtAHACBF01.Text = txtAHACSF01.Text = txtAHACRF01.Text = "";


            //***

            bNACT01 = false;

        }
        //************************//
        //****  combAHACNT01  ***//

        private void combAHACNT01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01)
                return;

            // Target-side counterpart: the same steps on the target combos, DTAHBNNT01,
            // DTAEBNAM01T and the target sum boxes, loading through Fill_AHBNNT01.
            string sCHACNUMB;

            if (combAHACNT01.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combAHACNT01.SelectedValue.ToString().Trim();

            bNACT01 = true;

            DTAHBNNT01.Rows.Clear();
            DTAEBNAM01T.Rows.Clear();

            // The mirrored selection runs under the guard, as on the source side.
            combACNAME01T.SelectedValue = sCHACNUMB;

            if (sCHACNUMB.Length > 0)
                Fill_AHBNNT01(sCHACNUMB);
            else
                txtAHACBT01.Text = txtAHACST01.Text = txtAHACRT01.Text = "";

            bNACT01 = false;
        }
        //************************//
        //****  combACNAME01T  ***//

        private void combACNAME01T_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT01)
                return;

            // Name-combo partner of the target chapter handler above.
            string sCHACNUMB;

            if (combACNAME01T.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combACNAME01T.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combACNAME01T.SelectedValue.ToString().Trim();

            bNACT01 = true;

            DTAHBNNT01.Rows.Clear();
            DTAEBNAM01T.Rows.Clear();

            combAHACNT01.SelectedValue = sCHACNUMB;

            if (sCHACNUMB.Length > 0)
                Fill_AHBNNT01(sCHACNUMB);
            else
                txtAHACBT01.Text = txtAHACST01.Text = txtAHACRT01.Text = "";

            bNACT01 = false;
        }
        //***********************//
        //**** Fill_AHBNNF01  ***//

        private void Fill_AHBNNF01(string psACNUMB)
        {
            // Loads the source chapter's band name list, band number list and chapter sums. One
            // command and its single parameter, the chapter number, serve all four queries, each
            // of which has exactly one placeholder.
            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();
            // The parameter can be added before the text is set; only its position counts when the
            // command runs.
            oCom00.Parameters.AddWithValue("?", psACNUMB);

            string sSQL = "SELECT TRIM(AEBNAM) AS F00,"
                        + "TRIM(AEBANN) AS F01 "
                        + "FROM CSAEPT "
                        + "WHERE AEACNB=? "
                        + "ORDER BY AEBANN";

            oCom00.CommandText = sSQL;

            OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

            // Fill appends, so the caller must have cleared DTAEBNAM01F beforehand.
            oDad00.Fill(DTAEBNAM01F);

            //Add Blank Row

            DataRow Row00 = DTAEBNAM01F.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DTAEBNAM01F.Rows.InsertAt(Row00, 0);

            //***

            comAEBNAM01F.DataSource = DTAEBNAM01F;
            comAEBNAM01F.DisplayMember = "F00";
            comAEBNAM01F.ValueMember = "F01";
            // Each band combo starts on its blank row. The caller's guard keeps the band handlers
            // from running on this change.
            comAEBNAM01F.SelectedIndex = 0;

            //***

            sSQL = "SELECT FORMAT(VAL(AEBANN),'##########') AS F00,"
                 + "TRIM(AEBANN) AS F01 "
                 + "FROM CSAEPT "
                 + "WHERE AEACNB=? "
                 + "ORDER BY AEBANN";
            
            oCom00.CommandText = sSQL;

            oDad00.SelectCommand = oCom00;

            // Same adapter and command, now running the number-list query into DTAHBNNF01.
            oDad00.Fill(DTAHBNNF01);

            //Add Blank Row

            Row00 = DTAHBNNF01.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DTAHBNNF01.Rows.InsertAt(Row00, 0);

            //***

            combAHBNNF01.DataSource = DTAHBNNF01;
            combAHBNNF01.DisplayMember = "F00";
            combAHBNNF01.ValueMember = "F01";
            combAHBNNF01.SelectedIndex = 0;

            //***

            sSQL = "SELECT SUM(VAL(AEAMTB)) FROM CSAEPT WHERE "
                 + "AEACNB=?";
            // First sum: the total of VAL(AEAMTB) over every band of the chapter in CSAEPT.
            oCom00.CommandText = sSQL;

            OleDbDataReader oRead00 = oCom00.ExecuteReader();

            // An aggregate query returns one row even when nothing matches, with a null sum. The
            // else branch covers only a missing row.
            if (oRead00.Read())
                txtAHACBF01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
            else
                txtAHACBF01.Text = "";
            // The reader is closed before the same command runs again, since an OLE DB connection
            // holds one open reader at a time.
            oRead00.Close();

            //***

            sSQL = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT WHERE "
                 + "AGACNB=?";
            // Second sum: the total of VAL(AGAMTB) in CSAGPT for the same chapter number.
            oCom00.CommandText = sSQL;

            oRead00 = oCom00.ExecuteReader();

            if (oRead00.Read())
                txtAHACSF01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
            else
                txtAHACSF01.Text = "";
            // After this close, the third box is computed from the two boxes' text through
            // cls_Static.decValue, not from the query results. For example, 5000.00 and 1200.00
            // give 3800.00.
            oRead00.Close();

            //***

            txtAHACRF01.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAHACBF01.Text) - cls_Static.decValue(txtAHACSF01.Text));



            //**** Close / Dispose

            oRead00.Dispose();

            oDad00.Dispose();

            oCom00.Dispose();
            oCon00.Dispose();
        }
        //************************//
        //**** Fill_AHBNNT01  ***//

        private void Fill_AHBNNT01(string psACNUMB)
        {
            // Target-side twin of Fill_AHBNNF01. It fills DTAEBNAM01T, DTAHBNNT01 and the three
            // target chapter sum boxes, with the same single-parameter reuse.
            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();
            oCom00.Parameters.AddWithValue("?", psACNUMB);

            string sSQL = "SELECT TRIM(AEBNAM) AS F00,"
                        + "TRIM(AEBANN) AS F01 "
                        + "FROM CSAEPT "
                        + "WHERE AEACNB=? "
                        + "ORDER BY AEBANN";

            oCom00.CommandText = sSQL;

            OleDbDataAdapter oDad00 = new OleDbDataAdapter(oCom00);

            // The caller cleared DTAEBNAM01T, so this Fill does not stack onto old rows.
            oDad00.Fill(DTAEBNAM01T);

            //Add Blank Row

            DataRow Row00 = DTAEBNAM01T.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DTAEBNAM01T.Rows.InsertAt(Row00, 0);

            //***

            comAEBNAM01T.DataSource = DTAEBNAM01T;
            comAEBNAM01T.DisplayMember = "F00";
            comAEBNAM01T.ValueMember = "F01";
            comAEBNAM01T.SelectedIndex = 0;

            //***

            sSQL = "SELECT FORMAT(VAL(AEBANN),'##########') AS F00,"
                 + "TRIM(AEBANN) AS F01 "
                 + "FROM CSAEPT "
                 + "WHERE AEACNB=? "
                 + "ORDER BY AEBANN";
            
            oCom00.CommandText = sSQL;

            oDad00.SelectCommand = oCom00;

            oDad00.Fill(DTAHBNNT01);

            //Add Blank Row

            Row00 = DTAHBNNT01.NewRow();

            Row00[0] = "";
            Row00[1] = "";

            DTAHBNNT01.Rows.InsertAt(Row00, 0);

            //***

            combAHBNNT01.DataSource = DTAHBNNT01;
            combAHBNNT01.DisplayMember = "F00";
            combAHBNNT01.ValueMember = "F01";
            combAHBNNT01.SelectedIndex = 0;

            //***

            sSQL = "SELECT SUM(VAL(AEAMTB)) FROM CSAEPT WHERE AEACNB=?";
            
            // Target chapter sums follow: CSAEPT total, then CSAGPT total, then their difference.
            oCom00.CommandText = sSQL;

            OleDbDataReader oRead00 = oCom00.ExecuteReader();

            if (oRead00.Read())
                txtAHACBT01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
            else
                txtAHACBT01.Text = "";
            oRead00.Close();

            //***

            sSQL = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT WHERE AGACNB=?";
            oCom00.CommandText = sSQL;

            oRead00 = oCom00.ExecuteReader();

            if (oRead00.Read())
                txtAHACST01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
            else
                txtAHACST01.Text = "";
            oRead00.Close();

            //***

            txtAHACRT01.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAHACBT01.Text) - cls_Static.decValue(txtAHACST01.Text));

            //**** Close / Dispose

            oRead00.Dispose();

            oDad00.Dispose();

            oCom00.Dispose();
            oCon00.Dispose();

        }
        //************************//
        //****  combAHBNNF01  ***//

        private void combAHBNNF01_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // A source band change mirrors the key into the name combo, then recomputes the band
            // sums for the current source chapter. A blank band blanks them.
            string sBNNUMBF;

            if (combAHBNNF01.SelectedValue == null)
                sBNNUMBF = "";
            else
                if (combAHBNNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sBNNUMBF = "";
                else
                    sBNNUMBF = combAHBNNF01.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            // Mirroring under the guard keeps comAEBNAM01F_SelectedValueChanged from running the
            // same sum queries a second time.
            comAEBNAM01F.SelectedValue = sBNNUMBF;

            string sChapterF;

            // The chapter is read back from the number combo, because band sums are looked up by
            // chapter and band together.
            if (combAHACNF01.SelectedValue == null)
                sChapterF = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sChapterF = "";
                else
                    sChapterF = combAHACNF01.SelectedValue.ToString().Trim();

            // Called with the guard still set, so nothing it changes triggers another handler.
            Fill_BandValuesF01(sChapterF, sBNNUMBF);

            //***

            bNACT01 = false;
        }
        //************************//
        //****  comAEBNAM01F  ***//

        private void comAEBNAM01F_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // Name-side partner of the source band handler, with the same steps in the other
            // direction.
            string sBNNUMBF;

            if (comAEBNAM01F.SelectedValue == null)
                sBNNUMBF = "";
            else
                if (comAEBNAM01F.SelectedValue.ToString() == "System.Data.DataRowView")
                    sBNNUMBF = "";
                else
                    sBNNUMBF = comAEBNAM01F.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            // Copy the band key into the number combo so both show the same band.
            combAHBNNF01.SelectedValue = sBNNUMBF;

            string sCHACNUMB;

            if (combAHACNF01.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combAHACNF01.SelectedValue.ToString().Trim();

            Fill_BandValuesF01(sCHACNUMB, sBNNUMBF);

            //***

            bNACT01 = false;
        }
        //************************//
        //****  combAHBNNT01  ***//

        private void combAHBNNT01_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // Target band counterpart: it mirrors into comAEBNAM01T and fills the target band
            // sums.
            string sBNNUMBT;

            if (combAHBNNT01.SelectedValue == null)
                sBNNUMBT = "";
            else
                if (combAHBNNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sBNNUMBT = "";
                else
                    sBNNUMBT = combAHBNNT01.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            comAEBNAM01T.SelectedValue = sBNNUMBT;

            string sChapterT;

            if (combAHACNT01.SelectedValue == null)
                sChapterT = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sChapterT = "";
                else
                    sChapterT = combAHACNT01.SelectedValue.ToString().Trim();

            // The target chapter read above is passed with the band so both target queries match
            // on both.
            Fill_BandValuesT01(sChapterT, sBNNUMBT);

            //***

            bNACT01 = false;
        }
        //************************//
        //****  comAEBNAM01T  ***//

        private void comAEBNAM01T_SelectedValueChanged(object sender, EventArgs e)
        {
            //***

            if (bNACT01)
                return;

            // Name-side partner of the target band handler.
            string sBNNUMBT;

            if (comAEBNAM01T.SelectedValue == null)
                sBNNUMBT = "";
            else
                if (comAEBNAM01T.SelectedValue.ToString() == "System.Data.DataRowView")
                    sBNNUMBT = "";
                else
                    sBNNUMBT = comAEBNAM01T.SelectedValue.ToString().Trim();

            //***

            bNACT01 = true;

            combAHBNNT01.SelectedValue = sBNNUMBT;

            string sCHACNUMB;

            if (combAHACNT01.SelectedValue == null)
                sCHACNUMB = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sCHACNUMB = "";
                else
                    sCHACNUMB = combAHACNT01.SelectedValue.ToString().Trim();

            Fill_BandValuesT01(sCHACNUMB, sBNNUMBT);

            //***

            bNACT01 = false;
        }
        //******************************//
        //**** Fill_BandValuesF01()  ***//

        private void Fill_BandValuesF01(string psACNUMB, string psAEBANN)
        {
            
            // A blank band clears the three band boxes without a database call.
            if (psAEBANN.Length == 0)
                txtAHBNBF01.Text = txtAHBNSF01.Text = txtAHBNRF01.Text = "";
            else
            {
                OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
                oCon00.Open();

                OleDbCommand oCom00 = oCon00.CreateCommand();
                // Parameters go in the order chapter, band. That matches both AEACNB=? AND
                // AEBANN=? and AGACNB=? AND AGBANN=?, so the two queries reuse them unchanged.
                oCom00.Parameters.AddWithValue("?", psACNUMB);
                oCom00.Parameters.AddWithValue("?", psAEBANN);

                string sSQL;

                sSQL = "SELECT SUM(VAL(AEAMTB)) FROM CSAEPT WHERE "
                     + "AEACNB=? AND "
                     + "AEBANN=?";

                oCom00.CommandText = sSQL;

                // Band sum from CSAEPT, limited to one band of the chapter.
                OleDbDataReader oRead00 = oCom00.ExecuteReader();

                if (oRead00.Read())
                    txtAHBNBF01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
                else
                    txtAHBNBF01.Text = "";
                oRead00.Close();

                //***

                sSQL = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT WHERE "
                     + "AGACNB=? AND "
                     + "AGBANN=?";

                // The same two parameters serve the CSAGPT query.
                oCom00.CommandText = sSQL;

                oRead00 = oCom00.ExecuteReader();

                if (oRead00.Read())
                    txtAHBNSF01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
                else
                    txtAHBNSF01.Text = "";
                // The third box is the difference of the two boxes. For example, 800.00 and 300.00
                // give 500.00.
                oRead00.Close();


                //***
                txtAHBNRF01.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAHBNBF01.Text) - cls_Static.decValue(txtAHBNSF01.Text));

                //***

                oRead00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();
            }
        }
        //******************************//
        //**** Fill_BandValuesT01()  ***//

        private void Fill_BandValuesT01(string psACNUMB, string psAEBANN)
        {
            // Target-side twin of Fill_BandValuesF01, writing to the target band boxes.
            if (psAEBANN.Length == 0)
                txtAHBNBT01.Text = txtAHBNST01.Text = txtAHBNRT01.Text = "";
            else
            {
                OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
                oCon00.Open();

                OleDbCommand oCom00 = oCon00.CreateCommand();
                // Same chapter-then-band order as on the source side.
                oCom00.Parameters.AddWithValue("?", psACNUMB);
                oCom00.Parameters.AddWithValue("?", psAEBANN);

                string sSQL;

                sSQL = "SELECT SUM(VAL(AEAMTB)) FROM CSAEPT WHERE "
                     + "AEACNB=? AND "
                     + "AEBANN=?";
                oCom00.CommandText = sSQL;

                OleDbDataReader oRead00 = oCom00.ExecuteReader();

                if (oRead00.Read())
                    txtAHBNBT01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
                else
                    txtAHBNBT01.Text = "";
                oRead00.Close();

                //***

                sSQL = "SELECT SUM(VAL(AGAMTB)) FROM CSAGPT WHERE "
                     + "AGACNB=? AND "
                     + "AGBANN=?";
                oCom00.CommandText = sSQL;

                oRead00 = oCom00.ExecuteReader();

                if (oRead00.Read())
                    txtAHBNST01.Text = cls_Static.sDecDispValue(oRead00.GetValue(0).ToString());
                else
                    txtAHBNST01.Text = "";
                oRead00.Close();


                //***
                txtAHBNRT01.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAHBNBT01.Text) - cls_Static.decValue(txtAHBNST01.Text));

                //***

                oRead00.Dispose();

                oCom00.Dispose();
                oCon00.Dispose();
            }
        }






        //*****************************//
        //***** butSave01 Click   *****//

        private void butSave01_Click(object sender, EventArgs e)
        {
            // Validation runs before any confirmation, so a rejected form shows only the field
            // message and focuses the offending control.
            if (!bOK01())
                return;

            // The caption set by Fill_Data01 marks an opened record. Any other caption, such as
            // the one tbc01_Clear sets, means insert.
            if (butSave.Text == "تعديل")
            {
                // Cancelling the confirmation leaves the user on the edit page with nothing
                // written.
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                Upd_Data01();
            }
            else
            {
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                Save_Data01();
            }

            // Back on the list, the grid is reloaded so the new or changed row appears. Then the
            // saved scroll row and current row are restored if they are still within the row
            // count.
            tbc.SelectedTab = tbc00;

            Fill_Data00();

            // Both checks allow for a shorter list. The saved values are row positions, so the
            // restored row holds whatever record now sits at that index.
            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)    //**  AHNUMB  **//
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;
            //***
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)  //**  AHNUMB  **//
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }
        //**************************//
        private bool bOK01()
        {
            //***

            string sAHACNF;

            // Rules: both chapters are required; bands are either both chosen or both blank; the
            // amount must not read as zero. For example, a source band without a target band fails
            // the first band check and focuses the target band combo.
            if (combAHACNF01.SelectedValue == null)
                sAHACNF = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNF = "";
                else
                    sAHACNF = combAHACNF01.SelectedValue.ToString().Trim();

            if (sAHACNF.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل المنقول منه");
                combAHACNF01.Focus();
                return false;
            }

            //***

            string sAHACNT;

            if (combAHACNT01.SelectedValue == null)
                sAHACNT = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNT = "";
                else
                    sAHACNT = combAHACNT01.SelectedValue.ToString().Trim();

            if (sAHACNT.Length == 0)
            {
                MessageBox.Show("يجب ادخال الفصل المنقول اليه");
                combAHACNT01.Focus();
                return false;
            }

            //***

            string sAHBNNF;

            if (combAHBNNF01.SelectedValue == null)
                sAHBNNF = "";
            else
                if (combAHBNNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNF = "";
                else
                    sAHBNNF = combAHBNNF01.SelectedValue.ToString().Trim();

            //***

            string sAHBNNT;

            if (combAHBNNT01.SelectedValue == null)
                sAHBNNT = "";
            else
                if (combAHBNNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNT = "";
                else
                    sAHBNNT = combAHBNNT01.SelectedValue.ToString().Trim();

            //***

            if (sAHBNNF.Length > 0 && sAHBNNT.Length == 0)
            {
                // A band on only one side is rejected; each message focuses the missing combo.
                MessageBox.Show("يجب ادخال البند المنقول اليه");
                combAHBNNT01.Focus();
                return false;
            }

            //***

            if (sAHBNNF.Length == 0 && sAHBNNT.Length > 0)
            {
                MessageBox.Show("يجب ادخال البند المنقول منه");
                combAHBNNF01.Focus();
                return false;
            }
            


            // cls_Static.decValue reads the amount text, and a zero result stops the save.
            if (cls_Static.decValue(txtAHAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة المنقولة");
                txtAHAMTB01.Focus();
                return false;
            }


            return true;
        }
        //****************************//
        private void Save_Data01()
        {

            //***

            string sAHACNF;

            // Reads the four keys with the same null and DataRowView rules as bOK01, so the values
            // written are the ones that passed validation.
            if (combAHACNF01.SelectedValue == null)
                sAHACNF = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNF = "";
                else
                    sAHACNF = combAHACNF01.SelectedValue.ToString().Trim();

            //***

            string sAHACNT;

            if (combAHACNT01.SelectedValue == null)
                sAHACNT = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNT = "";
                else
                    sAHACNT = combAHACNT01.SelectedValue.ToString().Trim();

            //***

            string sAHBNNF;

            if (combAHBNNF01.SelectedValue == null)
                sAHBNNF = "";
            else
                if (combAHBNNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNF = "";
                else
                    sAHBNNF = combAHBNNF01.SelectedValue.ToString().Trim();

            //***

            string sAHBNNT;

            if (combAHBNNT01.SelectedValue == null)
                sAHBNNT = "";
            else
                if (combAHBNNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNT = "";
                else
                    sAHBNNT = combAHBNNT01.SelectedValue.ToString().Trim();


            //***

            string sAHDATE = dtpAHDATE01.Value.ToString("yyyyMMdd");


            //***

            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // The key is the next number padded to ten digits, for example 42 becomes 0000000042.
            // With a fixed width, text order equals number order for the ORDER BY and TOP 1
            // queries on AHNUMB.
            string sAHNUMB = iGet_NextAHNUMB().ToString("0000000000");

            // 25 columns and 25 placeholders. The AddWithValue calls below must keep exactly this
            // column order.
            string sSQL = "INSERT INTO CSAHPT ("
                        + "AHNUMB,AHDATE,AHACNF,AHBNNF,AHACBF,AHBNBF,AHACSF,AHBNSF,"
                        + "AHACRF,AHBNRF,AHACNT,AHBNNT,AHACBT,AHBNBT,AHACST,AHBNST,"
                        + "AHACRT,AHBNRT,AHAMTB,AHANUM,AHREMK,AHUPDU,AHUPDD,AHCRTU,AHCRTD) VALUES("
                        + "?,?,?,?,?,?,?,?,"
                        + "?,?,?,?,?,?,?,?,"
                        + "?,?,?,?,?,?,?,?,?)";

            oCom00.CommandText = sSQL;

            oCom00.Parameters.AddWithValue("?", sAHNUMB);
            oCom00.Parameters.AddWithValue("?", sAHDATE);
            oCom00.Parameters.AddWithValue("?", sAHACNF);
            oCom00.Parameters.AddWithValue("?", sAHBNNF);
            // Sum boxes are turned back into stored text through cls_Static.sDecStoredValue, so
            // the record keeps the sums as shown at save time.
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACBF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNBF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACSF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNSF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACRF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNRF01.Text));
            oCom00.Parameters.AddWithValue("?", sAHACNT);
            oCom00.Parameters.AddWithValue("?", sAHBNNT);
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACBT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNBT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACST01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNST01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACRT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNRT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHAMTB01.Text));
            // Free text is stored as typed, within the designer limits of 100 and 250 characters.
            oCom00.Parameters.AddWithValue("?", txtAHANUM01.Text);
            oCom00.Parameters.AddWithValue("?", txtAHREMK01.Text);
            // On insert the update user and date stay empty. The creator columns get the current
            // user, or an empty string when none is set, and today's date as yyyyMMdd.
            oCom00.Parameters.AddWithValue("?", "");
            oCom00.Parameters.AddWithValue("?", "");
            oCom00.Parameters.AddWithValue("?", cls_Static.sBBUSER ?? "");
            oCom00.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyyMMdd"));

            // A single statement with no transaction; if it throws, the caller does not switch
            // back to the list.
            oCom00.ExecuteNonQuery();


            //***

            oCom00.Dispose();
            oCon00.Dispose();

        }
        //****************************//
        private void Upd_Data01()
        {

            //***

            string sAHACNF;

            // Writes the page back over the record keyed by sAHNUMB00, reading the keys with the
            // same rules as bOK01.
            if (combAHACNF01.SelectedValue == null)
                sAHACNF = "";
            else
                if (combAHACNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNF = "";
                else
                    sAHACNF = combAHACNF01.SelectedValue.ToString().Trim();

            //***

            string sAHACNT;

            if (combAHACNT01.SelectedValue == null)
                sAHACNT = "";
            else
                if (combAHACNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHACNT = "";
                else
                    sAHACNT = combAHACNT01.SelectedValue.ToString().Trim();

            //***

            string sAHBNNF;

            if (combAHBNNF01.SelectedValue == null)
                sAHBNNF = "";
            else
                if (combAHBNNF01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNF = "";
                else
                    sAHBNNF = combAHBNNF01.SelectedValue.ToString().Trim();

            //***

            string sAHBNNT;

            if (combAHBNNT01.SelectedValue == null)
                sAHBNNT = "";
            else
                if (combAHBNNT01.SelectedValue.ToString() == "System.Data.DataRowView")
                    sAHBNNT = "";
                else
                    sAHBNNT = combAHBNNT01.SelectedValue.ToString().Trim();


            //***

            string sAHDATE = dtpAHDATE01.Value.ToString("yyyyMMdd");

            //***

            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // 22 SET columns followed by the key. The creator columns keep the values written at
            // insert.
            string sSQL = "UPDATE CSAHPT SET "
                        + "AHDATE=?,"
                        + "AHACNF=?,"
                        + "AHBNNF=?,"
                        + "AHACBF=?,"
                        + "AHBNBF=?,"
                        + "AHACSF=?,"
                        + "AHBNSF=?,"
                        + "AHACRF=?,"
                        + "AHBNRF=?,"
                        + "AHACNT=?,"
                        + "AHBNNT=?,"
                        + "AHACBT=?,"
                        + "AHBNBT=?,"
                        + "AHACST=?,"
                        + "AHBNST=?,"
                        + "AHACRT=?,"
                        + "AHBNRT=?,"
                        + "AHAMTB=?,"
                        + "AHANUM=?,"
                        + "AHREMK=?,"
                        + "AHUPDU=?,"
                        + "AHUPDD=? "

                    
                        + "WHERE AHNUMB=?"
                        ;

            oCom00.CommandText = sSQL;

            // Parameter order follows the SET list exactly, with the key last.
            oCom00.Parameters.AddWithValue("?", sAHDATE);
            oCom00.Parameters.AddWithValue("?", sAHACNF);
            oCom00.Parameters.AddWithValue("?", sAHBNNF);
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACBF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNBF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACSF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNSF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACRF01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNRF01.Text));
            oCom00.Parameters.AddWithValue("?", sAHACNT);
            oCom00.Parameters.AddWithValue("?", sAHBNNT);
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACBT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNBT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACST01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNST01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHACRT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHBNRT01.Text));
            oCom00.Parameters.AddWithValue("?", cls_Static.sDecStoredValue(txtAHAMTB01.Text));
            oCom00.Parameters.AddWithValue("?", txtAHANUM01.Text);
            oCom00.Parameters.AddWithValue("?", txtAHREMK01.Text);
            oCom00.Parameters.AddWithValue("?", cls_Static.sBBUSER ?? "");
            oCom00.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyyMMdd"));
            // The key is the stored text from the hidden grid column, so the WHERE matches it
            // exactly, padding included.
            oCom00.Parameters.AddWithValue("?", sAHNUMB00 ?? "");

            oCom00.ExecuteNonQuery();


            //***

            oCom00.Dispose();
            oCon00.Dispose();

        }
        //**************************//
        //*    iGet_NextAHNUMB    *//

        private int iGet_NextAHNUMB()
        {
            //***
            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            // Takes the highest stored AHNUMB and adds one, or returns 1 when the table is empty.
            // For example, a top value of 0000000041, read through cls_Static.iValue, yields 42.
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            // TOP 1 with a descending order returns only the largest key.
            string sSQL = "SELECT TOP 1 AHNUMB FROM CSAHPT ORDER BY AHNUMB DESC";

            oCom00.CommandText = sSQL;

            OleDbDataReader oRead00 = oCom00.ExecuteReader();

            int iNewNo = 1;

            // The value is trimmed before conversion.
            if (oRead00.Read())
                iNewNo = cls_Static.iValue(oRead00.GetValue(oRead00.GetOrdinal("AHNUMB")).ToString().Trim()) + 1;

            //***            
            oRead00 .Dispose();
            oCom00 .Dispose();
            oCon00 .Dispose();

            return iNewNo;
        }
        //*********************//
        //***   butDel01    ***//

        private void butDel01_Click(object sender, EventArgs e)
        {
            // Deletes the opened record after confirmation, then returns to the list the same way
            // saving does.
            if (!bOKDel01())
                return;

            if (MessageBox.Show("Confirm ? ", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;


            // Del_Data01 removes the row keyed by sAHNUMB00. Fill_Data01 sets that key when the
            // record is opened, and the delete button is enabled only after that.
            Del_Data01();


            // Switching tabs also runs tbc_SelectedIndexChanged, which disables Save and Delete on
            // the list page.
            tbc.SelectedTab = tbc00;

            if (butSave.Enabled)
                butSave.Enabled = false;

            if (butDel01.Enabled)
                butDel01.Enabled = false;

            Fill_Data00();

            if (iTRow00 >= 0 && DGV00.Rows.Count > iTRow00)     //**  AHNUMB  **//
                DGV00.FirstDisplayedScrollingRowIndex = iTRow00;

            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00)   //**  AHNUMB  **//
                DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];
        }

        /// <summary>
        /// Returns true in every case, so the confirmation box is the only step before the delete.
        /// </summary>
        private bool bOKDel01()
        {

            return true;
        }

        //***********************//
        private void Del_Data01()
        {
            // One DELETE on its own connection, matched on the stored key text.
            OleDbConnection oCon00 = new OleDbConnection(cls_Static.sConStr);
            oCon00.Open();

            OleDbCommand oCom00 = oCon00.CreateCommand();

            string sSQL = "DELETE FROM CSAHPT WHERE AHNUMB=?";   //**  AHNUMB  **//

            oCom00.CommandText = sSQL;
            // An unset key is sent as an empty string.
            oCom00.Parameters.AddWithValue("?", sAHNUMB00 ?? "");

            oCom00.ExecuteNonQuery();

            oCom00.Dispose();
            oCon00.Dispose();
        }

        //***********************//
        //**  Search Click  **//

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs the same filtered query as the Enter key and the filter combos.
            Fill_Data00();
        }
        //***********************//

        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every page switch, whether from a button or from code. The list keeps Save
            // and Delete off. The edit page enables Save and leaves Delete as tbc01_Clear or
            // Fill_Data01 set it.
            if ( tbc.SelectedTab == tbc00 )
            {
                butSave.Enabled  = butDel01.Enabled = false;
                butCancel.Text = "خروج";
            }
            else
            {
                // The cancel button's caption changes with the page. Its click always calls Close,
                // which FormClosing turns into a return to the list while the edit page is shown.
                butSave.Enabled = true;
                butCancel.Text = "إنهاء";
            }
        }
    }
}
