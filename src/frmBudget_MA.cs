/*
 * Shows the rows of table CSAIPT in a grid, lets the user edit the amount column, keeps a total
 * under the grid and writes edited amounts back. Load sets images and column widths, sets up
 * per-column editing on DGV00, then calls Fill_Data00, which reloads DT00 and recomputes the
 * total. Each edit stamps the row's hidden F07 cell through DGV00_EditRowChanged. Save_Data00
 * updates only stamped rows, and the reload that follows resets every stamp to the empty string
 * from the query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using CSSControls;

namespace MelvoLio
{
    public partial class frmBudget_MA : Form
    {
        /// <summary>
        /// Created once and reused. Fill_Data00 clears its rows before refilling, so the grid stays
        /// bound to the same table.
        /// </summary>
        DataTable DT00;

        public frmBudget_MA()
        {
            InitializeComponent();
            Initialize_User();
        }
        private void Initialize_User()
        {
            DGV00.AutoGenerateColumns = false;
            DT00 = new DataTable();
        }
        private void frmBudget_MA_Load(object sender, EventArgs e)
        {
            BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
            butSave00.Image = MelvoLio.Properties.Resources.accept_icon;
            butCancel00.Image = MelvoLio.Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;

            pic00.BackColor = Color.FromArgb(60, 114, 181, 218);
            lblTotal00.BackColor = Color.FromArgb(60, 114, 181, 218);

            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Widths are integer percentages of the grid width. With the designer width of 770,
            // columns 0, 1 and 2 get 38, 269 and 154 pixels.
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
            DGV00.Columns[1].Width = DGV00.Width * 35 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 20 / 100;

            // One call per grid column, in column order. Only the third column, the amount, gets
            // AddCol_Decimal(15).
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_Decimal(15);
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();

            DGV00.lDGVType = 3;
            Fill_Data00();
        }
        private void Fill_Data00()
        {
            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr);
            cnn00.Open();
            OleDbCommand cmd00 = cnn00.CreateCommand();
            string sSql = "SELECT FORMAT(AINUMB,'###') AS F00,TRIM(AINAME) AS F01,VAL(AIAMTB) AS F04,AINUMB AS F05,'' AS F07 " +
                          "FROM CSAIPT ORDER BY AINUMB";
            cmd00.CommandText = sSql;
            OleDbDataAdapter dad00 = new OleDbDataAdapter(cmd00);
            DT00.Rows.Clear();
            dad00.Fill(DT00);

            // Rows come ordered by AINUMB, so equal F05 values sit next to each other. Each row
            // after the first of a run has its number and name blanked. For F05 values 3, 3, 4,
            // only the second row is blanked.
            for (int i01 = 1; i01 < DT00.Rows.Count; i01++)
            {
                if (DT00.Rows[i01]["F05"].ToString() == DT00.Rows[i01-1]["F05"].ToString())
                {
                    DT00.Rows[i01]["F00"] = DBNull.Value;
                    DT00.Rows[i01]["F01"] = "";
                }
            }

            DGV00.SuspendLayout();
            DGV00.DataSource = DT00;
            DGV00.ResumeLayout();

            dad00.Dispose();
            cmd00.Dispose();
            cnn00.Dispose();

            // Totals F04 over all rows. A zero total leaves the box empty.
            Decimal decTemp;
            decTemp = 0;
            for (int i = 0; i < DT00.Rows.Count; i++) decTemp += cls_Static.decValue(DT00.Rows[i]["F04"].ToString());
            if (decTemp == 0) txtTotal00.Text = "";
            else txtTotal00.Text = decTemp.ToString("##,###.00");
            // Places the total box under the amount column: 25 pixels in from the grid and as wide
            // as column 2, with its label 10 pixels to the right.
            txtTotal00.Left = DGV00.Left + 25;
            txtTotal00.Width = DGV00.Columns[2].Width;
            lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;
        }
        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DGV00_EditRowChanged(int piRow)
        {
            // Cell 4 is bound to F07. Setting it to "1" marks the row so Save_Data00 writes it.
            DGV00.Rows[piRow].Cells[4].Value = "1";
            Refresh_txtTotal00();
        }
        private void Refresh_txtTotal00()
        {
            Decimal decTotal = 0;
            for (int i01 = 0; i01 < DGV00.Rows.Count; i01++)
            {
                // Reads the grid cells rather than DT00, so the total includes the value just
                // edited.
                decTotal += cls_Static.decValue(DGV00.Rows[i01].Cells[2].Value.ToString());
            }
            txtTotal00.Text = cls_Static.sDecDispValue(decTotal);
        }

        private void butSave00_Click(object sender, EventArgs e)
        {
            // Cancel leaves everything unchanged. After saving, the reload clears all edit marks.
            if (MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            Save_Data00();
            Fill_Data00();
        }
        private void Save_Data00()
        {
            OleDbConnection cnn00 = new OleDbConnection(cls_Static.sConStr );
            cnn00.Open();
            OleDbCommand cmd00 = cnn00.CreateCommand();
            string sSql;
            string sAcnumb;
            string sPaymAmnt;
            string sEMrk;
            
            for (int i = 0; i < DGV00.Rows.Count; i++)
            {
                sEMrk = DGV00.Rows[i].Cells[4].Value.ToString();
                // An empty mark means the row was not edited since the last load, so it is
                // skipped.
                if (sEMrk.Length == 0) continue;

                sAcnumb = DGV00.Rows[i].Cells[3].Value.ToString();
                sPaymAmnt = DGV00.Rows[i].Cells[2].Value.ToString();
                sSql = "UPDATE CSAIPT SET AIAMTB=? WHERE AINUMB=? ";
                cmd00.CommandText = sSql;
                // The command is reused for every row, so old parameters must go. OleDb binds the
                // ? placeholders by position, so the order of the two AddWithValue calls must
                // match the SQL.
                cmd00.Parameters.Clear();
                cmd00.Parameters.AddWithValue("@AIAMTB", cls_Static.sDecStoredValue(sPaymAmnt));
                cmd00.Parameters.AddWithValue("@AINUMB", sAcnumb);
                cmd00.ExecuteNonQuery();
            }
            cmd00.Dispose();
            cnn00.Dispose();

        }

        private void DGV00_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Skips header rows and rows whose hidden F05 cell is null. Rows with an odd F05, such
            // as 7, get a Lavender background, while even ones keep the default.
            if (e.RowIndex < 0) return;
            if(DGV00.Rows[e.RowIndex].Cells[3].Value ==null ) return;
            Int32 iChk = cls_Static.iValue(DGV00.Rows[e.RowIndex].Cells[3].Value.ToString());
            if (iChk % 2 == 0) return;
            DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Lavender;
        }
    }
}
