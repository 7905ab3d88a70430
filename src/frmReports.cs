/*
 * Offers a set of report choices as radio buttons, gathers the options each report needs from
 * hidden tab pages, and on Print builds ReportViewer parameters and opens a frmReport for an
 * embedded rdlc definition. The constructor sets defaults from cls_Static fiscal-year strings. The
 * Load handler then fills the combo boxes and the three CSANPT header rows from the OLE DB
 * database named by cls_Static.sConStr. Each radio's CheckedChanged handler swaps the visible tab
 * page. Changing the account combo refills the per-account list behind the second combo.
 * butPrint00_Click reads the checked radio and hands off to the matching Print routine.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Created empty in initialize_User together with DTAEBANNs00.
        /// </summary>
        DataTable DT_Temp00;
        /// <summary>
        /// One shared instance that stays bound to combSAEBANB00;
        /// combSACNUMB00_SelectedValueChanged clears and refills it in place rather than replacing
        /// it.
        /// </summary>
        DataTable DTAEBANNs00;                      // From CSAEPT : FOR EBAND PER ACCOUNT
        private System.Windows.Forms.RadioButton rbNamusaj01;
        private System.Windows.Forms.RadioButton rbNamusaj02;
        private System.Windows.Forms.RadioButton rbNamusaj03;
        private System.Windows.Forms.RadioButton rbNamusaj04;
        private System.Windows.Forms.RadioButton rbInvoices;
        private System.Windows.Forms.RadioButton rbExpenses;
        private System.Windows.Forms.RadioButton rbBudget;
        private System.Windows.Forms.Button butPrint00;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.DateTimePicker dtpTDate00;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpFDate00;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel2;
        private CSSControls.ComboBoxN combSAEBANB00;
        private CSSControls.ComboBoxN combSACNUMB00;
        private System.Windows.Forms.RadioButton rbSeasBand;
        private CSSControls.ComboBoxN combAGTOBB00;
        private System.Windows.Forms.RadioButton rbHares;
        private System.Windows.Forms.Button butExtract00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.RadioButton rbNamusaj08;
        private System.Windows.Forms.RadioButton rbFP00;
        private System.Windows.Forms.RadioButton rbGetOK;
        private System.Windows.Forms.Button butClearAN05;
        private System.Windows.Forms.Button butSaveAN05;
        private System.Windows.Forms.DateTimePicker dtpANDATE05;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkANDATE05;
        private System.Windows.Forms.TextBox txtANWNUM05;
        private System.Windows.Forms.Label lblWairidNum;
        private System.Windows.Forms.RadioButton rbNamusaj05;
        private System.Windows.Forms.TextBox txtANWNUM_FP00;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butClearFP00;
        private System.Windows.Forms.Button butSaveFP00;
        private System.Windows.Forms.DateTimePicker dtpANDATE_FP00;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkANDATE_FP00;
        private System.Windows.Forms.TextBox txtANWNUM_GetOK00;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button butClearGetOK00;
        private System.Windows.Forms.Button butSaveGetOK00;
        private System.Windows.Forms.DateTimePicker dtpANDATE_GetOK00;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkANDATE_GetOK00;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbIncomes;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbcDate;
        private System.Windows.Forms.TabPage tbcHares;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbcSeasBand;
        private System.Windows.Forms.TabPage tbcNamouzaj05;
        private System.Windows.Forms.TabPage tbcFP00;
        private System.Windows.Forms.TabPage tbcGetOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_tbcDate;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlGetOK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlSeasBand;
        private System.Windows.Forms.Panel pnlNamouzaj05;
        private System.Windows.Forms.PictureBox pic01;
        private System.Windows.Forms.RadioButton rbBankInterest;
        private System.Windows.Forms.TabPage tbcIncome;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dtpIncome;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton rbBankFees;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because initialize_User sets properties on the
        /// controls it creates.
        /// </summary>
        public frmReports()
        {
            InitializeComponent();
            initialize_User();
        }
        private void initialize_User()
        {
            // These three settings together shrink the tab strip to a one-pixel row of flat
            // buttons, so tbc shows no visible headers. Users cannot switch pages themselves; only
            // code that sets tbc.SelectedTab changes the page. Fixed size mode is what makes
            // ItemSize apply to every tab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            this.BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
            butPrint00.Image = MelvoLio.Properties.Resources.print_printer_64;
            butCancel00.Image = MelvoLio.Properties.Resources.icon_No;

            // Makes the first report the default selection when the form opens.
            rbNamusaj01.Checked = true;
            pic01.BackgroundImage = MelvoLio.Properties.Resources.Misc_Back_icon;

            // Builds an eight-character yyyyMMdd string by joining the year string with a
            // month-then-day string. For example, "2015" plus "0901" parses to 1 September 2015.
            // ParseExact throws if the joined text is not a valid eight-digit date, so the form
            // cannot open with malformed cls_Static values.
            dtpFDate00.Value = DateTime.ParseExact(cls_Static.sABYEA1 + cls_Static.sABMDFR, "yyyyMMdd", null);
            dtpTDate00.Value = DateTime.ParseExact(cls_Static.sABYEA2 + cls_Static.sABMDTO, "yyyyMMdd", null);
            DT_Temp00 = new DataTable();
            DTAEBANNs00 = new DataTable();

            // When the flag is false the incomes and bank-interest choices are hidden. When it is
            // true they keep their designer visibility. The bank-fees choice instead copies its
            // flag directly.
            if (cls_Static.bVis_MDI_pnlIncomes == false)
            {
                rbIncomes.Visible = false;       //21_06_09
                rbBankInterest.Visible = false;
            }
            rbBankFees.Visible = cls_Static.bVis_MDI_butBankFees;
        }

        /// <summary>
        /// All lookups share one connection opened here. The three reader queries run one after
        /// another on it, so each reader is closed before the next ExecuteReader.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            // Lists each distinct trimmed AGTOBB value for account '001', leaving out empty ones,
            // in sorted order.
            string SQL00 = "SELECT DISTINCT RTRIM(AGTOBB) AS F00 FROM CSAGPT WHERE AGACNB='001' AND AGTOBB<>'' ORDER BY RTRIM(AGTOBB)";
            cmd.CommandText = SQL00;
            OleDbDataAdapter ADA = new OleDbDataAdapter(cmd);
            DataTable DT00 = new DataTable();
            ADA.Fill(DT00);
            // Inserts a blank row at index 0 so the combo can start empty. butPrint00_Click treats
            // empty text as "nothing chosen" and prints nothing for that report.
            DataRow DR00 = DT00.NewRow();
            DR00[0] = "";
            DT00.Rows.InsertAt(DR00, 0);
            combAGTOBB00.DataSource = DT00;
            combAGTOBB00.DisplayMember = "F00";

            // The display column is "number - name", where VAL then FORMAT '#####' drops leading
            // zeros, so "00012" shows as "12". The value column keeps the raw ACNUMB, which later
            // feeds the CSAEPT lookup.
            SQL00 = "SELECT FORMAT(VAL(ACNUMB),'#####')+' - '+TRIM(ACNAME) AS F00,ACNUMB AS F01 FROM CSACPT ORDER BY ACNUMB";
            cmd.CommandText = SQL00;
            ADA = new OleDbDataAdapter(cmd);
            DataTable DT01 = new DataTable();
            ADA.Fill(DT01);
            // The blank first row has both columns empty, so choosing it yields an empty
            // SelectedValue. That means no bank lookup and an empty account passed to
            // Print_SeasBand.
            DR00 = DT01.NewRow();
            DR00[0] = "";
            DR00[1] = "";
            DT01.Rows.InsertAt(DR00, 0);
            combSACNUMB00.DataSource = DT01;
            combSACNUMB00.DisplayMember = "F00";

            // Until ValueMember is set, SelectedValue returns the bound DataRowView itself. That
            // is why the handlers below treat the text "System.Data.DataRowView" as "no
            // selection".
            combSACNUMB00.ValueMember = "F01";

            // Reads the first CSANPT row with key '05', if there is one. ANDATE is expected as an
            // eight-character yyyyMMdd string. Any other length, blank included, leaves the picker
            // alone and clears the check box. If no row exists, all three controls keep their
            // designer values.
            SQL00 = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='05'";
            cmd.CommandText = SQL00;
            OleDbDataReader RDR00 = cmd.ExecuteReader();
            string S00;
            if (RDR00.Read() == true)
            {
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANDATE")).ToString().Trim();
                if (S00.Length == 8)
                {
                    dtpANDATE05.Value = DateTime.ParseExact(S00, "yyyyMMdd", null);
                    chkANDATE05.Checked = true;
                }
                else
                {
                    chkANDATE05.Checked = false;
                }
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM05.Text = S00;
            }
            // OleDb allows only one open reader per connection, so this Close must happen before
            // the next ExecuteReader on cmd.
            RDR00.Close ();
            //22_05_2016 New
            SQL00 = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='FP'";
            // Same pattern as the '05' row, this time filling the FP controls that Print_rbFP00
            // reads.
            cmd.CommandText = SQL00;
            RDR00 = cmd.ExecuteReader(); 
            if (RDR00.Read() == true)
            {
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANDATE")).ToString().Trim();
                if (S00.Length == 8)
                {
                    dtpANDATE_FP00.Value = DateTime.ParseExact(S00, "yyyyMMdd", null);
                    chkANDATE_FP00.Checked = true;
                }
                else
                {
                    chkANDATE_FP00.Checked = false;
                }
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM_FP00.Text = S00;
            }
            RDR00.Close();
            //22_05_2016 End
            SQL00 = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='OK'";
            // Same pattern again for the 'OK' row, filling the controls that Print_rbGetOK reads.
            cmd.CommandText = SQL00;
            RDR00 = cmd.ExecuteReader();
            if (RDR00.Read() == true)
            {
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANDATE")).ToString().Trim();
                if (S00.Length == 8)
                {
                    dtpANDATE_GetOK00.Value = DateTime.ParseExact(S00, "yyyyMMdd", null);
                    chkANDATE_GetOK00.Checked = true;
                }
                else
                {
                    chkANDATE_GetOK00.Checked = false;
                }
                S00 = RDR00.GetValue(RDR00.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM_GetOK00.Text = S00;
            }
            RDR00.Close();

            // Releases the last reader, the last adapter created, the command and the connection;
            // disposing the connection also closes it.
            RDR00.Dispose();
            ADA.Dispose();
            cmd.Dispose();
            conn.Dispose();
        }
        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The checks run in a fixed order and the first checked radio decides which report prints.
        /// If none is checked, the click does nothing.
        /// </summary>
        private void butPrint00_Click(object sender, EventArgs e)
        {
            if (rbFP00.Checked == true)
            {
                Print_rbFP00();
            }
            else if (rbGetOK.Checked == true)
            {
                Print_rbGetOK();
            }
            else if (rbNamusaj01.Checked == true)   // 21_01_09 + rbBudget
            {
                // The cls_Static.iSN value chooses between three layouts of the first form: 2010,
                // 2240, or any other value.
                if (cls_Static.iSN == 2010)
                    Print_Namouzaj01_03();     // 03/07/2013
                else if (cls_Static.iSN == 2240)
                    Print_Namouzaj01_02(); // 23/01/2017
                else
                    Print_Namouzaj01();
            }
            else if (rbNamusaj02.Checked == true)   // 21_01_09 + rbBudget
            {
                Print_Namouzaj02();
            }
            else if (rbNamusaj03.Checked == true)   // 21_01_09 + rbBudget
            {
                Print_Namouzaj03();
            }
            else if (rbNamusaj04.Checked == true)   // 21_01_09 + rbBudget
            {
                Print_Namouzaj04();
            }
            else if (rbInvoices.Checked == true)
            {
                string S00;
                string S01;
                // Both ends of the range go out as yyyyMMdd strings, the same format the stored
                // ANDATE values use; for example 1 September 2015 becomes "20150901".
                S00 = dtpFDate00.Value.ToString("yyyyMMdd");
                S01 = dtpTDate00.Value.ToString("yyyyMMdd");
                Print_Invoices(S00, S01);
            }
            else if (rbIncomes.Checked == true)
            {
                Print_Incomes();
            }
            else if (rbExpenses.Checked == true)
            {
                Print_BudgetExpVsSpend();
            }
            else if (rbBudget.Checked == true)
            {
                Print_BudgetSeasons();
            }
            else if (rbHares.Checked == true)
            {
                // This reads the combo's text rather than a value. The blank first row gives ""
                // and returns without printing.
                string S00 = combAGTOBB00.Text;
                if (S00.Length == 0) return;
                Print_Hares(S00);
            }
            else if (rbSeasBand.Checked == true)
            {
                string S00;
                // A null SelectedValue (nothing selected) and a DataRowView (ValueMember not yet
                // bound) both count as no account. Print_SeasBand then receives "", just as it
                // does for the blank first row.
                if (combSACNUMB00.SelectedValue == null) S00 = "";
                else if (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView")
                    S00 = "";
                else
                    S00 = combSACNUMB00.SelectedValue.ToString().Trim();
                string S01;
                // Same rule for the per-account combo. Its blank row at index 0 also yields "".
                if (combSAEBANB00.SelectedValue == null) S01 = "";     //20_09_08
                else if (combSAEBANB00.SelectedValue.ToString() == "System.Data.DataRowView")
                    S01 = "";
                else
                    S01 = combSAEBANB00.SelectedValue.ToString().Trim();
                Print_SeasBand(S00, S01);
            }
        }
        /// <summary>
        /// CheckedChanged fires both when this radio gains its check and when it loses it. Gaining
        /// moves pic01 to y = 162, shows the shared date page and sets its caption. Losing shows
        /// the empty page tbc00, so a choice without its own page leaves the option area blank.
        /// </summary>
        private void rbInvoices_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                pic01.Top = 162;
                tbc.SelectedTab = tbcDate;
                lbl_tbcDate.Text = " بيان  بالفواتير";
            }
            else
            {
                tbc.SelectedTab = tbc00;
            }
        }
        /// <summary>
        /// Shares the date page with the invoices choice; only the caption and the pic01 position
        /// (232) differ.
        /// </summary>
        private void rbBudget_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                pic01.Top = 232;
                tbc.SelectedTab = tbcDate;
                lbl_tbcDate.Text = "بيان بمجاميع موازنة الفصول";
            }
            else
            {
                tbc.SelectedTab = tbc00;
            }
        }
        /// <summary>
        /// Shows the page holding combAGTOBB00, whose text Print_Hares receives. Unchecking returns
        /// to the empty page.
        /// </summary>
        private void rbHares_CheckedChanged(object sender, EventArgs e)
        {
            if (rbHares.Checked == true)
            {
                pic01.Top = 267;
                tbc.SelectedTab = tbcHares;    // 28_08_08
            }
            else
            {
                tbc.SelectedTab = tbc00;    // 28_08_08
            }

        }
        /// <summary>
        /// Shows the page with the account and per-account combos; pic01 moves to y = 302.
        /// </summary>
        private void rbSeasBand_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSeasBand.Checked == true)
            {
                pic01.Top = 302;
                tbc.SelectedTab = tbcSeasBand;
            }
            else
            {
                tbc.SelectedTab = tbc00;    // 28_08_08
            }
        }
        /// <summary>
        /// Runs whenever the account combo's value changes, including while it is being bound in
        /// the Load handler. That is why it checks for null and for the DataRowView text first.
        /// </summary>
        private void combSACNUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            string S00;
            if (combSACNUMB00.SelectedValue == null) S00 = "";
            else if (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView")
                S00 = "";
            else
                S00 = combSACNUMB00.SelectedValue.ToString().Trim();

            // Clearing first keeps Fill from adding this account's rows on top of the previous
            // account's. When the account is empty the table simply stays empty, and the bound
            // combo shows nothing.
            DTAEBANNs00.Rows.Clear();
            if (S00.Length > 0)
            {
                OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
                conn.Open();
                OleDbCommand cmd = conn.CreateCommand();
                // Builds display text the same way as the account list. The ? placeholder is bound
                // by position in OleDb, so the parameter name given below does not matter.
                string SQL00 = "SELECT FORMAT(VAL(AEBANN),'#####')+' - '+TRIM(AEBNAM) AS F00,TRIM(AEBANN) AS F01 FROM CSAEPT WHERE AEACNB=? ORDER BY AEBANN";
                cmd.CommandText = SQL00;
                cmd.Parameters.AddWithValue("@AEACNB", S00);
                OleDbDataAdapter ADA = new OleDbDataAdapter(cmd);
                ADA.Fill(DTAEBANNs00);

                DataRow DR00 = DTAEBANNs00.NewRow();
                DR00[0] = "";
                DR00[1] = "";
                DTAEBANNs00.Rows.InsertAt(DR00, 0);
                combSAEBANB00.DataSource = DTAEBANNs00;
                combSAEBANB00.DisplayMember = "F00";
                combSAEBANB00.ValueMember = "F01";
                // Selects the blank row so the per-account value starts as "" after each refill.
                combSAEBANB00.SelectedIndex = 0;

                ADA.Dispose();
                cmd.Dispose();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Shows a wait form while the parameters are built, then disposes it just before showing
        /// the report. All ten array slots are filled, so adding a parameter means growing the
        /// array. The title turns the stored month-then-day strings into day-month-year; for
        /// example "0901" and "2015" give "01-09-2015". psDate is empty unless its check box is
        /// ticked.
        /// </summary>
        private void Print_rbFP00()
        {
            frmWait frmWait00 = new frmWait();
            frmWait00.Show();
            ReportParameter[] parms = new ReportParameter[10];
            parms[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parms[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            parms[2] = new ReportParameter("psProvince", cls_Static.sSchool_Province);
            parms[3] = new ReportParameter("psArea", cls_Static.sSchool_Area);
            parms[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            string S00 = "السنة المالية من " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;
            parms[5] = new ReportParameter("psTitle", S00);
            parms[6] = new ReportParameter("psHidden", "Y");

            parms[7] = new ReportParameter("psSaderNb", txtANWNUM_FP00.Text);
            S00 = "";
            if (chkANDATE_FP00.Checked == true)
            {
                S00 = dtpANDATE_FP00.Value.ToString("yyyy-MM-dd");
            }
            parms[8] = new ReportParameter("psDate", S00);

            // Whether cls_Static.iSN is below 2000 chooses between two fixed texts.
            if (cls_Static.iSN < 2000)
                parms[9] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                parms[9] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            frmReport Report01 = new frmReport("", "MelvoLio.rptMA_FP00.rdlc", null, parms);
            frmWait00.Dispose();
            Report01.Show();
        }

        /// <summary>
        /// Six parameters; both iSN branches fill slots 4 and 5, so no slot is left null. psDate is
        /// empty unless chkANDATE_GetOK00 is ticked.
        /// </summary>
        private void Print_rbGetOK()
        {
            frmWait frmWait00 = new frmWait();
            frmWait00.Show();
            ReportParameter[] parms = new ReportParameter[6];
            parms[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parms[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            string S00 = "";
            if (chkANDATE_GetOK00.Checked == true)
            {
                S00 = dtpANDATE_GetOK00.Value.ToString("yyyy-MM-dd");
            }

            parms[2] = new ReportParameter("psDate", S00);
            parms[3] = new ReportParameter("psSaderNb", txtANWNUM_GetOK00.Text);
            if (cls_Static.iSN < 2000)
            {
                parms[4] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                parms[5] = new ReportParameter("psTa3lim", "جانب مدير التعليم الأساسي");
            }
            else
            {
                parms[4] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                parms[5] = new ReportParameter("psTa3lim", "جانب مدير التعليم الثانوي");
            }

            frmReport Report01 = new frmReport("", "MelvoLio.rptSM_GetOK.rdlc", null, parms);
            frmWait00.Dispose();
            Report01.Show();
        }

        /// <summary>
        /// Takes every value from the single CSADPT row whose ADNUMB is '0000000001'. If that row
        /// is missing, the method releases everything and returns with no report and no message.
        /// </summary>
        private void Print_Namouzaj01()
        {
            OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            string SQL00 = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            cmd.CommandText = SQL00;
            OleDbDataReader RDR00 = cmd.ExecuteReader();
            if (RDR00.Read() == false)
            {
                RDR00.Dispose();
                cmd.Dispose();
                conn.Dispose();
                return;
            }

            // Needs 46 slots, 0 through 45. Index 45 is filled out of sequence by ADMEHE, between
            // 23 and 24.
            ReportParameter[] parms = new ReportParameter[46];
            parms[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parms[1] = new ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            string S00 = "محافظة " + cls_Static.sSchool_Province;
            parms[2] = new ReportParameter("psProvince", S00);
            S00 = " قضاء " + cls_Static.sSchool_Area;
            parms[3] = new ReportParameter("psArea", S00);
            parms[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            // Amount columns go through cls_Static.sDecDispValue, while count columns go through
            // iValue and then the "####" format. With that format a count of 12 shows as "12", but
            // 0 shows as an empty string. The ADSTF, ADDOF and ADDUF columns pass through only
            // trimmed.
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADPREV")).ToString().Trim();
            parms[5] = new ReportParameter("psADPREV", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTC1")).ToString().Trim();
            parms[6] = new ReportParameter("psADSTC1", cls_Static.iValue(S00).ToString("####"));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTA1")).ToString().Trim();
            parms[7] = new ReportParameter("psADSTA1", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTF1")).ToString().Trim();
            parms[8] = new ReportParameter("psADSTF1", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTT1")).ToString().Trim();
            parms[9] = new ReportParameter("psADSTT1", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTC2")).ToString().Trim();
            parms[10] = new ReportParameter("psADSTC2", cls_Static.iValue(S00).ToString("####"));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTA2")).ToString().Trim();
            parms[11] = new ReportParameter("psADSTA2", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTF2")).ToString().Trim();
            parms[12] = new ReportParameter("psADSTF2", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTT2")).ToString().Trim();
            parms[13] = new ReportParameter("psADSTT2", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTC3")).ToString().Trim();
            parms[14] = new ReportParameter("psADSTC3", cls_Static.iValue(S00).ToString("####"));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTA3")).ToString().Trim();
            parms[15] = new ReportParameter("psADSTA3", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTF3")).ToString().Trim();
            parms[16] = new ReportParameter("psADSTF3", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTT3")).ToString().Trim();
            parms[17] = new ReportParameter("psADSTT3", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTC4")).ToString().Trim();
            parms[18] = new ReportParameter("psADSTC4", cls_Static.iValue(S00).ToString("####"));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTA4")).ToString().Trim();
            parms[19] = new ReportParameter("psADSTA4", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTF4")).ToString().Trim();
            parms[20] = new ReportParameter("psADSTF4", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADSTT4")).ToString().Trim();
            parms[21] = new ReportParameter("psADSTT4", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADBINT")).ToString().Trim();
            parms[22] = new ReportParameter("psADBINT", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADHANO")).ToString().Trim();
            parms[23] = new ReportParameter("psADHANO", cls_Static.sDecDispValue(S00));
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADMEHE")).ToString().Trim();
            parms[45] = new ReportParameter("psADMEHE", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOF1")).ToString().Trim();
            parms[24] = new ReportParameter("psADDOF1", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDUF1")).ToString().Trim();
            parms[25] = new ReportParameter("psADDUF1", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOA1")).ToString().Trim();
            parms[26] = new ReportParameter("psADDOA1", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOF2")).ToString().Trim();
            parms[27] = new ReportParameter("psADDOF2", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDUF2")).ToString().Trim();
            parms[28] = new ReportParameter("psADDUF2", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOA2")).ToString().Trim();
            parms[29] = new ReportParameter("psADDOA2", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOF3")).ToString().Trim();
            parms[30] = new ReportParameter("psADDOF3", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDUF3")).ToString().Trim();
            parms[31] = new ReportParameter("psADDUF3", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOA3")).ToString().Trim();
            parms[32] = new ReportParameter("psADDOA3", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOF4")).ToString().Trim();
            parms[33] = new ReportParameter("psADDOF4", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDUF4")).ToString().Trim();
            parms[34] = new ReportParameter("psADDUF4", S00);
            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADDOA4")).ToString().Trim();
            parms[35] = new ReportParameter("psADDOA4", cls_Static.sDecDispValue(S00));

            S00 = RDR00.GetValue(RDR00.GetOrdinal("ADGTTL")).ToString().Trim();
            parms[36] = new ReportParameter("psADGTTL", cls_Static.sDecDispValue(S00));

            // At this point S00 still holds the trimmed ADGTTL text. sGet_Tifkit turns it into the
            // string passed as psADGTTL_Tifkit, with a suffix added.
            S00 = cls_Static.sGet_Tifkit(S00) + " ل.ل";
            parms[37] = new ReportParameter("psADGTTL_Tifkit", S00);
            // Passes that string, a width of 143 millimetres, Arial 13 regular and a Graphics made
            // from this form to cls_Static.sGet_FitFontSize. The string it returns becomes
            // psADGTTL_Tifkit_FS.
            string S01 = cls_Static.sGet_FitFontSize(S00, 143, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            parms[38] = new ReportParameter("psADGTTL_Tifkit_FS", S01);

            parms[39] = new ReportParameter("psDirector", cls_Static.sDirector);
            parms[40] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            parms[41] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            parms[42] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);

            // Only the exact value "F" picks the first title; any other value, including empty,
            // picks the second.
            if (cls_Static.sDirector_Gender == "F")
                S00 = "رئيسة اللجنة المالية";
            else
                S00 = "رئيس اللجنة المالية";
            parms[43] = new ReportParameter("psHeadOf_LM", S00);

            // Same iSN threshold of 2000 as the other reports, choosing the psSM text.
            if (cls_Static.iSN < 2000)
                parms[44] = new ReportParameter("psSM", " السجل المالي في المدرسة");
            else
                parms[44] = new ReportParameter("psSM", " السجل المالي في الثانوية.");

            // Every value has already been copied into parms, so the reader and connection are
            // released before the report window opens.
            RDR00.Dispose();
            cmd.Dispose();
            conn.Dispose();

            frmReport Report01 = new frmReport("", "MelvoLio.rptSM_Namousaj01.rdlc", null, parms);
            Report01.Show();
        }
    }
}
