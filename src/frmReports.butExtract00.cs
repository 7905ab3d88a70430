/*
 * Handles the extract button by sending the work to one extract routine, chosen by the report
 * radio button that is checked. Some branches pick a variant from shared values on cls_Static.
 * Others first read dates or combo-box values from the form and pass them on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// The radio buttons are tested in this order, so the first checked one wins. If none is
        /// checked, nothing runs.
        /// </summary>
        private void butExtract00_Click(object sender, EventArgs e)
        {
            if (rbNamusaj01.Checked)
            {
                // The cls_Static multi flag picks between the two routines for this report.
                if (cls_Static.b_Rep_Namouzaj01_Multi) Extract00_Namouzaj01_Multi(); else Extract00_Namouzaj01();
            }
            else if (rbNamusaj02.Checked)
            { 
                Extract00_Namouzaj02(); 
            }
            else if (rbNamusaj03.Checked)
            { 
                Extract00_Namouzaj03(); 
            }
            else if (rbNamusaj04.Checked)
            {
                Extract00_Namouzaj04(); 
            }
            else if (rbNamusaj05.Checked)
            { 
                Extract00_Namouzaj05(); 
            }
            else if (rbNamusaj08.Checked)
            { 
                Extract00_Namouzaj08();
            }
            else if (rbInvoices.Checked)
            {
                // When iSN is 2050, a separate invoice routine runs and takes no date range from
                // the form.
                if (cls_Static.iSN == 2050)
                {
                    Extract00_Invoices_02();
                }
                else
                {
                    // The yyyyMMdd format turns each picked day into an eight-digit year-month-day
                    // string.
                    string sFDate = dtpFDate00.Value.ToString("yyyyMMdd");
                    string sTDate = dtpTDate00.Value.ToString("yyyyMMdd");
                    Extract00_Invoices(sFDate, sTDate);
                }
            }
            else if (rbExpenses.Checked)
            {
                Extract00_BudgetExpVsSpend();
            }
            else if (rbBudget.Checked)
            {
                Extract00_BudgetSeasons();
            }
            else if (rbHares.Checked)
            {
                string sAgTyp = this.combAGTOBB00.Text;
                // An empty agent-type text ends the handler without extracting.
                if(sAgTyp == "")
                    return;

                Extract00_Hares(sAgTyp);
            }
            else if (rbSeasBand.Checked)
            {
                // A bound row object's ToString gives its type name. That case is treated like
                // null and becomes an empty string; otherwise the value is trimmed.
                string sGrp  = (combSACNUMB00.SelectedValue == null) ? "" : (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combSACNUMB00.SelectedValue.ToString().Trim();
                string sBank = (combSAEBANB00.SelectedValue == null) ? "" : (combSAEBANB00.SelectedValue.ToString() == "System.Data.DataRowView") ? "" : combSAEBANB00.SelectedValue.ToString().Trim();
                Extract00_SeasBand(sGrp, sBank);
            }
            else if (rbIncomes.Checked)
            {
                // When iSN is 2060, the income branch runs a different routine.
                if (cls_Static.iSN == 2060)
                    Extract00_Namouzaj01_04();
                else
                    Extract00_Income();
            }
            else if (rbBankInterest.Checked)
            {
                Extract00_BankInterest();
            }
            else if (rbBankFees.Checked)
            {
                Extract_BankFees();
            }


        }
    }
}
