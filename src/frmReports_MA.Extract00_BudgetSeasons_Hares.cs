/*
 * Builds two Excel reports through Office interop and handles the report form's option controls.
 * Each report method starts its own visible Excel instance, adds a workbook and sets its first
 * sheet to right-to-left. It then writes a header block and a bordered heading row, and reads
 * records over the OLE DB connection string in cls_Static.sConStr, writing one sheet row per
 * record. A row counter advances through the sheet and later places the totals row and the
 * bordered data block. The check-box handlers show a date picker only while its box is checked,
 * and the radio-button handlers move pic01, select a tab page of tbc and set whether butExtract00
 * is enabled.
 */
namespace MelvoLio
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Application = Microsoft.Office.Interop.Excel.Application;

    public partial class frmReports_MA : Form
    {
        /// <summary>
        /// Keeps dtpANDATE01's visibility equal to chkANDATE01.Checked, so the picker is hidden
        /// whenever the box is cleared.
        /// </summary>
        private void chkANDA01_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkANDATE01.Checked)
            {
                this.dtpANDATE01.Visible = true;
            }
            else
            {
                this.dtpANDATE01.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern for the second date box: the picker's Visible mirrors the box's Checked
        /// state.
        /// </summary>
        private void chkANDATE02_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkANDATE02.Checked)
            {
                this.dtpANDATE02.Visible = true;
            }
            else
            {
                this.dtpANDATE02.Visible = false;
            }
        }

        private void chkANDATE03_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkANDATE03.Checked)
            {
                this.dtpANDATE03.Visible = true;
            }
            else
            {
                this.dtpANDATE03.Visible = false;
            }
        }

        private void chkANDATE_MA_05_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkANDATE_MA_05.Checked)
            {
                this.dtpANDATE_MA_05.Visible = true;
            }
            else
            {
                this.dtpANDATE_MA_05.Visible = false;
            }
        }

        /// <summary>
        /// The expenses date picker appears only while chkExp00 is checked.
        /// </summary>
        private void chkExp00_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExp00.Checked)
            {
                this.dtpExp00.Visible = true;
            }
            else
            {
                this.dtpExp00.Visible = false;
            }
        }

        /// <summary>
        /// Writes the budget sheet in this order: two pictures and address lines, a heading row at
        /// row 8, one row per CSACPT account with its summed CSAEPT amount, a totals row, then a
        /// signature block. Every section after the heading is positioned by num2, so adding a row
        /// anywhere shifts all later sections down.
        /// </summary>
        private void Extract00_BudgetSeasons()
        {
            // Each call starts a new Excel process; making it visible hands the workbook to the
            // user, and nothing here saves or closes it.
            Application application = (Application) new ApplicationClass();
            application.Visible = true;
            _Workbook workbook = application.Workbooks.Add(System.Type.Missing);
            _Worksheet worksheet = (_Worksheet) workbook.Sheets[1];
            // Right-to-left display puts column 1 at the right edge of the sheet, matching the
            // Arabic labels.
            worksheet.DisplayRightToLeft = true;
            Image image = MelvoLio.Properties.Resources.lb;
            // The resource image is written to a temp file because Shapes.AddPicture takes a file
            // path, not an Image object.
            string tempPath = Path.GetTempPath();
            string path = tempPath + @"\tmp.jpg";
            int num = 0;
            // Picks the first free name: tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so on. If
            // tmp.jpg and tmp(1).jpg already exist, the picture is saved as tmp(2).jpg, so
            // existing files are never overwritten.
            while (File.Exists(path))
            {
                num++;
                path = tempPath + @"\tmp(" + num.ToString() + ").jpg";
            }
            tempPath = path;
            image.Save(tempPath);
            // LinkToFile false with SaveWithDocument true embeds a copy, so the sheet does not
            // depend on the temp file afterwards. The picture sits at left 10, top 5 points, sized
            // 120 by 50.
            worksheet.Shapes.AddPicture(tempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 10f, 5f, 120f, 50f);
            image = MelvoLio.Properties.Resources.cedar;
            tempPath = Path.GetTempPath();
            // The name search restarts from tmp.jpg, but the first picture's file now exists. In
            // an empty temp folder the second image therefore becomes tmp(1).jpg instead of
            // overwriting the first.
            path = tempPath + @"\tmp.jpg";
            num = 0;
            while (File.Exists(path))
            {
                num++;
                path = tempPath + @"\tmp(" + num.ToString() + ").jpg";
            }
            tempPath = path;
            image.Save(tempPath);
            // Placed at left 130, just past the first picture's span of 10 + 120, as a 50 by 50
            // square.
            worksheet.Shapes.AddPicture(tempPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, 130f, 5f, 50f, 50f);
            // Rows 2 to 4 each merge columns 5 and 6 for the province, area and city lines taken
            // from cls_Static.
            Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(worksheet.Cells[2, 5], worksheet.Cells[2, 6]);
            range.MergeCells = true;
            range[1, 1] = "محافظة " + cls_Static.sSchool_Province;
            range = worksheet.get_Range(worksheet.Cells[3, 5], worksheet.Cells[3, 6]);
            range.MergeCells = true;
            range[1, 1] = " قضاء " + cls_Static.sSchool_Area;
            range = worksheet.get_Range(worksheet.Cells[4, 5], worksheet.Cells[4, 6]);
            range.MergeCells = true;
            range[1, 1] = cls_Static.sSchool_City;
            // The school name sits alone in column 1 at font size 15, with the row height raised
            // to 20 to fit it.
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[5, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range[1, 1] = cls_Static.sSchoolName;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[6, 1];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "للعام الدراسي";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[6, 2];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sSchoolYear;
            // Row 6 holds the school-year caption and year in columns 1 and 2, a title in merged
            // columns 3–4, and a longer title with the year in merged 5–6.
            range = worksheet.get_Range(worksheet.Cells[6, 3], worksheet.Cells[6, 4]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "موازنات الفصول";
            range = worksheet.get_Range(worksheet.Cells[6, 5], worksheet.Cells[6, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // tempPath is reused here only as a holder for the title text.
            tempPath = "مشروع الموازنة للعام الدراسي  " + cls_Static.sSchoolYear;
            range[1, 1] = tempPath;
            // num2 is the current sheet row: headings go on row 8, and each record increments it
            // before writing, so data starts at row 9.
            int num2 = 8;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 1];
            range.ColumnWidth = 12;
            range[1, 1] = "رقم الفصل";
            // Columns 2–4 each get width 20 and are then merged under one heading, giving the
            // account-name column a combined width of 60.
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 2];
            range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 3];
            range.ColumnWidth = 20;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 4];
            range.ColumnWidth = 20;
            range = worksheet.get_Range(worksheet.Cells[num2, 2], worksheet.Cells[num2, 4]);
            range.MergeCells = true;
            range[1, 1] = "الفصل";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 5];
            // 0x19 sets the amount column to a width of 25.
            range.ColumnWidth = 0x19;
            range[1, 1] = "الموازنة";
            // Bold, centred, bordered heading across columns 1–6; column 6 has no caption and
            // later receives the running count.
            range = worksheet.get_Range(worksheet.Cells[num2, 1], worksheet.Cells[num2, 6]);
            range.Font.Bold = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            // Uses cls_Static.sConStr, so the connection string must be set before this report
            // runs.
            OleDbConnection connection = new OleDbConnection(cls_Static.sConStr);
            connection.Open();
            OleDbCommand command = connection.CreateCommand();
            // A null AEAMTB becomes '0' before VAL turns the text into a number. Because of the
            // LEFT JOIN, an account with no CSAEPT rows still returns one row, with F02 equal to
            // 0.
            string str2 = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            // Grouping by account number and name and ordering by ACNUMB gives one sheet row per
            // account, in number order.
            command.CommandText = "SELECT ACNUMB,ACNAME,SUM(VAL(" + str2 + ")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            OleDbDataReader reader = command.ExecuteReader();
            // num3 remembers the first data row (9) so the final border block can start there;
            // num4 is the grand total and num5 the running account count.
            int num3 = num2 + 1;
            decimal num4 = 0M;
            int num5 = 0;
            while (reader.Read())
            {
                num2++;
                tempPath = reader.GetValue(reader.GetOrdinal("ACNUMB")).ToString().Trim();
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 1];
                // iValue converts the trimmed account-number text before it is stored in column 1.
                range[1, 1] = cls_Static.iValue(tempPath);
                tempPath = reader.GetValue(reader.GetOrdinal("ACNAME")).ToString().Trim();
                range = worksheet.get_Range(worksheet.Cells[num2, 2], worksheet.Cells[num2, 4]);
                range.MergeCells = true;
                range[1, 1] = tempPath;
                tempPath = reader.GetValue(reader.GetOrdinal("F02")).ToString().Trim();
                decimal num6 = cls_Static.decValue(tempPath);
                // A zero sum leaves the amount cell blank rather than showing 0.00, yet it is
                // still added to num4 and counted in num5.
                if (num6 != 0M)
                {
                    range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 5];
                    range.NumberFormat = "#,##0.00";
                    range[1, 1] = num6;
                }
                num4 += num6;
                num5++;
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 6];
                // Column 6 shows the running count: the first account shows 1 and the third shows
                // 3.
                range[1, 1] = num5;
            }
            reader.Dispose();
            command.Dispose();
            connection.Dispose();
            // The totals row is the row after the last account. With 4 accounts on rows 9–12 it is
            // row 13; with no accounts it lands on row 9.
            num2++;
            range = worksheet.get_Range(worksheet.Cells[num2, 1], worksheet.Cells[num2, 4]);
            range.MergeCells = true;
            range[1, 1] = "مجموع الصرف العام";
            // A zero grand total likewise leaves the total cell empty while the caption is still
            // written.
            if (num4 != 0M)
            {
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 5];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = num4;
            }
            // Borders from num3 through the totals row frame the data and the totals together.
            // With no accounts, num3 equals num2 and only the totals row is framed.
            range = worksheet.get_Range(worksheet.Cells[num3, 1], worksheet.Cells[num2, 6]);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            // Three increments leave two blank rows, so the signature titles start three rows
            // below the totals.
            num2++;
            num2++;
            num2++;
            // Four titles span columns 1–2, 3, 4 and 5–6, the same spans used for the names two
            // rows below.
            range = worksheet.get_Range(worksheet.Cells[num2, 1], worksheet.Cells[num2, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "رئيس اللجنة المالية";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 3];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "امين الصندوق";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 4];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "أمين السر";
            range = worksheet.get_Range(worksheet.Cells[num2, 5], worksheet.Cells[num2, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "محاسب المواد";
            // Names from cls_Static go two rows under their titles, in matching column spans.
            num2++;
            num2++;
            range = worksheet.get_Range(worksheet.Cells[num2, 1], worksheet.Cells[num2, 2]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sDirector;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 3];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sAmin_Sandouk;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num2, 4];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sAmin_Sir;
            range = worksheet.get_Range(worksheet.Cells[num2, 5], worksheet.Cells[num2, 6]);
            range.MergeCells = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sMuhasib_Mawad;
        }

        /// <summary>
        /// Writes a receipts statement for one AGTOBB value: header rows, a seven-column heading on
        /// row 6, one row per matching CSAGPT record ordered by AGNUMB, and a totals row. The
        /// totals row shows the sum in figures and also the text that cls_Static.sGet_Tifkit
        /// returns for it. This sheet has no pictures or signature block.
        /// </summary>
        private void Extract00_Hares(string psAGTOBB)
        {
            Application application = (Application) new ApplicationClass();
            application.Visible = true;
            _Workbook workbook = application.Workbooks.Add(System.Type.Missing);
            _Worksheet worksheet = (_Worksheet) workbook.Sheets[1];
            worksheet.DisplayRightToLeft = true;
            Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[2, 1];
            range.RowHeight = 20;
            range.Font.Size = 15;
            range[1, 1] = cls_Static.sSchoolName;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[3, 1];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "للعام الدراسي";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[3, 2];
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = cls_Static.sSchoolYear;
            // The title merges columns 4–7 of row 3 and is bold.
            range = worksheet.get_Range(worksheet.Cells[3, 4], worksheet.Cells[3, 7]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range[1, 1] = "بيان بالمقبوضات لأجير / حارس";
            // num is the current row: headings go on row 6 and records start at row 7.
            int num = 6;
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 1];
            range.ColumnWidth = 10;
            range[1, 1] = "رقم النفقة";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 2];
            range.ColumnWidth = 12;
            range[1, 1] = "التاريخ";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 3];
            range.ColumnWidth = 20;
            range[1, 1] = "الاسم والشهرة";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 4];
            range.ColumnWidth = 15;
            range[1, 1] = "قيمتها بالارقام";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 5];
            // 0x19 sets column 5 to a width of 25.
            range.ColumnWidth = 0x19;
            range[1, 1] = "قيمتها بالاحرف";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 6];
            range.ColumnWidth = 20;
            range[1, 1] = "الشرح";
            range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 7];
            range.ColumnWidth = 10;
            range[1, 1] = "الهاتف";
            range = worksheet.get_Range(worksheet.Cells[num, 1], worksheet.Cells[num, 7]);
            range.Font.Bold = true;
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            OleDbConnection connection = new OleDbConnection(cls_Static.sConStr);
            connection.Open();
            OleDbCommand command = connection.CreateCommand();
            // OleDb binds ? placeholders by position, so the name @AGTOBB plays no part in
            // matching.
            command.CommandText = "SELECT AGNUMB,AGDATE,AGAMTB,AGDESC,AGTOBB,AGTELB FROM CSAGPT WHERE AGTOBB=? ORDER BY AGNUMB";
            // A null argument is sent as an empty string, which matches only records whose AGTOBB
            // equals that value.
            command.Parameters.AddWithValue("@AGTOBB", (object) psAGTOBB ?? string.Empty);
            OleDbDataReader reader = command.ExecuteReader();
            // num2 keeps the first data row (7) for the final border block; num3 accumulates the
            // receipts total.
            int num2 = num + 1;
            decimal num3 = 0M;
            while (reader.Read())
            {
                num++;
                // From here on psAGTOBB serves as a scratch string. The filter value is already
                // held by the command, so overwriting it does not change the query.
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGNUMB")).ToString().Trim();
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 1];
                range[1, 1] = cls_Static.iValue(psAGTOBB);
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGDATE")).ToString().Trim();
                // AGDATE is read as text in yyyyMMdd form. Only 8-character values are parsed and
                // stored as real dates shown as dd/MM/yyyy; other lengths leave the cell blank. An
                // 8-character value that is not a valid date makes ParseExact throw.
                if (psAGTOBB.Length == 8)
                {
                    range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 2];
                    range.NumberFormat = "dd/MM/yyyy";
                    range[1, 1] = DateTime.ParseExact(psAGTOBB, "yyyyMMdd", null);
                }
                // Column 3 shows the record's own AGTOBB, which the WHERE clause ties to the
                // filter value.
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGTOBB")).ToString().Trim();
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 3];
                range[1, 1] = psAGTOBB;
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGAMTB")).ToString().Trim();
                // Non-zero amounts go to column 4 with two decimals. A zero leaves the cell blank
                // but is still added to num3.
                if (cls_Static.decValue(psAGTOBB) != 0M)
                {
                    range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 4];
                    range.NumberFormat = "#,##0.00";
                    range[1, 1] = cls_Static.decValue(psAGTOBB);
                }
                num3 += cls_Static.decValue(psAGTOBB);
                // Column 5 receives the text that sGet_Tifkit returns for the raw amount string,
                // and it is written even when the amount is zero.
                psAGTOBB = cls_Static.sGet_Tifkit(psAGTOBB);
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 5];
                range[1, 1] = psAGTOBB;
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGDESC")).ToString().Trim();
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 6];
                range[1, 1] = psAGTOBB;
                psAGTOBB = reader.GetValue(reader.GetOrdinal("AGTELB")).ToString().Trim();
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 7];
                range[1, 1] = psAGTOBB;
            }
            reader.Dispose();
            command.Dispose();
            connection.Dispose();
            // The totals row follows the last record: with 3 records on rows 7–9 it is row 10.
            num++;
            range = worksheet.get_Range(worksheet.Cells[num, 1], worksheet.Cells[num, 3]);
            range.MergeCells = true;
            range[1, 1] = "كامل المقبوضات";
            if (num3 != 0M)
            {
                range = (Microsoft.Office.Interop.Excel.Range) worksheet.Cells[num, 4];
                range.NumberFormat = "#,##0.00";
                range[1, 1] = num3;
            }
            range = worksheet.get_Range(worksheet.Cells[num, 5], worksheet.Cells[num, 7]);
            range.MergeCells = true;
            // The decimal total is turned back into a string by sDecStoredValue before
            // sGet_Tifkit, and the result fills merged columns 5–7.
            psAGTOBB = cls_Static.sGet_Tifkit(cls_Static.sDecStoredValue(num3));
            range[1, 1] = psAGTOBB;
            // Borders frame every row from num2 through the totals row across all seven columns.
            range = worksheet.get_Range(worksheet.Cells[num2, 1], worksheet.Cells[num, 7]);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// When checked, this moves pic01 to a fixed top offset, shows tbcExp00 and disables
        /// butExtract00. When cleared, it returns to tbc00 and re-enables the button. The other
        /// option handlers also write SelectedTab and butExtract00.Enabled, so these controls are
        /// shared among them.
        /// </summary>
        private void rbExp00_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbExp00.Checked)
            {
                this.pic01.Top = 0x114;
                this.tbc.SelectedTab = this.tbcExp00;
                this.butExtract00.Enabled = false;
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
                this.butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Also sets lbl_tbcDate's caption for the invoices tab. This option enables butExtract00
        /// while checked and disables it when cleared.
        /// </summary>
        private void rbInvoices00_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInvoices00.Checked)
            {
                this.pic01.Top = 0x137;
                this.tbc.SelectedTab = this.tbcInvoices;
                this.butExtract00.Enabled = true;
                this.lbl_tbcDate.Text = " بيان  بالفواتير";
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
                this.butExtract00.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the options that toggle the button in both branches, the cleared branch here
        /// changes only the tab and leaves butExtract00 untouched.
        /// </summary>
        private void rbNamouzaj01_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNamouzaj01.Checked)
            {
                this.pic01.Top = 0x42;
                this.tbc.SelectedTab = this.tbcNamouzaj01;
                this.butExtract00.Enabled = true;
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
            }
        }

        /// <summary>
        /// Same behaviour as rbNamouzaj01, using tbcNamouzaj02 and its own pic01 offset.
        /// </summary>
        private void rbNamouzaj02_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNamouzaj02.Checked)
            {
                this.pic01.Top = 0x65;
                this.tbc.SelectedTab = this.tbcNamouzaj02;
                this.butExtract00.Enabled = true;
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
            }
        }

        /// <summary>
        /// While checked, butExtract00 is disabled and tbcNamouzaj_MA_05 is shown; when cleared,
        /// the button is re-enabled and tbc00 returns.
        /// </summary>
        private void rbNamouzaj05_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNamouzaj05.Checked)
            {
                this.pic01.Top = 0xce;
                this.tbc.SelectedTab = this.tbcNamouzaj_MA_05;
                this.butExtract00.Enabled = false;
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
                this.butExtract00.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the option above, using tbcNamouzaj06 and its own pic01 offset.
        /// </summary>
        private void rbNamouzaj06_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNamouzaj06.Checked)
            {
                this.pic01.Top = 0xf1;
                this.tbc.SelectedTab = this.tbcNamouzaj06;
                this.butExtract00.Enabled = false;
            }
            else
            {
                this.tbc.SelectedTab = this.tbc00;
                this.butExtract00.Enabled = true;
            }
        }
    }
}
