/*
 * Tests the expense register against CSAGPT, seeded with three expenses and, in some tests, a
 * transfer in CSAHPT that follows the expense numbering. It covers filtering and searching the
 * list, adding and editing with live budget figures for chapter and band, deleting, renumbering in
 * several modes, and refusals that leave the table unchanged. The Select helper makes a row
 * current by the expense number kept in grid column 8. Edits and deletes then go through butUpd00
 * and a save or delete whose message is answered beforehand.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class ExpenseTests
    {
        /// <summary>
        /// Three expenses: 300,000 on chapter 001 band 002, 150,000 on 002/001 and 50,000 on
        /// 001/001, 500,000 in all, dated so that date order is 2, 3, 1.
        /// </summary>
        const string sExpenses = "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB,AGTELB) VALUES " +
            "('0000000001','20251003','300000.00','001','002','مواد تنظيف','محلات النظافة','03111111')," +
            "('0000000002','20251001','150000.00','002','001','دهان','شركة الدهان','03222222')," +
            "('0000000003','20251002','50000.00','001','001','أقلام','مكتبة النور','03333333')";
        /// <summary>
        /// One transfer of 100,000 between chapters 001 and 002, carrying the number of expense
        /// 0000000002.
        /// </summary>
        const string sTransfer = "INSERT INTO CSAHPT (AHNUMB,AHDATE,AHACNF,AHBNNF,AHACNT,AHBNNT,AHAMTB) VALUES ('0000000002','20251005','001','001','002','001','100000.00')";

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        static int Rows(frmExpenses f) { return Forms.Get<DataGridView>(f, "DGV00").Rows.Count; }

        /// <summary>
        /// If no row matches, the current cell stays where it was; with several matches the last
        /// one wins.
        /// </summary>
        static void Select(frmExpenses f, string sAGNUMB)
        {
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells[8].Value.ToString() == sAGNUMB) g.CurrentCell = r.Cells[0];
        }

        [Fact]
        public void Expenses_are_listed_and_searched()
        {
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister", sExpenses);
            Assert.Equal(3, Rows(f));
            Assert.Equal("500,000.00", Forms.Get<Control>(f, "txtTotal00").Text);

            // Chapter 001 keeps expenses 1 and 3, and band 002 within it keeps only 1; clearing
            // the chapter brings back all three even though band 002 is still chosen.
            Forms.Get<ComboBox>(f, "combSACNUMB00").SelectedValue = "001";
            Assert.Equal(2, Rows(f));
            Forms.Get<ComboBox>(f, "combSAEBANB00").SelectedValue = "002";
            Assert.Equal(1, Rows(f));
            Forms.Get<ComboBox>(f, "combSACNUMB00").SelectedValue = "";
            Assert.Equal(3, Rows(f));

            Forms.Set(f, "sBoxExSAGDESC", "دهان");
            Assert.Equal(1, Rows(f));
            Forms.Set(f, "sBoxExSAGDESC", "");
            Forms.Set(f, "sBoxExAGTOBB", "مكتبة");
            Assert.Equal(1, Rows(f));
            Forms.Set(f, "sBoxExAGTOBB", "");
            Forms.Set(f, "sBoxExTel", "0311");
            Assert.Equal(1, Rows(f));
            Forms.Set(f, "sBoxExTel", "");
            // The number search runs from its KeyUp handler, so the handler is called after the
            // text is set; 2 matches only 0000000002.
            Forms.Set(f, "sBoxExSAGNUMB", "2");
            Forms.Call(f, "sBoxExSAGNUMB_KeyUp", null, null);
            Assert.Equal(1, Rows(f));
            Assert.Equal("0000000002", Forms.Get<DataGridView>(f, "DGV00").Rows[0].Cells[8].Value);
        }

        [Fact]
        public void An_expense_is_added_showing_chapter_and_band_budget_spent_and_rest()
        {
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister", sExpenses, sTransfer);
            Forms.Click(f, "butNew00");
            // A new expense takes the next number after the highest, 4.
            Assert.Equal("4", Forms.Get<Control>(f, "txtAGNUMB01").Text);
            Forms.Set(f, "txtAGAMTB01", "200000");
            Forms.Get<ComboBox>(f, "combAGACNB01").SelectedValue = "001";
            // Spent is 550,000 = 300,000 + 50,000 already on chapter 001 plus the 200,000 being
            // entered; the balance of 1,650,000 is 100,000, the seeded transfer's amount, below
            // 2,300,000 − 550,000. For band 002 the rest is 800,000 − 300,000 − 200,000 = 300,000.
            Assert.Equal("2,300,000.00", Forms.Get<Control>(f, "txtACAMTB01").Text);
            Assert.Equal("550,000.00", Forms.Get<Control>(f, "txtAGAMTB01_TTL").Text);
            Assert.Equal("1,650,000.00", Forms.Get<Control>(f, "txtAG01_Bal").Text);
            Forms.Get<ComboBox>(f, "combAEBANN01").SelectedValue = "002";
            Assert.Equal("800,000.00", Forms.Get<Control>(f, "txtAEAMTB01").Text);
            Assert.Equal("300,000.00", Forms.Get<Control>(f, "txtAG01_Bal_AEs").Text);
            Forms.Set(f, "txtAGDESC01", "مواد تنظيف");
            Forms.Get<ComboBox>(f, "combAGTOBB01").Text = "محلات النظافة";
            Forms.Set(f, "txtAGTELB01", "03111111");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            Assert.Equal("200000.00|001|002|مواد تنظيف|محلات النظافة|03111111|admin",
                Db("SELECT AGAMTB||'|'||AGACNB||'|'||AGBANN||'|'||AGDESC||'|'||AGTOBB||'|'||AGTELB||'|'||AGCRTU FROM CSAGPT WHERE AGNUMB='0000000004'"));
            Assert.Equal(4, Rows(f));
        }

        [Fact]
        public void An_expense_is_edited_and_the_payee_phone_goes_to_all_his_rows()
        {
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister", sExpenses,
                "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB,AGTELB) VALUES ('0000000004','20251008','70000.00','002','002','صابون','محلات النظافة','03111111')");
            // Expense 1 and the extra expense 4 share a payee, so the phone change can be seen
            // reaching every row of that payee.
            Select(f, "0000000001");
            Forms.Click(f, "butUpd00");
            Assert.Equal("300,000.00", Forms.Get<Control>(f, "txtAGAMTB01").Text);
            Forms.Set(f, "txtAGAMTB01", "320000");
            Forms.Set(f, "txtAGTELB01", "03999999");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            Assert.Equal("320000.00|001|002|admin", Db("SELECT AGAMTB||'|'||AGACNB||'|'||AGBANN||'|'||AGUPDU FROM CSAGPT WHERE AGNUMB='0000000001'"));
            // Both rows of that payee get the new phone, and another payee's phone is untouched.
            Assert.Equal("03999999,03999999", Db("SELECT GROUP_CONCAT(AGTELB) FROM CSAGPT WHERE AGTOBB='محلات النظافة'"));
            Assert.Equal("03222222", Db("SELECT AGTELB FROM CSAGPT WHERE AGNUMB='0000000002'"));
        }

        [Fact]
        public void An_expense_is_deleted()
        {
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister", sExpenses);
            Select(f, "0000000002");
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            Assert.Equal("0000000001,0000000003", Db("SELECT GROUP_CONCAT(AGNUMB) FROM (SELECT AGNUMB FROM CSAGPT ORDER BY AGNUMB)"));
            Assert.Equal(2, Rows(f));
        }

        static string Numbers() { return Db("SELECT GROUP_CONCAT(AGNUMB||':'||AGDESC) FROM (SELECT AGNUMB,AGDESC FROM CSAGPT ORDER BY AGNUMB)"); }

        static void Renumber(frmExpenses f, string sAGNUMB, string sOption, string sButton = "butRenumb02")
        {
            Select(f, sAGNUMB);
            Forms.Click(f, "ExRenumber00");
            Forms.Get<RadioButton>(f, sOption).Checked = true;
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, sButton);
        }

        [Fact]
        public void Expenses_are_renumbered_with_their_transfers()
        {
            // Expenses are seeded as 1, 5 and 7, and the transfer as 5, so it follows the middle
            // one.
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister",
                sExpenses.Replace("'0000000002'", "'0000000005'").Replace("'0000000003'", "'0000000007'"),
                sTransfer.Replace("'0000000002'", "'0000000005'"));

            // Reorder closes the gaps to 1, 2, 3, and the transfer moves from 5 to 2 with its
            // expense.
            Renumber(f, "0000000001", "rbReorder02");
            Assert.Equal("0000000001:مواد تنظيف,0000000002:دهان,0000000003:أقلام", Numbers());
            Assert.Equal("0000000002", Db("SELECT AHNUMB FROM CSAHPT"));

            // Move gives the selected expense the number after the last, here 4, and leaves 1
            // free.
            Renumber(f, "0000000001", "rbMove02");
            Assert.Equal("0000000002:دهان,0000000003:أقلام,0000000004:مواد تنظيف", Numbers());

            Select(f, "0000000003");
            Forms.Click(f, "ExRenumber00");
            Forms.Get<RadioButton>(f, "rbReplace02").Checked = true;
            Forms.Set(f, "txtAGNUMB02_T", "9");
            // Replace gives the selected expense the free number typed in txtAGNUMB02_T, so 3
            // becomes 9.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butRenumb02");
            Assert.Equal("0000000002:دهان,0000000004:مواد تنظيف,0000000009:أقلام", Numbers());

            // Insert at expense 2 raises each later number by one (4 to 5, 9 to 10) and leaves 2
            // in place.
            Renumber(f, "0000000002", "rbReorder02", "btn_Insert02");
            Assert.Equal("0000000002:دهان,0000000005:مواد تنظيف,0000000010:أقلام", Numbers());

            // Reorder-all numbers from 1 in date order, and the transfer follows its expense back
            // to 1.
            Renumber(f, "0000000002", "rbReorder02", "butReorderAll02");
            Assert.Equal("0000000001:دهان,0000000002:أقلام,0000000003:مواد تنظيف", Numbers());
            Assert.Equal("0000000001", Db("SELECT AHNUMB FROM CSAHPT"));
        }

        [Fact]
        public void An_expense_without_an_amount_or_a_taken_number_is_refused()
        {
            frmExpenses f = TestData.Open<frmExpenses>("MMExpensesRegister", sExpenses);
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAGACNB01").SelectedValue = "001";
            bool bAsked = false;
            // With a chapter but no amount, the save only shows a message, and the table keeps its
            // three rows.
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave");
            Assert.True(bAsked);
            Assert.Equal("3", Db("SELECT COUNT(*) FROM CSAGPT"));
            f.Close();

            Select(f, "0000000001");
            Forms.Click(f, "ExRenumber00");
            Forms.Get<RadioButton>(f, "rbReplace02").Checked = true;
            // Replacing 1 with 3, a number already in use, is refused, and expense 1 keeps its
            // number.
            Forms.Set(f, "txtAGNUMB02_T", "3");
            bAsked = false;
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butRenumb02");
            Assert.True(bAsked);
            Assert.Equal("0000000001", Db("SELECT AGNUMB FROM CSAGPT WHERE AGDESC='مواد تنظيف'"));
        }
    }
}
