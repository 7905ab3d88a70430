/*
 * Exercises the school-fund reports by printing each one and extracting it to Excel. Open logs in,
 * seeds the year with the shared fixtures, runs an optional hook and then opens the reports form
 * from the main window. Print selects a report's radio button, prints, and returns the viewer text
 * of the newest report window: the report file name, then "name = value" parameters and
 * "name=value | ..." row lines. Extract writes the report into the Excel folder and returns the
 * text of every file there, with cells separated by tabs. Static cls_Static flags set in the hook
 * select per-school layouts and which report buttons are visible.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    // The school-fund reports, on a year with a revenue sheet, four expenses, a transfer, incomes and a bank fee.
    public class ReportTests
    {
        /// <summary>
        /// Worked totals: ADSTT3=100×150000=15,000,000 and ADSTT4=50×200000=10,000,000.
        /// ADRTTL=15,000,000+10,000,000+25,000+500,000+1,000,000=26,525,000.
        /// ADDTTL=300,000+200,000=500,000. ADGTTL=1,000,000+26,525,000+500,000=28,025,000.
        /// </summary>
        internal const string sSheet = "INSERT INTO CSADPT (ADNUMB,ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADRTTL,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADDTTL,ADGTTL,ADOTTL) VALUES " +
            "('0000000001','1000000.00','0','0.00','','0.00','0','0.00','','0.00','100','150000.00','مساهمة','15000000.00','50','200000.00','مساهمة','10000000.00','25000.00','500000.00','1000000.00','26525000.00','جمعية الأهل','تجهيزات','300000.00','بلدية','نشاطات','200000.00','','','0.00','','','0.00','500000.00','28025000.00','0.00')";
        /// <summary>
        /// Chapter 001 holds expenses 1, 3 and 4 (430000), and chapter 002 holds expense 2
        /// (150000). Only expenses 1 and 3 fall in October. Expenses 3 and 4 are chapter 001, band
        /// 001.
        /// </summary>
        internal const string sExpenses = "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB,AGTELB) VALUES " +
            "('0000000001','20251003','300000.00','001','002','مواد تنظيف','محلات النظافة','03111111')," +
            "('0000000002','20251101','150000.00','002','001','دهان','شركة الدهان','03222222')," +
            "('0000000003','20251002','50000.00','001','001','أقلام','مكتبة النور','03333333')," +
            "('0000000004','20251201','80000.00','001','001','أجرة حارس','سمير الحارس','')";
        /// <summary>
        /// Moves 100000 from chapter 001 to chapter 002, both band 001. The chapter budgets are
        /// 2,300,000 and 2,700,000, and chapter 001's band 001 budget is 1,500,000.
        /// </summary>
        internal const string sTransfer = "INSERT INTO CSAHPT (AHNUMB,AHDATE,AHACNF,AHBNNF,AHACBF,AHBNBF,AHACSF,AHBNSF,AHACRF,AHBNRF,AHACNT,AHBNNT,AHACBT,AHBNBT,AHACST,AHBNST,AHACRT,AHBNRT,AHAMTB,AHANUM,AHREMK) VALUES " +
            "('0000000001','20251015','001','001','2300000.00','1500000.00','350000.00','50000.00','1950000.00','1450000.00','002','001','2700000.00','2000000.00','150000.00','150000.00','2550000.00','1850000.00','100000.00','5/ب','')";
        /// <summary>
        /// Incomes 1 and 2 carry bank balances and interest, and income 3 is a type 0000000003
        /// donation. Together they total 325000.
        /// </summary>
        internal const string sIncomes = "INSERT INTO CSAKPT (AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKDESC,AKTOBB,AKTELB,AKAPNB) VALUES " +
            "('0000000001','20251031','10000.00','2000000.00','10000.00','فائدة تشرين الأول','بنك لبنان','','0000000001')," +
            "('0000000002','20251130','15000.00','2010000.00','15000.00','فائدة تشرين الثاني','بنك لبنان','','0000000001')," +
            "('0000000003','20251005','300000.00','0.00','0.00','تبرع','جمعية الأهل','','0000000003')";
        internal const string sFees = "INSERT INTO CSAVPT (AVNUMB,AVDATE,AVAMTB,AVDESC) VALUES ('0000000001','20251031','5000.00','عمولة تشرين الأول')";
        /// <summary>
        /// Reports show AFGTTL as stored here, not as a sum of the four fields.
        /// </summary>
        internal const string sFuture = "UPDATE CSAFPT SET AFREGI='20000000.00',AFINTE='50000.00',AFHANO='400000.00',AFDONA='300000.00',AFGTTL='21750000.00'";

        internal static frmReports Open(Action pBefore = null)
        {
            TestData.Login();
            TestData.Run(TestData.sYear, sSheet, sExpenses, sTransfer, sIncomes, sFees, sFuture);
            // The hook runs after seeding and before the main window is fetched, so any static
            // flag it sets is in place when the main and reports forms open.
            pBefore?.Invoke();
            return TestData.Open<frmReports>(TestData.Main(), "MMReportsReports");
        }

        internal static string Print(Form f, string sRadio)
        {
            Forms.Get<RadioButton>(f, sRadio).Checked = true;
            Forms.Click(f, "butPrint00");
            // The last frmReport among the open forms is the one this click just opened.
            Form r = Forms.Open().Last(x => x is frmReport);
            string s = Forms.Get<Control>(r, "rptViewer").Text;
            // Closing it keeps report windows from piling up across prints in one test.
            r.Close();
            return s;
        }

        internal static string Extract(Form f, string sRadio)
        {
            string sDir = TestData.ExcelDir();
            Forms.Get<RadioButton>(f, sRadio).Checked = true;
            Forms.Click(f, "butExtract00");
            // Every file in the folder is read, so an assertion passes if any one of them holds
            // the text.
            return string.Join("\n", Directory.GetFiles(sDir).Select(File.ReadAllText));
        }

        [Fact]
        public void Form1_actual_revenues()
        {
            frmReports f = Open();
            string s = Print(f, "rbNamusaj01");
            Assert.StartsWith("MelvoLio.rptSM_Namousaj01.rdlc", s);
            Assert.Contains("psADSTT3 = 15,000,000.00", s);
            Assert.Contains("psADGTTL = 28,025,000.00", s);
            // The grand total is also written out in words.
            Assert.Contains("psADGTTL_Tifkit = ثمانية وعشرون مليون وخمسة وعشرون ألف ل.ل", s);
            string x = Extract(f, "rbNamusaj01");
            Assert.Contains("المتوسط\t100\t150000.00\tمساهمة\t15000000.00", x);
            Assert.Contains("كامل المداخيل\t28025000.00", x);
        }

        [Fact]
        public void Form2_actual_expenses()
        {
            frmReports f = Open();
            string s = Print(f, "rbNamusaj02");
            // 580,000 is 300,000+150,000+50,000+80,000, and psGBal is the 5,500,000 budget total
            // less 580,000.
            Assert.Contains("psGTTL = 580,000.00", s);
            Assert.Contains("psGBal = 4,920,000.00", s);
            // Chapter 001's total is 300,000+50,000+80,000.
            Assert.Contains("sACNUMB=001 | sACNAME=لوازم ومعدات | sACNUMB_TTL=430,000.00", s);
            string x = Extract(f, "rbNamusaj02");
            Assert.Contains("البند 2\tمواد تنظيف\t\t300000\t500000.00", x);
            Assert.Contains("المجموع العام\t\t\t580000\t4920000.00", x);
        }

        [Fact]
        public void Form3_account_closing()
        {
            frmReports f = Open();
            string s = Print(f, "rbNamusaj03");
            Assert.Contains("psRevenueTTL = 28,025,000.00", s);
            Assert.Contains("psExpensesTTL = 580,000.00", s);
            // Trace: 28,025,000 revenue - 580,000 expenses.
            Assert.Contains("psNet = 27,445,000.00", s);
            // The extract writes the carried balance unformatted, dated at the year's end.
            Assert.Contains("الرصيد المدور بتاريخ 31-08-2026  بالارقام  \t\t\t27445000.00", Extract(f, "rbNamusaj03"));
        }

        [Fact]
        public void Form4_draft_budget()
        {
            frmReports f = Open();
            string s = Print(f, "rbNamusaj04");
            Assert.StartsWith("MelvoLio.rptSM_Namousaj04.rdlc", s);
            // The stored AFGTTL is shown as is, and psGTTL matches the 5,500,000 budget total.
            Assert.Contains("psAFGTTL = 21,750,000.00", s);
            Assert.Contains("psGTTL = 5,500,000.00", s);
            string x = Extract(f, "rbNamusaj04");
            Assert.Contains("مساهمات التسجيل\t\t20000000.00", x);
            Assert.Contains("المجموع العام\t\t\t5500000.00", x);
        }

        [Fact]
        public void Invoices_between_two_dates()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbInvoices").Checked = true;
            Forms.Get<DateTimePicker>(f, "dtpFDate00").Value = new DateTime(2025, 10, 1);
            Forms.Get<DateTimePicker>(f, "dtpTDate00").Value = new DateTime(2025, 10, 31);
            // Print re-checks the same radio button, and the dates set above stay in force.
            string s = Print(f, "rbInvoices");
            // Expenses 1 (300000) and 3 (50000) fall between 1 and 31 October. Expense 2, dated 1
            // November, is left out.
            Assert.Contains("psTTL = 350,000.00", s);
            Assert.DoesNotContain("sAGNUMB=2 ", s);
            string x = Extract(f, "rbInvoices");
            Assert.Contains("1\t03/10/2025\t300000.00\tثلاثمائة ألف\t1\t2\tمواد تنظيف\tمحلات النظافة", x);
            Assert.Contains("مجموع الصرف العام\t\t350000.00", x);
        }

        [Fact]
        public void Expenses_against_chapter_balances()
        {
            frmReports f = Open();
            string s = Print(f, "rbExpenses");
            // Trace: 2,300,000 - 430,000 spent - 100,000 transferred out = 1,770,000.
            Assert.Contains("sACNUMB=1 | sACNAME=لوازم ومعدات | sBudget=2,300,000.00 | sSpend=430,000.00 | sExported=100,000.00 | sImpoted=0.00 | sNewBal=1,770,000.00", s);
            // Trace for chapter 2: 2,700,000 - 150,000 + 100,000 transferred in = 2,650,000.
            Assert.Contains("2\tصيانة\t\t2700000\t150000\t\t100000\t2650000", Extract(f, "rbExpenses"));
        }

        [Fact]
        public void Budget_totals_per_chapter()
        {
            frmReports f = Open();
            string s = Print(f, "rbBudget");
            Assert.Contains("psTTL = 5,500,000.00", s);
            Assert.Contains("sACNUMB=2 | sACNAME=صيانة | sBudget=2,700,000.00", s);
            Assert.Contains("مجموع الصرف العام\t\t\t\t5500000", Extract(f, "rbBudget"));
        }

        [Fact]
        public void A_guards_receipts()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbHares").Checked = true;
            // Only expense 4 has this payee.
            Forms.Get<ComboBox>(f, "combAGTOBB00").Text = "سمير الحارس";
            string s = Print(f, "rbHares");
            Assert.Contains("psTTL = 80,000.00", s);
            Assert.Contains("sAGNUMB=4 | sAGDATE=01-12-2025 | sAGAMTB=80,000.00", s);
            Assert.Contains("كامل المقبوضات\t\t\t80000.00\tثمانون ألف", Extract(f, "rbHares"));
        }

        [Fact]
        public void The_expenses_of_one_band()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbSeasBand").Checked = true;
            Forms.Get<ComboBox>(f, "combSACNUMB00").SelectedValue = "001";
            Forms.Get<ComboBox>(f, "combSAEBANB00").SelectedValue = "001";
            string s = Print(f, "rbSeasBand");
            // Chapter 001 band 001 holds expenses 3 and 4, so exactly two row lines start with
            // this prefix.
            Assert.Equal(2, s.Split('\n').Count(l => l.StartsWith("sACNUMB=001 | sAEBANN=001")));
            string x = Extract(f, "rbSeasBand");
            Assert.Contains("مجموع مصاريف البند\t\t130000.00\tمائة وثلاثون ألف", x);
            // Trace: 50,000+80,000=130,000, and the 1,500,000 band budget less 130,000 leaves
            // 1,370,000.
            Assert.Contains("الباقي من نفقات البند\t\t1370000.00", x);
        }

        [Fact]
        public void Detailed_incomes()
        {
            frmReports f = Open();
            string s = Print(f, "rbIncomes");
            // Trace: 10,000+15,000+300,000.
            Assert.Contains("psTTL = 325,000.00", s);
            Assert.Contains("sAGBANN=تبرعات ومساهمات مالية اخرى 1 | sAGDESC=تبرع", s);
            Assert.Contains("مجموع المداخيل\t\t325000.00\tثلاثمائة وخمسة وعشرون ألف ل.ل", Extract(f, "rbIncomes"));
        }

        [Fact]
        public void Form5_transfer_letter_with_its_saved_number()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbNamusaj05").Checked = true;
            // Form 5 cannot be printed, only extracted.
            Assert.False(Forms.Get<Button>(f, "butPrint00").Enabled);
            Forms.Set(f, "txtANWNUM05", "12/ص");
            // The number is stored in CSANPT under ANNUMB '05'.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSaveAN05");
            Assert.Equal("12/ص", TestData.Scalar(TestData.sYear, "SELECT ANWNUM FROM CSANPT WHERE ANNUMB='05'"));
            f.Close();

            // The form is reopened from the still-open main window to show the number is read back
            // from CSANPT.
            f = TestData.Open<frmReports>((mdiMain)Application.OpenForms["mdiMain"], "MMReportsReports");
            Assert.Equal("12/ص", Forms.Get<Control>(f, "txtANWNUM05").Text);
            string x = Extract(f, "rbNamusaj05");
            Assert.Contains("12/ص", x);
            // The transfer row holds AHANUM with its date, the amount, the amount in words, and
            // the source and target chapters.
            Assert.Contains("1\t5/ب 15/10/2025\t100000.00\tمائة ألف\t1\t2", x);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butClearAN05");
            // Clearing deletes the only CSANPT row, so the count is zero.
            Assert.Equal("0", TestData.Scalar(TestData.sYear, "SELECT COUNT(*) FROM CSANPT"));
        }

        [Fact]
        public void Form8_transfer_log()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbNamusaj08").Checked = true;
            Assert.False(Forms.Get<Button>(f, "butPrint00").Enabled);
            Assert.Contains("1\t5/ب 15/10/2025\t100000.00\tمائة ألف\t1\t2", Extract(f, "rbNamusaj08"));
        }

        [Fact]
        public void The_front_page_with_its_saved_number()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbFP00").Checked = true;
            // The front page cannot be extracted.
            Assert.False(Forms.Get<Button>(f, "butExtract00").Enabled);
            Forms.Set(f, "txtANWNUM_FP00", "33/ص");
            Forms.Get<CheckBox>(f, "chkANDATE_FP00").Checked = true;
            Forms.Get<DateTimePicker>(f, "dtpANDATE_FP00").Value = new DateTime(2026, 1, 15);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSaveFP00");
            // The date is stored as yyyyMMdd next to the number under ANNUMB 'FP'.
            Assert.Equal("33/ص|20260115", TestData.Scalar(TestData.sYear, "SELECT ANWNUM||'|'||ANDATE FROM CSANPT WHERE ANNUMB='FP'"));
            string s = Print(f, "rbFP00");
            Assert.Contains("psSaderNb = 33/ص", s);
            // The title spans the fiscal year, 1 September to 31 August.
            Assert.Contains("psTitle = السنة المالية من 01-09-2025  ولغاية  31-08-2026", s);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butClearFP00");
            Assert.Equal("0", TestData.Scalar(TestData.sYear, "SELECT COUNT(*) FROM CSANPT"));
        }

        [Fact]
        public void Obtaining_approval_with_its_saved_number()
        {
            frmReports f = Open();
            Forms.Get<RadioButton>(f, "rbGetOK").Checked = true;
            Forms.Set(f, "txtANWNUM_GetOK00", "44/ص");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSaveGetOK00");
            Assert.Equal("44/ص", TestData.Scalar(TestData.sYear, "SELECT ANWNUM FROM CSANPT WHERE ANNUMB='OK'"));
            Assert.Contains("psSaderNb = 44/ص", Print(f, "rbGetOK"));
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butClearGetOK00");
            Assert.Equal("0", TestData.Scalar(TestData.sYear, "SELECT COUNT(*) FROM CSANPT"));
        }

        [Fact]
        public void Detailed_bank_interest()
        {
            frmReports f = Open();
            string x = Extract(f, "rbBankInterest");
            // Each interest income gives a row with its date, AKBAMT and AKINTE.
            Assert.Contains("31/10/2025\t2,000,000.00\t10,000.00\t10,000.00", x);
            Assert.Contains("30/11/2025\t2,010,000.00\t15,000.00\t15,000.00", x);
            // The total covers all three incomes, including the donation.
            Assert.Contains("مجموع المداخيل\t\t\t325000.00\tثلاثمائة وخمسة وعشرون ألف ل.ل", x);
        }

        [Fact]
        public void Bank_interest_and_fees()
        {
            // The bank-fee flag is set, and the last test shows it is what makes rbBankFees
            // visible.
            frmReports f = Open(() => cls_Static.bVis_MDI_butBankFees = true);
            string x = Extract(f, "rbBankFees");
            Assert.Contains("1\tفائدة تشرين الأول\t31/10/2025\t10000.00\t1\tعمولة تشرين الأول\t31/10/2025\t5000.00", x);
            // Total interest is 10,000+15,000=25,000.
            Assert.Contains("مجموع الفوائد\t\t\t25000.00\tمجموع الضريبة والعمولة\t\t\t30000.00", x);
            // The net is interest less the tax-and-commission total.
            Assert.Contains("25000.00 - 30000.00 = -5000.00", x);
        }

        [Theory]
        [InlineData(2010, "MelvoLio.rptSM_Namousaj01_03.rdlc", "psADDOA22 = ")]
        [InlineData(2240, "MelvoLio.rptSM_Namousaj01_02.rdlc", "psADDOA24 = ")]
        [InlineData(4010, "MelvoLio.rptSM_Namousaj01.rdlc", "psADDOA4 = ")]
        public void Form1_is_printed_in_the_schools_own_layout(int iSN, string sReport, string sField)
        {
            // The school number set before the form opens picks the Form 1 layout.
            frmReports f = Open(() => cls_Static.iSN = iSN);
            string s = Print(f, "rbNamusaj01");
            Assert.StartsWith(sReport, s);
            Assert.Contains(sField, s);
            // Of the three layouts, only school 4010's has no psADDOA21 parameter.
            Assert.Equal(iSN == 4010, !s.Contains("psADDOA21"));
        }

        [Fact]
        public void Schools_with_several_entries_get_them_listed_in_form1()
        {
            frmReports f = Open(() => cls_Static.b_Rep_Namouzaj01_Multi = true);
            string x = Extract(f, "rbNamusaj01");
            // With the multi flag each interest income gets its own line instead of one summed
            // figure.
            Assert.Contains("فائدة مصرفية\t\t\t\t10000.00\n\t\t\t\t15000.00", x);
            Assert.Contains("'= 1\t\tتبرع\tجمعية الأهل\t300000.00", x);
            Assert.Contains("كامل المداخيل\t28025000.00", x);
        }

        [Fact]
        public void School_2060_has_its_own_form4_and_gets_the_incomes_as_form1()
        {
            frmReports f = Open(() => cls_Static.iSN = 2060);
            // School 2060 prints Form 4 with its own layout.
            Assert.StartsWith("MelvoLio.rptSM_Namousaj04_02.rdlc", Print(f, "rbNamusaj04"));
            string x = Extract(f, "rbIncomes");
            Assert.Contains("(النموذج رقم:1)", x);
            Assert.Contains("كامل المداخيل\t28025000.00", x);
        }

        [Fact]
        public void School_2050_lists_every_invoice_of_the_year()
        {
            frmReports f = Open(() => cls_Static.iSN = 2050);
            Forms.Get<RadioButton>(f, "rbInvoices").Checked = true;
            Forms.Get<DateTimePicker>(f, "dtpFDate00").Value = new DateTime(2025, 10, 1);
            Forms.Get<DateTimePicker>(f, "dtpTDate00").Value = new DateTime(2025, 10, 31);
            // For school 2050 the date range is ignored: all four expenses give 580000.
            Assert.Contains("مجموع الصرف العام\t\t580000.00", Extract(f, "rbInvoices"));
        }

        [Fact]
        public void The_income_and_bank_reports_follow_the_schools_flags()
        {
            // Turning the incomes flag off hides all three income and bank report buttons.
            frmReports f = Open(() => cls_Static.bVis_MDI_pnlIncomes = false);
            Assert.False(Forms.Get<RadioButton>(f, "rbIncomes").Visible);
            Assert.False(Forms.Get<RadioButton>(f, "rbBankInterest").Visible);
            Assert.False(Forms.Get<RadioButton>(f, "rbBankFees").Visible);

            // This second Open logs in and seeds again, then sets the bank-fee flag before the
            // form opens.
            f = Open(() => cls_Static.bVis_MDI_butBankFees = true);
            Assert.True(Forms.Get<RadioButton>(f, "rbIncomes").Visible);
            Assert.True(Forms.Get<RadioButton>(f, "rbBankFees").Visible);
        }
    }
}
