/*
 * Builds a visible, right-to-left Excel sheet that reports, for each account, its budget, amount
 * spent, amounts transferred out and in, and the resulting balance, followed by a total-spent row
 * and a signature block. The steps run in sheet order: two embedded resource images, then header
 * text taken from cls_Static, then column headings on row 8. After that it refills the form's
 * DT_Temp00 table with one row per account and, for each account, runs three parameterized sums on
 * one shared command before writing that account's row. Borders, the total and the signatures are
 * added last, and Excel is left open for the user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

using Microsoft.Office.Interop.Excel;
using Microsoft.Reporting.WinForms;


namespace MelvoLio
{
    public partial class frmReports_MA : Form
    {
        private void Extract00_BudgetExpVsSpend()
        {
            // Excel is made visible and is never saved or closed here, so the finished workbook
            // stays open in front of the user.
            Microsoft.Office.Interop.Excel.Application App = new Microsoft.Office.Interop.Excel.Application();
            App.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook WB = App.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet WS = (Microsoft.Office.Interop.Excel.Worksheet)WB.Sheets[1];
            // Right-to-left display puts column 1 at the right edge of the sheet, so "left" and
            // "right" in later borders and placement follow Excel's column order, not screen
            // order.
            WS.DisplayRightToLeft = true;

            // AddPicture needs a file path, so each resource image is first written to the temp
            // folder.
            Image image = MelvoLio.Properties.Resources.lb;
            string sPath = System.IO.Path.GetTempPath();
            sPath = sPath + @"\tmp.jpg";
            // The loop picks the first unused name in the series tmp.jpg, tmp(1).jpg, tmp(2).jpg
            // and so on. For example, if tmp.jpg and tmp(1).jpg already exist, iCnt ends at 2 and
            // the image is saved as tmp(2).jpg.
            int iCnt = 0;
            while (System.IO.File.Exists(sPath))
            {
                iCnt = iCnt + 1;
                sPath = System.IO.Path.GetTempPath();
                sPath = sPath + @"\tmp(" + iCnt.ToString() + ").jpg";
            }
            image.Save(sPath);
            // With LinkToFile false and SaveWithDocument true, the picture is embedded rather than
            // linked. It is placed at left 10 and top 5, at 120 by 50 points.
            WS.Shapes.AddPicture(sPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);
            // The name search restarts from tmp.jpg, but the first image's file now exists, so the
            // second image takes the next free name.
            image = MelvoLio.Properties.Resources.cedar;
            sPath = System.IO.Path.GetTempPath();
            sPath = sPath + @"\tmp.jpg";
            iCnt = 0;
            while (System.IO.File.Exists(sPath))
            {
                iCnt = iCnt + 1;
                sPath = System.IO.Path.GetTempPath();
                sPath = sPath + @"\tmp(" + iCnt.ToString() + ").jpg";
            }
            image.Save(sPath);
            WS.Shapes.AddPicture(sPath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 200, 5, 50, 50);

            // The province, area and city lines sit in column 8, which the right-to-left layout
            // shows at the far side from column 1.
            Microsoft.Office.Interop.Excel.Range ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[2, 8];
            ER.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[3, 8];
            ER.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[4, 8];
            ER.set_Item(1, 1, cls_Static.sSchool_City);

            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[5, 1];
            ER.RowHeight = 20;
            ER.Font.Size = 15;
            ER.set_Item(1, 1, cls_Static.sSchoolName);

            // The title is merged across columns 1 to 8, which is the same span as the table below
            // it.
            ER = WS.get_Range(WS.Cells[6, 1], WS.Cells[6, 8]);
            ER.MergeCells = (true);
            ER.Font.Bold = true;
            ER.RowHeight = 21;
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.VerticalAlignment = XlVAlign.xlVAlignCenter;
            ER.set_Item(1, 1, "بيان بمجاميع نفقات الفصول الفعلية وارصدتها");

            ER = WS.get_Range(WS.Cells[7, 1], WS.Cells[7, 2]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, "للعام الدراسي");

            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[7, 3];
            ER.HorizontalAlignment = XlHAlign.xlHAlignRight;
            ER.set_Item(1, 1, cls_Static.sSchoolYear);

            // Row 8 holds the column headings, and the widths set on these cells apply to the
            // whole columns for every later row.
            Int32 row = 8;
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 1];
            ER.ColumnWidth = 6;
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 2];
            ER.ColumnWidth = 10;
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 3];
            ER.ColumnWidth = 15;
            // Columns 2 and 3 are merged for the account name, and each data row repeats this
            // merge so the name lines up under its heading.
            ER = WS.get_Range(WS.Cells[row, 2], WS.Cells[row, 3]);
            ER.MergeCells = (true);
            ER.set_Item(1, 1, "الفصل");
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 4];
            ER.ColumnWidth = 15;
            ER.set_Item(1, 1, "موازنة الفصل");
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 5];
            ER.ColumnWidth = 15;
            ER.set_Item(1, 1, "المصروف من الفصل");
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 6];
            ER.ColumnWidth = 15;
            ER.set_Item(1, 1, "المنقول منه");
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 7];
            ER.ColumnWidth = 15;
            ER.set_Item(1, 1, "المنقول اليه");
            ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 8];
            ER.ColumnWidth = 15;
            ER.set_Item(1, 1, "الرصيد الجديد");
            ER = WS.get_Range(WS.Cells[row, 1], WS.Cells[row, 8]);
            ER.Font.Bold = true;
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous; 

            // One connection, built from cls_Static.sConStr, stays open for the grouped query and
            // for all per-account queries, and is disposed only after the loop.
            OleDbConnection DBC = new OleDbConnection(cls_Static.sConStr);
            DBC.Open();
            OleDbCommand DBcomm = DBC.CreateCommand();
            // m and n replace a null amount with the text '0', so VAL receives a string instead of
            // null inside SUM.
            String m = "IIF(ISNULL(AEAMTB),'0',AEAMTB)";
            String n = "IIF(ISNULL(AGAMTB),'0',AGAMTB)";
            // The LEFT JOIN keeps accounts that have no CSAEPT rows. Their joined amount is null,
            // which m turns into '0', so their F02 budget sums to 0. The result has one row per
            // ACNUMB/ACNAME pair, in ACNUMB order.
            String sSelect = @"SELECT ACNUMB,ACNAME,SUM(VAL(" + m + @")) AS F02 FROM CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB GROUP BY ACNUMB,ACNAME ORDER BY ACNUMB";
            DBcomm.CommandText = sSelect;
            OleDbDataAdapter DA = new OleDbDataAdapter(DBcomm);
            // DT_Temp00 is a form-level table that Fill appends to, so it is cleared first;
            // otherwise rows from an earlier run would repeat.
            DT_Temp00.Rows.Clear();
            DA.Fill(DT_Temp00);
            // DR is declared outside the loop so the last reader it holds can be disposed after
            // the loop ends.
            OleDbDataReader DR = null;

            String s, sAcNo;
            decimal C, S, A, F, J, T;
            T = 0;
            // iStart marks the first data row (9) so the borders can be drawn over the data block
            // afterward.
            Int32 iStart = row + 1;
            for (Int32 iRow = 0; iRow < DT_Temp00.Rows.Count; iRow++)
            {
                row = row + 1;
                // The trimmed account number is written to column 1 through iValue and is also
                // passed as the parameter in all three sums below.
                sAcNo = DT_Temp00.Rows[iRow]["ACNUMB"].ToString().Trim();
                ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 1];
                ER.set_Item(1, 1, cls_Static.iValue(sAcNo));
                s = DT_Temp00.Rows[iRow]["ACNAME"].ToString().Trim();
                ER = WS.get_Range(WS.Cells[row, 2], WS.Cells[row, 3]);
                ER.MergeCells = (true);
                ER.set_Item(1, 1, s);

                s = DT_Temp00.Rows[iRow]["F02"].ToString().Trim();
                C = cls_Static.decValue(s);
                // A zero amount leaves the cell blank instead of showing 0.00. The same rule
                // applies to every amount column and to the total.
                if (C != 0)
                {
                    ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 4];
                    ER.NumberFormat = "#,##0.00";
                    ER.set_Item(1, 1, C);
                }

                // The spent amount is summed from CSAGPT. OleDb binds ? parameters by position, so
                // the parameter name is not used for matching. Parameters are cleared because the
                // same command object is reused for each query.
                sSelect = @"SELECT SUM(VAL(" + n + @")) AS F00 FROM CSAGPT WHERE AGACNB=?";
                DBcomm.CommandText = sSelect;
                DBcomm.Parameters.Clear();
                DBcomm.Parameters.AddWithValue("@AGACNB", sAcNo);
                DR = DBcomm.ExecuteReader(); 
                // If SUM finds no matching rows, it still returns one row with a null F00, and
                // DBNull.ToString() yields an empty string, the same as the no-row branch.
                if (DR.Read()) s = DR.GetValue(DR.GetOrdinal("F00")).ToString().Trim();
                else s = ""; 
                // The reader must be closed before this command runs ExecuteReader again.
                // Otherwise the next query on the connection fails while a reader is still open.
                DR.Close();
                S = cls_Static.decValue(s);
                if (S != 0)
                {
                    ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 5];
                    ER.NumberFormat = "#,##0.00";
                    ER.set_Item(1, 1, S);
                }

                // Transfers out of the account are rows where AHACNF matches it. Unlike the budget
                // and spend sums, AHAMTB is passed to VAL without a null guard.
                sSelect = @"SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNF=?";
                DBcomm.CommandText = sSelect;
                DBcomm.Parameters.Clear();
                DBcomm.Parameters.AddWithValue("@AHACNF", sAcNo);
                DR = DBcomm.ExecuteReader();
                if (DR.Read()) s = DR.GetValue(DR.GetOrdinal("F00")).ToString().Trim();
                else s = "";
                DR.Close();
                A = cls_Static.decValue(s);
                if (A != 0)
                {
                    ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 6];
                    ER.NumberFormat = "#,##0.00";
                    ER.set_Item(1, 1, A);
                }

                // Transfers into the account are the same table's rows where AHACNT matches it.
                sSelect = @"SELECT SUM(VAL(AHAMTB)) AS F00 FROM CSAHPT WHERE AHACNT=?";
                DBcomm.CommandText = sSelect;
                DBcomm.Parameters.Clear();
                DBcomm.Parameters.AddWithValue("@AHACNT", sAcNo);
                DR = DBcomm.ExecuteReader();
                if (DR.Read()) s = DR.GetValue(DR.GetOrdinal("F00")).ToString().Trim();
                else s = "";
                DR.Close();
                F = cls_Static.decValue(s);
                if (F != 0)
                {
                    ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 7];
                    ER.NumberFormat = "#,##0.00";
                    ER.set_Item(1, 1, F);
                }

                // T totals only the spent amounts across all accounts, and its value fills the
                // total row.
                T = T + S;
                // The new balance is budget minus spent minus transferred out plus transferred in.
                // For example, C=1000, S=300, A=200 and F=50 give J=550.
                J = C - S - A + F;
                if (J != 0)
                {
                    ER = (Microsoft.Office.Interop.Excel.Range)WS.Cells[row, 8];
                    ER.NumberFormat = "#,##0.00";
                    ER.set_Item(1, 1, J);
                }
            }
            if (DR != null) DR.Dispose();
            DA.Dispose();
            DBcomm.Dispose();
            DBC.Dispose();

            // This border block spans from the first data row to the last row written in the loop.
            ER = WS.get_Range(WS.Cells[iStart, 1], WS.Cells[row, 8]);
            ER.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            ER = WS.get_Range(WS.Cells[iStart, 1], WS.Cells[row, 1]);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            // The total row comes right after the last account. Its amount is merged across
            // columns 4 to 8 under all the amount headings.
            row = row + 1;
            ER = WS.get_Range(WS.Cells[row, 1], WS.Cells[row, 3]);
            ER.MergeCells = (true);
            ER.set_Item(1, 1, "كامل المبلغ المصروف");
            ER = WS.get_Range(WS.Cells[row, 4], WS.Cells[row, 8]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            if (T != 0)
            {
                ER.NumberFormat = "#,##0.00";
                ER.set_Item(1, 1, T);
            }
            ER = WS.get_Range(WS.Cells[row, 1], WS.Cells[row, 8]);
            ER.Font.Bold = true;
            ER.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            ER.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Three increments leave two blank rows between the total and the signature titles.
            row = row + 1;
            row = row + 1;
            row = row + 1;
            ER = WS.get_Range(WS.Cells[row, 1], WS.Cells[row, 2]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, "رئيس اللجنة المالية");
            ER = WS.get_Range(WS.Cells[row, 3], WS.Cells[row, 4]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, "امين الصندوق");
            ER = WS.get_Range(WS.Cells[row, 5], WS.Cells[row, 6]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, "أمين السر");
            ER = WS.get_Range(WS.Cells[row, 7], WS.Cells[row, 8]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, "محاسب المواد");
            // Two increments leave one blank row, then the matching names from cls_Static go under
            // each title in the same paired columns.
            row = row + 1;
            row = row + 1;
            ER = WS.get_Range(WS.Cells[row, 1], WS.Cells[row, 2]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, cls_Static.sDirector);
            ER = WS.get_Range(WS.Cells[row, 3], WS.Cells[row, 4]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, cls_Static.sAmin_Sandouk);
            ER = WS.get_Range(WS.Cells[row, 5], WS.Cells[row, 6]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, cls_Static.sAmin_Sir);
            ER = WS.get_Range(WS.Cells[row, 7], WS.Cells[row, 8]);
            ER.MergeCells = (true);
            ER.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            ER.set_Item(1, 1, cls_Static.sMuhasib_Mawad);
        }
    }
}
