/*
 * Lets the user edit stored header values and print a set of RDLC forms for the fiscal year. On
 * load, one OleDb connection reads the CSANPT rows keyed '01', '02', '03', '04', '06' and 'FM'
 * into matching text boxes, date pickers and date check boxes. It then seeds the invoice date
 * range from the fiscal year values in cls_Static. The print button checks the radio buttons in a
 * fixed order and calls the routine for the first one that is set. Each print routine shows a wait
 * form and fills a ReportParameter array from cls_Static and the form's controls. It then opens
 * frmReport on an embedded report resource.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        DataTable DT_Temp00;
        DataTable DTAEBANNs00;

        private Button butPrint00;
        private Button butCancel00;
        private Panel pnlBottom;
        private Button butExtract00;
        private PictureBox picLogo;
        private ToolTip toolTip1;
        private Button butClearAN01;
        private Button butSaveAN01;
        private Label label2;
        private DateTimePicker dtpANDATE01;
        private Label lblDate00;
        private TextBox txtANDESC01;
        private CheckBox chkANDATE01;
        private Label lblWairidNum;
        private Button butClearAN03;
        private Button butSaveAN03;
        private DateTimePicker dtpANDATE03;
        private Label label6;
        private CheckBox chkANDATE03;
        private Label label5;
        private TextBox txtANBANK03;
        private TextBox txtANBNU203;
        private Label label3;
        private Label label4;
        private TextBox txtANBNU103;
        private RadioButton rbExp00;
        private Label label1;
        private RadioButton rbNamouzaj05;
        private RadioButton rbNamouzaj04;
        private RadioButton rbNamouzaj06;
        private RadioButton rbNamouzaj03;
        private RadioButton rbNamouzaj02;
        private RadioButton rbNamouzaj01;
        private RadioButton rbFP00;
        private TextBox txtANBANK06;
        private Label label10;
        private Label label11;
        private TextBox txtANBNU106;
        private Button butClearAN02;
        private Button butSaveAN02;
        private DateTimePicker dtpANDATE02;
        private Label label8;
        private CheckBox chkANDATE02;
        private TextBox txtANWNUM02;
        private Label label7;
        private Button butClearAN_MA_05;
        private Button butSaveAN_MA_05;
        private DateTimePicker dtpANDATE_MA_05;
        private Label label9;
        private CheckBox chkANDATE_MA_05;
        private DateTimePicker dtpExp00;
        private Label label12;
        private CheckBox chkExp00;
        private Panel panel2;
        private RadioButton rbInvoices00;
        private DateTimePicker dtpTDate00;
        private DateTimePicker dtpFDate00;
        private Label label18;
        private Label label17;
        private RadioButton rbNamouzaj1over7;
        private RadioButton rbNamouzaj1over1;
        private Button butClearAN1Over1;
        private Button butSaveAN1Over1;
        private DateTimePicker dtpANDATE1Over1;
        private Label label13;
        private CheckBox chkANDATE1Over1;
        private Label label14;
        private RadioButton rbNamouzaj14over10;
        private Label label15;
        private Button butClearFP00;
        private Button butSaveFP00;
        private DateTimePicker dtpANDATE_FP00;
        private Label label16;
        private CheckBox chkANDATE_FP00;
        private TabControl tbc;
        private TabPage tbc00;
        private TabPage tbcFP00;
        private TabPage tbcNamouzaj01;
        private TabPage tbcNamouzaj02;
        private TabPage tbcNamouzaj_MA_05;
        private TabPage tbcNamouzaj06;
        private TabPage tbcExp00;
        private TabPage tbcInvoices;
        private TabPage tbcAN1Over1;
        private Panel panel1;
        private PictureBox pic01;
        private Panel pnlDate;
        private Label lbl_tbcDate;
        private Panel panel4;
        private Label label20;
        private Panel panel3;
        private Label label19;
        private Panel panel5;
        private Label label21;
        private Panel panel6;
        private Label label22;
        private Panel panel7;
        private Label label23;
        private Panel panel8;
        private Label label24;
        private Panel panel9;
        private Label label25;
        private cs_UserControls.TextBoxEx txtExANWNUM1Over1;
        private cs_UserControls.TextBoxEx txtExANWNUM_FP00;
        private cs_UserControls.TextBoxEx txtExANWNUM01;
        private RadioButton rbIncomes;
        private RadioButton rbBankInterest;
        private TabPage tbcIncome;
        private Panel panel10;
        private Label label27;
        private DateTimePicker dtpIncome;
        private Label label26;
        private System.ComponentModel.IContainer components = null;

        #region INITIAL
        public frmReports_MA()
        {
            // InitializeComponent must run first because initialize_User sets properties on the
            // designer-created controls.
            InitializeComponent();
            initialize_User();
        }
        private void initialize_User()
        {
            // Flat buttons with a fixed item height of 1 pixel shrink the tab headers to almost
            // nothing, so the user cannot pick a page by clicking its tab.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            this.BackgroundImage = Properties.Resources.New_Pic01;
            butPrint00.Image = Properties.Resources.print_printer_64;
            butCancel00.Image = Properties.Resources.icon_No;
            // An alpha of 60 out of 255 gives a mostly transparent tint that lets the form's
            // background image show through the button.
            butPrint00.BackColor = Color.FromArgb(60, 152, 190, 209);

            // The two tooltips tell apart the two save buttons: one does not store the bank name
            // and number, the other does.
            toolTip1.SetToolTip(butSaveAN02, "لا يحفظ إسم البنك والرقم هنا");
            toolTip1.SetToolTip(butSaveAN03, "هنا يحفظ إسم البنك والارقام");

            pic01.BackgroundImage = Properties.Resources.Misc_Back_icon;

            DT_Temp00 = new DataTable();
            DTAEBANNs00 = new DataTable();

            rbFP00.Checked = true;  // AutoLoad the FP00 tbc
        }
        /// <summary>
        /// One connection and one command serve every query. Each block runs one SELECT and reads
        /// at most the first row. When a key has no row, its controls keep their designer values.
        /// </summary>
        private void frmReports_MA_Load(object sender, EventArgs e)
        {
            OleDbConnection cnx = new OleDbConnection(cls_Static.sConStr);
            cnx.Open();

            OleDbCommand cmdReader = cnx.CreateCommand();

            string strStatement, s01;
            strStatement = @"SELECT ANNUMB,ANDATE,ANDESC,ANWNUM
                           FROM CSANPT WHERE ANNUMB='01'";

            cmdReader.CommandText = strStatement;
            OleDbDataReader dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                txtANDESC01.Text = dataReader.GetValue(dataReader.GetOrdinal("ANDESC")).ToString().Trim();
                txtExANWNUM01.text = dataReader.GetValue(dataReader.GetOrdinal("ANWNUM")).ToString().Trim();
                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                // ANDATE is stored as a yyyyMMdd string. Exactly 8 characters are parsed and tick
                // the date check box. Any other length, empty included, clears the check box and
                // leaves the picker as it was. An 8-character value that is not a valid date makes
                // ParseExact throw a FormatException, which is not caught here.
                if (s01.Length == 8)
                {
                    dtpANDATE01.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE01.Checked = true;
                }
                else
                {
                    chkANDATE01.Checked = false;
                }
            }

            // The reader must be closed before the command runs again, because the connection
            // allows only one open data reader at a time.
            dataReader.Close();

            strStatement = @"SELECT ANNUMB,ANDATE,ANBANK,ANBNU1,ANWNUM
                           FROM CSANPT WHERE ANNUMB='02'";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                // Row '02' fills the bank name and first bank number boxes of the 06 group. Row
                // '03' below overwrites both boxes whenever that row exists.
                txtANBANK06.Text = dataReader.GetValue(dataReader.GetOrdinal("ANBANK")).ToString().Trim();
                txtANBNU106.Text = dataReader.GetValue(dataReader.GetOrdinal("ANBNU1")).ToString().Trim();
                txtANWNUM02.Text = dataReader.GetValue(dataReader.GetOrdinal("ANWNUM")).ToString().Trim();

                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                if (s01.Length == 8)
                {
                    dtpANDATE02.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE02.Checked = true;
                }
                else
                {
                    chkANDATE02.Checked = false;
                }
            }

            dataReader.Close();

            strStatement = @"SELECT ANNUMB,ANBANK,ANBNU1,ANBNU2,ANDATE
                           FROM CSANPT WHERE ANNUMB='03'";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                // The chained assignments write the same value to the 03 and 06 boxes, so after
                // load the two groups show the same bank name and first number when row '03' is
                // present.
                txtANBANK03.Text = txtANBANK06.Text = dataReader.GetValue(dataReader.GetOrdinal("ANBANK")).ToString().Trim();
                txtANBNU103.Text = txtANBNU106.Text = dataReader.GetValue(dataReader.GetOrdinal("ANBNU1")).ToString().Trim();
                txtANBNU203.Text = dataReader.GetValue(dataReader.GetOrdinal("ANBNU2")).ToString().Trim();
                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                if (s01.Length == 8)
                {
                    dtpANDATE03.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE03.Checked = true;
                }
                else
                {
                    chkANDATE03.Checked = false;
                }
            }

            dataReader.Close();

            // Row '04' feeds the MA_05 date picker and check box; the key and the control names
            // differ.
            strStatement = @"SELECT ANNUMB,ANDATE
                           FROM CSANPT WHERE ANNUMB='04'";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                if (s01.Length == 8)
                {
                    dtpANDATE_MA_05.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE_MA_05.Checked = true;
                }
                else
                {
                    chkANDATE_MA_05.Checked = false;
                }
            }

            dataReader.Close();

            // Row '06' feeds the 1Over1 number box and date controls.
            strStatement = @"SELECT ANNUMB,ANDATE,ANWNUM
                           FROM CSANPT WHERE ANNUMB='06'";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                txtExANWNUM1Over1.text = dataReader.GetValue(dataReader.GetOrdinal("ANWNUM")).ToString().Trim();

                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                if (s01.Length == 8)
                {
                    dtpANDATE1Over1.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE1Over1.Checked = true;
                }
                else
                {
                    chkANDATE1Over1.Checked = false;
                }
            }
            dataReader.Close();

            // Row 'FM' feeds the FP00 controls. Its date is handled before the number, but both
            // come from the same row.
            strStatement = @"SELECT ANWNUM,ANDATE
                           FROM CSANPT WHERE ANNUMB='FM'";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            if (dataReader.Read())
            {
                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANDATE")).ToString().Trim();
                if (s01.Length == 8)
                {
                    dtpANDATE_FP00.Value = DateTime.ParseExact(s01, "yyyyMMdd", null);
                    chkANDATE_FP00.Checked = true;
                }
                else
                {
                    chkANDATE_FP00.Checked = false;
                }

                s01 = dataReader.GetValue(dataReader.GetOrdinal("ANWNUM")).ToString().Trim();
                txtExANWNUM_FP00.text = s01;
            }
            dataReader.Close();

            // The reader is closed and disposed, then the command and the connection, so no
            // database handle stays open while the form is shown.
            dataReader.Dispose();
            cmdReader.Dispose();
            cnx.Dispose();

            // sABYEA1 + sABMDFR must form an 8-digit yyyyMMdd string, so sABMDFR holds month and
            // day as MMdd. For example, a year Y with "0901" gives 1 September of Y. The end date
            // is built the same way from sABYEA2 and sABMDTO, and either one throws if the result
            // is not a valid date.
            dtpFDate00.Value = DateTime.ParseExact(cls_Static.sABYEA1 + cls_Static.sABMDFR, "yyyyMMdd", null);
            dtpTDate00.Value = DateTime.ParseExact(cls_Static.sABYEA2 + cls_Static.sABMDTO, "yyyyMMdd", null);
        }
        #endregion

        private void butCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the first checked option in this chain is printed. If none is checked, the click
        /// does nothing.
        /// </summary>
        private void butPrint00_Click(object sender, EventArgs e)
        {
            if (rbFP00.Checked)
            {
                Print_rbFP00();
            }
            else if (rbNamouzaj01.Checked)
            {
                Print_Namouzaj01();
            }
            else if (rbNamouzaj02.Checked)
            {
                Print_Namouzaj02();
            }
            else if (rbNamouzaj03.Checked)
            {
                Print_Namouzaj03();
            }
            else if (rbNamouzaj04.Checked)
            {
                Print_Namouzaj04();
            }
            else if (rbNamouzaj05.Checked)
            {
                Print_Namouzaj05();
            }
            else if (rbNamouzaj06.Checked)
            {
                Print_Namouzaj06();
            }
            else if (rbExp00.Checked)
            {
                Print_Expenses00();
            }
            else if (rbInvoices00.Checked)
            {
                // The invoice range is passed as yyyyMMdd strings, the same form the stored dates
                // use.
                string sd = dtpFDate00.Value.ToString("yyyyMMdd");
                string st = dtpTDate00.Value.ToString("yyyyMMdd");
                Print_Invoices(sd, st);
            }
            else if (rbNamouzaj1over1.Checked)
            {
                Print_Namouzaj01Over1();
            }
            else if (rbNamouzaj14over10.Checked)
            {
                Print_Namouzaj14A10();
            }
            else if (rbIncomes.Checked)
            {
                Print_Incomes_MA();
            }
        }

        #region FP-00: PARTICIPATION FORM
        /// <summary>
        /// Fills exactly 10 parameters, indices 0 to 9, from cls_Static and the FP00 controls.
        /// </summary>
        private void Print_rbFP00()
        {
            frmWait frmW = new frmWait();
            frmW.Show();

            ReportParameter[] parm = new ReportParameter[10];

            parm[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parm[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);
            parm[2] = new ReportParameter("psProvince", cls_Static.sSchool_Province);
            parm[3] = new ReportParameter("psArea", cls_Static.sSchool_Area);
            parm[4] = new ReportParameter("psCity", cls_Static.sSchool_City);

            // sABMDFR and sABMDTO are MMdd, so Substring(2, 2) is the day and Substring(0, 2) is
            // the month. For example, "0901" with year Y prints as 01-09-Y. Both strings need at
            // least 4 characters, or Substring throws.
            string s01 = "السنة المالية من " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 +
                         "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2;
            parm[5] = new ReportParameter("psTitle", s01);
            parm[6] = new ReportParameter("psHidden", "");

            parm[7] = new ReportParameter("psSaderNb", txtExANWNUM_FP00.text);

            s01 = "";
            // The date is sent only when its check box is ticked. Otherwise the report gets an
            // empty string.
            if (chkANDATE_FP00.Checked)
                s01 = dtpANDATE_FP00.Value.ToString("dd-MM-yyyy");
            parm[8] = new ReportParameter("psDate", s01);

            // An iSN below 2000 picks the basic-education directorate text; 2000 or above picks
            // the secondary one.
            if (cls_Static.iSN < 2000)
                parm[9] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                parm[9] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            frmReport frmd00 = new frmReport("", "MelvoLio.rptMA_FP00.rdlc", null, parm);

            // The wait form is disposed before the report window is shown, so it stays on screen
            // only while the parameters are built and frmReport is constructed.
            frmW.Dispose();
            frmd00.Show();
        }
        #endregion

        #region NAMOUZAJ-01
        /// <summary>
        /// Fills 13 parameters. The four signatories come from the MA fields of cls_Static, and the
        /// number, date and description come from the '01' controls loaded at startup.
        /// </summary>
        private void Print_Namouzaj01()
        {

            frmWait frmW = new frmWait();
            frmW.Show();

            string s01;
            ReportParameter[] parm = new ReportParameter[13];

            parm[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parm[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            parm[2] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            parm[3] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            parm[4] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            parm[5] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            parm[6] = new ReportParameter("psWairidNum", txtExANWNUM01.text);

            // This form formats the date as yyyy-MM-dd, while the participation form uses
            // dd-MM-yyyy.
            if (chkANDATE01.Checked)
                s01 = dtpANDATE01.Value.ToString("yyyy-MM-dd");
            else
                s01 = "";
            parm[7] = new ReportParameter("psDate", s01);

            parm[8] = new ReportParameter("psDescription", txtANDESC01.Text);

            // Only a gender value of exactly "F" gives the feminine wording. Any other value,
            // including an empty one, gives the masculine wording. The same test is repeated for
            // the signature label below.
            if (cls_Static.sDirector_Gender == "F")
                s01 = "بواسطة مديرة";
            else
                s01 = "بواسطة مدير";
            parm[9] = new ReportParameter("psThroughPrincipal", s01);

            if (cls_Static.sDirector_Gender == "F")
                s01 = "إسم المديرة وتوقيعها";
            else
                s01 = "إسم المدير وتوقيعه";
            parm[10] = new ReportParameter("psPrinc_Sign", s01);

            // Both parameters 11 and 12 are chosen by the same iSN threshold, so the directorate
            // and the addressee always match.
            if (cls_Static.iSN < 2000)
            {
                parm[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                parm[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            }
            else
            {
                parm[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                parm[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }

            frmReport frmd = new frmReport("", "MelvoLio.rptMA_Namouzaj01.rdlc", null, parm);

            frmW.Dispose();
            frmd.Show();
        }
        #endregion

        #region NAMOUZAJ-02
        /// <summary>
        /// Combines the '03' bank and date controls with the amounts from the CSAJPT row
        /// '0000000001' and a sum over CSAMPT.
        /// </summary>
        private void Print_Namouzaj02()
        {
            // Print from CSAJPT
            frmWait frmW = new frmWait();
            frmW.Show();

            string s01;
            // The 24 slots are assigned partly out of order: 20, 21, 22 and 23 are set between the
            // others. Every index from 0 to 23 gets a value before the array reaches frmReport.
            ReportParameter[] parm = new ReportParameter[24];

            parm[0] = new ReportParameter("psSchoolName", cls_Static.sSchoolName);
            parm[1] = new ReportParameter("psSchoolYear", cls_Static.sSchoolYear);

            // This form takes its date from the '03' controls, not the '02' ones.
            if (chkANDATE03.Checked)
                s01 = dtpANDATE03.Value.ToString("yyyy-MM-dd");
            else
                s01 = "";
            parm[2] = new ReportParameter("psDate", s01);

            parm[3] = new ReportParameter("psChairman", cls_Static.sChairman_MA);
            parm[4] = new ReportParameter("psDeputy", cls_Static.sDeputy_MA);
            parm[5] = new ReportParameter("psAmin_Sandouk", cls_Static.sAmin_Sandouk_MA);
            parm[6] = new ReportParameter("psAmin_Sir", cls_Static.sAmin_Sir_MA);

            OleDbConnection cnx = new OleDbConnection(cls_Static.sConStr);
            cnx.Open();

            OleDbCommand cmdReader = cnx.CreateCommand();

            string strStatement;

            strStatement = @"SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL 
                           FROM CSAJPT WHERE AJNUMB='0000000001'";

            cmdReader.CommandText = strStatement;
            OleDbDataReader dataReader = cmdReader.ExecuteReader();
            // Every amount starts as an empty string, so if the CSAJPT row is missing the report
            // shows blank amounts instead of failing.
            string sPre = "", sInTr = "", sParticip = "", sInteres = "", sMehene = "", sBalance = "", sSn = "";
            string sInC = "", sRttl = "", sMeheC = "";
            if (dataReader.Read())
            {
                s01 = dataReader.GetValue(dataReader.GetOrdinal("AJPREV")).ToString().Trim();
                sPre = cls_Static.sDecDispValue(s01);
                sInC = dataReader.GetValue(dataReader.GetOrdinal("AJBINT")).ToString().Trim();
                sRttl = dataReader.GetValue(dataReader.GetOrdinal("AJRTTL")).ToString().Trim();
                sMeheC = dataReader.GetValue(dataReader.GetOrdinal("AJMEHE")).ToString().Trim();
                // The student contribution is derived as AJRTTL minus AJBINT minus AJMEHE. For
                // example, 1000 - 50 - 100 gives 850. decValue converts each stored string to a
                // decimal before the subtraction.
                s01 = cls_Static.sDecDispValue(cls_Static.decValue(sRttl) - cls_Static.decValue(sInC) - cls_Static.decValue(sMeheC));

                sInTr = cls_Static.sDecDispValue(s01);
                sInteres = cls_Static.sDecDispValue(sInC);
                sMehene = cls_Static.sDecDispValue(sMeheC);
                sBalance = cls_Static.sDecDispValue(sRttl);
                s01 = dataReader.GetValue(dataReader.GetOrdinal("AJDTTL")).ToString().Trim();
                sParticip = cls_Static.sDecDispValue(s01);
                // AJGTTL is kept raw in sSn because it is later formatted for display and also
                // passed to sGet_Tifkit.
                sSn = dataReader.GetValue(dataReader.GetOrdinal("AJGTTL")).ToString().Trim();
            }

            dataReader.Close();
            // IIF and ISNULL turn a null AMAMTB into '0' before VAL, so a null row adds zero to
            // the sum.
            strStatement = @"SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01
                           FROM CSAMPT";

            cmdReader.CommandText = strStatement;
            dataReader = cmdReader.ExecuteReader();
            decimal dTot00 = 0;
            if (dataReader.Read())
            {
                s01 = dataReader.GetValue(dataReader.GetOrdinal("F01")).ToString().Trim();
                dTot00 = cls_Static.decValue(s01);
            }

            dataReader.Dispose();

            cmdReader.Dispose();
            cnx.Dispose();

            // The same AJGTTL value (sSn) feeds both the income parameters and the total
            // parameters further down.
            parm[7] = new ReportParameter("psIncome", cls_Static.sDecDispValue(sSn));
            s01 = cls_Static.sGet_Tifkit(sSn);
            parm[8] = new ReportParameter("psIncome_Tiff", s01);
            // sGet_FitFontSize measures the sGet_Tifkit text against a 116.2 mm width at Arial 13,
            // using a Graphics object from this form. Its result goes to the matching _FS
            // parameter. The total below is measured against 122.6 mm.
            string sF01 = cls_Static.sGet_FitFontSize(s01, 116.2, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            parm[20] = new ReportParameter("psIncome_Tiff_FS", sF01);

            parm[9] = new ReportParameter("psBankName", txtANBANK03.Text);
            parm[10] = new ReportParameter("psBankNumber", txtANBNU103.Text);
            parm[11] = new ReportParameter("psBankNumber2", txtANBNU203.Text);

            parm[12] = new ReportParameter("psPrevBalance", sPre);
            parm[13] = new ReportParameter("psStudentContrib", sInTr);
            parm[14] = new ReportParameter("psInterest", sInteres);
            parm[23] = new ReportParameter("psAJMEHE", sMehene);

            parm[15] = new ReportParameter("psContrib", sParticip);

            s01 = cls_Static.sDecDispValue(sSn);
            parm[16] = new ReportParameter("psTotal", s01);
            s01 = cls_Static.sGet_Tifkit(sSn);
            // The leading space is added only to the report value. The font fit below measures s01
            // without that space.
            parm[17] = new ReportParameter("psTotal_Tiff", " " + s01);
            sF01 = cls_Static.sGet_FitFontSize(s01, 122.6, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            parm[21] = new ReportParameter("psTotal_Tiff_FS", sF01);

            s01 = "(من  " + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 +
                                "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
            parm[18] = new ReportParameter("psFromTo", s01);

            // The previous period end is printed as yyyy-MM-dd from sABYEA1 and the MMdd value in
            // sABMDTO_Prev. If sABMDTO_Prev is empty, the parameter is blank; any other value
            // shorter than 4 characters makes Substring throw.
            if (cls_Static.sABMDTO_Prev.Length == 0)
                s01 = "";
            else
                s01 = cls_Static.sABYEA1 + "-" + cls_Static.sABMDTO_Prev.Substring(0, 2) + "-" + cls_Static.sABMDTO_Prev.Substring(2, 2);
            parm[19] = new ReportParameter("psYear01_PYear", s01);

            if (cls_Static.iSN < 2000)
                parm[22] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
            else
                parm[22] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            // The report resource name must match an embedded RDLC resource, whose parameter names
            // must match the 24 names set above.
            frmReport frmd = new frmReport("", "MelvoLio.rptMA_Namouzaj02.rdlc", null, parm);

            frmW.Dispose();
            frmd.Show();
        }
        #endregion
    }
}
