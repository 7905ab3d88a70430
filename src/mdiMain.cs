/*
 * Main menu window. Load shows the school, year, user and date and sets which menu items are
 * visible from cls_Static, and it runs again whenever the window becomes visible. Most menu items
 * open a form once and focus it on later clicks, finding it by name in Application.OpenForms.
 * Changing the year or moving to mdiMain_MA first closes every other open form. A year change then
 * reloads the data and refreshes the captions, while the move hides this window. Closing asks for
 * confirmation unless bNoCheck_Closing00 is set.
 */
using System;
using System.Windows.Forms;

namespace MelvoLio
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Public so that other code can skip the closing prompt; Load resets it to false,
        /// including each time the window is shown again.
        /// </summary>
        public bool bNoCheck_Closing00;

        //===========================================
        private Form fCurrent;

        public mdiMain()
        {
            InitializeComponent();
        }

        private void mdiMain_Load(object sender, EventArgs e)
        {
            bNoCheck_Closing00 = false;

            this.Text = cls_Static.sSchoolName + "  " + cls_Static.sABYEA1 + " - " + cls_Static.sABYEA2;
            lblSchoolName.Text = cls_Static.sSchoolName;
            lblSchYear.Text = cls_Static.sABYEA1 + " - " + cls_Static.sABYEA2;
            lbl_userName.Text = cls_Static.sBBUSER;
            // A long date in the current culture's format.
            lblDate.Text = DateTime.Now.ToLongDateString();

            MMMoveToMA.Visible = cls_Static.bMAandBudget;
            MMRevenueIncomes.Visible = cls_Static.bVis_MDI_pnlIncomes;
            MMRevenueBankFees.Visible = cls_Static.bVis_MDI_butBankFees;
            // Both loan items are shown only for these two iSN values.
            MMRevenueLoansIn.Visible = MMRevenueLoansBack.Visible = cls_Static.iSN == 2010 || cls_Static.iSN == 2060;
        }

        private void mdiMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bNoCheck_Closing00) return;

            string sA, sB;
            MessageBoxButtons mB;
            DialogResult mResponse;

            sA = "متاكد من اغلاق البرنامج ?               ";
            sB = "اغلاق";
            mB = MessageBoxButtons.YesNo;
            mResponse = MessageBox.Show(
                        this, sA, sB, mB, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            // Any answer other than Yes cancels the close.
            if (mResponse != DialogResult.Yes)
                e.Cancel = true;
        }

        private void mdiMain_VisibleChanged(object sender, EventArgs e)
        {
            // Reruns Load whenever the window becomes visible, so captions and menus reflect the
            // current state after it has been hidden for mdiMain_MA.
            if (Visible) mdiMain_Load(null, null);
        }

        private void MMMoveToMA_Click(object sender, EventArgs e)
        {
            string sA, sB;
            MessageBoxButtons mB;
            DialogResult mResponse;

            sA = "متاكد من الإنتقال الى صندوق مجلس الأهل ?               ";
            sB = "صندوق مجلس الأهل";
            mB = MessageBoxButtons.YesNo;
            mResponse = MessageBox.Show(
                        this, sA, sB, mB, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if (mResponse != DialogResult.Yes)
                return;

            FormCollection fc = Application.OpenForms;
            // Walks backwards because each Close removes a form from OpenForms; walking forwards
            // would skip the form that moves into the closed form's index.
            for (int iCountRow = fc.Count - 1; iCountRow >= 0; iCountRow--)
            {
                if (fc[iCountRow] != this) fc[iCountRow].Close();
            }

            // The council window receives this one; this window is hidden rather than closed, so
            // it stays open and its closing prompt does not run.
            mdiMain_MA fMain_MA = new mdiMain_MA(this);
            fMain_MA.Show();
            Hide();
        }

        private void MMFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MMYearChange_Click(object sender, EventArgs e)
        {
            frmYearChange f = new frmYearChange();
            // Cancelling the dialog leaves the open year and the open forms untouched.
            if (f.ShowDialog() != DialogResult.OK)
                return;

            // Raised only while the forms below close and the year reloads, then cleared.
            cls_Static.bForceClose = true;

            FormCollection fc = Application.OpenForms;
            for (int iCountRow = fc.Count - 1; iCountRow >= 0; iCountRow--)
            {
                if (fc[iCountRow] != this) fc[iCountRow].Close();
            }

            // Loads the chosen year into cls_Static before Load reads it for the captions.
            frmYearChange.Open_Year(f.sABNUMB00);
            mdiMain_Load(null, null);

            cls_Static.bForceClose = false;
        }

        private void MMBudgetBudget_Click(object sender, EventArgs e)
        {
            // Looks up an open form by its Name; an open instance is focused instead of a second
            // one being opened.
            fCurrent = Application.OpenForms["frmBudget"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmBudget fBudget = new frmBudget();
                fBudget.Show();
            }
        }

        private void MMBudgetBands_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmAEBNAM"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmAEBNAM fAEBNAM = new frmAEBNAM();
                fAEBNAM.Show();
            }
        }

        private void MMMovementIatimad_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmMovementIatimad"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmMovementIatimad fMovementIatimad = new frmMovementIatimad();
                fMovementIatimad.Show();
            }
        }

        private void MMItimadDemande_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmIatimadDemand"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmIatimadDemand fIatimadDemand = new frmIatimadDemand();
                fIatimadDemand.Show();
            }
        }

        private void MMRevenueRevenues_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmRevenues"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmRevenues fRevenues = new frmRevenues();
                fRevenues.Show();
            }
        }

        private void MMExpensesRegister_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmExpenses"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmExpenses fExpenses = new frmExpenses();
                fExpenses.Show();
            }
        }

        private void MMRevenueIncomes_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmIncomes"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmIncomes fIncomes = new frmIncomes();
                fIncomes.Show();
            }
        }

        private void MMRevenueBankFees_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmBankFees"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmBankFees fBankFees = new frmBankFees();
                fBankFees.Show();
            }
        }

        private void MMRevenueLoansIn_Click(object sender, EventArgs e)
        {
            // Both loan items use the same form class with different keys, so each instance gets
            // its own Name, set before Show, for the lookup to tell them apart.
            fCurrent = Application.OpenForms["frmLoans05"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmLoans fLoans = new frmLoans("0000000005", false);
                fLoans.Name = "frmLoans05";
                fLoans.Show();
            }
        }

        private void MMRevenueLoansBack_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmLoans06"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmLoans fLoans = new frmLoans("0000000006", false);
                fLoans.Name = "frmLoans06";
                fLoans.Show();
            }
        }

        private void MMMouvementEndingBal_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmEndingBal"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmEndingBal fEndingBal = new frmEndingBal();
                fEndingBal.Show();
            }
        }

        private void MMReportsReports_Click(object sender, EventArgs e)
        {
            fCurrent = Application.OpenForms["frmReports"];
            if (fCurrent != null) fCurrent.Focus();
            else
            {
                frmReports fReports = new frmReports();
                fReports.Show();
            }
        }

        private void MMAboutUs_Click(object sender, EventArgs e)
        {
            // No lookup here: each click opens another About window.
            frmAbout f = new frmAbout();
            f.Show();
        }
    }
}
