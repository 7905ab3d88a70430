/*
 * Tests for the revenue sheet form (frmRevenues) and the loans form (frmLoans), run against a new
 * temp data folder. Fields are typed through Forms.Set, and each save's confirmation box is closed
 * by Forms.Answer. Results are checked in the form's text boxes and in the CSADPT and CSAKPT
 * tables through Db. Each test starts with TestData.Login or TestData.Open, which rebuild the
 * folder, so no rows carry over between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class RevenueTests
    {
        /// <summary>
        /// One seeded sheet row. Donation line ADDOA1 is 500,000 and both loan lines are 0, so
        /// ADDTTL is 500,000 and ADGTTL (ADRTTL + ADDTTL) is 1,000,000.
        /// </summary>
        const string sSheet = "INSERT INTO CSADPT (ADNUMB,ADPREV,ADDOA1,ADDOA3,ADDOA4,ADDTTL,ADRTTL,ADGTTL,ADOTTL) VALUES ('0000000001','0.00','500000.00','0.00','0.00','500000.00','500000.00','1000000.00','0.00')";
        /// <summary>
        /// Two loans have AKAPNB 0000000005 (100,000 and 40,000, together 140,000) and one has
        /// 0000000006 (30,000). The loans test lists only one AKAPNB value at a time.
        /// </summary>
        const string sLoans = "INSERT INTO CSAKPT (AKNUMB,AKDATE,AKAMTB,AKDESC,AKAPNB) VALUES " +
            "('0000000001','20251002','100000.00','سلفة من المصرف','0000000005'),('0000000002','20251003','40000.00','سلفة من الصندوق','0000000005'),('0000000003','20251004','30000.00','رد سلفة','0000000006')";

        /// <summary>
        /// Reads a single value from the 2025_2026 database, which is the year the forms write to
        /// after login.
        /// </summary>
        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        [Fact]
        public void The_revenue_sheet_totals_follow_and_are_saved_then_updated()
        {
            // The totals follow each field as it is set. ADSTT3 = 100 × 150,000 = 15,000,000.
            // ADRTTL = 15,000,000 + 50 × 200,000 + 25,000 + 500,000 + 1,000,000 = 26,525,000.
            // ADDTTL = 300,000 + 200,000, and ADGTTL = 26,525,000 + 500,000.
            frmRevenues f = TestData.Open<frmRevenues>("MMRevenueRevenues");
            Forms.Set(f, "txtADSTC3", "100");
            Forms.Set(f, "txtADSTA3", "150000");
            Forms.Set(f, "txtADSTC4", "50");
            Forms.Set(f, "txtADSTA4", "200000");
            Forms.Set(f, "txtADBINT", "25000");
            Forms.Set(f, "txtADHANO", "500000");
            Forms.Set(f, "txtADMEHE", "1000000");
            Forms.Set(f, "txtADDOF1", "جمعية الأهل");
            Forms.Set(f, "txtADDOA1", "300000");
            Forms.Set(f, "txtADDOA2", "200000");
            Assert.Equal("15,000,000.00", Forms.Get<TextBox>(f, "txtADSTT3").Text);
            Assert.Equal("26,525,000.00", Forms.Get<TextBox>(f, "txtADRTTL").Text);
            Assert.Equal("500,000.00", Forms.Get<TextBox>(f, "txtADDTTL").Text);
            Assert.Equal("27,025,000.00", Forms.Get<TextBox>(f, "txtADGTTL").Text);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            Assert.Equal("100|150000.00|15000000.00|26525000.00|500000.00|27025000.00|جمعية الأهل|admin",
                Db("SELECT ADSTC3||'|'||ADSTA3||'|'||ADSTT3||'|'||ADRTTL||'|'||ADDTTL||'|'||ADGTTL||'|'||ADDOF1||'|'||ADCRTU FROM CSADPT WHERE ADNUMB='0000000001'"));

            // Reopening loads the saved row back into the form. Raising ADBINT by 50,000 moves
            // ADRTTL and ADGTTL by the same amount, and the second save updates the same single
            // row and fills ADUPDU.
            f = TestData.Open<frmRevenues>((mdiMain)Application.OpenForms["mdiMain"], "MMRevenueRevenues");
            Assert.Equal("150,000.00", Forms.Get<TextBox>(f, "txtADSTA3").Text);
            Forms.Set(f, "txtADBINT", "75000");
            Assert.Equal("27,075,000.00", Forms.Get<TextBox>(f, "txtADGTTL").Text);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            Assert.Equal("1|75000.00|26575000.00|27075000.00|admin",
                Db("SELECT COUNT(*)||'|'||ADBINT||'|'||ADRTTL||'|'||ADGTTL||'|'||ADUPDU FROM CSADPT"));
        }

        [Fact]
        public void The_carried_balance_is_locked_only_when_a_previous_year_exists()
        {
            TestData.Login();
            mdiMain m = TestData.Main();
            frmRevenues f = TestData.Open<frmRevenues>(m, "MMRevenueRevenues");
            // After login the current year has a previous year, so the carried balance is
            // read-only.
            Assert.True(Forms.Get<TextBox>(f, "txtADPREV").ReadOnly);
            f.Close();

            // After switching to year 0000000001, which has no previous year, the reopened sheet
            // lets ADPREV be edited.
            using (Forms.Answer(d => { Forms.Get<ComboBox>(d, "combABNUMB00").SelectedValue = "0000000001"; Forms.Click(d, "butOK00"); }))
                Forms.Click(m, "MMYearChange");
            f = TestData.Open<frmRevenues>(m, "MMRevenueRevenues");
            Assert.False(Forms.Get<TextBox>(f, "txtADPREV").ReadOnly);
        }

        [Fact]
        public void A_received_loan_is_added_from_the_sheet_and_handed_back()
        {
            TestData.Login();
            TestData.Run(TestData.sYear, sSheet);
            cls_Static.iSN = 2060;
            frmRevenues f = TestData.Open<frmRevenues>(TestData.Main(), "MMRevenueRevenues");
            Assert.True(Forms.Get<Button>(f, "butADDOA3").Visible);
            // The outer Answer fills the loans dialog and saves it, and the inner Answer confirms
            // the save message. The 250,000 loan is stored with AKAPNB 0000000005 and becomes
            // ADDOA3, so ADDTTL goes from 500,000 to 750,000 and ADGTTL from 1,000,000 to
            // 1,250,000.
            using (Forms.Answer(l =>
            {
                Forms.Set(l, "txtAKAMTB01", "250000");
                Forms.Set(l, "txtAKDESC01", "سلفة من المصرف");
                using (Forms.Answer(DialogResult.OK)) Forms.Click(l, "butSave");
            }))
                Forms.Click(f, "butADDOA3");

            Assert.Equal("250,000.00", Forms.Get<TextBox>(f, "txtADDOA3").Text);
            Assert.Equal("250000.00|سلفة من المصرف|0000000005", Db("SELECT AKAMTB||'|'||AKDESC||'|'||AKAPNB FROM CSAKPT"));
            Assert.Equal("250000.00|750000.00|1250000.00", Db("SELECT ADDOA3||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));
        }

        [Fact]
        public void Loans_of_one_kind_are_listed_searched_edited_and_deleted_with_the_sheet_totals()
        {
            TestData.Login();
            // The Replace sets ADDOA3 to 140,000, the sum of the two 0000000005 loans, and raises
            // ADDTTL and ADGTTL to match.
            TestData.Run(TestData.sYear, sSheet.Replace("'0.00','0.00','500000.00','500000.00','1000000.00'", "'140000.00','0.00','640000.00','500000.00','1140000.00'"), sLoans);
            cls_Static.iSN = 2060;
            mdiMain m = TestData.Main();
            Assert.True(Forms.Get<ToolStripMenuItem>(m, "MMRevenueLoansIn").Available);
            // Clicking the menu item twice still leaves only one frmLoans, which Single checks.
            // Its grid holds only the two 0000000005 loans, and the total shown is their 140,000.
            Forms.Click(m, "MMRevenueLoansIn");
            Forms.Click(m, "MMRevenueLoansIn");
            frmLoans f = Forms.Open().OfType<frmLoans>().Single();
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("140,000.00", Forms.Get<Control>(f, "txtTotal00").Text);

            Forms.Set(f, "txtAKDESC00", "سلفة من الص");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, g.Rows.Count);
            Forms.Set(f, "txtAKDESC00", "");
            Forms.Click(f, "btnSearch");

            // Row 1 is loan 0000000001. Raising it from 100,000 to 120,000 adds 20,000 to ADDOA3,
            // ADDTTL and ADGTTL.
            g.CurrentCell = g.Rows[1].Cells[0];
            Forms.Click(f, "butUpd00");
            Assert.Equal("100,000.00", Forms.Get<Control>(f, "txtAKAMTB01").Text);
            Forms.Set(f, "txtAKAMTB01", "120000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("120000.00", Db("SELECT AKAMTB FROM CSAKPT WHERE AKNUMB='0000000001'"));
            Assert.Equal("160000.00|660000.00|1160000.00", Db("SELECT ADDOA3||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));

            // Row 0 is loan 0000000002. Deleting its 40,000 leaves loans 1 and 3 and takes 40,000
            // off all three totals.
            g.CurrentCell = g.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            Assert.Equal("0000000001,0000000003", Db("SELECT GROUP_CONCAT(AKNUMB) FROM CSAKPT"));
            Assert.Equal("120000.00|620000.00|1120000.00", Db("SELECT ADDOA3||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));
            Assert.Equal(1, g.Rows.Count);
        }

        [Fact]
        public void A_returned_loan_is_taken_off_the_donations_when_added_edited_and_deleted()
        {
            TestData.Login();
            TestData.Run(TestData.sYear, sSheet);
            cls_Static.iSN = 2060;
            mdiMain m = TestData.Main();
            frmRevenues f = TestData.Open<frmRevenues>(m, "MMRevenueRevenues");
            // A returned loan is subtracted from the donations. 300,000 entered through butADDOA4
            // brings ADDTTL down from 500,000 to 200,000 and ADGTTL to 700,000.
            using (Forms.Answer(l =>
            {
                Forms.Set(l, "txtAKAMTB01", "300000");
                using (Forms.Answer(DialogResult.OK)) Forms.Click(l, "butSave");
            }))
                Forms.Click(f, "butADDOA4");
            Assert.Equal("200,000.00", Forms.Get<TextBox>(f, "txtADDTTL").Text);
            Assert.Equal("300000.00|200000.00|700000.00", Db("SELECT ADDOA4||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));

            // The loans-back menu opens the form under the name frmLoans06. Editing the loan to
            // 250,000 gives ADDTTL 250,000, and deleting it restores the seeded totals.
            Forms.Click(m, "MMRevenueLoansBack");
            frmLoans l2 = (frmLoans)Application.OpenForms["frmLoans06"];
            Forms.Click(l2, "butUpd00");
            Forms.Set(l2, "txtAKAMTB01", "250000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(l2, "butSave");
            Assert.Equal("250000.00|250000.00|750000.00", Db("SELECT ADDOA4||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));
            Forms.Click(l2, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(l2, "butDel");
            Assert.Equal("0.00|500000.00|1000000.00", Db("SELECT ADDOA4||'|'||ADDTTL||'|'||ADGTTL FROM CSADPT"));
        }

        [Fact]
        public void A_loan_without_an_amount_is_refused()
        {
            TestData.Login();
            TestData.Run(TestData.sYear, sSheet);
            // Saving without an amount must show a message, store no loan and leave the dialog
            // without an OK result.
            frmLoans f = new frmLoans("0000000005", true);
            f.Show();
            bool bAsked = false;
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave");
            Assert.True(bAsked);
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSAKPT"));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
        }
    }
}
