using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using CSSControls;

namespace MelvoLio
{
    public partial class frmReports : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.rbNamusaj01 = new System.Windows.Forms.RadioButton();
            this.rbNamusaj02 = new System.Windows.Forms.RadioButton();
            this.rbNamusaj03 = new System.Windows.Forms.RadioButton();
            this.rbNamusaj04 = new System.Windows.Forms.RadioButton();
            this.rbInvoices = new System.Windows.Forms.RadioButton();
            this.rbExpenses = new System.Windows.Forms.RadioButton();
            this.rbBudget = new System.Windows.Forms.RadioButton();
            this.butPrint00 = new System.Windows.Forms.Button();
            this.dtpTDate00 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpFDate00 = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbBankFees = new System.Windows.Forms.RadioButton();
            this.rbBankInterest = new System.Windows.Forms.RadioButton();
            this.pic01 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.tbcDate = new System.Windows.Forms.TabPage();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lbl_tbcDate = new System.Windows.Forms.Label();
            this.tbcHares = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.combAGTOBB00 = new CSSControls.ComboBoxN();
            this.tbcSeasBand = new System.Windows.Forms.TabPage();
            this.pnlSeasBand = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.combSAEBANB00 = new CSSControls.ComboBoxN();
            this.combSACNUMB00 = new CSSControls.ComboBoxN();
            this.tbcNamouzaj05 = new System.Windows.Forms.TabPage();
            this.pnlNamouzaj05 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtANWNUM05 = new System.Windows.Forms.TextBox();
            this.lblWairidNum = new System.Windows.Forms.Label();
            this.chkANDATE05 = new System.Windows.Forms.CheckBox();
            this.butClearAN05 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.butSaveAN05 = new System.Windows.Forms.Button();
            this.dtpANDATE05 = new System.Windows.Forms.DateTimePicker();
            this.tbcFP00 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.butSaveFP00 = new System.Windows.Forms.Button();
            this.txtANWNUM_FP00 = new System.Windows.Forms.TextBox();
            this.dtpANDATE_FP00 = new System.Windows.Forms.DateTimePicker();
            this.butClearFP00 = new System.Windows.Forms.Button();
            this.chkANDATE_FP00 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbcGetOK = new System.Windows.Forms.TabPage();
            this.pnlGetOK = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtANWNUM_GetOK00 = new System.Windows.Forms.TextBox();
            this.chkANDATE_GetOK00 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.butClearGetOK00 = new System.Windows.Forms.Button();
            this.dtpANDATE_GetOK00 = new System.Windows.Forms.DateTimePicker();
            this.butSaveGetOK00 = new System.Windows.Forms.Button();
            this.tbcIncome = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.dtpIncome = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.rbIncomes = new System.Windows.Forms.RadioButton();
            this.rbNamusaj05 = new System.Windows.Forms.RadioButton();
            this.rbGetOK = new System.Windows.Forms.RadioButton();
            this.rbFP00 = new System.Windows.Forms.RadioButton();
            this.rbNamusaj08 = new System.Windows.Forms.RadioButton();
            this.rbSeasBand = new System.Windows.Forms.RadioButton();
            this.rbHares = new System.Windows.Forms.RadioButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butExtract00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).BeginInit();
            this.panel1.SuspendLayout();
            this.tbc.SuspendLayout();
            this.tbcDate.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.tbcHares.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbcSeasBand.SuspendLayout();
            this.pnlSeasBand.SuspendLayout();
            this.tbcNamouzaj05.SuspendLayout();
            this.pnlNamouzaj05.SuspendLayout();
            this.tbcFP00.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbcGetOK.SuspendLayout();
            this.pnlGetOK.SuspendLayout();
            this.tbcIncome.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // rbNamusaj01
            // 
            this.rbNamusaj01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj01.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj01.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj01.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj01.Location = new System.Drawing.Point(566, 22);
            this.rbNamusaj01.Name = "rbNamusaj01";
            this.rbNamusaj01.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj01.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj01.TabIndex = 0;
            this.rbNamusaj01.Text = "معاينة بالمداخيل الفعلية (نموذج 1)";
            this.rbNamusaj01.UseVisualStyleBackColor = false;
            this.rbNamusaj01.CheckedChanged += new System.EventHandler(this.rbNamusaj01_CheckedChanged);
            // 
            // rbNamusaj02
            // 
            this.rbNamusaj02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj02.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj02.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj02.Location = new System.Drawing.Point(566, 57);
            this.rbNamusaj02.Name = "rbNamusaj02";
            this.rbNamusaj02.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj02.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj02.TabIndex = 1;
            this.rbNamusaj02.Text = "معاينة النفقات الفعلية (نموذج 2)";
            this.rbNamusaj02.UseVisualStyleBackColor = false;
            this.rbNamusaj02.CheckedChanged += new System.EventHandler(this.rbNamusaj02_CheckedChanged);
            // 
            // rbNamusaj03
            // 
            this.rbNamusaj03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj03.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj03.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj03.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj03.Location = new System.Drawing.Point(566, 92);
            this.rbNamusaj03.Name = "rbNamusaj03";
            this.rbNamusaj03.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj03.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj03.TabIndex = 2;
            this.rbNamusaj03.Text = "معاينة قطع الحساب (نموذج 3)";
            this.rbNamusaj03.UseVisualStyleBackColor = false;
            this.rbNamusaj03.CheckedChanged += new System.EventHandler(this.rbNamusaj03_CheckedChanged);
            // 
            // rbNamusaj04
            // 
            this.rbNamusaj04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj04.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj04.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj04.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj04.Location = new System.Drawing.Point(566, 127);
            this.rbNamusaj04.Name = "rbNamusaj04";
            this.rbNamusaj04.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj04.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj04.TabIndex = 3;
            this.rbNamusaj04.Text = "معاينة مشروع الموازنة (نموذج 4)";
            this.rbNamusaj04.UseVisualStyleBackColor = false;
            this.rbNamusaj04.CheckedChanged += new System.EventHandler(this.rbNamusaj04_CheckedChanged);
            // 
            // rbInvoices
            // 
            this.rbInvoices.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoices.BackColor = System.Drawing.Color.Cornsilk;
            this.rbInvoices.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbInvoices.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbInvoices.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbInvoices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbInvoices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoices.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbInvoices.Location = new System.Drawing.Point(566, 162);
            this.rbInvoices.Name = "rbInvoices";
            this.rbInvoices.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbInvoices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbInvoices.Size = new System.Drawing.Size(197, 33);
            this.rbInvoices.TabIndex = 4;
            this.rbInvoices.Text = " بيان  بالفواتير";
            this.rbInvoices.UseVisualStyleBackColor = false;
            this.rbInvoices.CheckedChanged += new System.EventHandler(this.rbInvoices_CheckedChanged);
            // 
            // rbExpenses
            // 
            this.rbExpenses.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbExpenses.BackColor = System.Drawing.Color.Cornsilk;
            this.rbExpenses.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbExpenses.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbExpenses.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbExpenses.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbExpenses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbExpenses.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbExpenses.Location = new System.Drawing.Point(566, 197);
            this.rbExpenses.Name = "rbExpenses";
            this.rbExpenses.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbExpenses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbExpenses.Size = new System.Drawing.Size(197, 33);
            this.rbExpenses.TabIndex = 6;
            this.rbExpenses.Text = "بيان  بالنفقات وارصدة الفصول";
            this.rbExpenses.UseVisualStyleBackColor = false;
            this.rbExpenses.CheckedChanged += new System.EventHandler(this.rbExpenses_CheckedChanged);
            // 
            // rbBudget
            // 
            this.rbBudget.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBudget.BackColor = System.Drawing.Color.Cornsilk;
            this.rbBudget.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbBudget.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbBudget.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbBudget.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbBudget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBudget.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbBudget.Location = new System.Drawing.Point(566, 232);
            this.rbBudget.Name = "rbBudget";
            this.rbBudget.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbBudget.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbBudget.Size = new System.Drawing.Size(197, 33);
            this.rbBudget.TabIndex = 7;
            this.rbBudget.Text = "بيان بمجاميع موازنة الفصول";
            this.rbBudget.UseVisualStyleBackColor = false;
            this.rbBudget.CheckedChanged += new System.EventHandler(this.rbBudget_CheckedChanged);
            // 
            // butPrint00
            // 
            this.butPrint00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPrint00.BackColor = System.Drawing.Color.Beige;
            this.butPrint00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butPrint00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint00.Location = new System.Drawing.Point(525, 500);
            this.butPrint00.Name = "butPrint00";
            this.butPrint00.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butPrint00.Size = new System.Drawing.Size(90, 57);
            this.butPrint00.TabIndex = 28;
            this.butPrint00.Text = "طبع";
            this.butPrint00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butPrint00.UseVisualStyleBackColor = false;
            this.butPrint00.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // dtpTDate00
            // 
            this.dtpTDate00.CustomFormat = "dd/MM/yyyy";
            this.dtpTDate00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTDate00.Location = new System.Drawing.Point(332, 127);
            this.dtpTDate00.Name = "dtpTDate00";
            this.dtpTDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpTDate00.RightToLeftLayout = true;
            this.dtpTDate00.Size = new System.Drawing.Size(105, 20);
            this.dtpTDate00.TabIndex = 246;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(443, 129);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(26, 13);
            this.label18.TabIndex = 245;
            this.label18.Text = "الى:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpFDate00
            // 
            this.dtpFDate00.CustomFormat = "dd/MM/yyyy";
            this.dtpFDate00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFDate00.Location = new System.Drawing.Point(332, 101);
            this.dtpFDate00.Name = "dtpFDate00";
            this.dtpFDate00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpFDate00.RightToLeftLayout = true;
            this.dtpFDate00.Size = new System.Drawing.Size(105, 20);
            this.dtpFDate00.TabIndex = 243;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(443, 103);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(22, 13);
            this.label17.TabIndex = 242;
            this.label17.Text = "من:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rbBankFees);
            this.panel2.Controls.Add(this.rbBankInterest);
            this.panel2.Controls.Add(this.pic01);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.rbIncomes);
            this.panel2.Controls.Add(this.rbNamusaj05);
            this.panel2.Controls.Add(this.rbGetOK);
            this.panel2.Controls.Add(this.rbFP00);
            this.panel2.Controls.Add(this.rbNamusaj08);
            this.panel2.Controls.Add(this.rbSeasBand);
            this.panel2.Controls.Add(this.rbHares);
            this.panel2.Controls.Add(this.rbNamusaj01);
            this.panel2.Controls.Add(this.rbNamusaj02);
            this.panel2.Controls.Add(this.rbNamusaj03);
            this.panel2.Controls.Add(this.rbNamusaj04);
            this.panel2.Controls.Add(this.rbBudget);
            this.panel2.Controls.Add(this.rbInvoices);
            this.panel2.Controls.Add(this.rbExpenses);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 483);
            this.panel2.TabIndex = 63;
            // 
            // rbBankFees
            // 
            this.rbBankFees.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankFees.BackColor = System.Drawing.Color.Cornsilk;
            this.rbBankFees.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbBankFees.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbBankFees.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbBankFees.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbBankFees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankFees.Font = new System.Drawing.Font("Tahoma", 10F);
            this.rbBankFees.Location = new System.Drawing.Point(160, 22);
            this.rbBankFees.Name = "rbBankFees";
            this.rbBankFees.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rbBankFees.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbBankFees.Size = new System.Drawing.Size(197, 33);
            this.rbBankFees.TabIndex = 317;
            this.rbBankFees.Text = "تقرير الفائدة والعمولة البنكية";
            this.rbBankFees.UseVisualStyleBackColor = false;
            this.rbBankFees.CheckedChanged += new System.EventHandler(this.rbBankFees_CheckedChanged);
            // 
            // rbBankInterest
            // 
            this.rbBankInterest.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankInterest.BackColor = System.Drawing.Color.Cornsilk;
            this.rbBankInterest.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbBankInterest.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbBankInterest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbBankInterest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbBankInterest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankInterest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbBankInterest.Location = new System.Drawing.Point(566, 442);
            this.rbBankInterest.Name = "rbBankInterest";
            this.rbBankInterest.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbBankInterest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbBankInterest.Size = new System.Drawing.Size(197, 33);
            this.rbBankInterest.TabIndex = 315;
            this.rbBankInterest.Text = " بيان  بالفوائد المصرفية المفصلة";
            this.rbBankInterest.UseVisualStyleBackColor = false;
            this.rbBankInterest.CheckedChanged += new System.EventHandler(this.rbBankInterest_CheckedChanged);
            // 
            // pic01
            // 
            this.pic01.BackColor = System.Drawing.Color.Transparent;
            this.pic01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic01.Location = new System.Drawing.Point(763, 22);
            this.pic01.Name = "pic01";
            this.pic01.Size = new System.Drawing.Size(19, 33);
            this.pic01.TabIndex = 314;
            this.pic01.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(7, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 379);
            this.panel1.TabIndex = 313;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbcDate);
            this.tbc.Controls.Add(this.tbcHares);
            this.tbc.Controls.Add(this.tbcSeasBand);
            this.tbc.Controls.Add(this.tbcNamouzaj05);
            this.tbc.Controls.Add(this.tbcFP00);
            this.tbc.Controls.Add(this.tbcGetOK);
            this.tbc.Controls.Add(this.tbcIncome);
            this.tbc.ItemSize = new System.Drawing.Size(45, 25);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(561, 392);
            this.tbc.TabIndex = 312;
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.Location = new System.Drawing.Point(4, 29);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(553, 359);
            this.tbc00.TabIndex = 2;
            this.tbc00.Text = "tabPage1";
            // 
            // tbcDate
            // 
            this.tbcDate.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcDate.Controls.Add(this.pnlDate);
            this.tbcDate.Controls.Add(this.dtpTDate00);
            this.tbcDate.Controls.Add(this.label18);
            this.tbcDate.Controls.Add(this.label17);
            this.tbcDate.Controls.Add(this.dtpFDate00);
            this.tbcDate.Location = new System.Drawing.Point(4, 29);
            this.tbcDate.Name = "tbcDate";
            this.tbcDate.Padding = new System.Windows.Forms.Padding(3);
            this.tbcDate.Size = new System.Drawing.Size(553, 359);
            this.tbcDate.TabIndex = 0;
            this.tbcDate.Text = "tbcDate00";
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.lbl_tbcDate);
            this.pnlDate.Location = new System.Drawing.Point(0, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(553, 60);
            this.pnlDate.TabIndex = 316;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // lbl_tbcDate
            // 
            this.lbl_tbcDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tbcDate.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tbcDate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lbl_tbcDate.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_tbcDate.Location = new System.Drawing.Point(331, 21);
            this.lbl_tbcDate.Name = "lbl_tbcDate";
            this.lbl_tbcDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_tbcDate.Size = new System.Drawing.Size(206, 17);
            this.lbl_tbcDate.TabIndex = 315;
            this.lbl_tbcDate.Text = " بيان  بالفواتير";
            // 
            // tbcHares
            // 
            this.tbcHares.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcHares.Controls.Add(this.panel4);
            this.tbcHares.Controls.Add(this.combAGTOBB00);
            this.tbcHares.Location = new System.Drawing.Point(4, 29);
            this.tbcHares.Name = "tbcHares";
            this.tbcHares.Padding = new System.Windows.Forms.Padding(3);
            this.tbcHares.Size = new System.Drawing.Size(553, 359);
            this.tbcHares.TabIndex = 1;
            this.tbcHares.Text = "حارس او اجير";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(553, 60);
            this.panel4.TabIndex = 319;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label10.ForeColor = System.Drawing.Color.SteelBlue;
            this.label10.Location = new System.Drawing.Point(370, 21);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(170, 17);
            this.label10.TabIndex = 314;
            this.label10.Text = "بيان بمقبوضات حارس او اجير";
            // 
            // combAGTOBB00
            // 
            this.combAGTOBB00.DropDownWidth = 200;
            this.combAGTOBB00.FormattingEnabled = true;
            this.combAGTOBB00.Location = new System.Drawing.Point(214, 136);
            this.combAGTOBB00.MaxDropDownItems = 16;
            this.combAGTOBB00.Name = "combAGTOBB00";
            this.combAGTOBB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAGTOBB00.Size = new System.Drawing.Size(250, 21);
            this.combAGTOBB00.TabIndex = 52;
            // 
            // tbcSeasBand
            // 
            this.tbcSeasBand.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcSeasBand.Controls.Add(this.pnlSeasBand);
            this.tbcSeasBand.Controls.Add(this.combSAEBANB00);
            this.tbcSeasBand.Controls.Add(this.combSACNUMB00);
            this.tbcSeasBand.Location = new System.Drawing.Point(4, 29);
            this.tbcSeasBand.Name = "tbcSeasBand";
            this.tbcSeasBand.Size = new System.Drawing.Size(553, 359);
            this.tbcSeasBand.TabIndex = 3;
            this.tbcSeasBand.Text = "SeasBand";
            // 
            // pnlSeasBand
            // 
            this.pnlSeasBand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSeasBand.Controls.Add(this.label8);
            this.pnlSeasBand.Location = new System.Drawing.Point(0, 0);
            this.pnlSeasBand.Name = "pnlSeasBand";
            this.pnlSeasBand.Size = new System.Drawing.Size(553, 60);
            this.pnlSeasBand.TabIndex = 321;
            this.pnlSeasBand.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label8.ForeColor = System.Drawing.Color.SteelBlue;
            this.label8.Location = new System.Drawing.Point(414, 21);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(126, 17);
            this.label8.TabIndex = 313;
            this.label8.Text = "مصاريف بند من فصل";
            // 
            // combSAEBANB00
            // 
            this.combSAEBANB00.BackColor = System.Drawing.SystemColors.Window;
            this.combSAEBANB00.DropDownWidth = 200;
            this.combSAEBANB00.FormattingEnabled = true;
            this.combSAEBANB00.Location = new System.Drawing.Point(235, 136);
            this.combSAEBANB00.MaxDropDownItems = 16;
            this.combSAEBANB00.Name = "combSAEBANB00";
            this.combSAEBANB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAEBANB00.Size = new System.Drawing.Size(115, 21);
            this.combSAEBANB00.TabIndex = 51;
            // 
            // combSACNUMB00
            // 
            this.combSACNUMB00.BackColor = System.Drawing.SystemColors.Window;
            this.combSACNUMB00.DropDownWidth = 200;
            this.combSACNUMB00.FormattingEnabled = true;
            this.combSACNUMB00.Location = new System.Drawing.Point(356, 136);
            this.combSACNUMB00.MaxDropDownItems = 16;
            this.combSACNUMB00.Name = "combSACNUMB00";
            this.combSACNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSACNUMB00.Size = new System.Drawing.Size(113, 21);
            this.combSACNUMB00.TabIndex = 50;
            this.combSACNUMB00.SelectedValueChanged += new System.EventHandler(this.combSACNUMB00_SelectedValueChanged);
            // 
            // tbcNamouzaj05
            // 
            this.tbcNamouzaj05.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcNamouzaj05.Controls.Add(this.pnlNamouzaj05);
            this.tbcNamouzaj05.Controls.Add(this.txtANWNUM05);
            this.tbcNamouzaj05.Controls.Add(this.lblWairidNum);
            this.tbcNamouzaj05.Controls.Add(this.chkANDATE05);
            this.tbcNamouzaj05.Controls.Add(this.butClearAN05);
            this.tbcNamouzaj05.Controls.Add(this.label9);
            this.tbcNamouzaj05.Controls.Add(this.butSaveAN05);
            this.tbcNamouzaj05.Controls.Add(this.dtpANDATE05);
            this.tbcNamouzaj05.Location = new System.Drawing.Point(4, 29);
            this.tbcNamouzaj05.Name = "tbcNamouzaj05";
            this.tbcNamouzaj05.Size = new System.Drawing.Size(553, 359);
            this.tbcNamouzaj05.TabIndex = 4;
            this.tbcNamouzaj05.Text = "Namouzaj05";
            // 
            // pnlNamouzaj05
            // 
            this.pnlNamouzaj05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNamouzaj05.Controls.Add(this.label7);
            this.pnlNamouzaj05.Location = new System.Drawing.Point(0, 0);
            this.pnlNamouzaj05.Name = "pnlNamouzaj05";
            this.pnlNamouzaj05.Size = new System.Drawing.Size(553, 60);
            this.pnlNamouzaj05.TabIndex = 320;
            this.pnlNamouzaj05.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label7.ForeColor = System.Drawing.Color.SteelBlue;
            this.label7.Location = new System.Drawing.Point(336, 21);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(204, 17);
            this.label7.TabIndex = 312;
            this.label7.Text = "نقل إعتماد من فصل الى فصل  (5)";
            // 
            // txtANWNUM05
            // 
            this.txtANWNUM05.Location = new System.Drawing.Point(308, 101);
            this.txtANWNUM05.Name = "txtANWNUM05";
            this.txtANWNUM05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANWNUM05.Size = new System.Drawing.Size(132, 20);
            this.txtANWNUM05.TabIndex = 309;
            // 
            // lblWairidNum
            // 
            this.lblWairidNum.AutoSize = true;
            this.lblWairidNum.Location = new System.Drawing.Point(446, 104);
            this.lblWairidNum.Name = "lblWairidNum";
            this.lblWairidNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWairidNum.Size = new System.Drawing.Size(58, 13);
            this.lblWairidNum.TabIndex = 310;
            this.lblWairidNum.Text = "رقم الصادر:";
            this.lblWairidNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkANDATE05
            // 
            this.chkANDATE05.AutoSize = true;
            this.chkANDATE05.Location = new System.Drawing.Point(425, 130);
            this.chkANDATE05.Name = "chkANDATE05";
            this.chkANDATE05.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE05.TabIndex = 305;
            this.chkANDATE05.UseVisualStyleBackColor = true;
            this.chkANDATE05.CheckedChanged += new System.EventHandler(this.chkANDATE08_CheckedChanged);
            // 
            // butClearAN05
            // 
            this.butClearAN05.Location = new System.Drawing.Point(308, 153);
            this.butClearAN05.Name = "butClearAN05";
            this.butClearAN05.Size = new System.Drawing.Size(53, 25);
            this.butClearAN05.TabIndex = 308;
            this.butClearAN05.Text = "Clear";
            this.butClearAN05.UseVisualStyleBackColor = true;
            this.butClearAN05.Click += new System.EventHandler(this.butClearAN05_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(446, 130);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 306;
            this.label9.Text = "التاريخ :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSaveAN05
            // 
            this.butSaveAN05.Location = new System.Drawing.Point(367, 153);
            this.butSaveAN05.Name = "butSaveAN05";
            this.butSaveAN05.Size = new System.Drawing.Size(53, 25);
            this.butSaveAN05.TabIndex = 307;
            this.butSaveAN05.Text = "Save";
            this.butSaveAN05.UseVisualStyleBackColor = true;
            this.butSaveAN05.Click += new System.EventHandler(this.butSaveAN05_Click);
            // 
            // dtpANDATE05
            // 
            this.dtpANDATE05.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE05.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE05.Location = new System.Drawing.Point(308, 127);
            this.dtpANDATE05.Name = "dtpANDATE05";
            this.dtpANDATE05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE05.RightToLeftLayout = true;
            this.dtpANDATE05.Size = new System.Drawing.Size(112, 20);
            this.dtpANDATE05.TabIndex = 304;
            this.dtpANDATE05.Visible = false;
            // 
            // tbcFP00
            // 
            this.tbcFP00.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcFP00.Controls.Add(this.panel3);
            this.tbcFP00.Controls.Add(this.butSaveFP00);
            this.tbcFP00.Controls.Add(this.txtANWNUM_FP00);
            this.tbcFP00.Controls.Add(this.dtpANDATE_FP00);
            this.tbcFP00.Controls.Add(this.butClearFP00);
            this.tbcFP00.Controls.Add(this.chkANDATE_FP00);
            this.tbcFP00.Controls.Add(this.label2);
            this.tbcFP00.Controls.Add(this.label1);
            this.tbcFP00.Location = new System.Drawing.Point(4, 29);
            this.tbcFP00.Name = "tbcFP00";
            this.tbcFP00.Size = new System.Drawing.Size(553, 359);
            this.tbcFP00.TabIndex = 5;
            this.tbcFP00.Text = "Front Page";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(553, 60);
            this.panel3.TabIndex = 317;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label6.ForeColor = System.Drawing.Color.SteelBlue;
            this.label6.Location = new System.Drawing.Point(331, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(206, 17);
            this.label6.TabIndex = 312;
            this.label6.Text = "الصفحة الأمامية";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSaveFP00
            // 
            this.butSaveFP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSaveFP00.Location = new System.Drawing.Point(386, 153);
            this.butSaveFP00.Name = "butSaveFP00";
            this.butSaveFP00.Size = new System.Drawing.Size(53, 25);
            this.butSaveFP00.TabIndex = 307;
            this.butSaveFP00.Text = "Save";
            this.butSaveFP00.UseVisualStyleBackColor = true;
            this.butSaveFP00.Click += new System.EventHandler(this.butSaveFP00_Click);
            // 
            // txtANWNUM_FP00
            // 
            this.txtANWNUM_FP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtANWNUM_FP00.Location = new System.Drawing.Point(307, 101);
            this.txtANWNUM_FP00.Name = "txtANWNUM_FP00";
            this.txtANWNUM_FP00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANWNUM_FP00.Size = new System.Drawing.Size(132, 20);
            this.txtANWNUM_FP00.TabIndex = 309;
            // 
            // dtpANDATE_FP00
            // 
            this.dtpANDATE_FP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpANDATE_FP00.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE_FP00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE_FP00.Location = new System.Drawing.Point(307, 127);
            this.dtpANDATE_FP00.Name = "dtpANDATE_FP00";
            this.dtpANDATE_FP00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE_FP00.RightToLeftLayout = true;
            this.dtpANDATE_FP00.Size = new System.Drawing.Size(112, 20);
            this.dtpANDATE_FP00.TabIndex = 304;
            this.dtpANDATE_FP00.Visible = false;
            // 
            // butClearFP00
            // 
            this.butClearFP00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClearFP00.Location = new System.Drawing.Point(307, 153);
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
            this.chkANDATE_FP00.Location = new System.Drawing.Point(424, 130);
            this.chkANDATE_FP00.Name = "chkANDATE_FP00";
            this.chkANDATE_FP00.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE_FP00.TabIndex = 305;
            this.chkANDATE_FP00.UseVisualStyleBackColor = true;
            this.chkANDATE_FP00.CheckedChanged += new System.EventHandler(this.chkANDATE_FP00_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(445, 130);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 306;
            this.label2.Text = "التاريخ :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(445, 104);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 310;
            this.label1.Text = "رقم الصادر:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbcGetOK
            // 
            this.tbcGetOK.BackColor = System.Drawing.Color.Cornsilk;
            this.tbcGetOK.Controls.Add(this.pnlGetOK);
            this.tbcGetOK.Controls.Add(this.txtANWNUM_GetOK00);
            this.tbcGetOK.Controls.Add(this.chkANDATE_GetOK00);
            this.tbcGetOK.Controls.Add(this.label3);
            this.tbcGetOK.Controls.Add(this.label4);
            this.tbcGetOK.Controls.Add(this.butClearGetOK00);
            this.tbcGetOK.Controls.Add(this.dtpANDATE_GetOK00);
            this.tbcGetOK.Controls.Add(this.butSaveGetOK00);
            this.tbcGetOK.Location = new System.Drawing.Point(4, 29);
            this.tbcGetOK.Name = "tbcGetOK";
            this.tbcGetOK.Size = new System.Drawing.Size(553, 359);
            this.tbcGetOK.TabIndex = 6;
            this.tbcGetOK.Text = "الحصول على الموافقة";
            // 
            // pnlGetOK
            // 
            this.pnlGetOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGetOK.Controls.Add(this.label5);
            this.pnlGetOK.Location = new System.Drawing.Point(0, 0);
            this.pnlGetOK.Name = "pnlGetOK";
            this.pnlGetOK.Size = new System.Drawing.Size(553, 60);
            this.pnlGetOK.TabIndex = 318;
            this.pnlGetOK.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label5.ForeColor = System.Drawing.Color.SteelBlue;
            this.label5.Location = new System.Drawing.Point(405, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 17);
            this.label5.TabIndex = 311;
            this.label5.Text = "الحصول على الموافقة";
            // 
            // txtANWNUM_GetOK00
            // 
            this.txtANWNUM_GetOK00.Location = new System.Drawing.Point(308, 101);
            this.txtANWNUM_GetOK00.Name = "txtANWNUM_GetOK00";
            this.txtANWNUM_GetOK00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANWNUM_GetOK00.Size = new System.Drawing.Size(131, 20);
            this.txtANWNUM_GetOK00.TabIndex = 309;
            // 
            // chkANDATE_GetOK00
            // 
            this.chkANDATE_GetOK00.AutoSize = true;
            this.chkANDATE_GetOK00.Location = new System.Drawing.Point(425, 130);
            this.chkANDATE_GetOK00.Name = "chkANDATE_GetOK00";
            this.chkANDATE_GetOK00.Size = new System.Drawing.Size(15, 14);
            this.chkANDATE_GetOK00.TabIndex = 305;
            this.chkANDATE_GetOK00.UseVisualStyleBackColor = true;
            this.chkANDATE_GetOK00.CheckedChanged += new System.EventHandler(this.chkANDATE_GetOK00_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 104);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 310;
            this.label3.Text = "رقم الصادر:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(445, 130);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 306;
            this.label4.Text = "التاريخ :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butClearGetOK00
            // 
            this.butClearGetOK00.Location = new System.Drawing.Point(308, 153);
            this.butClearGetOK00.Name = "butClearGetOK00";
            this.butClearGetOK00.Size = new System.Drawing.Size(53, 25);
            this.butClearGetOK00.TabIndex = 308;
            this.butClearGetOK00.Text = "Clear";
            this.butClearGetOK00.UseVisualStyleBackColor = true;
            this.butClearGetOK00.Click += new System.EventHandler(this.butClearGetOK00_Click);
            // 
            // dtpANDATE_GetOK00
            // 
            this.dtpANDATE_GetOK00.CustomFormat = "dd/MM/yyyy";
            this.dtpANDATE_GetOK00.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpANDATE_GetOK00.Location = new System.Drawing.Point(308, 127);
            this.dtpANDATE_GetOK00.Name = "dtpANDATE_GetOK00";
            this.dtpANDATE_GetOK00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpANDATE_GetOK00.RightToLeftLayout = true;
            this.dtpANDATE_GetOK00.Size = new System.Drawing.Size(112, 20);
            this.dtpANDATE_GetOK00.TabIndex = 304;
            this.dtpANDATE_GetOK00.Visible = false;
            // 
            // butSaveGetOK00
            // 
            this.butSaveGetOK00.Location = new System.Drawing.Point(385, 153);
            this.butSaveGetOK00.Name = "butSaveGetOK00";
            this.butSaveGetOK00.Size = new System.Drawing.Size(53, 25);
            this.butSaveGetOK00.TabIndex = 307;
            this.butSaveGetOK00.Text = "Save";
            this.butSaveGetOK00.UseVisualStyleBackColor = true;
            this.butSaveGetOK00.Click += new System.EventHandler(this.butSaveGetOK00_Click);
            // 
            // tbcIncome
            // 
            this.tbcIncome.Controls.Add(this.panel10);
            this.tbcIncome.Controls.Add(this.dtpIncome);
            this.tbcIncome.Controls.Add(this.label26);
            this.tbcIncome.Location = new System.Drawing.Point(4, 29);
            this.tbcIncome.Name = "tbcIncome";
            this.tbcIncome.Size = new System.Drawing.Size(553, 359);
            this.tbcIncome.TabIndex = 7;
            this.tbcIncome.Text = "tbcIncome";
            this.tbcIncome.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label27);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(553, 60);
            this.panel10.TabIndex = 323;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(284, 21);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(253, 17);
            this.label27.TabIndex = 315;
            this.label27.Text = " بيان  بالمداخيل الفعلية المفصلة";
            // 
            // dtpIncome
            // 
            this.dtpIncome.CustomFormat = "dd/MM/yyyy";
            this.dtpIncome.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncome.Location = new System.Drawing.Point(253, 138);
            this.dtpIncome.Name = "dtpIncome";
            this.dtpIncome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpIncome.RightToLeftLayout = true;
            this.dtpIncome.Size = new System.Drawing.Size(105, 20);
            this.dtpIncome.TabIndex = 321;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(364, 141);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(44, 13);
            this.label26.TabIndex = 322;
            this.label26.Text = "التاريخ :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbIncomes
            // 
            this.rbIncomes.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIncomes.BackColor = System.Drawing.Color.Cornsilk;
            this.rbIncomes.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbIncomes.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbIncomes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbIncomes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbIncomes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIncomes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbIncomes.Location = new System.Drawing.Point(566, 407);
            this.rbIncomes.Name = "rbIncomes";
            this.rbIncomes.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbIncomes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbIncomes.Size = new System.Drawing.Size(197, 33);
            this.rbIncomes.TabIndex = 311;
            this.rbIncomes.Text = " بيان  بالمداخيل الفعلية المفصلة";
            this.rbIncomes.UseVisualStyleBackColor = false;
            this.rbIncomes.CheckedChanged += new System.EventHandler(this.rbIncomes_CheckedChanged);
            // 
            // rbNamusaj05
            // 
            this.rbNamusaj05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj05.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj05.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj05.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj05.Location = new System.Drawing.Point(566, 337);
            this.rbNamusaj05.Name = "rbNamusaj05";
            this.rbNamusaj05.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj05.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj05.TabIndex = 307;
            this.rbNamusaj05.Text = "نقل إعتماد من فصل الى فصل  (5)";
            this.rbNamusaj05.UseVisualStyleBackColor = false;
            this.rbNamusaj05.CheckedChanged += new System.EventHandler(this.rbNamusaj05_CheckedChanged);
            // 
            // rbGetOK
            // 
            this.rbGetOK.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbGetOK.BackColor = System.Drawing.Color.Cornsilk;
            this.rbGetOK.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbGetOK.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbGetOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbGetOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbGetOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbGetOK.Font = new System.Drawing.Font("Tahoma", 10F);
            this.rbGetOK.Location = new System.Drawing.Point(363, 57);
            this.rbGetOK.Name = "rbGetOK";
            this.rbGetOK.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rbGetOK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbGetOK.Size = new System.Drawing.Size(197, 33);
            this.rbGetOK.TabIndex = 42;
            this.rbGetOK.Text = "الحصول على الموافقة";
            this.rbGetOK.UseVisualStyleBackColor = false;
            this.rbGetOK.CheckedChanged += new System.EventHandler(this.rbGetOK_CheckedChanged);
            // 
            // rbFP00
            // 
            this.rbFP00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFP00.BackColor = System.Drawing.Color.Cornsilk;
            this.rbFP00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbFP00.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbFP00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbFP00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbFP00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFP00.Font = new System.Drawing.Font("Tahoma", 10F);
            this.rbFP00.Location = new System.Drawing.Point(363, 22);
            this.rbFP00.Name = "rbFP00";
            this.rbFP00.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rbFP00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbFP00.Size = new System.Drawing.Size(197, 33);
            this.rbFP00.TabIndex = 41;
            this.rbFP00.Text = "الصفحة الأمامية";
            this.rbFP00.UseVisualStyleBackColor = false;
            this.rbFP00.CheckedChanged += new System.EventHandler(this.rbFP00_CheckedChanged);
            // 
            // rbNamusaj08
            // 
            this.rbNamusaj08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNamusaj08.BackColor = System.Drawing.Color.Cornsilk;
            this.rbNamusaj08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbNamusaj08.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbNamusaj08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbNamusaj08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbNamusaj08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNamusaj08.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbNamusaj08.Location = new System.Drawing.Point(566, 372);
            this.rbNamusaj08.Name = "rbNamusaj08";
            this.rbNamusaj08.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbNamusaj08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbNamusaj08.Size = new System.Drawing.Size(197, 33);
            this.rbNamusaj08.TabIndex = 39;
            this.rbNamusaj08.Text = "بيان وقائع نقل الاعتمادات (نموذج 8)";
            this.rbNamusaj08.UseVisualStyleBackColor = false;
            this.rbNamusaj08.CheckedChanged += new System.EventHandler(this.rbNamusaj08_CheckedChanged);
            // 
            // rbSeasBand
            // 
            this.rbSeasBand.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSeasBand.BackColor = System.Drawing.Color.Cornsilk;
            this.rbSeasBand.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbSeasBand.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbSeasBand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbSeasBand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbSeasBand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSeasBand.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbSeasBand.Location = new System.Drawing.Point(566, 302);
            this.rbSeasBand.Name = "rbSeasBand";
            this.rbSeasBand.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbSeasBand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbSeasBand.Size = new System.Drawing.Size(197, 33);
            this.rbSeasBand.TabIndex = 37;
            this.rbSeasBand.Text = "مصاريف بند من فصل";
            this.rbSeasBand.UseVisualStyleBackColor = false;
            this.rbSeasBand.CheckedChanged += new System.EventHandler(this.rbSeasBand_CheckedChanged);
            // 
            // rbHares
            // 
            this.rbHares.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbHares.BackColor = System.Drawing.Color.Cornsilk;
            this.rbHares.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbHares.FlatAppearance.CheckedBackColor = System.Drawing.Color.Moccasin;
            this.rbHares.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.rbHares.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.rbHares.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbHares.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rbHares.Location = new System.Drawing.Point(566, 267);
            this.rbHares.Name = "rbHares";
            this.rbHares.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.rbHares.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rbHares.Size = new System.Drawing.Size(197, 33);
            this.rbHares.TabIndex = 35;
            this.rbHares.Text = "بيان بمقبوضات حارس او اجير";
            this.rbHares.UseVisualStyleBackColor = false;
            this.rbHares.CheckedChanged += new System.EventHandler(this.rbHares_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottom.BackgroundImage = global::MelvoLio.Properties.Resources.frm_Bottom;
            this.pnlBottom.Controls.Add(this.butExtract00);
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Location = new System.Drawing.Point(0, 517);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(814, 50);
            this.pnlBottom.TabIndex = 62;
            // 
            // butExtract00
            // 
            this.butExtract00.BackColor = System.Drawing.Color.Beige;
            this.butExtract00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExtract00.Image = global::MelvoLio.Properties.Resources.Excel_icon_24;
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
            this.butCancel00.BackColor = System.Drawing.Color.Beige;
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(400, 2);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 29;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = false;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 501);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 67;
            this.picLogo.TabStop = false;
            // 
            // frmReports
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
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بيانات";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tbc.ResumeLayout(false);
            this.tbcDate.ResumeLayout(false);
            this.tbcDate.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.tbcHares.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tbcSeasBand.ResumeLayout(false);
            this.pnlSeasBand.ResumeLayout(false);
            this.pnlSeasBand.PerformLayout();
            this.tbcNamouzaj05.ResumeLayout(false);
            this.tbcNamouzaj05.PerformLayout();
            this.pnlNamouzaj05.ResumeLayout(false);
            this.pnlNamouzaj05.PerformLayout();
            this.tbcFP00.ResumeLayout(false);
            this.tbcFP00.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tbcGetOK.ResumeLayout(false);
            this.tbcGetOK.PerformLayout();
            this.pnlGetOK.ResumeLayout(false);
            this.pnlGetOK.PerformLayout();
            this.tbcIncome.ResumeLayout(false);
            this.tbcIncome.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
