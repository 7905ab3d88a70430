/* 16Nov2020:Ver.1.0.2.7  */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CSSControls;
using System.Data.OleDb;


namespace MelvoLio
{
    public partial class frmBudget : Form
    {
        /// <summary>
        /// DT00 holds the rows that Fill_Data00 loads and serves as the grid's data source. It is
        /// created once in Initialize_User and refilled in place on every reload.
        /// </summary>
        System.Data.DataTable DT00;

        public frmBudget()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it sets a property on DGV00, which
            // InitializeComponent creates.
            Initialize_User();
        }
        private void Initialize_User()
        {
            // With auto-generation off, the grid shows only the eight designer columns, which bind
            // to the query aliases F00 to F07 through DataPropertyName.
            DGV00.AutoGenerateColumns = false;
            DT00 = new System.Data.DataTable();
        }
        private void frmBudget_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = global::MelvoLio.Properties.Resources.New_Pic01;
            butSave00.Image = global::MelvoLio.Properties.Resources.accept_icon;
            butCancel00.Image = global::MelvoLio.Properties.Resources.icon_No;
            pnlBottom.BackgroundImage = global::MelvoLio.Properties.Resources.frm_Bottom;

            pic00.BackColor = Color.FromArgb(60, 114, 181, 218);
            lblTotal00.BackColor = Color.FromArgb(60, 114, 181, 218);

            DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV00.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // Widths are integer percentages of the grid width. For the 770-pixel grid, column 0
            // gets 770*5/100 = 38 and column 4 gets 154. The three hidden columns get no share.
            DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
            DGV00.Columns[1].Width = DGV00.Width * 35 / 100;
            DGV00.Columns[2].Width = DGV00.Width * 5 / 100;
            DGV00.Columns[3].Width = DGV00.Width * 35 / 100;
            DGV00.Columns[4].Width = DGV00.Width * 20 / 100;
            
            // There is one AddCol call per column in grid order, eight in all. Only the fifth
            // call, for index 4 (the budget amount), is the decimal one.
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();

            DGV00.AddCol_Decimal(15);

            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.AddCol_NullCls();
            DGV00.lDGVType = 3;
            Fill_Data00();
        }

        private void Fill_Data00()
        {
            OleDbConnection cn00 = new OleDbConnection(cls_Static.sConStr);
            cn00.Open();
            OleDbCommand cm00 = cn00.CreateCommand();
            string SQL00 = "SELECT VAL(AEACNB) AS F00,TRIM(ACNAME) AS F01,VAL(AEBANN) AS F02,TRIM(AEBNAM) AS F03,VAL(AEAMTB) AS F04,AEACNB AS F05,AEBANN AS F06,'' AS F07 FROM CSAEPT LEFT JOIN CSACPT ON CSAEPT.AEACNB=CSACPT.ACNUMB ORDER BY AEACNB,AEBANN";
            cm00.CommandText = SQL00;

            OleDbDataAdapter da00 = new OleDbDataAdapter(cm00);
            // Rows are cleared before Fill so that a reload after a save does not append a second
            // copy of the data.
            DT00.Rows.Clear();
            da00.Fill(DT00);

            // The query orders rows by F05 and then F06, so rows of the same account sit next to
            // each other. From index 1 on, a row whose F05 equals the previous row's gets its
            // number and name blanked, so they show only once per group. For F05 values A, A, B,
            // row 1 is blanked and row 2 is kept.
            for (int i = 1; i < DT00.Rows.Count; i++)
            {
                if (DT00.Rows[i]["F05"].ToString() == DT00.Rows[i - 1]["F05"].ToString())
                { DT00.Rows[i]["F00"] = System.DBNull.Value; DT00.Rows[i]["F01"] = ""; }
            }

            DGV00.SuspendLayout();
            DGV00.DataSource = DT00;
            DGV00.ResumeLayout();

            da00.Dispose();
            cm00.Dispose();
            cn00.Dispose();

            // The total comes from the freshly loaded F04 values. A zero total leaves the box
            // empty instead of showing a zero amount.
            decimal dTot00; dTot00 = 0;
            for (int x = 0; x < DT00.Rows.Count; x++) dTot00 += cls_Static.decValue(DT00.Rows[x]["F04"].ToString());
            if (dTot00 == 0) txtTotal00.Text = ""; else txtTotal00.Text = dTot00.ToString("##,###.00");

            // The total box takes column 4's width and sits 25 pixels in from the grid's left
            // edge. The label is placed 10 pixels to its right.
            txtTotal00.Left = DGV00.Left + 25;
            txtTotal00.Width = DGV00.Columns[4].Width;
            lblTotal00.Left = (txtTotal00.Left + txtTotal00.Width) + 10;
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DGV00_EditRowChanged(int piRow)
        {
            // Cell 7 (F07, loaded as an empty string) works as a changed flag. Save_Data00 writes
            // only the rows where it is non-empty.
            DGV00.Rows[piRow].Cells[7].Value = "1";
            Refresh_txtTotal00();
        }
        private void Refresh_txtTotal00()
        {
            decimal decTot00; decTot00 = 0;
            for (int i = 0; i < DGV00.Rows.Count; i++)
            {
                // The sum is read from the grid's current cell values, so edits that are not yet
                // saved are included.
                decTot00 = decTot00 + cls_Static.decValue(DGV00.Rows[i].Cells[4].Value.ToString());
            }
            txtTotal00.Text = cls_Static.sDecDispValue(decTot00);
        }
        private void butSave00_Click(object sender, EventArgs e)
        {
            // Any answer other than OK returns without touching the database.
            if (MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;

            Save_Data00();
            // Reloading re-reads the stored amounts and empties every F07 flag again. The next
            // save then writes only rows edited after this one.
            Fill_Data00();
        }
        private void Save_Data00()
        {
            OleDbConnection cn00 = new OleDbConnection(cls_Static.sConStr);
            cn00.Open();
            OleDbCommand cm00 = cn00.CreateCommand();
            string SQL00, CD00, FY00, IT00, AM00, ER00;
            // One shared command runs one UPDATE per flagged row. Its parameters are cleared on
            // each pass so they do not pile up.
            for (int i = 0; i < DGV00.Rows.Count; i++)
            {
                ER00 = DGV00.Rows[i].Cells[7].Value.ToString();
                if (ER00.Length == 0) continue;

                CD00 = DGV00.Rows[i].Cells[5].Value.ToString();
                FY00 = DGV00.Rows[i].Cells[6].Value.ToString();
                AM00 = DGV00.Rows[i].Cells[4].Value.ToString();
                SQL00 = "UPDATE CSAEPT SET AEAMTB=? WHERE AEACNB=? AND AEBANN=?";
                cm00.CommandText = SQL00;
                cm00.Parameters.Clear();
                // OleDb binds "?" placeholders by position, so these three calls must stay in the
                // order of the SQL. The keys come from the hidden raw columns F05 and F06, not
                // from the VAL-converted F00 and F02.
                cm00.Parameters.AddWithValue("@AEAMTB", cls_Static.sDecStoredValue(AM00));
                cm00.Parameters.AddWithValue("@AEACNB", CD00);
                cm00.Parameters.AddWithValue("@AEBANN", FY00);
                cm00.ExecuteNonQuery();
            }
            cm00.Dispose();
            cn00.Dispose();
        }

        private void DGV00_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The header row has index -1.
            if (e.RowIndex < 0) return;

            if (DGV00.Rows[e.RowIndex].Cells[5].Value == null) return;

            int iAN;
            iAN = cls_Static.iValue(DGV00.Rows[e.RowIndex].Cells[5].Value.ToString());

            // A row whose cell 5 parses to an odd number is painted lavender, while an even one
            // keeps the default. For example, account 3 is lavender and account 4 is not.
            if (iAN % 2 == 0) return;
            DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Lavender;
        }

    }
}
