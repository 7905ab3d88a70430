/*
 * Tests for the budget transfer form (frmMovementIatimad). Each test opens it through
 * TestData.Open with seeded CSAGPT or CSAHPT rows. The tests drive the filter combos, the search
 * button and the new, update, save and delete buttons, then check the grid and the stored CSAHPT
 * row.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// One expense of 300,000 charged to chapter 001, item 002. It is the amount the add test
        /// expects as spent from that item.
        /// </summary>
        const string sExpense = "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC) VALUES ('0000000001','20251001','300000.00','001','002','مواد')";
        /// <summary>
        /// Two transfers. The first is from chapter 001 and the second from chapter 002, so the
        /// chapter filter can tell them apart.
        /// </summary>
        const string sTransfers = "INSERT INTO CSAHPT (AHNUMB,AHDATE,AHACNF,AHBNNF,AHACNT,AHBNNT,AHAMTB,AHANUM,AHREMK) VALUES " +
            "('0000000001','20251005','001','001','002','001','100000.00','5/ب',''),('0000000002','20251010','002','002','003','001','50000.00','6/ب','')";

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        [Fact]
        public void Transfers_are_listed_and_searched_by_chapter_and_number()
        {
            frmMovementIatimad f = TestData.Open<frmMovementIatimad>("MMMovementIatimad", sTransfers);
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(2, g.Rows.Count);

            // Choosing a chapter filters the grid right away without a search click. Cell 7 holds
            // the transfer number.
            Forms.Get<ComboBox>(f, "combSAHACNF00").SelectedValue = "002";
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("0000000002", g.Rows[0].Cells[7].Value.ToString());

            Forms.Get<ComboBox>(f, "combSAHACNF00").SelectedValue = "";
            Forms.Set(f, "txtSAHNUMB00", "0000000001");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal("0000000001", g.Rows[0].Cells[7].Value.ToString());

            // A number search of "2" finds 0000000002, so the number does not need its leading
            // zeros.
            Forms.Set(f, "txtSAHNUMB00", "2");
            Forms.Click(f, "btnSearch");
            Assert.Equal("0000000002", g.Rows[0].Cells[7].Value.ToString());
        }

        [Fact]
        public void A_transfer_is_added_with_budget_spent_and_rest()
        {
            frmMovementIatimad f = TestData.Open<frmMovementIatimad>("MMMovementIatimad", sExpense);
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAHACNF01").SelectedValue = "001";
            Forms.Get<ComboBox>(f, "combAHBNNF01").SelectedValue = "002";
            Forms.Get<ComboBox>(f, "combAHACNT01").SelectedValue = "002";
            Forms.Get<ComboBox>(f, "combAHBNNT01").SelectedValue = "001";
            // The remaining amounts appear once the from chapter and item are chosen, before any
            // amount is typed. Stored, the chapter budget 2,300,000 less the 300,000 spent gives
            // 2,000,000. The item budget 800,000 less 300,000 gives 500,000.
            Assert.Equal("2,000,000.00", Forms.Get<Control>(f, "txtAHACRF01").Text);
            Assert.Equal("500,000.00", Forms.Get<Control>(f, "txtAHBNRF01").Text);
            Forms.Set(f, "txtAHAMTB01", "100000");
            Forms.Set(f, "txtAHANUM01", "7/ب");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            Assert.Equal("001|002|2300000.00|800000.00|300000.00|2000000.00|500000.00|002|001|2700000.00|100000.00|7/ب|admin",
                Db("SELECT AHACNF||'|'||AHBNNF||'|'||AHACBF||'|'||AHBNBF||'|'||AHBNSF||'|'||AHACRF||'|'||AHBNRF||'|'||AHACNT||'|'||AHBNNT||'|'||AHACBT||'|'||AHAMTB||'|'||AHANUM||'|'||AHCRTU FROM CSAHPT WHERE AHNUMB='0000000001'"));
            Assert.Equal(1, Forms.Get<DataGridView>(f, "DGV00").Rows.Count);
        }

        [Fact]
        public void A_transfer_is_edited()
        {
            frmMovementIatimad f = TestData.Open<frmMovementIatimad>("MMMovementIatimad", sTransfers);
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            g.CurrentCell = g.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            // Updating the amount keeps the chapter and item, fills AHUPDU and leaves two rows.
            Assert.Equal("100,000.00", Forms.Get<Control>(f, "txtAHAMTB01").Text);
            Forms.Set(f, "txtAHAMTB01", "150000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");

            Assert.Equal("150000.00|001|001|admin", Db("SELECT AHAMTB||'|'||AHACNF||'|'||AHBNNF||'|'||AHUPDU FROM CSAHPT WHERE AHNUMB='0000000001'"));
            Assert.Equal("2", Db("SELECT COUNT(*) FROM CSAHPT"));
        }

        [Fact]
        public void A_transfer_is_deleted()
        {
            frmMovementIatimad f = TestData.Open<frmMovementIatimad>("MMMovementIatimad", sTransfers);
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            // Row 1 is transfer 0000000002, so only 0000000001 remains after the delete.
            g.CurrentCell = g.Rows[1].Cells[0];
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel01");

            Assert.Equal("0000000001", Db("SELECT GROUP_CONCAT(AHNUMB) FROM CSAHPT"));
            Assert.Equal(1, g.Rows.Count);
        }

        [Fact]
        public void A_transfer_without_an_amount_is_refused()
        {
            // Chapters are chosen but no amount is given. The save must show a message and store
            // no transfer.
            frmMovementIatimad f = TestData.Open<frmMovementIatimad>("MMMovementIatimad");
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAHACNF01").SelectedValue = "001";
            Forms.Get<ComboBox>(f, "combAHACNT01").SelectedValue = "002";
            bool bAsked = false;
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave");
            Assert.True(bAsked);
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSAHPT"));
        }
    }
}
