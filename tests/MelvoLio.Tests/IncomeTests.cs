/*
 * Drives the income, bank-fee and ending-balance forms through their controls. Each test seeds
 * tables with SQL, opens a form from its main-menu item, fills controls and clicks buttons, then
 * reads the result back with scalar queries. The income tests share one revenue sheet (CSADPT) and
 * check that adding, editing, retyping or deleting an income reposts the sheet field for its type,
 * that field's group total and the grand total. The bank-fee tests set a static flag before the
 * main window is fetched. The ending-balance tests switch to the previous year's database and send
 * its balance into the next year.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class IncomeTests
    {
        /// <summary>
        /// The sheet adds up: ADRTTL 100000 plus ADDTTL 50000 gives ADGTTL 150000. ADBINT 10000 and
        /// ADDOA1 50000 equal the two incomes below, so each change can be traced through one
        /// field, its group and the grand total.
        /// </summary>
        const string sSheet = "INSERT INTO CSADPT (ADNUMB,ADPREV,ADBINT,ADHANO,ADDOA1,ADDOA3,ADDOA21,ADRTTL,ADDTTL,ADGTTL) VALUES ('0000000001','0.00','10000.00','0.00','50000.00','0.00','0.00','100000.00','50000.00','150000.00')";
        /// <summary>
        /// Income 1 has type 0000000001 and, by the reposting assertions, posts to ADBINT within
        /// ADRTTL. Income 2 has type 0000000003 and posts to ADDOA1 within ADDTTL.
        /// </summary>
        const string sIncomes = "INSERT INTO CSAKPT (AKNUMB,AKDATE,AKAMTB,AKBAMT,AKINTE,AKDESC,AKTOBB,AKTELB,AKAPNB) VALUES " +
            "('0000000001','20251001','10000.00','0.00','0.00','فائدة تشرين','بنك لبنان','01111111','0000000001')," +
            "('0000000002','20251002','50000.00','0.00','0.00','تبرع للمدرسة','جمعية الخير','03444444','0000000003')";

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }
        /// <summary>
        /// Joins five fields in a fixed order, and every sheet assertion compares against that
        /// order.
        /// </summary>
        static string Sheet() { return Db("SELECT ADBINT||'|'||ADDOA1||'|'||ADRTTL||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"); }

        static frmIncomes Open(params string[] asSeed) { return TestData.Open<frmIncomes>("MMRevenueIncomes", asSeed); }

        /// <summary>
        /// Grid column 7 holds AKNUMB, as the search test confirms. Making the matching row current
        /// and then clicking butUpd00 loads that income into the 01 edit controls. If no row
        /// matches, the current row stays where it was.
        /// </summary>
        static void Edit(frmIncomes f, string sAKNUMB)
        {
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells[7].Value.ToString() == sAKNUMB) g.CurrentCell = r.Cells[0];
            Forms.Click(f, "butUpd00");
        }

        [Fact]
        public void Incomes_are_listed_and_searched()
        {
            frmIncomes f = Open(sSheet, sIncomes);
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(2, g.Rows.Count);
            // Setting the type filters the grid at once, without btnSearch. Only income 2 has type
            // 0000000003.
            Forms.Get<ComboBox>(f, "combAPNUMBs00").SelectedValue = "0000000003";
            Assert.Equal(1, g.Rows.Count);
            // The type is cleared first so the text search that follows is not also narrowed by
            // type.
            Forms.Get<ComboBox>(f, "combAPNUMBs00").SelectedValue = "";
            // Only income 1's AKTOBB contains this word.
            Forms.Set(f, "txtAKTOBB00", "بنك");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("0000000001", g.Rows[0].Cells[7].Value);
        }

        [Fact]
        public void An_income_is_added_and_its_sheet_field_reposted()
        {
            frmIncomes f = Open(sSheet, sIncomes);
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = "0000000001";
            Forms.Set(f, "txtAKAMTB01", "25000");
            Forms.Set(f, "txtAKDESC01", "فائدة تشرين الثاني");
            Forms.Get<ComboBox>(f, "combAKTOBB01").Text = "بنك لبنان";
            // The dialog the save raises is answered with OK.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            // The new income takes the next number, 0000000003, and AKCRTU records the logged-in
            // user.
            Assert.Equal("25000.00|0000000001|admin", Db("SELECT AKAMTB||'|'||AKAPNB||'|'||AKCRTU FROM CSAKPT WHERE AKNUMB='0000000003'"));
            // Trace: ADBINT 10000+25000=35000, ADRTTL 100000+25000=125000, ADGTTL
            // 150000+25000=175000. ADDOA1 and ADDTTL are unchanged.
            Assert.Equal("35000.00|50000.00|125000.00|50000.00|175000.00", Sheet());
        }

        [Fact]
        public void An_income_is_edited_and_its_sheet_field_reposted()
        {
            frmIncomes f = Open(sSheet, sIncomes);
            Edit(f, "0000000002");
            // The loaded amount is shown with a thousands separator.
            Assert.Equal("50,000.00", Forms.Get<Control>(f, "txtAKAMTB01").Text);
            Forms.Set(f, "txtAKAMTB01", "60000");
            Forms.Set(f, "txtAKTELB01", "03555555");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            Assert.Equal("60000.00|03555555|admin", Db("SELECT AKAMTB||'|'||AKTELB||'|'||AKUPDU FROM CSAKPT WHERE AKNUMB='0000000002'"));
            // Trace: ADDOA1 and ADDTTL go from 50000 to 60000, and ADGTTL rises by the 10000
            // difference to 160000. ADBINT and ADRTTL are untouched.
            Assert.Equal("10000.00|60000.00|100000.00|60000.00|160000.00", Sheet());
        }

        [Fact]
        public void An_income_changing_type_moves_its_amount_between_the_two_fields_and_their_groups()
        {
            frmIncomes f = Open(sSheet, sIncomes);
            Edit(f, "0000000001");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = "0000000003";
            Forms.Set(f, "txtAKAMTB01", "12000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            // Trace: the old 10000 leaves ADBINT (0) and ADRTTL (90000), and the new 12000 joins
            // ADDOA1 (62000) and ADDTTL (62000). ADGTTL is 150000-10000+12000=152000.
            Assert.Equal("0.00|62000.00|90000.00|62000.00|152000.00", Sheet());
        }

        [Fact]
        public void An_income_is_deleted_and_its_sheet_field_reposted()
        {
            frmIncomes f = Open(sSheet, sIncomes);
            Edit(f, "0000000001");
            // The amount box is changed but not saved before the delete.
            Forms.Set(f, "txtAKAMTB01", "99999");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");

            Assert.Equal("0000000002", Db("SELECT GROUP_CONCAT(AKNUMB) FROM CSAKPT"));
            // The stored 10000 is taken off, not the typed 99999: ADBINT becomes 0, ADRTTL 90000
            // and ADGTTL 140000.
            Assert.Equal("0.00|50000.00|90000.00|50000.00|140000.00", Sheet());
        }

        [Fact]
        public void A_first_received_loan_is_refused_while_the_sheet_holds_one()
        {
            // The replaced text matches only the ADDOA3, ADDOA21, ADRTTL run, which sets ADDOA3 to
            // 20000.00. No incomes are seeded.
            frmIncomes f = Open(sSheet.Replace("'0.00','0.00','100000.00'", "'20000.00','0.00','100000.00'"));
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = "0000000005";
            Forms.Set(f, "txtAKAMTB01", "30000");
            bool bAsked = false;
            // The handler records that a dialog appeared and closes it with OK.
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave");
            Assert.True(bAsked);
            // The refusal leaves CSAKPT empty.
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSAKPT"));
        }
    }

    public class BankFeeTests
    {
        const string sFees = "INSERT INTO CSAVPT (AVNUMB,AVDATE,AVAMTB,AVDESC) VALUES ('0000000001','20251031','5000.00','عمولة تشرين الأول'),('0000000002','20251130','7500.00','عمولة تشرين الثاني')";

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        static frmBankFees Open(params string[] asSeed)
        {
            // The flag is set after login and seeding but before TestData.Main. The menu test
            // shows the bank-fee item is not available without it.
            TestData.Login();
            TestData.Run(TestData.sYear, asSeed);
            cls_Static.bVis_MDI_butBankFees = true;
            return TestData.Open<frmBankFees>(TestData.Main(), "MMRevenueBankFees");
        }

        [Fact]
        public void Bank_fees_show_in_the_menu_only_for_schools_that_keep_them()
        {
            TestData.Login();
            mdiMain m = TestData.Main();
            // With the default flags the bank-fee and loans-in items are unavailable, while
            // incomes is available.
            Assert.False(Forms.Get<ToolStripMenuItem>(m, "MMRevenueBankFees").Available);
            Assert.False(Forms.Get<ToolStripMenuItem>(m, "MMRevenueLoansIn").Available);
            Assert.True(Forms.Get<ToolStripMenuItem>(m, "MMRevenueIncomes").Available);
            // The closing check is skipped so the main window closes without a prompt, and Open
            // then fetches the main window again with the flag set.
            m.bNoCheck_Closing00 = true;
            m.Close();
            Assert.NotNull(Open());
        }

        [Fact]
        public void Bank_fees_are_listed_searched_added_edited_and_deleted()
        {
            frmBankFees f = Open(sFees);
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(2, g.Rows.Count);
            // Only fee 2's description contains this text.
            Forms.Set(f, "txtAVDESC00", "عمولة تشرين الث");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, g.Rows.Count);
            Forms.Set(f, "txtAVDESC00", "");
            // Only fee 0000000002 contains the digit 2.
            Forms.Set(f, "txtAVNUMB00", "2");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, g.Rows.Count);
            Forms.Set(f, "txtAVNUMB00", "");
            // An empty search brings both rows back before the add.
            Forms.Click(f, "btnSearch");

            Forms.Click(f, "butNew00");
            Forms.Set(f, "txtAVAMTB01", "6000");
            Forms.Set(f, "txtAVDESC01", "عمولة كانون الأول");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            // The new fee takes the next number, 0000000003, and AVCRTU records the user.
            Assert.Equal("6000.00|عمولة كانون الأول|admin", Db("SELECT AVAMTB||'|'||AVDESC||'|'||AVCRTU FROM CSAVPT WHERE AVNUMB='0000000003'"));

            // After the add, grid index 2 holds fee 0000000001, as the 5,000.00 check confirms, so
            // grid order is not number order.
            g.CurrentCell = g.Rows[2].Cells[0];
            Forms.Click(f, "butUpd00");
            Assert.Equal("5,000.00", Forms.Get<Control>(f, "txtAVAMTB01").Text);
            Forms.Set(f, "txtAVAMTB01", "5500");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("5500.00|admin", Db("SELECT AVAMTB||'|'||AVUPDU FROM CSAVPT WHERE AVNUMB='0000000001'"));

            // Index 1 holds fee 0000000002, as the numbers left after the delete show.
            g.CurrentCell = g.Rows[1].Cells[0];
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            // The inner ORDER BY fixes the order of the concatenated numbers.
            Assert.Equal("0000000001,0000000003", Db("SELECT GROUP_CONCAT(AVNUMB) FROM (SELECT AVNUMB FROM CSAVPT ORDER BY AVNUMB)"));
        }

        [Fact]
        public void A_bank_fee_without_an_amount_is_refused()
        {
            // Nothing is seeded, so CSAVPT starts empty.
            frmBankFees f = Open();
            Forms.Click(f, "butNew00");
            bool bAsked = false;
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave");
            Assert.True(bAsked);
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSAVPT"));
        }
    }

    public class EndingBalanceTests
    {
        const string sPrev = "2024_2025/DB_Budget.accdb";
        /// <summary>
        /// The previous year's ADGTTL is 1,000,000.00.
        /// </summary>
        const string sSheet = "INSERT INTO CSADPT (ADNUMB,ADPREV,ADRTTL,ADDTTL,ADGTTL) VALUES ('0000000001','100000.00','700000.00','200000.00','1000000.00')";
        /// <summary>
        /// The two expenses total 300000+50000=350000.
        /// </summary>
        const string sExpenses = "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN) VALUES ('0000000001','20241001','300000.00','001','001'),('0000000002','20241002','50000.00','001','002')";
        /// <summary>
        /// This income does not enter the balance: 650000 is just 1,000,000-350,000.
        /// </summary>
        const string sIncome = "INSERT INTO CSAKPT (AKNUMB,AKDATE,AKAMTB,AKAPNB) VALUES ('0000000001','20241003','40000.00','0000000001')";

        // Opens the ending balance of 2024-2025, whose next year is 2025-2026.
        static frmEndingBal OpenPrevYear(mdiMain m)
        {
            // The handler runs inside the year-change dialog, picks row 0000000001 and presses OK
            // before the ending-balance form is opened from the same main window.
            using (Forms.Answer(d => { Forms.Get<ComboBox>(d, "combABNUMB00").SelectedValue = "0000000001"; Forms.Click(d, "butOK00"); }))
                Forms.Click(m, "MMYearChange");
            return TestData.Open<frmEndingBal>(m, "MMMouvementEndingBal");
        }

        [Fact]
        public void The_balance_is_the_grand_total_less_the_expenses_and_goes_to_the_next_year()
        {
            TestData.Login();
            TestData.Run(sPrev, sSheet, sExpenses, sIncome);
            // The next year's sheet has ADPREV 0 and ADGTTL 250000, and its future budget has
            // AFREGI 300000 and AFINTE 10000.
            TestData.Run(TestData.sYear, "INSERT INTO CSADPT (ADNUMB,ADPREV,ADRTTL,ADDTTL,ADGTTL) VALUES ('0000000001','0.00','200000.00','50000.00','250000.00')",
                "UPDATE CSAFPT SET AFREGI='300000.00',AFINTE='10000.00'");
            frmEndingBal f = OpenPrevYear(TestData.Main());
            // Trace: 1,000,000-300,000-50,000=650,000. The 40000 income has no effect.
            Assert.Equal("650,000.00", Forms.Get<Control>(f, "txtADPREV").Text);
            Assert.True(Forms.Get<Button>(f, "butSend").Enabled);

            // Every dialog the send raises is answered with OK.
            using (Forms.AnswerAll(DialogResult.OK)) Forms.Click(f, "butSend");
            // ADPREV takes the 650000, and ADGTTL becomes 250000+650000=900000.
            Assert.Equal("650000.00|900000.00|admin", TestData.Scalar(TestData.sYear, "SELECT ADPREV||'|'||ADGTTL||'|'||ADUPDU FROM CSADPT"));
            // Trace: AFREGI 300000 + AFINTE 10000 + the 650000 carried over = 960000.
            Assert.Equal("960000.00", TestData.Scalar(TestData.sYear, "SELECT AFGTTL FROM CSAFPT"));
        }

        [Fact]
        public void A_next_year_without_a_revenue_sheet_gets_one()
        {
            TestData.Login();
            // No sheet row is seeded in the next year's CSADPT, and no income is seeded.
            TestData.Run(sPrev, sSheet, sExpenses);
            frmEndingBal f = OpenPrevYear(TestData.Main());
            using (Forms.AnswerAll(DialogResult.OK)) Forms.Click(f, "butSend");
            // Exactly one row is created, with ADPREV and ADGTTL both 650000 and ADDOA1 zero.
            Assert.Equal("1|650000.00|650000.00|0.00|admin", TestData.Scalar(TestData.sYear, "SELECT COUNT(*)||'|'||ADPREV||'|'||ADGTTL||'|'||ADDOA1||'|'||ADCRTU FROM CSADPT"));
        }

        [Fact]
        public void There_is_nothing_to_send_without_a_next_year()
        {
            // Without a year switch the form opens on the current year, which has no next year, so
            // sending is disabled.
            frmEndingBal f = TestData.Open<frmEndingBal>("MMMouvementEndingBal");
            Assert.False(Forms.Get<Button>(f, "butSend").Enabled);
        }
    }
}
