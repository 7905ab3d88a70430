/*
 * Drives the parents'-council main window and the budget and revenue forms it opens, checking what
 * each form shows and the rows it writes. Every test logs in first and then opens the council
 * window, so the school-fund window exists but stays hidden. Seed SQL, where a test has any, runs
 * before a form opens so the form loads it. Message boxes are answered before the click that
 * raises them, inside a using scope. Saved values are read back with SQL, from the year database
 * or, for the officers, from the main database.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class CouncilMainTests
    {
        /// <summary>
        /// Runs a single-value query against the main database instead of the year database; the
        /// officer test reads CSABPT through it.
        /// </summary>
        static string Main(string sSql) { return TestData.Scalar("DB_Main.accdb", sSql); }

        [Fact]
        public void The_council_window_opens_from_the_school_fund_and_goes_back()
        {
            TestData.Login();
            mdiMain_MA ma = TestData.MainMA();
            mdiMain m = (mdiMain)Application.OpenForms["mdiMain"];
            // The school-fund window is open but hidden while the council window is shown; moving
            // back below must make it visible again.
            Assert.False(m.Visible);
            Assert.Equal("Demo Soft  2025 - 2026", ma.Text);
            Assert.Equal("admin", Forms.Get<Label>(ma, "lbl_userName").Text);

            // The Yes answer confirms the switch, after which the council window must be gone from
            // the open forms, not just hidden.
            using (Forms.Answer(DialogResult.Yes)) Forms.Click(ma, "cMoveToBudget");
            Assert.True(m.Visible);
            Assert.Null(Application.OpenForms["mdiMain_MA"]);
        }

        [Fact]
        public void Exit_from_the_council_window_closes_both_after_asking()
        {
            TestData.Login();
            mdiMain_MA ma = TestData.MainMA();
            mdiMain m = (mdiMain)Application.OpenForms["mdiMain"];
            // Answering No cancels the exit, so both windows still exist; only the later Yes
            // closes the council window and the school-fund window together.
            using (Forms.Answer(DialogResult.No)) Forms.Click(ma, "MMFileExit");
            Assert.NotNull(Application.OpenForms["mdiMain_MA"]);
            Assert.False(m.IsDisposed);

            using (Forms.Answer(DialogResult.Yes)) Forms.Click(ma, "MMFileExit");
            Assert.Null(Application.OpenForms["mdiMain_MA"]);
            Assert.Null(Application.OpenForms["mdiMain"]);
        }

        [Fact]
        public void The_year_change_in_the_council_window_opens_the_other_year()
        {
            TestData.Login();
            mdiMain_MA ma = TestData.MainMA();
            // The year dialog is answered by picking year record 0000000001 in its combo box and
            // pressing OK, which reloads the shared static year state.
            using (Forms.Answer(d => { Forms.Get<ComboBox>(d, "combABNUMB00").SelectedValue = "0000000001"; Forms.Click(d, "butOK00"); }))
                Forms.Click(ma, "cYearChange");
            // After the switch, the connection string points at the chosen year's folder, the
            // previous-year connection is empty, and the next-year number is 0000000002, the
            // record of the year just left.
            Assert.Equal("2024", cls_Static.sABYEA1);
            Assert.Contains("\\2024_2025\\DB_Budget.accdb", cls_Static.sConStr);
            Assert.Equal("", cls_Static.sConStr_PrevYear);
            Assert.Equal("0000000002", cls_Static.sABNUMB_Next);
            Assert.Equal("2024 - 2025", Forms.Get<Label>(ma, "lblSchYear").Text);
        }

        [Fact]
        public void The_council_officers_are_saved_for_the_year()
        {
            TestData.Login();
            mdiMain_MA ma = TestData.MainMA();
            // The four officer boxes sit in the council window's tool strip, and one save writes
            // all of them to the current year's CSABPT row.
            Forms.Get<ToolStripTextBox>(ma, "cmChairman_MA").Text = "وليد شمعون";
            Forms.Get<ToolStripTextBox>(ma, "cmDeputy_MA").Text = "ريما عازار";
            Forms.Get<ToolStripTextBox>(ma, "cmAmin_Sandouk_MA").Text = "جاد فارس";
            Forms.Get<ToolStripTextBox>(ma, "cmAmin_Sir_MA").Text = "منى خليل";
            Forms.Click(ma, "btn_MenuSave");
            // The columns are joined with '|' in SQL so one scalar checks all four; the other
            // year's row must keep its own chairman, and the shared static chairman follows the
            // save.
            Assert.Equal("وليد شمعون|ريما عازار|جاد فارس|منى خليل", Main("SELECT ABCHAI||'|'||ABDEPU||'|'||ABASMA||'|'||ABASIM FROM CSABPT WHERE ABNUMB='0000000002'"));
            Assert.Equal("كمال يوسف", Main("SELECT ABCHAI FROM CSABPT WHERE ABNUMB='0000000001'"));
            Assert.Equal("وليد شمعون", cls_Static.sChairman_MA);
        }

        [Fact]
        public void Each_council_form_opens_once_and_about_shows()
        {
            TestData.Login();
            mdiMain_MA ma = TestData.MainMA();
            string[][] aItems = {
                new[] { "MMRevenueBudget", "frmBudget_MA" }, new[] { "MMRevenueRevenues", "frmRevenues_MA" },
                new[] { "MMRevenueFutureRevenue", "frmRevenueFuture_MA" }, new[] { "MMExpensesRegister", "frmExpenses_MA" },
                new[] { "MMReportsReports", "frmReports_MA" }, new[] { "MMMouvementEndingBal", "frmEndingBal_MA" },
                new[] { "MMMovementIatimad", "frmMovementIatimad_MA" } };
            // Each menu item is clicked twice and exactly one open form may carry the matching
            // name, so a second click must reuse the open form instead of making another.
            foreach (string[] a in aItems)
            {
                Forms.Click(ma, a[0]);
                Forms.Click(ma, a[0]);
                Assert.Equal(1, System.Array.FindAll(Forms.Open(), f => f.Name == a[1]).Length);
            }
            // The incomes form is reached through the link handler, called directly with a null
            // sender and empty event arguments.
            Forms.Call(ma, "Ex_Incomes_LinkClicked", null, System.EventArgs.Empty);
            Assert.NotNull(Application.OpenForms["frmIncomes_MA"]);
            Forms.Click(ma, "MMItimadDemande");
            Assert.NotNull(Application.OpenForms["frmIatimadDemand_MA"]);
            Forms.Click(ma, "MMAboutUs");
            Assert.NotNull(Application.OpenForms["frmAbout"]);
        }
    }

    /// <summary>
    /// Tests the council's budget, revenue sheet and expected-revenue forms against the current
    /// year database.
    /// </summary>
    public class CouncilBudgetAndRevenueTests
    {
        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        /// <summary>
        /// Logs in, runs the seed statements on the year database and only then opens the form from
        /// the council menu, so the form's load sees the seeded rows.
        /// </summary>
        static T OpenMA<T>(string sMenuItem, params string[] asSeed) where T : Form
        {
            TestData.Login();
            TestData.Run(TestData.sYear, asSeed);
            return TestData.Open<T>(TestData.MainMA(), sMenuItem);
        }

        [Fact]
        public void The_council_budget_is_edited_totalled_and_saved()
        {
            frmBudget_MA f = OpenMA<frmBudget_MA>("MMRevenueBudget");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(11, g.Rows.Count);
            TestData.Edit(g, 1, 2, "750000.25");
            Assert.Equal("2,150,000.25", Forms.Get<TextBox>(f, "txtTotal00").Text);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            Assert.Equal("750000.25", Db("SELECT AIAMTB FROM CSAIPT WHERE AINUMB='002'"));
            Assert.Equal("1000000.00", Db("SELECT AIAMTB FROM CSAIPT WHERE AINUMB='001'"));
        }

        [Fact]
        public void The_council_revenue_sheet_totals_follow_and_are_saved()
        {
            frmRevenues_MA f = OpenMA<frmRevenues_MA>("MMRevenueRevenues");
            // The totals follow as values are set: AJSTT3 = 100 × 50,000 = 5,000,000; AJRTTL =
            // 5,000,000 + 12,000 + 2,000,000 = 7,012,000; AJGTTL adds the 80,000 donation to reach
            // 7,092,000.
            Forms.Set(f, "txtAJSTC3", "100");
            Forms.Set(f, "txtAJSTA3", "50000");
            Forms.Set(f, "txtAJBINT", "12000");
            Forms.Set(f, "txtAJDOA1", "80000");
            Forms.Set(f, "txtAJMEHE", "2000000");
            Assert.Equal("5,000,000.00", Forms.Get<TextBox>(f, "txtAJSTT3").Text);
            Assert.Equal("7,012,000.00", Forms.Get<TextBox>(f, "txtAJRTTL").Text);
            Assert.Equal("7,092,000.00", Forms.Get<TextBox>(f, "txtAJGTTL").Text);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            // The saved row keeps the count as entered, the amounts with two decimals and the
            // logged-in user as creator.
            Assert.Equal("100|5000000.00|7012000.00|80000.00|7092000.00|admin",
                Db("SELECT AJSTC3||'|'||AJSTT3||'|'||AJRTTL||'|'||AJDTTL||'|'||AJGTTL||'|'||AJCRTU FROM CSAJPT WHERE AJNUMB='0000000001'"));
        }

        [Fact]
        public void The_carried_balance_is_locked_by_a_previous_year_that_holds_one()
        {
            TestData.Login();
            // A previous-year CSAJPT row that holds a carried balance makes the balance box
            // read-only; once that table is dropped there is nothing to carry, and the box becomes
            // editable.
            TestData.Run("2024_2025/DB_Budget.accdb", "INSERT INTO CSAJPT (AJNUMB,AJPREV) VALUES ('0000000001','150000.00')");
            frmRevenues_MA f = TestData.Open<frmRevenues_MA>(TestData.MainMA(), "MMRevenueRevenues");
            Assert.True(Forms.Get<TextBox>(f, "txtAJPREV").ReadOnly);

            // The second half logs in again and opens a new form, so the read-only state is worked
            // out again against the changed previous year.
            TestData.Login();
            TestData.Run("2024_2025/DB_Budget.accdb", "DROP TABLE CSAJPT");
            f = TestData.Open<frmRevenues_MA>(TestData.MainMA(), "MMRevenueRevenues");
            Assert.False(Forms.Get<TextBox>(f, "txtAJPREV").ReadOnly);
        }

        [Fact]
        public void Expected_revenues_are_saved_with_their_total()
        {
            frmRevenueFuture_MA f = OpenMA<frmRevenueFuture_MA>("MMRevenueFutureRevenue",
                "INSERT INTO CSAJPT (AJNUMB,AJPREV) VALUES ('0000000001','200000.00')");
            // The carried balance from this year's CSAJPT is shown formatted, and the extra panel
            // stays hidden for the default school number.
            Assert.Equal("200,000.00", Forms.Get<TextBox>(f, "txtAJPREV").Text);
            Assert.False(Forms.Get<Panel>(f, "pnl02").Visible);
            Forms.Set(f, "txtALREGI", "5000000");
            Forms.Set(f, "txtALINTE", "20000");
            Forms.Set(f, "txtALDONA", "300000");
            Forms.Set(f, "txtALREFU", "100000");
            Assert.Equal("5,520,000.00", Forms.Get<TextBox>(f, "txtALGTTL").Text);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            // ALREOU, left unfilled, is saved as 0.00, and the user is written to the updater
            // column.
            Assert.Equal("5000000.00|20000.00|300000.00|100000.00|0.00|5520000.00|admin",
                Db("SELECT ALREGI||'|'||ALINTE||'|'||ALDONA||'|'||ALREFU||'|'||ALREOU||'|'||ALGTTL||'|'||ALUPDU FROM CSALPT"));
        }

        [Fact]
        public void School_2060_also_enters_arrears_and_afternoon_registrations()
        {
            TestData.Login();
            // With school number 2060 set before opening, the menu opens the
            // frmRevenueFuture_MA_02 variant, whose extra panel is visible.
            cls_Static.iSN = 2060;
            frmRevenueFuture_MA f = TestData.Open<frmRevenueFuture_MA_02>(TestData.MainMA(), "MMRevenueFutureRevenue");
            Assert.True(Forms.Get<Panel>(f, "pnl02").Visible);
            Forms.Set(f, "txtALREGI", "1000000");
            Forms.Set(f, "txtALREGL", "250000");
            Forms.Set(f, "txtALREGA", "400000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            // ALREGL and ALREGA are stored but do not enter ALGTTL: with ALREGI at 1,000,000 the
            // total stays 1,000,000.
            Assert.Equal("1000000.00|250000.00|400000.00|1000000.00", Db("SELECT ALREGI||'|'||ALREGL||'|'||ALREGA||'|'||ALGTTL FROM CSALPT"));
        }
    }
}
