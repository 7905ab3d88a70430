/*
 * Builds and shows a live Excel sheet for the appropriation-transfer form, and handles the form's
 * controls for the FP and OK number/date records, the gradient date panel and the pic01 marker.
 * Extract00_Namouzaj05 fills the sheet top to bottom, using one running row counter, iRow. It
 * writes a fixed header from form fields and cls_Static values, then one table row for each CSAHPT
 * record, then a reasons block and signature rows. The two save handlers insert or update one
 * CSANPT row each, keyed by the fixed ANNUMB values 'FP' and 'OK', and the two clear handlers
 * delete that row. The radio-button handlers move pic01 to a fixed Top offset and switch the tbc
 * tab or the enabled state of the extract and print buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data ;
using System.Data.OleDb ;
using System.Drawing.Imaging ;
using System.Drawing.Printing ;

namespace MelvoLio
{
    public partial class frmReports_WorkingOn : Form
    {
        /// <summary>
        /// Excel is made visible before any cell is written, so the user watches the sheet fill in.
        /// The method returns without saving or closing the workbook, which leaves it open for the
        /// user. The row layout works out as follows: rows 1–3 hold the header, row 5 the outgoing
        /// number, row 6 the date, row 7 the addressee, row 9 the subject, row 10 the reference,
        /// row 11 the school name and row 12 the request paragraph. Row 13 holds the two
        /// column-group titles and row 14 the column headers, so data starts at row 15.
        /// </summary>
        private void Extract00_Namouzaj05()
        {
            Microsoft.Office.Interop.Excel.Application EXL = new Microsoft.Office.Interop.Excel.Application();
            EXL.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook WBook = EXL.Workbooks.Add(Type.Missing);
            // Sheets is 1-based, so index 1 is the first sheet of the new workbook.
            // DisplayRightToLeft puts column 1 on the right, to suit the Arabic text.
            Microsoft.Office.Interop.Excel.Worksheet WSheet = (Microsoft.Office.Interop.Excel.Worksheet)WBook.Sheets[1];
            WSheet.DisplayRightToLeft = true;
            // CentimetersToPoints turns 0.5 cm into the point value that PageSetup margins expect.
            WSheet.PageSetup.LeftMargin = EXL.Application.CentimetersToPoints(0.5);
            WSheet.PageSetup.RightMargin = EXL.Application.CentimetersToPoints(0.5);
            Microsoft.Office.Interop.Excel.Range Range;
            // get_Range over two corner cells gives the rectangle between them. Here that is
            // A1:B1, merged into one title cell.
            Range = WSheet.get_Range(WSheet.Cells[1, 1], WSheet.Cells[1, 2]);
            Range.MergeCells = true;
            Range.RowHeight = 25;
            Range.Font.Size = 16;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // set_Item(1, 1, …) writes the top-left cell of the current range. On a merged range,
            // that cell is the whole merged block.
            Range.set_Item(1, 1, "وزارة التربية و التعليم العالي");
            Range = WSheet.get_Range(WSheet.Cells[2, 1], WSheet.Cells[2, 2]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "المديرية العامة للتربية");
            // This single cell, F2 (column 6), holds the form-number label. Because the sheet is
            // right to left, it sits at the far side from the header block in columns 1–2.
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[2, 6];
            Range.Font.Bold = true;
            Range.set_Item(1, 1, "(نموذج رقم 5 مكرر)");
            Range = WSheet.get_Range(WSheet.Cells[3, 1], WSheet.Cells[3, 2]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "مديرية التعليم");
            // iRow is the running row cursor from here to the end. Each iRow++ moves down one row,
            // and each double increment leaves one blank row.
            int iRow = 5;
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 1];
            Range.set_Item(1, 1, "رقم صادر:");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 2];
            Range.set_Item(1, 1, txtANWNUM05.Text);
            iRow++;
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 1];
            Range.set_Item(1, 1, "التاريخ:");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 2];
            // The date format is set even when no date will be written, so an unchecked
            // chkANDATE05 leaves an empty but pre-formatted cell.
            Range.NumberFormat = "dd/MM/yyyy";
            if (chkANDATE05.Checked) Range.set_Item(1, 1, dtpANDATE05.Value);
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // cls_Static.iSN below 2000 selects the first addressee wording, and 2000 or above
            // selects the second. The same test picks the paragraph wording further down.
            if (cls_Static.iSN < 2000) Range.set_Item(1, 1, "حضرة مدير التعليم الأساسي");
            else Range.set_Item(1, 1, "حضرة مدير التعليم الثانوي");
            iRow++;
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "الموضوع: نقل إعتماد من فصل الى فصل");
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, ".المرجع: الكتاب التوضيحي المرفق بالسجل المالي");
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            // The leading spaces indent the school name inside the merged A–F row.
            Range.set_Item(1, 1, "    " + cls_Static.sSchoolName);
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.Font.Bold = true;
            // WrapText lets the long request sentence flow onto several lines inside the merged
            // cell. Without it, the text would run off as a single line.
            Range.WrapText = true;
            if (cls_Static.iSN < 2000) Range.set_Item(1, 1, "نرجو التفضل بالاطلاع على المعطيات العائدة الى صندوق المدرسة والموافقة على نقل الإعتمادات المالية المبينة في الجدول أدناه .");
            else Range.set_Item(1, 1, "نرجو التفضل بالاطلاع على المعطيات العائدة الى صندوق الثانوية والموافقة على نقل الإعتمادات المالية المبينة في الجدول أدناه .");
            iRow++;
            // Columns 1–4 are grouped under the "from" title and columns 5–6 under the "to" title.
            // The per-column headers on the next row line up with these groups.
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 4]);
            Range.MergeCells = true;
            Range.RowHeight = 35;
            Range.set_Item(1, 1, "الفصل المطلوب النقل منه");
            Range = WSheet.get_Range(WSheet.Cells[iRow, 5], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.set_Item(1, 1, "الفصل المطلوب النقل له");
            iRow++;
            //Tables
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 1];
            // Column widths are set here, through the header cells, and then apply to the whole
            // column. That includes the header rows above, which is why the wrapped paragraph fits
            // the widths chosen here.
            Range.ColumnWidth = 7;
            Range.RowHeight = 35;
            Range.set_Item(1, 1, "الرقم");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 2];
            Range.ColumnWidth = 20;
            Range.set_Item(1, 1, "العنوان");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 3];
            Range.ColumnWidth = 17;
            Range.set_Item(1, 1, "الرصيد المتبقي لتاريخه");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 4];
            Range.ColumnWidth = 30;
            Range.set_Item(1, 1, "المبلغ المطلوب نقله");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 5];
            Range.ColumnWidth = 10;
            Range.set_Item(1, 1, "الرقم");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 6];
            Range.ColumnWidth = 10;
            Range.set_Item(1, 1, "العنوان");
            // The header block spans both title rows, iRow - 1 to iRow (rows 13–14), across
            // columns 1–6. It gets bold text, centring, wrapping and every outer and inner border
            // drawn.
            Range = WSheet.get_Range(WSheet.Cells[iRow - 1, 1], WSheet.Cells[iRow, 6]);
            Range.WrapText = true;
            Range.Font.Bold = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            string cmdSql = "";
            OleDbConnection VConn = new OleDbConnection(cls_Static.sConStr);
            VConn.Open();
            OleDbCommand VCmd = VConn.CreateCommand();
            // The query reads every CSAHPT row in AHNUMB order, and each row becomes one table
            // line. There is no filter, so the sheet lists all stored transfer entries.
            cmdSql = "SELECT AHNUMB,AHDATE,AHACNF,AHACNT,AHAMTB,AHANUM,AHDATE FROM CSAHPT ORDER BY AHNUMB";
            VCmd.CommandText = cmdSql;
            OleDbDataReader Vald = VCmd.ExecuteReader();
            string sOld, sNew;
            // iRec marks the first data row, one below the column headers. For example, headers on
            // row 14 give iRec = 15. It is kept so the data block can be bordered after the loop.
            int iRec = iRow + 1;
            while (Vald.Read())
            {
                iRow++;
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 1];
                // Select moves Excel's active cell to each new row as it is filled, so the visible
                // sheet follows the output.
                Range.Select();
                sNew = Vald.GetValue(Vald.GetOrdinal("AHNUMB")).ToString().Trim();
                // The AHNUMB text is trimmed and passed through cls_Static.iValue before it is
                // written to column 1.
                Range.set_Item(1, 1, cls_Static.iValue(sNew));
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 2];
                sOld = Vald.GetValue(Vald.GetOrdinal("AHANUM")).ToString().Trim();
                sNew = Vald.GetValue(Vald.GetOrdinal("AHDATE")).ToString().Trim();
                // Column 2 joins AHANUM with AHDATE. AHDATE is reformatted only when it is exactly
                // 8 characters, read as yyyyMMdd. Characters 6–7 become the day, 4–5 the month and
                // 0–3 the year, giving dd/MM/yyyy. Any other length leaves AHANUM on its own.
                if (sNew.Length == 8) sOld = sOld + " " + sNew.Substring(6, 2) + "/" + sNew.Substring(4, 2) + "/" + sNew.Substring(0, 4);
                Range.set_Item(1, 1, sOld);
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 3];
                // The thousands-separator format "#,##0" is applied to the AHAMTB amount cell.
                Range.NumberFormat = "#,##0";
                sNew = Vald.GetValue(Vald.GetOrdinal("AHAMTB")).ToString().Trim();
                Range.set_Item(1, 1, sNew);
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 4];
                // Column 4 holds what cls_Static.sGet_Tifkit returns for the same AHAMTB text that
                // column 3 shows.
                Range.set_Item(1, 1, cls_Static.sGet_Tifkit(sNew));
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 5];
                // Columns 5 and 6 take AHACNF and AHACNT, each run through cls_Static.iValue.
                sNew = Vald.GetValue(Vald.GetOrdinal("AHACNF")).ToString().Trim();
                Range.set_Item(1, 1, cls_Static.iValue(sNew));
                Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 6];
                sNew = Vald.GetValue(Vald.GetOrdinal("AHACNT")).ToString().Trim();
                Range.set_Item(1, 1, cls_Static.iValue(sNew));
            }
            // The reader, command and connection are released once the loop ends, before any
            // further sheet writing.
            Vald.Close();
            Vald.Dispose();
            VCmd.Dispose();
            VConn.Dispose();
            // If CSAHPT returned no rows, iRow is still at the header row, one less than iRec, and
            // the bordered data block is skipped. With three rows, iRow ends at 17 and the range
            // covers rows 15–17.
            if (iRow >= iRec)
            {
                Range = WSheet.get_Range(WSheet.Cells[iRec, 1], WSheet.Cells[iRow, 6]);
                Range.WrapText = true;
                Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                Range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            }
            // Two increments leave one blank row below the table before the reasons label.
            iRow++;
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 4]);
            Range.MergeCells = true;
            Range.set_Item(1, 1, "الاسباب الداعية للنقل");
            // Four increments reserve four rows under the label. The range then runs from iRow - 3
            // to iRow, covering exactly those four rows. Drawing the inside-horizontal and bottom
            // borders across columns 1–6 gives ruled lines for handwritten reasons.
            iRow++;
            iRow++;
            iRow++;
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow - 3, 1], WSheet.Cells[iRow, 6]);
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // Another blank row comes before the signature block, which uses two rows. The first
            // has the role titles and the second the names from cls_Static, in matching column
            // groups: 1–2, 3, 4 and 5–6.
            iRow++;
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 2]);
            Range.MergeCells = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "مدير الثانوية");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 3];
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "امين الصندوق");
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 4];
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "أمين السر");
            Range = WSheet.get_Range(WSheet.Cells[iRow, 5], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, "محاسب المواد");
            iRow++;
            Range = WSheet.get_Range(WSheet.Cells[iRow, 1], WSheet.Cells[iRow, 2]);
            Range.MergeCells = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            // The names come from static cls_Static fields, so they must already be loaded before
            // this export runs.
            Range.set_Item(1, 1, cls_Static.sDirector);
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 3];
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            Range = (Microsoft.Office.Interop.Excel.Range)WSheet.Cells[iRow, 4];
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, cls_Static.sAmin_Sir);
            Range = WSheet.get_Range(WSheet.Cells[iRow, 5], WSheet.Cells[iRow, 6]);
            Range.MergeCells = true;
            Range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            Range.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
        }
        /// <summary>
        /// Selecting rbFP00 moves pic01 to Top 22, shows the tbcFP00 tab and disables butExtract00.
        /// Clearing it returns tbc to tbc00 and enables the button again.
        /// </summary>
        private void rbFP00_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbFP00.Checked)
            {
                pic01.Top = 22;
                tbc.SelectedTab = tbcFP00;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }
        /// <summary>
        /// Saves the outgoing number and optional date for the CSANPT row whose ANNUMB is 'FP'. A
        /// blank number is rejected before any database work starts.
        /// </summary>
        private void butSaveFP00_Click(object sender, System.EventArgs e)
        {
            if (txtANWNUM_FP00.Text.Trim() == "")
            {
                MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OleDbConnection VConn = new OleDbConnection(cls_Static.sConStr);
            VConn.Open();
            OleDbCommand VCmd = VConn.CreateCommand();
            // This SELECT only checks whether the 'FP' row already exists, and that decides
            // between UPDATE and INSERT.
            string cmdSql = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='FP'";
            VCmd.CommandText = cmdSql;
            OleDbDataReader Vald = VCmd.ExecuteReader();
            string AnDate;
            // The date is stored as a yyyyMMdd string when chkANDATE_FP00 is checked, and as an
            // empty string otherwise.
            if (chkANDATE_FP00.Checked) AnDate = dtpANDATE_FP00.Value.ToString("yyyyMMdd");
            else AnDate = "";
            if (Vald.Read())
            {
                // The reader must be closed before the same command and connection run another
                // statement. OleDb allows only one open reader per connection, so ExecuteNonQuery
                // would fail while it is open.
                Vald.Close();
                cmdSql = "UPDATE CSANPT SET ANDESC='',ANWNUM=?,ANDATE=? WHERE ANNUMB='FP'"; // AnDesc, AnWNum, ANDate
                VCmd.CommandText = cmdSql;
                // OleDb binds '?' placeholders by the order parameters are added, not by their
                // names. ANWNUM must therefore be added before ANDATE to match the SQL.
                VCmd.Parameters.AddWithValue("@ANWNUM", txtANWNUM_FP00.Text);
                VCmd.Parameters.AddWithValue("@ANDATE", AnDate);
                VCmd.ExecuteNonQuery();
            }
            else
            {
                Vald.Close();
                // If no 'FP' row exists, a new one is created with ANDESC set to an empty string,
                // the same value the UPDATE branch writes.
                cmdSql = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('FP','',?,?)"; // AnNumb, AnDesc, AnWNum, ANDate
                VCmd.CommandText = cmdSql;
                VCmd.Parameters.AddWithValue("@ANWNUM", txtANWNUM_FP00.Text);
                VCmd.Parameters.AddWithValue("@ANDATE", AnDate);
                VCmd.ExecuteNonQuery();
            }
            Vald.Dispose();
            VCmd.Dispose();
            VConn.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Deletes the 'FP' row only after the user confirms with OK, then clears the date checkbox
        /// and the number box. Unchecking the box hides the date picker through
        /// chkANDATE_FP00_CheckedChanged.
        /// </summary>
        private void butClearFP00_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK) return;
            OleDbConnection VConn = new OleDbConnection(cls_Static.sConStr);
            VConn.Open();
            OleDbCommand VCmd = VConn.CreateCommand();
            string cmdSql = "DELETE FROM CSANPT WHERE ANNUMB='FP'";
            VCmd.CommandText = cmdSql;
            VCmd.ExecuteNonQuery();
            VCmd.Dispose();
            VConn.Dispose();
            chkANDATE_FP00.Checked = false;
            txtANWNUM_FP00.Text = "";
        }
        /// <summary>
        /// The date picker is shown only while a date is to be saved. The save handler reads
        /// dtpANDATE_FP00 only when the box is checked.
        /// </summary>
        private void chkANDATE_FP00_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkANDATE_FP00.Checked) dtpANDATE_FP00.Visible = true;
            else dtpANDATE_FP00.Visible = false;
        }
        /// <summary>
        /// This does the same work as rbFP00_CheckedChanged for the 'OK' record, moving pic01 to
        /// Top 57 and showing the tbcGetOK tab.
        /// </summary>
        private void rbGetOK_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbGetOK.Checked)
            {
                pic01.Top = 57;
                tbc.SelectedTab = tbcGetOK;
                butExtract00.Enabled = false;
            }
            else
            {
                tbc.SelectedTab = tbc00;
                butExtract00.Enabled = true;
            }
        }
        /// <summary>
        /// This mirrors butSaveFP00_Click for the CSANPT row keyed 'OK', using the GetOK00 number
        /// box, date checkbox and picker.
        /// </summary>
        private void butSaveGetOK00_Click(object sender, System.EventArgs e)
        {
            if (txtANWNUM_GetOK00.Text.Trim() == "")
            {
                MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OleDbConnection VConn = new OleDbConnection(cls_Static.sConStr);
            VConn.Open();
            OleDbCommand VCmd = VConn.CreateCommand();
            string cmdSql = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='OK'";
            VCmd.CommandText = cmdSql;
            OleDbDataReader Vald = VCmd.ExecuteReader();
            string AnDate;
            if (chkANDATE_GetOK00.Checked) AnDate = dtpANDATE_GetOK00.Value.ToString("yyyyMMdd");
            else AnDate = "";
            if (Vald.Read())
            {
                // The reader is closed first so the same command can run the UPDATE on the
                // still-open connection.
                Vald.Close();
                cmdSql = "UPDATE CSANPT SET ANDESC='',ANWNUM=?,ANDATE=? WHERE ANNUMB='OK'"; // AnDesc, AnWNum, ANDate
                VCmd.CommandText = cmdSql;
                // As in the FP case, the parameter order must match the order of the '?'
                // placeholders: ANWNUM first, then ANDATE.
                VCmd.Parameters.AddWithValue("@ANWNUM", txtANWNUM_GetOK00.Text);
                VCmd.Parameters.AddWithValue("@ANDATE", AnDate);
                VCmd.ExecuteNonQuery();
            }
            else
            {
                Vald.Close();
                cmdSql = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES('OK','',?,?)"; // AnNumb, AnDesc, AnWNum, ANDate
                VCmd.CommandText = cmdSql;
                VCmd.Parameters.AddWithValue("@ANWNUM", txtANWNUM_GetOK00.Text);
                VCmd.Parameters.AddWithValue("@ANDATE", AnDate);
                VCmd.ExecuteNonQuery();
            }
            Vald.Dispose();
            VCmd.Dispose();
            VConn.Dispose();
            MessageBox.Show("    Done          ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Deletes the 'OK' row after confirmation and resets the matching input controls.
        /// </summary>
        private void butClearGetOK00_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("             متاكد ?  ", "Update Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK) return;
            OleDbConnection VConn = new OleDbConnection(cls_Static.sConStr);
            VConn.Open();
            OleDbCommand VCmd = VConn.CreateCommand();
            string cmdSql = "DELETE FROM CSANPT WHERE ANNUMB='OK'";
            VCmd.CommandText = cmdSql;
            VCmd.ExecuteNonQuery();
            VCmd.Dispose();
            VConn.Dispose();
            chkANDATE_GetOK00.Checked = false;
            txtANWNUM_GetOK00.Text = "";
        }
        private void chkANDATE_GetOK00_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkANDATE_GetOK00.Checked) dtpANDATE_GetOK00.Visible = true;
            else dtpANDATE_GetOK00.Visible = false;
        }
        /// <summary>
        /// Paints a vertical gradient from white at the top to black at the bottom. The rectangle
        /// is sized from the form's ClientSize, and drawing outside the panel is clipped to its
        /// bounds.
        /// </summary>
        private void pnlDate_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            // The using block disposes the brush after each paint, so repeated repaints do not
            // hold GDI brush handles.
            using (LinearGradientBrush brush =
                new LinearGradientBrush(rect, Color.White, Color.Black, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
        /// <summary>
        /// Each Namusaj, Expenses and Incomes radio handler only acts when its button becomes
        /// checked. It moves pic01 to that button's fixed Top value, and these handlers never reset
        /// it when the button is unchecked.
        /// </summary>
        private void rbNamusaj01_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbNamusaj01.Checked) pic01.Top = 22;
        }
        private void rbNamusaj02_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbNamusaj02.Checked) pic01.Top = 57;
        }
        private void rbNamusaj03_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbNamusaj03.Checked) pic01.Top = 92;
        }
        private void rbNamusaj04_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbNamusaj04.Checked) pic01.Top = 127;
        }
        private void rbExpenses_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbExpenses.Checked) pic01.Top = 197;
        }
        /// <summary>
        /// Selecting rbNamusaj08 also disables butPrint00, and any change that leaves it unchecked
        /// enables the button again.
        /// </summary>
        private void rbNamusaj08_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbNamusaj08.Checked)
            {
                pic01.Top = 372;
                butPrint00.Enabled = false;
            }
            else
            {
                butPrint00.Enabled = true;
            }
        }
        /// <summary>
        /// rbIncomes also switches tbc to the tbcIncome tab, but leaves the tab as it is when
        /// unchecked.
        /// </summary>
        private void rbIncomes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbIncomes.Checked)
            {
                pic01.Top = 407;
                tbc.SelectedTab = tbcIncome;
            }
        }
    }
}
