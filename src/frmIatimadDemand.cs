/*
 * Maintains requests to move amounts between numbered accounts. Each request is a header row in
 * CSAQPT keyed by a ten-digit AQNUMB text, and its lines sit in CSARPT, linked through ARAQNB. The
 * form has two pages with hidden tab headers: a read-only list (DGV00) filled by Fill_Data00, and
 * an editor (DGV01 plus header fields). butNew00_Click opens the editor empty, and butUpd00_Click
 * opens it loaded through Fill_Data01. Save, update and delete write through OleDb, then switch
 * back to the list and reload it while keeping its scroll position and current row. The sAQNUMB00
 * field tells a new request from an existing one, and Extract00 renders one stored request as a
 * formatted Excel sheet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CSSControls;
using cs_UserControls;
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmIatimadDemand : Form
    {
        /// <summary>
        /// Raw AQNUMB text of the request open in the editor, empty while a new one is being
        /// entered. butSave01_Click chooses insert or update from it, and Upd_Data01 and Del_Data01
        /// use it as their key.
        /// </summary>
        private string sAQNUMB00;
        /// <summary>
        /// Index of the list row chosen by butUpd00_Click. Fill_Data01 reads the request key from
        /// this row, so it must be set first. Several methods declare a local of the same name that
        /// hides this field inside them.
        /// </summary>
        private int iRow00;
        /// <summary>
        /// When set, returning to the list through Cancel or through form closing reloads it. The
        /// save and delete paths reload the list whether or not it is set.
        /// </summary>
        private bool bRefresh00;
        /// <summary>
        /// Set once tbc01_Layout has configured DGV01, so that setup runs only on the first visit
        /// to the editor page.
        /// </summary>
        private bool bTL01;
        /// <summary>
        /// Backing table for the list grid. It is created once in Load and refilled in place by
        /// each Fill_Data00 call.
        /// </summary>
        private DataTable DT00;


        public frmIatimadDemand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the tabs a fixed one-pixel header height with flat buttons, which hides the tab
        /// strip, so pages change only when code sets SelectedTab. AutoGenerateColumns is turned
        /// off before the first bind, so DGV00 shows only the Designer columns, which are matched
        /// to the query aliases F00 to F06.
        /// </summary>
        private void frmIatimadDemand_Load(object sender, EventArgs e)
        {
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            DGV00.AutoGenerateColumns = false;
            bRefresh00 = bTL01 = false;

            DT00 = new DataTable();
            Fill_Data00();
        }

        /// <summary>
        /// Closing while the editor page is shown does not close the form. It switches back to the
        /// list, reloads the list if bRefresh00 is set, and cancels the close. Closing from the
        /// list page goes through unchanged.
        /// </summary>
        private void frmIatimadDemand_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tbc.SelectedTab != tbc00)
            {
                tbc.SelectedTab = tbc00;
                if (bRefresh00)
                {
                    // The scroll position and current row are captured before the reload and put
                    // back only if the reloaded grid still has that many rows. For example, with
                    // row 9 current and only 9 rows left after the reload, index 9 is out of range
                    // and the current cell stays where binding put it.
                    int iRow00 = DGV00.FirstDisplayedScrollingRowIndex;
                    int iRow01 = -1;
                    if (DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;
                    Fill_Data00();
                    if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.FirstDisplayedScrollingRowIndex = iRow00;
                    if (iRow01 >= 0 && DGV00.Rows.Count > iRow01) DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Makes one DGV01 call for each of the first six grid columns, in grid order, in step with
        /// the Designer's numeric, text, decimal, decimal, numeric and text columns. The arguments
        /// are passed as they stand, and the three hidden columns get no call. This must run before
        /// the grid is first used, and bTL01 keeps it from running twice.
        /// </summary>
        private void tbc01_Layout()
        {
            this.DGV01.AddCol_Numeric(10);
            this.DGV01.AddCol_NullCls();
            this.DGV01.AddCol_Decimal(15);
            this.DGV01.AddCol_Decimal(15);
            this.DGV01.AddCol_Numeric(10);
            this.DGV01.AddCol_NullCls();

            DGV01.lDGVType = 2;
            bTL01 = true;
        }

        /// <summary>
        /// Resets the editor for a new request. Clearing sAQNUMB00 puts the page in insert mode,
        /// and Delete is hidden because Del_Data01 needs a stored key. The number shown is only a
        /// preview from iGetNext_AQNUMB. Save_Data01 asks for the next number again when it writes,
        /// so the stored value can differ if another request was saved in between.
        /// </summary>
        private void tbc01_Clear()
        {
            sAQNUMB00 = "";

            txtAQNUMB01.Text = iGetNext_AQNUMB().ToString();
            dtpAQDATE01.Value = DateTime.Now;
            txtAQSADN01.Text = "";
            txtAQMARG01.Text = "القرار 1845/م/2006";
            txtAQREAS01.Text = "";

            // Drops every line from a previous visit. When Fill_Data01 is called right after, it
            // adds the stored lines back.
            DGV01.Rows.Clear();
            butSave01.Text = "Save";
            butDel.Visible = false;
        }

        /// <summary>
        /// Reloads the list with one grid row per line of each request. The LEFT JOIN keeps
        /// requests that have no lines and gives them one row with empty line columns. Sorting the
        /// text AQNUMB descending puts the newest first because Save_Data01 pads it to ten digits,
        /// and ARPRIO orders the lines within each request.
        /// </summary>
        private void Fill_Data00()
        {
            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            // Rebuilds the stored yyyyMMdd text as dd/MM/yyyy with the SQL MID function:
            // characters 7 to 8 first, then 5 to 6, then 1 to 4.
            string sField00 = "MID(AQDATE,7,2)+'/'+MID(AQDATE,5,2)+'/'+MID(AQDATE,1,4)";

            // F00 to F05 feed the visible columns, and VAL turns the stored text into numbers for
            // display. F06 keeps the raw AQNUMB text in hidden column 6. butUpd00_Click and
            // butExtract_Click read it back as the exact key for their queries.
            string sSQL = "SELECT VAL(AQNUMB) AS F00," + sField00 + " AS F01,VAL(ARACNF) AS F02,VAL(ARACBF) AS F03,VAL(ARAMTB) AS F04,VAL(ARACNT) AS F05,AQNUMB AS F06 "
                        + "FROM CSAQPT LEFT JOIN CSARPT ON CSAQPT.AQNUMB=CSARPT.ARAQNB "
                        + "ORDER BY AQNUMB DESC,ARPRIO";

            dbComd.CommandText = sSQL;
            OleDbDataAdapter dbAdap = new OleDbDataAdapter(dbComd);

            // Clearing rows rather than creating a new table keeps the same DT00 bound, and Fill
            // then appends the fresh rows.
            DT00.Rows.Clear();
            dbAdap.Fill(DT00);

            DGV00.DataSource = DT00;

            dbAdap.Dispose();
            dbComd.Dispose();
            dbCon.Dispose();
        }

        /// <summary>
        /// Opens the editor for a new request. On the first visit the layout runs before
        /// tbc01_Clear, so the grid is configured before its rows are touched.
        /// </summary>
        private void butNew00_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc01;
            if (!bTL01) tbc01_Layout();
            tbc01_Clear();
        }
        /// <summary>
        /// Opens the selected list row for editing, and the order of steps matters. tbc01_Clear
        /// resets the page and empties DGV01 first, then Fill_Data01 refills it from the database
        /// using the row index just stored in the iRow00 field.
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0) return;

            tbc.SelectedTab = tbc01;
            if (!bTL01) tbc01_Layout();
            tbc01_Clear();
            Fill_Data01();
        }

        /// <summary>
        /// Loads one request into the editor. The key is the hidden raw AQNUMB in list cell 6, kept
        /// in sAQNUMB00 so the later update or delete uses exactly the same text. If the header row
        /// is not found, the method returns and leaves the page cleared and in insert mode.
        /// Otherwise it reads the header, then the lines in ARPRIO order, and switches the page to
        /// update mode.
        /// </summary>
        private void Fill_Data01()
        {
            sAQNUMB00 = DGV00.Rows[this.iRow00].Cells[6].Value.ToString();
            txtAQNUMB01.Text = cls_Static.iValue(sAQNUMB00).ToString();

            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            string sSQL = "SELECT AQDATE,AQSADN,AQMARG,AQREA1,AQREA2 FROM CSAQPT WHERE AQNUMB=?";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.AddWithValue("@AQNUMB", sAQNUMB00);

            OleDbDataReader dbRead = dbComd.ExecuteReader();

            if (!dbRead.Read())
            {
                dbRead.Dispose();
                dbComd.Dispose();
                dbCon.Dispose();
                return;
            }

            string sData = dbRead.GetValue(dbRead.GetOrdinal("AQDATE")).ToString().Trim();
            // ParseExact throws a FormatException unless the stored date is exactly in yyyyMMdd
            // form.
            dtpAQDATE01.Value = DateTime.ParseExact(sData, "yyyyMMdd", null);
            txtAQSADN01.Text = dbRead.GetValue(dbRead.GetOrdinal("AQSADN")).ToString().Trim();
            txtAQMARG01.Text = dbRead.GetValue(dbRead.GetOrdinal("AQMARG")).ToString().Trim();
            // The reason text is stored in two columns. Joining them restores the text that
            // Save_Data01 and Upd_Data01 split at 250 characters.
            txtAQREAS01.Text = dbRead.GetValue(dbRead.GetOrdinal("AQREA1")).ToString() + dbRead.GetValue(dbRead.GetOrdinal("AQREA2")).ToString();

            dbRead.Close();

            // Each line is joined to the account table twice: once as T01 for the source account
            // and once as T02 for the destination. The two ACNAME values are then read by those
            // qualified names.
            sSQL = "SELECT ARINDX,ARACNF,ARACBF,ARAMTB,ARACNT,ARPRIO,T01.ACNAME,T02.ACNAME "
                 + "FROM (CSARPT LEFT JOIN CSACPT AS T01 ON CSARPT.ARACNF=T01.ACNUMB) LEFT JOIN CSACPT AS T02 ON CSARPT.ARACNT=T02.ACNUMB "
                 + "WHERE ARAQNB=? "
                 + "ORDER BY ARPRIO";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.Clear();
            dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
            dbRead = dbComd.ExecuteReader();

            // A local counter that hides the iRow00 field. It starts at -1 and is raised after
            // each Rows.Add, so it always indexes the row just added.
            int iRow00 = -1;
            while (dbRead.Read())
            {
                DGV01.Rows.Add();
                ++iRow00;

                sData = dbRead.GetValue(dbRead.GetOrdinal("ARACNF")).ToString().Trim();
                // Account numbers pass through cls_Static.iValue before display, and amounts pass
                // through sDecDispValue. DGV01_AfterEdit and the save methods pad the numbers back
                // to three digits.
                DGV01.Rows[iRow00].Cells[0].Value = cls_Static.iValue(sData).ToString();

                sData = dbRead.GetValue(dbRead.GetOrdinal("T01.ACNAME")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[1].Value = sData;

                sData = dbRead.GetValue(dbRead.GetOrdinal("ARACBF")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[2].Value = cls_Static.sDecDispValue(sData);

                sData = dbRead.GetValue(dbRead.GetOrdinal("ARAMTB")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[3].Value = cls_Static.sDecDispValue(sData);

                sData = dbRead.GetValue(dbRead.GetOrdinal("ARACNT")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[4].Value = cls_Static.iValue(sData).ToString();

                sData = dbRead.GetValue(dbRead.GetOrdinal("T02.ACNAME")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[5].Value = sData;

                // Cells 6 and 7 keep the stored ARINDX and ARPRIO in hidden columns. Cell 8, the
                // edit mark, is left empty, which Upd_Data01 reads as an unchanged row.
                sData = dbRead.GetValue(dbRead.GetOrdinal("ARINDX")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[6].Value = sData;

                sData = dbRead.GetValue(dbRead.GetOrdinal("ARPRIO")).ToString().Trim();
                DGV01.Rows[iRow00].Cells[7].Value = sData;
            }

            dbRead.Close();
            dbRead.Dispose();
            dbComd.Dispose();
            dbCon.Dispose();

            butSave01.Text = "Update";
            butDel.Visible = true;
        }

        /// <summary>
        /// Returns to the list without saving. The list is reloaded, keeping its scroll position
        /// and current row when still in range, only if bRefresh00 is set.
        /// </summary>
        private void butcancel01_Click(object sender, EventArgs e)
        {
            tbc.SelectedTab = tbc00;
            if (bRefresh00)
            {
                int iRow00 = DGV00.FirstDisplayedScrollingRowIndex;
                int iRow01 = -1;
                if (DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;
                Fill_Data00();
                if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.FirstDisplayedScrollingRowIndex = iRow00;
                if (iRow01 >= 0 && DGV00.Rows.Count > iRow01) DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
            }
        }

        /// <summary>
        /// Runs after a cell edit in DGV01 and fills the read-only cells from the typed account
        /// number. An edit in column 0 (source) fills the account name in cell 1 and a computed
        /// remaining balance in cell 2. An edit in column 4 (destination) fills only the name in
        /// cell 5. Edits in other columns are ignored.
        /// </summary>
        private void DGV01_AfterEdit(int piRow, int piCol)
        {
            OleDbConnection dbCon;
            OleDbCommand dbComd;
            OleDbDataReader dbRead;

            string sData, sCode, sSQL;

            switch (piCol)
            {
                case 0:
                    if (DGV01.Rows[piRow].Cells[0].Value == null) sData = "";
                    else sData = DGV01.Rows[piRow].Cells[0].Value.ToString();
                    // The typed value is normalised to a three-digit code before the lookup, so an
                    // entry of 7 is searched as '007', the padded form the save methods write. A
                    // code that comes out as 0 blanks the name cell and skips the database.
                    sCode = cls_Static.iValue(sData).ToString("000");

                    if (cls_Static.iValue(sCode) == 0)
                    {
                        DGV01.Rows[piRow].Cells[1].Value = "";
                        return;
                    }

                    dbCon = new OleDbConnection(cls_Static.sConStr);
                    dbCon.Open();

                    dbComd = dbCon.CreateCommand();

                    // IIF turns null amounts into '0', including the nulls a LEFT JOIN gives when
                    // nothing matches, so VAL and SUM yield a number instead of null.
                    string sField01 = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
                    string sField02 = "IIF(ISNULL(AGAMTB),'0',AGAMTB)";

                    // Grouping by ACNAME yields one row holding the account name and the total of
                    // its CSAEPT amounts. No row means the code is unknown, and the name cell is
                    // blanked.
                    sSQL = "SELECT ACNAME,SUM(VAL(" + sField01 + ")) AS FAEAMTBs FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB WHERE ACNUMB='" + sCode + "' GROUP BY ACNAME";
                    dbComd.CommandText = sSQL;

                    dbRead = dbComd.ExecuteReader();

                    if (dbRead.Read())
                    {
                        sData = dbRead.GetValue(dbRead.GetOrdinal("ACNAME")).ToString().Trim();
                        DGV01.Rows[piRow].Cells[1].Value = sData;

                        sData = dbRead.GetValue(dbRead.GetOrdinal("FAEAMTBs")).ToString().Trim();
                        // The balance is built up in decData. It starts from the CSAEPT total,
                        // subtracts the CSAGPT total, subtracts the CSAHPT amounts where this
                        // account is AHACNF, and adds those where it is AHACNT. For example, 1000
                        // - 300 - 200 + 50 gives 550, which is shown in cell 2.
                        decimal decData = cls_Static.decValue(sData);
                        dbRead.Close();

                        sSQL = "SELECT SUM(VAL(" + sField02 + ")) AS F00 FROM CSAGPT WHERE AGACNB='" + sCode + "'";
                        dbComd.CommandText = sSQL;
                        dbRead = dbComd.ExecuteReader();
                        if (dbRead.Read()) sData = dbRead.GetValue(dbRead.GetOrdinal("F00")).ToString().Trim();
                        else sData = "";
                        // Each reader is closed before the next query, because OleDb will not
                        // execute another statement on the connection while a reader is open.
                        dbRead.Close();
                        decData -= cls_Static.decValue(sData);

                        sSQL = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNF='" + sCode + "'";
                        dbComd.CommandText = sSQL;
                        dbRead = dbComd.ExecuteReader();
                        if (dbRead.Read()) sData = dbRead.GetValue(dbRead.GetOrdinal("F00")).ToString().Trim();
                        else sData = "";
                        dbRead.Close();
                        decData -= cls_Static.decValue(sData);

                        sSQL = "SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNT='" + sCode + "'";
                        dbComd.CommandText = sSQL;
                        dbRead = dbComd.ExecuteReader();
                        if (dbRead.Read()) sData = dbRead.GetValue(dbRead.GetOrdinal("F00")).ToString().Trim();
                        else sData = "";
                        decData += cls_Static.decValue(sData);

                        DGV01.Rows[piRow].Cells[2].Value = cls_Static.sDecDispValue(decData);
                    }
                    else DGV01.Rows[piRow].Cells[1].Value = "";
                    // Closes whichever reader was opened last: the final sum query on the found
                    // path, or the name query when the code was not found.
                    dbRead.Close();
                    dbRead.Dispose();
                    dbComd.Dispose();
                    dbCon.Dispose();
                    break;
                // The destination column needs only the account name, so no balance is looked up
                // for it.
                case 4:
                    if (DGV01.Rows[piRow].Cells[4].Value == null) sData = "";
                    else sData = DGV01.Rows[piRow].Cells[4].Value.ToString();
                    sCode = cls_Static.iValue(sData).ToString("000");

                    if (cls_Static.iValue(sCode) == 0)
                    {
                        DGV01.Rows[piRow].Cells[5].Value = "";
                        return;
                    }

                    dbCon = new OleDbConnection(cls_Static.sConStr);
                    dbCon.Open();

                    dbComd = dbCon.CreateCommand();

                    sSQL = "SELECT ACNAME FROM CSACPT WHERE ACNUMB='" + sCode + "'";
                    dbComd.CommandText = sSQL;

                    dbRead = dbComd.ExecuteReader();

                    if (dbRead.Read())
                    {
                        sData = dbRead.GetValue(dbRead.GetOrdinal("ACNAME")).ToString().Trim();
                        DGV01.Rows[piRow].Cells[5].Value = sData;
                    }
                    else DGV01.Rows[piRow].Cells[5].Value = "";
                    dbRead.Close();
                    dbRead.Dispose();
                    dbComd.Dispose();
                    dbCon.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Marks the row as edited by putting '1' in hidden cell 8. Upd_Data01 rewrites or deletes
        /// only rows that carry this mark; unmarked stored rows get at most a new ARPRIO.
        /// </summary>
        private void DGV01_EditRowChanged(int piRow)
        {
            DGV01.Rows[piRow].Cells[8].Value = "1";
        }

        /// <summary>
        /// Validates the grid, asks for confirmation, then inserts when sAQNUMB00 is empty and
        /// updates otherwise. After either write it switches to the list and always reloads it,
        /// restoring the scroll position and current row when they are still in range. Cancelling
        /// the confirmation leaves the editor open and unchanged.
        /// </summary>
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (!bOK01()) return;

            if (sAQNUMB00.Length == 0)
            {
                if (MessageBox.Show("متأكد ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Save_Data01();
            }
            else
            {
                if (MessageBox.Show("متأكد ? ", "تعديل", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                Upd_Data01();
            }

            tbc.SelectedTab = tbc00;
            int iRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            int iRow01 = -1;
            if (DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;
            Fill_Data00();
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.FirstDisplayedScrollingRowIndex = iRow00;
            if (iRow01 >= 0 && DGV00.Rows.Count > iRow01) DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
        }

        /// <summary>
        /// Checks every DGV01 row except the last, which the loop bound leaves out as the grid's
        /// entry row. Fully blank rows are skipped. A partly filled row needs, in this order, a
        /// source name (meaning the account was found), a nonzero remaining balance, a nonzero
        /// amount and a destination name. The first failure shows a message, moves the current cell
        /// to the field to fix, and returns false. The result is true only if at least one row
        /// passed, so an all-blank grid returns false with no message.
        /// </summary>
        private bool bOK01()
        {
            string sCell, sCell1, sCell2;
            decimal decCell1, decCell2;
            bool bFlag = false;
            for (int iRow = 0; iRow < DGV01.Rows.Count - 1; ++iRow)
            {
                #region tests

                if (DGV01.Rows[iRow].Cells[1].Value == null) sCell1 = ""; else sCell1 = DGV01.Rows[iRow].Cells[1].Value.ToString();
                if (DGV01.Rows[iRow].Cells[2].Value == null) sCell = ""; else sCell = DGV01.Rows[iRow].Cells[2].Value.ToString();
                decCell1 = cls_Static.decValue(sCell);
                if (DGV01.Rows[iRow].Cells[3].Value == null) sCell = ""; else sCell = DGV01.Rows[iRow].Cells[3].Value.ToString();
                decCell2 = cls_Static.decValue(sCell);
                if (DGV01.Rows[iRow].Cells[5].Value == null) sCell2 = ""; else sCell2 = DGV01.Rows[iRow].Cells[5].Value.ToString();
                // A row with both names empty and both amounts zero counts as empty. Save_Data01
                // and Upd_Data01 use the same test to skip such a row or delete its stored line.
                if (sCell1.Length == 0 && sCell2.Length == 0 && decCell1 == 0 && decCell2 == 0) continue;
                if (sCell1.Length == 0)
                {
                    MessageBox.Show("خطاء في رقم الفصل");
                    DGV01.CurrentCell = DGV01.Rows[iRow].Cells[0];
                    return false;
                }
                if (decCell1 == 0)
                {
                    MessageBox.Show("يجب ادخال القيمة");
                    DGV01.CurrentCell = DGV01.Rows[iRow].Cells[2];
                    return false;
                }
                if (decCell2 == 0)
                {
                    MessageBox.Show("يجب ادخال القيمة");
                    DGV01.CurrentCell = DGV01.Rows[iRow].Cells[3];
                    return false;
                }
                if (sCell2.Length == 0)
                {
                    MessageBox.Show("خطاء في رقم الفصل");
                    DGV01.CurrentCell = DGV01.Rows[iRow].Cells[4];
                    return false;
                }
                bFlag = true;

                #endregion
            }

            return bFlag;
        }

        /// <summary>
        /// Inserts a new request: one CSAQPT header, then one CSARPT line per non-blank grid row.
        /// The request number is fetched again here rather than taken from the preview box. Both
        /// statements use positional ? placeholders, and OleDb ignores the parameter names. The
        /// AddWithValue calls must therefore stay in the same order as the columns in the SQL.
        /// </summary>
        private void Save_Data01()
        {
            string sData;

            string sAQDATE = dtpAQDATE01.Value.ToString("yyyyMMdd");
            // The number is zero-padded to ten digits, so 42 becomes '0000000042'. This keeps text
            // ordering of AQNUMB in the other queries in step with numeric order.
            string sAQNUMB = iGetNext_AQNUMB().ToString("0000000000");

            string sAQREA1, sAQREA2;
            // Reasons longer than 250 characters are split across AQREA1 and AQREA2, so a
            // 600-character text goes in as 250 and 350. With the text box's MaxLength of 500,
            // typed text leaves at most 250 characters for the second part.
            if (txtAQREAS01.Text.Length > 250)
            {
                sAQREA1 = txtAQREAS01.Text.Substring(0, 250);
                sAQREA2 = txtAQREAS01.Text.Substring(250);
            }
            else
            {
                sAQREA1 = txtAQREAS01.Text;
                sAQREA2 = "";
            }

            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            // On insert, the update-user and update-date columns are filled with empty literals,
            // and only the creator and creation date are set.
            string sSQL = "INSERT INTO CSAQPT (AQNUMB,AQDATE,AQSADN,AQMARG,AQREA1,AQREA2,AQUPDU,AQUPDD,AQCRTU,AQCRTD) "
                        + "VALUES(?,?,?,?"
                        + ",?,?"
                        + ",'','',?,?)";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.AddWithValue("@AQNUMB", sAQNUMB);
            dbComd.Parameters.AddWithValue("@AQDATE", sAQDATE);
            dbComd.Parameters.AddWithValue("@AQSADN", txtAQSADN01.Text);
            dbComd.Parameters.AddWithValue("@AQMARG", txtAQMARG01.Text);
            dbComd.Parameters.AddWithValue("@AQREA1", sAQREA1);
            dbComd.Parameters.AddWithValue("@AQREA2", sAQREA2);
            dbComd.Parameters.AddWithValue("@AQCRTU", cls_Static.sBBUSER ?? "");
            // The creation date comes from the current clock and is separate from the request date
            // picked on the form.
            dbComd.Parameters.AddWithValue("@AQCRTD", DateTime.Now.ToString("yyyyMMdd"));
            dbComd.ExecuteNonQuery();
            dbComd.Parameters.Clear();

            // iARPRIO counts only the rows actually inserted, so blank rows leave no gaps. For
            // example, three filled rows with a blank one between them get 001, 002 and 003. On a
            // fresh request the same three-digit value is used for both ARINDX and ARPRIO.
            int iARPRIO = 0;
            string sCell00, sCell01, sCell04, sCell05;
            decimal decCell02, decCell03;

            for (int iRow = 0; iRow < DGV01.Rows.Count - 1; ++iRow)
            {
                #region lecture
                if (DGV01.Rows[iRow].Cells[0].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[0].Value.ToString();
                sCell00 = cls_Static.iValue(sData).ToString("000");

                if (DGV01.Rows[iRow].Cells[1].Value == null) sCell01 = "";
                else sCell01 = DGV01.Rows[iRow].Cells[1].Value.ToString();

                if (DGV01.Rows[iRow].Cells[2].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[2].Value.ToString();
                decCell02 = cls_Static.decValue(sData);

                if (DGV01.Rows[iRow].Cells[3].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[3].Value.ToString();
                decCell03 = cls_Static.decValue(sData);

                if (DGV01.Rows[iRow].Cells[4].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[4].Value.ToString();
                sCell04 = cls_Static.iValue(sData).ToString("000");

                if (DGV01.Rows[iRow].Cells[5].Value == null) sCell05 = "";
                else sCell05 = DGV01.Rows[iRow].Cells[5].Value.ToString();
                
                if (sCell01.Length == 0 && sCell05.Length == 0 && decCell02 == 0 && decCell03 == 0) continue;
                #endregion

                ++iARPRIO;
                sSQL = "INSERT INTO CSARPT (ARAQNB,ARINDX,ARACNF,ARACBF,ARAMTB,ARACNT,ARPRIO,ARUPDU,ARUPDD,ARCRTU,ARCRTD) "
                     + "VALUES(?,?,?,?,?,?,?"
                     + ",'','',?,?)";
                dbComd.CommandText = sSQL;
                // Parameters are cleared on each pass because one command is reused for every
                // line.
                dbComd.Parameters.Clear();
                dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB);
                dbComd.Parameters.AddWithValue("@ARINDX", iARPRIO.ToString("000"));
                dbComd.Parameters.AddWithValue("@ARACNF", sCell00);
                dbComd.Parameters.AddWithValue("@ARACBF", cls_Static.sDecStoredValue(decCell02));
                dbComd.Parameters.AddWithValue("@ARAMTB", cls_Static.sDecStoredValue(decCell03));
                dbComd.Parameters.AddWithValue("@ARACNT", sCell04);
                dbComd.Parameters.AddWithValue("@ARPRIO", iARPRIO.ToString("000"));
                dbComd.Parameters.AddWithValue("@ARCRTU", cls_Static.sBBUSER ?? "");
                dbComd.Parameters.AddWithValue("@ARCRTD", DateTime.Now.ToString("yyyyMMdd"));
                dbComd.ExecuteNonQuery();
            }

            dbComd.Dispose();
            dbCon.Dispose();

        }

        /// <summary>
        /// Writes the edited header, then reconciles the grid with the stored lines row by row,
        /// using hidden cell 6 (stored ARINDX) and cell 8 (edit mark). Unmarked stored rows keep
        /// their data, and their ARPRIO is renumbered only if their position shifted. Marked rows
        /// that are now blank are deleted. Marked rows with data are updated, or inserted with a
        /// fresh ARINDX if they were never stored.
        /// </summary>
        private void Upd_Data01()
        {
            string sAQDATE = dtpAQDATE01.Value.ToString("yyyyMMdd");

            string sAQREA1, sAQREA2;
            if (txtAQREAS01.Text.Length > 250)
            {
                sAQREA1 = txtAQREAS01.Text.Substring(0, 250);
                sAQREA2 = txtAQREAS01.Text.Substring(250);
            }
            else
            {
                sAQREA1 = txtAQREAS01.Text;
                sAQREA2 = "";
            }

            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            string sSQL = "UPDATE CSAQPT SET AQDATE=?"
                        + ",AQSADN=?,AQMARG=?"
                        + ",AQREA1=?,AQREA2=?"
                        + ",AQUPDU=?"
                        + ",AQUPDD=?"
                        + " WHERE AQNUMB=?";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.AddWithValue("@AQDATE", sAQDATE);
            dbComd.Parameters.AddWithValue("@AQSADN", txtAQSADN01.Text);
            dbComd.Parameters.AddWithValue("@AQMARG", txtAQMARG01.Text);
            dbComd.Parameters.AddWithValue("@AQREA1", sAQREA1);
            dbComd.Parameters.AddWithValue("@AQREA2", sAQREA2);
            dbComd.Parameters.AddWithValue("@AQUPDU", cls_Static.sBBUSER ?? "");
            dbComd.Parameters.AddWithValue("@AQUPDD", DateTime.Now.ToString("yyyyMMdd"));
            // AQNUMB is added last because it fills the WHERE placeholder, which comes after all
            // the SET placeholders.
            dbComd.Parameters.AddWithValue("@AQNUMB", sAQNUMB00);
            dbComd.ExecuteNonQuery();
            dbComd.Parameters.Clear();

            // Counts, in grid order, the rows that remain after this save; the count becomes each
            // row's new ARPRIO.
            int iARPRIO = 0;
            string sData;

            string sARINDX, sCell00, sCell01, sCell06, sCell04, sCell05;
            decimal decCell02, decCell03;

            for (int iRow = 0; iRow < DGV01.Rows.Count - 1; ++iRow)
            {
                if (DGV01.Rows[iRow].Cells[8].Value == null) sCell06 = "";
                else sCell06 = DGV01.Rows[iRow].Cells[8].Value.ToString();

                if (DGV01.Rows[iRow].Cells[6].Value == null) sARINDX = "";
                else sARINDX = DGV01.Rows[iRow].Cells[6].Value.ToString();

                // An unmarked stored row keeps its data but still takes the next position, and it
                // is updated only if that position differs from its stored ARPRIO. For example, if
                // the first of three stored rows was cleared and so deleted, the old 002 and 003
                // become 001 and 002.
                if (sCell06.Length == 0 && sARINDX.Length > 0) // no change
                {
                    ++iARPRIO;

                    if (DGV01.Rows[iRow].Cells[7].Value == null) sData = "";
                    else sData = DGV01.Rows[iRow].Cells[7].Value.ToString();

                    if (sData != iARPRIO.ToString("000"))
                    {
                        sSQL = "UPDATE CSARPT SET ARPRIO=? WHERE ARAQNB=? AND ARINDX=?";
                        dbComd.CommandText = sSQL;
                        dbComd.Parameters.Clear();
                        dbComd.Parameters.AddWithValue("@ARPRIO", iARPRIO.ToString("000"));
                        dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
                        dbComd.Parameters.AddWithValue("@ARINDX", sARINDX);
                        dbComd.ExecuteNonQuery();
                    }

                    continue;
                }

                // A row that is neither stored nor marked as edited is skipped.
                if (sCell06.Length == 0) continue;

                if (DGV01.Rows[iRow].Cells[0].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[0].Value.ToString();
                sCell00 = cls_Static.iValue(sData).ToString("000");

                if (DGV01.Rows[iRow].Cells[1].Value == null) sCell01 = "";
                else sCell01 = DGV01.Rows[iRow].Cells[1].Value.ToString();

                if (DGV01.Rows[iRow].Cells[2].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[2].Value.ToString();
                decCell02 = cls_Static.decValue(sData);

                if (DGV01.Rows[iRow].Cells[3].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[3].Value.ToString();
                decCell03 = cls_Static.decValue(sData);

                if (DGV01.Rows[iRow].Cells[4].Value == null) sData = "";
                else sData = DGV01.Rows[iRow].Cells[4].Value.ToString();
                sCell04 = cls_Static.iValue(sData).ToString("000");

                if (DGV01.Rows[iRow].Cells[5].Value == null) sCell05 = "";
                else sCell05 = DGV01.Rows[iRow].Cells[5].Value.ToString();

                // A marked stored row whose names and amounts are all empty is removed from
                // CSARPT. It takes no position, so the rows after it move up.
                if (sCell01.Length == 0 && sCell05.Length == 0 && decCell02 == 0 && decCell03 == 0 && sARINDX.Length > 0) // delete
                {
                    sSQL = "DELETE FROM CSARPT WHERE ARAQNB=? AND ARINDX=?";
                    dbComd.CommandText = sSQL;
                    dbComd.Parameters.Clear();
                    dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
                    dbComd.Parameters.AddWithValue("@ARINDX", sARINDX);
                    dbComd.ExecuteNonQuery();

                    continue;
                }

                // A marked blank row that was never stored needs no action.
                if (sCell01.Length == 0 && sCell05.Length == 0 && decCell02 == 0 && decCell03 == 0) continue;

                ++iARPRIO;

                if (sARINDX.Length == 0) // add
                {
                    // iGetNext_ARINDX reuses dbComd, replacing its CommandText and clearing its
                    // parameters. It is therefore called before the INSERT parameters are added,
                    // and the SQL text is assigned only after the branch.
                    sARINDX = iGetNext_ARINDX(dbComd,sAQNUMB00).ToString("000");
                    sSQL = "INSERT INTO CSARPT (ARAQNB,ARINDX,ARACNF,ARACBF,ARAMTB,ARACNT,ARPRIO,ARUPDU,ARUPDD,ARCRTU,ARCRTD) "
                         + "VALUES(?,?,?,?,?,?,?"
                         + ",'','',?,?)";
                    dbComd.Parameters.Clear();
                    dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
                    dbComd.Parameters.AddWithValue("@ARINDX", sARINDX);
                    dbComd.Parameters.AddWithValue("@ARACNF", sCell00);
                    dbComd.Parameters.AddWithValue("@ARACBF", cls_Static.sDecStoredValue(decCell02));
                    dbComd.Parameters.AddWithValue("@ARAMTB", cls_Static.sDecStoredValue(decCell03));
                    dbComd.Parameters.AddWithValue("@ARACNT", sCell04);
                    dbComd.Parameters.AddWithValue("@ARPRIO", iARPRIO.ToString("000"));
                    dbComd.Parameters.AddWithValue("@ARCRTU", cls_Static.sBBUSER ?? "");
                    dbComd.Parameters.AddWithValue("@ARCRTD", DateTime.Now.ToString("yyyyMMdd"));
                }
                else
                {
                    // An edited stored row is rewritten in full, including its new ARPRIO, and
                    // keeps its ARINDX as the key. The update user and update date are set here.
                    sSQL = "UPDATE CSARPT SET "
                         + "ARACNF=?"
                         + ",ARACBF=?"
                         + ",ARAMTB=?"
                         + ",ARACNT=?"
                         + ",ARPRIO=?"
                         + ",ARUPDU=?"
                         + ",ARUPDD=?"
                         + " WHERE ARAQNB=? AND ARINDX=?";
                    dbComd.Parameters.Clear();
                    dbComd.Parameters.AddWithValue("@ARACNF", sCell00);
                    dbComd.Parameters.AddWithValue("@ARACBF", cls_Static.sDecStoredValue(decCell02));
                    dbComd.Parameters.AddWithValue("@ARAMTB", cls_Static.sDecStoredValue(decCell03));
                    dbComd.Parameters.AddWithValue("@ARACNT", sCell04);
                    dbComd.Parameters.AddWithValue("@ARPRIO", iARPRIO.ToString("000"));
                    dbComd.Parameters.AddWithValue("@ARUPDU", cls_Static.sBBUSER ?? "");
                    dbComd.Parameters.AddWithValue("@ARUPDD", DateTime.Now.ToString("yyyyMMdd"));
                    dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
                    dbComd.Parameters.AddWithValue("@ARINDX", sARINDX);
                }
                // Assigned after the branch because, on the add path, iGetNext_ARINDX has just
                // used the same command for its own query.
                dbComd.CommandText = sSQL;
                dbComd.ExecuteNonQuery();
            }
            dbComd.Dispose();
            dbCon.Dispose();
        }

        /// <summary>
        /// Finds the next request number from the highest stored AQNUMB, using its own connection.
        /// An empty table gives 1; otherwise the result is the top value plus one. For example, if
        /// cls_Static.iValue reads a stored '0000000041' as 41, the result is 42. Sorting the text
        /// column descending picks the highest number because the numbers are stored padded to ten
        /// digits.
        /// </summary>
        private int iGetNext_AQNUMB()
        {
            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            string sSQL = "SELECT TOP 1 AQNUMB FROM CSAQPT ORDER BY AQNUMB DESC";
            dbComd.CommandText = sSQL;

            OleDbDataReader dbRead = dbComd.ExecuteReader();

            int iValue = 1;
            if (dbRead.Read()) iValue = cls_Static.iValue(dbRead.GetValue(dbRead.GetOrdinal("AQNUMB")).ToString().Trim()) + 1;

            dbRead.Dispose();
            dbComd.Dispose();
            dbCon.Dispose();
            return iValue;
        }

        /// <summary>
        /// Returns the next line index for one request: the highest ARINDX under that ARAQNB plus
        /// one, or 1 when the request has no lines. It runs on the caller's command and connection
        /// and changes their CommandText. It closes its reader and clears the parameters so the
        /// caller can build its own statement on the same command.
        /// </summary>
        private int iGetNext_ARINDX(OleDbCommand pmdbComd, string psAQNUMB)
        {
            string sSQL = "SELECT TOP 1 ARINDX FROM CSARPT WHERE ARAQNB=? ORDER BY ARINDX DESC";
            pmdbComd.CommandText = sSQL;
            pmdbComd.Parameters.Clear();
            pmdbComd.Parameters.AddWithValue("@ARAQNB", psAQNUMB);

            OleDbDataReader dbRead = pmdbComd.ExecuteReader();

            int iValue = 1;
            if (dbRead.Read()) iValue = cls_Static.iValue(dbRead.GetValue(dbRead.GetOrdinal("ARINDX")).ToString().Trim()) + 1;

            dbRead.Close();
            dbRead.Dispose();
            pmdbComd.Parameters.Clear();

            return iValue;
        }

        /// <summary>
        /// Deletes the open request after bOKDel01 and a confirmation, then returns to the list and
        /// reloads it. tbc01_Clear hides this button on every entry to the editor, and only
        /// Fill_Data01 shows it after reading a stored header, so sAQNUMB00 holds a stored key
        /// here.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            if (!bOKDel01()) return;
            if (MessageBox.Show("Confirm ? ", "Delete", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Del_Data01();
            tbc.SelectedTab = tbc00;
            int iRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            int iRow01 = -1;
            if (DGV00.CurrentRow != null) iRow01 = DGV00.CurrentRow.Index;
            Fill_Data00();
            if (iRow00 >= 0 && DGV00.Rows.Count > iRow00) DGV00.FirstDisplayedScrollingRowIndex = iRow00;
            if (iRow01 >= 0 && DGV00.Rows.Count > iRow01) DGV00.CurrentCell = DGV00.Rows[iRow01].Cells[0];
        }

        /// <summary>
        /// Returns true unconditionally, so butDel_Click goes straight to the confirmation.
        /// </summary>
        private bool bOKDel01()
        {
            return true;
        }

        /// <summary>
        /// Removes the header, then all of its lines, both matched on the raw key in sAQNUMB00. The
        /// parameters are cleared between the two statements so each positional placeholder gets
        /// exactly one value.
        /// </summary>
        private void Del_Data01()
        {
            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();

            string sSQL = "DELETE FROM CSAQPT WHERE AQNUMB=?";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.AddWithValue("@AQNUMB", sAQNUMB00);
            dbComd.ExecuteNonQuery();
            sSQL = "DELETE FROM CSARPT WHERE ARAQNB=?";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.Clear();
            dbComd.Parameters.AddWithValue("@ARAQNB", sAQNUMB00);
            dbComd.ExecuteNonQuery();

            dbComd.Dispose();
            dbCon.Dispose();
        }

        /// <summary>
        /// Exports the request of the selected list row. Every list row of a request carries the
        /// same hidden key in cell 6, so selecting any of its lines exports the whole request.
        /// </summary>
        private void butExtract_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null) return;
            int iRow = DGV00.CurrentRow.Index;
            if (iRow < 0) return;
            string psAQNUMB = DGV00.Rows[iRow].Cells[6].Value.ToString();
            Extract00(psAQNUMB);
        }

        /// <summary>
        /// Builds a printable transfer request for one stored request in a new Excel workbook. The
        /// sheet holds heading and request details in rows 1 to 5, a two-row table header in rows 7
        /// and 8, and one row per line from row 9 in ARPRIO order. The reasons text follows, then
        /// signature titles and names. If the header row is not found, the method returns before
        /// Excel is started.
        /// </summary>
        private void Extract00(string psAQNUMB)
        {
            OleDbConnection dbCon = new OleDbConnection(cls_Static.sConStr);
            dbCon.Open();

            OleDbCommand dbComd = dbCon.CreateCommand();
            string sSQL = "SELECT AQDATE,AQSADN,AQMARG,AQREA1,AQREA2 FROM CSAQPT WHERE AQNUMB=?";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.AddWithValue("@AQNUMB", psAQNUMB);

            OleDbDataReader dbRead = dbComd.ExecuteReader();

            if (!dbRead.Read())
            {
                dbRead.Dispose();
                dbComd.Dispose();
                dbCon.Dispose();
                return;
            }

            string sAQDATE = dbRead.GetValue(dbRead.GetOrdinal("AQDATE")).ToString().Trim();
            string sAQSADN = dbRead.GetValue(dbRead.GetOrdinal("AQSADN")).ToString().Trim();
            string sAQMARG = dbRead.GetValue(dbRead.GetOrdinal("AQMARG")).ToString().Trim();
            string sAQREAS = dbRead.GetValue(dbRead.GetOrdinal("AQREA1")).ToString() + dbRead.GetValue(dbRead.GetOrdinal("AQREA2")).ToString();

            dbRead.Close();
            
            #region ExcelSheet

            // Excel is made visible at once and keeps running after this method ends; the workbook
            // is not saved here.
            Excel.Application xlApp = new Excel.ApplicationClass();
            xlApp.Visible = true;

            Excel.Workbook xlWor = xlApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet xlShe = (Excel.Worksheet)xlWor.Sheets[1];

            // The sheet runs right to left, so column 1 appears at the right edge, and the side
            // margins are half a centimetre.
            xlShe.DisplayRightToLeft = true;
            xlApp.ActiveWindow.DisplayGridlines = false;

            xlShe.PageSetup.LeftMargin = xlApp.Application.CentimetersToPoints(.5);
            xlShe.PageSetup.RightMargin = xlApp.Application.CentimetersToPoints(.5);

            #region region script

            // In rows 1 to 5, columns 1 to 3 are merged on each row for the heading block. In rows
            // 2 to 4, columns 4 to 6 pair a label cell with a merged value cell. On a merged
            // range, set_Item(1, 1, ...) writes into its top-left cell.
            Excel.Range rgF = xlShe.get_Range(xlShe.Cells[1, 1], xlShe.Cells[1, 3]);
            rgF.MergeCells = true;
            rgF.RowHeight = 30;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Size = 20;
            rgF.Font.Bold = true;
            rgF.Font.Underline = true;
            rgF.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rgF.set_Item(1, 1, "وزارة التربية و التعليم العالي");

            rgF = (Excel.Range)xlShe.Cells[1, 6];
            rgF.Font.Size = 10;
            rgF.Font.Bold = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rgF.set_Item(1, 1, "(نموذج رقم 5 مكرر)");

            rgF = xlShe.get_Range(xlShe.Cells[2, 1], xlShe.Cells[2, 3]);
            rgF.MergeCells = true;
            rgF.RowHeight = 30;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Size = 20;
            rgF.Font.Bold = true;
            rgF.Font.Underline = true;
            rgF.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rgF.set_Item(1, 1, "مديرية التعليم الثانوي");

            rgF = (Excel.Range)xlShe.Cells[2, 4];
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Bold = true;
            rgF.Font.Underline = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "جانب : ");

            rgF = xlShe.get_Range(xlShe.Cells[2, 5], xlShe.Cells[2, 6]);
            rgF.MergeCells = true;
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.set_Item(1, 1, "حضرة مدير التعليم الثانوي المحترم");

            rgF = xlShe.get_Range(xlShe.Cells[3, 1], xlShe.Cells[3, 3]);
            rgF.MergeCells = true;
            rgF.RowHeight = 30;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Size = 20;
            rgF.Font.Underline = true;
            rgF.set_Item(1, 1, "ثـانوية " + cls_Static.sSchoolName);

            rgF = (Excel.Range)xlShe.Cells[3, 4];
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Bold = true;
            rgF.Font.Underline = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "الموضوع :");

            rgF = xlShe.get_Range(xlShe.Cells[3, 5], xlShe.Cells[3, 6]);
            rgF.MergeCells = true;
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.set_Item(1, 1, "طلب نقل اعتمادات");

            rgF = xlShe.get_Range(xlShe.Cells[4, 1], xlShe.Cells[4, 3]);
            rgF.MergeCells = true;
            rgF.RowHeight = 30;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Size = 18;
            rgF.set_Item(1, 1, "رقم الصادر : " + sAQSADN);

            rgF = (Excel.Range)xlShe.Cells[4, 4];
            rgF.Font.Size = 25;
            rgF.Font.Name = "Traditional Arabic";
            rgF.Font.Underline = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "المرجع :");

            rgF = xlShe.get_Range(xlShe.Cells[4, 5], xlShe.Cells[4, 6]);
            rgF.MergeCells = true;
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.set_Item(1, 1, sAQMARG);

            rgF = xlShe.get_Range(xlShe.Cells[5, 1], xlShe.Cells[5, 3]);
            rgF.MergeCells = true;
            rgF.RowHeight = 30;
            rgF.Font.Size = 18;
            rgF.Font.Name = "Traditional Arabic";
            rgF.set_Item(1, 1, cls_Static.sSchool_City + " في " + DateTime.Now.ToString("dd/MM/yyyy"));

            // Row 6 is left empty. The pre-increments put the group header on row 7 and the column
            // titles on row 8, and the column widths set on row 8 apply to the whole sheet.
            int iRow = 6;
            // *********************** HEADER
            ++iRow;
            rgF = xlShe.get_Range(xlShe.Cells[iRow, 1], xlShe.Cells[iRow, 4]);
            rgF.MergeCells = true;
            rgF.RowHeight = 20;
            rgF.set_Item(1, 1, "الفصل المطلوب النقل منه");
            rgF = xlShe.get_Range(xlShe.Cells[iRow, 5], xlShe.Cells[iRow, 6]);
            rgF.MergeCells = true;
            rgF.set_Item(1, 1, "الفصل المطلوب النقل اليه");

            ++iRow;
            rgF = (Excel.Range)xlShe.Cells[iRow, 1];
            rgF.ColumnWidth = 7;
            rgF.RowHeight = 50;
            rgF.set_Item(1, 1, "الرقم");
            rgF = (Excel.Range)xlShe.Cells[iRow, 2];
            rgF.ColumnWidth = 25;
            rgF.set_Item(1, 1, "العنوان");
            rgF = (Excel.Range)xlShe.Cells[iRow, 3];
            rgF.ColumnWidth = 15;
            rgF.set_Item(1, 1, "الرصيد المتبقي بتاريخه");
            rgF = (Excel.Range)xlShe.Cells[iRow, 4];
            rgF.ColumnWidth = 15;
            rgF.set_Item(1, 1, "المبلغ المطلوب نقله");
            rgF = (Excel.Range)xlShe.Cells[iRow, 5];
            rgF.ColumnWidth = 7;
            rgF.set_Item(1, 1, "الرقم");
            rgF = (Excel.Range)xlShe.Cells[iRow, 6];
            rgF.ColumnWidth = 25;
            rgF.set_Item(1, 1, "العنوان");
            // This styling covers both header rows, 7 and 8, across all six columns.
            rgF = xlShe.get_Range(xlShe.Cells[iRow - 1, 1], xlShe.Cells[iRow, 6]);
            rgF.WrapText = true;
            rgF.Font.Bold = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            rgF.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            rgF.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            rgF.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            rgF.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            rgF.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            rgF.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            
            sSQL = "SELECT ARINDX,ARACNF,ARACBF,ARAMTB,ARACNT,ARPRIO,T01.ACNAME,T02.ACNAME "
                 + "FROM (CSARPT LEFT JOIN CSACPT AS T01 ON CSARPT.ARACNF=T01.ACNUMB) LEFT JOIN CSACPT AS T02 ON CSARPT.ARACNT=T02.ACNUMB "
                 + "WHERE ARAQNB=? "
                 + "ORDER BY ARPRIO";
            dbComd.CommandText = sSQL;
            dbComd.Parameters.Clear();
            dbComd.Parameters.AddWithValue("@ARAQNB", psAQNUMB);
            dbRead = dbComd.ExecuteReader();

            string sACNUMS, sACNAMS, sARACBF, sARAMTB, sACNUMD, sACNAMD;
            // Marks the first data row, 9. The loop raises iRow before writing, so the first line
            // lands exactly there.
            int iRowS = iRow + 1;

            while (dbRead.Read())
            {
                #region get_data

                sACNUMS = dbRead.GetValue(dbRead.GetOrdinal("ARACNF")).ToString().Trim();
                sACNAMS = dbRead.GetValue(dbRead.GetOrdinal("T01.ACNAME")).ToString().Trim();
                
                sARACBF = dbRead.GetValue(dbRead.GetOrdinal("ARACBF")).ToString().Trim();
                sARAMTB = dbRead.GetValue(dbRead.GetOrdinal("ARAMTB")).ToString().Trim();

                sACNUMD = dbRead.GetValue(dbRead.GetOrdinal("ARACNT")).ToString().Trim();
                sACNAMD = dbRead.GetValue(dbRead.GetOrdinal("T02.ACNAME")).ToString().Trim();
                
                #endregion

                ++iRow; // ****** row
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 1], xlShe.Cells[iRow, 1]);
                rgF.Select();
                rgF.RowHeight = 25;
                rgF.set_Item(1, 1, sACNUMS);
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 2], xlShe.Cells[iRow, 2]);
                rgF.set_Item(1, 1, sACNAMS);
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 3], xlShe.Cells[iRow, 3]);
                // Amounts are written as the stored text, and each amount cell gets a #,##0 number
                // format.
                rgF.NumberFormat = "#,##0";
                rgF.set_Item(1, 1, sARACBF);
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 4], xlShe.Cells[iRow, 4]);
                rgF.NumberFormat = "#,##0";
                rgF.set_Item(1, 1, sARAMTB);
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 5], xlShe.Cells[iRow, 5]);
                rgF.set_Item(1, 1, sACNUMD);
                rgF = xlShe.get_Range(xlShe.Cells[iRow, 6], xlShe.Cells[iRow, 6]);
                rgF.set_Item(1, 1, sACNAMD);
            }
            dbRead.Close();
            dbRead.Dispose();
            dbComd.Dispose();
            dbCon.Dispose();

            // Three extra rows are added after the last line, so the bordered table always has
            // blank space below the data. With two lines, the data fills rows 9 and 10 and the
            // borders cover rows 9 to 13. With no lines, iRow goes from 8 to 11 and the test still
            // passes, which gives an empty three-row bordered table.
            ++iRow;
            ++iRow;
            ++iRow;
            if (iRow >= iRowS)
            {
                rgF = xlShe.get_Range(xlShe.Cells[iRowS, 1], xlShe.Cells[iRow, 6]);
                rgF.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rgF.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgF.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgF.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgF.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgF.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                rgF.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

                // Only the number and name columns on both sides wrap and centre; the two amount
                // columns keep their default alignment.
                rgF = xlShe.get_Range(xlShe.Cells[iRowS, 1], xlShe.Cells[iRow, 2]);
                rgF.WrapText = true;
                rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rgF = xlShe.get_Range(xlShe.Cells[iRowS, 5], xlShe.Cells[iRow, 6]);
                rgF.WrapText = true;
                rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            }
            // One blank row follows the table, then the reasons block: four rows merged across all
            // six columns. In the two-line example the table ends on row 13 and the reasons fill
            // rows 15 to 18.
            ++iRow;
            ++iRow;
            rgF = xlShe.get_Range(xlShe.Cells[iRow, 1], xlShe.Cells[iRow + 3, 6]);
            rgF.MergeCells = true;
            rgF.WrapText = true;
            rgF.set_Item(1, 1, "الاسباب الداعية للنقل:  "+sAQREAS);

            while (iRow < 33) ++iRow; // to be under the page not inside 
            // iRow is now at least 33. In the two-line example it goes from 15 to 33, so the
            // titles sit on row 33, the names on row 34 and the stamp label on row 37.
            rgF = xlShe.get_Range(xlShe.Cells[iRow, 1], xlShe.Cells[iRow, 2]);
            rgF.MergeCells = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "رئيس اللجنة المالية");

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 3], xlShe.Cells[iRow, 3]);
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "امين الصندوق");

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 4], xlShe.Cells[iRow, 4]);
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "أمين السر");

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 5], xlShe.Cells[iRow, 6]);
            rgF.MergeCells = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "محاسب المواد");

            ++iRow;

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 1], xlShe.Cells[iRow, 2]);
            rgF.MergeCells = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The names under the titles come from cls_Static fields and use the same column
            // layout as the titles above them.
            rgF.set_Item(1, 1, cls_Static.sDirector);

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 3], xlShe.Cells[iRow, 3]);
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 4], xlShe.Cells[iRow, 4]);
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, cls_Static.sAmin_Sir);

            rgF = xlShe.get_Range(xlShe.Cells[iRow, 5], xlShe.Cells[iRow, 6]);
            rgF.MergeCells = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, cls_Static.sMuhasib_Mawad);

            ++iRow;
            ++iRow;
            ++iRow;
            rgF = xlShe.get_Range(xlShe.Cells[iRow, 5], xlShe.Cells[iRow, 6]);
            rgF.MergeCells = true;
            rgF.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rgF.set_Item(1, 1, "خاتم الثانوية");

            // Selecting A1 at the end moves the view back to the top, because each data row was
            // selected while it was written.
            rgF = (Excel.Range)xlShe.Cells[1, 1];
            rgF.Select();
            #endregion
            #endregion
        }

    }
}
