/*
 * xUnit tests for two budget screens: frmBudget, where band amounts are edited in a grid, totalled
 * and saved, and frmAEBNAM, where band names are edited from a tree. Each test opens its form from
 * a menu item with TestData.Open and drives its controls through the Forms helpers. It answers the
 * dialogs that saving raises and then reads the 2025_2026 budget database to check what was
 * stored, including that a refused save leaves the row as it was.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class BudgetTests
    {
        [Fact]
        public void Band_amounts_are_edited_totalled_and_saved()
        {
            frmBudget f = TestData.Open<frmBudget>("MMBudgetBudget");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            Assert.Equal(5, g.Rows.Count);
            Assert.Equal("5,500,000.00", Forms.Get<TextBox>(f, "txtTotal00").Text);

            // Row 1, column 4 is the amount that the save writes to account 001, band 002, as the
            // query below checks. It held 800,000.00: the total minus the new value, 5,600,000.50
            // − 900,000.50, leaves 4,700,000 for the other rows, and 5,500,000 − 4,700,000 =
            // 800,000. Setting 900,000.50 therefore raises the total by 100,000.50.
            TestData.Edit(g, 1, 4, "900000.50");
            Assert.Equal("5,600,000.50", Forms.Get<TextBox>(f, "txtTotal00").Text);

            // Saving shows a dialog, which Answer closes with OK while inside this using block.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            Assert.Equal("900000.50", TestData.Scalar("2025_2026/DB_Budget.accdb", "SELECT AEAMTB FROM CSAEPT WHERE AEACNB='001' AND AEBANN='002'"));
            // Band 001 of the same account keeps its 1,500,000.00, so the save leaves the
            // neighbouring band untouched.
            Assert.Equal("1500000.00", TestData.Scalar("2025_2026/DB_Budget.accdb", "SELECT AEAMTB FROM CSAEPT WHERE AEACNB='001' AND AEBANN='001'"));
            f.Close();
        }

        [Fact]
        public void A_band_is_renamed_and_the_next_one_reached()
        {
            frmAEBNAM f = TestData.Open<frmAEBNAM>("MMBudgetBands");
            TreeView tv = Forms.Get<TreeView>(f, "TV00");
            // Nodes.Count counts only the top-level nodes, three here. Find with true searches the
            // whole tree for the key 001001, whose saved row is then read as account 001, band
            // 001.
            Assert.Equal(3, tv.Nodes.Count);
            tv.SelectedNode = tv.Nodes.Find("001001", true)[0];
            Forms.Click(f, "CM00Update");
            Assert.Equal("قرطاسية", Forms.Get<TextBox>(f, "txtAEBNAM01").Text);

            Forms.Set(f, "txtAEBNAM01", "قرطاسية ومطبوعات");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave00");
            Assert.Equal("قرطاسية ومطبوعات", TestData.Scalar("2025_2026/DB_Budget.accdb", "SELECT AEBNAM FROM CSAEPT WHERE AEACNB='001' AND AEBANN='001'"));

            // butNext01 steps to the next band. The test expects this to be the last one, so the
            // button is then hidden.
            Forms.Click(f, "butNext01");
            Assert.Equal("مواد تنظيف", Forms.Get<TextBox>(f, "txtAEBNAM01").Text);
            Assert.False(Forms.Get<Button>(f, "butNext01").Visible);
        }

        [Fact]
        public void An_empty_band_name_is_refused()
        {
            frmAEBNAM f = TestData.Open<frmAEBNAM>("MMBudgetBands");
            TreeView tv = Forms.Get<TreeView>(f, "TV00");
            tv.SelectedNode = tv.Nodes.Find("002001", true)[0];
            Forms.Click(f, "CM00Update");
            // A name of a single space counts as empty, so the save must be refused.
            Forms.Set(f, "txtAEBNAM01", " ");
            bool bAsked = false;
            // The lambda form of Answer receives the dialog itself, records that it appeared and
            // closes it with OK; the stored name must stay as it was.
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave00");
            Assert.True(bAsked);
            Assert.Equal("صيانة المبنى", TestData.Scalar("2025_2026/DB_Budget.accdb", "SELECT AEBNAM FROM CSAEPT WHERE AEACNB='002' AND AEBANN='001'"));
        }
    }
}
