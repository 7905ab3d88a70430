/*
 * Builds and runs one of the application's main windows, styled from embedded resources. Each menu
 * item or large button either brings an already open child form to the front or opens a new one,
 * so most child forms exist at most once. It also edits four committee names stored in the CSABPT
 * table, switches the active year by rebuilding the connection strings in cls_Static, and either
 * hands control back to the mdiMain form it was created with or closes that form on exit. The
 * bNoCheck_Closing00 flag on both forms decides whether a close asks the user for confirmation
 * first.
 */
using System.IO;

namespace MelvoLio
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Data.OleDb;
    using System.Drawing.Imaging;
    using cs_UserControls;

    public class mdiMain_MA : Form
    {
        /// <summary>
        /// When true, FormClosing returns at once without asking. cMoveToBudget_Click sets it
        /// before closing so that going back to mMain neither prompts nor closes mMain. Load sets
        /// it back to false.
        /// </summary>
        bool bNoCheck_Closing00;
        /// <summary>
        /// The form passed to the constructor. This form either closes it, after setting its
        /// bNoCheck_Closing00, or shows it again.
        /// </summary>
        private mdiMain mMain;

        //===========================================
        private Form fCurrent;

        #region Windows Form Designer generated code

        /// <summary>
        /// Stores the owning form only after InitializeComponent has created all controls.
        /// </summary>
        public mdiMain_MA(mdiMain pmMain)
        {
            InitializeComponent();
            mMain = pmMain;

        }

        /// <summary>
        /// Besides running on Load, cYearChange_Click calls this directly with null arguments to
        /// refresh titles and labels after a year switch. It therefore only reassigns images and
        /// texts and must stay safe to run more than once.
        /// </summary>
        private void mdiMain_MA_Load(object sender, EventArgs e)
        {
            bNoCheck_Closing00 = false;

            this.BackgroundImage = MelvoLio.Properties.Resources.MDI_MiddleBackBlue;

            // Title is the school name, two spaces, then both year parts joined by " - ". For
            // example, name N with years Y1 and Y2 gives "N  Y1 - Y2".
            this.Text = cls_Static.sSchoolName + "  " + cls_Static.sABYEA1 + " - " + cls_Static.sABYEA2;
            pic_Logo.BackgroundImage = MelvoLio.Properties.Resources.CS_Logo;
            MMLogo.BackgroundImage = MelvoLio.Properties.Resources.MelvoLio_24x24x32;


            PnlTop.BackgroundImage = MelvoLio.Properties.Resources.MDI_TopMid;
            Pic_TopLeft.BackgroundImage = MelvoLio.Properties.Resources.MDI_TopLeft;
            Pic_TopRight.BackgroundImage = MelvoLio.Properties.Resources.MDI_TopRight;

            pnl_MidLeft.BackgroundImage = MelvoLio.Properties.Resources.MDI_Middle_Left;
            pnl_MidRight.BackgroundImage = MelvoLio.Properties.Resources.MDI_Middle_Right;
           
            pnlIconBack.BackgroundImage = MelvoLio.Properties.Resources.img_005;

            Pnl_Bott.BackgroundImage = MelvoLio.Properties.Resources.MDI_BottomMid;
            Pic_BottLeft.BackgroundImage = MelvoLio.Properties.Resources.MDI_BottomLeft;
            pic_BottRight.BackgroundImage = MelvoLio.Properties.Resources.MDI_BottomRight;
            Pnl_BottMid01.BackgroundImage = MelvoLio.Properties.Resources.img_006;
            Pnl_BottMid02.BackgroundImage = MelvoLio.Properties.Resources.img_007;

            pnlStatus.BackgroundImage = MelvoLio.Properties.Resources.Exit_Backgroud;

            Ex_ExpensesRegister.imgBox = MelvoLio.Properties.Resources.Text_Edit_icon;
            Ex_Reports.imgBox = MelvoLio.Properties.Resources.Library_icon_48;
            cMoveToBudget.Image = MelvoLio.Properties.Resources.Applications_icon;

            cExit.Image = MelvoLio.Properties.Resources.Exit_off;
            cExit.BackgroundImage = MelvoLio.Properties.Resources.Exit_Backgroud;
            cYearChange.Image = MelvoLio.Properties.Resources.system_software_update_32;

            stExit.BackgroundImage = MelvoLio.Properties.Resources.Exit_off;

            picExit.BackgroundImage = MelvoLio.Properties.Resources._1344071615_Log_Out_48;

            stDate.Text = DateTime.Now.ToLongDateString();
            // stDate is AutoSize, so its width depends on the long date text set just above. The
            // separator is placed after the text for that reason.
            picSeperator01.Left = stDate.Width;
            // Puts the second separator 2 px left of the exit button. With the designer sizes,
            // 1030 - 47 - 2 = 981.
            picSeperator02.Left = pnlStatus.Width - stExit.Width - 2;

            lblSchYear.Text = cls_Static.sABYEA1 + " - " + cls_Static.sABYEA2;
            // The "\n" puts the school name on the first line and the year range on the second.
            lblSchoolName.Text = cls_Static.sSchoolName + "\n" + lblSchYear.Text;
            lblDate.Text = DateTime.Now.ToLongDateString();
            lbl_userName.Text = cls_Static.sBBUSER;

            toolTip1.SetToolTip(lbl_English, "Not Available Yet");
            toolTip1.SetToolTip(lbl_French, "Not Available Yet");
            toolTip1.SetToolTip(lnkCS_Site, "Look for Update \nCheck Live Marks \nTry Our Product's Demo");
            toolTip1.SetToolTip(picExit, "Click to exit the software");
        }

        private void mdiMain_MA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes triggered by code that set the flag skip the confirmation entirely.
            if (bNoCheck_Closing00) return;

            string sA, sB;
            MessageBoxButtons mB;
            DialogResult mResponse;

            // Right-to-left confirmation text asking whether to close the program.
            // MessageBoxOptions.RightAlign below keeps it aligned for that script.
            sA = "متاكد من اغلاق البرنامج ?               ";
            sB = "اغلاق";
            mB = MessageBoxButtons.YesNo;
             mResponse = MessageBox.Show(
                         this, sA, sB, mB, MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            // Any answer other than Yes cancels the close, so both this form and mMain stay open.
            if (mResponse != DialogResult.Yes)
            {
               e.Cancel = true;
               return;
            }

            // Only a confirmed close reaches here. It marks mMain with its bNoCheck_Closing00 flag
            // and closes it, so leaving this window also ends the owning form.
            mMain.bNoCheck_Closing00 = true;
            mMain.Close();
        }

        /// <summary>
        /// Shared by the File menu exit item, cExit, stExit and picExit. Close raises FormClosing,
        /// and if the user cancels there the form is not disposed and the handler returns early.
        /// </summary>
        private void MMFileExit_Click(object sender, EventArgs e)
        {
            Close();
            if (!IsDisposed) return;

            // Reached only after the close went through. mMain is closed with its flag set.
            mMain.bNoCheck_Closing00 = true;
            mMain.Close();

        }

        /// <summary>
        /// Open-or-focus pattern: Application.OpenForms is indexed by the form's Name. That string
        /// must match the child's Name property, otherwise every click opens another copy.
        /// Ex_RevenueBudget's ButtonClick uses this handler too.
        /// </summary>
        private void MMRevenueBudget_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmBudget_MA"];
            if (fCurrent != null)
            {
                fCurrent.Focus();
            }
            else
            {
                frmBudget_MA fBudget_MA = new frmBudget_MA();
                fBudget_MA.Show();
            }
        }

        private void MMRevenueRevenues_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmRevenues_MA"];
            if (fCurrent != null)
            {
                fCurrent.Focus();
            }
            else
            {
                frmRevenues_MA fRevenues_MA = new frmRevenues_MA();
                fRevenues_MA.Show();
            }
        }

        private void MMRevenueFutureRevenue_Click(object sender, EventArgs e)
        {
            // When cls_Static.iSN equals 2060, the _02 form is used instead of the standard one.
            // Each variant is looked up under its own name.
            if (cls_Static.iSN == 2060)
            {
                fCurrent = Application.OpenForms["frmRevenueFuture_MA_02"];
                if (fCurrent != null)
                {
                    fCurrent.Focus();
                }
                else
                {
                    frmRevenueFuture_MA_02 fRevenueFuture_MA_02 = new frmRevenueFuture_MA_02();
                    fRevenueFuture_MA_02.Show();
                }
            }
            else
            {
                fCurrent = Application.OpenForms["frmRevenueFuture_MA"];
                if (fCurrent != null)
                {
                    fCurrent.Focus();
                }
                else
                {
                    frmRevenueFuture_MA fRevenueFuture_MA = new frmRevenueFuture_MA();
                    fRevenueFuture_MA.Show();
                }
            }
        }

        /// <summary>
        /// Also raised by the Ex_ExpensesRegister button's LinkClicked.
        /// </summary>
        private void MMExpensesRegister_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmExpenses_MA"];
            if (fCurrent != null)
            {
                fCurrent.Focus();
            }
            else
            {
                frmExpenses_MA fExpenses_MA = new frmExpenses_MA();
                fExpenses_MA.Show();
            }
        }

        /// <summary>
        /// Also raised by the Ex_Reports button's LinkClicked.
        /// </summary>
        private void MMReportsReports_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmReports_MA"];
            if (fCurrent != null)
            {
                fCurrent.Focus();
            }
            else
            {
                frmReports_MA fReports_MA = new frmReports_MA();
                fReports_MA.Show();
            }
        }

        /// <summary>
        /// Same open-or-focus pattern, written with single-line ifs.
        /// </summary>
        private void MMMouvementEndingBal_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmEndingBal_MA"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmEndingBal_MA fEndingBal_MA = new frmEndingBal_MA();
                fEndingBal_MA.Show();
            }
        }

        private void MMMovementIatimad_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmMovementIatimad_MA"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmMovementIatimad_MA fMovementIatimad_MA = new frmMovementIatimad_MA();
                fMovementIatimad_MA.Show();
            }
        }

        /// <summary>
        /// Asks for confirmation, then closes every other open form except the one at index 0,
        /// closes this window and shows mMain again. mMain is never closed on this path.
        /// </summary>
        private void cMoveToBudget_Click(object sender, EventArgs e)
        {
            string sA, sB;
            MessageBoxButtons mB;
            DialogResult mResponse;

            sA = "متاكد من الإنتقال الى السجل المالي ?               ";
            sB = "السجل المالي";
            mB = MessageBoxButtons.YesNo;
            mResponse = MessageBox.Show(
                        this, sA, sB, mB, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if (mResponse != DialogResult.Yes)
               return;

            // Set before any Close so this form's FormClosing neither prompts nor closes mMain.
            bNoCheck_Closing00 = true;

            FormCollection fc = Application.OpenForms;
            int iValue = fc.Count - 1;
            string sName;
            // Counts down because each Close removes a form from OpenForms and shifts later
            // indices. The loop stops above 0, so the first opened form survives. With 4 open
            // forms it closes indices 3, 2 and 1.
            for (int iCountRow = iValue; iCountRow > 0; iCountRow--)
            {
                sName = fc[iCountRow].Name;
                fc[iCountRow].Close();
            }
                                   
            Close();
            // Refresh forces mMain to repaint right after it becomes visible again.
            mMain.Show();
            mMain.Refresh();
            
        }

        /// <summary>
        /// Lets the user pick another year in frmYearChange and applies it only on OK. It then
        /// closes child forms, reloads the year fields for the new number from CSABPT, builds
        /// sConStr and sConStr_PrevYear, and reruns Load and Check_Data_TF. The order matters: the
        /// connection strings must be rebuilt before Check_Data_TF runs.
        /// </summary>
        private void cYearChange_Click(object sender, EventArgs e)
        {
            frmYearChange f = new frmYearChange();
            if (f.ShowDialog() != DialogResult.OK)
                return;

            string sSql;

            // Stays raised for the whole switch, including while child forms close, and is lowered
            // at the end. If an exception is thrown before then, it is left raised.
            cls_Static.bForceClose = true;
            cls_Static.sABNUMB = f.sABNUMB00;
            cls_Static.sSchoolYear = f.sSchoolYear00;
            lblSchYear.Text = cls_Static.sSchoolYear;

            FormCollection fc = Application.OpenForms;
            int iValue = fc.Count - 1;
            // Counts down for the same reason as in cMoveToBudget_Click, but keeps indices 0 and
            // 1. With 5 forms it closes 4, 3 and 2.
            for (int iCountRow = iValue; iCountRow > 1; iCountRow--)
            {
                fc[iCountRow].Close();
            }


            //================
            OleDbConnection Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();

            OleDbCommand sSelectCmd = Connect.CreateCommand();
            sSql = "SELECT ABYEA1,ABYEA2,ABDONE FROM CSABPT WHERE ABNUMB=?";

            sSelectCmd.CommandText = sSql;
            // OleDb parameters are positional, so the name is ignored. The ?? passes an empty
            // string instead of null.
            sSelectCmd.Parameters.AddWithValue("@ABNUMB", cls_Static.sABNUMB ?? "");
            OleDbDataReader myReader = sSelectCmd.ExecuteReader();
            if (myReader.Read())
            {
                cls_Static.sABYEA1 = myReader.GetValue(myReader.GetOrdinal("ABYEA1")).ToString().Trim();
                cls_Static.sABYEA2 = myReader.GetValue(myReader.GetOrdinal("ABYEA2")).ToString().Trim();
                cls_Static.sABDONE = myReader.GetValue(myReader.GetOrdinal("ABDONE")).ToString().Trim();
            }
            else
            {
                // When no row matches, the years are blanked. sConStr then points at a folder
                // named only "_".
                cls_Static.sABYEA1 = cls_Static.sABYEA2 = "";
                cls_Static.sABDONE = "";
            }
            myReader.Close();

            // The database path is built from the current working directory plus a folder named
            // after the two year parts. Years A and B give "<cwd>\A_B\DB_Budget.accdb".
            cls_Static.sConStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
               Directory.GetCurrentDirectory() + "\\" + cls_Static.sABYEA1 + "_" + cls_Static.sABYEA2 + "\\DB_Budget.accdb;Persist Security Info=False";
            

            //=============================
            sSql = "SELECT ABYEA1,ABYEA2 FROM CSABPT WHERE ABNUMB=?";

            sSelectCmd.CommandText = sSql;
            // The command object is reused, so the old parameter must be cleared or the query
            // would get two values.
            sSelectCmd.Parameters.Clear();
            // Looks up the previous number: the integer from cls_Static.iValue, minus one, padded
            // to ten digits. A number of 5 becomes "0000000004".
            sSelectCmd.Parameters.AddWithValue("@ABNUMB", (cls_Static.iValue(cls_Static.sABNUMB) - 1).ToString("0000000000"));
            myReader = sSelectCmd.ExecuteReader();
            if (myReader.Read())
            {
                string A01 = myReader.GetValue(myReader.GetOrdinal("ABYEA1")).ToString().Trim();
                string A02 = myReader.GetValue(myReader.GetOrdinal("ABYEA2")).ToString().Trim();

                // Same folder layout as sConStr, but for the previous row's years. If that row is
                // missing, the string is left empty.
                cls_Static.sConStr_PrevYear = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                   Directory.GetCurrentDirectory() + "\\" + A01 + "_" + A02 + "\\DB_Budget.accdb;Persist Security Info=False";
            }
            else
                cls_Static.sConStr_PrevYear = "";

            myReader.Close();
            myReader.Dispose();
            sSelectCmd.Dispose();
            Connect.Dispose();

            // Reruns Load so the title and labels show the new years. This also resets
            // bNoCheck_Closing00 to false.
            mdiMain_MA_Load(null, null);
            cls_Static.Check_Data_TF();



            cls_Static.bForceClose = false;
        }

        /// <summary>
        /// Runs on MouseDown for the left button only. It loads the four stored names into the
        /// context menu's text boxes and pops cMenu00 up over Ex_ExpensesRegister at the cursor,
        /// then selects the chairman text so typing replaces it.
        /// </summary>
        private void MMChangAmin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            cmChairman_MA.Text = cls_Static.sChairman_MA;
            cmDeputy_MA.Text = cls_Static.sDeputy_MA;
            cmAmin_Sandouk_MA.Text = cls_Static.sAmin_Sandouk_MA;
            cmAmin_Sir_MA.Text = cls_Static.sAmin_Sir_MA;

            Ex_ExpensesRegister.ContextMenuStrip = cMenu00;
            // The screen mouse position is converted to Ex_ExpensesRegister's client coordinates
            // because Show expects a point relative to the given control.
            Ex_ExpensesRegister.ContextMenuStrip.Show(Ex_ExpensesRegister, Ex_ExpensesRegister.PointToClient(Control.MousePosition));
            
            // Moves the right-to-left menu so it opens to the left of the cursor. A 161 px wide
            // menu at Left 500 moves to 339.
            cMenu00.Left = cMenu00.Left - cMenu00.Width;
            cmChairman_MA.Focus();
            cmChairman_MA.SelectionStart = 0;
            cmChairman_MA.SelectionLength = cmChairman_MA.Text.Length;

        }

        /// <summary>
        /// Writes the four trimmed names to the CSABPT row for the current number. The AddWithValue
        /// calls must follow the order of the ? markers: ABCHAI, ABDEPU, ABASMA, ABASIM, then
        /// ABNUMB.
        /// </summary>
        private void btn_MenuSave_Click(object sender, EventArgs e)
        {
            string sSql;
            OleDbConnection Connect;

            //================
            Connect = new OleDbConnection(cls_Static.sConStr_Main);
            Connect.Open();

            OleDbCommand sSelectCmd = Connect.CreateCommand();
            sSql = "UPDATE CSABPT SET ABCHAI=?,ABDEPU=?,ABASMA=?,ABASIM=? WHERE ABNUMB=?";

            sSelectCmd.CommandText = sSql;
            sSelectCmd.Parameters.AddWithValue("@ABCHAI", cmChairman_MA.Text.Trim());
            sSelectCmd.Parameters.AddWithValue("@ABDEPU", cmDeputy_MA.Text.Trim());
            sSelectCmd.Parameters.AddWithValue("@ABASMA", cmAmin_Sandouk_MA.Text.Trim());
            sSelectCmd.Parameters.AddWithValue("@ABASIM", cmAmin_Sir_MA.Text.Trim());
            sSelectCmd.Parameters.AddWithValue("@ABNUMB", cls_Static.sABNUMB ?? "");
            sSelectCmd.ExecuteNonQuery();           
            sSelectCmd.Dispose();
            Connect.Dispose();

            // The static copies are updated only after ExecuteNonQuery returns, so a thrown error
            // leaves the old values. If no row matches, the statics still change.
            cls_Static.sChairman_MA = cmChairman_MA.Text.Trim();
            cls_Static.sDeputy_MA = cmDeputy_MA.Text.Trim();
            cls_Static.sAmin_Sandouk_MA = cmAmin_Sandouk_MA.Text.Trim();
            cls_Static.sAmin_Sir_MA= cmAmin_Sir_MA.Text.Trim();

            
        }

        /// <summary>
        /// Fills a vertical white-to-black gradient sized to this form's ClientSize rather than to
        /// the sender. The brush is released by using.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.Black, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        private void lnkCS_Site_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Opens a new About form on every click, with no open-or-focus check. The same applies to
        /// MMItimadDemande_Click.
        /// </summary>
        private void MMAboutUs_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.Show();
        }

       

        private void MMItimadDemande_Click(object sender, EventArgs e)
        {
            frmIatimadDemand_MA f = new frmIatimadDemand_MA();
            f.Show();
        }

        /// <summary>
        /// Hover swaps between the on and off exit images. Load starts stExit on the off image even
        /// though the designer assigns the on one.
        /// </summary>
        private void stExit_MouseEnter(object sender, EventArgs e)
        {
            stExit.BackgroundImage = MelvoLio.Properties.Resources.Exit_on;
        }

        private void stExit_MouseLeave(object sender, EventArgs e)
        {
            stExit.BackgroundImage = MelvoLio.Properties.Resources.Exit_off;
        }

        /// <summary>
        /// Same hover swap for cExit, using its Image property instead of the background.
        /// </summary>
        private void cExit_MouseEnter(object sender, EventArgs e)
        {
            cExit.Image = MelvoLio.Properties.Resources.Exit_on;
        }

        private void cExit_MouseLeave(object sender, EventArgs e)
        {
            cExit.Image = MelvoLio.Properties.Resources.Exit_off;
        }

        /// <summary>
        /// The Ex_Incomes button uses the same open-or-focus pattern for the incomes form.
        /// </summary>
        private void Ex_Incomes_LinkClicked(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmIncomes_MA"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmIncomes_MA fIncomes_MA = new frmIncomes_MA();
                fIncomes_MA.Show();
            }
        }

        private MenuStrip MM;
        private ToolStripMenuItem MMFile;
        private ToolStripMenuItem MMFileExit;
        private ToolStripMenuItem MMRevenue;
        private ToolStripMenuItem MMRevenueRevenues;
        private ToolStripMenuItem MMExpenses;
        private ToolStripMenuItem MMRevenueBudget;
        private ToolStripMenuItem MMRevenueFutureRevenue;
        private ToolStripMenuItem MMExpensesRegister;
        private ToolStripMenuItem MMReports;
        private ToolStripMenuItem MMMovement;
        /// <summary>
        /// Controls declared internal or public can be reached from other classes, such as
        /// lblSchoolName and lbl_userName.
        /// </summary>
        internal Panel PnlTop;
        internal Label Label5;
        internal Label Label6;
        internal Label Label7;
        internal Label lbl_French;
        internal Label lbl_English;
        internal PictureBox Pic_TopRight;
        internal Panel pnlStatus;
        internal Label stDate;
        internal Button stExit;
        internal Panel Pnl_Bott;
        internal Panel Pnl_BottMid01;
        internal Panel Pnl_BottMid02;
        internal PictureBox pic_BottRight;
        internal PictureBox Pic_BottLeft;
        internal Panel Pnl_BottMid03;
        internal Panel pnl_MidLeft;
        public Label lblSchoolName;
        public Label lbl_userName;
        internal Label Label1;
        internal Panel pnl_MidRight;
        internal Button cExit;
        internal Button cBooksOut;
        internal Button cYearChange;
        internal Button cMoveToBudget;
        internal Label lblSchYear;
        internal Label Label4;
        internal Label lblDate;
        private ToolTip toolTip1;
        private ToolStripMenuItem MMMouvementEndingBal;
        private Panel pnlIconBack;
        private ToolStripMenuItem MMChangAmin;
        private ContextMenuStrip cMenu00;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripTextBox cmAmin_Sandouk_MA;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripTextBox cmAmin_Sir_MA;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripTextBox cmDeputy_MA;
        private ToolStripMenuItem btn_MenuSave;
        private ToolStripSeparator toolStripSeparator4;
        private LinkLabel lnkCS_Site;
        private ToolStripMenuItem MMUpdate;
        private ToolStripMenuItem MMCheckForUpdate;
        private PictureBox pic_Logo;
        private Panel Pic_TopLeft;
        private Label lblVersion;
        private PictureBox picExit;
        private PictureBox MMLogo;
        private ToolStripMenuItem MMReportsReports;
        private ToolStripMenuItem MMAbout;
        private ToolStripMenuItem MMAboutUs;
        public Label label2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripTextBox cmChairman_MA;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MMItimad;
        private ToolStripMenuItem MMMovementIatimad;
        private ToolStripMenuItem MMItimadDemande;
        private PictureBox picSeperator02;
        private PictureBox picSeperator01;
        private ButtonEx Ex_Reports;
        private ButtonEx Ex_ExpensesRegister;
        private ButtonLeftEx Ex_RevenueFutureRevenue;
        private ButtonLeftEx Ex_RevenueRevenues;
        private ButtonLeftEx Ex_RevenueBudget;
        private ButtonEx Ex_Incomes;
        /// <summary>
        /// Owns toolTip1 and cMenu00. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and lays out every control and wires events. Several sources share one handler:
        /// four exit controls use MMFileExit_Click, and the Ex_* buttons reuse the menu handlers.
        /// The form opens maximized with a fixed border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMain_MA));
            this.PnlTop = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSchYear = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.MM = new System.Windows.Forms.MenuStrip();
            this.MMFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MMChangAmin = new System.Windows.Forms.ToolStripMenuItem();
            this.MMFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenue = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueRevenues = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueFutureRevenue = new System.Windows.Forms.ToolStripMenuItem();
            this.MMExpenses = new System.Windows.Forms.ToolStripMenuItem();
            this.MMExpensesRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.MMItimad = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMovementIatimad = new System.Windows.Forms.ToolStripMenuItem();
            this.MMItimadDemande = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMovement = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMouvementEndingBal = new System.Windows.Forms.ToolStripMenuItem();
            this.MMReports = new System.Windows.Forms.ToolStripMenuItem();
            this.MMReportsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.MMUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MMCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MMAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.MMAboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.lbl_French = new System.Windows.Forms.Label();
            this.lbl_English = new System.Windows.Forms.Label();
            this.Pnl_Bott = new System.Windows.Forms.Panel();
            this.Pnl_BottMid01 = new System.Windows.Forms.Panel();
            this.Pnl_BottMid02 = new System.Windows.Forms.Panel();
            this.Pnl_BottMid03 = new System.Windows.Forms.Panel();
            this.pnl_MidLeft = new System.Windows.Forms.Panel();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.lnkCS_Site = new System.Windows.Forms.LinkLabel();
            this.lbl_userName = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cMenu00 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmChairman_MA = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDeputy_MA = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAmin_Sandouk_MA = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAmin_Sir_MA = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_MenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.stDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlIconBack = new System.Windows.Forms.Panel();
            this.Ex_Reports = new cs_UserControls.ButtonEx();
            this.Ex_ExpensesRegister = new cs_UserControls.ButtonEx();
            this.pnl_MidRight = new System.Windows.Forms.Panel();
            this.Ex_RevenueFutureRevenue = new cs_UserControls.ButtonLeftEx();
            this.Ex_RevenueRevenues = new cs_UserControls.ButtonLeftEx();
            this.Ex_RevenueBudget = new cs_UserControls.ButtonLeftEx();
            this.cMoveToBudget = new System.Windows.Forms.Button();
            this.cExit = new System.Windows.Forms.Button();
            this.cBooksOut = new System.Windows.Forms.Button();
            this.cYearChange = new System.Windows.Forms.Button();
            this.pic_BottRight = new System.Windows.Forms.PictureBox();
            this.Pic_BottLeft = new System.Windows.Forms.PictureBox();
            this.pic_Logo = new System.Windows.Forms.PictureBox();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.picSeperator01 = new System.Windows.Forms.PictureBox();
            this.picSeperator02 = new System.Windows.Forms.PictureBox();
            this.stExit = new System.Windows.Forms.Button();
            this.MMLogo = new System.Windows.Forms.PictureBox();
            this.Pic_TopLeft = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.Pic_TopRight = new System.Windows.Forms.PictureBox();
            this.Ex_Incomes = new cs_UserControls.ButtonEx();
            this.PnlTop.SuspendLayout();
            this.MM.SuspendLayout();
            this.Pnl_Bott.SuspendLayout();
            this.Pnl_BottMid03.SuspendLayout();
            this.pnl_MidLeft.SuspendLayout();
            this.cMenu00.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlIconBack.SuspendLayout();
            this.pnl_MidRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BottRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_BottLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeperator01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeperator02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MMLogo)).BeginInit();
            this.Pic_TopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TopRight)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            this.PnlTop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PnlTop.Controls.Add(this.MMLogo);
            this.PnlTop.Controls.Add(this.Pic_TopLeft);
            this.PnlTop.Controls.Add(this.lblDate);
            this.PnlTop.Controls.Add(this.lblSchYear);
            this.PnlTop.Controls.Add(this.Label4);
            this.PnlTop.Controls.Add(this.Label5);
            this.PnlTop.Controls.Add(this.MM);
            this.PnlTop.Controls.Add(this.Label6);
            this.PnlTop.Controls.Add(this.Label7);
            this.PnlTop.Controls.Add(this.lbl_French);
            this.PnlTop.Controls.Add(this.lbl_English);
            this.PnlTop.Controls.Add(this.Pic_TopRight);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1030, 95);
            this.PnlTop.TabIndex = 122;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(256, 36);
            this.lblDate.Name = "lblDate";
            this.lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDate.Size = new System.Drawing.Size(61, 13);
            this.lblDate.TabIndex = 228;
            this.lblDate.Text = " 2006 2007";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchYear
            // 
            this.lblSchYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchYear.AutoSize = true;
            this.lblSchYear.BackColor = System.Drawing.Color.Transparent;
            this.lblSchYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchYear.ForeColor = System.Drawing.Color.White;
            this.lblSchYear.Location = new System.Drawing.Point(801, 36);
            this.lblSchYear.Name = "lblSchYear";
            this.lblSchYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSchYear.Size = new System.Drawing.Size(61, 13);
            this.lblSchYear.TabIndex = 227;
            this.lblSchYear.Text = " 2006 2007";
            this.lblSchYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.White;
            this.Label4.Location = new System.Drawing.Point(876, 36);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(67, 13);
            this.Label4.TabIndex = 226;
            this.Label4.Text = "السنة المالية";
            // 
            // Label5
            // 
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Label5.ForeColor = System.Drawing.Color.DarkGray;
            this.Label5.Location = new System.Drawing.Point(861, 13);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(10, 14);
            this.Label5.TabIndex = 225;
            this.Label5.Text = "|";
            // 
            // MM
            // 
            this.MM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MM.BackColor = System.Drawing.Color.Transparent;
            this.MM.Dock = System.Windows.Forms.DockStyle.None;
            this.MM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMFile,
            this.MMRevenue,
            this.MMExpenses,
            this.MMItimad,
            this.MMMovement,
            this.MMReports,
            this.MMUpdate,
            this.MMAbout});
            this.MM.Location = new System.Drawing.Point(418, 54);
            this.MM.Name = "MM";
            this.MM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MM.Size = new System.Drawing.Size(528, 24);
            this.MM.TabIndex = 1;
            this.MM.Text = "menuStrip1";
            // 
            // MMFile
            // 
            this.MMFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMChangAmin,
            this.MMFileExit});
            this.MMFile.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMFile.Name = "MMFile";
            this.MMFile.Size = new System.Drawing.Size(42, 20);
            this.MMFile.Text = "ملف";
            // 
            // MMChangAmin
            // 
            this.MMChangAmin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MMChangAmin.Name = "MMChangAmin";
            this.MMChangAmin.Size = new System.Drawing.Size(227, 22);
            this.MMChangAmin.Text = "&تغيير اسماء اعضاء اللجنة المالية";
            this.MMChangAmin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MMChangAmin_MouseDown);
            // 
            // MMFileExit
            // 
            this.MMFileExit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MMFileExit.Name = "MMFileExit";
            this.MMFileExit.Size = new System.Drawing.Size(227, 22);
            this.MMFileExit.Text = "خروج";
            this.MMFileExit.Click += new System.EventHandler(this.MMFileExit_Click);
            // 
            // MMRevenue
            // 
            this.MMRevenue.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMRevenueBudget,
            this.MMRevenueRevenues,
            this.MMRevenueFutureRevenue});
            this.MMRevenue.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMRevenue.Name = "MMRevenue";
            this.MMRevenue.Size = new System.Drawing.Size(63, 20);
            this.MMRevenue.Text = "الادخالات";
            // 
            // MMRevenueBudget
            // 
            this.MMRevenueBudget.Name = "MMRevenueBudget";
            this.MMRevenueBudget.Size = new System.Drawing.Size(177, 22);
            this.MMRevenueBudget.Text = "إدخال مشروع الموازنة";
            this.MMRevenueBudget.Click += new System.EventHandler(this.MMRevenueBudget_Click);
            // 
            // MMRevenueRevenues
            // 
            this.MMRevenueRevenues.Name = "MMRevenueRevenues";
            this.MMRevenueRevenues.Size = new System.Drawing.Size(177, 22);
            this.MMRevenueRevenues.Text = "ادخال مداخيل فعلية";
            this.MMRevenueRevenues.Click += new System.EventHandler(this.MMRevenueRevenues_Click);
            // 
            // MMRevenueFutureRevenue
            // 
            this.MMRevenueFutureRevenue.Name = "MMRevenueFutureRevenue";
            this.MMRevenueFutureRevenue.Size = new System.Drawing.Size(177, 22);
            this.MMRevenueFutureRevenue.Text = "ادخال واردات مرتقبة";
            this.MMRevenueFutureRevenue.Click += new System.EventHandler(this.MMRevenueFutureRevenue_Click);
            // 
            // MMExpenses
            // 
            this.MMExpenses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMExpensesRegister});
            this.MMExpenses.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMExpenses.Name = "MMExpenses";
            this.MMExpenses.Size = new System.Drawing.Size(56, 20);
            this.MMExpenses.Text = "النفقات";
            // 
            // MMExpensesRegister
            // 
            this.MMExpensesRegister.Name = "MMExpensesRegister";
            this.MMExpensesRegister.Size = new System.Drawing.Size(147, 22);
            this.MMExpensesRegister.Text = "تسجيل النفقات";
            this.MMExpensesRegister.Click += new System.EventHandler(this.MMExpensesRegister_Click);
            // 
            // MMItimad
            // 
            this.MMItimad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMMovementIatimad,
            this.MMItimadDemande});
            this.MMItimad.Name = "MMItimad";
            this.MMItimad.Size = new System.Drawing.Size(109, 20);
            this.MMItimad.Text = "عمليات نقل اعتماد";
            // 
            // MMMovementIatimad
            // 
            this.MMMovementIatimad.Name = "MMMovementIatimad";
            this.MMMovementIatimad.Size = new System.Drawing.Size(290, 22);
            this.MMMovementIatimad.Text = "إدخال عمليات نقل اعتماد من فصل إلى فصل";
            this.MMMovementIatimad.Click += new System.EventHandler(this.MMMovementIatimad_Click);
            // 
            // MMItimadDemande
            // 
            this.MMItimadDemande.Name = "MMItimadDemande";
            this.MMItimadDemande.Size = new System.Drawing.Size(290, 22);
            this.MMItimadDemande.Text = "طلب نقل اعتماد";
            this.MMItimadDemande.Click += new System.EventHandler(this.MMItimadDemande_Click);
            // 
            // MMMovement
            // 
            this.MMMovement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMMouvementEndingBal});
            this.MMMovement.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMMovement.Name = "MMMovement";
            this.MMMovement.Size = new System.Drawing.Size(86, 20);
            this.MMMovement.Text = "الرصبد المدور";
            // 
            // MMMouvementEndingBal
            // 
            this.MMMouvementEndingBal.Name = "MMMouvementEndingBal";
            this.MMMouvementEndingBal.Size = new System.Drawing.Size(141, 22);
            this.MMMouvementEndingBal.Text = "الرصبد المدور";
            this.MMMouvementEndingBal.Click += new System.EventHandler(this.MMMouvementEndingBal_Click);
            // 
            // MMReports
            // 
            this.MMReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMReportsReports});
            this.MMReports.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMReports.Name = "MMReports";
            this.MMReports.Size = new System.Drawing.Size(55, 20);
            this.MMReports.Text = "البيانات";
            // 
            // MMReportsReports
            // 
            this.MMReportsReports.Name = "MMReportsReports";
            this.MMReportsReports.Size = new System.Drawing.Size(134, 22);
            this.MMReportsReports.Text = "طبع البيانات";
            this.MMReportsReports.Click += new System.EventHandler(this.MMReportsReports_Click);
            // 
            // MMUpdate
            // 
            this.MMUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMCheckForUpdate});
            this.MMUpdate.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMUpdate.Name = "MMUpdate";
            this.MMUpdate.Size = new System.Drawing.Size(57, 20);
            this.MMUpdate.Text = "Update";
            // 
            // MMCheckForUpdate
            // 
            this.MMCheckForUpdate.Name = "MMCheckForUpdate";
            this.MMCheckForUpdate.Size = new System.Drawing.Size(166, 22);
            this.MMCheckForUpdate.Text = "Check for Update";
            // 
            // MMAbout
            // 
            this.MMAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMAboutUs});
            this.MMAbout.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMAbout.Name = "MMAbout";
            this.MMAbout.Size = new System.Drawing.Size(52, 20);
            this.MMAbout.Text = "About";
            // 
            // MMAboutUs
            // 
            this.MMAboutUs.Name = "MMAboutUs";
            this.MMAboutUs.Size = new System.Drawing.Size(123, 22);
            this.MMAboutUs.Text = "About Us";
            this.MMAboutUs.Click += new System.EventHandler(this.MMAboutUs_Click);
            // 
            // Label6
            // 
            this.Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Label6.ForeColor = System.Drawing.Color.DarkGray;
            this.Label6.Location = new System.Drawing.Point(918, 13);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(10, 14);
            this.Label6.TabIndex = 224;
            this.Label6.Text = "|";
            // 
            // Label7
            // 
            this.Label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Label7.ForeColor = System.Drawing.Color.DarkGray;
            this.Label7.Location = new System.Drawing.Point(816, 13);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(48, 14);
            this.Label7.TabIndex = 223;
            this.Label7.Text = "ARABIC";
            // 
            // lbl_French
            // 
            this.lbl_French.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_French.AutoSize = true;
            this.lbl_French.BackColor = System.Drawing.Color.Transparent;
            this.lbl_French.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_French.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_French.Location = new System.Drawing.Point(925, 13);
            this.lbl_French.Name = "lbl_French";
            this.lbl_French.Size = new System.Drawing.Size(48, 14);
            this.lbl_French.TabIndex = 221;
            this.lbl_French.Text = "FRENCH";
            // 
            // lbl_English
            // 
            this.lbl_English.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_English.AutoSize = true;
            this.lbl_English.BackColor = System.Drawing.Color.Transparent;
            this.lbl_English.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_English.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_English.Location = new System.Drawing.Point(869, 13);
            this.lbl_English.Name = "lbl_English";
            this.lbl_English.Size = new System.Drawing.Size(52, 14);
            this.lbl_English.TabIndex = 222;
            this.lbl_English.Text = "ENGLISH";
            // 
            // Pnl_Bott
            // 
            this.Pnl_Bott.Controls.Add(this.Pnl_BottMid01);
            this.Pnl_Bott.Controls.Add(this.Pnl_BottMid02);
            this.Pnl_Bott.Controls.Add(this.pic_BottRight);
            this.Pnl_Bott.Controls.Add(this.Pic_BottLeft);
            this.Pnl_Bott.Controls.Add(this.Pnl_BottMid03);
            this.Pnl_Bott.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Bott.Location = new System.Drawing.Point(0, 521);
            this.Pnl_Bott.Name = "Pnl_Bott";
            this.Pnl_Bott.Size = new System.Drawing.Size(1030, 188);
            this.Pnl_Bott.TabIndex = 136;
            // 
            // Pnl_BottMid01
            // 
            this.Pnl_BottMid01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_BottMid01.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_BottMid01.Location = new System.Drawing.Point(650, 8);
            this.Pnl_BottMid01.Name = "Pnl_BottMid01";
            this.Pnl_BottMid01.Size = new System.Drawing.Size(131, 139);
            this.Pnl_BottMid01.TabIndex = 10;
            // 
            // Pnl_BottMid02
            // 
            this.Pnl_BottMid02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_BottMid02.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_BottMid02.Location = new System.Drawing.Point(510, 8);
            this.Pnl_BottMid02.Name = "Pnl_BottMid02";
            this.Pnl_BottMid02.Size = new System.Drawing.Size(131, 139);
            this.Pnl_BottMid02.TabIndex = 9;
            // 
            // Pnl_BottMid03
            // 
            this.Pnl_BottMid03.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_BottMid03.Controls.Add(this.pic_Logo);
            this.Pnl_BottMid03.Location = new System.Drawing.Point(16, 43);
            this.Pnl_BottMid03.Name = "Pnl_BottMid03";
            this.Pnl_BottMid03.Size = new System.Drawing.Size(291, 138);
            this.Pnl_BottMid03.TabIndex = 8;
            // 
            // pnl_MidLeft
            // 
            this.pnl_MidLeft.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnl_MidLeft.Controls.Add(this.lblSchoolName);
            this.pnl_MidLeft.Controls.Add(this.lnkCS_Site);
            this.pnl_MidLeft.Controls.Add(this.lbl_userName);
            this.pnl_MidLeft.Controls.Add(this.Label1);
            this.pnl_MidLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_MidLeft.Location = new System.Drawing.Point(0, 95);
            this.pnl_MidLeft.Name = "pnl_MidLeft";
            this.pnl_MidLeft.Size = new System.Drawing.Size(195, 426);
            this.pnl_MidLeft.TabIndex = 202;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSchoolName.BackColor = System.Drawing.Color.Transparent;
            this.lblSchoolName.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchoolName.ForeColor = System.Drawing.Color.White;
            this.lblSchoolName.Location = new System.Drawing.Point(0, 31);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(195, 114);
            this.lblSchoolName.TabIndex = 2;
            this.lblSchoolName.Text = "School Name";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lnkCS_Site
            // 
            this.lnkCS_Site.ActiveLinkColor = System.Drawing.Color.Gainsboro;
            this.lnkCS_Site.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkCS_Site.AutoSize = true;
            this.lnkCS_Site.BackColor = System.Drawing.Color.Transparent;
            this.lnkCS_Site.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lnkCS_Site.ForeColor = System.Drawing.Color.Gainsboro;
            this.lnkCS_Site.LinkColor = System.Drawing.Color.Gainsboro;
            this.lnkCS_Site.Location = new System.Drawing.Point(44, 403);
            this.lnkCS_Site.Name = "lnkCS_Site";
            this.lnkCS_Site.Size = new System.Drawing.Size(144, 20);
            this.lnkCS_Site.TabIndex = 205;
            this.lnkCS_Site.TabStop = true;
            this.lnkCS_Site.Text = "www.vendor-site.example";
            this.lnkCS_Site.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkCS_Site.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCS_Site_LinkClicked);
            // 
            // lbl_userName
            // 
            this.lbl_userName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_userName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_userName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_userName.Location = new System.Drawing.Point(28, 267);
            this.lbl_userName.Name = "lbl_userName";
            this.lbl_userName.Size = new System.Drawing.Size(145, 46);
            this.lbl_userName.TabIndex = 1;
            this.lbl_userName.Text = "User Name: ";
            this.lbl_userName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Label1.Location = new System.Drawing.Point(38, 250);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(45, 14);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "User:  ";
            // 
            // cMenu00
            // 
            this.cMenu00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.cmChairman_MA,
            this.toolStripSeparator5,
            this.toolStripMenuItem3,
            this.cmDeputy_MA,
            this.toolStripSeparator2,
            this.toolStripMenuItem1,
            this.cmAmin_Sandouk_MA,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.cmAmin_Sir_MA,
            this.toolStripSeparator4,
            this.btn_MenuSave});
            this.cMenu00.Name = "cMenu00";
            this.cMenu00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00.Size = new System.Drawing.Size(161, 238);
            this.cMenu00.Text = "ادخال اعضاء اللجنة المالية";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem4.Text = "رئيس المجلس";
            // 
            // cmChairman_MA
            // 
            this.cmChairman_MA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmChairman_MA.Name = "cmChairman_MA";
            this.cmChairman_MA.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem3.Text = "نائب الرئيس";
            // 
            // cmDeputy_MA
            // 
            this.cmDeputy_MA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmDeputy_MA.Name = "cmDeputy_MA";
            this.cmDeputy_MA.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "امين الصندوق";
            // 
            // cmAmin_Sandouk_MA
            // 
            this.cmAmin_Sandouk_MA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmAmin_Sandouk_MA.Name = "cmAmin_Sandouk_MA";
            this.cmAmin_Sandouk_MA.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Text = "أمين السر";
            // 
            // cmAmin_Sir_MA
            // 
            this.cmAmin_Sir_MA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmAmin_Sir_MA.Name = "cmAmin_Sir_MA";
            this.cmAmin_Sir_MA.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // btn_MenuSave
            // 
            this.btn_MenuSave.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btn_MenuSave.Name = "btn_MenuSave";
            this.btn_MenuSave.Size = new System.Drawing.Size(160, 22);
            this.btn_MenuSave.Text = "حفظ";
            this.btn_MenuSave.Click += new System.EventHandler(this.btn_MenuSave_Click);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.picSeperator01);
            this.pnlStatus.Controls.Add(this.picSeperator02);
            this.pnlStatus.Controls.Add(this.stDate);
            this.pnlStatus.Controls.Add(this.stExit);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 709);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(1030, 41);
            this.pnlStatus.TabIndex = 135;
            // 
            // stDate
            // 
            this.stDate.AutoSize = true;
            this.stDate.BackColor = System.Drawing.Color.Transparent;
            this.stDate.Location = new System.Drawing.Point(3, 13);
            this.stDate.Name = "stDate";
            this.stDate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.stDate.Size = new System.Drawing.Size(53, 13);
            this.stDate.TabIndex = 4;
            this.stDate.Text = "123456";
            this.stDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(304, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(377, 30);
            this.label2.TabIndex = 206;
            this.label2.Text = "السجل المالي لمجلس الأهل";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlIconBack
            // 
            this.pnlIconBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlIconBack.BackColor = System.Drawing.Color.Transparent;
            this.pnlIconBack.BackgroundImage = MelvoLio.Properties.Resources.img_005;
            this.pnlIconBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlIconBack.Controls.Add(this.Ex_Incomes);
            this.pnlIconBack.Controls.Add(this.Ex_Reports);
            this.pnlIconBack.Controls.Add(this.Ex_ExpensesRegister);
            this.pnlIconBack.Location = new System.Drawing.Point(208, 151);
            this.pnlIconBack.Name = "pnlIconBack";
            this.pnlIconBack.Size = new System.Drawing.Size(569, 261);
            this.pnlIconBack.TabIndex = 204;
            // 
            // Ex_Reports
            // 
            this.Ex_Reports.backColor2 = System.Drawing.Color.Gainsboro;
            this.Ex_Reports.imgBox = null;
            this.Ex_Reports.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Ex_Reports.Location = new System.Drawing.Point(287, 100);
            this.Ex_Reports.Name = "Ex_Reports";
            this.Ex_Reports.Size = new System.Drawing.Size(260, 59);
            this.Ex_Reports.TabIndex = 25;
            this.Ex_Reports.text = "طبع البيانات";
            this.Ex_Reports.textDes = "امكانية طبع كل البيانات";
            this.Ex_Reports.textDesColor = System.Drawing.Color.Gray;
            this.Ex_Reports.LinkClicked += new System.EventHandler(this.MMReportsReports_Click);
            // 
            // Ex_ExpensesRegister
            // 
            this.Ex_ExpensesRegister.backColor2 = System.Drawing.Color.Gainsboro;
            this.Ex_ExpensesRegister.imgBox = null;
            this.Ex_ExpensesRegister.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Ex_ExpensesRegister.Location = new System.Drawing.Point(287, 35);
            this.Ex_ExpensesRegister.Name = "Ex_ExpensesRegister";
            this.Ex_ExpensesRegister.Size = new System.Drawing.Size(260, 59);
            this.Ex_ExpensesRegister.TabIndex = 24;
            this.Ex_ExpensesRegister.text = "تسجيل النفقات";
            this.Ex_ExpensesRegister.textDes = "تسجيل النفقات والفواتير";
            this.Ex_ExpensesRegister.textDesColor = System.Drawing.Color.Gray;
            this.Ex_ExpensesRegister.LinkClicked += new System.EventHandler(this.MMExpensesRegister_Click);
            // 
            // pnl_MidRight
            // 
            this.pnl_MidRight.BackgroundImage = MelvoLio.Properties.Resources.MDI_Middle_Right;
            this.pnl_MidRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_MidRight.Controls.Add(this.Ex_RevenueFutureRevenue);
            this.pnl_MidRight.Controls.Add(this.Ex_RevenueRevenues);
            this.pnl_MidRight.Controls.Add(this.Ex_RevenueBudget);
            this.pnl_MidRight.Controls.Add(this.cMoveToBudget);
            this.pnl_MidRight.Controls.Add(this.cExit);
            this.pnl_MidRight.Controls.Add(this.cBooksOut);
            this.pnl_MidRight.Controls.Add(this.cYearChange);
            this.pnl_MidRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_MidRight.Location = new System.Drawing.Point(780, 95);
            this.pnl_MidRight.Name = "pnl_MidRight";
            this.pnl_MidRight.Size = new System.Drawing.Size(250, 426);
            this.pnl_MidRight.TabIndex = 203;
            // 
            // Ex_RevenueFutureRevenue
            // 
            this.Ex_RevenueFutureRevenue.BackColor = System.Drawing.Color.Transparent;
            this.Ex_RevenueFutureRevenue.BorderColor = System.Drawing.Color.SteelBlue;
            this.Ex_RevenueFutureRevenue.Location = new System.Drawing.Point(19, 115);
            this.Ex_RevenueFutureRevenue.Name = "Ex_RevenueFutureRevenue";
            this.Ex_RevenueFutureRevenue.Size = new System.Drawing.Size(120, 30);
            this.Ex_RevenueFutureRevenue.TabIndex = 161;
            this.Ex_RevenueFutureRevenue.text = "واردات مرتقبة";
            this.Ex_RevenueFutureRevenue.ButtonClick += new System.EventHandler(this.MMRevenueFutureRevenue_Click);
            // 
            // Ex_RevenueRevenues
            // 
            this.Ex_RevenueRevenues.BackColor = System.Drawing.Color.Transparent;
            this.Ex_RevenueRevenues.BorderColor = System.Drawing.Color.SteelBlue;
            this.Ex_RevenueRevenues.Location = new System.Drawing.Point(19, 84);
            this.Ex_RevenueRevenues.Name = "Ex_RevenueRevenues";
            this.Ex_RevenueRevenues.Size = new System.Drawing.Size(120, 30);
            this.Ex_RevenueRevenues.TabIndex = 160;
            this.Ex_RevenueRevenues.text = "مداخيل فعلية";
            this.Ex_RevenueRevenues.ButtonClick += new System.EventHandler(this.MMRevenueRevenues_Click);
            // 
            // Ex_RevenueBudget
            // 
            this.Ex_RevenueBudget.BackColor = System.Drawing.Color.Transparent;
            this.Ex_RevenueBudget.BorderColor = System.Drawing.Color.SteelBlue;
            this.Ex_RevenueBudget.Location = new System.Drawing.Point(19, 53);
            this.Ex_RevenueBudget.Name = "Ex_RevenueBudget";
            this.Ex_RevenueBudget.Size = new System.Drawing.Size(120, 30);
            this.Ex_RevenueBudget.TabIndex = 159;
            this.Ex_RevenueBudget.text = "إدخال الموازنة";
            this.Ex_RevenueBudget.ButtonClick += new System.EventHandler(this.MMRevenueBudget_Click);
            // 
            // cMoveToBudget
            // 
            this.cMoveToBudget.BackColor = System.Drawing.Color.Lavender;
            this.cMoveToBudget.Cursor = System.Windows.Forms.Cursors.Default;
            this.cMoveToBudget.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cMoveToBudget.FlatAppearance.BorderSize = 2;
            this.cMoveToBudget.FlatAppearance.MouseOverBackColor = System.Drawing.Color.GhostWhite;
            this.cMoveToBudget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cMoveToBudget.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cMoveToBudget.ForeColor = System.Drawing.Color.Black;
            this.cMoveToBudget.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cMoveToBudget.Location = new System.Drawing.Point(21, 213);
            this.cMoveToBudget.Margin = new System.Windows.Forms.Padding(0);
            this.cMoveToBudget.Name = "cMoveToBudget";
            this.cMoveToBudget.Size = new System.Drawing.Size(117, 40);
            this.cMoveToBudget.TabIndex = 133;
            this.cMoveToBudget.Text = "السجل المالي";
            this.cMoveToBudget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cMoveToBudget.UseVisualStyleBackColor = false;
            this.cMoveToBudget.Click += new System.EventHandler(this.cMoveToBudget_Click);
            // 
            // cExit
            // 
            this.cExit.BackColor = System.Drawing.Color.White;
            this.cExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.cExit.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cExit.ForeColor = System.Drawing.Color.Black;
            this.cExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cExit.Location = new System.Drawing.Point(21, 304);
            this.cExit.Margin = new System.Windows.Forms.Padding(0);
            this.cExit.Name = "cExit";
            this.cExit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cExit.Size = new System.Drawing.Size(118, 41);
            this.cExit.TabIndex = 135;
            this.cExit.Text = "خروج";
            this.cExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cExit.UseVisualStyleBackColor = false;
            this.cExit.Click += new System.EventHandler(this.MMFileExit_Click);
            this.cExit.MouseEnter += new System.EventHandler(this.cExit_MouseEnter);
            this.cExit.MouseLeave += new System.EventHandler(this.cExit_MouseLeave);
            // 
            // cBooksOut
            // 
            this.cBooksOut.BackColor = System.Drawing.Color.Transparent;
            this.cBooksOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.cBooksOut.Enabled = false;
            this.cBooksOut.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cBooksOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.GhostWhite;
            this.cBooksOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBooksOut.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cBooksOut.ForeColor = System.Drawing.Color.SteelBlue;
            this.cBooksOut.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cBooksOut.Location = new System.Drawing.Point(21, 180);
            this.cBooksOut.Margin = new System.Windows.Forms.Padding(0);
            this.cBooksOut.Name = "cBooksOut";
            this.cBooksOut.Size = new System.Drawing.Size(101, 25);
            this.cBooksOut.TabIndex = 131;
            this.cBooksOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cBooksOut.UseVisualStyleBackColor = false;
            // 
            // cYearChange
            // 
            this.cYearChange.BackColor = System.Drawing.Color.Beige;
            this.cYearChange.Cursor = System.Windows.Forms.Cursors.Default;
            this.cYearChange.FlatAppearance.BorderColor = System.Drawing.Color.DarkCyan;
            this.cYearChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cYearChange.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cYearChange.ForeColor = System.Drawing.Color.Black;
            this.cYearChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cYearChange.Location = new System.Drawing.Point(21, 258);
            this.cYearChange.Margin = new System.Windows.Forms.Padding(0);
            this.cYearChange.Name = "cYearChange";
            this.cYearChange.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.cYearChange.Size = new System.Drawing.Size(118, 42);
            this.cYearChange.TabIndex = 134;
            this.cYearChange.Text = "تغيير السنة";
            this.cYearChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cYearChange.UseVisualStyleBackColor = false;
            this.cYearChange.Click += new System.EventHandler(this.cYearChange_Click);
            // 
            // pic_BottRight
            // 
            this.pic_BottRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_BottRight.Location = new System.Drawing.Point(1007, 0);
            this.pic_BottRight.Name = "pic_BottRight";
            this.pic_BottRight.Size = new System.Drawing.Size(23, 188);
            this.pic_BottRight.TabIndex = 4;
            this.pic_BottRight.TabStop = false;
            // 
            // Pic_BottLeft
            // 
            this.Pic_BottLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_BottLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pic_BottLeft.Location = new System.Drawing.Point(0, 0);
            this.Pic_BottLeft.Name = "Pic_BottLeft";
            this.Pic_BottLeft.Size = new System.Drawing.Size(18, 188);
            this.Pic_BottLeft.TabIndex = 2;
            this.Pic_BottLeft.TabStop = false;
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_Logo.Location = new System.Drawing.Point(0, 57);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(226, 73);
            this.pic_Logo.TabIndex = 204;
            this.pic_Logo.TabStop = false;
            // 
            // picExit
            // 
            this.picExit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picExit.BackColor = System.Drawing.Color.Transparent;
            this.picExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Location = new System.Drawing.Point(229, 412);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(53, 51);
            this.picExit.TabIndex = 205;
            this.picExit.TabStop = false;
            this.picExit.Click += new System.EventHandler(this.MMFileExit_Click);
            // 
            // picSeperator01
            // 
            this.picSeperator01.BackColor = System.Drawing.Color.Transparent;
            this.picSeperator01.BackgroundImage = MelvoLio.Properties.Resources.seperator;
            this.picSeperator01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSeperator01.Location = new System.Drawing.Point(244, 0);
            this.picSeperator01.Name = "picSeperator01";
            this.picSeperator01.Size = new System.Drawing.Size(1, 41);
            this.picSeperator01.TabIndex = 8;
            this.picSeperator01.TabStop = false;
            // 
            // picSeperator02
            // 
            this.picSeperator02.BackColor = System.Drawing.Color.Transparent;
            this.picSeperator02.BackgroundImage = MelvoLio.Properties.Resources.seperator;
            this.picSeperator02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picSeperator02.Location = new System.Drawing.Point(966, 0);
            this.picSeperator02.Name = "picSeperator02";
            this.picSeperator02.Size = new System.Drawing.Size(1, 41);
            this.picSeperator02.TabIndex = 7;
            this.picSeperator02.TabStop = false;
            // 
            // stExit
            // 
            this.stExit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stExit.BackgroundImage = MelvoLio.Properties.Resources.Exit_on;
            this.stExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stExit.FlatAppearance.BorderSize = 0;
            this.stExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stExit.Location = new System.Drawing.Point(982, 0);
            this.stExit.Name = "stExit";
            this.stExit.Size = new System.Drawing.Size(47, 41);
            this.stExit.TabIndex = 0;
            this.toolTip1.SetToolTip(this.stExit, "خروج");
            this.stExit.UseVisualStyleBackColor = true;
            this.stExit.Click += new System.EventHandler(this.MMFileExit_Click);
            this.stExit.MouseEnter += new System.EventHandler(this.stExit_MouseEnter);
            this.stExit.MouseLeave += new System.EventHandler(this.stExit_MouseLeave);
            // 
            // MMLogo
            // 
            this.MMLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MMLogo.BackColor = System.Drawing.Color.Transparent;
            this.MMLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.MMLogo.Location = new System.Drawing.Point(947, 44);
            this.MMLogo.Name = "MMLogo";
            this.MMLogo.Size = new System.Drawing.Size(37, 36);
            this.MMLogo.TabIndex = 233;
            this.MMLogo.TabStop = false;
            // 
            // Pic_TopLeft
            // 
            this.Pic_TopLeft.BackgroundImage = MelvoLio.Properties.Resources.MDI_TopLeft;
            this.Pic_TopLeft.Controls.Add(this.lblVersion);
            this.Pic_TopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pic_TopLeft.Location = new System.Drawing.Point(0, 0);
            this.Pic_TopLeft.Name = "Pic_TopLeft";
            this.Pic_TopLeft.Size = new System.Drawing.Size(241, 95);
            this.Pic_TopLeft.TabIndex = 229;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblVersion.Location = new System.Drawing.Point(117, 52);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(40, 13);
            this.lblVersion.TabIndex = 205;
            this.lblVersion.Text = "2.0.2.9";
            // 
            // Pic_TopRight
            // 
            this.Pic_TopRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pic_TopRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_TopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pic_TopRight.Location = new System.Drawing.Point(982, 0);
            this.Pic_TopRight.Name = "Pic_TopRight";
            this.Pic_TopRight.Size = new System.Drawing.Size(48, 95);
            this.Pic_TopRight.TabIndex = 218;
            this.Pic_TopRight.TabStop = false;
            // 
            // Ex_Incomes
            // 
            this.Ex_Incomes.backColor2 = System.Drawing.Color.Gainsboro;
            this.Ex_Incomes.imgBox = null;
            this.Ex_Incomes.imgBoxLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Ex_Incomes.Location = new System.Drawing.Point(21, 35);
            this.Ex_Incomes.Name = "Ex_Incomes";
            this.Ex_Incomes.Size = new System.Drawing.Size(260, 59);
            this.Ex_Incomes.TabIndex = 26;
            this.Ex_Incomes.text = "تسجيل المداخيل المفصلة";
            this.Ex_Incomes.textDes = "تسجيل المداخيل المفصلة";
            this.Ex_Incomes.textDesColor = System.Drawing.Color.Gray;
            this.Ex_Incomes.LinkClicked += new System.EventHandler(this.Ex_Incomes_LinkClicked);
            // 
            // mdiMain_MA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1030, 750);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlIconBack);
            this.Controls.Add(this.pnl_MidRight);
            this.Controls.Add(this.pnl_MidLeft);
            this.Controls.Add(this.Pnl_Bott);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.PnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MM;
            this.Name = "mdiMain_MA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiMain_MA_FormClosing);
            this.Load += new System.EventHandler(this.mdiMain_MA_Load);
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            this.MM.ResumeLayout(false);
            this.MM.PerformLayout();
            this.Pnl_Bott.ResumeLayout(false);
            this.Pnl_BottMid03.ResumeLayout(false);
            this.pnl_MidLeft.ResumeLayout(false);
            this.pnl_MidLeft.PerformLayout();
            this.cMenu00.ResumeLayout(false);
            this.cMenu00.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlIconBack.ResumeLayout(false);
            this.pnl_MidRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_BottRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_BottLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeperator01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeperator02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MMLogo)).EndInit();
            this.Pic_TopLeft.ResumeLayout(false);
            this.Pic_TopLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TopRight)).EndInit();
            this.ResumeLayout(false);

        }

        #region Dispose Form

        /// <summary>
        /// Disposes the components container before the base form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }

}
