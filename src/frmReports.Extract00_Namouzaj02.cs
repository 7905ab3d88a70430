/*
 * Builds a printable expenditure statement in a new, visible Excel worksheet laid out right to
 * left. It writes a header block of school and period details from cls_Static, then one row per
 * budget item read through OleDb, grouped under shaded chapter rows, then grand totals, the paid
 * total in words and a signature block. A single row cursor, _iRI, moves down the sheet and each
 * write goes to the row it points at, so the order of writes sets the layout. Each chapter's
 * totals are written back into its heading row once the next chapter starts, or after the reader
 * ends. The method neither saves nor closes the workbook, leaving it open in Excel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using Interop = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;

namespace MelvoLio
{
    public partial class frmReports : Form
    {

        private void Extract00_Namouzaj02()
        {
            // Starts Excel through COM and shows it at once, so the sheet fills in while the user
            // watches.
            Microsoft.Office.Interop.Excel.Application oApp = new ApplicationClass();

            oApp.Visible = true;

            Microsoft.Office.Interop.Excel.Workbook oBook = oApp.Workbooks.Add(Type.Missing);

            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1];

            // Right-to-left display puts column 1 at the right edge of the sheet.
            oSheet.DisplayRightToLeft = true;

            // Margins are given in inches and converted to the points PageSetup expects, e.g. 0.15
            // inch becomes 10.8 points.
            oSheet.PageSetup.TopMargin = oBook.Application.InchesToPoints(0.15);
            oSheet.PageSetup.BottomMargin = oBook.Application.InchesToPoints(0.15);
            oSheet.PageSetup.LeftMargin = oBook.Application.InchesToPoints(0.11);
            oSheet.PageSetup.RightMargin = oBook.Application.InchesToPoints(0.2);
            oSheet.PageSetup.HeaderMargin = oBook.Application.InchesToPoints(0.11);

            string sText;

            Microsoft.Office.Interop.Excel.Range _xlRG;

            // Setting ColumnWidth on one cell sizes its whole column. Columns 1 to 5 hold the
            // report and column 6 is squeezed to 0.5.
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]; _xlRG.ColumnWidth = 15;
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 2]; _xlRG.ColumnWidth = 20;
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 3]; _xlRG.ColumnWidth = 20;
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 4]; _xlRG.ColumnWidth = 17;
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 5]; _xlRG.ColumnWidth = 17;
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 6]; _xlRG.ColumnWidth = 0.5;

            // Title row: the school name is merged over columns 1 to 3 and written into the first
            // cell of the merged block.
            _xlRG = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[1, 3]);
            _xlRG.MergeCells = true;
            _xlRG.RowHeight = 20;
            _xlRG.Font.Bold = true;
            _xlRG.set_Item(1, 1, cls_Static.sSchoolName);

            // Today's date goes in column 5, shown as year/month/day so the time part of
            // DateTime.Now is hidden.
            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 5];
            _xlRG.NumberFormat = "yyyy/MM/dd";
            _xlRG.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            _xlRG.set_Item(1, 1, System.DateTime.Now);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1];
            _xlRG.set_Item(1, 1, "محافظة " + cls_Static.sSchool_Province);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 5];
            _xlRG.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            _xlRG.set_Item(1, 1, "(النموذج رقم:2)");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1];
            _xlRG.set_Item(1, 1, " قضاء " + cls_Static.sSchool_Area);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[5, 1];
            _xlRG.set_Item(1, 1, cls_Static.sSchool_City);

            _xlRG = oSheet.get_Range(oSheet.Cells[6, 1], oSheet.Cells[6, 5]);
            _xlRG.MergeCells = true;
            // Each period date is rebuilt from a four-character string by swapping its halves: a
            // value "ABCD" prints as "CD-AB-" followed by the year. Each string therefore needs at
            // least four characters, or Substring throws.
            _xlRG.set_Item(1, 1, "بيان النفقات الفعلية من :" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[7, 1];
            _xlRG.set_Item(1, 1, "المرجع:السجلان الماليان في الثانوية");

            _xlRG = oSheet.get_Range(oSheet.Cells[8, 1], oSheet.Cells[8, 5]);
            _xlRG.MergeCells = true;
            _xlRG.set_Item(1, 1, "نحن الموقعين أدناه، أعضاء اللجنة المالية في   " + cls_Static.sSchoolName);

            _xlRG = oSheet.get_Range(oSheet.Cells[9, 1], oSheet.Cells[9, 5]);
            _xlRG.MergeCells = true;
            _xlRG.set_Item(1, 1, "نفيد وعلى مسؤوليتنا بأن النفقات الفعلية خلآل العام المالي  " + cls_Static.sSchoolYear);

            _xlRG = oSheet.get_Range(oSheet.Cells[10, 1], oSheet.Cells[10, 3]);
            _xlRG.MergeCells = true;
            _xlRG.set_Item(1, 1, "هي كما يلي:");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[10, 4];
            _xlRG.set_Item(1, 1, "المدفوعات");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[10, 5];
            _xlRG.set_Item(1, 1, "المتبقي من الموازنة");

            // Row 10 is the table header. Its outer edges and the vertical lines between its five
            // columns are drawn, and columns 4 and 5 head the payments and the remaining budget.
            _xlRG = oSheet.get_Range(oSheet.Cells[10, 1], oSheet.Cells[10, 5]);
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // The connection string comes from cls_Static, and the connection must be open before
            // the reader runs.
            OleDbConnection _conN = new OleDbConnection(cls_Static.sConStr);
            _conN.Open();
            OleDbCommand _comN = _conN.CreateCommand();
            // The left joins keep every account even when it has no budget items, and every item
            // even when it has no payments. ISNULL turns a missing payment into '0', so F04 sums
            // to 0 instead of null. F04 is the paid total per account and item, and AEAMTB is the
            // item's budget amount. The loop relies on ORDER BY ACNUMB, because it detects a new
            // chapter only when the account number changes; unsorted rows would split one chapter
            // into several headings.
            string _sSQL1 = "SELECT ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB,SUM(VAL(IIF(ISNULL(AGAMTB),'0',AGAMTB))) AS F04 FROM (CSACPT LEFT JOIN CSAEPT ON CSACPT.ACNUMB=CSAEPT.AEACNB) LEFT JOIN CSAGPT ON CSAEPT.AEACNB=CSAGPT.AGACNB AND CSAEPT.AEBANN=CSAGPT.AGBANN GROUP BY ACNUMB,ACNAME,AEBANN,AEBNAM,AEAMTB ORDER BY ACNUMB,AEBANN ";
            _comN.CommandText = _sSQL1;
            OleDbDataReader _rdrN = _comN.ExecuteReader();

            string _sACNUMB;
            string _sACNAME;
            string _sACNUMB1;
            string _sAEBANN;
            string _sAEBNAM;
            string _sAEBNAM1;

            // _sBAKI remembers the previous record's account number. It starts empty, so the first
            // record always opens a chapter.
            string _sBAKI = "";
            // Per-chapter running sums: _dAEAMTBT holds the paid amounts and _dF02T the remaining
            // amounts. _dF01T and _dF02TT collect those chapter sums into grand totals.
            decimal _dAEAMTBT = 0;
            decimal _dF01;
            decimal _dF02;
            decimal _dF01T = 0;
            decimal _dF02T = 0;
            decimal _dF02TT = 0;
            decimal _dAEAMTB;

            // _iRI is the current sheet row. It starts on header row 10 and advances before each
            // record. _iRI0 is the row of the open chapter heading and stays 0 while none is open.
            // _iRIT, row 11, is the first data row and the top of the final border box.
            int _iRI = 10;
            int _iRI0 = 0;
            int _iRIT = _iRI + 1;

            while (_rdrN.Read())
            {
                _iRI = _iRI + 1;

                _sACNUMB = _rdrN.GetValue(_rdrN.GetOrdinal("ACNUMB")).ToString().Trim();
                _sACNAME = _rdrN.GetValue(_rdrN.GetOrdinal("ACNAME")).ToString().Trim();

                _sACNUMB1 = "الفصل " + cls_Static.iValue(_sACNUMB).ToString();

                _sAEBANN = _rdrN.GetValue(_rdrN.GetOrdinal("AEBANN")).ToString().Trim();
                _sAEBNAM = _rdrN.GetValue(_rdrN.GetOrdinal("AEBNAM")).ToString().Trim();

                _sAEBNAM1 = "البند " + cls_Static.iValue(_sAEBANN).ToString();

                sText = _rdrN.GetValue(_rdrN.GetOrdinal("F04")).ToString().Trim();
                _dF01 = cls_Static.decValue(sText);
                sText = _rdrN.GetValue(_rdrN.GetOrdinal("AEAMTB")).ToString().Trim();
                _dAEAMTB = cls_Static.decValue(sText);

                // The remaining budget is the item's budget minus what was paid, so overspending
                // gives a negative value: 500 budgeted and 620 paid gives -120.
                _dF02 = _dAEAMTB - _dF01;

                // A new account number opens a chapter. Trace: the first record of chapter 1 puts
                // its heading on row 11 and its item on row 12, and a second item of chapter 1
                // goes to row 13. The first record of chapter 2 then puts its heading on row 14,
                // writes chapter 1's totals into row 11, and puts its item on row 15.
                if (_sACNUMB != _sBAKI)
                {
                    // Before the new chapter opens, the previous chapter's totals are written into
                    // its heading row and added to the grand totals. A zero sum leaves its cell
                    // blank.
                    if (_iRI0 != 0)
                    {
                        if (_dAEAMTBT != 0)
                        {
                            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI0, 4];
                            _xlRG.NumberFormat = "#,##0.00";
                            _xlRG.set_Item(1, 1, _dAEAMTBT);
                            _dF01T = _dF01T + _dAEAMTBT;
                            _dAEAMTBT = 0;
                        }

                        if (_dF02T != 0)
                        {
                            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI0, 5];
                            _xlRG.NumberFormat = "#,##0.00";
                            _xlRG.set_Item(1, 1, _dF02T);
                            _dF02TT = _dF02TT + _dF02T;
                            _dF02T = 0;
                        }

                        _iRI0 = _iRI;
                    }

                    // Chapter heading: the label built from the account number goes in column 1,
                    // the account name is merged over columns 2 and 3, and a grey shade covers
                    // columns 1 to 5.
                    _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 1];
                    _xlRG.set_Item(1, 1, _sACNUMB1);

                    _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 2], oSheet.Cells[_iRI, 3]);
                    _xlRG.MergeCells = true;
                    _xlRG.set_Item(1, 1, _sACNAME);

                    _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 1], oSheet.Cells[_iRI, 5]);
                    _xlRG.Interior.ThemeColor = Microsoft.Office.Interop.Excel.XlThemeColor.xlThemeColorDark1;
                    _xlRG.Interior.TintAndShade = -0.14996795556505;

                    // The heading row is recorded so its totals can be filled in later. The cursor
                    // then moves down, so the item never shares a row with its heading.
                    _iRI0 = _iRI;

                    _iRI = _iRI + 1;
                }

                // An account with no items still gets this row, because the left joins return null
                // item fields, which print as an empty item name.
                _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 1];
                _xlRG.set_Item(1, 1, _sAEBNAM1);

                _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 2], oSheet.Cells[_iRI, 3]);
                _xlRG.MergeCells = true;
                _xlRG.set_Item(1, 1, _sAEBNAM);

                // Zero paid or remaining amounts are left blank rather than printed as 0.00.
                if (_dF01 != 0)
                {
                    _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 4];
                    _xlRG.set_Item(1, 1, _dF01);
                    _xlRG.NumberFormat = "#,##0.00";
                }

                if (_dF02 != 0)
                {
                    _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 5];
                    _xlRG.NumberFormat = "#,##0.00";
                    _xlRG.set_Item(1, 1, _dF02);
                }

                // The sums are added after the row is written, so each item counts toward the
                // chapter whose heading sits above it.
                _dAEAMTBT = _dAEAMTBT + _dF01;
                _dF02T = _dF02T + _dF02;
                _sBAKI = _sACNUMB;
            }

            // The last chapter has no following chapter to trigger its totals, so they are flushed
            // here in the same way. With no records, _iRI0 stays 0 and nothing is written.
            if (_iRI0 != 0)
            {
                if (_dAEAMTBT != 0)
                {
                    _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI0, 4];
                    _xlRG.NumberFormat = "#,##0.00";
                    _xlRG.set_Item(1, 1, _dAEAMTBT);
                    _dF01T = _dF01T + _dAEAMTBT;
                    _dAEAMTBT = 0;
                }

                if (_dF02T != 0)
                {
                    _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI0, 5];
                    _xlRG.NumberFormat = "#,##0.00";
                    _xlRG.set_Item(1, 1, _dF02T);
                    _dF02TT = _dF02TT + _dF02T;
                    _dF02T = 0;
                }
            }

            // These are disposed only after the last read and the final flush, since the reader
            // needs the open connection.
            _rdrN.Dispose();
            _comN.Dispose();
            _conN.Dispose();

            // The grand total row goes directly below the last item row.
            _iRI = _iRI + 1;

            _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 1], oSheet.Cells[_iRI, 3]);
            _xlRG.MergeCells = true;
            _xlRG.HorizontalAlignment = Constants.xlLeft;
            _xlRG.set_Item(1, 1, "المجموع العام");

            if (_dF01T != 0)
            {
                _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 4];
                _xlRG.NumberFormat = "#,##0.00";
                _xlRG.set_Item(1, 1, _dF01T);
            }

            if (_dF02TT != 0)
            {
                _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 5];
                _xlRG.NumberFormat = "#,##0.00";
                _xlRG.set_Item(1, 1, _dF02TT);
            }

            _iRI = _iRI + 1;

            _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 1], oSheet.Cells[_iRI, 2]);
            _xlRG.MergeCells = true;
            _xlRG.set_Item(1, 1, "المجموع العام بالاحرف");

            _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 3], oSheet.Cells[_iRI, 5]);
            _xlRG.MergeCells = true;
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            // The paid grand total is formatted with two decimals and no group separators, so
            // 12345.5 becomes "12345.50". sGet_Tifkit then turns it into words and a fixed
            // currency suffix is appended. Only the paid total is spelled out, not the remaining
            // one.
            sText = cls_Static.sGet_Tifkit(_dF01T.ToString("###0.00")) + " ل.ل";
            _xlRG.set_Item(1, 1, sText);

            // One bordered box runs from the first data row down to the words row, with inner
            // horizontal and vertical lines, and encloses the whole table below the header.
            _xlRG = oSheet.get_Range(oSheet.Cells[_iRIT, 1], oSheet.Cells[_iRI, 5]);
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            _xlRG.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

            // Moving down three rows leaves two blank rows above the signature titles.
            _iRI = _iRI + 1;
            _iRI = _iRI + 1;
            _iRI = _iRI + 1;

            // Four signature titles go across the columns, and the matching names from cls_Static
            // go two rows lower in the same columns.
            _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 1], oSheet.Cells[_iRI, 2]);
            _xlRG.MergeCells = true;
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, "رئيس اللجنة المالية");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 3];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, "امين الصندوق");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 4];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, "أمين السر");

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 5];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, "محاسب المواد");


            _iRI = _iRI + 1;
            _iRI = _iRI + 1;

            _xlRG = oSheet.get_Range(oSheet.Cells[_iRI, 1], oSheet.Cells[_iRI, 2]);
            _xlRG.MergeCells = true;
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, cls_Static.sDirector);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 3];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, cls_Static.sAmin_Sandouk);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 4];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, cls_Static.sAmin_Sir);

            _xlRG = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_iRI, 5];
            _xlRG.HorizontalAlignment = Constants.xlCenter;
            _xlRG.set_Item(1, 1, cls_Static.sMuhasib_Mawad);


        }


    }
}
