/*
 * Builds an Excel expense report from every row of the CSAGPT table and leaves it open, unsaved,
 * in a visible Excel window. The first sheet of a new workbook is set to right-to-left, A4
 * landscape and narrow margins. Two resource images are written to free temp file names and
 * embedded as pictures. School, period and column-header rows are filled from cls_Static fields.
 * An OleDb reader then streams the rows in AGNUMB order into columns 1–8 while adding each amount
 * to a running total, and a subtotal row follows each record whose number is a multiple of 30. A
 * grand-total row, borders and a two-row signature block close the sheet.
 */
#region Using directives
using CS_Controls;
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
#endregion
namespace MelvoLio {	public partial class frmReports_WorkingOn : System.Windows.Forms.Form {

	/// <summary>
	/// Needs cls_Static.sConStr and the school and period fields set before it is called, since it
	/// reads them directly.
	/// </summary>
	private void Extract00_Invoices_02() { // إستخراج المدفوعات

		// Create New Instance of Excel

		Excel.Application oExcel = new Excel.ApplicationClass();

		// Make it visible: False by Default 

		oExcel.Visible = true;

		// Add New Workbook from Template

		Excel.Workbook oWB = oExcel.Workbooks.Add(Type.Missing);

		// Get the active sheet 

		Excel.Worksheet oSheet = (Excel.Worksheet)oWB.Sheets[1];

		// for right to left 

		oSheet.DisplayRightToLeft = true;

		// set the paper Size and orientation 

		oSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

		oSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

		//set margins 

		oSheet.PageSetup.TopMargin = oExcel.InchesToPoints(0.1);

		oSheet.PageSetup.BottomMargin = oExcel.InchesToPoints(0.1);

		oSheet.PageSetup.LeftMargin = oExcel.InchesToPoints(0.1);

		oSheet.PageSetup.RightMargin = oExcel.InchesToPoints(0.1);

		oSheet.PageSetup.HeaderMargin = oExcel.InchesToPoints(0.1);

		//Get the school logo from Resources

		Image imgLB = Properties.Resources.lb;
		string fileNameLB = Path.GetTempPath() + @"\tmp.jpg";
		int i_Tmp = 0;

		// Takes the first name not already on disk: tmp.jpg, then tmp(1).jpg, tmp(2).jpg and so
		// on. If tmp.jpg and tmp(1).jpg exist, the image is saved as tmp(2).jpg, so no existing
		// file is overwritten.
		while (File.Exists(fileNameLB)) {
			i_Tmp++;
			fileNameLB = Path.GetTempPath() + @"\tmp(" + i_Tmp.ToString() + ").jpg";
		}
		imgLB.Save(fileNameLB);
		// With LinkToFile false and SaveWithDocument true, the picture is embedded in the
		// workbook. It is placed 10 points from the left and 5 from the top, at 120 by 50 points.
		oSheet.Shapes.AddPicture(fileNameLB, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 10, 5, 120, 50);

		//Get the school logo from Resources M.E

		Image imgME = Properties.Resources.cedar;
		// The search starts again at tmp.jpg, but the first logo now holds a name. So if tmp.jpg
		// was free before, this image goes to tmp(1).jpg.
		string fileNameME = Path.GetTempPath() + @"\tmp.jpg";
		i_Tmp = 0;

		while (File.Exists(fileNameME)) {
			i_Tmp++;
			fileNameME = Path.GetTempPath() + @"\tmp(" + i_Tmp.ToString() + ").jpg";
		}
		imgME.Save(fileNameME);
		oSheet.Shapes.AddPicture(fileNameME, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 200, 5, 50, 50);

		// main title 

		Excel.Range rng;
		// rng[1, 1] writes to the top-left cell of the range, which here is the cell itself. The
		// location lines fill column 8 in rows 2 to 4.
		rng = (Excel.Range)oSheet.Cells[2, 8];
		rng[1, 1] = "محافظة " + cls_Static.sSchool_Province;
		rng = (Excel.Range)oSheet.Cells[3, 8];
		rng[1, 1] = " قضاء " + cls_Static.sSchool_Area;
		rng = (Excel.Range)oSheet.Cells[4, 8];
		rng[1, 1] = cls_Static.sSchool_City;
		rng = (Excel.Range)oSheet.Cells[5, 1];
		// RowHeight set through one cell changes the height of the whole of row 5. The font size
		// applies only to cell A5.
		rng.RowHeight = 20;
		rng.Font.Size = 15;

		rng[1, 1] = cls_Static.sSchoolName;

		rng = (Excel.Range)oSheet.Cells[6, 1];
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

		rng[1, 1] = "للعام الدراسي";
		rng = (Excel.Range)oSheet.Cells[6, 2];
		rng[1, 1] = cls_Static.sSchoolYear;

		// report header     

		rng = oSheet.get_Range(oSheet.Cells[7, 1], oSheet.Cells[7, 6]);
		rng.MergeCells = true;
		rng.ReadingOrder = -5004; // right to left reading order

		string s;
		// sABMDFR and sABMDTO must have at least four characters, or Substring throws. The two
		// character pairs are swapped around a dash and the year follows, so "0915" with sABYEA1
		// gives "15-09-" plus that year.
		s = "(" + cls_Static.sABMDFR.Substring(2, 2) + "-" + cls_Static.sABMDFR.Substring(0, 2) + "-" + cls_Static.sABYEA1 + "  ولغاية  " + cls_Static.sABMDTO.Substring(2, 2) + "-" + cls_Static.sABMDTO.Substring(0, 2) + "-" + cls_Static.sABYEA2 + ")";
		rng[1, 1] = "بيان بالنفقات خلال الفترة الممتدة من: " + s;

		// Supps table headers 
		int iRowCnt = 8;
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 1];
		// Setting ColumnWidth on a header cell widens the whole column, so these widths also hold
		// for every data row below.
		rng.ColumnWidth = 8;
		rng[1, 1] = "رقم النفقة";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 2];
		rng.ColumnWidth = 15;
		rng[1, 1] = "تاريخها";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 3];
		rng.ColumnWidth = 15;
		rng[1, 1] = "قيمتها بالارقام";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 4];
		rng.ColumnWidth = 25.86;
		rng[1, 1] = "قيمتها بالاحرف";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 5];
		rng.ColumnWidth = 8;
		rng[1, 1] = "رقم الفصل";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 6];
		rng.ColumnWidth = 8;
		rng[1, 1] = "رقم البند";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 7];
		rng.ColumnWidth = 32.86;
		rng[1, 1] = "الشرح";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 8];
		rng.ColumnWidth = 23.57;
		rng[1, 1] = "المصدر";
		rng = (Excel.Range)oSheet.Cells[iRowCnt, 9];
		rng.ColumnWidth = 0.5;
		// The bold text, centring and borders cover only the eight header cells A8:H8. Column 9 is
		// left out.
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 1], oSheet.Cells[iRowCnt, 8]);
		rng.Font.Bold = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

		// grid 

		OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);
		conn.Open();
		OleDbCommand cmd = conn.CreateCommand();
		string qry = "SELECT AGNUMB,AGDATE,AGAMTB,AGACNB,AGBANN,AGDESC,AGTOBB FROM CSAGPT ORDER BY AGNUMB";
		cmd.CommandText = qry;

		OleDbDataReader reader = cmd.ExecuteReader();

		int j;
		// jStart is 9, the first data row. It marks the top of the bordered block drawn after the
		// loop.
		int jStart = iRowCnt + 1;
		decimal dGTotal = 0;

		while (reader.Read()) {
			// The row counter moves first, so the first record lands in row 9, just below the
			// headers.
			iRowCnt++;

			s = reader.GetValue(reader.GetOrdinal("AGNUMB")).ToString().Trim();
			j = cls_Static.iValue(s);
			rng = (Excel.Range)oSheet.Cells[iRowCnt, 1];
			rng.Select();
			rng[1, 1] = j;

			s = reader.GetValue(reader.GetOrdinal("AGDATE")).ToString().Trim();

			// Only 8-character values are parsed, as yyyyMMdd, and any other length leaves column
			// 2 blank. An 8-character value that is not a valid date makes ParseExact throw a
			// FormatException.
			if (s.Length == 8) {
				rng = (Excel.Range)oSheet.Cells[iRowCnt, 2];
				rng.NumberFormat = "dd/MM/yyyy";
				rng[1, 1] = DateTime.ParseExact(s, "yyyyMMdd", null);
			}

			s = reader.GetValue(reader.GetOrdinal("AGAMTB")).ToString().Trim();
			// A zero amount leaves column 3 blank. It still adds 0 to the total, and column 4
			// still receives the words returned by sGet_Tifkit for the raw amount text.
			if (cls_Static.decValue(s) != 0) {
				rng = (Excel.Range)oSheet.Cells[iRowCnt, 3];
				rng.NumberFormat = "#,##0.00";
				rng[1, 1] = cls_Static.decValue(s);
			}
			dGTotal += cls_Static.decValue(s);
			s = cls_Static.sGet_Tifkit(s);
			rng = (Excel.Range)oSheet.Cells[iRowCnt, 4];
			rng[1, 1] = s;

			s = reader.GetValue(reader.GetOrdinal("AGACNB")).ToString().Trim();
			// As with the amount, a zero value leaves its cell empty rather than showing 0.
			if (cls_Static.iValue(s) != 0) {
				rng = (Excel.Range)oSheet.Cells[iRowCnt, 5];
				rng[1, 1] = cls_Static.iValue(s);
			}
			s = reader.GetValue(reader.GetOrdinal("AGBANN")).ToString().Trim();
			if (cls_Static.iValue(s) != 0) {
				rng = (Excel.Range)oSheet.Cells[iRowCnt, 6];
				rng[1, 1] = cls_Static.iValue(s);
			}

			s = reader.GetValue(reader.GetOrdinal("AGDESC")).ToString().Trim();
			rng = (Excel.Range)oSheet.Cells[iRowCnt, 7];
			rng[1, 1] = s;

			s = reader.GetValue(reader.GetOrdinal("AGTOBB")).ToString().Trim();
			rng = (Excel.Range)oSheet.Cells[iRowCnt, 8];
			rng[1, 1] = s;

			// The test uses the record's own number, not the count of rows written, so gaps in
			// numbering can skip a subtotal. After record 30, an extra row shows 31 in column 1
			// and the running total of every amount read so far, not just the last 30. The total
			// is also written in words across merged cells D:H.
			if (j % 30 == 0) {
				iRowCnt++;
				rng = (Excel.Range)oSheet.Cells[iRowCnt, 1];
				rng[1, 1] = j + 1;

				rng = (Excel.Range)oSheet.Cells[iRowCnt, 3];
				rng.NumberFormat = "#,##0.00";
				rng[1, 1] = dGTotal;

				s = cls_Static.sGet_Tifkit(dGTotal.ToString("###0.00")) + " ل.ل";
				rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 4], oSheet.Cells[iRowCnt, 8]);
				rng.MergeCells = true;
				rng[1, 1] = s;
			}
		}

		// The reader, command and connection are disposed in the reverse order of their creation.
		reader.Dispose();
		cmd.Dispose();
		conn.Dispose();

		// The grand-total row sits one row below the last data or subtotal row. Its label spans
		// the merged cells A:B.
		iRowCnt++;
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 1], oSheet.Cells[iRowCnt, 2]);
		rng.MergeCells = true;
		rng[1, 1] = "مجموع الصرف العام";

		// A zero grand total leaves column 3 blank, but the amount in words is still written
		// across D:H.
		if (dGTotal != 0) {
			rng = (Excel.Range)oSheet.Cells[iRowCnt, 3];
			rng.NumberFormat = "#,##0.00";
			rng[1, 1] = dGTotal;
		}

		s = cls_Static.sGet_Tifkit(dGTotal.ToString("###0.00")) + " ل.ل";
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 4], oSheet.Cells[iRowCnt, 8]);
		rng.MergeCells = true;
		rng[1, 1] = s;
		// The bordered block runs from the first data row to the grand-total row, so it includes
		// the subtotal rows. Unlike the header row, it also gets inside horizontal lines.
		rng = oSheet.get_Range(oSheet.Cells[jStart, 1], oSheet.Cells[iRowCnt, 8]);
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
		rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

		// Three steps leave two empty rows between the grand total and the signature titles.
		iRowCnt++;
		iRowCnt++;
		iRowCnt++;
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 1], oSheet.Cells[iRowCnt, 2]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = "رئيس اللجنة المالية";
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 3], oSheet.Cells[iRowCnt, 4]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = "امين الصندوق";
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 5], oSheet.Cells[iRowCnt, 6]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = "أمين السر";
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 7], oSheet.Cells[iRowCnt, 8]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = "محاسب المواد";

		// Two steps leave one empty row, so each name sits under its title in the same merged pair
		// of columns.
		iRowCnt++;
		iRowCnt++;

		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 1], oSheet.Cells[iRowCnt, 2]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = cls_Static.sDirector;
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 3], oSheet.Cells[iRowCnt, 4]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = cls_Static.sAmin_Sandouk;
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 5], oSheet.Cells[iRowCnt, 6]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = cls_Static.sAmin_Sir;
		rng = oSheet.get_Range(oSheet.Cells[iRowCnt, 7], oSheet.Cells[iRowCnt, 8]);
		rng.MergeCells = true;
		rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		rng[1, 1] = cls_Static.sMuhasib_Mawad;

		// select cell A1   

		rng = (Excel.Range)oSheet.Cells[1, 1];
		rng.Select();
	}
}}
