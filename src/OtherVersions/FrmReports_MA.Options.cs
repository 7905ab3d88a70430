/*
 * Event handlers for a report-options form that keep per-report settings in the CSANPT table, one
 * row per report keyed by ANNUMB ('01', '02', '03', '04', '06' and 'FM'), and switch which tab and
 * buttons are active for the chosen report. Each Save handler opens its own OleDb connection from
 * sConStr and checks whether a row with its key exists. It then updates that row or inserts a new
 * one, so repeated saves never add a second row when one is already there. Each Clear handler asks
 * for confirmation, deletes the key's rows and resets the matching controls. Radio-button handlers
 * move pic01, in some cases select a tab of tbc, and enable or disable butExtract00 and
 * butPrint00; a paint handler fills panel4 with a gradient.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {
        /// <summary>
        /// Saves key '01': description, ANWNUM text and an optional date. The SELECT only tests
        /// whether the row exists, because only the result of rs.Read() is used and no column value
        /// is read.
        /// </summary>
        private void butSaveAN01_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB,ANWNUM FROM CSANPT WHERE ANNUMB='01'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            // A checked box turns the picker value into an eight-digit year-month-day string, so
            // month 3 and day 5 end the string in "0305". An unchecked box writes ANDATE as an
            // empty string, so saving without a date also clears a date stored earlier.
            if (chkANDATE01.Checked == true)
                r_date = dtpANDATE01.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            // Read returning true means a row with this key exists, and the UPDATE rewrites it in
            // place; otherwise the INSERT creates it. If several rows share the key, the UPDATE
            // changes all of them.
            if (rs.Read())
            {
                // The reader is closed before MyCommand runs again, because an open reader holds
                // the connection that the next command needs.
                rs.Close();
                // Each text-box value passes through Cls_Static.SGet_sStrSQL before it is placed
                // between single quotes in the SQL text. Columns not named here keep their stored
                // values.
                SQL = "UPDATE CSANPT SET ANDESC='" + Cls_Static.SGet_sStrSQL(txtANDESC01.Text) + "',ANWNUM='" + Cls_Static.SGet_sStrSQL(txtExANWNUM01.text)
                   + "',ANDATE='" + r_date + "'" + "WHERE ANNUMB='01' ";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                SQL = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES"
                    + "('01','" + Cls_Static.SGet_sStrSQL(txtANDESC01.Text) + "','" + Cls_Static.SGet_sStrSQL(txtExANWNUM01.text) + "','" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes every row keyed '01' after confirmation. If no such row exists, the DELETE
        /// affects nothing and the controls are still reset.
        /// </summary>
        private void butClearAN01_Click(object sender, EventArgs e)
        {
            // Any answer other than OK, including closing the box, returns before the database is
            // touched.
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='01' ";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            // The controls are reset only after the DELETE has run without throwing, so a failed
            // delete leaves the form as it was.
            chkANDATE01.Checked = false;
            txtANDESC01.Text = "";
            txtExANWNUM01.text = "";
        }

        /// <summary>
        /// Saves key '03', which holds a bank name and two bank-number fields with the optional
        /// date. The UPDATE leaves ANDESC and ANWNUM unchanged, and the INSERT does not set them.
        /// </summary>
        private void butSaveAN03_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB,ANBANK FROM CSANPT WHERE ANNUMB='03'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            if (chkANDATE03.Checked == true)
                r_date = dtpANDATE03.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            if (rs.Read())
            {
                rs.Close();
                SQL = "UPDATE CSANPT SET ANBANK='" + Cls_Static.SGet_sStrSQL(txtANBANK03.Text) + "',ANBNU1='" + Cls_Static.SGet_sStrSQL(txtANBNU103.Text)
                   + "',ANBNU2='" + Cls_Static.SGet_sStrSQL(txtANBNU203.Text) + "',ANDATE='" + r_date + "'" + "WHERE ANNUMB='03'";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                SQL = "INSERT INTO CSANPT (ANNUMB,ANBANK,ANBNU1,ANBNU2,ANDATE) VALUES"
                    + "('03','" + Cls_Static.SGet_sStrSQL(txtANBANK03.Text) + "','" + Cls_Static.SGet_sStrSQL(txtANBNU103.Text)
                    + "','" + Cls_Static.SGet_sStrSQL(txtANBNU203.Text) + "','" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butClearAN03_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='03' ";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            chkANDATE03.Checked = false;
            txtANBANK03.Text = "";
            txtANBNU103.Text = "";
            txtANBNU203.Text = "";
        }

        /// <summary>
        /// Saves key '02' from txtANWNUM02 and from the bank controls whose names end in 06. ANDESC
        /// is written as an empty string on both the update and the insert path.
        /// </summary>
        private void butSaveAN02_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB,ANWNUM,ANBANK,ANBNU1 FROM CSANPT WHERE ANNUMB='02'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            if (chkANDATE02.Checked == true)
                r_date = dtpANDATE02.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            if (rs.Read())
            {
                rs.Close();
                SQL = "UPDATE CSANPT SET ANDESC='',ANWNUM='" + Cls_Static.SGet_sStrSQL(txtANWNUM02.Text)
                   + "',ANDATE='" + r_date + "', ANBANK='" + Cls_Static.SGet_sStrSQL(txtANBANK06.Text) + "', ANBNU1='" + Cls_Static.SGet_sStrSQL(txtANBNU106.Text) + "' WHERE ANNUMB='02'";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                // The column list puts ANBANK and ANBNU1 before ANWNUM, and the values below
                // follow that order, not the order used in the UPDATE.
                SQL = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANBANK,ANBNU1,ANWNUM,ANDATE) VALUES"
                    + "('02','',"
                    + "'" + Cls_Static.SGet_sStrSQL(txtANBANK06.Text) + "','" + Cls_Static.SGet_sStrSQL(txtANBNU106.Text) + "','" + Cls_Static.SGet_sStrSQL(txtANWNUM02.Text) + "'"
                    + ",'" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes key '02' but resets only chkANDATE02 and txtANWNUM02; txtANBANK06 and
        /// txtANBNU106 keep their text.
        /// </summary>
        private void butClearAN02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='02'";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            chkANDATE02.Checked = false;
            txtANWNUM02.Text = "";
        }

        /// <summary>
        /// Writes the row keyed '04' from the _MA_05 controls. Only the date comes from the form,
        /// and ANDESC and ANWNUM are always set to empty strings.
        /// </summary>
        private void butSaveAN_MA_05_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='04'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            if (chkANDATE_MA_05.Checked == true)
                r_date = dtpANDATE_MA_05.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            if (rs.Read())
            {
                rs.Close();
                SQL = "UPDATE CSANPT SET ANDESC='',ANWNUM='',ANDATE='" + r_date + "' WHERE ANNUMB='04'";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                SQL = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES"
                    + "('04','',"
                    + "'','" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes key '04' after confirmation and unchecks only the date box, since this row holds
        /// no text fields.
        /// </summary>
        private void butClearAN_MA_05_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='04'";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            chkANDATE_MA_05.Checked = false;
        }

        /// <summary>
        /// CheckedChanged fires both when this button gains the check and when it loses it. The
        /// else branch therefore returns tbc to tbc00 and re-enables butExtract00 when another
        /// option is picked.
        /// </summary>
        private void rbNamouzaj1over1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj1over1.Checked)
            {
                // pic01 moves to a Top of 381 pixels, and each option handler below sets its own
                // Top value.
                pic01.Top = 381;
                tbc.SelectedTab = tbcAN1Over1;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Saves key '06'. The UPDATE changes only ANWNUM and ANDATE, so an ANDESC already stored
        /// in the row stays, while a new row gets ANDESC as an empty string.
        /// </summary>
        private void butSaveAN1Over1_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB,ANWNUM FROM CSANPT WHERE ANNUMB='06'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            if (chkANDATE1Over1.Checked == true)
                r_date = dtpANDATE1Over1.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            if (rs.Read())
            {
                rs.Close();
                SQL = "UPDATE CSANPT SET ANWNUM='" + Cls_Static.SGet_sStrSQL(txtExANWNUM1Over1.text)
                   + "',ANDATE='" + r_date + "'WHERE ANNUMB='06' ";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                SQL = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES"
                    + "('06','','" + Cls_Static.SGet_sStrSQL(txtExANWNUM1Over1.text) + "','" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The date picker is visible only while its box is checked. Setting Checked to false, as
        /// the Clear handler does, raises CheckedChanged as well.
        /// </summary>
        private void chkANDATE1Over1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE1Over1.Checked) dtpANDATE1Over1.Visible = true;
            else dtpANDATE1Over1.Visible = false;
        }

        /// <summary>
        /// Deletes key '06' after confirmation, then unchecks the date box and empties the ANWNUM
        /// text.
        /// </summary>
        private void butClearAN1Over1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='06'";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            chkANDATE1Over1.Checked = false;
            txtExANWNUM1Over1.text = "";
        }

        /// <summary>
        /// Follows the same pattern as rbNamouzaj1over1_CheckedChanged, with Top 31 and tab
        /// tbcFP00.
        /// </summary>
        private void rbFP00_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFP00.Checked)
            {
                pic01.Top = 31;
                tbc.SelectedTab = tbcFP00;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Saves key 'FM' with the same exists-then-update-or-insert steps. ANDESC is written empty
        /// on both paths, and ANWNUM comes from txtExANWNUM_FP00.
        /// </summary>
        private void butSaveFP00_Click(object sender, EventArgs e)
        {
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='FM'";
            MyCommand.CommandText = SQL;
            OleDbDataReader rs = MyCommand.ExecuteReader();
            String r_date;
            if (chkANDATE_FP00.Checked == true)
                r_date = dtpANDATE_FP00.Value.ToString("yyyyMMdd");
            else
                r_date = "";
            if (rs.Read())
            {
                rs.Close();
                SQL = "UPDATE CSANPT SET ANDESC='',ANWNUM='" + Cls_Static.SGet_sStrSQL(txtExANWNUM_FP00.text)
                   + "',ANDATE='" + r_date + "' WHERE ANNUMB='FM'";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            else
            {
                rs.Close();
                SQL = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES"
                    + "('FM','','" + Cls_Static.SGet_sStrSQL(txtExANWNUM_FP00.text) + "','" + r_date + "')";
                MyCommand.CommandText = SQL;
                MyCommand.ExecuteNonQuery();
            }
            rs.Dispose();
            MyCommand.Dispose();
            MyConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes key 'FM' after confirmation, unchecks its date box and empties its text field.
        /// </summary>
        private void butClearFP00_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                != DialogResult.OK) return;
            OleDbConnection MyConnection = new OleDbConnection(sConStr);
            MyConnection.Open();
            OleDbCommand MyCommand = MyConnection.CreateCommand();
            string SQL = "DELETE FROM CSANPT WHERE ANNUMB='FM'";
            MyCommand.CommandText = SQL;
            MyCommand.ExecuteNonQuery();
            MyCommand.Dispose();
            MyConnection.Dispose();
            chkANDATE_FP00.Checked = false;
            txtExANWNUM_FP00.text = "";
        }

        /// <summary>
        /// Shows the FP00 date picker only while chkANDATE_FP00 is checked.
        /// </summary>
        private void chkANDATE_FP00_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE_FP00.Checked) dtpANDATE_FP00.Visible = true;
            else dtpANDATE_FP00.Visible = false;
        }

        /// <summary>
        /// Moves pic01 and toggles butExtract00 only. No tab is selected, so tbc stays on whatever
        /// tab was showing before.
        /// </summary>
        private void rbNamouzaj03_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj03.Checked)
            {
                pic01.Top = 136;
                butExtract00.Enabled = false;
            }
            else
            {
                butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Follows the same pattern as rbNamouzaj03_CheckedChanged, with Top 171.
        /// </summary>
        private void rbNamouzaj04_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj04.Checked)
            {
                pic01.Top = 171;
                butExtract00.Enabled = false;
            }
            else
            {
                butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles butPrint00 instead of butExtract00. The button is disabled while this option is
        /// checked and re-enabled when it is unchecked.
        /// </summary>
        private void rbNamouzaj1over7_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj1over7.Checked)
            {
                pic01.Top = 346;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }

        /// <summary>
        /// Has no else branch, so unchecking this option changes nothing here and the buttons keep
        /// whatever other handlers set.
        /// </summary>
        private void rbNamouzaj14over10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj14over10.Checked)
            {
                pic01.Top = 416;
            }
        }

        /// <summary>
        /// The rectangle uses the form's ClientSize, not the panel's size. The white-to-black
        /// gradient therefore spans the form's full client height, and a panel shorter than the
        /// form shows only the upper, lighter part. The using block disposes the brush after the
        /// fill.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.Black,
            System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Uses the same Top of 31 as rbFP00 but selects tbcIncome. With no else branch, leaving
        /// this option neither restores tbc00 nor re-enables butExtract00 here.
        /// </summary>
        private void rbIncomes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIncomes.Checked)
            {
                pic01.Top = 31;
                tbc.SelectedTab = tbcIncome;
                butExtract00.Enabled = false;
            }
        }

        /// <summary>
        /// This is the only option whose check enables butExtract00 and disables butPrint00, and
        /// its else branch reverses both. Because the newly checked and the unchecked buttons both
        /// raise CheckedChanged, the final state of these buttons depends on which handler runs
        /// last.
        /// </summary>
        private void rbBankInterest_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankInterest.Checked)
            {
                pic01.Top = 66;
                butExtract00.Enabled = true;
                butPrint00.Enabled = false;
            }
            else
            {
                butExtract00.Enabled = false;
                butPrint00.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and may be null. It is disposed
            // only when disposing is true, meaning Dispose was called directly and not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
