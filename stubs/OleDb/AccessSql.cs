// Stand-in for System.Data.OleDb (Microsoft Access / ACE provider), which cannot be had here.
// The Access database files are SQLite files; this part turns the Access SQL that the program
// writes into SQLite SQL and registers the Access functions it calls (VAL, ISNULL, FORMAT, MID).
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        static bool bRegistered;

        internal static void Register()
        {
            if (bRegistered) return;
            SqliteFunction.RegisterFunction(typeof(AccessVal));
            SqliteFunction.RegisterFunction(typeof(AccessIsNull));
            SqliteFunction.RegisterFunction(typeof(AccessFormat));
            SqliteFunction.RegisterFunction(typeof(AccessMid2));
            SqliteFunction.RegisterFunction(typeof(AccessMid3));
            bRegistered = true;
        }

        static readonly Regex rxTop = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        static readonly Regex rxUpdateJoin = new Regex(@"^\s*UPDATE\s+(\w+)\s+INNER\s+JOIN\s+(\w+)\s+ON\s+(.+?)\s+SET\s+(.+?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly string[] asStrFunctions = { "TRIM", "RTRIM", "LTRIM", "MID", "FORMAT" };

        internal static string Translate(string sSql)
        {
            string s = sSql;
            // With ORDER BY, Access TOP n also returns the rows tied with the last one, while
            // LIMIT n stops at exactly n rows.
            Match m = rxTop.Match(s);
            if (m.Success)
                s = "SELECT " + m.Groups[1].Value + s.Substring(m.Length).TrimEnd().TrimEnd(';') + " LIMIT " + m.Groups[2].Value;
            m = rxUpdateJoin.Match(s);
            if (m.Success)   // Access: UPDATE a INNER JOIN b ON c SET a.x=b.y  ->  SQLite: UPDATE a SET x=b.y FROM b WHERE c
                s = "UPDATE " + m.Groups[1].Value + " SET " + Regex.Replace(m.Groups[4].Value, @"(^|,)\s*" + m.Groups[1].Value + @"\.", "$1")
                    + " FROM " + m.Groups[2].Value + " WHERE " + m.Groups[3].Value;

            List<Token> lTokens = Tokenize(s);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lTokens.Count; i++)
            {
                Token t = lTokens[i];
                if (t.Kind == 'w' && string.Equals(t.Text, "ISNULL", StringComparison.OrdinalIgnoreCase) && NextIs(lTokens, i, "("))
                    sb.Append("ACC_ISNULL");
                else if (t.Kind == 'o' && t.Text == "+" && IsConcat(lTokens, i))
                    sb.Append("||");
                else
                    sb.Append(t.Text);
            }
            return QualifyDuplicateColumns(sb.ToString());
        }

        // ---------------------------------------------------------------- tokens
        class Token { public char Kind; public string Text; }   // w word, s string, n number, o other, b blank

        static List<Token> Tokenize(string s)
        {
            List<Token> l = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                char k;
                if (c == '\'')
                {
                    while (j < s.Length)
                    {
                        if (s[j] == '\'' && j + 1 < s.Length && s[j + 1] == '\'') { j += 2; continue; }
                        if (s[j] == '\'') { j++; break; }
                        j++;
                    }
                    k = 's';
                }
                else if (char.IsWhiteSpace(c)) { while (j < s.Length && char.IsWhiteSpace(s[j])) j++; k = 'b'; }
                else if (char.IsDigit(c)) { while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++; k = 'n'; }
                else if (char.IsLetter(c) || c == '_' || c == '[')
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '.' || s[j] == ']' || s[j] == '[')) j++;
                    k = 'w';
                }
                else k = 'o';
                l.Add(new Token { Kind = k, Text = s.Substring(i, j - i) });
                i = j;
            }
            return l;
        }

        static bool NextIs(List<Token> l, int i, string sText)
        {
            for (int j = i + 1; j < l.Count; j++)
            {
                if (l[j].Kind == 'b') continue;
                return l[j].Text == sText;
            }
            return false;
        }

        // 'l' literal, 'f' text function call, 'c' column, 'x' anything else
        static char LeftOperand(List<Token> l, int i)
        {
            int j = i - 1;
            while (j >= 0 && l[j].Kind == 'b') j--;
            if (j < 0) return 'x';
            if (l[j].Kind == 's') return 'l';
            if (l[j].Kind == 'w') return IsKeyword(l[j].Text) ? 'x' : 'c';
            if (l[j].Text != ")") return 'x';
            int iDepth = 0;
            for (; j >= 0; j--)
            {
                if (l[j].Text == ")") iDepth++;
                else if (l[j].Text == "(" && --iDepth == 0) break;
            }
            j--;
            while (j >= 0 && l[j].Kind == 'b') j--;
            return j >= 0 && l[j].Kind == 'w' && IsStrFunction(l[j].Text) ? 'f' : 'x';
        }

        static char RightOperand(List<Token> l, int i)
        {
            int j = i + 1;
            while (j < l.Count && l[j].Kind == 'b') j++;
            if (j >= l.Count) return 'x';
            if (l[j].Kind == 's') return 'l';
            if (l[j].Kind != 'w' || IsKeyword(l[j].Text)) return 'x';
            if (NextIs(l, j, "(")) return IsStrFunction(l[j].Text) ? 'f' : 'x';
            return 'c';
        }

        static bool IsConcat(List<Token> l, int i)
        {
            char cL = LeftOperand(l, i), cR = RightOperand(l, i);
            if (cL == 'l' || cL == 'f' || cR == 'l' || cR == 'f') return true;
            return cL == 'c' && cR == 'c';
        }

        static bool IsStrFunction(string s)
        {
            foreach (string f in asStrFunctions) if (string.Equals(f, s, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        static bool IsKeyword(string s)
        {
            switch (s.ToUpperInvariant())
            {
                case "SELECT": case "WHERE": case "AND": case "OR": case "NOT": case "ON": case "AS":
                case "BY": case "FROM": case "SET": case "LIKE": case "NULL": return true;
            }
            return false;
        }

        // Access names the columns "T01.ACNAME" and "T02.ACNAME" when a select list holds both.
        static string QualifyDuplicateColumns(string s)
        {
            List<Token> l = Tokenize(s);
            int iStart = -1, iEnd = -1, iDepth = 0;
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Text == "(") iDepth++;
                else if (l[i].Text == ")") iDepth--;
                else if (iDepth == 0 && l[i].Kind == 'w')
                {
                    string u = l[i].Text.ToUpperInvariant();
                    if (u == "SELECT" && iStart < 0) iStart = i + 1;
                    else if (u == "FROM" && iStart >= 0) { iEnd = i; break; }
                }
            }
            if (iStart < 0 || iEnd < 0) return s;

            List<List<Token>> lItems = new List<List<Token>> { new List<Token>() };
            iDepth = 0;
            for (int i = iStart; i < iEnd; i++)
            {
                if (l[i].Text == "(") iDepth++;
                else if (l[i].Text == ")") iDepth--;
                if (iDepth == 0 && l[i].Text == ",") lItems.Add(new List<Token>());
                else lItems[lItems.Count - 1].Add(l[i]);
            }
            Dictionary<string, int> dCount = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (List<Token> it in lItems)
            {
                List<Token> w = it.FindAll(t => t.Kind != 'b');
                if (w.Count == 0) continue;
                string sName = w[w.Count - 1].Text;
                sName = sName.Substring(sName.LastIndexOf('.') + 1);
                dCount[sName] = dCount.TryGetValue(sName, out int n) ? n + 1 : 1;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < iStart; i++) sb.Append(l[i].Text);
            for (int k = 0; k < lItems.Count; k++)
            {
                if (k > 0) sb.Append(',');
                List<Token> w = lItems[k].FindAll(t => t.Kind != 'b');
                string sItem = string.Concat(lItems[k].ConvertAll(t => t.Text));
                if (w.Count == 1 && w[0].Kind == 'w' && w[0].Text.Contains(".") &&
                    dCount[w[0].Text.Substring(w[0].Text.LastIndexOf('.') + 1)] > 1)
                    sItem = sItem.TrimEnd() + " AS \"" + w[0].Text + "\" ";
                sb.Append(sItem);
            }
            for (int i = iEnd; i < l.Count; i++) sb.Append(l[i].Text);
            return sb.ToString();
        }

        // ---------------------------------------------------------------- Access functions
        static readonly Regex rxVal = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");

        internal static double Val(string s)
        {
            s = Regex.Replace(s ?? "", @"\s", "");
            Match m = rxVal.Match(s);
            // Access Val also reads "&H" and "&O" prefixes as hexadecimal and octal numbers; here
            // such input gives 0.
            return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
        }

        [SqliteFunction(Name = "VAL", Arguments = 1, FuncType = FunctionType.Scalar)]
        class AccessVal : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                return Val(Convert.ToString(args[0], CultureInfo.InvariantCulture));
            }
        }

        [SqliteFunction(Name = "ACC_ISNULL", Arguments = 1, FuncType = FunctionType.Scalar)]
        class AccessIsNull : SqliteFunction
        {
            /// <summary>
            /// Access gives -1 for True, but this returns 1, so comparing ISNULL(...) with True or
            /// -1 gives a different result here.
            /// </summary>
            public override object Invoke(object[] args) { return args[0] == null || args[0] is DBNull ? 1L : 0L; }
        }

        [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
        class AccessFormat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string sFormat = Convert.ToString(args[1], CultureInfo.InvariantCulture);
                if (args[0] is string s0)
                {
                    if (!double.TryParse(s0, NumberStyles.Float, CultureInfo.InvariantCulture, out double d0)) return s0;
                    return d0.ToString(sFormat, CultureInfo.InvariantCulture);
                }
                return Convert.ToDouble(args[0], CultureInfo.InvariantCulture).ToString(sFormat, CultureInfo.InvariantCulture);
            }
        }

        static object Mid(object[] args, int iLen)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            // Access raises an error for a start below 1, but here it is taken as 1.
            int iStart = Math.Max(Convert.ToInt32(args[1]) - 1, 0);
            if (iStart >= s.Length) return "";
            return s.Substring(iStart, Math.Min(iLen < 0 ? s.Length : iLen, s.Length - iStart));
        }

        [SqliteFunction(Name = "MID", Arguments = 2, FuncType = FunctionType.Scalar)]
        class AccessMid2 : SqliteFunction
        {
            public override object Invoke(object[] args) { return Mid(args, -1); }
        }

        [SqliteFunction(Name = "MID", Arguments = 3, FuncType = FunctionType.Scalar)]
        class AccessMid3 : SqliteFunction
        {
            public override object Invoke(object[] args) { return Mid(args, Convert.ToInt32(args[2])); }
        }
    }
}
