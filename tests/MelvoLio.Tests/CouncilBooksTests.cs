/*
 * Drives the council's WinForms screens end to end. Each test logs in, seeds the year's database
 * with the INSERT constants below, opens a form from the main window, works its controls through
 * the Forms helpers and reads the stored rows back with Db. Amounts are typed as plain numbers,
 * shown with thousands separators and read back with two decimals, so 100000 becomes 100000.00.
 * The expected figures in many tests are sums of several constants here, so changing one constant
 * shifts the expectations of several tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    // The parents' council books: expenses, incomes, transfers, credit requests and the ending balance.
    public class CouncilBooksTests
    {
        /// <summary>
        /// Three expenses. Numbers 1 and 3 charge item 001, for 200,000 + 50,000 = 250,000 spent,
        /// and number 2 charges item 002 with 150,000. Numbers 1 and 3 share a payee and phone. By
        /// date the order is 3 (1 October), 1 (3 October), 2 (5 October), which the renumbering
        /// test relies on.
        /// </summary>
        internal const string sExpenses = "INSERT INTO CSAMPT (AMNUMB,AMDATE,AMAMTB,AMAINB,AMDESC,AMTOBB,AMTELB) VALUES " +
            "('0000000001','20251003','200000.00','001','كتب','مكتبة النور','03111111')," +
            "('0000000002','20251005','150000.00','002','دهان','شركة الدهان','03222222')," +
            "('0000000003','20251001','50000.00','001','أقلام','مكتبة النور','03111111')";
        /// <summary>
        /// One sheet row. The income tests show the fields moving together. AJRTTL (100,000)
        /// includes the interest AJBINT (10,000). AJDTTL is AJDOA1 + AJDOA2 = 50,000 + 0. AJGTTL =
        /// AJPREV + AJRTTL + AJDTTL = 0 + 100,000 + 50,000 = 150,000.
        /// </summary>
        internal const string sSheet = "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJBINT,AJDOA1,AJDOA2,AJRTTL,AJDTTL,AJGTTL) VALUES ('0000000001','0.00','10000.00','50000.00','0.00','100000.00','50000.00','150000.00')";
        /// <summary>
        /// Two incomes that agree with the sheet: number 1 is 10,000 of type 0000000001, the same
        /// figure as AJBINT, and number 2 is 50,000 of type 0000000003, the same as AJDOA1.
        /// </summary>
        internal const string sIncomes = "INSERT INTO CSAUPT (AUNUMB,AUDATE,AUAMTB,AUBAMT,AUINTE,AUDESC,AUTOBB,AUTELB,AUAPNB) VALUES " +
            "('0000000001','20251031','10000.00','1000000.00','10000.00','فائدة تشرين الأول','بنك لبنان','','0000000001')," +
            "('0000000002','20251002','50000.00','0.00','0.00','تبرع','جمعية الخير','03444444','0000000003')";
        /// <summary>
        /// One transfer of 100,000 from item 001 to item 003. It stores the source's budget of
        /// 1,000,000, its 250,000 spent (expenses 1 and 3) and its 750,000 remaining as they stood.
        /// </summary>
        internal const string sTransfer = "INSERT INTO CSAOPT (AONUMB,AODATE,AOAINF,AOAIBF,AOAISF,AOAIRF,AOAINT,AOAIBT,AOAIST,AOAIRT,AOAMTB,AOANUM,AOREMK) VALUES " +
            "('0000000001','20251015','001','1000000.00','250000.00','750000.00','003','400000.00','0.00','400000.00','100000.00','7/م','')";

        /// <summary>
        /// Reads one value from the current year's database. Queries join several columns with ||
        /// so that one call checks a whole row.
        /// </summary>
        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        /// <summary>
        /// Seeds before opening the form, so the form loads the seeded rows.
        /// </summary>
        static T Open<T>(string sMenuItem, params string[] asSeed) where T : Form
        {
            TestData.Login();
            TestData.Run(TestData.sYear, asSeed);
            return TestData.Open<T>(TestData.MainMA(), sMenuItem);
        }

        /// <summary>
        /// Makes current the row whose column iCol holds sKey. When no row matches, the current row
        /// stays as it was; when several match, the last one wins. Every row needs a value in that
        /// column, since ToString is called on it.
        /// </summary>
        static void Select(Form f, int iCol, string sKey)
        {
            DataGridView g = Forms.Get<DataGridView>(f, "DGV00");
            foreach (DataGridViewRow r in g.Rows)
                if (r.Cells[iCol].Value.ToString() == sKey) g.CurrentCell = r.Cells[0];
        }

        static int Rows(Form f) { return Forms.Get<DataGridView>(f, "DGV00").Rows.Count; }

        /// <summary>
        /// sCount is a query and its expected result joined by '=', as in "SELECT COUNT(*) FROM
        /// CSAMPT=3". Split gives the query and "3", so the query itself must contain no '='. The
        /// button must show a dialog and leave the count as expected.
        /// </summary>
        static void Refused(Form f, string sButton, string sCount)
        {
            bool bAsked = false;
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, sButton);
            Assert.True(bAsked);
            Assert.Equal(sCount.Split('=')[1], Db(sCount.Split('=')[0]));
        }

        // ---------------------------------------------------------------- expenses
        [Fact]
        public void Council_expenses_are_listed_and_searched()
        {
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses);
            Assert.Equal(3, Rows(f));
            // Item 001 leaves expenses 1 and 3. Setting "" clears the filter before the next
            // search.
            Forms.Get<ComboBox>(f, "combSAINUMB00").SelectedValue = "001";
            Assert.Equal(2, Rows(f));
            Forms.Get<ComboBox>(f, "combSAINUMB00").SelectedValue = "";
            Forms.Set(f, "sBoxExSAMDESC00", "دهان");
            Assert.Equal(1, Rows(f));
            Forms.Set(f, "sBoxExSAMDESC00", "");
            // The number search runs from the box's KeyUp handler, so the test calls the handler
            // by name with a null sender and null arguments; "3" finds expense 0000000003 alone.
            Forms.Set(f, "sBoxExSAMNUMB00", "3");
            Forms.Call(f, "sBoxExSAMNUMB00_KeyUp", null, null);
            Assert.Equal(1, Rows(f));
        }

        [Fact]
        public void A_council_expense_is_added_showing_the_item_budget_and_spent()
        {
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses);
            Forms.Click(f, "butNew00");
            Forms.Set(f, "txtAMAMTB01", "100000");
            Forms.Get<ComboBox>(f, "combAMAINB01").SelectedValue = "001";
            // Item 001 has a budget of 1,000,000. Spent is the 250,000 already booked plus the
            // 100,000 being typed, 350,000, leaving 650,000, so the typed amount counts before it
            // is saved.
            Assert.Equal("1,000,000.00", Forms.Get<Control>(f, "txtExAIAMTB01").Text);
            Assert.Equal("350,000.00", Forms.Get<Control>(f, "txtExAMAMTB_TTL01").Text);
            Assert.Equal("650,000.00", Forms.Get<Control>(f, "txtExBal01").Text);
            Forms.Set(f, "txtAMDESC01", "دفاتر");
            Forms.Get<ComboBox>(f, "combExAMTOBB01").Text = "مكتبة النور";
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            // The new expense takes the number after the highest, 0000000004, and AMCRTU records
            // the logged-in user.
            Assert.Equal("100000.00|001|دفاتر|مكتبة النور|admin", Db("SELECT AMAMTB||'|'||AMAINB||'|'||AMDESC||'|'||AMTOBB||'|'||AMCRTU FROM CSAMPT WHERE AMNUMB='0000000004'"));
        }

        [Fact]
        public void A_council_expense_is_edited_and_the_payee_phone_goes_to_all_his_rows()
        {
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses);
            Select(f, 7, "0000000001");
            Forms.Click(f, "butUpd00");
            Assert.Equal("200,000.00", Forms.Get<Control>(f, "txtAMAMTB01").Text);
            Forms.Set(f, "txtAMAMTB01", "220000");
            // The phone is kept per row. Changing it on expense 1 also rewrites expense 3, which
            // has the same payee, so the query below returns two equal phones.
            Forms.Set(f, "txtXAMTELB01", "03999999");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("220000.00|admin", Db("SELECT AMAMTB||'|'||AMUPDU FROM CSAMPT WHERE AMNUMB='0000000001'"));
            Assert.Equal("03999999,03999999", Db("SELECT GROUP_CONCAT(AMTELB) FROM CSAMPT WHERE AMTOBB='مكتبة النور'"));
        }

        [Fact]
        public void A_council_expense_is_deleted()
        {
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses);
            Select(f, 7, "0000000002");
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            // Only expense 2 is gone, and the others keep their numbers with the gap left open.
            Assert.Equal("0000000001,0000000003", Db("SELECT GROUP_CONCAT(AMNUMB) FROM (SELECT AMNUMB FROM CSAMPT ORDER BY AMNUMB)"));
        }

        /// <summary>
        /// Lists number:description in number order, so each renumbering is checked by which
        /// description sits at which number.
        /// </summary>
        static string Numbers() { return Db("SELECT GROUP_CONCAT(AMNUMB||':'||AMDESC) FROM (SELECT AMNUMB,AMDESC FROM CSAMPT ORDER BY AMNUMB)"); }

        /// <summary>
        /// Selects the expense, opens the renumber panel, picks the option and, when sNew is given,
        /// types the new number. It then confirms with sButton and answers its dialog with OK.
        /// </summary>
        static void Renumber(Form f, string sAMNUMB, string sOption, string sButton = "butRenumb02", string sNew = null)
        {
            Select(f, 7, sAMNUMB);
            Forms.Click(f, "ExRenumber00");
            Forms.Get<RadioButton>(f, sOption).Checked = true;
            if (sNew != null) Forms.Set(f, "txtAMNUMB02_T", sNew);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, sButton);
        }

        [Fact]
        public void Council_expenses_are_renumbered()
        {
            // Numbers 1, 5 and 7 leave gaps to close.
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses.Replace("'0000000002'", "'0000000005'").Replace("'0000000003'", "'0000000007'"));
            // Reorder closes the gaps in number order: 1, 5 and 7 become 1, 2 and 3.
            Renumber(f, "0000000001", "rbReorder02");
            Assert.Equal("0000000001:كتب,0000000002:دهان,0000000003:أقلام", Numbers());
            // Move sends the selected expense 1 past the last number, to 4, and leaves 2 and 3 as
            // they were.
            Renumber(f, "0000000001", "rbMove02");
            Assert.Equal("0000000002:دهان,0000000003:أقلام,0000000004:كتب", Numbers());
            // Replace gives expense 3 the typed number 9, padded to ten digits.
            Renumber(f, "0000000003", "rbReplace02", sNew: "9");
            Assert.Equal("0000000002:دهان,0000000004:كتب,0000000009:أقلام", Numbers());
            // Insert keeps the selected number 2 and shifts each higher number up by one: 4
            // becomes 5 and 9 becomes 10.
            Renumber(f, "0000000002", "rbReorder02", "btn_Insert02");
            Assert.Equal("0000000002:دهان,0000000005:كتب,0000000010:أقلام", Numbers());
            // Reorder-all numbers every expense from 1 in date order, whatever number it held: the
            // 1 October expense first, then 3 October, then 5 October.
            Renumber(f, "0000000002", "rbReorder02", "butReorderAll02");
            Assert.Equal("0000000001:أقلام,0000000002:كتب,0000000003:دهان", Numbers());
        }

        [Fact]
        public void A_council_expense_without_an_amount_is_refused()
        {
            frmExpenses_MA f = Open<frmExpenses_MA>("MMExpensesRegister", sExpenses);
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAMAINB01").SelectedValue = "001";
            // An item is chosen, so the refusal comes from the missing amount alone, and the count
            // stays at the seeded 3.
            Refused(f, "butSave", "SELECT COUNT(*) FROM CSAMPT=3");
        }

        // ---------------------------------------------------------------- incomes
        static string Sheet() { return Db("SELECT AJBINT||'|'||AJDOA1||'|'||AJDOA2||'|'||AJRTTL||'|'||AJDTTL||'|'||AJGTTL FROM CSAJPT"); }

        /// <summary>
        /// Opens the incomes form by calling the main window's Ex_Incomes_LinkClicked handler by
        /// name. It then takes the form from Application.OpenForms, whose name indexer gives null
        /// when no such form is open.
        /// </summary>
        static frmIncomes_MA Incomes()
        {
            TestData.Login();
            TestData.Run(TestData.sYear, sSheet, sIncomes);
            mdiMain_MA ma = TestData.MainMA();
            Forms.Call(ma, "Ex_Incomes_LinkClicked", null, EventArgs.Empty);
            return (frmIncomes_MA)Application.OpenForms["frmIncomes_MA"];
        }

        [Fact]
        public void Council_incomes_are_listed_and_searched()
        {
            frmIncomes_MA f = Incomes();
            Assert.Equal(2, Rows(f));
            // Only income 2's AUTOBB holds the typed word, and the filter applies only when
            // btnSearch is clicked.
            Forms.Set(f, "txtAUTOBB00", "جمعية");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, Rows(f));
            Forms.Set(f, "txtAUTOBB00", "");
            Forms.Set(f, "txtAUNUMB00", "2");
            Forms.Click(f, "btnSearch");
            Assert.Equal(1, Rows(f));
        }

        [Fact]
        public void A_council_income_is_added_and_its_sheet_field_reposted()
        {
            frmIncomes_MA f = Incomes();
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = "0000000001";
            Forms.Set(f, "txtAUAMTB01", "15000");
            Forms.Set(f, "txtAUDESC01", "فائدة تشرين الثاني");
            Forms.Get<ComboBox>(f, "combAUTOBB01").Text = "بنك لبنان";
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            // The new income gets number 0000000003 after the two seeded ones, and AUAPNB keeps
            // the chosen type.
            Assert.Equal("15000.00|0000000001|admin", Db("SELECT AUAMTB||'|'||AUAPNB||'|'||AUCRTU FROM CSAUPT WHERE AUNUMB='0000000003'"));
            // Type 0000000001 posts to AJBINT: 10,000 + 15,000 = 25,000. AJRTTL becomes 100,000 +
            // 15,000 = 115,000 and AJGTTL 115,000 + 50,000 = 165,000, while the donation fields
            // stay.
            Assert.Equal("25000.00|50000.00|0.00|115000.00|50000.00|165000.00", Sheet());
        }

        [Fact]
        public void A_council_income_is_edited_and_its_sheet_field_reposted()
        {
            frmIncomes_MA f = Incomes();
            Select(f, 7, "0000000002");
            Forms.Click(f, "butUpd00");
            Forms.Set(f, "txtAUAMTB01", "70000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("70000.00", Db("SELECT AUAMTB FROM CSAUPT WHERE AUNUMB='0000000002'"));
            // Income 2 is of type 0000000003. Its old 50,000 is replaced, not added to, so AJDOA1
            // and AJDTTL become 70,000 and AJGTTL 100,000 + 70,000 = 170,000.
            Assert.Equal("10000.00|70000.00|0.00|100000.00|70000.00|170000.00", Sheet());
        }

        [Fact]
        public void A_council_income_changing_type_moves_its_amount_between_the_two_fields()
        {
            frmIncomes_MA f = Incomes();
            Select(f, 7, "0000000001");
            Forms.Click(f, "butUpd00");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = "0000000003";
            Forms.Set(f, "txtAUAMTB01", "12000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            // The old 10,000 leaves AJBINT and AJRTTL (100,000 − 10,000 = 90,000), and the new
            // 12,000 joins AJDOA1 (50,000 + 12,000 = 62,000). AJGTTL = 90,000 + 62,000 = 152,000.
            Assert.Equal("0.00|62000.00|0.00|90000.00|62000.00|152000.00", Sheet());
        }

        [Fact]
        public void A_council_income_is_deleted_and_its_sheet_field_reposted()
        {
            frmIncomes_MA f = Incomes();
            Select(f, 7, "0000000001");
            Forms.Click(f, "butUpd00");
            // The delete ignores the typed 99,999. The stored 10,000 is what leaves AJBINT and
            // AJRTTL, giving 90,000 and an AJGTTL of 140,000.
            Forms.Set(f, "txtAUAMTB01", "99999");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            Assert.Equal("0000000002", Db("SELECT GROUP_CONCAT(AUNUMB) FROM CSAUPT"));
            Assert.Equal("0.00|50000.00|0.00|90000.00|50000.00|140000.00", Sheet());
        }

        /// <summary>
        /// Type 0000000004 adds 30,000 to AJDOA2, which makes AJDTTL 80,000 and AJGTTL 180,000.
        /// Types 0000000002 and 0000000005 are refused, leaving two incomes and the sheet as
        /// seeded.
        /// </summary>
        [Theory]
        [InlineData("0000000004", true)]
        [InlineData("0000000002", false)]
        [InlineData("0000000005", false)]
        public void Council_incomes_are_taken_only_for_the_types_the_sheet_has(string sType, bool bTaken)
        {
            frmIncomes_MA f = Incomes();
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAPNUMBs01").SelectedValue = sType;
            Forms.Set(f, "txtAUAMTB01", "30000");
            // AnswerAll closes every dialog the save shows, whether a confirmation or a refusal.
            using (Forms.AnswerAll(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal(bTaken ? "3" : "2", Db("SELECT COUNT(*) FROM CSAUPT"));
            Assert.Equal(bTaken ? "10000.00|50000.00|30000.00|100000.00|80000.00|180000.00" : "10000.00|50000.00|0.00|100000.00|50000.00|150000.00", Sheet());
        }

        // ---------------------------------------------------------------- transfers
        [Fact]
        public void Council_transfers_are_listed_searched_added_edited_and_deleted()
        {
            frmMovementIatimad_MA f = Open<frmMovementIatimad_MA>("MMMovementIatimad", sExpenses, sTransfer);
            Assert.Equal(1, Rows(f));
            // Transfer 1 comes from item 001, so filtering on 002 shows no rows.
            Forms.Get<ComboBox>(f, "combAOAINF00").SelectedValue = "002";
            Assert.Equal(0, Rows(f));
            Forms.Get<ComboBox>(f, "combAOAINF00").SelectedValue = "";

            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAOAINF01").SelectedValue = "002";
            Forms.Get<ComboBox>(f, "combAOAINT01").SelectedValue = "003";
            // Choosing the source fills in its figures. Item 002 has a budget of 600,000 and
            // expense 2's 150,000 spent, leaving 450,000, and the saved transfer keeps all three.
            Assert.Equal("600,000.00", Forms.Get<Control>(f, "txtAOAIBF01").Text);
            Assert.Equal("150,000.00", Forms.Get<Control>(f, "txtAOAISF01").Text);
            Assert.Equal("450,000.00", Forms.Get<Control>(f, "txtAOAIRF01").Text);
            Forms.Set(f, "txtAOAMTB01", "40000");
            Forms.Set(f, "txtAOANUM01", "8/م");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("002|600000.00|150000.00|450000.00|003|40000.00|8/م|admin",
                Db("SELECT AOAINF||'|'||AOAIBF||'|'||AOAISF||'|'||AOAIRF||'|'||AOAINT||'|'||AOAMTB||'|'||AOANUM||'|'||AOCRTU FROM CSAOPT WHERE AONUMB='0000000002'"));

            // Column 5 of the transfers grid holds the number.
            Select(f, 5, "0000000001");
            Forms.Click(f, "butUpd00");
            Forms.Set(f, "txtAOAMTB01", "120000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave");
            Assert.Equal("120000.00|admin", Db("SELECT AOAMTB||'|'||AOUPDU FROM CSAOPT WHERE AONUMB='0000000001'"));

            Select(f, 5, "0000000002");
            Forms.Click(f, "butUpd00");
            // Only the new transfer 2 is deleted, and transfer 1 remains.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel01");
            Assert.Equal("0000000001", Db("SELECT GROUP_CONCAT(AONUMB) FROM CSAOPT"));
        }

        [Fact]
        public void A_council_transfer_without_an_amount_is_refused()
        {
            frmMovementIatimad_MA f = Open<frmMovementIatimad_MA>("MMMovementIatimad");
            Forms.Click(f, "butNew00");
            Forms.Get<ComboBox>(f, "combAOAINF01").SelectedValue = "001";
            Forms.Get<ComboBox>(f, "combAOAINT01").SelectedValue = "002";
            // There is no seed, so the count must stay at 0 after the refusal.
            Refused(f, "butSave", "SELECT COUNT(*) FROM CSAOPT=0");
        }

        // ---------------------------------------------------------------- credit requests
        const string sRequest = "INSERT INTO CSASPT (ASNUMB,ASDATE,ASSADN,ASMARG,ASREA1,ASREA2) VALUES ('0000000001','20251020','61','القرار 1845/م/2006','نقص في بند الصيانة','')";
        /// <summary>
        /// One line of request 1: 90,000 from item 001, recorded with a figure of 750,000, to item
        /// 002, with ATPRIO 001.
        /// </summary>
        const string sLine = "INSERT INTO CSATPT (ATASNB,ATINDX,ATAINF,ATAIBF,ATAMTB,ATAINT,ATPRIO) VALUES ('0000000001','001','001','750000.00','90000.00','002','001')";

        /// <summary>
        /// Opens the requests form through the MMItimadDemande menu item after seeding, then takes
        /// it from Application.OpenForms.
        /// </summary>
        static frmIatimadDemand_MA Requests(params string[] asSeed)
        {
            TestData.Login();
            TestData.Run(TestData.sYear, asSeed);
            mdiMain_MA ma = TestData.MainMA();
            Forms.Click(ma, "MMItimadDemande");
            return (frmIatimadDemand_MA)Application.OpenForms["frmIatimadDemand_MA"];
        }

        [Fact]
        public void A_council_request_is_added_edited_and_deleted()
        {
            frmIatimadDemand_MA f = Requests(sExpenses, sTransfer);
            Forms.Click(f, "butNew00");
            Forms.Set(f, "txtASSADN01", "62");
            Forms.Set(f, "txtASREAS01", "صيانة طارئة");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV01");
            // Typing 1 in column 0 picks item 001, and column 2 shows what it has left: 1,000,000
            // budget − 250,000 spent − 100,000 sent out by transfer 1 = 650,000, held as formatted
            // text.
            TestData.Edit(g, 0, 0, "1");
            Assert.Equal("650,000.00", g.Rows[0].Cells[2].Value);
            TestData.Edit(g, 0, 3, "90000");
            // Column 3 is the amount and column 4 the target item. The typed 1 and 2 are stored as
            // 001 and 002.
            TestData.Edit(g, 0, 4, "2");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave01");
            Assert.Equal("62|صيانة طارئة|admin", Db("SELECT ASSADN||'|'||ASREA1||'|'||ASCRTU FROM CSASPT WHERE ASNUMB='0000000001'"));
            Assert.Equal("001|001|650000.00|90000.00|002", Db("SELECT ATINDX||'|'||ATAINF||'|'||ATAIBF||'|'||ATAMTB||'|'||ATAINT FROM CSATPT"));

            DataGridView g0 = Forms.Get<DataGridView>(f, "DGV00");
            // Making the request current in DGV00 before butUpd00 loads it and its line for
            // editing. The new amount is saved into the existing line.
            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            TestData.Edit(Forms.Get<DataGridView>(f, "DGV01"), 0, 3, "95000");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave01");
            Assert.Equal("95000.00", Db("SELECT ATAMTB FROM CSATPT"));

            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            // Deleting the request removes its lines too, so both counts are 0.
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");
            Assert.Equal("0|0", Db("SELECT (SELECT COUNT(*) FROM CSASPT)||'|'||(SELECT COUNT(*) FROM CSATPT)"));
        }

        [Fact]
        public void The_council_request_letter_goes_to_excel()
        {
            // ExcelDir gives the folder the extract is written to. The test reads the first file
            // found there as text, so the folder should hold only that export.
            string sDir = TestData.ExcelDir();
            frmIatimadDemand_MA f = Requests(sRequest, sLine);
            DataGridView g0 = Forms.Get<DataGridView>(f, "DGV00");
            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butExtract");
            string x = File.ReadAllText(Directory.GetFiles(sDir)[0]);
            Assert.Contains("القرار 1845/م/2006", x);
            // The two item names are not in the seed and come from items 001 and 002 of the
            // database. The amount appears with two decimals, as stored, and the last check is the
            // tab-separated row of signers.
            Assert.Contains("تجهيزات ولوازم مدرسية", x);
            Assert.Contains("صيانة المبنى والتجهيزات", x);
            Assert.Contains("90000.00", x);
            Assert.Contains("نقص في بند الصيانة", x);
            Assert.Contains("هالة مراد\t\t\tرامي عيسى\tنادين سعد\tكمال يوسف", x);
        }

        [Fact]
        public void A_council_request_line_without_an_amount_is_refused()
        {
            frmIatimadDemand_MA f = Requests();
            Forms.Click(f, "butNew00");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV01");
            TestData.Edit(g, 0, 0, "1");
            TestData.Edit(g, 0, 4, "2");
            // With no amount on its line, the save is refused and no request header is stored
            // either.
            Refused(f, "butSave01", "SELECT COUNT(*) FROM CSASPT=0");
        }

        // ---------------------------------------------------------------- ending balance
        static frmEndingBal_MA EndingPrevYear(bool bLogin, params string[] asSeedPrev)
        {
            // bLogin is false when the caller has already logged in and seeded the current year.
            // Seeds go to the previous year's database, 2024_2025.
            if (bLogin) TestData.Login();
            TestData.Run("2024_2025/DB_Budget.accdb", asSeedPrev);
            mdiMain_MA ma = TestData.MainMA();
            // The year-change dialog is answered by picking ABNUMB 0000000001, the year just
            // seeded, and clicking its OK button. The form then opens on that year, while Db still
            // reads TestData.sYear, the next year.
            using (Forms.Answer(d => { Forms.Get<ComboBox>(d, "combABNUMB00").SelectedValue = "0000000001"; Forms.Click(d, "butOK00"); }))
                Forms.Click(ma, "cYearChange");
            return TestData.Open<frmEndingBal_MA>(ma, "MMMouvementEndingBal");
        }

        /// <summary>
        /// Previous year's grand total is 1,000,000. With the three expenses moved into 2024
        /// (400,000 in all), its ending balance is 1,000,000 − 400,000 = 600,000.
        /// </summary>
        const string sPrevSheet = "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJRTTL,AJDTTL,AJGTTL) VALUES ('0000000001','100000.00','800000.00','100000.00','1000000.00')";

        [Fact]
        public void The_council_balance_is_the_grand_total_less_the_expenses_and_goes_to_the_next_year()
        {
            TestData.Login();
            TestData.Run(TestData.sYear, "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJRTTL,AJDTTL,AJGTTL) VALUES ('0000000001','0.00','300000.00','20000.00','320000.00')",
                "UPDATE CSALPT SET ALREGI='500000.00',ALINTE='10000.00',ALDONA='5000.00'");
            // Replace changes only the expense dates, which moves the expenses into the previous
            // year.
            frmEndingBal_MA f = EndingPrevYear(false, sPrevSheet, sExpenses.Replace("2025", "2024"));
            Assert.Equal("600,000.00", Forms.Get<Control>(f, "txtAJPREV").Text);
            using (Forms.AnswerAll(DialogResult.OK)) Forms.Click(f, "butSend");
            // Sending writes the balance as the next year's AJPREV and raises AJGTTL to 600,000 +
            // 300,000 + 20,000 = 920,000.
            Assert.Equal("600000.00|920000.00|admin", Db("SELECT AJPREV||'|'||AJGTTL||'|'||AJUPDU FROM CSAJPT"));
            // The balance also reaches CSALPT: ALGTTL = 600,000 + 500,000 + 10,000 + 5,000 =
            // 1,115,000.
            Assert.Equal("1115000.00", Db("SELECT ALGTTL FROM CSALPT"));
        }

        [Fact]
        public void A_next_year_without_a_council_sheet_gets_one()
        {
            frmEndingBal_MA f = EndingPrevYear(true, sPrevSheet, sExpenses.Replace("2025", "2024"));
            using (Forms.AnswerAll(DialogResult.OK)) Forms.Click(f, "butSend");
            // With no sheet row in the next year, the send creates one, whose grand total is just
            // the carried 600,000.
            Assert.Equal("1|600000.00|600000.00", Db("SELECT COUNT(*)||'|'||AJPREV||'|'||AJGTTL FROM CSAJPT"));
        }

        [Fact]
        public void The_council_send_is_disabled_without_a_next_year()
        {
            // The form opens in the current year, which has no next year here, so butSend is
            // disabled.
            frmEndingBal_MA f = Open<frmEndingBal_MA>("MMMouvementEndingBal");
            Assert.False(Forms.Get<Button>(f, "butSend").Enabled);
        }
    }
}
