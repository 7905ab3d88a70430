/*
 * Tests for starting the program and switching years. Logging in through frmPass fills the
 * cls_Static fields for the current year, the previous and next years and their connection
 * strings, and the school. The tests then check the wrong-password path, the year-change dialog
 * and the exit confirmation.
 */
using System.Windows.Forms;
using Xunit;

namespace MelvoLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_opens_the_latest_year_with_its_neighbours_and_the_school()
        {
            // The example data holds two years. Login picks 0000000002 (2025 - 2026), so its
            // previous year is 0000000001 and there is no next year, which leaves sABNUMB_Next and
            // sConStr_NextYear empty.
            TestData.Login();

            Assert.Equal("admin", cls_Static.sBBUSER);
            Assert.Equal(4010, cls_Static.iSN);
            Assert.Equal("Demo Soft", cls_Static.sSchoolName);
            Assert.Equal("0000000002", cls_Static.sABNUMB);
            Assert.Equal("2025 - 2026", cls_Static.sSchoolYear);
            Assert.Contains("\\2025_2026\\DB_Budget.accdb", cls_Static.sConStr);
            Assert.Equal("0000000001", cls_Static.sABNUMB_Prev);
            Assert.Contains("\\2024_2025\\DB_Budget.accdb", cls_Static.sConStr_PrevYear);
            Assert.Equal("", cls_Static.sABNUMB_Next);
            Assert.Equal("", cls_Static.sConStr_NextYear);
            Assert.Equal("0901", cls_Static.sABMDFR);
            Assert.Equal("0831", cls_Static.sABMDTO_Prev);
            Assert.Equal("كمال يوسف", cls_Static.sChairman_MA);
        }

        [Fact]
        public void A_wrong_password_is_refused_and_the_login_stays_open()
        {
            // Make builds the data folder without logging in. sBBUSER is cleared so the test can
            // show that a refused login leaves it empty.
            TestData.Make();
            cls_Static.sBBUSER = "";
            frmPass f = new frmPass();
            f.Show();
            Forms.Set(f, "txtBBUSER", "admin");
            Forms.Set(f, "txtBBPASS", "wrong");
            bool bAsked = false;
            using (Forms.Answer(m => { bAsked = true; m.DialogResult = DialogResult.OK; }))
                Forms.Click(f, "butOK00");

            Assert.True(bAsked);
            Assert.True(f.Visible);
            Assert.Equal(DialogResult.None, f.DialogResult);
            Assert.Equal("", cls_Static.sBBUSER);
            f.Dispose();
        }

        [Fact]
        public void The_year_change_opens_the_other_year()
        {
            TestData.Login();
            mdiMain m = TestData.Main();
            // Picking year 0000000001 swaps the neighbours: it has no previous year, and
            // 0000000002 becomes its next year. The main window's label follows the change.
            using (Forms.Answer(d =>
            {
                Forms.Get<ComboBox>(d, "combABNUMB00").SelectedValue = "0000000001";
                Forms.Click(d, "butOK00");
            }))
                Forms.Click(m, "MMYearChange");

            Assert.Equal("0000000001", cls_Static.sABNUMB);
            Assert.Equal("2024", cls_Static.sABYEA1);
            Assert.Contains("\\2024_2025\\DB_Budget.accdb", cls_Static.sConStr);
            Assert.Equal("", cls_Static.sABNUMB_Prev);
            Assert.Equal("0000000002", cls_Static.sABNUMB_Next);
            Assert.Contains("\\2025_2026\\DB_Budget.accdb", cls_Static.sConStr_NextYear);
            Assert.Equal("2024 - 2025", Forms.Get<Label>(m, "lblSchYear").Text);
            // The flag is set before Close, as TestData.Make does before disposing mdiMain.
            m.bNoCheck_Closing00 = true;
            m.Close();
        }

        [Fact]
        public void Exit_asks_first_and_stays_open_on_no()
        {
            TestData.Login();
            mdiMain m = TestData.Main();
            // Answering No keeps the main window open. Answering Yes closes or hides it.
            using (Forms.Answer(DialogResult.No)) Forms.Click(m, "MMFileExit");
            Assert.True(m.Visible);
            using (Forms.Answer(DialogResult.Yes)) Forms.Click(m, "MMFileExit");
            Assert.True(m.IsDisposed || !m.Visible);
        }
    }
}
