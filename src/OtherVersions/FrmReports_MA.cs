/*
 * A Windows Forms screen that loads saved header details for several printable forms from the
 * CSANPT table into input controls, then builds report parameters and opens one of several RDLC
 * reports in a report viewer form. Settings from the app config pass through Cls_Static.SDecrypt
 * in Initialize_User, which fills the string fields that the print methods reuse. The Load handler
 * reads one CSANPT row per form code and fills that form's text boxes and date pickers.
 * ButPrint00_Click sends control to a print method chosen by the checked radio button. Each print
 * method shows a wait form, fills a ReportParameter array, creates frmReport with an embedded
 * report resource name, and then shows it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.Drawing;
using WinForms = System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace MelvoLio
{
    public partial class FrmReports_MA : Form
    {

        /// <summary>
        /// School and dean settings are filled once by Initialize_User and read by the print
        /// methods. sConStr is the OLE DB connection string used for every database read on this
        /// form.
        /// </summary>
        string sConStr;
        string sSchoolName;
        string sDeanName;
        string sDeanGend;
        string sSchoolYear;
        string sSchool_Province;

        DataTable DT_Temp00;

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

        /// <summary>
        /// InitializeComponent has to run first, because Initialize_User sets properties on
        /// controls that the designer code creates. Reversing the order would dereference null
        /// fields.
        /// </summary>
        public FrmReports_MA()
        {
            InitializeComponent();
            Initialize_User();
        }

        /// <summary>
        /// Each setting value is passed through Cls_Static.SDecrypt before it is stored. A key
        /// missing from the config reaches SDecrypt as null.
        /// </summary>
        private void Initialize_User()
        {
            sConStr = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sConStr"));
            sSchoolName = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sSchoolName"));
            sDeanName = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sDeanName"));
            sDeanGend = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sDeanGend"));
            sSchoolYear = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sSchoolYear"));
            sSchool_Province = Cls_Static.SDecrypt(ConfigurationManager.AppSettings.Get("sSchool_Province"));

            // Flat buttons with a fixed one-pixel item height shrink the tab headers until they
            // are almost invisible, so the TabControl acts as a stack of panels rather than
            // visible tabs.
            tbc.Appearance = TabAppearance.FlatButtons;
            tbc.ItemSize = new Size(0, 1);
            tbc.SizeMode = TabSizeMode.Fixed;

            this.BackgroundImage = Properties.Resources.New_Pic01;
            butPrint00.Image = MelvoLio.Properties.Resources.print_printer_64;
            butCancel00.Image = MelvoLio.Properties.Resources.icon_No;

            this.butPrint00.BackColor = Color.FromArgb(60, 152, 190, 209);

            toolTip1.SetToolTip(this.butSaveAN02, "لا يحفظ إسم البنك والرقم هنا");
            toolTip1.SetToolTip(this.butSaveAN03, "هنا يحفظ إسم البنك والارقام");

            this.pic01.BackgroundImage = Properties.Resources.Misc_Back_icon;

            DT_Temp00 = new DataTable();

            // Checking rbFP00 here gives the Print button a report to produce even if the user
            // never changes the radio selection.
            rbFP00.Checked = true;

        }


        /// <summary>
        /// Reads one CSANPT row for each form code ('01', '02', '03', '04', '06', 'FM') on a single
        /// connection and command. Each reader is closed before the next ExecuteReader, because an
        /// OLE DB connection accepts only one open reader at a time. A code with no row leaves its
        /// controls at their designer values.
        /// </summary>
        private void FrmReports_MA_Load(object sender, EventArgs e)
        {
            OleDbConnection con = new OleDbConnection(sConStr);
            con.Open();

            OleDbCommand cmd = con.CreateCommand();
            OleDbDataReader rdrQ;

            string sQSTR = "SELECT ANNUMB,ANDATE,ANDESC,ANWNUM FROM CSANPT WHERE ANNUMB='01'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            string sANDATE;

            if (rdrQ.Read())
            {
                txtANDESC01.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANDESC")).ToString().Trim();
                txtExANWNUM01.text = rdrQ.GetValue(rdrQ.GetOrdinal("ANWNUM")).ToString().Trim();

                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                // A stored date is used only when its trimmed text is exactly eight characters,
                // which is parsed as yyyyMMdd. Any other length, including an empty string,
                // unchecks the box and leaves the picker unchanged. An eight-character value that
                // is not a valid date makes ParseExact throw a FormatException, which ends Load.
                if (sANDATE.Length == 8)
                {
                    dtpANDATE01.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE01.Checked = true;
                }
                else
                {
                    chkANDATE01.Checked = false;
                }
            }
            rdrQ.Close();
            //--------------------------

            sQSTR = "SELECT ANNUMB,ANDATE,ANBANK,ANBNU1,ANWNUM FROM CSANPT WHERE ANNUMB='02'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
                // Row '02' fills the bank name and first number boxes of the '06' tab. Row '03' is
                // read after it and overwrites both boxes when it exists.
                txtANBANK06.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANBANK")).ToString().Trim();
                txtANBNU106.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANBNU1")).ToString().Trim();
                txtANWNUM02.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANWNUM")).ToString().Trim();

                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                if (sANDATE.Length == 8)
                {
                    dtpANDATE02.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE02.Checked = true;
                }
                else
                {
                    chkANDATE02.Checked = false;
                }
            }
            rdrQ.Close();
            //--------------------------

            sQSTR = "SELECT ANNUMB,ANBANK,ANBNU1,ANBNU2,ANDATE FROM CSANPT WHERE ANNUMB='03'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
                // The chained assignments copy row '03's bank name and first number into the '03'
                // boxes and the '06' boxes at once. As a result, the '06' tab shows row '02's
                // values only when no '03' row exists.
                txtANBANK03.Text = txtANBANK06.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANBANK")).ToString().Trim();
                txtANBNU103.Text = txtANBNU106.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANBNU1")).ToString().Trim();
                txtANBNU203.Text = rdrQ.GetValue(rdrQ.GetOrdinal("ANBNU2")).ToString().Trim();

                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                if (sANDATE.Length == 8)
                {
                    dtpANDATE03.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE03.Checked = true;
                }
                else
                {
                    chkANDATE03.Checked = false;
                }
            }
            rdrQ.Close();
            //--------------------------

            sQSTR = "SELECT ANNUMB,ANDATE FROM CSANPT WHERE ANNUMB='04'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                if (sANDATE.Length == 8)
                {
                    // Form code '04' fills the controls named _MA_05. The code in the query and
                    // the suffix of the control names do not match, so this mapping must be kept
                    // as written.
                    dtpANDATE_MA_05.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE_MA_05.Checked = true;
                }
                else
                {
                    chkANDATE_MA_05.Checked = false;
                }
            }
            rdrQ.Close();
            //--------------------------

            sQSTR = "SELECT ANNUMB,ANDATE,ANWNUM FROM CSANPT WHERE ANNUMB='06'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
                txtExANWNUM1Over1.text = rdrQ.GetValue(rdrQ.GetOrdinal("ANWNUM")).ToString().Trim();

                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                if (sANDATE.Length == 8)
                {
                    dtpANDATE1Over1.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE1Over1.Checked = true;
                }
                else
                {
                    chkANDATE1Over1.Checked = false;
                }
            }
            rdrQ.Close();
            //--------------------------

            sQSTR = "SELECT ANWNUM,ANDATE FROM CSANPT WHERE ANNUMB='FM'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
                sANDATE = rdrQ.GetValue(rdrQ.GetOrdinal("ANDATE")).ToString().Trim();

                if (sANDATE.Length == 8)
                {
                    dtpANDATE_FP00.Value = DateTime.ParseExact(sANDATE, "yyyyMMdd", null);
                    chkANDATE_FP00.Checked = true;
                }
                else
                {
                    chkANDATE_FP00.Checked = false;
                }

                txtExANWNUM_FP00.text = rdrQ.GetValue(rdrQ.GetOrdinal("ANWNUM")).ToString().Trim();
            }

            // Only the last reader is disposed explicitly. The earlier ones were closed, and
            // disposing the connection also releases its command.
            rdrQ.Close();
            rdrQ.Dispose();
            cmd.Dispose();
            con.Dispose();


            // The fiscal year bounds are built by joining a year string with a four-character MMdd
            // string from Cls_Static and parsing the result as yyyyMMdd. This throws a
            // FormatException if either part has the wrong length or content.
            dtpFDate00.Value = DateTime.ParseExact(Cls_Static.sABYEA1 + Cls_Static.sABMDFR, "yyyyMMdd", null);
            dtpTDate00.Value = DateTime.ParseExact(Cls_Static.sABYEA2 + Cls_Static.sABMDTO, "yyyyMMdd", null);

        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The first checked radio button in this chain picks the report. The invoice branch passes
        /// the picker range as yyyyMMdd strings. If none of the listed buttons is checked, the
        /// click does nothing.
        /// </summary>
        private void ButPrint00_Click(object sender, EventArgs e)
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
                string sFDate = dtpFDate00.Value.ToString("yyyyMMdd");
                string sTDate = dtpTDate00.Value.ToString("yyyyMMdd");

                Print_Invoices(sFDate, sTDate);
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

        /// <summary>
        /// Builds the ten parameters for rptMA_FP00. Every slot from 0 to 9 is filled before
        /// frmReport receives the array, and the report is given no data source (null).
        /// </summary>
        private void Print_rbFP00()
        {
            // The wait form stays visible while the parameters are built and the report form is
            // constructed, and it is disposed just before the report form is shown.
            frmWait frmP00 = new frmWait();
            frmP00.Show();

            ReportParameter[] Parameters = new ReportParameter[10];

            Parameters[0] = new ReportParameter("psSchoolName", sSchoolName);
            Parameters[1] = new ReportParameter("psSchoolYear", sSchoolYear);
            Parameters[2] = new ReportParameter("psProvince", sSchool_Province);
            Parameters[3] = new ReportParameter("psArea", Cls_Static.sSchool_Area);
            Parameters[4] = new ReportParameter("psCity", Cls_Static.sSchool_City);

            // sABMDFR and sABMDTO hold MMdd, so Substring(2, 2) is the day and Substring(0, 2) is
            // the month, which yields day-month-year. For example, "0901" becomes "01-09-"
            // followed by the year. Strings shorter than four characters make Substring throw.
            string sTitle = "السنة المالية من " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1 +
                "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2;

            Parameters[5] = new ReportParameter("psTitle", sTitle);
            Parameters[6] = new ReportParameter("psHidden", "");
            Parameters[7] = new ReportParameter("psSaderNb", txtExANWNUM_FP00.text);

            // sTitle is reused to hold the issue date. It stays empty when the date box is
            // unchecked, so the report prints no date.
            sTitle = "";
            if (chkANDATE_FP00.Checked) sTitle = dtpANDATE_FP00.Value.ToString("dd-MM-yyyy");

            Parameters[8] = new ReportParameter("psDate", sTitle);
            // Cls_Static.iSN below 2000 selects the first fixed directorate label for
            // psMoudiriyat, and any other value selects the second.
            Parameters[9] = Cls_Static.iSN < 2000
                ? new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي")
                : new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");

            frmReport Frep = new frmReport("", "MelvoLio.rptMA_FP00.rdlc", null, Parameters);

            frmP00.Dispose();

            Frep.Show();
        }
        /// <summary>
        /// Builds thirteen parameters for rptMA_Namouzaj01 from the settings fields, the committee
        /// names in Cls_Static, and the '01' tab controls. This report formats its date as
        /// yyyy-MM-dd, while FP00 uses dd-MM-yyyy.
        /// </summary>
        private void Print_Namouzaj01()
        {
            frmWait frmP00 = new frmWait();
            frmP00.Show();

            ReportParameter[] Parameters = new ReportParameter[13];
            Parameters[0] = new ReportParameter("psSchoolName", sSchoolName);
            Parameters[1] = new ReportParameter("psSchoolYear", sSchoolYear);
            Parameters[2] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            Parameters[3] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            Parameters[4] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            Parameters[5] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);
            Parameters[6] = new ReportParameter("psWairidNum", txtExANWNUM01.text);
            string sDate = chkANDATE01.Checked ? dtpANDATE01.Value.ToString("yyyy-MM-dd") : "";
            Parameters[7] = new ReportParameter("psDate", sDate);
            Parameters[8] = new ReportParameter("psDescription", txtANDESC01.Text);
            // A sDeanGend value of exactly "F" chooses the feminine wording for both principal
            // lines. Any other value, including empty or lowercase "f", chooses the masculine
            // wording.
            string sStr = sDeanGend == "F" ? "بواسطة مديرة" : "بواسطة مدير";
            Parameters[9] = new ReportParameter("psThroughPrincipal", sStr);
            sStr = sDeanGend == "F" ? "إسم المديرة وتوقيعها" : "إسم المدير وتوقيعه";
            Parameters[10] = new ReportParameter("psPrinc_Sign", sStr);
            // The same iSN threshold of 2000 sets two parameters here: the directorate label and
            // the matching addressee line.
            if (Cls_Static.iSN < 2000)
            {
                Parameters[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي");
                Parameters[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الأساسي");
            }
            else
            {
                Parameters[11] = new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");
                Parameters[12] = new ReportParameter("psTa3lim", "حضرة مدير التعليم الثانوي");
            }
            frmReport Frep = new frmReport("", "MelvoLio.rptMA_Namouzaj01.rdlc", null, Parameters);

            frmP00.Dispose();

            Frep.Show();
        }

        /// <summary>
        /// Builds the 24 parameters for rptMA_Namouzaj02 from the '03' tab controls, the Cls_Static
        /// settings, and the CSAJPT row whose AJNUMB is '0000000001'. The slots are filled out of
        /// numeric order, but every index from 0 to 23 is set. Adding a parameter means raising the
        /// array size and choosing an unused index.
        /// </summary>
        private void Print_Namouzaj02()
        {
            frmWait frmP00 = new frmWait();
            frmP00.Show();

            ReportParameter[] Parameters = new ReportParameter[24];

            Parameters[0] = new ReportParameter("psSchoolName", sSchoolName);
            Parameters[1] = new ReportParameter("psSchoolYear", sSchoolYear);
            string sDate = chkANDATE03.Checked ? dtpANDATE03.Value.ToString("yyyy-MM-dd") : "";
            Parameters[2] = new ReportParameter("psDate", sDate);
            Parameters[3] = new ReportParameter("psChairman", Cls_Static.sChairman_MA);
            Parameters[4] = new ReportParameter("psDeputy", Cls_Static.sDeputy_MA);
            Parameters[5] = new ReportParameter("psAmin_Sandouk", Cls_Static.sAmin_Sandouk_MA);
            Parameters[6] = new ReportParameter("psAmin_Sir", Cls_Static.sAmin_Sir_MA);

            //------
            OleDbConnection con = new OleDbConnection(sConStr);
            con.Open();

            OleDbCommand cmd = con.CreateCommand();
            OleDbDataReader rdrQ;
            //------
            string sIncome = "";
            string sQSTR = "SELECT AJPREV,AJBINT,AJMEHE,AJRTTL,AJDTTL,AJGTTL FROM CSAJPT WHERE AJNUMB='0000000001'";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            // All the amount strings start empty, so when no CSAJPT row is found the report
            // receives empty amounts, and the total is built from an empty sTotal.
            string sPrev = "";
            string sMehekComp = "";
            string sContrib = "", sInterest = "", sRTTL = "", sMehe = "";

            string sTotal = sMehe;
            sRTTL = sMehe;
            sMehekComp = sMehe;
            sContrib = sMehe;
            sPrev = sMehe;

            if (rdrQ.Read())
            {
                // sDate is reused as scratch space for raw column text and computed values. It
                // does not hold a date until the date range is built further down.
                sDate = rdrQ.GetValue(rdrQ.GetOrdinal("AJPREV")).ToString().Trim();
                sPrev = Cls_Static.SDecDispValue(sDate);
                string sBInterest_Raw = rdrQ.GetValue(rdrQ.GetOrdinal("AJBINT")).ToString().Trim();
                string sRTTL_Raw = rdrQ.GetValue(rdrQ.GetOrdinal("AJRTTL")).ToString().Trim();
                string sMehe_Raw = rdrQ.GetValue(rdrQ.GetOrdinal("AJMEHE")).ToString().Trim();
                // The student contribution is AJRTTL minus AJBINT minus AJMEHE, computed with
                // Cls_Static.DecValue and then formatted. For example, 1000 − 50 − 150 gives 800,
                // which becomes sIncome and is sent as psStudentContrib.
                sDate = Cls_Static.SDecDispValue(Cls_Static.DecValue(sRTTL_Raw) - Cls_Static.DecValue(sBInterest_Raw) - Cls_Static.DecValue(sMehe_Raw));
                sIncome = Cls_Static.SDecDispValue(sDate);
                sInterest = Cls_Static.SDecDispValue(sBInterest_Raw);
                sMehekComp = Cls_Static.SDecDispValue(sMehe_Raw);
                sRTTL = Cls_Static.SDecDispValue(sRTTL_Raw);

                sDate = rdrQ.GetValue(rdrQ.GetOrdinal("AJDTTL")).ToString().Trim();
                sContrib = Cls_Static.SDecDispValue(sDate);
                // sTotal keeps the raw AJGTTL text without formatting. It is formatted separately
                // for psIncome and psTotal and is also passed to SGet_Tifkit.
                sTotal = rdrQ.GetValue(rdrQ.GetOrdinal("AJGTTL")).ToString().Trim();

            }
            rdrQ.Close();
            //--------------------- 

            sQSTR = "SELECT SUM(VAL(IIF(ISNULL(AMAMTB),'0',AMAMTB))) AS F01 FROM CSAMPT";

            cmd.CommandText = sQSTR;
            rdrQ = cmd.ExecuteReader();

            if (rdrQ.Read())
            {
            }
            rdrQ.Dispose();
            cmd.Dispose();
            con.Dispose();

            // psIncome and psTotal both come from AJGTTL, not from the computed sIncome.
            Parameters[7] = new ReportParameter("psIncome", Cls_Static.SDecDispValue(sTotal));
            sDate = Cls_Static.SGet_Tifkit(sTotal);
            Parameters[8] = new ReportParameter("psIncome_Tiff", sDate);
            // A font size is computed for the SGet_Tifkit text so that it fits a 116.2 mm box,
            // starting from Arial 13 regular and measured on a Graphics object created from this
            // form. The total's text below gets its own size for a 122.6 mm box.
            string sFS = Cls_Static.SGet_FitFontSize(sDate, 116.2, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            Parameters[20] = new ReportParameter("psIncome_Tiff_FS", sFS);

            Parameters[9] = new ReportParameter("psBankName", txtANBANK03.Text);
            Parameters[10] = new ReportParameter("psBankNumber", txtANBNU103.Text);
            Parameters[11] = new ReportParameter("psBankNumber2", txtANBNU203.Text);
            //------
            Parameters[12] = new ReportParameter("psPrevBalance", sPrev);
            Parameters[13] = new ReportParameter("psStudentContrib", sIncome);
            Parameters[14] = new ReportParameter("psInterest", sInterest);
            Parameters[23] = new ReportParameter("psAJMEHE", sMehekComp);
            Parameters[15] = new ReportParameter("psContrib", sContrib);
            //---------

            sDate = Cls_Static.SDecDispValue(sTotal);

            Parameters[16] = new ReportParameter("psTotal", sDate);
            //-----        
            sDate = Cls_Static.SGet_Tifkit(sTotal);
            // The total's text gets a leading space in the parameter, but its font size is
            // measured on the text without that space.
            Parameters[17] = new ReportParameter("psTotal_Tiff", " " + sDate);
            sFS = Cls_Static.SGet_FitFontSize(sDate, 122.6, GraphicsUnit.Millimeter, "Arial", 13, FontStyle.Regular, this.CreateGraphics());
            Parameters[21] = new ReportParameter("psTotal_Tiff_FS", sFS);
            //-----        
            sDate = "(من  " + Cls_Static.sABMDFR.Substring(2, 2) + "-" + Cls_Static.sABMDFR.Substring(0, 2) + "-" + Cls_Static.sABYEA1 +
                "  ولغاية  " + Cls_Static.sABMDTO.Substring(2, 2) + "-" + Cls_Static.sABMDTO.Substring(0, 2) + "-" + Cls_Static.sABYEA2 + ")";

            Parameters[18] = new ReportParameter("psFromTo", sDate);
            //-----        
            sDate = Cls_Static.sABMDTO_Prev.Length == 0
                ? ""
                : Cls_Static.sABYEA1 + "-" + Cls_Static.sABMDTO_Prev.Substring(0, 2) +
                "-" + Cls_Static.sABMDTO_Prev.Substring(2, 2);

            Parameters[19] = new ReportParameter("psYear01_PYear", sDate);
            //-----   
            Parameters[22] = Cls_Static.iSN < 2000
                ? new ReportParameter("psMoudiriyat", "مديرية التعليم الأساسي")
                : new ReportParameter("psMoudiriyat", "مديرية التعليم الثانوي");


            // No data source is passed, so rptMA_Namouzaj02 gets all of its content from these 24
            // parameters.
            frmReport Frep = new frmReport("", "MelvoLio.rptMA_Namouzaj02.rdlc", null, Parameters);

            frmP00.Dispose();

            Frep.Show();
        }
    }
}
