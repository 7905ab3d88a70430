using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Excel = Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports_MA));
            this.butPrint00 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.butClearAN01 = new System.Windows.Forms.Button();
            this.butSaveAN01 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpANDATE01 = new System.Windows.Forms.DateTimePicker();
            this.lblDate00 = new System.Windows.Forms.Label();
            this.txtANDESC01 = new System.Windows.Forms.TextBox();
            this.chkANDATE01 = new System.Windows.Forms.CheckBox();
            this.lblWairidNum = new System.Windows.Forms.Label();
            this.butClearAN03 = new System.Windows.Forms.Button();
            this.butSaveAN03 = new System.Windows.Forms.Button();
            this.dtpANDATE03 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.chkANDATE03 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtANBANK03 = new System.Windows.Forms.TextBox();
            this.txtANBNU203 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtANBNU103 = new System.Windows.Forms.TextBox();
            this.rbExp00 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbNamouzaj05 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj04 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj06 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj03 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj02 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj01 = new System.Windows.Forms.RadioButton();
            this.rbFP00 = new System.Windows.Forms.RadioButton();
            this.txtANBANK06 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtANBNU106 = new System.Windows.Forms.TextBox();
            this.butClearAN02 = new System.Windows.Forms.Button();
            this.butSaveAN02 = new System.Windows.Forms.Button();
            this.dtpANDATE02 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.chkANDATE02 = new System.Windows.Forms.CheckBox();
            this.txtANWNUM02 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.butClearAN_MA_05 = new System.Windows.Forms.Button();
            this.butSaveAN_MA_05 = new System.Windows.Forms.Button();
            this.dtpANDATE_MA_05 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.chkANDATE_MA_05 = new System.Windows.Forms.CheckBox();
            this.dtpExp00 = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.chkExp00 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbBankInterest = new System.Windows.Forms.RadioButton();
            this.rbIncomes = new System.Windows.Forms.RadioButton();
            this.pic01 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.tbcFP00 = new System.Windows.Forms.TabPage();
            this.txtExANWNUM_FP00 = new cs_UserControls.TextBoxEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.butClearFP00 = new System.Windows.Forms.Button();
            this.chkANDATE_FP00 = new System.Windows.Forms.CheckBox();
            this.butSaveFP00 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpANDATE_FP00 = new System.Windows.Forms.DateTimePicker();
            this.tbcNamouzaj01 = new System.Windows.Forms.TabPage();
            this.txtExANWNUM01 = new cs_UserControls.TextBoxEx();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.tbcNamouzaj02 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.tbcNamouzaj_MA_05 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.tbcNamouzaj06 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.tbcExp00 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.tbcInvoices = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpTDate00 = new System.Windows.Forms.DateTimePicker();
            this.dtpFDate00 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbcAN1Over1 = new System.Windows.Forms.TabPage();
            this.txtExANWNUM1Over1 = new cs_UserControls.TextBoxEx();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lbl_tbcDate = new System.Windows.Forms.Label();
            this.butClearAN1Over1 = new System.Windows.Forms.Button();
            this.butSaveAN1Over1 = new System.Windows.Forms.Button();
            this.dtpANDATE1Over1 = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkANDATE1Over1 = new System.Windows.Forms.CheckBox();
            this.rbNamouzaj14over10 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj1over1 = new System.Windows.Forms.RadioButton();
            this.rbNamouzaj1over7 = new System.Windows.Forms.RadioButton();
            this.rbInvoices00 = new System.Windows.Forms.RadioButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butExtract00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.tbcIncome = new System.Windows.Forms.TabPage();
            this.dtpIncome = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).BeginInit();
            this.panel1.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbcFP00.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbcNamouzaj01.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tbcNamouzaj02.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tbcNamouzaj_MA_05.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tbcNamouzaj06.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tbcExp00.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbcInvoices.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tbcAN1Over1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.tbcIncome.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // butPrint00
            // 
            this.butPrint00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butPrint00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint00.Location = new System.Drawing.Point(525, 500);
            this.butPrint00.Name = "butPrint00";
            this.butPrint00.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butPrint00.Size = new System.Drawing.Size(90, 57);
            this.butPrint00.TabIndex = 28;
            this.butPrint00.Text = "طبع";
            this.butPrint00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint00.UseVisualStyleBackColor = true;
            this.butPrint00.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // butClearAN01
            // 
            this.butClearAN01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butClearAN01.Location = new System.Drawing.Point(273, 244);
            this.butClearAN01.Name = "butClearAN01";
            this.butClearAN01.Size = new System.Drawing.Size(53, 25);
            this.butClearAN01.TabIndex = 295;
            this.butClearAN01.Text = "Clear";
            this.butClearAN01.UseVisualStyleBackColor = true;
            this.butClearAN01.Click += new System.EventHandler(this.butClearAN01_Click);
            // 
            // butSaveAN01
            // 
            this.butSaveAN01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butSaveAN01.Location = new System.Drawing.Point(332, 244);
            this.butSaveAN01.Name = "butSaveAN01";
            this.butSaveAN01.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN01.TabIndex = 294;
            this.butSaveAN01.Text = "Save";
            this.butSaveAN01.UseVisualStyleBackColor = true;
            this.butSaveAN01.Click += new System.EventHandler(this.butSaveAN01_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(346, 97);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 293;
            this.label2.Text = "إقتراح";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpANDATE01
            // 
            this.dtpANDATE01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpANDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE01.Location = new System.Drawing.Point(130, 89);
            this.dtpANDATE01.Name = "dtpANDATE01";
            this.dtpANDATE01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE01.RightToLeftLayout = true;
            this.dtpANDATE01.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE01.TabIndex = 244;
            this.dtpANDATE01.Visible = false;
            // 
            // lblDate00
            // 
            this.lblDate00.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate00.AutoSize = true;
            this.lblDate00.Location = new System.Drawing.Point(261, 92);
            this.lblDate00.Name = "lblDate00";
            this.lblDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDate00.Size = new System.Drawing.Size(44, 13);
            this.lblDate00.TabIndex = 292;
            this.lblDate00.Text = "التاريخ :";
            this.lblDate00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtANDESC01
            // 
            this.txtANDESC01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtANDESC01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtANDESC01.Location = new System.Drawing.Point(131, 113);
            this.txtANDESC01.Multiline = true;
            this.txtANDESC01.Name = "txtANDESC01";
            this.txtANDESC01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANDESC01.Size = new System.Drawing.Size(254, 127);
            this.txtANDESC01.TabIndex = 47;
            // 
            // chkANDATE01
            // 
            this.chkANDATE01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkANDATE01.AutoSize = true;
            this.chkANDATE01.Location = new System.Drawing.Point(240, 92);
            this.chkANDATE01.Name = "chkANDATE01";
            this.chkANDATE01.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE01.TabIndex = 291;
            this.chkANDATE01.UseVisualStyleBackColor = true;
            this.chkANDATE01.CheckedChanged += new System.EventHandler(this.chkANDA01_CheckedChanged);
            // 
            // lblWairidNum
            // 
            this.lblWairidNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblWairidNum.AutoSize = true;
            this.lblWairidNum.Location = new System.Drawing.Point(210, 250);
            this.lblWairidNum.Name = "lblWairidNum";
            this.lblWairidNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWairidNum.Size = new System.Drawing.Size(57, 13);
            this.lblWairidNum.TabIndex = 246;
            this.lblWairidNum.Text = "الرقم الوارد";
            this.lblWairidNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butClearAN03
            // 
            this.butClearAN03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClearAN03.Location = new System.Drawing.Point(293, 234);
            this.butClearAN03.Name = "butClearAN03";
            this.butClearAN03.Size = new System.Drawing.Size(53, 25);
            this.butClearAN03.TabIndex = 304;
            this.butClearAN03.Text = "Clear";
            this.butClearAN03.UseVisualStyleBackColor = true;
            this.butClearAN03.Click += new System.EventHandler(this.butClearAN03_Click);
            // 
            // butSaveAN03
            // 
            this.butSaveAN03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveAN03.Location = new System.Drawing.Point(371, 234);
            this.butSaveAN03.Name = "butSaveAN03";
            this.butSaveAN03.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN03.TabIndex = 303;
            this.butSaveAN03.Text = "Save";
            this.butSaveAN03.UseVisualStyleBackColor = true;
            this.butSaveAN03.Click += new System.EventHandler(this.butSaveAN03_Click);
            // 
            // dtpANDATE03
            // 
            this.dtpANDATE03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpANDATE03.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE03.Location = new System.Drawing.Point(293, 208);
            this.dtpANDATE03.Name = "dtpANDATE03";
            this.dtpANDATE03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE03.RightToLeftLayout = true;
            this.dtpANDATE03.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE03.TabIndex = 300;
            this.dtpANDATE03.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(430, 211);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 302;
            this.label6.Text = "التاريخ :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkANDATE03
            // 
            this.chkANDATE03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkANDATE03.AutoSize = true;
            this.chkANDATE03.Location = new System.Drawing.Point(404, 211);
            this.chkANDATE03.Name = "chkANDATE03";
            this.chkANDATE03.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE03.TabIndex = 301;
            this.chkANDATE03.UseVisualStyleBackColor = true;
            this.chkANDATE03.CheckedChanged += new System.EventHandler(this.chkANDATE03_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(430, 185);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 299;
            this.label5.Text = "الرقم 2";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtANBANK03
            // 
            this.txtANBANK03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANBANK03.Location = new System.Drawing.Point(260, 130);
            this.txtANBANK03.Name = "txtANBANK03";
            this.txtANBANK03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANBANK03.Size = new System.Drawing.Size(164, 20);
            this.txtANBANK03.TabIndex = 294;
            // 
            // txtANBNU203
            // 
            this.txtANBNU203.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANBNU203.Location = new System.Drawing.Point(260, 182);
            this.txtANBNU203.Name = "txtANBNU203";
            this.txtANBNU203.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANBNU203.Size = new System.Drawing.Size(164, 20);
            this.txtANBNU203.TabIndex = 298;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(423, 133);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 295;
            this.label3.Text = "إسم المصرف";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(430, 159);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 297;
            this.label4.Text = "الرقم 1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtANBNU103
            // 
            this.txtANBNU103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANBNU103.Location = new System.Drawing.Point(260, 156);
            this.txtANBNU103.Name = "txtANBNU103";
            this.txtANBNU103.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANBNU103.Size = new System.Drawing.Size(164, 20);
            this.txtANBNU103.TabIndex = 296;
            // 
            // rbExp00
            // 
            this.rbExp00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbExp00.BackColor = System.Drawing.Color.Beige;
            this.rbExp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbExp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbExp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbExp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbExp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbExp00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbExp00.Location = new System.Drawing.Point(527, 276);
            this.rbExp00.Name = "rbExp00";
            this.rbExp00.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbExp00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbExp00.Size = new System.Drawing.Size(234, 33);
            this.rbExp00.TabIndex = 1;
            this.rbExp00.Text = "معاينة النفقات الفعلية (نموذج 2)";
            this.rbExp00.UseVisualStyleBackColor = false;
            this.rbExp00.CheckedChanged += new System.EventHandler(this.rbExp00_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(635, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 19);
            this.label1.TabIndex = 39;
            this.label1.Text = "تقارير مجلس الأهل";
            // 
            // rbNamouzaj05
            // 
            this.rbNamouzaj05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj05.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj05.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj05.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj05.Location = new System.Drawing.Point(527, 206);
            this.rbNamouzaj05.Name = "rbNamouzaj05";
            this.rbNamouzaj05.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj05.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj05.TabIndex = 45;
            this.rbNamouzaj05.Text = "مشروع الموازنة (نموذج 5)";
            this.rbNamouzaj05.UseVisualStyleBackColor = false;
            this.rbNamouzaj05.CheckedChanged += new System.EventHandler(this.rbNamouzaj05_CheckedChanged);
            // 
            // rbNamouzaj04
            // 
            this.rbNamouzaj04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj04.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj04.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj04.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj04.Location = new System.Drawing.Point(527, 171);
            this.rbNamouzaj04.Name = "rbNamouzaj04";
            this.rbNamouzaj04.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj04.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj04.TabIndex = 44;
            this.rbNamouzaj04.Text = "قطع حساب (نموذج 4)";
            this.rbNamouzaj04.UseVisualStyleBackColor = false;
            this.rbNamouzaj04.CheckedChanged += new System.EventHandler(this.rbNamouzaj04_CheckedChanged);
            // 
            // rbNamouzaj06
            // 
            this.rbNamouzaj06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj06.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj06.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj06.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj06.Location = new System.Drawing.Point(527, 241);
            this.rbNamouzaj06.Name = "rbNamouzaj06";
            this.rbNamouzaj06.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj06.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj06.TabIndex = 46;
            this.rbNamouzaj06.Text = "حق إيداع وسحب أموال (نموذج 6)";
            this.rbNamouzaj06.UseVisualStyleBackColor = false;
            this.rbNamouzaj06.CheckedChanged += new System.EventHandler(this.rbNamouzaj06_CheckedChanged);
            // 
            // rbNamouzaj03
            // 
            this.rbNamouzaj03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj03.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj03.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj03.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj03.Location = new System.Drawing.Point(527, 136);
            this.rbNamouzaj03.Name = "rbNamouzaj03";
            this.rbNamouzaj03.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj03.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj03.TabIndex = 43;
            this.rbNamouzaj03.Text = "بيان النفقات الفعلية (نموذج 3)";
            this.rbNamouzaj03.UseVisualStyleBackColor = false;
            this.rbNamouzaj03.CheckedChanged += new System.EventHandler(this.rbNamouzaj03_CheckedChanged);
            // 
            // rbNamouzaj02
            // 
            this.rbNamouzaj02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj02.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj02.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj02.Location = new System.Drawing.Point(527, 101);
            this.rbNamouzaj02.Name = "rbNamouzaj02";
            this.rbNamouzaj02.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj02.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj02.TabIndex = 42;
            this.rbNamouzaj02.Text = "بيان المداخيل الفعلية (نموذج 2)";
            this.rbNamouzaj02.UseVisualStyleBackColor = false;
            this.rbNamouzaj02.CheckedChanged += new System.EventHandler(this.rbNamouzaj02_CheckedChanged);
            // 
            // rbNamouzaj01
            // 
            this.rbNamouzaj01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj01.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj01.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj01.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj01.Location = new System.Drawing.Point(527, 66);
            this.rbNamouzaj01.Name = "rbNamouzaj01";
            this.rbNamouzaj01.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj01.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj01.TabIndex = 41;
            this.rbNamouzaj01.Text = "الموافقة على مشروع الموازنة (نموذج 1)";
            this.rbNamouzaj01.UseVisualStyleBackColor = false;
            this.rbNamouzaj01.CheckedChanged += new System.EventHandler(this.rbNamouzaj01_CheckedChanged);
            // 
            // rbFP00
            // 
            this.rbFP00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFP00.BackColor = System.Drawing.Color.Beige;
            this.rbFP00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbFP00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbFP00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbFP00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbFP00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFP00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbFP00.Location = new System.Drawing.Point(527, 31);
            this.rbFP00.Name = "rbFP00";
            this.rbFP00.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbFP00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbFP00.Size = new System.Drawing.Size(234, 33);
            this.rbFP00.TabIndex = 40;
            this.rbFP00.Text = "الصفحة الأمامية";
            this.rbFP00.UseVisualStyleBackColor = false;
            this.rbFP00.CheckedChanged += new System.EventHandler(this.rbFP00_CheckedChanged);
            // 
            // txtANBANK06
            // 
            this.txtANBANK06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANBANK06.Location = new System.Drawing.Point(254, 130);
            this.txtANBANK06.Name = "txtANBANK06";
            this.txtANBANK06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANBANK06.Size = new System.Drawing.Size(164, 20);
            this.txtANBANK06.TabIndex = 309;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(417, 133);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 310;
            this.label10.Text = "إسم المصرف";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(424, 159);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 312;
            this.label11.Text = "الرقم 1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtANBNU106
            // 
            this.txtANBNU106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANBNU106.Location = new System.Drawing.Point(254, 156);
            this.txtANBNU106.Name = "txtANBNU106";
            this.txtANBNU106.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANBNU106.Size = new System.Drawing.Size(164, 20);
            this.txtANBNU106.TabIndex = 311;
            // 
            // butClearAN02
            // 
            this.butClearAN02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClearAN02.Location = new System.Drawing.Point(293, 234);
            this.butClearAN02.Name = "butClearAN02";
            this.butClearAN02.Size = new System.Drawing.Size(53, 25);
            this.butClearAN02.TabIndex = 308;
            this.butClearAN02.Text = "Clear";
            this.butClearAN02.UseVisualStyleBackColor = true;
            this.butClearAN02.Click += new System.EventHandler(this.butClearAN02_Click);
            // 
            // butSaveAN02
            // 
            this.butSaveAN02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveAN02.Location = new System.Drawing.Point(352, 234);
            this.butSaveAN02.Name = "butSaveAN02";
            this.butSaveAN02.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN02.TabIndex = 307;
            this.butSaveAN02.Text = "Save";
            this.butSaveAN02.UseVisualStyleBackColor = true;
            this.butSaveAN02.Click += new System.EventHandler(this.butSaveAN02_Click);
            // 
            // dtpANDATE02
            // 
            this.dtpANDATE02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpANDATE02.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE02.Location = new System.Drawing.Point(293, 208);
            this.dtpANDATE02.Name = "dtpANDATE02";
            this.dtpANDATE02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE02.RightToLeftLayout = true;
            this.dtpANDATE02.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE02.TabIndex = 304;
            this.dtpANDATE02.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(424, 211);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 306;
            this.label8.Text = "التاريخ :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkANDATE02
            // 
            this.chkANDATE02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkANDATE02.AutoSize = true;
            this.chkANDATE02.Location = new System.Drawing.Point(403, 211);
            this.chkANDATE02.Name = "chkANDATE02";
            this.chkANDATE02.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE02.TabIndex = 305;
            this.chkANDATE02.UseVisualStyleBackColor = true;
            this.chkANDATE02.CheckedChanged += new System.EventHandler(this.chkANDATE02_CheckedChanged);
            // 
            // txtANWNUM02
            // 
            this.txtANWNUM02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANWNUM02.Location = new System.Drawing.Point(293, 182);
            this.txtANWNUM02.Name = "txtANWNUM02";
            this.txtANWNUM02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANWNUM02.Size = new System.Drawing.Size(125, 20);
            this.txtANWNUM02.TabIndex = 302;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(424, 185);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 303;
            this.label7.Text = "الرقم الوارد";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butClearAN_MA_05
            // 
            this.butClearAN_MA_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClearAN_MA_05.Location = new System.Drawing.Point(293, 153);
            this.butClearAN_MA_05.Name = "butClearAN_MA_05";
            this.butClearAN_MA_05.Size = new System.Drawing.Size(53, 25);
            this.butClearAN_MA_05.TabIndex = 308;
            this.butClearAN_MA_05.Text = "Clear";
            this.butClearAN_MA_05.UseVisualStyleBackColor = true;
            this.butClearAN_MA_05.Click += new System.EventHandler(this.butClearAN_MA_05_Click);
            // 
            // butSaveAN_MA_05
            // 
            this.butSaveAN_MA_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveAN_MA_05.Location = new System.Drawing.Point(365, 153);
            this.butSaveAN_MA_05.Name = "butSaveAN_MA_05";
            this.butSaveAN_MA_05.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN_MA_05.TabIndex = 307;
            this.butSaveAN_MA_05.Text = "Save";
            this.butSaveAN_MA_05.UseVisualStyleBackColor = true;
            this.butSaveAN_MA_05.Click += new System.EventHandler(this.butSaveAN_MA_05_Click);
            // 
            // dtpANDATE_MA_05
            // 
            this.dtpANDATE_MA_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpANDATE_MA_05.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE_MA_05.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE_MA_05.Location = new System.Drawing.Point(293, 127);
            this.dtpANDATE_MA_05.Name = "dtpANDATE_MA_05";
            this.dtpANDATE_MA_05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE_MA_05.RightToLeftLayout = true;
            this.dtpANDATE_MA_05.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE_MA_05.TabIndex = 304;
            this.dtpANDATE_MA_05.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(424, 130);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 306;
            this.label9.Text = "التاريخ :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkANDATE_MA_05
            // 
            this.chkANDATE_MA_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkANDATE_MA_05.AutoSize = true;
            this.chkANDATE_MA_05.Location = new System.Drawing.Point(403, 130);
            this.chkANDATE_MA_05.Name = "chkANDATE_MA_05";
            this.chkANDATE_MA_05.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE_MA_05.TabIndex = 305;
            this.chkANDATE_MA_05.UseVisualStyleBackColor = true;
            this.chkANDATE_MA_05.CheckedChanged += new System.EventHandler(this.chkANDATE_MA_05_CheckedChanged);
            // 
            // dtpExp00
            // 
            this.dtpExp00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExp00.CustomFormat = "dd/MM/yyyy";
            this.dtpExp00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExp00.Location = new System.Drawing.Point(293, 127);
            this.dtpExp00.Name = "dtpExp00";
            this.dtpExp00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpExp00.RightToLeftLayout = true;
            this.dtpExp00.Size = new System.Drawing.Size(105, 20);
            this.dtpExp00.TabIndex = 304;
            this.dtpExp00.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(424, 130);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 306;
            this.label12.Text = "التاريخ :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkExp00
            // 
            this.chkExp00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExp00.AutoSize = true;
            this.chkExp00.Location = new System.Drawing.Point(403, 130);
            this.chkExp00.Name = "chkExp00";
            this.chkExp00.Size = new System.Drawing.Size(15, 14);
            this.chkExp00.TabIndex = 305;
            this.chkExp00.UseVisualStyleBackColor = true;
            this.chkExp00.CheckedChanged += new System.EventHandler(this.chkExp00_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rbBankInterest);
            this.panel2.Controls.Add(this.rbIncomes);
            this.panel2.Controls.Add(this.pic01);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.rbNamouzaj14over10);
            this.panel2.Controls.Add(this.rbNamouzaj1over1);
            this.panel2.Controls.Add(this.rbNamouzaj1over7);
            this.panel2.Controls.Add(this.rbInvoices00);
            this.panel2.Controls.Add(this.rbFP00);
            this.panel2.Controls.Add(this.rbNamouzaj01);
            this.panel2.Controls.Add(this.rbNamouzaj02);
            this.panel2.Controls.Add(this.rbNamouzaj03);
            this.panel2.Controls.Add(this.rbNamouzaj06);
            this.panel2.Controls.Add(this.rbNamouzaj04);
            this.panel2.Controls.Add(this.rbNamouzaj05);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.rbExp00);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 482);
            this.panel2.TabIndex = 63;
            // 
            // rbBankInterest
            // 
            this.rbBankInterest.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankInterest.BackColor = System.Drawing.Color.Beige;
            this.rbBankInterest.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbBankInterest.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbBankInterest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbBankInterest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbBankInterest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbBankInterest.Location = new System.Drawing.Point(287, 66);
            this.rbBankInterest.Name = "rbBankInterest";
            this.rbBankInterest.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbBankInterest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbBankInterest.Size = new System.Drawing.Size(234, 33);
            this.rbBankInterest.TabIndex = 326;
            this.rbBankInterest.Text = " بيان  بالفوائد المصرفية المفصلة";
            this.rbBankInterest.UseVisualStyleBackColor = false;
            this.rbBankInterest.CheckedChanged += new System.EventHandler(this.rbBankInterest_CheckedChanged);
            // 
            // rbIncomes
            // 
            this.rbIncomes.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIncomes.BackColor = System.Drawing.Color.Beige;
            this.rbIncomes.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbIncomes.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbIncomes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbIncomes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbIncomes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIncomes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbIncomes.Location = new System.Drawing.Point(287, 31);
            this.rbIncomes.Name = "rbIncomes";
            this.rbIncomes.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbIncomes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbIncomes.Size = new System.Drawing.Size(234, 33);
            this.rbIncomes.TabIndex = 325;
            this.rbIncomes.Text = " بيان  بالمداخيل الفعلية المفصلة";
            this.rbIncomes.UseVisualStyleBackColor = false;
            this.rbIncomes.CheckedChanged += new System.EventHandler(this.rbIncomes_CheckedChanged);
            // 
            // pic01
            // 
            this.pic01.BackColor = System.Drawing.Color.Transparent;
            this.pic01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic01.Location = new System.Drawing.Point(762, 31);
            this.pic01.Name = "pic01";
            this.pic01.Size = new System.Drawing.Size(19, 33);
            this.pic01.TabIndex = 324;
            this.pic01.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(7, 101);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 348);
            this.panel1.TabIndex = 323;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbcFP00);
            this.tbc.Controls.Add(this.tbcNamouzaj01);
            this.tbc.Controls.Add(this.tbcNamouzaj02);
            this.tbc.Controls.Add(this.tbcNamouzaj_MA_05);
            this.tbc.Controls.Add(this.tbcNamouzaj06);
            this.tbc.Controls.Add(this.tbcExp00);
            this.tbc.Controls.Add(this.tbcInvoices);
            this.tbc.Controls.Add(this.tbcAN1Over1);
            this.tbc.Controls.Add(this.tbcIncome);
            this.tbc.ItemSize = new System.Drawing.Size(48, 25);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(522, 357);
            this.tbc.TabIndex = 322;
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.Location = new System.Drawing.Point(4, 29);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(514, 324);
            this.tbc00.TabIndex = 2;
            this.tbc00.Text = "tbc00";
            // 
            // tbcFP00
            // 
            this.tbcFP00.BackColor = System.Drawing.Color.Beige;
            this.tbcFP00.Controls.Add(this.txtExANWNUM_FP00);
            this.tbcFP00.Controls.Add(this.panel4);
            this.tbcFP00.Controls.Add(this.label15);
            this.tbcFP00.Controls.Add(this.butClearFP00);
            this.tbcFP00.Controls.Add(this.chkANDATE_FP00);
            this.tbcFP00.Controls.Add(this.butSaveFP00);
            this.tbcFP00.Controls.Add(this.label16);
            this.tbcFP00.Controls.Add(this.dtpANDATE_FP00);
            this.tbcFP00.Location = new System.Drawing.Point(4, 29);
            this.tbcFP00.Name = "tbcFP00";
            this.tbcFP00.Size = new System.Drawing.Size(514, 324);
            this.tbcFP00.TabIndex = 3;
            this.tbcFP00.Text = "tbcFP00";
            // 
            // txtExANWNUM_FP00
            // 
            this.txtExANWNUM_FP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExANWNUM_FP00.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExANWNUM_FP00.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExANWNUM_FP00.BackColor = System.Drawing.Color.White;
            this.txtExANWNUM_FP00.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExANWNUM_FP00.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExANWNUM_FP00.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExANWNUM_FP00.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExANWNUM_FP00.Location = new System.Drawing.Point(293, 128);
            this.txtExANWNUM_FP00.MaxLength = 32767;
            this.txtExANWNUM_FP00.Name = "txtExANWNUM_FP00";
            this.txtExANWNUM_FP00.ReadOnly = false;
            this.txtExANWNUM_FP00.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExANWNUM_FP00.Size = new System.Drawing.Size(124, 22);
            this.txtExANWNUM_FP00.TabIndex = 322;
            this.txtExANWNUM_FP00.text = "";
            this.txtExANWNUM_FP00.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label20);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(514, 60);
            this.panel4.TabIndex = 321;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label20.ForeColor = System.Drawing.Color.SteelBlue;
            this.label20.Location = new System.Drawing.Point(379, 21);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(119, 17);
            this.label20.TabIndex = 315;
            this.label20.Text = "الصفحة الأمامية";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(423, 132);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 310;
            this.label15.Text = "رقم صادر:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butClearFP00
            // 
            this.butClearFP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClearFP00.Location = new System.Drawing.Point(293, 182);
            this.butClearFP00.Name = "butClearFP00";
            this.butClearFP00.Size = new System.Drawing.Size(53, 25);
            this.butClearFP00.TabIndex = 308;
            this.butClearFP00.Text = "Clear";
            this.butClearFP00.UseVisualStyleBackColor = true;
            this.butClearFP00.Click += new System.EventHandler(this.butClearFP00_Click);
            // 
            // chkANDATE_FP00
            // 
            this.chkANDATE_FP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkANDATE_FP00.AutoSize = true;
            this.chkANDATE_FP00.Location = new System.Drawing.Point(403, 159);
            this.chkANDATE_FP00.Name = "chkANDATE_FP00";
            this.chkANDATE_FP00.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE_FP00.TabIndex = 305;
            this.chkANDATE_FP00.UseVisualStyleBackColor = true;
            this.chkANDATE_FP00.CheckedChanged += new System.EventHandler(this.chkANDATE_FP00_CheckedChanged);
            // 
            // butSaveFP00
            // 
            this.butSaveFP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveFP00.Location = new System.Drawing.Point(364, 182);
            this.butSaveFP00.Name = "butSaveFP00";
            this.butSaveFP00.Size = new System.Drawing.Size(53, 25);
            this.butSaveFP00.TabIndex = 307;
            this.butSaveFP00.Text = "Save";
            this.butSaveFP00.UseVisualStyleBackColor = true;
            this.butSaveFP00.Click += new System.EventHandler(this.butSaveFP00_Click);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(423, 157);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(44, 13);
            this.label16.TabIndex = 306;
            this.label16.Text = "التاريخ :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpANDATE_FP00
            // 
            this.dtpANDATE_FP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpANDATE_FP00.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE_FP00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE_FP00.Location = new System.Drawing.Point(293, 156);
            this.dtpANDATE_FP00.Name = "dtpANDATE_FP00";
            this.dtpANDATE_FP00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE_FP00.RightToLeftLayout = true;
            this.dtpANDATE_FP00.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE_FP00.TabIndex = 304;
            this.dtpANDATE_FP00.Visible = false;
            // 
            // tbcNamouzaj01
            // 
            this.tbcNamouzaj01.BackColor = System.Drawing.Color.Beige;
            this.tbcNamouzaj01.Controls.Add(this.txtExANWNUM01);
            this.tbcNamouzaj01.Controls.Add(this.panel7);
            this.tbcNamouzaj01.Controls.Add(this.butClearAN01);
            this.tbcNamouzaj01.Controls.Add(this.butSaveAN01);
            this.tbcNamouzaj01.Controls.Add(this.txtANDESC01);
            this.tbcNamouzaj01.Controls.Add(this.label2);
            this.tbcNamouzaj01.Controls.Add(this.lblWairidNum);
            this.tbcNamouzaj01.Controls.Add(this.dtpANDATE01);
            this.tbcNamouzaj01.Controls.Add(this.lblDate00);
            this.tbcNamouzaj01.Controls.Add(this.chkANDATE01);
            this.tbcNamouzaj01.Location = new System.Drawing.Point(4, 29);
            this.tbcNamouzaj01.Name = "tbcNamouzaj01";
            this.tbcNamouzaj01.Size = new System.Drawing.Size(514, 324);
            this.tbcNamouzaj01.TabIndex = 4;
            this.tbcNamouzaj01.Text = "tbcNamouzaj01";
            // 
            // txtExANWNUM01
            // 
            this.txtExANWNUM01.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtExANWNUM01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExANWNUM01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExANWNUM01.BackColor = System.Drawing.Color.White;
            this.txtExANWNUM01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExANWNUM01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExANWNUM01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExANWNUM01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExANWNUM01.Location = new System.Drawing.Point(130, 246);
            this.txtExANWNUM01.MaxLength = 32767;
            this.txtExANWNUM01.Name = "txtExANWNUM01";
            this.txtExANWNUM01.ReadOnly = false;
            this.txtExANWNUM01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExANWNUM01.Size = new System.Drawing.Size(72, 22);
            this.txtExANWNUM01.TabIndex = 325;
            this.txtExANWNUM01.text = "";
            this.txtExANWNUM01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label23);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(514, 60);
            this.panel7.TabIndex = 324;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label23.ForeColor = System.Drawing.Color.SteelBlue;
            this.label23.Location = new System.Drawing.Point(183, 21);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(315, 22);
            this.label23.TabIndex = 315;
            this.label23.Text = "الموافقة على مشروع الموازنة (نموذج 1)";
            // 
            // tbcNamouzaj02
            // 
            this.tbcNamouzaj02.BackColor = System.Drawing.Color.Beige;
            this.tbcNamouzaj02.Controls.Add(this.panel8);
            this.tbcNamouzaj02.Controls.Add(this.butClearAN03);
            this.tbcNamouzaj02.Controls.Add(this.butSaveAN03);
            this.tbcNamouzaj02.Controls.Add(this.txtANBANK03);
            this.tbcNamouzaj02.Controls.Add(this.dtpANDATE03);
            this.tbcNamouzaj02.Controls.Add(this.txtANBNU103);
            this.tbcNamouzaj02.Controls.Add(this.label6);
            this.tbcNamouzaj02.Controls.Add(this.label4);
            this.tbcNamouzaj02.Controls.Add(this.chkANDATE03);
            this.tbcNamouzaj02.Controls.Add(this.label3);
            this.tbcNamouzaj02.Controls.Add(this.label5);
            this.tbcNamouzaj02.Controls.Add(this.txtANBNU203);
            this.tbcNamouzaj02.Location = new System.Drawing.Point(4, 29);
            this.tbcNamouzaj02.Name = "tbcNamouzaj02";
            this.tbcNamouzaj02.Size = new System.Drawing.Size(514, 324);
            this.tbcNamouzaj02.TabIndex = 5;
            this.tbcNamouzaj02.Text = "tbcNamouzaj02";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label24);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(514, 60);
            this.panel8.TabIndex = 325;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label24.ForeColor = System.Drawing.Color.SteelBlue;
            this.label24.Location = new System.Drawing.Point(241, 21);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(257, 17);
            this.label24.TabIndex = 315;
            this.label24.Text = "بيان المداخيل الفعلية (نموذج 2)";
            // 
            // tbcNamouzaj_MA_05
            // 
            this.tbcNamouzaj_MA_05.BackColor = System.Drawing.Color.Beige;
            this.tbcNamouzaj_MA_05.Controls.Add(this.panel6);
            this.tbcNamouzaj_MA_05.Controls.Add(this.butClearAN_MA_05);
            this.tbcNamouzaj_MA_05.Controls.Add(this.butSaveAN_MA_05);
            this.tbcNamouzaj_MA_05.Controls.Add(this.label9);
            this.tbcNamouzaj_MA_05.Controls.Add(this.dtpANDATE_MA_05);
            this.tbcNamouzaj_MA_05.Controls.Add(this.chkANDATE_MA_05);
            this.tbcNamouzaj_MA_05.Location = new System.Drawing.Point(4, 29);
            this.tbcNamouzaj_MA_05.Name = "tbcNamouzaj_MA_05";
            this.tbcNamouzaj_MA_05.Size = new System.Drawing.Size(514, 324);
            this.tbcNamouzaj_MA_05.TabIndex = 6;
            this.tbcNamouzaj_MA_05.Text = "tbcNamouzaj_MA_05";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label22);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(514, 60);
            this.panel6.TabIndex = 323;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label22.ForeColor = System.Drawing.Color.SteelBlue;
            this.label22.Location = new System.Drawing.Point(299, 21);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(199, 17);
            this.label22.TabIndex = 315;
            this.label22.Text = "مشروع الموازنة (نموذج 5)";
            // 
            // tbcNamouzaj06
            // 
            this.tbcNamouzaj06.BackColor = System.Drawing.Color.Beige;
            this.tbcNamouzaj06.Controls.Add(this.panel9);
            this.tbcNamouzaj06.Controls.Add(this.txtANBANK06);
            this.tbcNamouzaj06.Controls.Add(this.label10);
            this.tbcNamouzaj06.Controls.Add(this.label11);
            this.tbcNamouzaj06.Controls.Add(this.label7);
            this.tbcNamouzaj06.Controls.Add(this.txtANBNU106);
            this.tbcNamouzaj06.Controls.Add(this.txtANWNUM02);
            this.tbcNamouzaj06.Controls.Add(this.butClearAN02);
            this.tbcNamouzaj06.Controls.Add(this.chkANDATE02);
            this.tbcNamouzaj06.Controls.Add(this.butSaveAN02);
            this.tbcNamouzaj06.Controls.Add(this.label8);
            this.tbcNamouzaj06.Controls.Add(this.dtpANDATE02);
            this.tbcNamouzaj06.Location = new System.Drawing.Point(4, 29);
            this.tbcNamouzaj06.Name = "tbcNamouzaj06";
            this.tbcNamouzaj06.Size = new System.Drawing.Size(514, 324);
            this.tbcNamouzaj06.TabIndex = 7;
            this.tbcNamouzaj06.Text = "tbcNamouzaj06";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label25);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(514, 60);
            this.panel9.TabIndex = 326;
            this.panel9.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label25.ForeColor = System.Drawing.Color.SteelBlue;
            this.label25.Location = new System.Drawing.Point(279, 21);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(219, 17);
            this.label25.TabIndex = 315;
            this.label25.Text = "حق إيداع وسحب أموال (نموذج 6)";
            // 
            // tbcExp00
            // 
            this.tbcExp00.BackColor = System.Drawing.Color.Beige;
            this.tbcExp00.Controls.Add(this.panel3);
            this.tbcExp00.Controls.Add(this.dtpExp00);
            this.tbcExp00.Controls.Add(this.label12);
            this.tbcExp00.Controls.Add(this.chkExp00);
            this.tbcExp00.Location = new System.Drawing.Point(4, 29);
            this.tbcExp00.Name = "tbcExp00";
            this.tbcExp00.Size = new System.Drawing.Size(514, 324);
            this.tbcExp00.TabIndex = 8;
            this.tbcExp00.Text = "tbcExp00";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label19);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(514, 60);
            this.panel3.TabIndex = 320;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label19.ForeColor = System.Drawing.Color.SteelBlue;
            this.label19.Location = new System.Drawing.Point(286, 21);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(212, 17);
            this.label19.TabIndex = 315;
            this.label19.Text = "معاينة النفقات الفعلية (نموذج 2)";
            // 
            // tbcInvoices
            // 
            this.tbcInvoices.BackColor = System.Drawing.Color.Beige;
            this.tbcInvoices.Controls.Add(this.panel5);
            this.tbcInvoices.Controls.Add(this.dtpTDate00);
            this.tbcInvoices.Controls.Add(this.dtpFDate00);
            this.tbcInvoices.Controls.Add(this.label18);
            this.tbcInvoices.Controls.Add(this.label17);
            this.tbcInvoices.Location = new System.Drawing.Point(4, 29);
            this.tbcInvoices.Name = "tbcInvoices";
            this.tbcInvoices.Size = new System.Drawing.Size(514, 324);
            this.tbcInvoices.TabIndex = 9;
            this.tbcInvoices.Text = "tbcInvoices";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label21);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(514, 60);
            this.panel5.TabIndex = 322;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label21.ForeColor = System.Drawing.Color.SteelBlue;
            this.label21.Location = new System.Drawing.Point(276, 21);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(222, 17);
            this.label21.TabIndex = 315;
            this.label21.Text = "بيان بالانفقات المفصلة (المدفوعات)";
            // 
            // dtpTDate00
            // 
            this.dtpTDate00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTDate00.CustomFormat = "dd/MM/yyyy";
            this.dtpTDate00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTDate00.Location = new System.Drawing.Point(308, 156);
            this.dtpTDate00.Name = "dtpTDate00";
            this.dtpTDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpTDate00.RightToLeftLayout = true;
            this.dtpTDate00.Size = new System.Drawing.Size(105, 20);
            this.dtpTDate00.TabIndex = 246;
            // 
            // dtpFDate00
            // 
            this.dtpFDate00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFDate00.CustomFormat = "dd/MM/yyyy";
            this.dtpFDate00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFDate00.Location = new System.Drawing.Point(308, 130);
            this.dtpFDate00.Name = "dtpFDate00";
            this.dtpFDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpFDate00.RightToLeftLayout = true;
            this.dtpFDate00.Size = new System.Drawing.Size(105, 20);
            this.dtpFDate00.TabIndex = 243;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(419, 158);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(26, 13);
            this.label18.TabIndex = 245;
            this.label18.Text = "الى:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(419, 132);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(22, 13);
            this.label17.TabIndex = 242;
            this.label17.Text = "من:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbcAN1Over1
            // 
            this.tbcAN1Over1.BackColor = System.Drawing.Color.Beige;
            this.tbcAN1Over1.Controls.Add(this.txtExANWNUM1Over1);
            this.tbcAN1Over1.Controls.Add(this.pnlDate);
            this.tbcAN1Over1.Controls.Add(this.butClearAN1Over1);
            this.tbcAN1Over1.Controls.Add(this.butSaveAN1Over1);
            this.tbcAN1Over1.Controls.Add(this.dtpANDATE1Over1);
            this.tbcAN1Over1.Controls.Add(this.label14);
            this.tbcAN1Over1.Controls.Add(this.label13);
            this.tbcAN1Over1.Controls.Add(this.chkANDATE1Over1);
            this.tbcAN1Over1.Location = new System.Drawing.Point(4, 29);
            this.tbcAN1Over1.Name = "tbcAN1Over1";
            this.tbcAN1Over1.Size = new System.Drawing.Size(514, 324);
            this.tbcAN1Over1.TabIndex = 10;
            this.tbcAN1Over1.Text = "tbcAN1Over1";
            // 
            // txtExANWNUM1Over1
            // 
            this.txtExANWNUM1Over1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExANWNUM1Over1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExANWNUM1Over1.BackColor = System.Drawing.Color.White;
            this.txtExANWNUM1Over1.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtExANWNUM1Over1.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExANWNUM1Over1.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExANWNUM1Over1.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExANWNUM1Over1.Location = new System.Drawing.Point(293, 128);
            this.txtExANWNUM1Over1.MaxLength = 32767;
            this.txtExANWNUM1Over1.Name = "txtExANWNUM1Over1";
            this.txtExANWNUM1Over1.ReadOnly = false;
            this.txtExANWNUM1Over1.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExANWNUM1Over1.Size = new System.Drawing.Size(125, 22);
            this.txtExANWNUM1Over1.TabIndex = 320;
            this.txtExANWNUM1Over1.text = "";
            this.txtExANWNUM1Over1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.lbl_tbcDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new System.Drawing.Point(0, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(514, 60);
            this.pnlDate.TabIndex = 319;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // lbl_tbcDate
            // 
            this.lbl_tbcDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tbcDate.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tbcDate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lbl_tbcDate.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_tbcDate.Location = new System.Drawing.Point(245, 21);
            this.lbl_tbcDate.Name = "lbl_tbcDate";
            this.lbl_tbcDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_tbcDate.Size = new System.Drawing.Size(253, 17);
            this.lbl_tbcDate.TabIndex = 315;
            this.lbl_tbcDate.Text = "طلب الرقابة المؤخرة على فواتير الإنفاق";
            // 
            // butClearAN1Over1
            // 
            this.butClearAN1Over1.Location = new System.Drawing.Point(293, 182);
            this.butClearAN1Over1.Name = "butClearAN1Over1";
            this.butClearAN1Over1.Size = new System.Drawing.Size(53, 25);
            this.butClearAN1Over1.TabIndex = 318;
            this.butClearAN1Over1.Text = "Clear";
            this.butClearAN1Over1.UseVisualStyleBackColor = true;
            this.butClearAN1Over1.Click += new System.EventHandler(this.butClearAN1Over1_Click);
            // 
            // butSaveAN1Over1
            // 
            this.butSaveAN1Over1.Location = new System.Drawing.Point(365, 182);
            this.butSaveAN1Over1.Name = "butSaveAN1Over1";
            this.butSaveAN1Over1.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN1Over1.TabIndex = 317;
            this.butSaveAN1Over1.Text = "Save";
            this.butSaveAN1Over1.UseVisualStyleBackColor = true;
            this.butSaveAN1Over1.Click += new System.EventHandler(this.butSaveAN1Over1_Click);
            // 
            // dtpANDATE1Over1
            // 
            this.dtpANDATE1Over1.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE1Over1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE1Over1.Location = new System.Drawing.Point(293, 156);
            this.dtpANDATE1Over1.Name = "dtpANDATE1Over1";
            this.dtpANDATE1Over1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE1Over1.RightToLeftLayout = true;
            this.dtpANDATE1Over1.Size = new System.Drawing.Size(105, 20);
            this.dtpANDATE1Over1.TabIndex = 314;
            this.dtpANDATE1Over1.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(424, 133);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 313;
            this.label14.Text = "الرقم الوارد";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(424, 159);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 316;
            this.label13.Text = "التاريخ :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkANDATE1Over1
            // 
            this.chkANDATE1Over1.AutoSize = true;
            this.chkANDATE1Over1.Location = new System.Drawing.Point(403, 159);
            this.chkANDATE1Over1.Name = "chkANDATE1Over1";
            this.chkANDATE1Over1.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE1Over1.TabIndex = 315;
            this.chkANDATE1Over1.UseVisualStyleBackColor = true;
            this.chkANDATE1Over1.CheckedChanged += new System.EventHandler(this.chkANDATE1Over1_CheckedChanged);
            // 
            // rbNamouzaj14over10
            // 
            this.rbNamouzaj14over10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj14over10.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj14over10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj14over10.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj14over10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj14over10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj14over10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj14over10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj14over10.Location = new System.Drawing.Point(527, 416);
            this.rbNamouzaj14over10.Name = "rbNamouzaj14over10";
            this.rbNamouzaj14over10.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj14over10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj14over10.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj14over10.TabIndex = 320;
            this.rbNamouzaj14over10.Text = "بيان نفقات الفصول";
            this.rbNamouzaj14over10.UseVisualStyleBackColor = false;
            this.rbNamouzaj14over10.CheckedChanged += new System.EventHandler(this.rbNamouzaj14over10_CheckedChanged);
            // 
            // rbNamouzaj1over1
            // 
            this.rbNamouzaj1over1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj1over1.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj1over1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj1over1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj1over1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj1over1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj1over1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj1over1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj1over1.Location = new System.Drawing.Point(527, 381);
            this.rbNamouzaj1over1.Name = "rbNamouzaj1over1";
            this.rbNamouzaj1over1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamouzaj1over1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj1over1.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj1over1.TabIndex = 311;
            this.rbNamouzaj1over1.Text = "طلب الرقابة المؤخرة على فواتير الإنفاق";
            this.rbNamouzaj1over1.UseVisualStyleBackColor = false;
            this.rbNamouzaj1over1.CheckedChanged += new System.EventHandler(this.rbNamouzaj1over1_CheckedChanged);
            // 
            // rbNamouzaj1over7
            // 
            this.rbNamouzaj1over7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamouzaj1over7.BackColor = System.Drawing.Color.Beige;
            this.rbNamouzaj1over7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamouzaj1over7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamouzaj1over7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamouzaj1over7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamouzaj1over7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamouzaj1over7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamouzaj1over7.Location = new System.Drawing.Point(527, 346);
            this.rbNamouzaj1over7.Name = "rbNamouzaj1over7";
            this.rbNamouzaj1over7.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.rbNamouzaj1over7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamouzaj1over7.Size = new System.Drawing.Size(234, 33);
            this.rbNamouzaj1over7.TabIndex = 310;
            this.rbNamouzaj1over7.Text = "نقل إعتماد من فصل الى فصل (نموذج 1/7)";
            this.rbNamouzaj1over7.UseVisualStyleBackColor = false;
            this.rbNamouzaj1over7.CheckedChanged += new System.EventHandler(this.rbNamouzaj1over7_CheckedChanged);
            // 
            // rbInvoices00
            // 
            this.rbInvoices00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoices00.BackColor = System.Drawing.Color.Beige;
            this.rbInvoices00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbInvoices00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbInvoices00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbInvoices00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbInvoices00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoices00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbInvoices00.Location = new System.Drawing.Point(527, 311);
            this.rbInvoices00.Name = "rbInvoices00";
            this.rbInvoices00.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbInvoices00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbInvoices00.Size = new System.Drawing.Size(234, 33);
            this.rbInvoices00.TabIndex = 307;
            this.rbInvoices00.Text = " بيان  بالفواتير";
            this.rbInvoices00.UseVisualStyleBackColor = false;
            this.rbInvoices00.CheckedChanged += new System.EventHandler(this.rbInvoices00_CheckedChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 501);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 67;
            this.picLogo.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.Controls.Add(this.butExtract00);
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 517);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(814, 50);
            this.pnlBottom.TabIndex = 62;
            // 
            // butExtract00
            // 
            this.butExtract00.BackColor = System.Drawing.Color.Beige;
            this.butExtract00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExtract00.Image = ((System.Drawing.Image)(resources.GetObject("butExtract00.Image")));
            this.butExtract00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract00.Location = new System.Drawing.Point(621, 2);
            this.butExtract00.Name = "butExtract00";
            this.butExtract00.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.butExtract00.Size = new System.Drawing.Size(119, 36);
            this.butExtract00.TabIndex = 65;
            this.butExtract00.Text = "Excel";
            this.butExtract00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExtract00.UseVisualStyleBackColor = false;
            this.butExtract00.Click += new System.EventHandler(this.butExtract00_Click);
            // 
            // butCancel00
            // 
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(400, 2);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 29;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // tbcIncome
            // 
            this.tbcIncome.Controls.Add(this.panel10);
            this.tbcIncome.Controls.Add(this.dtpIncome);
            this.tbcIncome.Controls.Add(this.label26);
            this.tbcIncome.Location = new System.Drawing.Point(4, 29);
            this.tbcIncome.Name = "tbcIncome";
            this.tbcIncome.Size = new System.Drawing.Size(514, 324);
            this.tbcIncome.TabIndex = 11;
            this.tbcIncome.Text = "tbcIncome";
            this.tbcIncome.UseVisualStyleBackColor = true;
            // 
            // dtpIncome
            // 
            this.dtpIncome.CustomFormat = "dd/MM/yyyy";
            this.dtpIncome.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncome.Location = new System.Drawing.Point(246, 116);
            this.dtpIncome.Name = "dtpIncome";
            this.dtpIncome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpIncome.RightToLeftLayout = true;
            this.dtpIncome.Size = new System.Drawing.Size(105, 20);
            this.dtpIncome.TabIndex = 317;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(357, 119);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(44, 13);
            this.label26.TabIndex = 319;
            this.label26.Text = "التاريخ :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label27);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(514, 60);
            this.panel10.TabIndex = 320;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(245, 21);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(253, 17);
            this.label27.TabIndex = 315;
            this.label27.Text = " بيان  بالمداخيل الفعلية المفصلة";
            // 
            // frmReports_MA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 567);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.butPrint00);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmReports_MA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بيانات";
            this.Load += new System.EventHandler(this.frmReports_MA_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbcFP00.ResumeLayout(false);
            this.tbcFP00.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tbcNamouzaj01.ResumeLayout(false);
            this.tbcNamouzaj01.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tbcNamouzaj02.ResumeLayout(false);
            this.tbcNamouzaj02.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.tbcNamouzaj_MA_05.ResumeLayout(false);
            this.tbcNamouzaj_MA_05.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tbcNamouzaj06.ResumeLayout(false);
            this.tbcNamouzaj06.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tbcExp00.ResumeLayout(false);
            this.tbcExp00.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tbcInvoices.ResumeLayout(false);
            this.tbcInvoices.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tbcAN1Over1.ResumeLayout(false);
            this.tbcAN1Over1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.tbcIncome.ResumeLayout(false);
            this.tbcIncome.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
