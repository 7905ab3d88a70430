/*
 * Stores and clears per-report option rows in the CSANPT table, one row per fixed ANNUMB key
 * ('01', '02', '03', '04', '06', 'FM'). Each Save handler opens its own OleDb connection and runs
 * a SELECT only to learn whether that key's row exists. It then runs an UPDATE or an INSERT built
 * from the form's controls. Each Clear handler asks for confirmation, deletes the row and resets
 * the matching controls. The radio-button handlers move pic01, switch the tab control tbc and
 * enable or disable the Extract and Print buttons, and the date check boxes show or hide their
 * date pickers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Excel = Microsoft.Office.Interop.Excel;
using cs_UserControls;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        #region Form Event

        /// <summary>
        /// Saves row '01' (description, number and optional date) as an upsert: it checks whether
        /// the row exists, then updates it or inserts it.
        /// </summary>
        private void butSaveAN01_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            // The SELECT only tests whether the row exists; the columns it returns are never read.
            String myCommandText = "SELECT ANNUMB,ANWNUM FROM CSANPT WHERE ANNUMB='01'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            // An unchecked box stores an empty ANDATE, so saving with the box cleared also erases
            // any date stored earlier; when checked, the picker value becomes an eight-digit
            // year-month-day string.
            if (chkANDATE01.Checked == true)
                sChkDate = dtpANDATE01.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            // Read() returns true only when a row with key '01' already exists, and that choice
            // selects UPDATE over INSERT.
            if (myReader.Read() == true)
            {
                // The reader must be closed before the same command and connection run another
                // statement, because an OleDb connection cannot execute while a data reader on it
                // is still open.
                myReader.Close();
                // Text values pass through cls_Static.sGet_sStrSQL before they are spliced between
                // the quotes; sChkDate is inserted directly because it holds only digits or
                // nothing.
                myCommandText = "UPDATE CSANPT SET ANDESC='" + cls_Static.sGet_sStrSQL(txtANDESC01.Text) + "',ANWNUM='" + cls_Static.sGet_sStrSQL(txtExANWNUM01.text) + "',ANDATE='" + sChkDate + "'" + "WHERE ANNUMB='01' ";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                // The INSERT path has to supply the key '01' itself, because no row exists to
                // update.
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('01','" + cls_Static.sGet_sStrSQL(txtANDESC01.Text) + "','" + cls_Static.sGet_sStrSQL(txtExANWNUM01.text) + "','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            // Disposing the connection last also closes it, ending the per-click connection opened
            // at the start.
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            // The message appears only if every database step succeeded; an exception from Open or
            // a command leaves the handler before this point.
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes row '01' and blanks the fields shown for it.
        /// </summary>
        private void butClearAN01_Click(object sender, EventArgs e)
        {
            // Any answer other than OK leaves both the database and the controls untouched.
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            // If no row '01' exists, the DELETE affects nothing and raises no error.
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='01' ";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            // The controls are reset only after the DELETE has run, so the form matches the
            // now-empty row.
            chkANDATE01.Checked = false;
            txtANDESC01.Text = "";
            txtExANWNUM01.text = "";
        }

        /// <summary>
        /// Upserts row '03', which holds a bank name, two bank numbers and the optional date.
        /// </summary>
        private void butSaveAN03_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "SELECT ANNUMB,ANBANK FROM CSANPT WHERE ANNUMB='03'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            if (chkANDATE03.Checked == true)
                sChkDate = dtpANDATE03.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            if (myReader.Read() == true)
            {
                myReader.Close();
                // The UPDATE writes only ANBANK, ANBNU1, ANBNU2 and ANDATE, so any ANDESC or
                // ANWNUM already in row '03' is kept; the INSERT leaves those columns out
                // entirely.
                myCommandText = "UPDATE CSANPT SET ANBANK='" + cls_Static.sGet_sStrSQL(txtANBANK03.Text) + "',ANBNU1='" + cls_Static.sGet_sStrSQL(txtANBNU103.Text) + "',ANBNU2='" + cls_Static.sGet_sStrSQL(txtANBNU203.Text) + "',ANDATE='" + sChkDate + "'" + "WHERE ANNUMB='03'";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANBANK,ANBNU1,ANBNU2,ANDATE) VALUES('03','" + cls_Static.sGet_sStrSQL(txtANBANK03.Text) + "','" + cls_Static.sGet_sStrSQL(txtANBNU103.Text) + "','" + cls_Static.sGet_sStrSQL(txtANBNU203.Text) + "','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes row '03' after confirmation and blanks its three text boxes and the date check
        /// box.
        /// </summary>
        private void butClearAN03_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='03' ";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            chkANDATE03.Checked = false;
            txtANBANK03.Text = "";
            txtANBNU103.Text = "";
            txtANBNU203.Text = "";
        }

        /// <summary>
        /// Upserts row '02': ANWNUM comes from txtANWNUM02, while ANBANK and ANBNU1 come from the
        /// boxes suffixed 06.
        /// </summary>
        private void butSaveAN02_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "SELECT ANNUMB,ANWNUM,ANBANK,ANBNU1 FROM CSANPT WHERE ANNUMB='02'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            if (chkANDATE02.Checked == true)
                sChkDate = dtpANDATE02.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            if (myReader.Read() == true)
            {
                myReader.Close();
                // ANDESC is forced to an empty string on every save of row '02', so any
                // description stored there is overwritten.
                myCommandText = "UPDATE CSANPT SET ANDESC='',ANWNUM='" + cls_Static.sGet_sStrSQL(txtANWNUM02.Text) + "',ANDATE='" + sChkDate + "', ANBANK='" + cls_Static.sGet_sStrSQL(txtANBANK06.Text) + "', ANBNU1='" + cls_Static.sGet_sStrSQL(txtANBNU106.Text) + "' WHERE ANNUMB='02'";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                // Column order in the INSERT list differs from the UPDATE, but each value sits in
                // the same position as its column name.
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANBANK,ANBNU1,ANWNUM,ANDATE) VALUES('02','','" + cls_Static.sGet_sStrSQL(txtANBANK06.Text) + "','" + cls_Static.sGet_sStrSQL(txtANBNU106.Text) + "','" + cls_Static.sGet_sStrSQL(txtANWNUM02.Text) + "','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes row '02'; only the date check box and txtANWNUM02 are reset here, so txtANBANK06
        /// and txtANBNU106 keep their text.
        /// </summary>
        private void butClearAN02_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='02'";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            chkANDATE02.Checked = false;
            txtANWNUM02.Text = "";
        }

        /// <summary>
        /// The controls suffixed _MA_05 save into the row keyed '04'; this row carries only a date,
        /// with ANDESC and ANWNUM always written as empty strings.
        /// </summary>
        private void butSaveAN_MA_05_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            // Only ANNUMB is selected because existence is the only thing checked.
            String myCommandText = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='04'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            if (chkANDATE_MA_05.Checked == true)
                sChkDate = dtpANDATE_MA_05.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            if (myReader.Read() == true)
            {
                myReader.Close();
                myCommandText = "UPDATE CSANPT SET ANDESC='',ANWNUM='',ANDATE='" + sChkDate + "' WHERE ANNUMB='04'";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('04','','','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes row '04' and unchecks its date box; no text boxes belong to this row.
        /// </summary>
        private void butClearAN_MA_05_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='04'";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            chkANDATE_MA_05.Checked = false;
        }

        /// <summary>
        /// Selecting this option moves pic01 to Top 381, opens the tbcAN1Over1 tab and disables
        /// Extract; losing the selection returns to tbc00 and enables Extract again.
        /// </summary>
        private void rbNamouzaj1over1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj1over1.Checked == true)
            {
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
        /// Upserts row '06' with only a number and the optional date.
        /// </summary>
        private void butSaveAN1Over1_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "SELECT ANNUMB,ANWNUM FROM CSANPT WHERE ANNUMB='06'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            if (chkANDATE1Over1.Checked == true)
                sChkDate = dtpANDATE1Over1.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            if (myReader.Read() == true)
            {
                myReader.Close();
                // The UPDATE leaves ANDESC as it is, while a fresh INSERT sets it to an empty
                // string.
                myCommandText = "UPDATE CSANPT SET ANWNUM='" + cls_Static.sGet_sStrSQL(txtExANWNUM1Over1.text) + "',ANDATE='" + sChkDate + "'" + "WHERE ANNUMB='06' ";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('06','','" + cls_Static.sGet_sStrSQL(txtExANWNUM1Over1.text) + "','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Keeps the date picker visible only while its box is checked; the save handler reads the
        /// picker only in that state as well.
        /// </summary>
        private void chkANDATE1Over1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE1Over1.Checked == true)
                dtpANDATE1Over1.Visible = true;
            else
                dtpANDATE1Over1.Visible = false;
        }

        /// <summary>
        /// Deletes row '06' after confirmation and clears its check box and number box.
        /// </summary>
        private void butClearAN1Over1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='06'";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            chkANDATE1Over1.Checked = false;
            txtExANWNUM1Over1.text = "";
        }

        /// <summary>
        /// Same pattern as the 1over1 option, with pic01 at Top 31 and the tbcFP00 tab.
        /// </summary>
        private void rbFP00_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFP00.Checked == true)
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
        /// Upserts the row keyed 'FM' with a number and the optional date, blanking ANDESC on both
        /// paths.
        /// </summary>
        private void butSaveFP00_Click(object sender, EventArgs e)
        {
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='FM'";
            myCommand.CommandText = myCommandText;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            String sChkDate;
            if (chkANDATE_FP00.Checked == true)
                sChkDate = dtpANDATE_FP00.Value.ToString("yyyyMMdd");
            else
                sChkDate = "";
            if (myReader.Read() == true)
            {
                myReader.Close();
                myCommandText = "UPDATE CSANPT SET ANDESC='',ANWNUM='" + cls_Static.sGet_sStrSQL(txtExANWNUM_FP00.text) + "',ANDATE='" + sChkDate + "' WHERE ANNUMB='FM'";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            else
            {
                myReader.Close();
                myCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('FM','','" + cls_Static.sGet_sStrSQL(txtExANWNUM_FP00.text) + "','" + sChkDate + "')";
                myCommand.CommandText = myCommandText;
                myCommand.ExecuteNonQuery();
            }
            myReader.Dispose();
            myCommand.Dispose();
            myConnection.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes row 'FM' and resets its check box and number box.
        /// </summary>
        private void butClearFP00_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;
            OleDbConnection myConnection = new OleDbConnection(cls_Static.sConStr);
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            String myCommandText = "DELETE FROM CSANPT WHERE ANNUMB='FM'";
            myCommand.CommandText = myCommandText;
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            myConnection.Dispose();
            chkANDATE_FP00.Checked = false;
            txtExANWNUM_FP00.text = "";
        }

        /// <summary>
        /// Shows the FP00 date picker only while its check box is checked.
        /// </summary>
        private void chkANDATE_FP00_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE_FP00.Checked == true)
                dtpANDATE_FP00.Visible = true;
            else
                dtpANDATE_FP00.Visible = false;
        }

        /// <summary>
        /// Unlike the tabbed options, this one changes no tab: it only moves pic01 to Top 136 and
        /// toggles Extract.
        /// </summary>
        private void rbNamouzaj03_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj03.Checked == true)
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
        /// Moves pic01 to Top 171 and disables Extract while checked; unchecking enables Extract
        /// again.
        /// </summary>
        private void rbNamouzaj04_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj04.Checked == true)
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
        /// This option enables Extract and disables Print; when it loses the selection, only Print
        /// is re-enabled and Extract keeps whatever state it had.
        /// </summary>
        private void rbNamouzaj1over7_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj1over7.Checked == true)
            {
                pic01.Top = 346;
                butPrint00.Enabled = false;
                butExtract00.Enabled = true;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }

        /// <summary>
        /// Acts only when checked, moving pic01 to Top 416 and enabling Extract; nothing is undone
        /// when the option loses the selection.
        /// </summary>
        private void rbNamouzaj14over10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamouzaj14over10.Checked == true)
            {
                pic01.Top = 416;
                butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// The gradient rectangle is sized from the form's ClientSize rather than from the painted
        /// control, and it fades vertically from white at the top to black at the bottom.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            // The using block disposes the brush after each paint, so repeated repaints do not
            // hold onto GDI+ brushes.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.Black, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Moves pic01 to Top 31, opens the tbcIncome tab and disables Extract; this handler has no
        /// branch for losing the selection.
        /// </summary>
        private void rbIncomes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIncomes.Checked == true)
            {
                pic01.Top = 31;
                tbc.SelectedTab = tbcIncome;
                butExtract00.Enabled = false;
            }
        }

        /// <summary>
        /// Enables Extract and disables Print while checked; when it loses the selection, both
        /// buttons are flipped back.
        /// </summary>
        private void rbBankInterest_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBankInterest.Checked == true)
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

        #endregion Form Event

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
