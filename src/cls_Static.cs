/*
 * Holds the program's shared state and helpers as static members: connection strings, the open
 * school year, school and officer names, the signed-in user and menu flags. The login and
 * year-change code fill these, and the forms read them. The helpers parse amounts leniently,
 * format them for screens or for storage, and spell amounts out in Arabic words. They also shrink
 * a report font until text fits, sort a DataTable in place, and run sums or existence checks
 * against the databases. Check_Data_TF reads sABNUMB and sConStr_Main, so both must be set before
 * it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace MelvoLio
{
    public static class cls_Static
    {
        //=========================================== connections
        public static string sConStr = "";
        /// <summary>
        /// The main database, holding the year table CSABPT and the user table CSBBPT; frmPass sets
        /// it from configuration at login, and the per-year sConStr is rebuilt whenever a year is
        /// opened.
        /// </summary>
        public static string sConStr_Main = "";
        /// <summary>
        /// Databases of the neighbouring years; Check_Data_TF sets them and leaves them empty when
        /// that neighbour has no CSABPT row.
        /// </summary>
        public static string sConStr_PrevYear = "";
        public static string sConStr_NextYear = "";

        //=========================================== school year (CSABPT)
        public static string sABNUMB = "";
        /// <summary>
        /// Keys of the neighbouring years: the open key plus or minus one, in ten-digit form, or
        /// empty when no such row exists.
        /// </summary>
        public static string sABNUMB_Prev = "";
        public static string sABNUMB_Next = "";
        public static string sABYEA1 = "";
        public static string sABYEA2 = "";
        public static string sABMDFR = "";
        public static string sABMDTO = "";
        /// <summary>
        /// ABMDTO of the previous year's row, or empty when there is no previous year.
        /// </summary>
        public static string sABMDTO_Prev = "";
        public static string sABDONE = "";
        /// <summary>
        /// Display label made of ABYEA1, a spaced hyphen, and ABYEA2.
        /// </summary>
        public static string sSchoolYear = "";

        //=========================================== school
        public static int iSN;
        /// <summary>
        /// Filled from configuration at login; cls_Info_V2.Fill_Info can replace the name and the
        /// director afterwards.
        /// </summary>
        public static string sSchoolName = "";
        public static string sDirector = "";
        public static string sDirector_Gender = "";
        public static string sSchool_Province = "";
        public static string sSchool_Area = "";
        public static string sSchool_City = "";
        public static string sSchool_Tel = "";

        public static string sAmin_Sandouk = "";
        public static string sAmin_Sir = "";
        public static string sMuhasib_Mawad = "";

        public static string sChairman_MA = "";
        public static string sDeputy_MA = "";
        public static string sAmin_Sandouk_MA = "";
        public static string sAmin_Sir_MA = "";

        //=========================================== user and options
        public static string sBBUSER = "";
        /// <summary>
        /// Rows of name and password pairs, with column 0 the name and column 1 the password;
        /// frmPass checks them before the database, and a null array skips that step.
        /// </summary>
        public static string[,] asAAUSER;

        /// <summary>
        /// When true, mdiMain shows the menu item that moves to the parents' council window.
        /// </summary>
        public static bool bMAandBudget;
        public static bool b_Rep_Namouzaj01_Multi;
        public static bool bVis_MDI_butBankFees;
        /// <summary>
        /// Starts true, unlike the other flags, so the incomes menu item shows unless something
        /// clears it.
        /// </summary>
        public static bool bVis_MDI_pnlIncomes = true;
        public static bool bVis_MDI_FileUsers;
        /// <summary>
        /// mdiMain raises this while it closes the other forms during a year change, then clears
        /// it.
        /// </summary>
        public static bool bForceClose;

        //*********************************************************** amounts
        public static decimal decValue(string s)
        {
            // Parses with invariant culture and never throws; null, blank or unparsable text gives
            // 0.
            decimal d;
            if (s == null) return 0;
            s = s.Trim();
            // The first try accepts thousands commas and parentheses for negatives, so
            // "(1,250.50)" gives -1250.50 and strings from sDecDispValue parse back.
            if (decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowParentheses, CultureInfo.InvariantCulture, out d)) return d;
            // The second try allows exponents, so "1.5E3" gives 1500, but it does not accept
            // commas.
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Drops the fraction toward zero: "12.9" gives 12 and "-3.7" gives -3.
        /// </summary>
        public static int iValue(string s)
        {
            return (int)decimal.Truncate(decValue(s));
        }

        /// <summary>
        /// Grouped, with two decimals, for screens: 1234.5 gives "1,234.50".
        /// </summary>
        public static string sDecDispValue(decimal d)
        {
            return d.ToString("#,##0.00", CultureInfo.InvariantCulture);
        }

        public static string sDecDispValue(string s)
        {
            return sDecDispValue(decValue(s));
        }

        /// <summary>
        /// Plain two-decimal text with no grouping, the form written back to the database: 1234.5
        /// gives "1234.50".
        /// </summary>
        public static string sDecStoredValue(decimal d)
        {
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public static string sDecStoredValue(string s)
        {
            return sDecStoredValue(decValue(s));
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, turning it's into
        /// it''s; null gives an empty string.
        /// </summary>
        public static string sGet_sStrSQL(string s)
        {
            return (s ?? "").Replace("'", "''");
        }

        //*********************************************************** تفقيط
        static readonly string[] asOnes = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        /// <summary>
        /// Index tables for the spelled words: ones covers 0 to 19 so the teens come out as single
        /// words, tens is indexed by the tens digit from 2, and hundreds by the hundreds digit.
        /// </summary>
        static readonly string[] asTens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] asHundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // one, two, three to ten, more than ten
        static readonly string[,] asScales = {
            { "ألف", "ألفان", "آلاف", "ألف" },
            { "مليون", "مليونان", "ملايين", "مليون" },
            { "مليار", "ملياران", "مليارات", "مليار" } };

        /// <summary>
        /// Spells 1 to 999: the hundreds word first, then either a word for 1 to 19, or, from 20
        /// up, the ones word before the tens word, all joined by " و". For 75 it gives the five
        /// word, then " و", then the seventy word; for 0 it returns an empty string.
        /// </summary>
        static string sGet_Tifkit999(int n)
        {
            List<string> l = new List<string>();
            int iRest = n % 100;
            if (n / 100 > 0) l.Add(asHundreds[n / 100]);
            if (iRest > 0 && iRest < 20) l.Add(asOnes[iRest]);
            else if (iRest >= 20) l.Add(iRest % 10 == 0 ? asTens[iRest / 10] : asOnes[iRest % 10] + " و" + asTens[iRest / 10]);
            return string.Join(" و", l);
        }

        /// <summary>
        /// Splits n into billions, millions and thousands groups, largest first, and gives each
        /// group the word form its count needs; the remainder below 1000 is spelled last.
        /// </summary>
        static string sGet_TifkitWhole(long n)
        {
            if (n == 0) return "صفر";
            List<string> l = new List<string>();
            long[] aiDiv = { 1000000000L, 1000000L, 1000L };
            for (int i = 0; i < aiDiv.Length; i++)
            {
                // Maps i = 0, 1, 2 to asScales rows 2, 1, 0, so the billions divisor takes the
                // billion words.
                int iScale = aiDiv.Length - 1 - i;
                long g = n / aiDiv[i];
                n %= aiDiv[i];
                if (g == 0) continue;
                // A count above 999 can only occur in the billions group, from 10^12 up; it is
                // spelled recursively and takes the column 3 form.
                if (g > 999) { l.Add(sGet_TifkitWhole(g) + " " + asScales[iScale, 3]); continue; }
                // Counts of 1 and 2 use the singular or dual word alone, 3 to 10 put the column 2
                // plural after the number, and 11 and up use column 3. For example, 1250 gives the
                // thousand word for g = 1 and leaves 250 to be spelled after it.
                if (g == 1) l.Add(asScales[iScale, 0]);
                else if (g == 2) l.Add(asScales[iScale, 1]);
                else if (g <= 10) l.Add(sGet_Tifkit999((int)g) + " " + asScales[iScale, 2]);
                else l.Add(sGet_Tifkit999((int)g) + " " + asScales[iScale, 3]);
            }
            // The remainder under 1000; zero adds nothing, so 5000 ends with the thousands group
            // alone.
            if (n > 0) l.Add(sGet_Tifkit999((int)n));
            return string.Join(" و", l);
        }

        /// <summary>
        /// Spells an amount as a sign word, whole units and piastres. 1250.75 keeps its value after
        /// rounding, its whole part 1250 is spelled, and its 75 piastres add " و", the spelled 75,
        /// and the form used for counts over ten.
        /// </summary>
        public static string sGet_Tifkit(string sAmount)
        {
            decimal d = Math.Round(decValue(sAmount), 2);
            string sSign = d < 0 ? "ناقص " : "";
            d = Math.Abs(d);
            // Amounts beyond the range of long make this cast throw.
            long lWhole = (long)decimal.Truncate(d);
            // After rounding to two places this is an exact whole number from 0 to 99.
            int iPiastre = (int)((d - lWhole) * 100);

            string s = sSign + sGet_TifkitWhole(lWhole);
            // Piastres follow the same one, two, three to ten and over ten split as asScales; 0
            // piastres add nothing.
            if (iPiastre == 1) s += " وقرش واحد";
            else if (iPiastre == 2) s += " وقرشان";
            else if (iPiastre > 2 && iPiastre <= 10) s += " و" + sGet_Tifkit999(iPiastre) + " قروش";
            else if (iPiastre > 10) s += " و" + sGet_Tifkit999(iPiastre) + " قرشاً";
            return s;
        }

        //*********************************************************** reports
        public static string sGet_FitFontSize(string sText, double dWidth, GraphicsUnit pUnit, string sFontName, float fSize, FontStyle pStyle, Graphics g)
        {
            // Steps down from fSize by 0.5 until the measured width fits dWidth or the size
            // reaches 6, then returns the size as text such as "8.5pt".
            float f = fSize;
            // Sets the page unit on the caller's Graphics so MeasureString widths come out in
            // pUnit, the unit of dWidth; the change stays on g after the call.
            g.PageUnit = pUnit;
            // A starting size of 6 or less is returned without measuring, and a start such as 10.3
            // can end at 5.8.
            while (f > 6)
            {
                using (Font fnt = new Font(sFontName, f, pStyle))
                {
                    if (g.MeasureString(sText ?? "", fnt).Width <= dWidth) break;
                }
                f -= 0.5F;
            }
            return f.ToString("0.#", CultureInfo.InvariantCulture) + "pt";
        }

        public static void SortDataTable(DataTable dt, string sColumn)
        {
            // Sorts in place: sColumn is a DataView sort expression such as "AMT DESC", and the
            // sorted copy's rows replace the originals, so references to the same DataTable object
            // see the new order.
            DataView dv = new DataView(dt);
            dv.Sort = sColumn;
            DataTable dtSorted = dv.ToTable();
            // Clearing comes after ToTable, because the copy already holds the rows; ImportRow
            // keeps each row's values and its row state.
            dt.Rows.Clear();
            foreach (DataRow row in dtSorted.Rows) dt.ImportRow(row);
        }

        //*********************************************************** database
        public static bool bTable_Exist(string sConString, string sTable)
        {
            // Returns whether a TOP 1 select on sTable succeeds. Any exception, including a failed
            // open or a bad connection string, gives false, so false does not separate a missing
            // table from an unreachable database.
            OleDbConnection cn00 = new OleDbConnection(sConString);
            try
            {
                cn00.Open();
                OleDbCommand cm00 = cn00.CreateCommand();
                cm00.CommandText = "SELECT TOP 1 * FROM " + sTable;
                OleDbDataReader r00 = cm00.ExecuteReader();
                r00.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                cn00.Dispose();
            }
        }

        /// <summary>
        /// Runs a one-value query on the open year's database and binds asValues to the ? markers
        /// in order, with null sent as an empty string. When no rows match, SUM gives NULL, whose
        /// text is empty, so the result is 0.
        /// </summary>
        static decimal dGet_Sum(string sSql, params string[] asValues)
        {
            OleDbConnection cn00 = new OleDbConnection(sConStr);
            cn00.Open();
            OleDbCommand cm00 = cn00.CreateCommand();
            cm00.CommandText = sSql;
            foreach (string s in asValues) cm00.Parameters.AddWithValue("?", s ?? "");
            OleDbDataReader r00 = cm00.ExecuteReader();
            decimal d = r00.Read() ? decValue(r00.GetValue(0).ToString()) : 0;
            r00.Close();
            cm00.Dispose();
            cn00.Dispose();
            return d;
        }

        public static decimal dGet_AEAMTB_TTL(string sACNUMB)
        {
            // VAL turns each amount into a number before summing; these three totals all go
            // through dGet_Sum and so need sConStr to be set.
            return dGet_Sum("SELECT SUM(VAL(AEAMTB)) FROM CSAEPT WHERE AEACNB=?", sACNUMB);
        }

        public static decimal dGet_AGAMTB_TTL(string sACNUMB, string sAEBANN)
        {
            return dGet_Sum("SELECT SUM(VAL(AGAMTB)) FROM CSAGPT WHERE AGACNB=? AND AGBANN=?", sACNUMB, sAEBANN);
        }

        public static decimal dGet_AMAMTB_TTL(string sAINUMB)
        {
            return dGet_Sum("SELECT SUM(VAL(AMAMTB)) FROM CSAMPT WHERE AMAINB=?", sAINUMB);
        }

        // After the year is chosen: fiscal dates, the parents' council officers,
        // and the keys and databases of the previous and next years.
        public static void Check_Data_TF()
        {
            // Builds the same per-year path as frmYearChange.Open_Year: under the current working
            // directory, a folder named by ABYEA1, an underscore and ABYEA2, holding
            // DB_Budget.accdb.
            string sYearConStr(string y1, string y2)
            {
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                   Directory.GetCurrentDirectory() + "\\" + y1 + "_" + y2 + "\\DB_Budget.accdb;Persist Security Info=False";
            }

            OleDbConnection cn00 = new OleDbConnection(sConStr_Main);
            cn00.Open();
            OleDbCommand cm00 = cn00.CreateCommand();
            cm00.CommandText = "SELECT ABMDFR,ABMDTO,ABCHAI,ABDEPU,ABASMA,ABASIM FROM CSABPT WHERE ABNUMB=?";
            cm00.Parameters.AddWithValue("@ABNUMB", sABNUMB ?? "");
            OleDbDataReader r00 = cm00.ExecuteReader();
            // When the open year has no row, these fields keep their earlier values.
            if (r00.Read())
            {
                sABMDFR = r00.GetValue(r00.GetOrdinal("ABMDFR")).ToString().Trim();
                sABMDTO = r00.GetValue(r00.GetOrdinal("ABMDTO")).ToString().Trim();
                sChairman_MA = r00.GetValue(r00.GetOrdinal("ABCHAI")).ToString().Trim();
                sDeputy_MA = r00.GetValue(r00.GetOrdinal("ABDEPU")).ToString().Trim();
                sAmin_Sandouk_MA = r00.GetValue(r00.GetOrdinal("ABASMA")).ToString().Trim();
                sAmin_Sir_MA = r00.GetValue(r00.GetOrdinal("ABASIM")).ToString().Trim();
            }
            r00.Close();

            // The same open connection and command serve both neighbour lookups.
            cm00.CommandText = "SELECT ABYEA1,ABYEA2,ABMDTO FROM CSABPT WHERE ABNUMB=?";
            for (int iStep = -1; iStep <= 1; iStep += 2)
            {
                // A neighbour key is the open key as a number plus or minus one, padded to ten
                // digits: "0000000007" gives "0000000006" and "0000000008".
                string sKey = (iValue(sABNUMB) + iStep).ToString("0000000000");
                // The previous parameter must be cleared because the same command is reused.
                cm00.Parameters.Clear();
                cm00.Parameters.AddWithValue("@ABNUMB", sKey);
                r00 = cm00.ExecuteReader();
                bool bFound = r00.Read();
                string sCon = bFound ? sYearConStr(r00.GetValue(r00.GetOrdinal("ABYEA1")).ToString().Trim(), r00.GetValue(r00.GetOrdinal("ABYEA2")).ToString().Trim()) : "";
                if (iStep < 0)
                {
                    sABNUMB_Prev = bFound ? sKey : "";
                    sABMDTO_Prev = bFound ? r00.GetValue(r00.GetOrdinal("ABMDTO")).ToString().Trim() : "";
                    sConStr_PrevYear = sCon;
                }
                else
                {
                    sABNUMB_Next = bFound ? sKey : "";
                    sConStr_NextYear = sCon;
                }
                r00.Close();
            }
            cm00.Dispose();
            cn00.Dispose();
        }
    }
}
