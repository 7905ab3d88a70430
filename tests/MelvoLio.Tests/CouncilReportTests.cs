/*
 * Checks the council report form. Each test seeds one year's books, opens frmReports_MA from the
 * council window, chooses a report by its radio button and reads what Print or Extract produces.
 * Print returns text that starts with the report resource name and lists parameters and rows as
 * name = value pairs. Extract returns tab-separated lines. Reference data for the official forms
 * is saved in CSANPT under one code per form and is read again only when the form is reopened.
 * Each test that saves such data clears it again at its end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    // The parents'-council reports, on a year with three expenses, two incomes, a transfer, the revenue sheet and the draft budget.
    public class CouncilReportTests
    {
        /// <summary>
        /// The grand total 5,160,000 is the 5,010,000 revenue total (5,000,000 + 10,000 interest)
        /// plus 50,000 in donations plus the 100,000 carried balance; Form4 prints it as its
        /// income.
        /// </summary>
        const string sSheet = "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJSTC3,AJSTA3,AJSTT3,AJBINT,AJMEHE,AJRTTL,AJDOF1,AJDUF1,AJDOA1,AJDOA2,AJDTTL,AJGTTL) VALUES " +
            "('0000000001','100000.00','100','50000.00','5000000.00','10000.00','0.00','5010000.00','جمعية الخير','تجهيزات','50000.00','0.00','50000.00','5160000.00')";
        /// <summary>
        /// Sets the stored expected-revenue total directly, and Form5 prints it unchanged as its
        /// income total.
        /// </summary>
        const string sFuture = "UPDATE CSALPT SET ALREGI='5000000.00',ALINTE='20000.00',ALDONA='300000.00',ALGTTL='5420000.00'";

        /// <summary>
        /// Holds the current test's council window so Reopen can open the form again from the same
        /// menu.
        /// </summary>
        static mdiMain_MA ma;

        static frmReports_MA Open(Action pBefore = null)
        {
            TestData.Login();
            // pBefore runs after seeding but before the council window opens, so a changed school
            // number or sheet is in place when the form loads.
            TestData.Run(TestData.sYear, CouncilBooksTests.sExpenses, CouncilBooksTests.sIncomes, CouncilBooksTests.sTransfer, sSheet, sFuture);
            pBefore?.Invoke();
            ma = TestData.MainMA();
            return TestData.Open<frmReports_MA>(ma, "MMReportsReports");
        }

        // Closes the form and opens it again from the menu, so it reloads CSANPT.
        static frmReports_MA Reopen(frmReports_MA f)
        {
            f.Close();
            return TestData.Open<frmReports_MA>(ma, "MMReportsReports");
        }

        // Chooses the job, whose tab holds the button, then answers the form's message.
        static void Save(Form f, string sRadio, string sButton)
        {
            Forms.Get<RadioButton>(f, sRadio).Checked = true;
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, sButton);
        }

        // Clears the job's reference data, which leaves no row of it in CSANPT.
        static void Clear(Form f, string sRadio, string sButton, string sANNUMB)
        {
            Save(f, sRadio, sButton);
            // Callers pass the code their form saves under, and it does not follow the form
            // number: Form2 uses 03, Form5 04, Form6 02 and the late audit request 06.
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSANPT WHERE ANNUMB='" + sANNUMB + "'"));
        }

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        [Fact]
        public void Front_page_keeps_its_number_and_date()
        {
            frmReports_MA f = Open();
            Forms.Get<RadioButton>(f, "rbFP00").Checked = true;
            // With the front page chosen, export to Excel is disabled.
            Assert.False(Forms.Get<Button>(f, "butExtract00").Enabled);
            Forms.Set(f, "txtExANWNUM_FP00", "12/ص");
            Forms.Get<CheckBox>(f, "chkANDATE_FP00").Checked = true;
            Forms.Get<DateTimePicker>(f, "dtpANDATE_FP00").Value = new DateTime(2025, 11, 20);
            Save(f, "rbFP00", "butSaveFP00");
            // Reopening reads CSANPT again, so the printed outgoing number proves it was stored
            // and not just left in the box.
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbFP00");
            Assert.StartsWith("MelvoLio.rptMA_FP00.rdlc", s);
            Assert.Contains("psSaderNb = 12/ص", s);
            Assert.Contains("psTitle = السنة المالية من 01-09-2025  ولغاية  31-08-2026", s);
            Clear(f, "rbFP00", "butClearFP00", "FM");
        }

        [Fact]
        public void Form1_asks_approval_of_the_draft_budget()
        {
            frmReports_MA f = Open();
            Forms.Set(f, "txtANDESC01", "الموافقة مع التحفظ");
            Forms.Set(f, "txtExANWNUM01", "345");
            Save(f, "rbNamouzaj01", "butSaveAN01");
            // The incoming number is in ANWNUM of the row coded 01 as soon as the save returns.
            Assert.Equal("345", Db("SELECT ANWNUM FROM CSANPT WHERE ANNUMB='01'"));
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbNamouzaj01");
            Assert.StartsWith("MelvoLio.rptMA_Namouzaj01.rdlc", s);
            Assert.Contains("psWairidNum = 345", s);
            Assert.Contains("psDescription = الموافقة مع التحفظ", s);
            string x = ReportTests.Extract(f, "rbNamouzaj01");
            Assert.Contains("طلب الموافقة على مشروع موازنة مجلس الأهل للسنة المالية :\t\t\t2025 - 2026", x);
            Clear(f, "rbNamouzaj01", "butClearAN01", "01");
        }

        [Fact]
        public void Form2_states_the_actual_revenues_and_their_bank()
        {
            // Raising AJMEHE to 500,000 lifts AJRTTL to 5,510,000 and AJGTTL to 5,660,000; the
            // update runs before the form opens so Form2 sees the new total.
            frmReports_MA f = Open(() => TestData.Run(TestData.sYear, "UPDATE CSAJPT SET AJMEHE='500000.00',AJRTTL='5510000.00',AJGTTL='5660000.00'"));
            Forms.Set(f, "txtANBANK03", "بنك بيبلوس");
            Forms.Set(f, "txtANBNU103", "0012345");
            Save(f, "rbNamouzaj02", "butSaveAN03");
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbNamouzaj02");
            Assert.StartsWith("MelvoLio.rptMA_Namouzaj02.rdlc", s);
            // Form2's income is the grand total AJGTTL, printed with thousands separators and in
            // words, while the Excel copy holds it unformatted.
            Assert.Contains("psIncome = 5,660,000.00", s);
            Assert.Contains("psIncome_Tiff = خمسة ملايين وستمائة وستون ألف", s);
            Assert.Contains("psBankName = بنك بيبلوس", s);
            Assert.Contains("psBankNumber = 0012345", s);
            string x = ReportTests.Extract(f, "rbNamouzaj02");
            Assert.Contains("بلغت بالأرقام:\t\t\t5660000.00", x);
            Assert.Contains("المجموع العام\t\t\t\t\t\t\t5660000.00", x);
            Assert.Contains("0012345", x);
            Clear(f, "rbNamouzaj02", "butClearAN03", "03");
        }

        [Fact]
        public void Form3_sums_the_actual_expenses_by_chapter()
        {
            // Form3 splits the 400,000 of expenses into 250,000 for chapter 1 and 150,000 for
            // chapter 2; the total in words is only checked for presence.
            string s = ReportTests.Print(Open(), "rbNamouzaj03");
            Assert.StartsWith("MelvoLio.rptMA_Namouzaj03.rdlc", s);
            Assert.Contains("psSection01 = 250,000.00", s);
            Assert.Contains("psSection02 = 150,000.00", s);
            Assert.Contains("psExpensesTTL = 400,000.00", s);
            Assert.Contains("psExpensesTTL_Tiff_FS = ", s);
        }

        [Fact]
        public void Form4_closes_the_account_with_revenues_less_expenses()
        {
            string s = ReportTests.Print(Open(), "rbNamouzaj04");
            // The rest is 5,160,000 − 400,000 = 4,760,000.
            Assert.Contains("psIncome = 5,160,000.00", s);
            Assert.Contains("psExpenses = 400,000.00", s);
            Assert.Contains("psTheRest = 4,760,000.00", s);
            Assert.Contains("psTotal_Tiff = أربعة ملايين وسبعمائة وستون ألف", s);
        }

        [Theory]
        [InlineData(4010, "MelvoLio.rptMA_Namouzaj05.rdlc")]
        [InlineData(2060, "MelvoLio.rptMA_Namouzaj05_02.rdlc")]
        public void Form5_prints_the_draft_budget(int iSN, string sReport)
        {
            // The school number picks the report file, the _02 variant for 2060 and the plain one
            // for 4010, and both carry the same figures.
            frmReports_MA f = Open(() => cls_Static.iSN = iSN);
            Forms.Get<CheckBox>(f, "chkANDATE_MA_05").Checked = true;
            Forms.Get<DateTimePicker>(f, "dtpANDATE_MA_05").Value = new DateTime(2025, 9, 15);
            Save(f, "rbNamouzaj05", "butSaveAN_MA_05");
            // With its checkbox ticked, the date is stored in ANDATE as an eight-digit
            // year-month-day string.
            Assert.Equal("20250915", Db("SELECT ANDATE FROM CSANPT WHERE ANNUMB='04'"));
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbNamouzaj05");
            Assert.StartsWith(sReport, s);
            Assert.Contains("psSection01 = 1,000,000.00", s);
            // The carried balance comes from AJPREV and the income total from ALGTTL; the expenses
            // total is 2,000,000 here, not the 400,000 actually spent.
            Assert.Contains("psPrevBalance = 100,000.00", s);
            Assert.Contains("psIncomeTTL = 5,420,000.00", s);
            Assert.Contains("psExpensesTTL = 2,000,000.00", s);
            Assert.Contains("psDate = 2025-09-15", s);
            Clear(f, "rbNamouzaj05", "butClearAN_MA_05", "04");
        }

        [Fact]
        public void Form6_names_the_bank_account_and_the_incoming_number()
        {
            frmReports_MA f = Open();
            Forms.Set(f, "txtANWNUM02", "77");
            Forms.Set(f, "txtANBANK06", "بنك عودة");
            Forms.Set(f, "txtANBNU106", "998877");
            Save(f, "rbNamouzaj06", "butSaveAN02");
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbNamouzaj06");
            Assert.StartsWith("MelvoLio.rptMA_Namouzaj06.rdlc", s);
            Assert.Contains("psBankName = بنك عودة", s);
            Assert.Contains("psBankNumber = 998877", s);
            Assert.Contains("psWairidNum = 77", s);
            Clear(f, "rbNamouzaj06", "butClearAN02", "02");
        }

        [Fact]
        public void Expenses_preview_gives_each_items_spending_and_balance()
        {
            string s = ReportTests.Print(Open(), "rbExp00");
            Assert.StartsWith("MelvoLio.rptMA_Expenses00.rdlc", s);
            Assert.Contains("psGTTL = 400,000.00", s);
            Assert.Contains("psGBal = 1,600,000.00", s);
            Assert.Contains("sAINUMB=001 | sAINAME=تجهيزات ولوازم مدرسية | sAINUMB_DESC=الفصل 1 | sAIAMTB=1,000,000.00 | sAINUMB_TTL=250,000.00 | sAINUMB_BAL=750,000.00", s);
        }

        [Fact]
        public void Invoices_are_listed_between_two_dates()
        {
            frmReports_MA f = Open();
            // Expense 3, 50,000, is dated one day before this range, so the total falls from
            // 400,000 to 350,000 and its description appears in neither output.
            Forms.Get<DateTimePicker>(f, "dtpFDate00").Value = new DateTime(2025, 10, 2);
            Forms.Get<DateTimePicker>(f, "dtpTDate00").Value = new DateTime(2025, 10, 31);
            string s = ReportTests.Print(f, "rbInvoices00");
            Assert.Contains("psTTL = 350,000.00", s);
            Assert.DoesNotContain("sAGDESC=أقلام", s);
            string x = ReportTests.Extract(f, "rbInvoices00");
            Assert.Contains("1\t03/10/2025\t200000.00\t1\tكتب\tمكتبة النور", x);
            Assert.Contains("مجموع الصرف العام\t\t350000.00", x);
            Assert.DoesNotContain("أقلام", x);
        }

        [Fact]
        public void Transfers_between_chapters_go_to_Excel_only()
        {
            frmReports_MA f = Open();
            // Choosing invoices first makes the move to the transfer report a real switch, after
            // which printing is disabled and only Excel export remains.
            Forms.Get<RadioButton>(f, "rbInvoices00").Checked = true;
            Forms.Get<RadioButton>(f, "rbNamouzaj1over7").Checked = true;
            Assert.False(Forms.Get<Button>(f, "butPrint00").Enabled);
            Assert.True(Forms.Get<Button>(f, "butExtract00").Enabled);
            string x = ReportTests.Extract(f, "rbNamouzaj1over7");
            // Each transfer row holds its number, reference and date, amount, amount in words and
            // the two chapters.
            Assert.Contains("1\t7/م 15/10/2025\t100000.00\tمائة ألف\t1\t3", x);
        }

        [Fact]
        public void Late_audit_request_keeps_its_incoming_number()
        {
            frmReports_MA f = Open();
            Forms.Set(f, "txtExANWNUM1Over1", "501");
            Save(f, "rbNamouzaj1over1", "butSaveAN1Over1");
            f = Reopen(f);
            string s = ReportTests.Print(f, "rbNamouzaj1over1");
            Assert.StartsWith("MelvoLio.rptMA_Namouzaj01over1.rdlc", s);
            Assert.Contains("psWairidNum = 501", s);
            Clear(f, "rbNamouzaj1over1", "butClearAN1Over1", "06");
            // Clearing also empties the incoming-number box on the open form.
            Assert.Equal("", Forms.Get<Control>(f, "txtExANWNUM1Over1").Text);
        }

        [Fact]
        public void Chapter_expenses_list_each_chapter_with_its_balance()
        {
            frmReports_MA f = Open();
            string s = ReportTests.Print(f, "rbNamouzaj14over10");
            Assert.StartsWith("MelvoLio.rptMA_Seasons.rdlc", s);
            // A chapter row repeats for each of its expenses; chapter 003, which has none, still
            // appears with an empty expense number.
            Assert.Contains("sACNUMB=001 | sAEBANN= | sACNAME=تجهيزات ولوازم مدرسية | sAEBNAM= | sACNUMB_AEBANN= | sAGNUMB=3 | sAGDATE=01-10-2025 | sAGAMTB=50,000.00", s);
            // Chapter 001 has spent 250,000, which leaves 750,000 of its 1,000,000.
            Assert.Contains("sAEBANN_Exp=250,000.00 | sAEBANN_Bal=750,000.00", s);
            Assert.Contains("sACNUMB=003 | sAEBANN= | sACNAME=نشاطات تربوية ورياضية | sAEBNAM= | sACNUMB_AEBANN= | sAGNUMB= ", s);
            string x = ReportTests.Extract(f, "rbNamouzaj14over10");
            Assert.Contains("دهان", x);
            Assert.Contains("150000", x);
        }

        [Fact]
        public void Incomes_are_printed_with_their_type_and_total()
        {
            frmReports_MA f = Open();
            string s = ReportTests.Print(f, "rbIncomes");
            // Extraction is not offered for the incomes report.
            Assert.False(Forms.Get<Button>(f, "butExtract00").Enabled);
            Assert.Contains("psTTL = 60,000.00", s);
            // The 10,000 bank-interest row is one part of the 60,000 total, and its income type is
            // written out by name.
            Assert.Contains("sAGNUMB=1 | sAGDATE=31-10-2025 | sAGAMTB=10,000.00 | sAGACNB= | sAGBANN=فائدة مصرفية", s);
        }

        [Fact]
        public void Bank_interest_goes_to_Excel_with_its_tax()
        {
            frmReports_MA f = Open();
            Forms.Get<RadioButton>(f, "rbBankInterest").Checked = true;
            Assert.False(Forms.Get<Button>(f, "butPrint00").Enabled);
            string x = ReportTests.Extract(f, "rbBankInterest");
            // Interest rows carry formatted amounts, and the income total is written in words at
            // the end of the sheet.
            Assert.Contains("31/10/2025\t1,000,000.00\t10,000.00\t10,000.00", x);
            Assert.Contains("مجموع المداخيل\t\tستون ألف ل.ل", x);
        }
    }
}
