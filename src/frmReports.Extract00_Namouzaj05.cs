/*
 * Builds a right-to-left Arabic request form in a visible Excel sheet, asking approval to move
 * credit from one chapter to another, and handles the form's option buttons, save/clear buttons
 * and one panel paint. The sheet is written top-down with a single row cursor. Its transfer table
 * comes from every row of CSAHPT read over OleDb, and its addressee, school name and signatories
 * come from cls_Static fields. The FP and GetOK handlers each keep one CSANPT row, keyed by the
 * literal code 'FP' or 'OK'. That row holds an outgoing number and an optional yyyyMMdd date; save
 * updates or inserts it, and clear deletes it. The option-button handlers move pic01 to fixed
 * vertical offsets, and some also switch tabs or toggle buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using CSSControls;
using cs_UserControls;
namespace MelvoLio
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Writes the sheet with iRow as the cursor. Row 5 holds the outgoing number, then the date
        /// at 6, the addressee at 7, the subject at 9, the reference at 10, the school at 11 and
        /// the request at 12. The table heads sit at 13–14, so data starts at row 15, followed by
        /// the reasons block and the signatures. Excel is left open to the user; nothing here saves
        /// or quits it.
        /// </summary>
        private void Extract00_Namouzaj05()
        {
            // Create a new instance of Excel and start a new workbook
            Excel.Application oXL = new Excel.ApplicationClass(); oXL.Visible = true;
            Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
            // Excel sheet indexes start at 1, so this is the first sheet of the new workbook.
            Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets[1];
            // Right-to-left display puts column 1 on the right edge, which suits the Arabic text.
            oSheet.DisplayRightToLeft = true;
            oSheet.PageSetup.LeftMargin = oWB.Application.CentimetersToPoints(0.5);
            oSheet.PageSetup.RightMargin = oWB.Application.CentimetersToPoints(0.5);
            // The two corner cells define A1:B1, which is merged into one title cell.
            Excel.Range vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 2]);
            vRange.MergeCells = true;
            vRange.RowHeight = 25;
            vRange.Font.Size = 16;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // On a merged range, set_Item(1, 1) writes the top-left cell, and that is the value
            // the merged area shows.
            vRange.set_Item(1, 1, "وزارة التربية و التعليم العالي");
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[2, 1], oSheet.Cells[2, 2]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "المديرية العامة للتربية");
            // A single cell, column 6 of row 2, which with right-to-left display sits at the far
            // left.
            vRange = (Excel.Range)oSheet.Cells[2, 6];
            vRange.Font.Bold = true;
            vRange.set_Item(1, 1, "(نموذج رقم 5 مكرر)");
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[3, 1], oSheet.Cells[3, 2]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "مديرية التعليم");
            int iRow = 5;
            vRange = (Excel.Range)oSheet.Cells[iRow, 1];
            vRange.set_Item(1, 1, "رقم صادر:");
            vRange = (Excel.Range)oSheet.Cells[iRow, 2];
            vRange.set_Item(1, 1, txtANWNUM05.Text);
            iRow++;
            vRange = (Excel.Range)oSheet.Cells[iRow, 1];
            vRange.set_Item(1, 1, "التاريخ:");
            vRange = (Excel.Range)oSheet.Cells[iRow, 2];
            // The date format is applied even when no date is written, so the cell stays empty but
            // ready for one.
            vRange.NumberFormat = "dd/MM/yyyy";
            // The date is written only when the checkbox is ticked, as a DateTime that the format
            // above renders as dd/MM/yyyy.
            if (chkANDATE05.Checked) vRange.set_Item(1, 1, dtpANDATE05.Value);
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            if (cls_Static.iSN < 2000) vRange.set_Item(1, 1, "حضرة مدير التعليم الأساسي"); else vRange.set_Item(1, 1, "حضرة مدير التعليم الثانوي");
            iRow++;
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "الموضوع: نقل إعتماد من فصل الى فصل");
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, ".المرجع: الكتاب التوضيحي المرفق بالسجل المالي");
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            // The four leading spaces indent the school name inside the merged row.
            vRange.set_Item(1, 1, "    " + cls_Static.sSchoolName);
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.Font.Bold = true;
            vRange.WrapText = true;
            // The same iSN split chooses between the school and the secondary-school wording of
            // the request sentence.
            if (cls_Static.iSN < 2000) vRange.set_Item(1, 1, "نرجو التفضل بالاطلاع على المعطيات العائدة الى صندوق المدرسة والموافقة على نقل الإعتمادات المالية المبينة في الجدول أدناه .");
            else vRange.set_Item(1, 1, "نرجو التفضل بالاطلاع على المعطيات العائدة الى صندوق الثانوية والموافقة على نقل الإعتمادات المالية المبينة في الجدول أدناه .");
            iRow++;
            // The first header row groups columns 1–4 under the source chapter and columns 5–6
            // under the destination chapter.
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 4]);
            vRange.MergeCells = true;
            vRange.RowHeight = 35;
            vRange.set_Item(1, 1, "الفصل المطلوب النقل منه");
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.set_Item(1, 1, "الفصل المطلوب النقل له");
            iRow++;
            vRange = (Excel.Range)oSheet.Cells[iRow, 1];
            // Setting ColumnWidth through a single cell resizes the whole column, so these widths
            // also shape the data rows below.
            vRange.ColumnWidth = 7;
            vRange.RowHeight = 35;
            vRange.set_Item(1, 1, "الرقم");
            vRange = (Excel.Range)oSheet.Cells[iRow, 2];
            vRange.ColumnWidth = 20;
            vRange.set_Item(1, 1, "العنوان");
            vRange = (Excel.Range)oSheet.Cells[iRow, 3];
            vRange.ColumnWidth = 17;
            vRange.set_Item(1, 1, "الرصيد المتبقي لتاريخه");
            vRange = (Excel.Range)oSheet.Cells[iRow, 4];
            vRange.ColumnWidth = 30;
            vRange.set_Item(1, 1, "المبلغ المطلوب نقله");
            vRange = (Excel.Range)oSheet.Cells[iRow, 5];
            vRange.ColumnWidth = 10;
            vRange.set_Item(1, 1, "الرقم");
            vRange = (Excel.Range)oSheet.Cells[iRow, 6];
            vRange.ColumnWidth = 10;
            vRange.set_Item(1, 1, "العنوان");
            // Starts at iRow - 1 so that both header rows (13 and 14 in the trace above) get one
            // bordered, bold, centred box.
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow - 1, 1], oSheet.Cells[iRow, 6]);
            vRange.WrapText = true;
            vRange.Font.Bold = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            vRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Opens a fresh connection from cls_Static.sConStr for this read only; it is disposed
            // after the loop.
            OleDbConnection mConn = new OleDbConnection(cls_Static.sConStr);
            mConn.Open();
            OleDbCommand mCommand = mConn.CreateCommand();
            // Ordered by AHNUMB, so the table rows appear in that order; the loop reads columns by
            // name through GetOrdinal.
            string mCommandText = "SELECT AHNUMB,AHDATE,AHACNF,AHACNT,AHAMTB,AHANUM,AHDATE FROM CSAHPT ORDER BY AHNUMB";
            mCommand.CommandText = mCommandText;
            OleDbDataReader mReader = mCommand.ExecuteReader();
            // iRowPlus holds the first data row (15 in the trace), so the bordering after the loop
            // knows where the data began.
            string sTemp, sNum; int iRowPlus = iRow + 1;
            while (mReader.Read())
            {
                // The cursor moves before writing, so the first record lands on iRowPlus.
                iRow++;
                vRange = (Excel.Range)oSheet.Cells[iRow, 1];
                // Select only moves Excel's active cell to the row being written.
                vRange.Select();
                sNum = mReader.GetValue(mReader.GetOrdinal("AHNUMB")).ToString().Trim();
                // The trimmed AHNUMB text is written through cls_Static.iValue.
                vRange.set_Item(1, 1, cls_Static.iValue(sNum));
                vRange = (Excel.Range)oSheet.Cells[iRow, 2];
                sTemp = mReader.GetValue(mReader.GetOrdinal("AHANUM")).ToString().Trim();
                sNum = mReader.GetValue(mReader.GetOrdinal("AHDATE")).ToString().Trim();
                // A date of exactly 8 characters is read as yyyyMMdd: characters 6–7 are the day,
                // 4–5 the month and 0–3 the year. It is appended to AHANUM as dd/MM/yyyy after a
                // space; any other length leaves AHANUM alone.
                if (sNum.Length == 8) sTemp = sTemp + " " + sNum.Substring(6, 2) + "/" + sNum.Substring(4, 2) + "/" + sNum.Substring(0, 4);
                vRange.set_Item(1, 1, sTemp);
                vRange = (Excel.Range)oSheet.Cells[iRow, 3];
                // The #,##0 format shows thousands separators on the remaining-balance column.
                vRange.NumberFormat = "#,##0";
                sNum = mReader.GetValue(mReader.GetOrdinal("AHAMTB")).ToString().Trim();
                vRange.set_Item(1, 1, sNum);
                vRange = (Excel.Range)oSheet.Cells[iRow, 4];
                // The same AHAMTB text held in sNum is passed to cls_Static.sGet_Tifkit, and the
                // result goes into column 4.
                vRange.set_Item(1, 1, cls_Static.sGet_Tifkit(sNum));
                vRange = (Excel.Range)oSheet.Cells[iRow, 5];
                // AHACNF fills the destination-number column and AHACNT the destination-title
                // column, both through cls_Static.iValue.
                sNum = mReader.GetValue(mReader.GetOrdinal("AHACNF")).ToString().Trim();
                vRange.set_Item(1, 1, cls_Static.iValue(sNum));
                vRange = (Excel.Range)oSheet.Cells[iRow, 6];
                sNum = mReader.GetValue(mReader.GetOrdinal("AHACNT")).ToString().Trim();
                vRange.set_Item(1, 1, cls_Static.iValue(sNum));
            }
            // Disposed in reverse order of creation: reader, then command, then connection.
            mReader.Dispose();
            mCommand.Dispose();
            mConn.Dispose();
            // With no records, iRow is still 14 against an iRowPlus of 15, so the data borders are
            // skipped rather than drawn over a reversed range.
            if (iRow >= iRowPlus)
            {
                vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRowPlus, 1], oSheet.Cells[iRow, 6]);
                vRange.WrapText = true;
                vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                vRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                vRange.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                vRange.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                vRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                vRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                vRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                vRange.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            }
            // Two steps leave one blank row between the table and the reasons title.
            iRow++;
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 4]);
            vRange.MergeCells = true;
            vRange.set_Item(1, 1, "الاسباب الداعية للنقل");
            // The four steps move the cursor from the title row R to R+4.
            iRow++;
            iRow++;
            iRow++;
            iRow++;
            // The range covers rows R+1 to R+4. Its inside-horizontal and bottom borders give four
            // ruled lines across all six columns for handwritten reasons.
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow - 3, 1], oSheet.Cells[iRow, 6]);
            vRange.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            vRange.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            // One blank row, then a row of signatory titles with a row of names from cls_Static
            // beneath it.
            iRow++;
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            vRange.MergeCells = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The columns follow the table's split: 1–2 merged, 3, 4, and 5–6 merged.
            vRange.set_Item(1, 1, "مدير الثانوية");
            vRange = (Excel.Range)oSheet.Cells[iRow, 3];
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "امين الصندوق");
            vRange = (Excel.Range)oSheet.Cells[iRow, 4];
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "أمين السر");
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, "محاسب المواد");
            iRow++;
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 1], oSheet.Cells[iRow, 2]);
            vRange.MergeCells = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            // The names come from cls_Static fields and sit directly under their titles.
            vRange.set_Item(1, 1, cls_Static.sDirector);
            vRange = (Excel.Range)oSheet.Cells[iRow, 3];
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            vRange = (Excel.Range)oSheet.Cells[iRow, 4];
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, cls_Static.sAmin_Sir);
            vRange = (Excel.Range)oSheet.get_Range(oSheet.Cells[iRow, 5], oSheet.Cells[iRow, 6]);
            vRange.MergeCells = true;
            vRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            vRange.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck. Checking moves pic01 to 22, the same
        /// offset rbNamusaj01 uses, shows the FP tab and disables extraction. Unchecking returns to
        /// tbc00 and re-enables butExtract00.
        /// </summary>
        private void rbFP00_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFP00.Checked) { pic01.Top = 22; tbc.SelectedTab = tbcFP00; butExtract00.Enabled = false; }
            else { tbc.SelectedTab = tbc00; butExtract00.Enabled = true; }
        }

        /// <summary>
        /// Upserts the CSANPT row keyed 'FP'. A blank outgoing number stops early with a message
        /// and touches no data.
        /// </summary>
        private void butSaveFP00_Click(object sender, EventArgs e)
        {
            if (txtANWNUM_FP00.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); return;
            }
            OleDbConnection mConn = new OleDbConnection(cls_Static.sConStr);
            mConn.Open();
            OleDbCommand mCommand = mConn.CreateCommand();
            // Only the row's existence matters; the selected value is never read.
            string mCommandText = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='FP'";
            mCommand.CommandText = mCommandText;
            OleDbDataReader mReader = mCommand.ExecuteReader();
            string sTemp;
            // The date is stored as yyyyMMdd text, or as an empty string when the date checkbox is
            // off.
            if (chkANDATE_FP00.Checked) sTemp = dtpANDATE_FP00.Value.ToString("yyyyMMdd"); else sTemp = "";
            // If one row is found the record is updated; if none is found it is inserted. ANDESC
            // is written as an empty string either way.
            if (mReader.Read()) //-- Update
            {
                // The reader must be closed before the same command runs another statement on this
                // connection.
                mReader.Close();
                // The number text goes through cls_Static.sGet_sStrSQL before it is placed inside
                // the quoted SQL literal.
                mCommandText = "UPDATE CSANPT SET ANDESC=" +
                    "'" + "" + "'" + ",ANWNUM=" +
                    "'" + cls_Static.sGet_sStrSQL(txtANWNUM_FP00.Text) + "'" + ",ANDATE=" +
                    "'" + sTemp + "'" + " WHERE ANNUMB='FP'";
                mCommand.CommandText = mCommandText;
                mCommand.ExecuteNonQuery();
            }
            else                      //-- Insert
            {
                mReader.Close();
                mCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES(" +
                    "'" + "FP" + "'" + ",'" + "" + "'" + ",'" + cls_Static.sGet_sStrSQL(txtANWNUM_FP00.Text) + "'" + ",'" + sTemp + "')";
                mCommand.CommandText = mCommandText;
                mCommand.ExecuteNonQuery();
            }
            mReader.Dispose();
            mCommand.Dispose();
            mConn.Dispose();
            // The confirmation is shown only after both statements and disposals have completed.
            System.Windows.Forms.MessageBox.Show("    Done          ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void butClearFP00_Click(object sender, EventArgs e)
        {
            // Any answer other than OK leaves the stored row and the inputs unchanged.
            if (System.Windows.Forms.MessageBox.Show("             متاكد ?  ", "Update Data", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK) return;
            OleDbConnection mConn = new OleDbConnection(cls_Static.sConStr);
            mConn.Open();
            OleDbCommand mCommand = mConn.CreateCommand();
            // Deletes the 'FP' row, if present; deleting when none exists just affects zero rows.
            string mCommandText = "DELETE FROM CSANPT WHERE ANNUMB='FP'";
            mCommand.CommandText = mCommandText;
            mCommand.ExecuteNonQuery();
            mCommand.Dispose();
            mConn.Dispose();
            // Unticking the checkbox raises chkANDATE_FP00_CheckedChanged, which hides the date
            // picker.
            chkANDATE_FP00.Checked = false;
            txtANWNUM_FP00.Text = "";
        }

        private void chkANDATE_FP00_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is visible exactly while the checkbox is ticked.
            if (chkANDATE_FP00.Checked) dtpANDATE_FP00.Visible = true; else dtpANDATE_FP00.Visible = false;
        }

        private void rbGetOK_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as rbFP00: pic01 moves to 57 and the GetOK tab shows while checked;
            // unchecking returns to tbc00 and re-enables extraction.
            if (rbGetOK.Checked) { pic01.Top = 57; tbc.SelectedTab = tbcGetOK; butExtract00.Enabled = false; }
            else { tbc.SelectedTab = tbc00; butExtract00.Enabled = true; }
        }

        /// <summary>
        /// Mirrors butSaveFP00_Click, with the key 'OK' and the GetOK controls.
        /// </summary>
        private void butSaveGetOK00_Click(object sender, EventArgs e)
        {
            if (txtANWNUM_GetOK00.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("يجب إدخال الرقم الصادر اولاٌ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); return;
            }
            OleDbConnection mConn = new OleDbConnection(cls_Static.sConStr);
            mConn.Open();
            OleDbCommand mCommand = mConn.CreateCommand();
            string mCommandText = "SELECT ANNUMB FROM CSANPT WHERE ANNUMB='OK'";
            mCommand.CommandText = mCommandText;
            OleDbDataReader mReader = mCommand.ExecuteReader();
            string sTemp;
            if (chkANDATE_GetOK00.Checked) sTemp = dtpANDATE_GetOK00.Value.ToString("yyyyMMdd"); else sTemp = "";
            // The existence check decides between update and insert, so there is at most one 'OK'
            // row for this code to write.
            if (mReader.Read()) //-- Update
            {
                // Closed before the command is reused, as in the FP save.
                mReader.Close();
                mCommandText = "UPDATE CSANPT SET ANDESC=" +
                    "'" + "" + "'" + ",ANWNUM=" +
                    "'" + cls_Static.sGet_sStrSQL(txtANWNUM_GetOK00.Text) + "'" + ",ANDATE=" +
                    "'" + sTemp + "'" + " WHERE ANNUMB='OK'";
                mCommand.CommandText = mCommandText;
                mCommand.ExecuteNonQuery();
            }
            else                      //-- Insert
            {
                mReader.Close();
                mCommandText = "INSERT INTO CSANPT (ANNUMB,ANDESC,ANWNUM,ANDATE) VALUES(" +
                    "'" + "OK" + "'" + ",'" + "" + "'" + ",'" + cls_Static.sGet_sStrSQL(txtANWNUM_GetOK00.Text) + "'" + ",'" + sTemp + "')";
                mCommand.CommandText = mCommandText;
                mCommand.ExecuteNonQuery();
            }
            mReader.Dispose();
            mCommand.Dispose();
            mConn.Dispose();
            System.Windows.Forms.MessageBox.Show("    Done          ", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void butClearGetOK00_Click(object sender, EventArgs e)
        {
            // Confirms before deleting; Cancel or closing the box returns without change.
            if (System.Windows.Forms.MessageBox.Show("             متاكد ?  ", "Update Data", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK) return;
            OleDbConnection mConn = new OleDbConnection(cls_Static.sConStr);
            mConn.Open();
            OleDbCommand mCommand = mConn.CreateCommand();
            string mCommandText = "DELETE FROM CSANPT WHERE ANNUMB='OK'";
            mCommand.CommandText = mCommandText;
            mCommand.ExecuteNonQuery();
            mCommand.Dispose();
            mConn.Dispose();
            // Unticking also hides dtpANDATE_GetOK00 through its CheckedChanged handler.
            chkANDATE_GetOK00.Checked = false;
            txtANWNUM_GetOK00.Text = "";
        }

        private void chkANDATE_GetOK00_CheckedChanged(object sender, EventArgs e)
        {
            if (chkANDATE_GetOK00.Checked) dtpANDATE_GetOK00.Visible = true; else dtpANDATE_GetOK00.Visible = false;
        }

        private void pnlDate_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is sized from the form's ClientSize, and painting on the panel clips
            // it to the panel's own area.
            Rectangle r = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
            // A vertical gradient runs from white at the top to black at the bottom. The using
            // block disposes the brush after the fill.
            using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, Color.Black, LinearGradientMode.Vertical))
            {              // Call FillRectangle in the Paint event handler
                e.Graphics.FillRectangle(b, r);
            }
        }

        private void rbNamusaj01_CheckedChanged(object sender, EventArgs e)
        {
            // The first four offsets step by 35 (22, 57, 92, 127), so pic01 lines up beside the
            // checked option.
            if (rbNamusaj01.Checked) pic01.Top = 22;
        }

        private void rbNamusaj02_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamusaj02.Checked) pic01.Top = 57;
        }

        private void rbNamusaj03_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamusaj03.Checked) pic01.Top = 92;
        }

        private void rbNamusaj04_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNamusaj04.Checked) pic01.Top = 127;
        }

        private void rbExpenses_CheckedChanged(object sender, EventArgs e)
        {
            // 197 skips one 35-pixel step past 127.
            if (rbExpenses.Checked) pic01.Top = 197;
        }

        private void rbNamusaj08_CheckedChanged(object sender, EventArgs e)
        {
            // butPrint00 is disabled only while this option is checked, and re-enabled when it is
            // unchecked.
            if (rbNamusaj08.Checked) { pic01.Top = 372; butPrint00.Enabled = false; }
            else { butPrint00.Enabled = true; }
        }

        private void rbIncomes_CheckedChanged(object sender, EventArgs e)
        {
            // Switches to tbcIncome when checked; unchecking does not switch the tab back.
            if (rbIncomes.Checked) { pic01.Top = 407; tbc.SelectedTab = tbcIncome; }
        }
    }
}
