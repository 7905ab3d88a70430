/*
 * Builds a report-selection window. Radio buttons pick one report, and a tab control with hidden
 * headers shows the inputs that report needs. The print button calls the matching Print_ method.
 * On load, the form fills two combo boxes and prefills number and date fields from the CSANPT
 * table, and changing the account combo refills the bank combo from CSAEPT. The Print_ methods
 * shown gather school settings from cls_Static, plus form inputs or one CSADPT row, into
 * ReportViewer parameters and open them in a frmReport window. Each database step opens its own
 * OleDb connection from cls_Static.sConStr and disposes it before leaving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using Microsoft.Reporting.WinForms;


namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        private DataTable DT_Temp00;
        /// <summary>
        /// Holds the bank rows behind combSAEBANB00. It is created once in initialize_User and
        /// refilled in place by combSACNUMB00_SelectedValueChanged, so the combo is rebound to the
        /// same table object on every account change.
        /// </summary>
        private DataTable DTAEBANNs00;
        private RadioButton rbNamusaj01;
        private RadioButton rbNamusaj02;
        private RadioButton rbNamusaj03;
        private RadioButton rbNamusaj04;
        private RadioButton rbInvoices;
        private RadioButton rbExpenses;
        private RadioButton rbBudget;
        private Button butPrint00;
        private Button butCancel00;
        private DateTimePicker dtpTDate00;
        private Label label18;
        private DateTimePicker dtpFDate00;
        private Label label17;
        private Panel pnlBottom;
        private Panel panel2;
        /// <summary>
        /// Bank list whose items depend on the account chosen in combSACNUMB00; its value member
        /// F01 is the trimmed AEBANN code.
        /// </summary>
        private CSSControls.ComboBoxN combSAEBANB00;
        /// <summary>
        /// Account list bound in frmReports_Load; display F00 is "number - name" and value F01 is
        /// the raw ACNUMB.
        /// </summary>
        private CSSControls.ComboBoxN combSACNUMB00;
        private RadioButton rbSeasBand;
        /// <summary>
        /// Bound with DisplayMember only, so butPrint00_Click reads its Text rather than
        /// SelectedValue.
        /// </summary>
        private CSSControls.ComboBoxN combAGTOBB00;
        private RadioButton rbHares;
        private Button butExtract00;
        private PictureBox picLogo;
        private RadioButton rbNamusaj08;
        private RadioButton rbFP00;
        private RadioButton rbGetOK;
        private Button butClearAN05;
        private Button butSaveAN05;
        private DateTimePicker dtpANDATE05;
        private Label label9;
        private CheckBox chkANDATE05;
        private TextBox txtANWNUM05;
        private Label lblWairidNum;
        private RadioButton rbNamusaj05;
        private TextBox txtANWNUM_FP00;
        private Label label1;
        private Button butClearFP00;
        private Button butSaveFP00;
        private DateTimePicker dtpANDATE_FP00;
        private Label label2;
        private CheckBox chkANDATE_FP00;
        private TextBox txtANWNUM_GetOK00;
        private Label label3;
        private Button butClearGetOK00;
        private Button butSaveGetOK00;
        private DateTimePicker dtpANDATE_GetOK00;
        private Label label4;
        private CheckBox chkANDATE_GetOK00;
        private Label label6;
        private Label label5;
        private RadioButton rbIncomes;
        /// <summary>
        /// Its headers are collapsed in initialize_User, so pages change only when a CheckedChanged
        /// handler sets SelectedTab; tbc00 is the page shown when the sender radio button becomes
        /// unchecked.
        /// </summary>
        private TabControl tbc;
        private TabPage tbcDate;
        private TabPage tbcHares;
        private TabPage tbc00;
        private TabPage tbcSeasBand;
        private TabPage tbcNamouzaj05;
        private TabPage tbcFP00;
        private TabPage tbcGetOK;
        private Panel panel1;
        private Label label7;
        private Label label10;
        private Label label8;
        private Label lbl_tbcDate;
        private Panel pnlDate;
        private Panel panel3;
        private Panel pnlGetOK;
        private Panel panel4;
        private Panel pnlSeasBand;
        private Panel pnlNamouzaj05;
        /// <summary>
        /// Its Top is set to a fixed value per report choice by the CheckedChanged handlers.
        /// </summary>
        private PictureBox pic01;
        private RadioButton rbBankInterest;
        private TabPage tbcIncome;
        private Panel panel10;
        private Label label27;
        private DateTimePicker dtpIncome;
        private Label label26;
        private RadioButton rbBankFees;
        private MetroFramework.Controls.MetroTile mtNamusaj01;
        private MetroFramework.Controls.MetroButton metroButton1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because initialize_User sets properties on the
        /// designer-created controls; in the other order those fields would still be null.
        /// </summary>
        public frmReports_WorkingOn()
        {
            InitializeComponent();

            initialize_User();
        }

        /// <summary>
        /// Applies images, hides the tab strip, and sets default dates and visibility before the
        /// form is shown. The date pickers default to the financial year: cls_Static.sABYEA1
        /// followed by sABMDFR must form an exact yyyyMMdd string, or ParseExact throws
        /// FormatException. For example, four year digits followed by "0915" give the 15th of
        /// September. Checking rbNamusaj01 here makes it the default choice for butPrint00_Click.
        /// </summary>
        private void initialize_User()
        {
            // FlatButtons with a fixed item size of 0 wide by 1 pixel high collapses the tab
            // headers, so the user cannot switch pages directly.
            tbc.Appearance = TabAppearance.FlatButtons; tbc.ItemSize = new Size(0, 1); tbc.SizeMode = TabSizeMode.Fixed;
            this.BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
            butPrint00.Image = MelvoLio.Properties.Resources.print_printer_64;
            butCancel00.Image = MelvoLio.Properties.Resources.icon_No;
            rbNamusaj01.Checked = true;
            pic01.BackgroundImage = MelvoLio.Properties.Resources.Misc_Back_icon;
            dtpFDate00.Value = DateTime.ParseExact(cls_Static.sABYEA1 + cls_Static.sABMDFR, "yyyyMMdd", null);
            dtpTDate00.Value = DateTime.ParseExact(cls_Static.sABYEA2 + cls_Static.sABMDTO, "yyyyMMdd", null);

            // Both tables start empty; DTAEBANNs00 gets its columns from the first Fill in
            // combSACNUMB00_SelectedValueChanged.
            DT_Temp00 = new DataTable();
            DTAEBANNs00 = new DataTable();

            // The incomes and bank-interest choices are only ever hidden here, never shown, while
            // rbBankFees follows its flag in both directions.
            if (!cls_Static.bVis_MDI_pnlIncomes)
            {
                rbIncomes.Visible = false;
                rbBankInterest.Visible = false;
            }
            rbBankFees.Visible = cls_Static.bVis_MDI_butBankFees;
        }
        /// <summary>
        /// Loads lookup lists and the stored number/date pairs using one connection and one command
        /// object whose CommandText is swapped between steps.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
            OleDbConnection OleDbConn = new OleDbConnection(cls_Static.sConStr);
            OleDbConn.Open();
            OleDbCommand OleDbCmmd = OleDbConn.CreateCommand();

            //Combo AGTOB
            string iSTR = "SELECT DISTINCT RTRIM(AGTOBB) AS F00 FROM CSAGPT WHERE AGACNB='001' AND AGTOBB<>'' ORDER BY RTRIM(AGTOBB)";
            // Returns distinct, trimmed, non-empty AGTOBB values for AGACNB '001' in sorted order,
            // as column F00.
            OleDbCmmd.CommandText = iSTR;
            OleDbDataAdapter OleDbDarp_AGTOB = new OleDbDataAdapter(OleDbCmmd);
            DataTable dt = new DataTable();
            OleDbDarp_AGTOB.Fill(dt);
            // A blank row at index 0 makes the list start with an empty entry; when it is chosen,
            // combAGTOBB00.Text is empty and the rbHares branch of butPrint00_Click returns
            // without printing.
            DataRow dr = dt.NewRow(); dr[0] = "";
            dt.Rows.InsertAt(dr, 0);
            combAGTOBB00.DataSource = dt;
            combAGTOBB00.DisplayMember = "F00";

            //Combo
            iSTR = "SELECT FORMAT(VAL(ACNUMB),'#####')+' - '+TRIM(ACNAME) AS F00,ACNUMB AS F01 FROM CSACPT ORDER BY ACNUMB";
            // F00 joins the account number without leading zeros to the trimmed name: VAL then
            // FORMAT with ##### turns "00012" into "12". F01 keeps the raw ACNUMB as the value.
            OleDbCmmd.CommandText = iSTR;
            OleDbDataAdapter OleDbDarp_Combo = new OleDbDataAdapter(OleDbCmmd);
            DataTable dtACNUMB = new DataTable();
            OleDbDarp_Combo.Fill(dtACNUMB);
            // Both columns of the leading row are empty, so choosing it gives an empty
            // SelectedValue, which combSACNUMB00_SelectedValueChanged treats as no account.
            dr = dtACNUMB.NewRow(); dr[0] = ""; dr[1] = "";
            dtACNUMB.Rows.InsertAt(dr, 0);
            // Assigning DataSource before ValueMember can raise SelectedValueChanged while
            // SelectedValue is still a DataRowView, which is why the handlers compare its text
            // with "System.Data.DataRowView".
            combSACNUMB00.DataSource = dtACNUMB; combSACNUMB00.DisplayMember = "F00"; combSACNUMB00.ValueMember = "F01";


            //Other


            iSTR = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='05'";
            // The three CSANPT reads below each use the first row for their ANNUMB key ('05',
            // 'FP', 'OK') to prefill one tab. An 8-character ANDATE is parsed as yyyyMMdd and
            // ticks the date box; any other length clears the box and leaves the picker unchanged.
            // ANWNUM goes to the text box. With no matching row, the controls keep their designer
            // values.
            OleDbCmmd.CommandText = iSTR;
            OleDbDataReader OleDbReader01 = OleDbCmmd.ExecuteReader();
            if(OleDbReader01.Read())
            {
                string dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANDATE")).ToString().Trim();
                // Only a value of exactly 8 characters counts as a stored date, and an 8-character
                // value that is not a valid yyyyMMdd date makes ParseExact throw.
                if (dateRead.Length == 8)
                {
                    dtpANDATE05.Value = DateTime.ParseExact(dateRead, "yyyyMMdd", null);
                    chkANDATE05.Checked = true;
                }
                else chkANDATE05.Checked = false;
                dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM05.Text = dateRead;
            }
            // The reader must be closed before the next ExecuteReader on the same connection,
            // since an OleDb connection allows only one open data reader at a time.
            OleDbReader01.Close();
            iSTR = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='FP'";
            OleDbCmmd.CommandText = iSTR;
            OleDbReader01 = OleDbCmmd.ExecuteReader();
            if (OleDbReader01.Read())
            {
                string dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANDATE")).ToString().Trim();
                if (dateRead.Length == 8)
                {
                    dtpANDATE_FP00.Value = DateTime.ParseExact(dateRead, "yyyyMMdd", null);
                    chkANDATE_FP00.Checked = true;
                }
                else chkANDATE_FP00.Checked = false;
                dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM_FP00.Text = dateRead;
            }
            OleDbReader01.Close();
            iSTR = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='OK'";
            OleDbCmmd.CommandText = iSTR;
            OleDbReader01 = OleDbCmmd.ExecuteReader();
            if (OleDbReader01.Read())
            {
                string dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANDATE")).ToString().Trim();
                if (dateRead.Length == 8)
                {
                    dtpANDATE_GetOK00.Value = DateTime.ParseExact(dateRead, "yyyyMMdd", null);
                    chkANDATE_GetOK00.Checked = true;
                }
                else chkANDATE_GetOK00.Checked = false;
                dateRead = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ANWNUM")).ToString().Trim();
                txtANWNUM_GetOK00.Text = dateRead;
            }
            OleDbReader01.Close();


            // The last reader was already closed; Dispose then releases it, followed by the
            // adapters, command and connection in reverse order of creation.
            OleDbReader01.Dispose();
            OleDbDarp_Combo.Dispose();
            OleDbDarp_AGTOB.Dispose();
            OleDbCmmd.Dispose();
            OleDbConn.Dispose();
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Acts on the first checked radio button in a fixed order, so the order only matters if
        /// more than one is checked. If none of the listed buttons is checked, the click does
        /// nothing.
        /// </summary>
        private void butPrint00_Click(object sender, EventArgs e)
        {
            if (rbFP00.Checked)
            {
                Print_rbFP00();
            }
            else if (rbGetOK.Checked)
            {
                Print_rbGetOK();
            }
            else if (rbNamusaj01.Checked)
            {
                Print_Namouzaj01();
            }
            else if (rbNamusaj02.Checked)
            {
                Print_Namouzaj02();
            }
            else if (rbNamusaj03.Checked)
            {
                Print_Namouzaj03();
            }
            else if (rbNamusaj04.Checked)
            {
                Print_Namouzaj04();
            }
            else if (rbInvoices.Checked)
            {
                // Invoices receive both picker values as yyyyMMdd strings, the same layout used
                // for the stored financial-year dates.
                string FDate = dtpFDate00.Value.ToString("yyyyMMdd");
                string TDate = dtpTDate00.Value.ToString("yyyyMMdd");

                Print_Invoices(FDate, TDate);
            }
            else if (rbIncomes.Checked)
            {
                Print_Incomes();
            }
            else if (rbExpenses.Checked)
            {
                Print_BudgetExpVsSpend();
            }
            else if (rbBudget.Checked)
            {
                Print_BudgetSeasons();
            }
            else if (rbHares.Checked)
            {
                // An empty combo text, such as the leading blank row, ends the click silently.
                string AgtobB = combAGTOBB00.Text; if (AgtobB.Length == 0) return;
                Print_Hares(AgtobB);
            }
            else if (rbSeasBand.Checked)
            {
                // SelectedValue is null with no selection and may be the DataRowView itself while
                // binding is being set up; both cases become an empty code. The blank first row
                // also yields an empty string after Trim, so Print_SeasBand gets empty strings
                // whenever either combo has no real choice.
                string ACNUMB = "";
                if (combSACNUMB00.SelectedValue == null) ACNUMB = "";
                else if (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ACNUMB = "";
                else ACNUMB = combSACNUMB00.SelectedValue.ToString().Trim();
                string SAEBANB = "";
                if (combSAEBANB00.SelectedValue == null) SAEBANB = "";
                else if (combSAEBANB00.SelectedValue.ToString() == "System.Data.DataRowView") SAEBANB = "";
                else SAEBANB = combSAEBANB00.SelectedValue.ToString().Trim();
                Print_SeasBand(ACNUMB, SAEBANB);
            }
        }
        /// <summary>
        /// Casts sender rather than naming rbInvoices, so the same handler can serve any radio
        /// button. On check it shows the shared date page with its own heading; on uncheck it shows
        /// the empty tbc00 page.
        /// </summary>
        private void rbInvoices_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                pic01.Top = 162; tbc.SelectedTab = tbcDate; lbl_tbcDate.Text = " بيان  بالفواتير";
            }
            else tbc.SelectedTab = tbc00;
        }
        /// <summary>
        /// Shares tbcDate with the invoices choice and differs only in pic01's position and the
        /// heading text in lbl_tbcDate.
        /// </summary>
        private void rbBudget_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                pic01.Top = 232; tbc.SelectedTab = tbcDate; lbl_tbcDate.Text = "بيان بمجاميع موازنة الفصول";
            }
            else tbc.SelectedTab = tbc00;
        }
        /// <summary>
        /// When checked, shows the page holding combAGTOBB00.
        /// </summary>
        private void rbHares_CheckedChanged(object sender, EventArgs e)
        {
            if (rbHares.Checked) { pic01.Top = 267; tbc.SelectedTab = tbcHares; } else tbc.SelectedTab = tbc00;
        }
        /// <summary>
        /// When checked, shows the page holding the account and bank combos.
        /// </summary>
        private void rbSeasBand_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSeasBand.Checked) { pic01.Top = 302; tbc.SelectedTab = tbcSeasBand; } else tbc.SelectedTab = tbc00;
        }
        /// <summary>
        /// Refills the bank list whenever the chosen account changes. Rows are cleared even when no
        /// account is chosen, so an empty account leaves combSAEBANB00 bound to an empty table
        /// rather than to the previous account's banks.
        /// </summary>
        private void combSACNUMB00_SelectedValueChanged(object sender, EventArgs e)
        {
            string ACNUMB;
            if (combSACNUMB00.SelectedValue == null) ACNUMB = "";
            else if (combSACNUMB00.SelectedValue.ToString() == "System.Data.DataRowView") ACNUMB = "";
            else ACNUMB = combSACNUMB00.SelectedValue.ToString().Trim();
            DTAEBANNs00.Rows.Clear();
            if (ACNUMB.Length > 0)
            {
                OleDbConnection OleDbConn = new OleDbConnection(cls_Static.sConStr);
                OleDbConn.Open();
                OleDbCommand OleDbCmmd = OleDbConn.CreateCommand();
                //Combo AEBANN
                string iSTR = "SELECT FORMAT(VAL(AEBANN),'#####')+' - '+TRIM(AEBNAM) AS F00,TRIM(AEBANN) AS F01 FROM CSAEPT WHERE AEACNB=? ORDER BY AEBANN";
                // The account filter uses a positional ? placeholder. OleDb binds parameters by
                // order, so "@AEACNB" is only a label and the single AddWithValue supplies the
                // value.
                OleDbCmmd.CommandText = iSTR;
                OleDbCmmd.Parameters.AddWithValue("@AEACNB", ACNUMB);
                OleDbDataAdapter OleDbDarp_AEBANN = new OleDbDataAdapter(OleDbCmmd);
                // Fill appends to DTAEBANNs00, and the Clear above keeps an earlier account's rows
                // from piling up. The first Fill also creates the F00 and F01 columns that the
                // blank row below writes into.
                OleDbDarp_AEBANN.Fill(DTAEBANNs00);
                DataRow dr = DTAEBANNs00.NewRow(); dr[0] = ""; dr[1] = "";
                DTAEBANNs00.Rows.InsertAt(dr, 0);
                // Rebinding and setting SelectedIndex to 0 leaves the blank row selected, so
                // Print_SeasBand gets an empty bank code until the user picks a bank.
                combSAEBANB00.DataSource = DTAEBANNs00;
                combSAEBANB00.DisplayMember = "F00";
                combSAEBANB00.ValueMember = "F01";
                combSAEBANB00.SelectedIndex = 0;
                OleDbDarp_AEBANN.Dispose();
                OleDbCmmd.Dispose();
                OleDbConn.Dispose();
            }
        }

        /// <summary>
        /// Builds the ten parameters for rptMA_FP00 from school settings and the FP tab, without
        /// any query. frmWait is shown while the frmReport is constructed and disposed before the
        /// report window appears, so it only covers construction.
        /// </summary>
        private void Print_rbFP00()
        {
            frmWait fr = new frmWait();
            fr.Show();
            ReportParameter[] rpA00 = new ReportParameter[10];
            rpA00[00] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rpA00[01] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            rpA00[02] = new ReportParameter("psProvince", cls_Static.sSchool_Province);
            rpA00[03] = new ReportParameter("psArea", cls_Static.sSchool_Area);
            rpA00[04] = new ReportParameter("psCity", cls_Static.sSchool_City);
            // The title shows the financial year as day-month-year. sABMDFR and sABMDTO are MMdd,
            // so Substring(2,2) is the day and Substring(0,2) the month: "0915" with year Y gives
            // "15-09-Y". Both strings need at least 4 characters, or Substring throws.
            string sTopTitle = "السنة المالية من " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;
            rpA00[05] = new ReportParameter("psTitle", sTopTitle);
            rpA00[06] = new ReportParameter("psHidden", "Y");
            rpA00[07] = new ReportParameter("psSaderNb", txtANWNUM_FP00.Text);
            string iStrdtpSQL = "";
            // An unticked date box sends an empty psDate; a ticked one sends yyyy-MM-dd, a
            // different layout from the yyyyMMdd stored in CSANPT.
            if (chkANDATE_FP00.Checked) iStrdtpSQL = dtpANDATE_FP00.Value.ToString("yyyy-MM-dd");
            rpA00[08] = new ReportParameter("psDate", iStrdtpSQL);
            // cls_Static.iSN below 2000 selects the first directorate text; any other value
            // selects the second.
            if (cls_Static.iSN < 2000) rpA00[09] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else rpA00[09] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
            frmReport fr00 = new frmReport("", "MelvoLio.rptMA_FP00.rdlc", null, rpA00);
            fr.Dispose();
            fr00.Show();
        }
        /// <summary>
        /// Follows the same pattern as Print_rbFP00 with six parameters for rptSM_GetOK, taken from
        /// the OK tab's number and date. Here the iSN test sets two related texts together.
        /// </summary>
        private void Print_rbGetOK()
        {
            frmWait fr = new frmWait();
            fr.Show();
            ReportParameter[] rpA00 = new ReportParameter[06];
            rpA00[00] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rpA00[01] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            string iStrdtpSQL = "";
            if (chkANDATE_GetOK00.Checked) iStrdtpSQL = dtpANDATE_GetOK00.Value.ToString("yyyy-MM-dd");
            rpA00[02] = new ReportParameter("psDate", iStrdtpSQL);
            rpA00[03] = new ReportParameter("psSaderNb", txtANWNUM_GetOK00.Text);
            if (cls_Static.iSN < 2000)
            {
                rpA00[04] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                rpA00[05] = new ReportParameter("psTa3lim", "جانب مدير التعليم الأساسي");
            }
            else
            {
                rpA00[04] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                rpA00[05] = new ReportParameter("psTa3lim", "جانب مدير التعليم الثانوي");
            }
            frmReport fr00 = new frmReport("", "MelvoLio.rptSM_GetOK.rdlc", null, rpA00);
            fr.Dispose();
            fr00.Show();
        }
        /// <summary>
        /// Reads one fixed CSADPT row (ADNUMB '0000000001') and turns it into 46 parameters for
        /// rptSM_Namousaj01. If no row matches, it releases the reader, command and connection and
        /// returns without showing anything.
        /// </summary>
        private void Print_Namouzaj01()
        {
            OleDbConnection OleDbConn = new OleDbConnection(cls_Static.sConStr);
            OleDbConn.Open();
            OleDbCommand OleDbCmmd = OleDbConn.CreateCommand();
            string sts = "SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE";
            sts += ",ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4";
            sts += ",ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
            OleDbCmmd.CommandText = sts;
            OleDbDataReader OleDbReader01 = OleDbCmmd.ExecuteReader();
            if (!OleDbReader01.Read())
            {
                OleDbReader01.Dispose();
                OleDbCmmd.Dispose();
                OleDbConn.Dispose();
                return;
            }
            // Slots are filled out of column order: ADMEHE goes to index 45, the last slot, while
            // ADDOF1 onward take 24 to 36. Every index from 0 to 45 receives a value.
            ReportParameter[] rpA01 = new ReportParameter[46];
            rpA01[00] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            rpA01[01] = new ReportParameter("pSchoolYear", cls_Static.sSchoolYear);
            // Province and area get a fixed Arabic prefix here, whereas Print_rbFP00 passes them
            // as stored.
            string Province = "محافظة " + cls_Static.sSchool_Province;
            rpA01[02] = new ReportParameter("psProvince", Province);
            string Area = " قضاء " + cls_Static.sSchool_Area;
            rpA01[03] = new ReportParameter("psArea", Area);
            rpA01[04] = new ReportParameter("psCity", cls_Static.sSchool_City);
            string read01;
            // The four numbered column groups are handled the same way. ADSTC counts go through
            // iValue and "####", so if iValue returns 0 the count prints as an empty string.
            // ADSTA, ADSTT and ADDOA amounts go through sDecDispValue. ADSTF, ADDOF and ADDUF are
            // passed as trimmed text.
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADPREV")).ToString().Trim();
            rpA01[05] = new ReportParameter("psADPREV", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTC1")).ToString().Trim();
            rpA01[06] = new ReportParameter("psADSTC1", cls_Static.iValue(read01).ToString("####"));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTA1")).ToString().Trim();
            rpA01[07] = new ReportParameter("psADSTA1", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTF1")).ToString().Trim();
            rpA01[08] = new ReportParameter("psADSTF1", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTT1")).ToString().Trim();
            rpA01[09] = new ReportParameter("psADSTT1", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTC2")).ToString().Trim();
            rpA01[10] = new ReportParameter("psADSTC2", cls_Static.iValue(read01).ToString("####"));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTA2")).ToString().Trim();
            rpA01[11] = new ReportParameter("psADSTA2", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTF2")).ToString().Trim();
            rpA01[12] = new ReportParameter("psADSTF2", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTT2")).ToString().Trim();
            rpA01[13] = new ReportParameter("psADSTT2", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTC3")).ToString().Trim();
            rpA01[14] = new ReportParameter("psADSTC3", cls_Static.iValue(read01).ToString("####"));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTA3")).ToString().Trim();
            rpA01[15] = new ReportParameter("psADSTA3", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTF3")).ToString().Trim();
            rpA01[16] = new ReportParameter("psADSTF3", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTT3")).ToString().Trim();
            rpA01[17] = new ReportParameter("psADSTT3", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTC4")).ToString().Trim();
            rpA01[18] = new ReportParameter("psADSTC4", cls_Static.iValue(read01).ToString("####"));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTA4")).ToString().Trim();
            rpA01[19] = new ReportParameter("psADSTA4", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTF4")).ToString().Trim();
            rpA01[20] = new ReportParameter("psADSTF4", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADSTT4")).ToString().Trim();
            rpA01[21] = new ReportParameter("psADSTT4", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADBINT")).ToString().Trim();
            rpA01[22] = new ReportParameter("psADBINT", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADHANO")).ToString().Trim();
            rpA01[23] = new ReportParameter("psADHANO", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADMEHE")).ToString().Trim();
            rpA01[45] = new ReportParameter("psADMEHE", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOF1")).ToString().Trim();
            rpA01[24] = new ReportParameter("psADDOF1", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDUF1")).ToString().Trim();
            rpA01[25] = new ReportParameter("psADDUF1", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOA1")).ToString().Trim();
            rpA01[26] = new ReportParameter("psADDOA1", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOF2")).ToString().Trim();
            rpA01[27] = new ReportParameter("psADDOF2", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDUF2")).ToString().Trim();
            rpA01[28] = new ReportParameter("psADDUF2", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOA2")).ToString().Trim();
            rpA01[29] = new ReportParameter("psADDOA2", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOF3")).ToString().Trim();
            rpA01[30] = new ReportParameter("psADDOF3", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDUF3")).ToString().Trim();
            rpA01[31] = new ReportParameter("psADDUF3", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOA3")).ToString().Trim();
            rpA01[32] = new ReportParameter("psADDOA3", cls_Static.sDecDispValue(read01));
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOF4")).ToString().Trim();
            rpA01[33] = new ReportParameter("psADDOF4", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDUF4")).ToString().Trim();
            rpA01[34] = new ReportParameter("psADDUF4", read01);
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADDOA4")).ToString().Trim();
            rpA01[35] = new ReportParameter("psADDOA4", cls_Static.sDecDispValue(read01));
            // read01 keeps the raw ADGTTL text after the formatted parameter is built, and the
            // next line reuses it as the input to sGet_Tifkit.
            read01 = OleDbReader01.GetValue(OleDbReader01.GetOrdinal("ADGTTL")).ToString().Trim();
            rpA01[36] = new ReportParameter("psADGTTL", cls_Static.sDecDispValue(read01));
            // The currency suffix is appended before measuring, so the font size computed below
            // covers the whole printed string.
            read01 = cls_Static.sGet_Tifkit(read01) + " ل.ل";
            rpA01[37] = new ReportParameter("psADGTTL_Tifkit", read01);
            // sGet_FitFontSize receives the text, a 143 mm width, Arial 13 regular and a Graphics
            // from this form. Its string result is passed to the report as psADGTTL_Tifkit_FS.
            string rpA01_37FS = cls_Static.sGet_FitFontSize(read01, 143, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            rpA01[38] = new ReportParameter("psADGTTL_Tifkit_FS", rpA01_37FS);
            rpA01[39] = new ReportParameter("psDirector", cls_Static.sDirector);
            rpA01[40] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk);
            rpA01[41] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir);
            rpA01[42] = new ReportParameter("psMuhasib_Mawad", cls_Static.sMuhasib_Mawad);


            // sDirector_Gender "F" picks the first title text; any other value, including empty,
            // picks the second.
            if (cls_Static.sDirector_Gender == "F") read01 = "رئيسة اللجنة المالية";
            else read01 = "رئيس اللجنة المالية";
            rpA01[43] = new ReportParameter("psHeadOf_LM", read01);

            // Uses the same iSN threshold of 2000 as the other Print_ methods to choose between
            // two texts.
            if (cls_Static.iSN < 2000) rpA01[44] = new ReportParameter("psSM", " السجل المالي في المدرسة");
            else rpA01[44] = new ReportParameter("psSM", " السجل المالي في الثانوية.");


            // All values have been copied into parameters by now, so the reader, command and
            // connection are released before the report window opens.
            OleDbReader01.Dispose();
            OleDbCmmd.Dispose();
            OleDbConn.Dispose();


            frmReport fr01 = new frmReport("", "MelvoLio.rptSM_Namousaj01.rdlc", null, rpA01);
            fr01.Show();
        }
    }
}
