/*
 * Exercises the credit-transfer request form, which keeps a request header in CSAQPT and its lines
 * in CSARPT, each line moving an amount from one budget item to another. The tests add, edit and
 * delete requests through the form and export the request letter to a text file. A line without an
 * amount must stop the save. Existing requests are opened by selecting them in DGV00 and pressing
 * butUpd00, which loads their lines into DGV01.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class CreditRequestTests
    {
        /// <summary>
        /// A request with outgoing number 45 and one reason, and its single line moving 200,000
        /// from item 001 to item 002 with a stored source budget of 2,300,000.
        /// </summary>
        const string sRequest = "INSERT INTO CSAQPT (AQNUMB,AQDATE,AQSADN,AQMARG,AQREA1,AQREA2) VALUES ('0000000001','20251015','45','القرار 1845/م/2006','نقص في اعتماد الصيانة','')";
        const string sLine = "INSERT INTO CSARPT (ARAQNB,ARINDX,ARACNF,ARACBF,ARAMTB,ARACNT,ARPRIO) VALUES ('0000000001','001','001','2300000.00','200000.00','002','001')";

        static string Db(string sSql) { return TestData.Scalar(TestData.sYear, sSql); }

        [Fact]
        public void A_request_is_added_with_its_lines()
        {
            frmIatimadDemand f = TestData.Open<frmIatimadDemand>("MMItimadDemande",
                "INSERT INTO CSAGPT (AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN) VALUES ('0000000001','20251001','300000.00','001','002')");
            Forms.Click(f, "butNew00");
            Forms.Set(f, "txtAQSADN01", "46");
            Forms.Set(f, "txtAQREAS01", "أعمال صيانة طارئة");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV01");
            // Typing item 1 fills the item name and its budget of 2,000,000 in the next cells;
            // choosing target item 2 fills its name in cell 5.
            TestData.Edit(g, 0, 0, "1");
            Assert.Equal("لوازم ومعدات", g.Rows[0].Cells[1].Value);
            Assert.Equal("2,000,000.00", g.Rows[0].Cells[2].Value);
            TestData.Edit(g, 0, 3, "200000");
            TestData.Edit(g, 0, 4, "2");
            Assert.Equal("صيانة", g.Rows[0].Cells[5].Value);
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave01");

            Assert.Equal("46|أعمال صيانة طارئة|admin", Db("SELECT AQSADN||'|'||AQREA1||'|'||AQCRTU FROM CSAQPT WHERE AQNUMB='0000000001'"));
            // The source budget is saved as shown, and the first line gets index and priority 001.
            Assert.Equal("001|001|2000000.00|200000.00|002|001", Db("SELECT ARINDX||'|'||ARACNF||'|'||ARACBF||'|'||ARAMTB||'|'||ARACNT||'|'||ARPRIO FROM CSARPT WHERE ARAQNB='0000000001'"));
        }

        [Fact]
        public void A_request_line_is_edited()
        {
            frmIatimadDemand f = TestData.Open<frmIatimadDemand>("MMItimadDemande", sRequest, sLine);
            DataGridView g0 = Forms.Get<DataGridView>(f, "DGV00");
            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV01");
            Assert.Equal("صيانة", g.Rows[0].Cells[5].Value);
            TestData.Edit(g, 0, 3, "250000");
            Forms.Set(f, "txtAQSADN01", "47");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butSave01");

            Assert.Equal("47", Db("SELECT AQSADN FROM CSAQPT WHERE AQNUMB='0000000001'"));
            // Only the amount changed, and the line records the user as updater.
            Assert.Equal("250000.00|admin", Db("SELECT ARAMTB||'|'||ARUPDU FROM CSARPT WHERE ARAQNB='0000000001' AND ARINDX='001'"));
        }

        [Fact]
        public void A_request_is_deleted_with_its_lines()
        {
            frmIatimadDemand f = TestData.Open<frmIatimadDemand>("MMItimadDemande", sRequest, sLine);
            DataGridView g0 = Forms.Get<DataGridView>(f, "DGV00");
            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butUpd00");
            using (Forms.Answer(DialogResult.OK)) Forms.Click(f, "butDel");

            // Both counts come from one query, because deleting the request must take its lines
            // with it.
            Assert.Equal("0|0", Db("SELECT (SELECT COUNT(*) FROM CSAQPT)||'|'||(SELECT COUNT(*) FROM CSARPT)"));
        }

        [Fact]
        public void The_request_letter_goes_to_excel_with_its_lines_and_officers()
        {
            // The export writes into this folder, which must hold exactly one text file
            // afterwards.
            string sDir = TestData.ExcelDir();
            frmIatimadDemand f = TestData.Open<frmIatimadDemand>("MMItimadDemande", sRequest, sLine);
            DataGridView g0 = Forms.Get<DataGridView>(f, "DGV00");
            g0.CurrentCell = g0.Rows[0].Cells[0];
            Forms.Click(f, "butExtract00");

            string[] asFiles = Directory.GetFiles(sDir, "*.txt");
            Assert.Single(asFiles);
            string[] asLines = File.ReadAllLines(asFiles[0]);
            Assert.Contains("طلب نقل اعتمادات", asLines[2]);
            Assert.Contains("رقم الصادر : 45", asLines[3]);
            // The letter repeats the stored source budget of 2,300,000, not the item's current
            // budget, and the officers' names sit on a fixed line further down.
            Assert.Equal("001\tلوازم ومعدات\t2300000.00\t200000.00\t002\tصيانة", asLines[8]);
            Assert.Contains("الاسباب الداعية للنقل:  نقص في اعتماد الصيانة", string.Join("\n", asLines));
            Assert.Equal("\t\tجورج نخلة\tليلى حداد\tطوني سركيس\t", asLines[33]);
        }

        [Fact]
        public void A_line_without_an_amount_is_refused()
        {
            frmIatimadDemand f = TestData.Open<frmIatimadDemand>("MMItimadDemande");
            Forms.Click(f, "butNew00");
            DataGridView g = Forms.Get<DataGridView>(f, "DGV01");
            TestData.Edit(g, 0, 0, "1");
            TestData.Edit(g, 0, 4, "2");
            bool bAsked = false;
            // Amount cell 3 is left empty; the answer handler records that a message appeared, and
            // nothing reaches CSAQPT.
            using (Forms.Answer(d => { bAsked = true; d.DialogResult = DialogResult.OK; })) Forms.Click(f, "butSave01");
            Assert.True(bAsked);
            Assert.Equal("0", Db("SELECT COUNT(*) FROM CSAQPT"));
        }
    }
}
