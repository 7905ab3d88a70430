// Stand-in for System.Data.OleDb (Microsoft Access / ACE provider), which cannot be had here.
// Only the members the program calls. Each "Access database" is a SQLite file; the work is
// handed on to Mono.Data.Sqlite, after AccessSql has turned the Access SQL into SQLite SQL.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection oSqlite;
        readonly string msFile;

        public OleDbConnection(string sConnectionString)
        {
            Match m = Regex.Match(sConnectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            msFile = m.Success ? m.Groups[1].Value.Trim().Replace('\\', '/') : "";
            if (msFile.Length > 0 && !Path.IsPathRooted(msFile))
                msFile = Path.Combine(Directory.GetCurrentDirectory(), msFile);
        }

        public void Open()
        {
            // A missing file raises InvalidOperationException in this stub, whereas the Access
            // provider raises OleDbException.
            if (!File.Exists(msFile))
                throw new InvalidOperationException("Could not find file '" + msFile + "'.");
            AccessSql.Register();
            oSqlite = new SqliteConnection("Data Source=" + msFile + ";Version=3;FailIfMissing=True");
            oSqlite.Open();
        }

        public OleDbCommand CreateCommand() { return new OleDbCommand(this); }

        public void Close()
        {
            if (oSqlite != null) oSqlite.Close();
        }

        public void Dispose()
        {
            if (oSqlite != null) oSqlite.Dispose();
            oSqlite = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> lValues = new List<object>();

        public object AddWithValue(string sName, object oValue)
        {
            lValues.Add(oValue is DBNull ? null : oValue);
            // This stub returns the value itself, whereas OleDb's AddWithValue returns the new
            // OleDbParameter.
            return oValue;
        }

        public void Clear() { lValues.Clear(); }
    }

    public class OleDbCommand : IDisposable
    {
        readonly OleDbConnection mConnection;

        internal OleDbCommand(OleDbConnection pConnection) { mConnection = pConnection; }

        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand Prepare()
        {
            SqliteCommand c = mConnection.oSqlite.CreateCommand();
            c.CommandText = AccessSql.Translate(CommandText);
            foreach (object o in Parameters.lValues)
                c.Parameters.Add(new SqliteParameter { Value = o });
            return c;
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand c = Prepare();
            return new OleDbDataReader(c, c.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Prepare()) return c.ExecuteNonQuery();
        }

        public void Dispose() { }

        // Access gives back text, or Double for what VAL and SUM compute.
        internal static object AccessValue(object o)
        {
            if (o == null) return DBNull.Value;
            // This stub turns every integer into a double, whereas an Access integer column reads
            // back as Int32 through OleDb.
            if (o is long || o is int) return Convert.ToDouble(o);
            return o;
        }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteCommand mCommand;
        readonly SqliteDataReader mReader;

        // The reader owns its command: closing it frees the statement, as closing an OleDb reader does.
        internal OleDbDataReader(SqliteCommand pCommand, SqliteDataReader pReader) { mCommand = pCommand; mReader = pReader; }

        public bool Read() { return mReader.Read(); }

        internal int FieldCount { get { return mReader.FieldCount; } }

        internal string GetName(int i) { return mReader.GetName(i); }

        public int GetOrdinal(string sName)
        {
            for (int i = 0; i < mReader.FieldCount; i++)
                if (string.Equals(mReader.GetName(i), sName, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(sName);
        }

        public object GetValue(int i) { return OleDbCommand.AccessValue(mReader.GetValue(i)); }

        public void Close() { mReader.Close(); mCommand.Dispose(); }

        public void Dispose() { Close(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand pCommand) { SelectCommand = pCommand; }

        public OleDbCommand SelectCommand { get; set; }

        // Like Access's adapter: the rows are added to what the table already holds.
        public int Fill(DataTable dt)
        {
            // This stub infers column types from the values it reads. A column becomes double when
            // every non-null value is a double, and string otherwise, including when no rows come
            // back. OleDb instead takes the types from the fields' own data types.
            List<object[]> lRows = new List<object[]>();
            string[] asNames;
            using (OleDbDataReader r = SelectCommand.ExecuteReader())
            {
                asNames = new string[r.FieldCount];
                for (int i = 0; i < asNames.Length; i++) asNames[i] = r.GetName(i);
                while (r.Read())
                {
                    object[] a = new object[asNames.Length];
                    for (int i = 0; i < a.Length; i++) a[i] = r.GetValue(i);
                    lRows.Add(a);
                }
            }
            for (int i = 0; i < asNames.Length; i++)
            {
                if (dt.Columns.Contains(asNames[i])) continue;
                bool bNumber = lRows.Count > 0, bAny = false;
                foreach (object[] a in lRows)
                {
                    if (a[i] is DBNull) continue;
                    bAny = true;
                    if (!(a[i] is double)) bNumber = false;
                }
                dt.Columns.Add(asNames[i], bNumber && bAny ? typeof(double) : typeof(string));
            }
            dt.BeginLoadData();
            foreach (object[] a in lRows)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < a.Length; i++) row[asNames[i]] = a[i];
                dt.Rows.Add(row);
            }
            dt.EndLoadData();
            return lRows.Count;
        }

        public void Dispose() { }
    }
}
