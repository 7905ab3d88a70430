/*
 * Shows the budget rows from CSAEPT, joined to account names from CSACPT, in a grid with a running
 * total, and writes edited amounts back. The decrypted connection string is shared by loading and
 * saving, and each of them opens and disposes its own OleDb connection. Grid cells are bound to
 * query columns F00 to F07: cell 4 holds the amount, 5 and 6 the raw keys, and 7 an edit flag.
 * Saving is always followed by a reload.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoLio
{
  public partial class FrmBudget : Form
  {
    private string sConStr;
    private DataTable DT00;

    public FrmBudget()
    {
      InitializeComponent();
      Initialize_User();
    }
    private void Initialize_User()
    {
      sConStr = Cls_Static.SDecrypt(System.Configuration.ConfigurationManager.AppSettings.Get("sConStr"));

      // This keeps the grid to the designer columns, which bind by DataPropertyName.
      DGV00.AutoGenerateColumns = false;

      DT00 = new DataTable();
    }
    private void FrmBudget_Load(object sender, EventArgs e)
    {
      BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;

      butSave00.Image = MelvoLio.Properties.Resources.accept_icon;
      butCancel00.Image = MelvoLio.Properties.Resources.icon_No;

      pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;

      pic00.BackColor = Color.FromArgb(60, 114, 181, 218);
      lblTotal00.BackColor = Color.FromArgb(60, 114, 181, 218);

      DGV00.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      DGV00.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      DGV00.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      DGV00.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

      // These percentages add up to 100. For example, a grid width of 770 gives 38 pixels to the
      // first column and 154 to the amount column.
      DGV00.Columns[0].Width = DGV00.Width * 5 / 100;
      DGV00.Columns[1].Width = DGV00.Width * 35 / 100;
      DGV00.Columns[2].Width = DGV00.Width * 5 / 100;
      DGV00.Columns[3].Width = DGV00.Width * 35 / 100;
      DGV00.Columns[4].Width = DGV00.Width * 20 / 100;

      // There is one call per designer column, in order, and only the fifth column, the amount,
      // gets the decimal kind.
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
      OleDbConnection oCon;

      oCon = new OleDbConnection(sConStr);
      oCon.Open();

      OleDbCommand oComd;

      oComd = oCon.CreateCommand();

      string sStr;

      // F07 comes back empty for every row, which clears the edit flags on each reload. F05 and
      // F06 keep the raw keys that the save's WHERE clause needs, while F00 and F02 are converted
      // with VAL for display.
      sStr = "SELECT VAL(AEACNB) AS F00,TRIM(ACNAME) AS F01,VAL(AEBANN) AS F02,TRIM(AEBNAM) AS F03,VAL(AEAMTB) AS F04,AEACNB AS F05,AEBANN AS F06,'' AS F07 " +
             "FROM CSAEPT LEFT JOIN CSACPT ON CSAEPT.AEACNB=CSACPT.ACNUMB ORDER BY AEACNB,AEBANN";
      oComd.CommandText = sStr;

      OleDbDataAdapter pOlAda = new OleDbDataAdapter(oComd);

      DT00.Rows.Clear();
      pOlAda.Fill(DT00);

      // The rows are sorted by AEACNB, so rows of one account are adjacent. The number and name
      // are blanked on every row after the first in each group, so account keys "1","1","2" blank
      // only the second row. F05 stays untouched, so the comparison still works.
      for(int i=1; i<DT00.Rows.Count; i++)
      {
        if (DT00.Rows[i]["F05"].ToString() == DT00.Rows[i-1]["F05"].ToString())
        {
          DT00.Rows[i]["F00"] = DBNull.Value;
          DT00.Rows[i]["F01"] = "";
        }
      }

      DGV00.SuspendLayout();

      DGV00.DataSource = DT00;

      DGV00.ResumeLayout();

      pOlAda.Dispose();
      oComd.Dispose();
      oCon.Dispose();

      #region Total00
      decimal mTotal00;

      mTotal00 = 0;
      foreach (DataRow dr in DT00.Rows) mTotal00 = mTotal00 + Cls_Static.DecValue(dr["F04"].ToString());

      // A zero total is shown as empty text.
      txtTotal00.Text = mTotal00 == 0 ? "" : mTotal00.ToString("##,###.00");
      // The grid is right-to-left, so the amount column sits at its left edge. The total box is
      // aligned there with the same width, and the label goes 10 pixels to its right.
      txtTotal00.Left = DGV00.Left + 25;
      txtTotal00.Width = DGV00.Columns[4].Width;
      lblTotal00.Left = txtTotal00.Left + txtTotal00.Width + 10;
      #endregion
    }
    private void ButCancel00_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void DGV00_EditRowChanged(int piRow)
    {
      // Setting the flag marks the row for Save_Data00. The total is then recomputed from the grid
      // cells, not from DT00.
      DGV00.Rows[piRow].Cells[7].Value = "1";

      Refresh_txtTotal00();
    }
    private void Refresh_txtTotal00()
    {
      int i;
      decimal decVal00;

      decVal00 = 0;

      for(i=0; i< DGV00.Rows.Count; i++)
      {
        decVal00 = decVal00 + Cls_Static.DecValue(DGV00.Rows[i].Cells[4].Value.ToString());
      }

      txtTotal00.Text = Cls_Static.SDecDispValue(decVal00);
    }
    private void ButSave00_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) return;

      // The reload resets the flags and the grouping blanks.
      Save_Data00();
      Fill_Data00();
    }
    private void Save_Data00()
    {
      OleDbConnection oCon;

      oCon = new OleDbConnection(sConStr);
      oCon.Open();

      OleDbCommand oComd;
      oComd = oCon.CreateCommand();

      string sStr, sAcnb, sBann, sAmtb, sMod0;

      for(int i=0; i< DGV00.Rows.Count; i++)
      {
        sMod0 = DGV00.Rows[i].Cells[7].Value.ToString();

        // Rows without the flag are skipped, so only edited rows are updated.
        if (sMod0.Length == 0) continue;

        sAcnb = DGV00.Rows[i].Cells[5].Value.ToString();
        sBann = DGV00.Rows[i].Cells[6].Value.ToString();
        sAmtb = DGV00.Rows[i].Cells[4].Value.ToString();

        sStr = "UPDATE CSAEPT SET " +
               "AEAMTB=? " +
               "WHERE AEACNB=? AND AEBANN=?";
        oComd.CommandText = sStr;
        // OleDb parameters bind by position to the ? marks, so the order of these calls must match
        // AEAMTB, AEACNB and AEBANN.
        oComd.Parameters.Clear();
        oComd.Parameters.AddWithValue("@AEAMTB", Cls_Static.SDecStoredValue(sAmtb));
        oComd.Parameters.AddWithValue("@AEACNB", sAcnb);
        oComd.Parameters.AddWithValue("@AEBANN", sBann);
        oComd.ExecuteNonQuery();
      }

      oComd.Dispose();
      oCon.Dispose();
    }
    private void DGV00_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
      // A negative index means the header row, and an empty key cell leaves the default colour.
      if (e.RowIndex < 0) return;
      if (DGV00.Rows[e.RowIndex].Cells[5].Value == null) return;

      int iRow = Cls_Static.IValue(DGV00.Rows[e.RowIndex].Cells[5].Value.ToString());

      // A row whose account key parses as odd, such as "3", is painted Lavender. Every row of one
      // account gets the same colour.
      if (iRow % 2 == 0) return;

      DGV00.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Lavender;
    }
  }
}
