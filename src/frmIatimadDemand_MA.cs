/*
 * Records, edits, deletes and prints requests to move amounts from one numbered CSAIPT entry to
 * another: each request is a CSASPT header keyed by a zero-padded ASNUMB plus CSATPT lines keyed
 * by ATASNB and ATINDX. The tab headers are hidden, so the buttons drive navigation: tbc00 lists
 * all requests through DT00, and tbc01 edits one request in DGV01. butNew00 and butUpd00 both call
 * tbc01_Clear; butUpd00 then calls Fill_Data01, which sets sASNUMB00, and butSave01 chooses insert
 * or update from whether sASNUMB00 is empty. Saving, deleting and cancelling all return to tbc00
 * and reload the list while keeping its scroll position and current row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class frmIatimadDemand_MA : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Key of the request open on tbc01, as the raw zero-padded ASNUMB text. An empty string
        /// means the page holds a new request, so butSave01_Click calls Save_Data01; any other
        /// value selects Upd_Data01 and is the target of every WHERE clause there and in
        /// Del_Data01.
        /// </summary>
        private String sASNUMB00;
        /// <summary>
        /// Index of the DGV00 row chosen by butUpd00 or butExtract. Fill_Data01 reads the key from
        /// it, and Extract00 reads the printed date from it, so it must be set before either of
        /// those runs.
        /// </summary>
        private Int32 iRow00;
        /// <summary>
        /// Gates the list reload when leaving tbc01 through cancel or closing. Save and delete
        /// reload unconditionally and do not consult it.
        /// </summary>
        private Boolean bRefresh00;
        /// <summary>
        /// True once DGV01 has its column setup; butNew00 and butUpd00 call tbc01_Layout only while
        /// it is false, so the setup runs once.
        /// </summary>
        private Boolean bTL01;
        /// <summary>
        /// Backing table of DGV00. The same instance is cleared and refilled by Fill_Data00, so the
        /// grid binding survives each reload.
        /// </summary>
        private DataTable DT00;

        #endregion

        #region Constructor

        public frmIatimadDemand_MA()
        {
            // Builds the designer controls; all data loading waits for the Load event.
            InitializeComponent();
        } // frmIatimadDemand_MA()

        #endregion

        #region General Events

        private void frmIatimadDemand_MA_Load(object sender, EventArgs e)
        {
            // Load Tabs ***************************************************************************
            tbc.Appearance = TabAppearance.FlatButtons;
            // A one-pixel item height with fixed sizing and flat buttons hides the tab strip, so
            // the user can change pages only through the form's buttons.
            tbc.ItemSize = new Size(0, 1);
            // Fixed size mode is what makes the 1-pixel ItemSize take effect; without it the tabs
            // size to their text and show again.
            tbc.SizeMode = TabSizeMode.Fixed;
            // Load data grid views ****************************************************************
            DGV00.AutoGenerateColumns = false;
            // Set switches ************************************************************************
            bRefresh00 = bTL01 = false;
            // Fill data table 
            DT00 = new DataTable();
            // Load grid view
            Fill_Data00();
            // Add columns to DGV01
            DGV01.AddCol_Numeric(10);
            // The six AddCol calls follow the order and kinds of DGV01's six visible designer
            // columns: number, read-only text, two decimals, number, read-only text.
            DGV01.AddCol_NullCls();
            // The two decimal entries line up with the balance and amount columns, cells 2 and 3.
            DGV01.AddCol_Decimal(15);
            // Second decimal entry, for the amount to move (cell 3).
            DGV01.AddCol_Decimal(15);
            // Numeric entry for the target number in cell 4, matching the source number in cell 0.
            DGV01.AddCol_Numeric(10);
            // Text entry for the target title in cell 5, which DGV00_AfterEdit fills by lookup.
            DGV01.AddCol_NullCls();
            // Same value as in tbc01_Layout; both places must stay in step.
            DGV01.lDGVType = 2;
            // Setting the flag here means tbc01_Layout does not add the columns a second time when
            // a page is first opened.
            bTL01 = true;
        } // frmIatimadDemand_MA_Load()

        /// <summary>
        /// Turns the close button into a back button while tbc01 is showing; the form closes only
        /// from tbc00.
        /// </summary>
        private void frmIatimadDemand_MA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the edit page is intercepted; on tbc00 the close proceeds normally.
            if (tbc.SelectedTab != tbc00)
            {
                // Switches to the list first so the refresh below works on the visible grid.
                tbc.SelectedTab = tbc00;
                // Same refresh sequence as in butcancel01_Click, guarded by the same flag.
                if (bRefresh00)
                {
                    // FirstDisplayedScrollingRowIndex is -1 on an empty grid, which the >= 0 check
                    // below screens out.
                    Int32 iOldFirstDis = DGV00.FirstDisplayedScrollingRowIndex;
                    // -1 means no current row; it keeps the restore step from running.
                    Int32 iOldRow = -1;
                    // Read before Fill_Data00, because rebinding resets the current row.
                    if (DGV00.CurrentRow != null) iOldRow = DGV00.CurrentRow.Index;
                    // Reloads DT00 from the database; the grid rows are rebuilt from it.
                    Fill_Data00();
                    // Restored only while the old index still exists, since the reload may return
                    // fewer rows than before.
                    if (iOldFirstDis >= 0 && DGV00.Rows.Count > iOldFirstDis) DGV00.FirstDisplayedScrollingRowIndex = iOldFirstDis;
                    // Setting CurrentCell on column 0 both selects and scrolls to the old row.
                    if (iOldRow >= 0 && DGV00.Rows.Count > iOldRow) DGV00.CurrentCell = DGV00.Rows[iOldRow].Cells[0];
                }
                // Cancelling keeps the form open; the user has been moved back to the list
                // instead.
                e.Cancel = true;
            }
        } // frmIatimadDemand_MA_FormClosing()

        #endregion

        #region Tabs Events

        #region Tabs 01

        /// <summary>
        /// Repeats the DGV01 column setup done in Load; it runs only while bTL01 is false.
        /// </summary>
        private void tbc01_Layout()
        {
            // Add columns to DGV01
            DGV01.AddCol_Numeric(10);
            // Call order must match the grid's column order, as in Load.
            DGV01.AddCol_NullCls();
            // Decimal entries for cells 2 and 3.
            DGV01.AddCol_Decimal(15);
            // Second decimal entry, amount cell 3.
            DGV01.AddCol_Decimal(15);
            // Numeric entry for the target number, cell 4.
            DGV01.AddCol_Numeric(10);
            // Text entry for the target title, cell 5.
            DGV01.AddCol_NullCls();
            // Kept identical to the value set in Load.
            DGV01.lDGVType = 2;
            // Set switches ************************************************************************
            bTL01 = true;
        } // tbc01_Layout()

        /// <summary>
        /// Resets tbc01 to a blank new request; butUpd00_Click calls it before Fill_Data01, which
        /// then loads the chosen request over these defaults.
        /// </summary>
        private void tbc01_Clear()
        {
            // Empty key puts the page into insert mode for butSave01_Click.
            sASNUMB00 = "";
            // Shows the next number unpadded, e.g. 42 for a stored maximum of 0000000041.
            // Save_Data01 asks again at save time, so the saved number can differ if another
            // request was stored in the meantime.
            txtASNUMB01.Text = iGetNext_ASNUMB().ToString();
            // A new request defaults to the current date and time; only the date part is later
            // stored.
            dtpASDATE01.Value = DateTime.Now;
            txtASSADN01.Text = "";
            // Restores the reference default from the designer, so a new request starts with the
            // same text.
            txtASMARG01.Text = "القرار 1845/م/2006";
            // Removes every row, including hidden index, priority and edit-flag values from a
            // previously opened request.
            DGV01.Rows.Clear();
            // Fill_Data01 changes this caption for an existing request; this line restores the
            // new-request caption.
            butSave01.Text = "Save";
            // Delete is hidden for a new request and shown again by Fill_Data01.
            butDel.Visible = false;
        } // tbc01_Clear()

        // Tab 01 *****************************************************************************
        private void butcancel01_Click(object sender, EventArgs e)
        {
            // Returns to the list without saving; any edits on tbc01 stay in the controls until
            // the next tbc01_Clear.
            tbc.SelectedTab = tbc00;
            // The list is reloaded only when the flag asks for it.
            if (bRefresh00)
            {
                // Captured before Fill_Data00 so the user lands where they left off.
                Int32 iOldFirstDis = DGV00.FirstDisplayedScrollingRowIndex;
                // -1 marks no row to restore.
                Int32 iOldRow = -1;
                // CurrentRow is null when the grid is empty.
                if (DGV00.CurrentRow != null) iOldRow = DGV00.CurrentRow.Index;
                // Rebinds DT00 with fresh rows.
                Fill_Data00();
                // Skipped when the grid is now shorter than the saved scroll index.
                if (iOldFirstDis >= 0 && DGV00.Rows.Count > iOldFirstDis)
                    DGV00.FirstDisplayedScrollingRowIndex = iOldFirstDis;
                // Skipped when the old row no longer exists.
                if (iOldRow >= 0 && DGV00.Rows.Count > iOldRow)
                    DGV00.CurrentCell = DGV00.Rows[iOldRow].Cells[0];
            }
        } // butcancel01_Click()
 
        /// <summary>
        /// Runs after a DGV01 cell edit (wired in the designer). A source number typed in column 0
        /// fills the source title and the computed remaining balance; a target number in column 4
        /// fills the target title. Other columns do nothing.
        /// </summary>
        private void DGV00_AfterEdit(Int32 piRow, Int32 piCol)
        {
            // Each lookup opens and disposes its own connection; nothing is shared across edits.
            OleDbConnection mdbConn;
            OleDbCommand mdbComd;
            OleDbDataReader mdbData;
            String sDGVValue, sAINUMB, sSQL;
            Decimal decAIAMTB;

            // Only the two number columns trigger lookups; balance and amount edits are left as
            // typed.
            switch (piCol)
            {
                // Source number column: title into cell 1 and balance into cell 2.
                case 0:
                {
                    // An empty cell becomes "", so the parse below handles it the same as typed
                    // text.
                    if (DGV01.Rows[piRow].Cells[0].Value == null) sDGVValue = "";
                    else sDGVValue = DGV01.Rows[piRow].Cells[0].Value.ToString();
                    // Normalises to the 3-digit key used in CSAIPT, e.g. typed "7" becomes "007".
                    sAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                    // When the parsed number is 0 the title is cleared and no query runs; cell 2
                    // keeps whatever it held.
                    if (cls_Static.iValue(sAINUMB) == 0)
                    {
                        // Clearing the title makes bOK01 treat the row as having no source if
                        // amounts are present.
                        DGV01.Rows[piRow].Cells[1].Value = "";
                    }
                    else
                    {
                        // Connection for this lookup only; disposed at the end of the else branch.
                        mdbConn = new OleDbConnection(cls_Static.sConStr);
                        mdbConn.Open();
                        mdbComd = mdbConn.CreateCommand();
                        // Access expression that turns a null AMAMTB into '0' so VAL and SUM below
                        // get a number for every row.
                        String sAMAMTB = "IIF(ISNULL(AMAMTB),'0',AMAMTB)";
                        // The base amount AIAMTB is the starting point of the balance; the queries
                        // below adjust it.
                        sSQL = "SELECT AINAME,AIAMTB " +
                               "FROM CSAIPT " +
                               "WHERE AINUMB='" + sAINUMB + "'";
                        // The key is the padded value from above, matching AINUMB's stored form.
                        mdbComd.CommandText = sSQL;
                        // One row is expected per number; only the first is read.
                        mdbData = mdbComd.ExecuteReader();
                        // No matching entry leaves cell 1 blank and cell 2 untouched.
                        if (mdbData.Read())
                        {
                            // Title shown in the read-only column.
                            sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("AINAME")).ToString().Trim();
                            DGV01.Rows[piRow].Cells[1].Value = sDGVValue;

                            // Base amount as stored text, parsed to decimal next.
                            sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("AIAMTB")).ToString().Trim();
                            // Balance = base − CSAMPT total − moves out + moves in, e.g. 10,000 −
                            // 3,000 − 1,500 + 500 = 6,000.
                            decAIAMTB = cls_Static.decValue(sDGVValue);
                            // The reader must be closed before the command runs the next query.
                            mdbData.Close();

                            // Subtracts the total of CSAMPT amounts recorded against this number.
                            sSQL = "SELECT SUM(VAL(" + sAMAMTB + ")) AS F00 FROM CSAMPT WHERE AMAINB='" + sAINUMB + "'";
                            mdbComd.CommandText = sSQL;
                            mdbData = mdbComd.ExecuteReader();
                            // SUM over no rows gives a null, which arrives here as an empty
                            // string.
                            if (mdbData.Read()) sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("F00")).ToString().Trim();
                            else sDGVValue = "";
                            // Closed before reusing the command.
                            mdbData.Close();
                            // Deducts the CSAMPT total from the base amount.
                            decAIAMTB -= cls_Static.decValue(sDGVValue);

                            // CSAOPT rows whose AOAINF is this number are amounts moved away from
                            // it.
                            sSQL = "SELECT SUM(VAL(AOAMTB)) AS F00 FROM CSAOPT WHERE AOAINF='" + sAINUMB + "'";
                            mdbComd.CommandText = sSQL;
                            mdbData = mdbComd.ExecuteReader();
                            // Empty result counts as a total of nothing moved.
                            if (mdbData.Read()) sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("F00")).ToString().Trim();
                            else sDGVValue = "";
                            // Closed before the third query.
                            mdbData.Close();
                            // Deducts the amounts already moved away.
                            decAIAMTB -= cls_Static.decValue(sDGVValue);

                            // CSAOPT rows whose AOAINT is this number are amounts moved into it.
                            sSQL = "SELECT SUM(VAL(AOAMTB)) AS F00 FROM CSAOPT WHERE AOAINT='" + sAINUMB + "'";
                            mdbComd.CommandText = sSQL;
                            mdbData = mdbComd.ExecuteReader();
                            // Empty result adds nothing.
                            if (mdbData.Read()) sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("F00")).ToString().Trim();
                            else sDGVValue = "";
                            // Adds the amounts moved in; this reader is closed after the if block.
                            decAIAMTB += cls_Static.decValue(sDGVValue);

                            // Stored as display text; bOK01 and Save_Data01 later parse it back
                            // with decValue.
                            DGV01.Rows[piRow].Cells[2].Value = cls_Static.sDecDispValue(decAIAMTB);
                        }
                        else DGV01.Rows[piRow].Cells[1].Value = "";
 
                        // Closes whichever reader is current, including the one left open after
                        // the last query.
                        mdbData.Close();
                        // Released with the command and connection.
                        mdbData.Dispose();
                        mdbComd.Dispose();
                        mdbConn.Dispose();
                    }
                }
                    break;
                // Target number column: only the title is looked up, no balance.
                case 4:
                {
                    // Null cell handled as empty text before parsing.
                    if (DGV01.Rows[piRow].Cells[4].Value == null) sDGVValue = "";
                    else sDGVValue = DGV01.Rows[piRow].Cells[4].Value.ToString();
                    // Same 3-digit padding as the source number.
                    sAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                    // Parsed value 0 clears the target title.
                    if (cls_Static.iValue(sAINUMB) == 0)
                    {
                        // A blank title makes bOK01 reject rows that have amounts.
                        DGV01.Rows[piRow].Cells[5].Value = "";
                    }
                    else
                    {
                        // Separate connection for the target lookup.
                        mdbConn = new OleDbConnection(cls_Static.sConStr);
                        mdbConn.Open();
                        mdbComd = mdbConn.CreateCommand();
                        // Only the title is needed for the target side.
                        sSQL = "SELECT AINAME " +
                               "FROM CSAIPT " +
                               "WHERE AINUMB='" + sAINUMB + "'";
                        // The padded key matches stored AINUMB values.
                        mdbComd.CommandText = sSQL;
                        // At most the first matching row is read.
                        mdbData = mdbComd.ExecuteReader();
                        // Unknown numbers leave the title blank.
                        if (mdbData.Read())
                        {
                            // Trimmed title written into the read-only cell 5.
                            sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("AINAME")).ToString().Trim();
                            DGV01.Rows[piRow].Cells[5].Value = sDGVValue;
                        }
                        else DGV01.Rows[piRow].Cells[5].Value = "";

                        // Reader closed and all three objects released.
                        mdbData.Close();
                        // Reader released.
                        mdbData.Dispose();
                        // Command released.
                        mdbComd.Dispose();
                        // Connection released.
                        mdbConn.Dispose();
                    }
                }
                    break;
            } // switch (piCol)
        } // DGV00_AfterEdit()

        /// <summary>
        /// Marks a row as changed by writing "1" into hidden cell 8. Upd_Data01 rewrites only rows
        /// with this mark and renumbers priority on unmarked rows that already exist in the
        /// database.
        /// </summary>
        private void DGV01_EditRowChanged(Int32 piRow)
        {
            // Any non-empty value counts as changed; Upd_Data01 tests only the string length.
            DGV01.Rows[piRow].Cells[8].Value = "1";
        } // DGV01_EditRowChanged()

        /// <summary>
        /// Validates, asks for confirmation, saves or updates, then returns to the list and reloads
        /// it.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            // Stops before the confirmation when no row passes validation.
            if (!bOK01()) return;
            // Empty key means the page holds a new request, set by tbc01_Clear.
            if (sASNUMB00.Length == 0)
            {
                // Cancelling the dialog leaves the user on tbc01 with edits intact.
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                // Inserts a new header and its lines.
                Save_Data01();
            }
            else
            {
                // Same confirmation for an existing request.
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                // Rewrites the header and the changed lines of sASNUMB00.
                Upd_Data01();
            }
            // Moves back to the list before reloading it.
            tbc.SelectedTab = tbc00;
            // Refresh ****************************************************************************
            Int32 iOldFirstDis = DGV00.FirstDisplayedScrollingRowIndex;
            // -1 means no current row to restore.
            Int32 iOldRow = -1;
            // Captured before the rebind resets it.
            if (DGV00.CurrentRow != null) iOldRow = DGV00.CurrentRow.Index;
            // Reloads unconditionally, unlike cancel, so the saved request shows at once.
            Fill_Data00();
            // Restores scrolling only when the index still fits.
            if (iOldFirstDis >= 0 && DGV00.Rows.Count > iOldFirstDis)
                DGV00.FirstDisplayedScrollingRowIndex = iOldFirstDis;
            // Restores the current row only when it still exists.
            if (iOldRow >= 0 && DGV00.Rows.Count > iOldRow)
                DGV00.CurrentCell = DGV00.Rows[iOldRow].Cells[0];
        } // butSave01_Click()

        /// <summary>
        /// Row checks for saving. A row whose source title, target title, balance and amount are
        /// all empty or 0 is skipped; any other row needs all four, and the first failure shows a
        /// message, moves to the offending cell and returns false. Returns true only when at least
        /// one row passes, so an all-blank grid fails without a message.
        /// </summary>
        private Boolean bOK01()
        {
            // Stays false unless a complete row is found.
            bool bOK = false;
            // Count − 1 leaves out the grid's trailing new-row placeholder.
            for (Int32 p = 0; p < DGV01.Rows.Count - 1; p++)
            {
                // sDGVValue holds the source title; sDGVValue1 is reused for balance, amount and
                // finally the target title.
                String sDGVValue, sDGVValue1;
                // The title, not the number, is checked, because DGV00_AfterEdit blanks it for
                // unknown or zero numbers.
                if (DGV01.Rows[p].Cells[1].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[p].Cells[1].Value.ToString();
                // Balance text from cell 2.
                if (DGV01.Rows[p].Cells[2].Value == null) sDGVValue1 = "";
                else sDGVValue1 = DGV01.Rows[p].Cells[2].Value.ToString();
                // Parsed balance.
                decimal decV1 = cls_Static.decValue(sDGVValue1);
                // Amount text from cell 3 reuses the same variable.
                if (DGV01.Rows[p].Cells[3].Value == null) sDGVValue1 = "";
                else sDGVValue1 = DGV01.Rows[p].Cells[3].Value.ToString();
                // Parsed amount.
                decimal decV2 = cls_Static.decValue(sDGVValue1);
                // After this, sDGVValue1 is the target title from cell 5.
                if (DGV01.Rows[p].Cells[5].Value == null) sDGVValue1 = "";
                else sDGVValue1 = DGV01.Rows[p].Cells[5].Value.ToString();

                // A fully blank row, e.g. one left empty between entries, is ignored rather than
                // rejected.
                if (sDGVValue.Length == 0 && sDGVValue1.Length == 0 && decV1 == 0 && decV2 == 0) continue;

                // Missing source title: the cursor goes to the number in column 0, not to the
                // read-only title.
                if (sDGVValue.Length == 0)
                {
                    // Message shown before focusing the cell.
                    MessageBox.Show("خطاء في رقم الفصل");
                    // Focus on the editable source number.
                    DGV01.CurrentCell = DGV01.Rows[p].Cells[0];
                    // Stops at the first bad row.
                    return false;
                }
                // A zero balance is rejected as well as an empty one.
                if (decV1 == 0)
                {
                    // Balance must be entered.
                    MessageBox.Show("يجب ادخال القيمة");
                    // Focus on the balance cell.
                    DGV01.CurrentCell = DGV01.Rows[p].Cells[2];
                    // Stops at the first bad row.
                    return false;
                }
                // A zero amount to move is rejected.
                if (decV2 == 0)
                {
                    // Amount must be entered.
                    MessageBox.Show("يجب ادخال القيمة");
                    // Focus on the amount cell.
                    DGV01.CurrentCell = DGV01.Rows[p].Cells[3];
                    // Stops at the first bad row.
                    return false;
                }
                // Missing target title sends the cursor to the target number in column 4.
                if (sDGVValue1.Length == 0)
                {
                    // Same message as for the source number.
                    MessageBox.Show("خطاء في رقم الفصل");
                    // Focus on the editable target number.
                    DGV01.CurrentCell = DGV01.Rows[p].Cells[4];
                    // Stops at the first bad row.
                    return false;
                }
                // At least one complete row makes the save allowed.
                bOK = true;
            }
            // False when every row was blank.
            return bOK;
        } // bOK01()

        // Tab 01 *****************************************************************************
        private void Save_Data01()
        {
            // Inserts a new request: one CSASPT header under a freshly taken number, then one
            // CSATPT line per non-blank grid row, numbered 001, 002, ... in grid order for both
            // ATINDX and ATPRIO.
            String sStrSQL, sASNUMB;
            // sAIAMTB and sAMASAB hold the source and target titles, used here only for the
            // blank-row test.
            String sDGVValue, sAINUMB, sAIAMTB, sAMASAB, sLAINUMB;
            // decAIAMTB is the balance from cell 2 and decAMASAB the amount from cell 3.
            Decimal decAIAMTB, decAMASAB;

            // Dates are stored as yyyyMMdd text; Fill_Data00 and Fill_Data01 rely on that layout.
            String sASDATE = dtpASDATE01.Value.ToString("yyyyMMdd");
            // Padded to 10 digits so text ordering of ASNUMB matches numeric ordering, e.g. 42
            // becomes 0000000042.
            sASNUMB = iGetNext_ASNUMB().ToString("0000000000");
            // The reasons text is split across two stored fields of up to 250 characters each.
            String sREA1, sREA2;
            // With the text box limited to 500 characters, a 320-character reason is stored as 250
            // in ASREA1 and 70 in ASREA2.
            if (txtASREAS01.Text.Length > 250)
            {
                // First 250 characters.
                sREA1=txtASREAS01.Text.Substring(0, 250);
                // Remainder, at most 250 characters given the text box limit.
                sREA2=txtASREAS01.Text.Substring(250);
            }
            else {
                // Short reasons fit in the first field.
                sREA1=txtASREAS01.Text;
                // Second field stored empty.
                sREA2="";
            }
            // Open Connection to database
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // One connection serves the header and all line inserts.
            mdbConn.Open();
            // One command is reused for every statement.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // ASUPDU and ASUPDD start empty; the creating user and today's date fill ASCRTU and
            // ASCRTD.
            sStrSQL = "INSERT INTO CSASPT " +
                          "(ASNUMB,ASDATE,ASSADN,ASMARG,ASREA1,ASREA2,ASUPDU,ASUPDD,ASCRTU,ASCRTD) " +
                      "VALUES " +
                         "('" + sASNUMB + "'," +
                          "'" + sASDATE + "'," +
                          "?" +
                          ",?" +
                          ",?" +
                          ",?" +
                          ",''" +
                          ",''" +
                          ",?" +
                          ",'" + DateTime.Now.ToString("yyyyMMdd")+ "')";
            // The five ? markers are filled by position, not by name, so the AddWithValue calls
            // below must keep the same order as the markers.
            mdbComd.CommandText = sStrSQL;
            // First marker, ASSADN.
            mdbComd.Parameters.AddWithValue("@ASSADN", txtASSADN01.Text);
            // Second marker, ASMARG.
            mdbComd.Parameters.AddWithValue("@ASMARG", txtASMARG01.Text);
            // Third marker, ASREA1.
            mdbComd.Parameters.AddWithValue("@ASREA1", sREA1);
            // Fourth marker, ASREA2.
            mdbComd.Parameters.AddWithValue("@ASREA2", sREA2);
            // Fifth marker, ASCRTU; a null user name is stored as empty text.
            mdbComd.Parameters.AddWithValue("@ASCRTU", cls_Static.sBBUSER ?? "");
            // Header inserted before the lines that point to it.
            mdbComd.ExecuteNonQuery();
            // Cleared so each line insert starts with only its own one parameter.
            mdbComd.Parameters.Clear();
            // Counts only saved rows, so skipped blank rows leave no gap in the numbering.
            Int32 iCounter = 0;
            // Count − 1 excludes the trailing new-row placeholder.
            for (Int32 i = 0; i < DGV01.Rows.Count - 1; i++)
            {
                // Source number text from cell 0.
                if (DGV01.Rows[i].Cells[0].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[0].Value.ToString();
                // Source number padded to 3 digits for ATAINF.
                sAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                // Source title, used only in the blank test.
                if (DGV01.Rows[i].Cells[1].Value == null) sAIAMTB = "";
                else sAIAMTB = DGV01.Rows[i].Cells[1].Value.ToString();
                // Balance text from cell 2.
                if (DGV01.Rows[i].Cells[2].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[2].Value.ToString();
                // Balance stored as ATAIBF.
                decAIAMTB = cls_Static.decValue(sDGVValue);
                // Amount text from cell 3.
                if (DGV01.Rows[i].Cells[3].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[3].Value.ToString();
                // Amount stored as ATAMTB.
                decAMASAB = cls_Static.decValue(sDGVValue);
                // Target number text from cell 4.
                if (DGV01.Rows[i].Cells[4].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[4].Value.ToString();
                // Target number padded to 3 digits for ATAINT.
                sLAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                // Target title, used only in the blank test.
                if (DGV01.Rows[i].Cells[5].Value == null) sAMASAB = "";
                else sAMASAB = DGV01.Rows[i].Cells[5].Value.ToString();

                // Same blank-row test as bOK01, so rows skipped there are skipped here too.
                if (sAIAMTB.Length == 0 && sAMASAB.Length == 0 && decAIAMTB == 0 && decAMASAB == 0)
                    continue;
                // First saved row gets 1, second 2, and so on.
                iCounter++;

                // Index and priority both take the counter, e.g. the third saved row gets "003" in
                // each.
                sStrSQL = "INSERT INTO CSATPT " +
                              "(ATASNB,ATINDX,ATAINF,ATAIBF,ATAMTB,ATAINT,ATPRIO,ATUPDU,ATUPDD,ATCRTU,ATCRTD) " +
                          "VALUES " +
                             "('" + sASNUMB + "'," +
                              "'" + iCounter.ToString("000") + "'," +
                              "'" + sAINUMB + "'," +
                              "'" + cls_Static.sDecStoredValue(decAIAMTB) + "'," +
                              "'" + cls_Static.sDecStoredValue(decAMASAB) + "'," +
                              "'" + sLAINUMB + "'," +
                              "'" + iCounter.ToString("000") + "'," +
                              "'" + "" + "'," +         // ATUPDU
                              "'" + "" + "'," +         // ATUPDD
                              "?" +          // ATCRTU
                              ",'" + DateTime.Now.ToString("yyyyMMdd") + "')";          // ATCRTD
                // New statement text on the reused command.
                mdbComd.CommandText = sStrSQL;
                // Sole marker, ATCRTU.
                mdbComd.Parameters.AddWithValue("@ATCRTU", cls_Static.sBBUSER ?? "");
                // One insert per saved row.
                mdbComd.ExecuteNonQuery();
                // Removes the parameter so the next row adds its own.
                mdbComd.Parameters.Clear();
            }
            // Command released after the last line.
            mdbComd.Dispose();
            // Connection released.
            mdbConn.Dispose();
        } // Save_Data01()

        /// <summary>
        /// Updates request sASNUMB00. The header is rewritten each time; for lines, unmarked rows
        /// that already exist only get their ATPRIO renumbered, and marked rows are deleted when
        /// blanked, inserted when new or rewritten when existing. Priorities follow the grid order
        /// of kept rows, e.g. rows at 1, 2 and 3 with the middle one blanked become 001 and 002.
        /// </summary>
        private void Upd_Data01()
        {
            // Text of each statement run on the shared command.
            String sStrSQL;
            // sATINDX is the stored line index from hidden cell 6; empty for rows added on this
            // page.
            String sDGVValue, sATINDX, sAINUMB, sAIAMTB, sAMASAB, sLAINUMB;
            // Balance and amount parsed from cells 2 and 3.
            Decimal decAIAMTB, decAMASAB;
            // New priority written for unchanged rows.
            Int32 iATPRIO;

            // Date kept in stored yyyyMMdd form.
            String sASDATE = dtpASDATE01.Value.ToString("yyyyMMdd");
            // Same 250-character split as Save_Data01.
            String sREA1,sREA2;
            // Longer text spills into the second field.
            if (txtASREAS01.Text.Length > 250)
            {
                // First 250 characters.
                sREA1 = txtASREAS01.Text.Substring(0, 250);
                // The rest goes to ASREA2.
                sREA2 = txtASREAS01.Text.Substring(250);
            }
            else
            {
                // Short text stays whole.
                sREA1 = txtASREAS01.Text;
                // Second field emptied, so a shortened reason does not keep an old tail.
                sREA2 = "";
            }
            // One connection for the header and all line statements.
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Opened once for all statements.
            mdbConn.Open();
            // One command reused for every statement below.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // Creation fields stay as they were; the update user and date go into ASUPDU and
            // ASUPDD.
            sStrSQL = "UPDATE CSASPT " +
                      "SET ASDATE='" + sASDATE + "'," +
                          "ASSADN=?," +
                          "ASMARG=?," +
                          "ASREA1=?," +
                          "ASREA2=?," +
                          "ASUPDU=?," +
                          "ASUPDD='" + DateTime.Now.ToString("yyyyMMdd")+"' " +
                      "WHERE ASNUMB='" + sASNUMB00 + "'";
            // Markers filled by position below.
            mdbComd.CommandText = sStrSQL;
            // First marker, ASSADN.
            mdbComd.Parameters.AddWithValue("@ASSADN", txtASSADN01.Text);
            // Second marker, ASMARG.
            mdbComd.Parameters.AddWithValue("@ASMARG", txtASMARG01.Text);
            // Third marker, ASREA1.
            mdbComd.Parameters.AddWithValue("@ASREA1", sREA1);
            // Fourth marker, ASREA2.
            mdbComd.Parameters.AddWithValue("@ASREA2", sREA2);
            // Fifth marker, ASUPDU; null user becomes empty text.
            mdbComd.Parameters.AddWithValue("@ASUPDU", cls_Static.sBBUSER ?? "");
            // Header updated before its lines.
            mdbComd.ExecuteNonQuery();
            // Cleared so line statements start without parameters.
            mdbComd.Parameters.Clear();
            // Position among kept rows; it becomes each row's ATPRIO.
            Int32 iCounter0 = 0;
            // Count − 1 excludes the trailing new-row placeholder.
            for (Int32 i = 0; i < DGV01.Rows.Count - 1; i++)
            {
                // Edit mark from hidden cell 8, set by DGV01_EditRowChanged.
                if (DGV01.Rows[i].Cells[8].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[8].Value.ToString();
                // Stored line index from hidden cell 6.
                if (DGV01.Rows[i].Cells[6].Value == null) sATINDX = "";
                else sATINDX = DGV01.Rows[i].Cells[6].Value.ToString();
                // Unchanged row that exists in the database: only its position may need saving.
                if (sDGVValue.Length == 0 && sATINDX.Length > 0)
                {
                    // Counts it as a kept row.
                    iCounter0++;
                    // Stored priority from hidden cell 7.
                    if (DGV01.Rows[i].Cells[7].Value == null) sDGVValue = "";
                    else sDGVValue = DGV01.Rows[i].Cells[7].Value.ToString();
                    // Written only when it differs, e.g. stored "003" but now second kept row
                    // gives "002".
                    if (sDGVValue != iCounter0.ToString("000"))
                    {
                        // The new position.
                        iATPRIO = iCounter0;
                        // No user or date stamp is written for a priority-only change.
                        sStrSQL = "UPDATE CSATPT " +
                                  "SET ATPRIO='" + iATPRIO.ToString("000") + "' " +
                                  "WHERE ATASNB='" + sASNUMB00 + "' AND ATINDX='" + sATINDX + "'";
                        // Statement text only; no markers.
                        mdbComd.CommandText = sStrSQL;
                        // Runs with no parameters, as cleared above.
                        mdbComd.ExecuteNonQuery();
                    }
                    // Nothing else about the row is saved.
                    continue;
                }
                // Unchanged and not stored: nothing to save and no position taken.
                if (sDGVValue.Length == 0) continue;
                // From here on the row carries the edit mark.
                if (DGV01.Rows[i].Cells[0].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[0].Value.ToString();
                // Padded source number for ATAINF.
                sAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                // Source title, for the blank test.
                if (DGV01.Rows[i].Cells[1].Value == null) sAIAMTB = "";
                else sAIAMTB = DGV01.Rows[i].Cells[1].Value.ToString();
                // Balance text from cell 2.
                if (DGV01.Rows[i].Cells[2].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[2].Value.ToString();
                // Balance as ATAIBF.
                decAIAMTB = cls_Static.decValue(sDGVValue);
                // Amount text from cell 3.
                if (DGV01.Rows[i].Cells[3].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[3].Value.ToString();
                // Amount as ATAMTB.
                decAMASAB = cls_Static.decValue(sDGVValue);
                // Target number text from cell 4.
                if (DGV01.Rows[i].Cells[4].Value == null) sDGVValue = "";
                else sDGVValue = DGV01.Rows[i].Cells[4].Value.ToString();
                // Padded target number for ATAINT.
                sLAINUMB = cls_Static.iValue(sDGVValue).ToString("000");
                // Target title, for the blank test.
                if (DGV01.Rows[i].Cells[5].Value == null) sAMASAB = "";
                else sAMASAB = DGV01.Rows[i].Cells[5].Value.ToString();

                // A marked row emptied by the user that exists in the database is deleted and
                // takes no position.
                if (sAIAMTB.Length == 0 && sAMASAB.Length == 0 && decAIAMTB == 0 && decAMASAB == 0
                    && sATINDX.Length > 0)
                {
                    // Removes only this line of this request.
                    sStrSQL = "DELETE FROM CSATPT " +
                              "WHERE ATASNB='" + sASNUMB00 + "' AND ATINDX='" + sATINDX + "'";
                    // No markers in this statement.
                    mdbComd.CommandText = sStrSQL;
                    // Deletion runs without parameters.
                    mdbComd.ExecuteNonQuery();
                    // The counter is not advanced, so later rows move up in priority.
                    continue;
                }
                // A marked row that is blank and was never stored is ignored.
                if (sAIAMTB.Length == 0 && sAMASAB.Length == 0 && decAIAMTB == 0 && decAMASAB == 0)
                    continue;
                // Marked, non-blank row takes the next position.
                iCounter0++;
                // No stored index means the row was added on this page.
                if (sATINDX.Length == 0)
                {
                    // Takes the highest existing index of this request plus one, not the position,
                    // so indexes of deleted lines are not reused while higher ones remain. It runs
                    // on mdbComd and replaces its text, which is why the insert text is assigned
                    // afterwards.
                    sATINDX = iGetNext_ATINDX(mdbComd, sASNUMB00).ToString("000");
                    // Insert stamps the creating user through the single marker.
                    sStrSQL = "INSERT INTO CSATPT " +
                                  "(ATASNB,ATINDX,ATAINF,ATAIBF,ATAMTB,ATAINT,ATPRIO,ATUPDU,ATUPDD,ATCRTU,ATCRTD) " +
                              "VALUES " +
                                 "('" + sASNUMB00 + "'," +
                                 "'" + sATINDX + "'," +
                                 "'" + sAINUMB + "'," +
                                 "'" + cls_Static.sDecStoredValue(decAIAMTB) + "'," +
                                 "'" + cls_Static.sDecStoredValue(decAMASAB) + "'," +
                                 "'" + sLAINUMB + "'," +
                                 "'" + iCounter0.ToString("000") + "'," +
                                 "'" + "" + "'," +         // ATUPDU
                                 "'" + "" + "'," +         // ATUPDD
                                 "?" +          // ATCRTU
                                 ",'" + DateTime.Now.ToString("yyyyMMdd") + "')";          // ATCRTD
                }
                else sStrSQL = "UPDATE CSATPT " +
                               "SET ATAINF='" + sAINUMB + "',ATAIBF='" + cls_Static.sDecStoredValue(decAIAMTB) + "',ATAMTB='" + cls_Static.sDecStoredValue(decAMASAB) + "',ATAINT='" + sLAINUMB +
                                   "',ATPRIO='" + iCounter0.ToString("000") + "'," +
                                   "ATUPDU=?," +
                                   "ATUPDD='" + DateTime.Now.ToString("yyyyMMdd") + "' " +
                               "WHERE ATASNB='" + sASNUMB00 + "' AND ATINDX='" + sATINDX + "'";
                // The insert or update text chosen above.
                mdbComd.CommandText = sStrSQL;
                // The one marker is ATCRTU for an insert and ATUPDU for an update.
                mdbComd.Parameters.AddWithValue("@USER", cls_Static.sBBUSER ?? "");
                // One statement per marked row.
                mdbComd.ExecuteNonQuery();
                // Cleared for the next row.
                mdbComd.Parameters.Clear();
            }
            // Command released after all rows.
            mdbComd.Dispose();
            // Connection released.
            mdbConn.Dispose();
        } // Upd_Data01()

        /// <summary>
        /// Returns the highest stored request number plus one, or 1 when CSASPT is empty. Ordering
        /// works on the text because every saved ASNUMB is padded to 10 digits, e.g. "0000000041"
        /// gives 42.
        /// </summary>
        private Int32 iGetNext_ASNUMB()
        {
            // Query for the top key.
            String sStrSQL;
            // Value returned when no header exists yet.
            Int32 iASNUMB = 1;
            // Opens its own connection, separate from any save in progress.
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Short-lived connection for the one query.
            mdbConn.Open();
            // Command for the single query.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // TOP 1 with descending order picks the largest key.
            sStrSQL = "SELECT TOP 1 ASNUMB " +
                      "FROM CSASPT " +
                      "ORDER BY ASNUMB DESC";
            // Query set on the command.
            mdbComd.CommandText = sStrSQL;
            // At most one row comes back.
            OleDbDataReader mdbData = mdbComd.ExecuteReader();
            // Skipped on an empty table, leaving 1.
            if (mdbData.Read())
                iASNUMB = cls_Static.iValue(mdbData.GetValue(mdbData.GetOrdinal("ASNUMB")).ToString().Trim()) + 1;
            // Reader, command and connection are released before returning.
            mdbData.Dispose();
            // Command released.
            mdbComd.Dispose();
            // Connection released.
            mdbConn.Dispose();
            // Caller pads or shows the number as needed.
            return iASNUMB;
        } // iGetNext_ASNUMB()

        /// <summary>
        /// Returns the next line index for request psASNUMB, or 1 when it has no lines, e.g. a
        /// highest stored "007" gives 8. It runs on the caller's command, so the caller must reset
        /// CommandText afterwards and must not have a reader open on it. Text ordering matches
        /// numeric ordering only while indexes stay at three digits.
        /// </summary>
        private Int32 iGetNext_ATINDX(OleDbCommand pmdbComd, String psASNUMB)
        {
            // Query text for the top index.
            String sStrSQL;
            // Value returned when the request has no lines.
            Int32 iATINDX = 1;
            // Scoped to one request, since indexes restart at 001 per request.
            sStrSQL = "SELECT TOP 1 ATINDX " +
                      "FROM CSATPT " +
                      "WHERE ATASNB='" + psASNUMB + "' " +
                      "ORDER BY ATINDX DESC";
            // Overwrites the caller's command text.
            pmdbComd.CommandText = sStrSQL;
            // Reader on the shared command.
            OleDbDataReader mdbData = pmdbComd.ExecuteReader();
            // Skipped when the request has no lines.
            if (mdbData.Read())
                iATINDX = cls_Static.iValue(mdbData.GetValue(mdbData.GetOrdinal("ATINDX")).ToString().Trim()) + 1;
            // Closed so the caller can run its insert on the same connection.
            mdbData.Close();
            // Reader released; the command stays with the caller.
            mdbData.Dispose();
            // Caller pads it to 3 digits.
            return iATINDX;
        } // iGetNext_ATINDX()

        /// <summary>
        /// Deletes the open request after confirmation, then returns to the list and reloads it.
        /// The button is visible only after Fill_Data01 has loaded a request, so sASNUMB00 holds
        /// its key.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            // bOKDel01 accepts every request.
            if (!bOKDel01()) return;
            // Cancelling keeps the request and the page.
            if (MessageBox.Show("Confirm ? ", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // Removes the header and its lines.
            Del_Data01();
            // Back to the list before reloading.
            tbc.SelectedTab = tbc00;
            // Refresh ****************************************************************************
            Int32 iOldFirstDis = DGV00.FirstDisplayedScrollingRowIndex;
            // -1 means no row to restore.
            Int32 iOldRow = -1;
            // Captured before the rebind.
            if (DGV00.CurrentRow != null) iOldRow = DGV00.CurrentRow.Index;
            // Reloads without the deleted request.
            Fill_Data00();
            // The list is shorter now, so the index is checked against the new count.
            if (iOldFirstDis >= 0 && DGV00.Rows.Count > iOldFirstDis)
                DGV00.FirstDisplayedScrollingRowIndex = iOldFirstDis;
            // The old row index may now point past the end or to the next request.
            if (iOldRow >= 0 && DGV00.Rows.Count > iOldRow)
                DGV00.CurrentCell = DGV00.Rows[iOldRow].Cells[0];
        } // butDel_Click()

        /// <summary>
        /// Hook for delete checks; it currently accepts every request.
        /// </summary>
        private Boolean bOKDel01()
        {
            // Always allows the delete.
            return true;
        } // bOKDel01()

        /// <summary>
        /// Deletes request sASNUMB00: its CSASPT header first, then all its CSATPT lines, on one
        /// connection.
        /// </summary>
        private void Del_Data01()
        {
            // Text of each delete statement.
            String sStrSQL;
            // One connection for both deletes.
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Opened for the two statements.
            mdbConn.Open();
            // Command reused for both deletes.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // Matches the stored padded key.
            sStrSQL = "DELETE FROM CSASPT " +
                      "WHERE ASNUMB='" + sASNUMB00 + "'";
            // Header delete first.
            mdbComd.CommandText = sStrSQL;
            // Runs the header delete.
            mdbComd.ExecuteNonQuery();
            // Removes every line of the request, whatever its index.
            sStrSQL = "DELETE FROM CSATPT " +
                      "WHERE ATASNB='" + sASNUMB00 + "'";
            // Lines delete second.
            mdbComd.CommandText = sStrSQL;
            // Runs the lines delete.
            mdbComd.ExecuteNonQuery();

            // Command released.
            mdbComd.Dispose();
            // Connection released.
            mdbConn.Dispose();
        } // Del_Data01()

        #endregion     

        #region Tabs 00

        /// <summary>
        /// Reloads DT00 with every request joined to its lines, newest number first and each
        /// request's lines in ATPRIO order, and binds it to DGV00. The left join keeps requests
        /// that have no lines, with empty line columns.
        /// </summary>
        private void Fill_Data00()
        {
            // Text of the list query.
            String sStrSQL;
            // Open Connection to database
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Connection for the reload only.
            mdbConn.Open();
            // Command for the adapter.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // Rebuilds stored yyyyMMdd text as dd/MM/yyyy by taking characters 7–8, 5–6 and 1–4;
            // Extract00 prints this text as the date.
            String sF = "MID(ASDATE,7,2)+'/'+MID(ASDATE,5,2)+'/'+MID(ASDATE,1,4)";
            // F00 and the line amounts are converted with VAL for display, while F06 keeps the raw
            // padded ASNUMB that Fill_Data01 and butExtract use as the key.
            sStrSQL = "SELECT VAL(ASNUMB) AS F00," +
                             sF + " AS F01,"+
                             "VAL(ATAINF) AS F02, " +
                             "VAL(ATAIBF) AS F03, " +
                             "VAL(ATAMTB) AS F04, " +
                             "VAL(ATAINT) AS F05, " +
                             "ASNUMB AS F06 " +
                      "FROM CSASPT LEFT JOIN CSATPT ON CSASPT.ASNUMB=CSATPT.ATASNB " +
                      "ORDER BY ASNUMB DESC,ATPRIO";
            // Query set for the adapter.
            mdbComd.CommandText = sStrSQL;
            // The adapter opens no connection of its own here, since mdbConn is already open.
            OleDbDataAdapter mdbDA = new OleDbDataAdapter(mdbComd);
            // Clears rows but keeps the table and its columns, so DGV00 stays bound to the same
            // object.
            DT00.Rows.Clear();
            // Fills the cleared table with fresh rows.
            mdbDA.Fill(DT00);
            // Repeated binding to the same table is harmless and covers the first call from Load.
            DGV00.DataSource = DT00;
            // Adapter, command and connection are released; DT00 keeps the data.
            mdbDA.Dispose();
            // Command released.
            mdbComd.Dispose();
            // Connection released.
            mdbConn.Dispose();
         } // Fill_Data00()

        /// <summary>
        /// Opens tbc01 empty for a new request.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            // Page switch happens before the setup and clearing.
            tbc.SelectedTab = tbc01;
            // Sets up DGV01 columns if Load has not.
            if (!bTL01) tbc01_Layout();
            // Blank fields and an empty key give insert mode.
            tbc01_Clear();
        } // butNew00_Click()

        /// <summary>
        /// Opens the selected request on tbc01 for editing.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            // Nothing to edit on an empty list.
            if (DGV00.CurrentRow == null) return;
            // Stored in the field that Fill_Data01 reads.
            iRow00 = DGV00.CurrentRow.Index;
            // Guards against a negative index.
            if (iRow00 < 0) return;
            // Page switch first.
            tbc.SelectedTab = tbc01;
            // Sets up DGV01 columns if needed.
            if (!bTL01) tbc01_Layout();
            // Must come before Fill_Data01: clearing resets sASNUMB00 and the grid, so the reverse
            // order would lose the loaded key and rows.
            tbc01_Clear();
            // Loads the header fields and lines and switches to update mode.
            Fill_Data01();
        } // butUpd00_Click()

        /// <summary>
        /// Loads the request on DGV00 row iRow00 into tbc01: header fields first, then its lines in
        /// ATPRIO order with source and target titles joined from CSAIPT. Loaded rows get no edit
        /// mark in cell 8, so Upd_Data01 treats them as unchanged until edited.
        /// </summary>
        void Fill_Data01()
        {
            // Text of the two queries.
            String sStrSQL;
            // Holds each value read before it goes into a control.
            String sDGVValue;

            // Cell 6 holds F06, the raw padded key; it is set before the query, so update mode
            // applies even if the header is missing.
            sASNUMB00 = DGV00.Rows[iRow00].Cells[6].Value.ToString();
            // Shown without padding, e.g. 0000000042 appears as 42.
            txtASNUMB01.Text=cls_Static.iValue(sASNUMB00).ToString();

            // Connection for both queries.
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Opened for the header and line queries.
            mdbConn.Open();
            // Command reused for both queries.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // Header fields for the request.
            sStrSQL = "SELECT ASDATE,ASSADN,ASMARG,ASREA1,ASREA2 " +
                      "FROM CSASPT " +
                      "WHERE ASNUMB='" + sASNUMB00 + "'";
            // Header query set on the command.
            mdbComd.CommandText = sStrSQL;
            // One header row is expected.
            OleDbDataReader mdbData = mdbComd.ExecuteReader();
            // With no header the page keeps the cleared fields and the Save caption.
            if (!mdbData.Read())
            {
                // Reader released.
                mdbData.Dispose();
                // Command released.
                mdbComd.Dispose();
                // Connection released.
                mdbConn.Dispose();
            }
            else
            {
                // Stored date text read for parsing.
                sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ASDATE")).ToString().Trim();
                // Parses the stored yyyyMMdd form; any other layout would throw here.
                dtpASDATE01.Value = DateTime.ParseExact(sDGVValue, "yyyyMMdd", null);
                // Issue number text.
                sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ASSADN")).ToString().Trim();
                // Shown in its own box.
                txtASSADN01.Text=sDGVValue;
                // Reference text.
                sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ASMARG")).ToString().Trim();
                // Replaces the default reference set by tbc01_Clear.
                txtASMARG01.Text=sDGVValue;
                // Joins the two stored halves back into one reason text.
                txtASREAS01.Text=mdbData.GetValue(mdbData.GetOrdinal("ASREA1")).ToString()
                    + mdbData.GetValue(mdbData.GetOrdinal("ASREA2")).ToString();
                // Closed before running the line query on the same command.
                mdbData.Close();

                // Both joins read CSAIPT, aliased T01 for the source title and T02 for the target
                // title; lines come in ATPRIO order so grid order equals saved priority.
                sStrSQL="SELECT ATINDX,ATAINF,ATAIBF,ATAMTB,ATAINT,ATPRIO,T01.AINAME,T02.AINAME "+
                        "FROM (CSATPT LEFT JOIN CSAIPT AS T01 ON CSATPT.ATAINF=T01.AINUMB) "+
                        "LEFT JOIN CSAIPT AS T02 ON CSATPT.ATAINT=T02.AINUMB "+
                        "WHERE ATASNB='" + sASNUMB00+"' ORDER BY ATPRIO";
                // Lines query set on the command.
                mdbComd.CommandText = sStrSQL;
                // Lines reader on the reused command.
                mdbData = mdbComd.ExecuteReader();
                // Index of the row just added; tbc01_Clear left the grid empty, so added rows
                // start at 0.
                Int32 iRow = -1;
                // One grid row per stored line.
                while (mdbData.Read())
                {
                    DGV01.Rows.Add();
                    // Index of the row just added.
                    iRow++;
                    // Source number text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATAINF")).ToString().Trim();
                    // Shown unpadded, e.g. "007" appears as 7.
                    DGV01.Rows[iRow].Cells[0].Value = cls_Static.iValue(sDGVValue).ToString();
                    // Read through the alias-qualified name given in the query.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("T01.AINAME")).ToString().Trim();
                    // Source title into the read-only cell.
                    DGV01.Rows[iRow].Cells[1].Value = sDGVValue;
                    // Stored balance text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATAIBF")).ToString().Trim();
                    // Balance in display form, as DGV00_AfterEdit writes it.
                    DGV01.Rows[iRow].Cells[2].Value = cls_Static.sDecDispValue(sDGVValue);
                    // Stored amount text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATAMTB")).ToString().Trim();
                    // Amount in display form.
                    DGV01.Rows[iRow].Cells[3].Value = cls_Static.sDecDispValue(sDGVValue);
                    // Target number text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATAINT")).ToString().Trim();
                    // Shown unpadded.
                    DGV01.Rows[iRow].Cells[4].Value = cls_Static.iValue(sDGVValue).ToString();
                    // Target title through its alias.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("T02.AINAME")).ToString().Trim();
                    // Target title into the read-only cell.
                    DGV01.Rows[iRow].Cells[5].Value = sDGVValue;
                    // Stored line index text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATINDX")).ToString().Trim();
                    // Hidden cell 6 keeps the stored index so Upd_Data01 updates this line instead
                    // of inserting it.
                    DGV01.Rows[iRow].Cells[6].Value = sDGVValue;
                    // Stored priority text.
                    sDGVValue = mdbData.GetValue(mdbData.GetOrdinal("ATPRIO")).ToString().Trim();
                    // Hidden cell 7 keeps the stored priority so Upd_Data01 can skip rewriting it
                    // when unchanged.
                    DGV01.Rows[iRow].Cells[7].Value = sDGVValue;
                }
                // Reader closed after the last line.
                mdbData.Close();
                // Reader released.
                mdbData.Dispose();
                // Command released.
                mdbComd.Dispose();
                // Connection released.
                mdbConn.Dispose();
                // Caption shows the page is in update mode.
                butSave01.Text = "Update";
                // Delete becomes available only for a loaded request.
                butDel.Visible = true;
            }
        } // Fill_Data01()

        #endregion

        #endregion

        #region Events - Print

        /// <summary>
        /// Prints the request on the current DGV00 row.
        /// </summary>
        private void butExtract_Click(object sender, EventArgs e)
        {
            // Nothing to print on an empty list.
            if (DGV00.CurrentRow == null) return;
            // Index checked before use.
            Int32 iRow = DGV00.CurrentRow.Index;
            // Guards against a negative index.
            if (iRow < 0) return;
            // Stored so Extract00 can read this row's formatted date.
            iRow00 = DGV00.CurrentRow.Index;
            // Raw padded key from F06.
            String sASNUMB = DGV00.Rows[iRow00].Cells[6].Value.ToString();
            // Builds the printable sheet for this key.
            Extract00(sASNUMB);
        } // butExtract_Click()

        /// <summary>
        /// Builds a printable request in a new, visible Excel workbook: a titled heading block in
        /// rows 1–10, a table with two header rows and one row per line in ATPRIO order padded to
        /// at least five body rows, the reasons, signature names and a closing forwarding block.
        /// Nothing is written when the header row is not found.
        /// </summary>
        private void Extract00(String psASNUMB)
        {
            // Connection for the header and line queries.
            OleDbConnection mdbConn = new OleDbConnection(cls_Static.sConStr);
            // Opened for both queries.
            mdbConn.Open();
            // Command reused for both queries.
            OleDbCommand mdbComd = mdbConn.CreateCommand();
            // Header fields of the request.
            String sSQL="SELECT ASDATE,ASSADN,ASMARG,ASREA1,ASREA2 " +
                     "FROM CSASPT " +
                     "WHERE ASNUMB='" + psASNUMB + "'";
            // Header query set on the command.
            mdbComd.CommandText = sSQL;
            // One header row is expected.
            OleDbDataReader mdbData = mdbComd.ExecuteReader();
            // A missing header builds no sheet.
            if (!mdbData.Read())
            {
                // Reader released.
                mdbData.Dispose();
                // Command released.
                mdbComd.Dispose();
                // Connection released.
                mdbConn.Dispose();
            }
            else
            {
                // Stored date; the printed date is taken from DGV00 further down instead.
                String sASDATE = mdbData.GetValue(mdbData.GetOrdinal("ASDATE")).ToString().Trim();
                // Issue number text.
                String sASSADN = mdbData.GetValue(mdbData.GetOrdinal("ASSADN")).ToString().Trim();
                // Reference printed in row 8.
                String sASMARG = mdbData.GetValue(mdbData.GetOrdinal("ASMARG")).ToString().Trim();
                // Both reason halves joined with a space between them.
                String sREAS = mdbData.GetValue(mdbData.GetOrdinal("ASREA1")).ToString()+" "
                    + mdbData.GetValue(mdbData.GetOrdinal("ASREA2")).ToString();
                // Closed before the line query reuses the command.
                mdbData.Close();


                // Starts a new Excel instance through COM interop.
                Microsoft.Office.Interop.Excel.Application xlsApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // Visible at once, so the user watches the sheet being filled and prints it from
                // Excel.
                xlsApp.Visible = true;
                // Fresh workbook with default sheets.
                Microsoft.Office.Interop.Excel.Workbook xlsWB = xlsApp.Workbooks.Add(Type.Missing);
                // Sheets are numbered from 1 in Excel.
                Microsoft.Office.Interop.Excel.Worksheet xlsSH = (Microsoft.Office.Interop.Excel.Worksheet)xlsWB.Sheets[1];
                // Right-to-left layout matches the Arabic text.
                xlsSH.DisplayRightToLeft = true;
                // A4 paper for printing.
                xlsSH.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
                // Gridlines hidden so only drawn borders print.
                xlsApp.ActiveWindow.DisplayGridlines = false;

                // Half-centimetre side margins, converted to points by Excel.
                xlsSH.PageSetup.LeftMargin = xlsWB.Application.CentimetersToPoints(0.5);
                // Same half-centimetre margin on the right.
                xlsSH.PageSetup.RightMargin = xlsWB.Application.CentimetersToPoints(0.5);

                // Reused for every range written below.
                Microsoft.Office.Interop.Excel.Range rCell;
                rCell = xlsSH.get_Range(xlsSH.Cells[1, 1], xlsSH.Cells[1, 4]);
                // Merge so the heading spans A–D.
                rCell.MergeCells = true;
                // Same row height for the heading rows.
                rCell.RowHeight = 24.75;
                // Heading font.
                rCell.Font.Name = "Traditional Arabic";
                // Heading size.
                rCell.Font.Size = 20;
                // Bold heading.
                rCell.Font.Bold = true;
                // Underlined heading.
                rCell.Font.Underline = true;
                // Centred vertically in the row.
                rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // set_Item(1, 1, …) writes the top-left cell of the range, which is the merged
                // cell.
                rCell.set_Item(1, 1, "وزارة التربية و التعليم العالي");
                // Form label in column G of row 1.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[1, 7];
                // Smaller font for the form label.
                rCell.Font.Size = 10;
                // Bold form label.
                rCell.Font.Bold = true;
                // Left-aligned label.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // Centred vertically.
                rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // Writes the form label.
                rCell.set_Item(1, 1, "(نموذج رقم 1/7)");
                // Second heading line, merged over A–D.
                rCell = xlsSH.get_Range(xlsSH.Cells[2, 1],xlsSH.Cells[2, 4]);
                // Merge columns A–D.
                rCell.MergeCells = true;
                // Same heading row height.
                rCell.RowHeight = 24.75;
                // Heading font.
                rCell.Font.Name = "Traditional Arabic";
                // Heading size.
                rCell.Font.Size = 20;
                // Bold heading.
                rCell.Font.Bold = true;
                // Underlined heading.
                rCell.Font.Underline = true;
                // Centred vertically.
                rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // Writes the second heading line.
                rCell.set_Item(1, 1, "المديريـــة العامـــة للتربيـــة");
                // Third heading line, not bold.
                rCell = xlsSH.get_Range(xlsSH.Cells[3, 1], xlsSH.Cells[3, 4]);
                // Merge columns A–D.
                rCell.MergeCells = true;
                // Same heading row height.
                rCell.RowHeight = 24.75;
                // Heading font.
                rCell.Font.Name = "Traditional Arabic";
                // Heading size.
                rCell.Font.Size = 20;
                // Underlined heading.
                rCell.Font.Underline = true;
                // Writes the third heading line.
                rCell.set_Item(1, 1, "مديرية التعليم الثانوي");

                // Addressee line spans the full table width A–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[4, 1], xlsSH.Cells[4, 7]);
                // Merge columns A–G.
                rCell.MergeCells = true;
                // Same row height.
                rCell.RowHeight = 24.75;
                // Body font.
                rCell.Font.Name = "Traditional Arabic";
                // Slightly smaller than the heading.
                rCell.Font.Size = 18;
                // Centred across A–G.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Writes the addressee line.
                rCell.set_Item(1, 1, "حضرة مدير التعليم الثانوي");

                // Sender line, also A–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[5, 1], xlsSH.Cells[5, 7]);
                // Merge columns A–G.
                rCell.MergeCells = true;
                // Same row height.
                rCell.RowHeight = 24.75;
                // Body size.
                rCell.Font.Size = 18;
                // Body font.
                rCell.Font.Name = "Traditional Arabic";
                // School name comes from cls_Static.
                rCell.set_Item(1, 1, "بواسطة مدير ثانوية: " + cls_Static.sSchoolName);

                // Subject label in A–B, value in C–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[7, 1], xlsSH.Cells[7, 2]);
                // Merge columns A–B.
                rCell.MergeCells = true;
                // Label size.
                rCell.Font.Size = 18;
                // Label font.
                rCell.Font.Name = "Traditional Arabic";
                // Bold label.
                rCell.Font.Bold = true;
                // Same row height.
                rCell.RowHeight = 24.75;
                // Underlined label.
                rCell.Font.Underline = true;
                // Left-aligned label.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // Writes the subject label.
                rCell.set_Item(1, 1, "الموضوع :");

                // Subject text in C–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[7, 3],xlsSH.Cells[7, 7]);
                // Merge columns C–G.
                rCell.MergeCells = true;
                // Body size.
                rCell.Font.Size = 18;
                // Body font.
                rCell.Font.Name = "Traditional Arabic";
                // Fixed subject text.
                rCell.set_Item(1, 1, "طلب نقل اعتمادمن فصل الى فصل.");

                // Reference label in A–B.
                rCell = xlsSH.get_Range(xlsSH.Cells[8, 1], xlsSH.Cells[8, 2]);
                // Merge columns A–B.
                rCell.MergeCells = true;
                // Larger label size.
                rCell.Font.Size = 25;
                // Label font.
                rCell.Font.Name = "Traditional Arabic";
                // Underlined label.
                rCell.Font.Underline = true;
                // Same row height.
                rCell.RowHeight = 24.75;
                // Left-aligned label.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                // Writes the reference label.
                rCell.set_Item(1, 1, "المرجع :");

                // Reference value from the header in C–G.
                rCell= xlsSH.get_Range(xlsSH.Cells[8, 3], xlsSH.Cells[8, 7]);
                // Merge columns C–G.
                rCell.MergeCells = true;
                // Body size.
                rCell.Font.Size = 18;
                // Body font.
                rCell.Font.Name = "Traditional Arabic";
                // Header reference text.
                rCell.set_Item(1, 1, sASMARG);


                // Body sentence spans A–G in row 10.
                rCell = xlsSH.get_Range(xlsSH.Cells[10, 1], xlsSH.Cells[10, 7]);
                // Merge columns A–G.
                rCell.MergeCells = true;
                // Body size.
                rCell.Font.Size = 18;
                // Body font.
                rCell.Font.Name = "Traditional Arabic";
                // Same row height.
                rCell.RowHeight = 24.75;
                // Fixed request sentence.
                String sBODY = "نرجو التفضل بالاطلاع والموافقة على نقل الاعتمادات المالية المبينة في الجدول أدناه.";
                // Writes the request sentence.
                rCell.set_Item(1, 1, sBODY);

                // iRow1 ends as 12, the second table header row; data rows start below it.
                Int32 iRow1 = 10;
                // Row 11 holds the group headers.
                iRow1++;
                // Source group header covers A–E.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow1, 1], xlsSH.Cells[iRow1, 5]);
                // Merge columns A–E.
                rCell.MergeCells = true;
                // Group header row height.
                rCell.RowHeight = 20;
                // Writes the source group header.
                rCell.set_Item(1, 1, "الفصل المطلوب النقل منه");
                // Target group header covers F–G.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.get_Range(xlsSH.Cells[iRow1, 6], xlsSH.Cells[iRow1, 7]);
                // Merge columns F–G.
                rCell.MergeCells = true;
                // Writes the target group header.
                rCell.set_Item(1, 1, "الفصل المطلوب النقل اليه");

                // Row 12 holds the column headers and sets the widths used by the whole sheet.
                iRow1++;
                // Source number header in column A.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 1];
                // Narrow number column.
                rCell.ColumnWidth = 7.00;
                // Tall row for wrapped header text.
                rCell.RowHeight = 50;
                // Writes the number header.
                rCell.set_Item(1, 1, "الرقم");
                // Columns B and C are merged below for the source title.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 2];
                // Width for column B.
                rCell.ColumnWidth = 9.57;
                // Column C, second half of the source title.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 3];
                // Same width as column B.
                rCell.ColumnWidth = 9.57;
                // Source title header merged over B–C.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow1, 2], xlsSH.Cells[iRow1, 3]);
                // Merge columns B–C.
                rCell.MergeCells = true;
                // Writes the title header.
                rCell.set_Item(1, 1, "العنوان");
                // Balance column D.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 4];
                // Width for the balance.
                rCell.ColumnWidth = 15.00;
                // Writes the balance header.
                rCell.set_Item(1, 1, "الرصيد المتبقي بتاريخه");
                // Amount column E.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 5];
                // Width for the amount.
                rCell.ColumnWidth = 15.00;
                // Writes the amount header.
                rCell.set_Item(1, 1, "المبلغ المطلوب نقله");
                // Target number column F.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1, 6];
                // Narrow number column.
                rCell.ColumnWidth = 7.00;
                // Writes the number header.
                rCell.set_Item(1, 1, "الرقم");
                // Target title column G, the widest.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1,7];
                // Wide target title column.
                rCell.ColumnWidth = 31.14;
                // Writes the title header.
                rCell.set_Item(1, 1, "العنوان");
                // Column H is only narrowed, not written.
                rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow1,8];
                // Nearly hidden width.
                rCell.ColumnWidth = 0.5;

                // Styles and borders both header rows 11–12 across A–G.
                rCell= xlsSH.get_Range(xlsSH.Cells[iRow1-1, 1], xlsSH.Cells[iRow1, 7]);
                // Wrap the header text.
                rCell.WrapText = true;
                // Bold headers.
                rCell.Font.Bold = true;
                // Centred horizontally.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Centred vertically.
                rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                // Outer left edge.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Outer top edge.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Outer right edge.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Outer bottom edge.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Lines between columns.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Lines between rows.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Same joined line query as Fill_Data01, in ATPRIO order.
                sSQL="SELECT ATINDX,ATAINF,ATAIBF,ATAMTB,ATAINT,ATPRIO,T01.AINAME,T02.AINAME "+
                        "FROM (CSATPT LEFT JOIN CSAIPT AS T01 ON CSATPT.ATAINF=T01.AINUMB) "+
                        "LEFT JOIN CSAIPT AS T02 ON CSATPT.ATAINT=T02.AINUMB "+
                        "WHERE ATASNB='" + psASNUMB + "' ORDER BY ATPRIO";
                // Line query set on the command.
                mdbComd.CommandText = sSQL;
                // Reuses the reader variable on the same command.
                mdbData = mdbComd.ExecuteReader();
                // Values read from each line before writing.
                String sAINUMB, sATAINT, sAINAME, sAINAME1, sATAIBF, sATAMTB;
                // iRow moves one row down per line, starting after row 12; j counts lines.
                Int32 iRow = iRow1, j = 0;
                // One sheet row per stored line.
                while (mdbData.Read())
                {
                    // Stored source number, written as text.
                    sAINUMB = mdbData.GetValue(mdbData.GetOrdinal("ATAINF")).ToString().Trim();
                    // Source title from alias T01.
                    sAINAME = mdbData.GetValue(mdbData.GetOrdinal("T01.AINAME")).ToString().Trim();
                    // Stored balance text.
                    sATAIBF = mdbData.GetValue(mdbData.GetOrdinal("ATAIBF")).ToString().Trim();
                    // Stored amount text.
                    sATAMTB = mdbData.GetValue(mdbData.GetOrdinal("ATAMTB")).ToString().Trim();
                    // Stored target number text.
                    sATAINT = mdbData.GetValue(mdbData.GetOrdinal("ATAINT")).ToString().Trim();
                    // Target title from alias T02.
                    sAINAME1 = mdbData.GetValue(mdbData.GetOrdinal("T02.AINAME")).ToString().Trim();
               
                    // Next sheet row, 13 for the first line.
                    iRow++;
                    // Line count used by the padding below.
                    j++;
                    // Source number cell in column A.
                    rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 1];
                    // Selects the cell in the visible workbook.
                    rCell.Select();
                    // Body row height.
                    rCell.RowHeight = 25;
                    // Writes the source number.
                    rCell.set_Item(1, 1, sAINUMB);
                    // Title cells B–C merged, matching the header.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 2], xlsSH.Cells[iRow, 3]);
                    // Merge columns B–C.
                    rCell.MergeCells = true;
                    // Writes the source title.
                    rCell.set_Item(1, 1, sAINAME);
                    // Balance cell in column D.
                    rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 4];
                    // Thousands format for the balance.
                    rCell.NumberFormat = "#,##0";
                    // Writes the balance.
                    rCell.set_Item(1, 1, sATAIBF);
                    // Amount cell in column E.
                    rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 5];
                    // Thousands format for the amount.
                    rCell.NumberFormat = "#,##0";
                    // Writes the amount.
                    rCell.set_Item(1, 1, sATAMTB);
                    // Target number cell in column F.
                    rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 6];
                    // Writes the target number.
                    rCell.set_Item(1, 1, sATAINT);
                    // Target title cell in column G.
                    rCell= (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 7];
                    // Writes the target title.
                    rCell.set_Item(1, 1, sAINAME1);
                }
                if (j < 2)
                {
                    // First padding row.
                    iRow++;
                    // Blank rows keep the B–C merge.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 2], xlsSH.Cells[iRow, 3]);
                    // Merge columns B–C.
                    rCell.MergeCells = true;
                    // Body row height.
                    rCell.RowHeight = 25;
                }
                // Second padding row.
                if (j < 3)
                {
                    // Second padding row.
                    iRow++;
                    // Blank row keeps the B–C merge.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 2], xlsSH.Cells[iRow, 3]);
                    // Merge columns B–C.
                    rCell.MergeCells = true;
                    // Body row height.
                    rCell.RowHeight = 25;
                }
                // Third padding row.
                if (j < 4)
                {
                    // Third padding row.
                    iRow++;
                    // Blank row keeps the B–C merge.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 2], xlsSH.Cells[iRow, 3]);
                    // Merge columns B–C.
                    rCell.MergeCells = true;
                    // Body row height.
                    rCell.RowHeight = 25;
                }
                // Fourth padding row.
                if (j < 5)
                {
                    // Fourth padding row.
                    iRow++;
                    // Blank row keeps the B–C merge.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 2], xlsSH.Cells[iRow, 3]);
                    // Merge columns B–C.
                    rCell.MergeCells = true;
                    // Body row height.
                    rCell.RowHeight = 25;
                }
                // True whenever at least one body row exists below row 12.
                if (iRow >= iRow1 + 1)
                {
                    // Borders the body rows from 13 to the last row across A–G.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow1 + 1, 1], xlsSH.Cells[iRow, 7]);
                    // Centred vertically.
                    rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    // Outer left edge.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Outer top edge.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Outer right edge.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Outer bottom edge.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Lines between columns.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    // Lines between rows.
                    rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
                        Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                    // Source side A–C centred and wrapped.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow1 + 1, 1], xlsSH.Cells[iRow, 3]);
                    // Wrap source side text.
                    rCell.WrapText = true;
                    // Centre source side text.
                    rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    // Target side F–G centred and wrapped; balance and amount keep their default
                    // alignment.
                    rCell = xlsSH.get_Range(xlsSH.Cells[iRow1 + 1, 6], xlsSH.Cells[iRow, 7]);
                    // Wrap target side text.
                    rCell.WrapText = true;
                    // Centre target side text.
                    rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                }
                // One blank row after the table.
                iRow++;
                // The reasons block starts on the next row.
                iRow++;
                // Reasons block merges three rows across A–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 1], xlsSH.Cells[iRow + 2, 7]);
                // Merge the three-row block.
                rCell.MergeCells = true;
                // Wrap long reasons inside the block.
                rCell.WrapText = true;
                // Label followed by the joined reason text.
                rCell.set_Item(1, 1, "الاسباب الداعية للنقل:  "+sREAS );
                // Then iRow is raised to at least 24, so the signature row sits at row 24 or
                // lower; e.g. 2 lines leave iRow at 20 and it becomes 24.
                iRow++;
                while (iRow < 24) iRow++;
                // Signature titles: A–C, D, E and F–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 1], xlsSH.Cells[iRow, 3]);
                // Merge columns A–C.
                rCell.MergeCells = true;
                // Centred title.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Writes the first signature title.
                rCell.set_Item(1, 1, "أمين السر");
                // Second signature title in column D.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 4];
                // Centred title.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Writes the second signature title.
                rCell.set_Item(1, 1, "امين الصندوق");
                // Third signature title in column E.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 5];
                // Centred title.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Writes the third signature title.
                rCell.set_Item(1, 1, "نائب الرئيس");
                // Fourth signature title in F–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 6], xlsSH.Cells[iRow, 7]);
                // Merge columns F–G.
                rCell.MergeCells = true;
                // Centred title.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Writes the fourth signature title.
                rCell.set_Item(1, 1, "رئيس المجلس");
                // Names go in the row under their titles.
                iRow++;
                // First name over A–C.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 1], xlsSH.Cells[iRow, 3]);
                // Merge columns A–C.
                rCell.MergeCells = true;
                // Centred name.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Name from cls_Static, under the first title.
                rCell.set_Item(1, 1, cls_Static.sAmin_Sir_MA);
                // Second name in column D.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 4];
                // Centred name.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Name from cls_Static, under the second title.
                rCell.set_Item(1, 1, cls_Static.sAmin_Sandouk_MA);
                // Third name in column E.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 5];
                // Centred name.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Name from cls_Static, under the third title.
                rCell.set_Item(1, 1, cls_Static.sDeputy_MA);
                // Fourth name in F–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 6], xlsSH.Cells[iRow, 7]);
                // Merge columns F–G.
                rCell.MergeCells = true;
                // Centred name.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Name from cls_Static, under the fourth title.
                rCell.set_Item(1, 1, cls_Static.sChairman_MA);

                // One blank row before the date.
                iRow++;
                // Date row follows.
                iRow++;
                // Date goes in F–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 6], xlsSH.Cells[iRow, 7]);
                // Merge columns F–G.
                rCell.MergeCells = true;
                // Centred date.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                // Takes the dd/MM/yyyy text from DGV00 row iRow00, replacing the stored yyyyMMdd
                // value read earlier.
                sASDATE = DGV00.Rows[iRow00].Cells[1].Value.ToString();
                // Writes the date line.
                rCell.set_Item(1, 1, "التاريخ: " + sASDATE);
                // Separator row.
                iRow++;
                // Bottom border under D–F marks the start of the forwarding block.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 4], xlsSH.Cells[iRow, 6]);
                // Only the bottom edge is drawn.
                rCell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
                    Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Incoming number label, left for handwriting.
                iRow++;
                // Label cell in column A.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 1];
                // Writes the label.
                rCell.set_Item(1, 1, "رقم الوارد: ");

                // Date line for the forwarding block.
                iRow++;
                // Merge columns A–C.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 1], xlsSH.Cells[iRow, 3]);
                // Merge the date cell.
                rCell.MergeCells = true;
                // Same date as above.
                rCell.set_Item(1, 1, "التاريخ: " + sASDATE);
                // Addressee of the forwarding block.
                iRow++;
                // Addressee range D–F, not merged.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 4], xlsSH.Cells[iRow, 6]);
                // Writes the addressee.
                rCell.set_Item(1, 1, "حضرة مديرة التعليم الثانوي");
                // Skips a row.
                iRow++;
                // Forwarding text starts below.
                iRow++;
                // Forwarding text merges two rows across A–G.
                rCell = xlsSH.get_Range(xlsSH.Cells[iRow, 1], xlsSH.Cells[iRow+1, 7]);
                // Merge the two-row block.
                rCell.MergeCells = true;
                // Centred horizontally.
                rCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // Top-aligned so wrapped lines start at the top.
                rCell.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignTop;
                // Wrap the forwarding text.
                rCell.WrapText = true;
                // Fixed forwarding text.
                rCell.set_Item(1, 1, "نحيل اليكم كتاب اللجنة المالية الادارية لمجلس الاهل مع اقتراح الموافقة على الطلب بنقل الاعتمادات بحسب الجدول اعلاه.");
                // Rows below leave space before the stamp label.
                iRow++;
                // Second spacing row.
                iRow++;
                // Third spacing row.
                iRow++;
                // Stamp label in column B.
                rCell = (Microsoft.Office.Interop.Excel.Range)xlsSH.Cells[iRow, 2];
                // Writes the stamp label.
                rCell.set_Item(1, 1, "الخاتم");
            } // if (!mdbData.Read())
        } // Extract00() 

        #endregion
    }
}
