/*
 * Lists, adds, edits and deletes rows of the CSAVPT table through OleDb, using two tabs whose
 * headers are hidden so that only code switches between them. The list tab fills DT00 from a
 * filtered query and shows the total amount. The edit tab is reached from the new or update
 * button, which record the list position in iRow00 and iTRow00 before switching. In update mode
 * Fill_Data01 keeps the stored key in sAVNUMB00 for Upd_Data01 and Del_Data01. After a save or
 * delete the form returns to the list, reloads it and restores the saved scroll and selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class frmBankFees : Form
    {
        #region DATA-FILE
        /// <summary>
        /// Raw stored key of the record loaded by Fill_Data01, zero padding included; Upd_Data01
        /// and Del_Data01 match on it, and tbc01_Clear empties it.
        /// </summary>
        private string sAVNUMB00 = "";           //لقراءة الحركة
        private string sAVAMTB00 = "";           

        #endregion

        #region VARIABLES

        /// <summary>
        /// Current row index and first displayed row of DGV00, taken before leaving the list and
        /// reapplied after a reload only if still in range; iRow00 is -1 when there was no current
        /// row.
        /// </summary>
        int iRow00, iTRow00;
        private bool bTL01, bTL02, bNACT00, bNACT01, bNACT02, bNACT_AGACNB;
        DataTable DT00;
        System.Data.DataTable DTAKTOBBs01;
        System.Windows.Forms.AutoCompleteStringCollection sourceAKTOBB01;
     
        #endregion
        #region NOMALS
        public frmBankFees()
        {
            InitializeComponent();
            Initialize_User();
        }

        private void Initialize_User()
        {
            // FlatButtons with a fixed 0×1 item size hides the tab strip, so tabs change only
            // through tbc.SelectedTab in code.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            bTL01 = bTL02 = false;
            bNACT00 = bNACT01 = bNACT02 = bNACT_AGACNB = false;

            // Only the designer columns appear; they bind to the query aliases F00 to F04 through
            // DataPropertyName.
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();
            sourceAKTOBB01 = new System.Windows.Forms.AutoCompleteStringCollection();


        }
        #endregion

        #region FORM__DATA
        private void frmBankFees_Load(object sender, EventArgs e)
        {
            BackgroundImage = (System.Drawing.Image)MelvoLio.Properties.Resources.New_Pic01;
            btnSearch.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.Search;
            butNew00.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.Edit_icon_48;
            butUpd00.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.gtk_execute_48;
            butSave.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.accept_icon;
            butCancel.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.icon_No;
            butDel.Image = (System.Drawing.Image)MelvoLio.Properties.Resources.trash3_full_icon_48;
            pnlBottom.BackgroundImage = (System.Drawing.Image)MelvoLio.Properties.Resources.frm_Bottom;

            //Columns Size
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
            // Widths are percentages of the grid width with integer division, e.g. width 744 gives
            // 37, 148, 148 and 372; column 4 is hidden and gets no width.
            DGV00.Columns[1].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 20 / 100;
            DGV00.Columns[3].Width = DGV00.Width * 50 / 100;


            //Headers
            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;          

            Fill_Data00();           
            
        }

        private void frmBankFees_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while the edit tab is shown goes back to the list and cancels the close, so
            // a second close is needed to shut the form; butCancel therefore acts as a back button
            // on the edit tab.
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
        private void tb01_LayOut()
        {
            DTAKTOBBs01 = new System.Data.DataTable();
           

            bNACT01 = true;
            
            bNACT01 = false;

            bTL01 = true;
        }
        private void tb02_LayOut()
        {
            bTL02 = true;
        }
        private void tbc01_Clear()
        {
            bNACT01 = true;

            sAVNUMB00 = sAVAMTB00 = "";
           
            // Shows the next number as a preview only; Save_Data01 asks iGet_NextAVNUMB again when
            // it inserts.
            txtAVNUMB01.Text = iGet_NextAVNUMB().ToString();
            txtAVAMTB01.Text = "";
            txtAVDESC01.Text = "";
            dtpAVDATE01.Value = DateTime.Now;
            butSave.Text = "حفظ";
            butDel.Enabled = false;
            tbc01.Text = "نفقة جديدة";

            bNACT01 = false;
            txtAVAMTB01.Focus();

        }
       

        #endregion
        #region BUT_TXT_EVENTS_00
        private void btnSearch_Click(object sender, EventArgs e)
        {
            
            Fill_Data00();


        }
        private void txtAVNUMB00_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Fill_Data00();

        }
        private void Fill_Data00()
        {
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            // AVDATE is stored as yyyyMMdd text; the three MID pieces rearrange it into dd/MM/yyyy
            // for display.
            string str = "MID(AVDATE,7,2)+'/'+MID(AVDATE,5,2)+'/'+MID(AVDATE,1,4)";
            // F00 and F02 are numeric forms for display and summing, while F04 keeps the raw key
            // text that Fill_Data01 later uses for exact matching.
            string str1 = "SELECT VAL(AVNUMB) AS F00," + str + " AS F01,VAL(AVAMTB) AS F02,TRIM(AVDESC) AS F03,AVNUMB AS F04 FROM CSAVPT ";
            string strWhr = "";
            string strOrderBy = "";
            if (txtAVNUMB00.Text.Trim().Length > 0)
            {
                // OleDb parameters are positional, so the AddWithValue calls must follow the order
                // of the ? markers: number patterns first, description second.
                strWhr = "WHERE (AVNUMB LIKE ? OR VAL(AVNUMB) LIKE ?) ";
                // Both patterns are prefix matches; the first keeps the text as typed, the second
                // trims it.
                cmd.Parameters.AddWithValue("@AVNUMB", txtAVNUMB00.Text + "%");
                cmd.Parameters.AddWithValue("@AVNUMB1", txtAVNUMB00.Text.Trim() + "%");
            }
            if (txtAVDESC00.Text.Trim().Length > 0)
            {
                if (strWhr.Length == 0)
                    strWhr = "WHERE AVDESC LIKE ? ";
                else
                    strWhr = strWhr + "AND AVDESC LIKE ? ";
                cmd.Parameters.AddWithValue("@AVDESC", txtAVDESC00.Text + "%");
            }
            // Keys are written zero-padded to ten digits by Save_Data01, so descending text order
            // matches numeric order, e.g. "0000000012" sorts above "0000000009".
            strOrderBy = "ORDER BY AVNUMB DESC";
            str1 = str1 + strWhr + strOrderBy;
            cmd.CommandText = str1;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
           
            // Reuses the same DataTable, so the grid binding set below stays on one object across
            // reloads.
            DT00.Rows.Clear();
          
            
            adapter.Fill(DT00);
            DGV00.SuspendLayout();
            DGV00.DataSource = DT00;
            DGV00.ResumeLayout();

            adapter.Dispose();
            cmd.Dispose();
            conn.Dispose();

            // Sums F02 through cls_Static.decValue; e.g. rows of 10.5 and 4.5 give "15.00", and a
            // zero total leaves the box empty.
            decimal dTotalCurDB = 0;
            for (int i = 0; i < DT00.Rows.Count; i++)
                dTotalCurDB = dTotalCurDB + cls_Static.decValue(DT00.Rows[i]["F02"].ToString());               
            if (dTotalCurDB == 0)
                txtTotal00.Text = "";
            else
                txtTotal00.Text = dTotalCurDB.ToString("##,###.00");

            // The grid is right-to-left, so column 0 sits at its right edge; these lines place the
            // number filter over column 0, the description filter over column 3 and the total
            // under column 2, with the label just to the total's right.
            txtAVNUMB00.Width = DGV00.Columns[0].Width * 9 / 10;
            txtAVNUMB00.Left = DGV00.Left + DGV00.Width - txtAVNUMB00.Width;
            txtAVDESC00.Width = DGV00.Columns[3].Width * 9 / 10;
            txtAVDESC00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width - txtAVDESC00.Width;
            txtTotal00.Left = DGV00.Left + DGV00.Width - DGV00.Columns[0].Width - DGV00.Columns[1].Width - DGV00.Columns[2].Width;
            txtTotal00.Width = DGV00.Columns[2].Width;
            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;

        }
        #endregion

        #region BUT_TXT_EVENTS_01
        private void butNew00_Click(object sender, EventArgs e)
        {
            // Records the list position so that butSave01_Click or butDel01_Click can return to
            // it.
            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            iRow00 = -1;
            if (DGV00.CurrentRow != null)
                iRow00 = DGV00.CurrentRow.Index;

            tbc.SelectedTab = tbc01;
            // tb01_LayOut runs once per form instance; it sets bTL01 so later visits skip it.
            if (!bTL01)
                this.tb01_LayOut();
            tbc01_Clear();       


        }
        /// <summary>
        /// Needs a selected row, since Fill_Data01 reads its key from DGV00.Rows[iRow00].
        /// </summary>
        private void butUpd00_Click(object sender, EventArgs e)
        {
            if (DGV00.CurrentRow == null)
                return;

            iRow00 = DGV00.CurrentRow.Index;
            if (iRow00 < 0)
                return;

            iTRow00 = DGV00.FirstDisplayedScrollingRowIndex;
            tbc.SelectedTab = tbc01;
            if (!bTL01)
                this.tb01_LayOut();
            // Clearing first puts the fields in a known state; Fill_Data01 then overwrites them
            // and switches the captions to update mode.
            tbc01_Clear();
          

            bNACT_AGACNB = true;
            Fill_Data01();
        }
        private void txtAKAMTB01_Leave(object sender, EventArgs e)
        {
            // Rewrites the typed amount in display form with cls_Static.sDecDispValue when focus
            // leaves the box.
            txtAVAMTB01.Text = cls_Static.sDecDispValue(txtAVAMTB01.Text);        }
        #endregion



        #region TB_TXT_EVENT_01
        private void Fill_Data01()
        {           
           
                // Takes the key from hidden column 4 (F04) instead of column 0, because column 0
                // holds the numeric form without the padding that the WHERE clause needs.
                sAVNUMB00 = DGV00.Rows[iRow00].Cells[4].Value.ToString(); 
            
            txtAVNUMB01.Text = cls_Static.iValue(sAVNUMB00).ToString();

            
            OleDbConnection Conn = new OleDbConnection(cls_Static.sConStr);
            Conn.Open();
            OleDbCommand Cmd = Conn.CreateCommand();
            string sCmdTxt = "SELECT AVDATE,AVAMTB,AVDESC FROM CSAVPT WHERE AVNUMB=?";
            Cmd.CommandText = sCmdTxt;
            Cmd.Parameters.AddWithValue("@AVNUMB", sAVNUMB00);
            OleDbDataReader OleRd = Cmd.ExecuteReader();
            
         
            // If the row is gone, the form stays in the new-record state that tbc01_Clear set up.
            if (!OleRd.Read())
            {
                OleRd.Dispose();
                Cmd.Dispose();
                Conn.Dispose();
                return;
            }

           
            sAVAMTB00 = OleRd.GetValue(OleRd.GetOrdinal("AVAMTB")).ToString().Trim();
            txtAVAMTB01.Text = cls_Static.sDecDispValue(sAVAMTB00);
            string sAVDATE = OleRd.GetValue(OleRd.GetOrdinal("AVDATE")).ToString().Trim();
            // The date is parsed only when the text is exactly eight characters; otherwise the
            // picker keeps the current date from tbc01_Clear.
            if (sAVDATE.Length == 8)
                dtpAVDATE01.Value = DateTime.ParseExact(sAVDATE, "yyyyMMdd", null);
            txtAVDESC01.Text = OleRd.GetValue(OleRd.GetOrdinal("AVDESC")).ToString().Trim();

            OleRd.Dispose();
            Cmd.Dispose();
            Conn.Dispose();

            // This caption is what butSave01_Click checks to pick update instead of insert, and
            // enabling butDel here is the only path to Del_Data01.
            butSave.Text = "تعديل";           
            butDel.Enabled = true;
            tbc01.Text = "تعديل نفقة";

            

           txtAVAMTB01.Focus();
            

        }
        #endregion


        #region BUT_SAVE
        private void butSave01_Click(object sender, EventArgs e)
        {
            if (!bOK01())
                return;

            // The mode is chosen by comparing the caption with the literal set in Fill_Data01;
            // tbc01_Clear resets it to the insert caption.
            if (butSave.Text == "تعديل")
            {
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



            // Switching tabs raises tbc_SelectedIndexChanged, which disables the save and delete
            // buttons before the list is reloaded.
            tbc.SelectedTab = tbc00;
            Fill_Data00();
            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00)
                    DGV00.FirstDisplayedScrollingRowIndex = iTRow00;

            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00)
                    DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }
        private bool bOK01()
        {          
            // Rejects any amount that cls_Static.decValue reads as zero and puts focus back on the
            // amount box.
            if (cls_Static.decValue(txtAVAMTB01.Text) == 0)
            {
                MessageBox.Show("يجب ادخال القيمة");
                txtAVAMTB01.Focus();
                return false;
            }
            return true;
        }
        private void Save_Data01()
        {           
            
            string sAVDATE = dtpAVDATE01.Value.ToString("yyyyMMdd");
            OleDbConnection Conn = new OleDbConnection(cls_Static.sConStr);
            Conn.Open();
            OleDbCommand Cmd = Conn.CreateCommand();
            // Pads the number to ten digits, e.g. 12 becomes "0000000012", which keeps the text
            // ordering used by Fill_Data00 and iGet_NextAVNUMB numeric.
            string AVNUMB = iGet_NextAVNUMB().ToString("0000000000");
            // Update user and date are stored empty on creation; the creator comes from
            // cls_Static.sBBUSER and the creation date is written as yyyyMMdd.
            string sCmdTxt = "INSERT INTO CSAVPT (AVNUMB,AVDATE,AVAMTB,AVDESC,AVUPDU,AVUPDD,AVCRTU,AVCRTD) " +
                             "VALUES(?,?,?,?,'','',?,?)";
            Cmd.CommandText = sCmdTxt;
            Cmd.Parameters.AddWithValue("@AVNUMB", AVNUMB);
            Cmd.Parameters.AddWithValue("@AVDATE", sAVDATE);
            Cmd.Parameters.AddWithValue("@AVAMTB", cls_Static.sDecStoredValue(txtAVAMTB01.Text));
            Cmd.Parameters.AddWithValue("@AVDESC", txtAVDESC01.Text);
            Cmd.Parameters.AddWithValue("@AVCRTU", cls_Static.sBBUSER);
            Cmd.Parameters.AddWithValue("@AVCRTD", DateTime.Now.ToString("yyyyMMdd"));
            Cmd.ExecuteNonQuery();
            Cmd.Dispose();
            Conn.Dispose();

        }
        /// <summary>
        /// Matches on sAVNUMB00 from Fill_Data01, bound last to match the final ? in the WHERE
        /// clause.
        /// </summary>
        private void Upd_Data01()
        {
            string sAVDATE = dtpAVDATE01.Value.ToString("yyyyMMdd");
            OleDbConnection Conn = new OleDbConnection(cls_Static.sConStr);
            Conn.Open();
            OleDbCommand Cmd = Conn.CreateCommand();           
            string sCmdTxt = "UPDATE CSAVPT SET AVDATE=?,AVAMTB=?," + 
                             "AVDESC=?,AVUPDU=?,AVUPDD=?" + 
                             " WHERE AVNUMB=?";
            Cmd.CommandText = sCmdTxt;           
            Cmd.Parameters.AddWithValue("@AVDATE", sAVDATE);
            Cmd.Parameters.AddWithValue("@AVAMTB", cls_Static.sDecStoredValue(txtAVAMTB01.Text));
            Cmd.Parameters.AddWithValue("@AVDESC", txtAVDESC01.Text);
            Cmd.Parameters.AddWithValue("@AVUPDU", cls_Static.sBBUSER);
            Cmd.Parameters.AddWithValue("@AVUPDD", DateTime.Now.ToString("yyyyMMdd"));
            Cmd.Parameters.AddWithValue("@AVNUMB", sAVNUMB00);
            Cmd.ExecuteNonQuery();
            Cmd.Dispose();
            Conn.Dispose();
        }
        #endregion

        #region EVENT TB01
        private int iGet_NextAVNUMB()
        {
            
            OleDbConnection Conn = new OleDbConnection(cls_Static.sConStr);
            Conn.Open();
            OleDbCommand Cmd = Conn.CreateCommand();
            // Takes the highest key by text order and adds one, e.g. "0000000041" gives 42; an
            // empty table gives 1.
            string sCmdTxt = "SELECT TOP 1 AVNUMB FROM CSAVPT ORDER BY AVNUMB DESC";
            Cmd.CommandText = sCmdTxt;
            OleDbDataReader OleRd = Cmd.ExecuteReader();

            int iNextDTNUMB = 1;
            if (OleRd.Read())
            {
                iNextDTNUMB = cls_Static.iValue(OleRd.GetValue(OleRd.GetOrdinal("AVNUMB")).ToString().Trim()) + 1;
            }
            OleRd.Dispose();
            Cmd.Dispose();
            Conn.Dispose();

            return iNextDTNUMB;
        }
        #endregion

        #region DELETIONS
        private void butDel01_Click(object sender, EventArgs e)
        {

            if (!bOKDel01())
                return;

            if (MessageBox.Show("متأكد من الامحاء ? ", "امحاء", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Deletes the row whose key Fill_Data01 stored in sAVNUMB00, then returns to the list
            // the same way a save does.
            Del_Data01();
            tbc.SelectedTab = tbc00;
            Fill_Data00();
            if (iTRow00 >= 0)
                if (DGV00.Rows.Count > iTRow00)
                    DGV00.FirstDisplayedScrollingRowIndex = iTRow00;

            if (iRow00 >= 0)
                if (DGV00.Rows.Count > iRow00)
                    DGV00.CurrentCell = DGV00.Rows[iRow00].Cells[0];

        }
        private bool bOKDel01()
        {            
            return true;
        }
        private void Del_Data01()
        {
            OleDbConnection Conn = new OleDbConnection(cls_Static.sConStr);
            Conn.Open();
            OleDbCommand Cmd = Conn.CreateCommand();
            string sCmdTxt = "DELETE FROM CSAVPT WHERE AVNUMB=?";
            Cmd.CommandText = sCmdTxt;
            Cmd.Parameters.AddWithValue("@AVNUMB", sAVNUMB00);
            Cmd.ExecuteNonQuery();
            Cmd.Dispose();
            Conn.Dispose();

        }
        #endregion

        #region TABCONTROLL
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the list tab, save and delete are disabled; on the edit tab, save is enabled,
            // while delete keeps whatever tbc01_Clear or Fill_Data01 set.
            if (tbc.SelectedTab == tbc00)
            {
                butCancel.Text = "اغلاق";
                bNACT_AGACNB = false;
                butSave.Enabled = false;
                if (butDel.Enabled)
                    butDel.Enabled = false;
            }
            else
            {
                butCancel.Text = "انهاء";

                if (!butSave.Enabled)
                    butSave.Enabled = true;

            }

        }
        #endregion

    }
}
