using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelvoLio.Tests
{
    // A data folder like the one the start command makes: the shipped schema and the example data,
    // in a new temp folder that becomes the current folder.
    public static class TestData
    {
        /// <summary>
        /// Scripts are found next to the test binaries, because the current folder changes with
        /// every test.
        /// </summary>
        static readonly string sBase = AppDomain.CurrentDomain.BaseDirectory;

        public static string sFolder;
        /// <summary>
        /// This path is relative to sFolder. It is the current year that Open seeds and that Db
        /// reads.
        /// </summary>
        public const string sYear = "2025_2026/DB_Budget.accdb";

        public static void Make()
        {
            // Forms left open by the last test are closed here. The flag lets mdiMain close
            // without asking.
            foreach (Form f in Forms.Open()) { if (f is mdiMain m) m.bNoCheck_Closing00 = true; f.Dispose(); }
            // What the last test's forms leave to the finalizer is freed now, while no form draws:
            // libgdiplus can free a font twice when its finalizer runs beside the UI thread.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Static fields outlive a test within the process, so they are reset here.
            cls_Static.b_Rep_Namouzaj01_Multi = false;   // as at a new start of the program
            cls_Static.bVis_MDI_pnlIncomes = true;
            // A new folder per test keeps tests from sharing databases.
            sFolder = Path.Combine(Path.GetTempPath(), "melvolio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            Directory.SetCurrentDirectory(sFolder);
            // The schema script runs before the example data that fills its tables.
            Run("DB_Main.accdb", "Data/DB_Main.sql", "example/DB_Main.sql");
            // Two years, so the later one has a previous year and no next year.
            foreach (string y in new[] { "2024_2025", "2025_2026" })
            {
                Directory.CreateDirectory(y);
                Run(y + "/DB_Budget.accdb", "Data/DB_Budget.sql", "example/DB_Budget.sql");
            }
        }

        /// <summary>
        /// The databases are opened with SQLite even though their names end in .accdb.
        /// </summary>
        public static void Run(string sDb, params string[] asScripts)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Path.Combine(sFolder, sDb) + ";Version=3"))
            {
                cn.Open();
                foreach (string s in asScripts)
                {
                    // An entry that is not a file under sBase is run as SQL text itself, so seeds
                    // can be inline statements.
                    string sSql = File.Exists(Path.Combine(sBase, s)) ? File.ReadAllText(Path.Combine(sBase, s)) : s;
                    using (SqliteCommand cm = cn.CreateCommand()) { cm.CommandText = sSql; cm.ExecuteNonQuery(); }
                }
            }
        }

        public static string Scalar(string sDb, string sSql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Path.Combine(sFolder, sDb) + ";Version=3"))
            {
                cn.Open();
                // A null or DBNull result comes back as an empty string.
                using (SqliteCommand cm = cn.CreateCommand()) { cm.CommandText = sSql; return Convert.ToString(cm.ExecuteScalar()); }
            }
        }

        // Logs in through frmPass as the program starts.
        public static void Login(string sUser = "admin", string sPass = "1234")
        {
            Make();
            frmPass f = new frmPass();
            f.Show();
            Forms.Set(f, "txtBBUSER", sUser);
            Forms.Set(f, "txtBBPASS", sPass);
            Forms.Click(f, "butOK00");
            f.Dispose();
        }

        // Logs in, then opens a form as mdiMain's menu does.
        public static T Open<T>(string sMenuItem, params string[] asSeed) where T : Form
        {
            Login();
            // Seeds run after Login, because Login's Make replaces the folder and would lose
            // anything seeded earlier.
            Run(sYear, asSeed);
            return Open<T>(Main(), sMenuItem);
        }

        public static mdiMain Main()
        {
            mdiMain m = new mdiMain();
            m.Show();
            return m;
        }

        // The parents' council window, as mdiMain opens it.
        public static mdiMain_MA MainMA()
        {
            mdiMain m = Main();
            // Yes answers the confirmation before the switch.
            using (Forms.Answer(DialogResult.Yes)) Forms.Click(m, "MMMoveToMA");
            return (mdiMain_MA)Application.OpenForms["mdiMain_MA"];
        }

        public static T Open<T>(Form m, string sMenuItem) where T : Form
        {
            Forms.Click(m, sMenuItem);
            // Found by form name, which must equal the type name. The result is null if the form
            // did not open.
            return (T)Application.OpenForms[typeof(T).Name];
        }

        // Points the Excel stand-in at a new folder, where the next workbook's sheets are written.
        public static string ExcelDir()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "melvolio-xl-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MELVOLIO_EXCEL_DIR", sDir);
            return sDir;
        }

        // Edits a grid cell as the user does.
        public static void Edit(DataGridView g, int iRow, int iCol, string sText)
        {
            g.CurrentCell = g.Rows[iRow].Cells[iCol];
            // BeginEdit(true) selects the cell text, so the new text replaces it. DoEvents lets
            // the queued grid handlers run.
            g.BeginEdit(true);
            g.EditingControl.Text = sText;
            g.EndEdit();
            Application.DoEvents();
        }
    }

    // Reaching the forms' private controls, and answering their dialogs.
    public static class Forms
    {
        public static T Get<T>(object o, string sName)
        {
            Type t = o.GetType();
            // Base types are searched one by one, because GetField does not return private fields
            // declared in a base class.
            while (t != null)
            {
                FieldInfo fi = t.GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(o);
                t = t.BaseType;
            }
            throw new MissingFieldException(o.GetType().Name, sName);
        }

        public static void Set(object o, string sName, string sText) { Get<Control>(o, sName).Text = sText; }

        // Raises a handler the way the form's own code calls it.
        public static void Call(object o, string sMethod, params object[] aArgs)
        {
            // Exceptions thrown by the handler arrive wrapped in TargetInvocationException.
            o.GetType().GetMethod(sMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, aArgs);
        }

        public static void Click(object o, string sName)
        {
            object c = Get<object>(o, sName);
            // PerformClick on a Button does nothing while the button cannot be selected (hidden or
            // disabled).
            if (c is Button b) b.PerformClick();
            else if (c is ToolStripItem ti) ti.PerformClick();
            else throw new ArgumentException(sName);
        }

        public static Form[] Open()
        {
            // A copy is taken because forms may close, and change OpenForms, while the caller
            // loops.
            Form[] a = new Form[Application.OpenForms.Count];
            for (int i = 0; i < a.Length; i++) a[i] = Application.OpenForms[i];
            return a;
        }

        // Acts on the next modal window (a MessageBox or a dialog) when it opens.
        public static Timer Answer(Action<Form> pAct)
        {
            // A WinForms timer ticks on the UI thread, including inside a modal loop. That is why
            // it must start before the click that opens the dialog.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form[] a = Open();
                // Searching from the last open form finds the most recent modal window first.
                for (int i = a.Length - 1; i >= 0; i--)
                {
                    if (!a[i].Modal || !a[i].Visible) continue;
                    // Stopped before acting, so a later tick cannot act again while pAct runs or
                    // opens another dialog.
                    t.Stop();
                    pAct(a[i]);
                    return;
                }
            };
            t.Start();
            return t;
        }

        public static Timer Answer(DialogResult r) { return Answer(f => f.DialogResult = r); }

        // Answers every modal window that opens, until disposed.
        public static Timer AnswerAll(DialogResult r)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Every tick answers all visible modal windows, for flows that show several
                // messages in a row.
                foreach (Form f in Open()) if (f.Modal && f.Visible) f.DialogResult = r;
            };
            t.Start();
            return t;
        }
    }
}
