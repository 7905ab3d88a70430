/*
 * Builds a visible Excel workbook with one right-to-left worksheet for each CSAIPT row, read in
 * AINUMB order. Each sheet gets a title block and a summary row with the number, name and
 * allocated amount. Under that comes one line for each CSAMPT row whose AMAINB matches that
 * number. Two R1C1 formulas then give the expense total and the allocation minus that total, and
 * each result is also written out through cls_Static.sGet_Tifkit. Signature titles and the names
 * from cls_Static close the sheet. One OleDb connection and one command serve every query, and the
 * first sheet is selected again at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace MelvoLio
{
	public partial class frmReports_MA:Form
	{
		private void Extract00_Namouzajover10()
		{
			// Excel is made visible at once, so the workbook stays open to the user after the
			// method returns.
			Excel.Application app = new Excel.ApplicationClass();
			app.Visible = true;  
			
			Excel.Workbook wb = app.Workbooks.Add(Type.Missing);
			Excel.Worksheet ws = wb.Sheets[1] as Excel.Worksheet;
			
			// The connection stays open for the whole loop: the adapter loads every CSAIPT row
			// first, then the same cmd is reused for each detail query.
			OleDbConnection conn = new OleDbConnection(cls_Static.sConStr);						
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataReader rdr = null;
			String sSelect = "SELECT AINUMB,AIAMTB,AINAME FROM CSAIPT ORDER BY AINUMB";
			cmd.CommandText = sSelect;
			DataTable dt = new DataTable();
			OleDbDataAdapter dta = new OleDbDataAdapter(cmd);
			dta.Fill(dt);
			int iRow = 0;
			int iRowAmin_Mal=0;
			int iRowSum=0;
			// iA stays one ahead of i, so row i is written to sheet i+1. The new workbook's
			// existing sheets are reused in order, and later ones are appended after the last
			// sheet. If CSAIPT has no rows, nothing is written.
			for(int iA = 0,i = 0; i<dt.Rows.Count; i++)
			{
				String sAINUMB = dt.Rows[i]["AINUMB"].ToString().Trim();
				String sAINAME = dt.Rows[i]["AINAME"].ToString().Trim();
				String sAIAMTB = dt.Rows[i]["AIAMTB"].ToString().Trim();
				
				iA++;
				if(iA<=wb.Sheets.Count) ws = wb.Sheets[iA];
				else		ws = wb.Sheets.Add(Type.Missing,wb.Sheets[wb.Sheets.Count],Type.Missing,Type.Missing);
								
				ws.DisplayRightToLeft = true;
				// The sheet name is the fixed prefix plus the numeric value of AINUMB as returned
				// by cls_Static.iValue.
				ws.Name = " فصل رقم " + cls_Static.iValue(sAINUMB).ToString().Trim();
				ws.Select(Type.Missing);
				
				// cell[1,1] is relative to the range's top-left cell, so each write lands in the
				// cell just fetched, or in the first cell of a merged range.
				Excel.Range cell = (Excel.Range)ws.Cells[2,1] as Excel.Range;cell.RowHeight = 20;cell.Font.Size = 15;
				cell[1,1]=cls_Static.sSchoolName;
				
				cell = (Excel.Range)ws.Cells[3,1] as Excel.Range;cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="للعام الدراسي";
				cell = (Excel.Range)ws.Cells[3,2] as Excel.Range;cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]=cls_Static.sSchoolYear;
				
				cell = ws.get_Range(ws.Cells[3,4],ws.Cells[3,7]);cell.MergeCells = true;cell.Font.Bold=true;cell.HorizontalAlignment =Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="تقرير بنفقات الفصل";				
				
				// Row 6 holds the summary line, and the remainder formula later reaches back to it
				// at iRowSum-2.
				iRow = 6;iRowAmin_Mal=iRow;
				
				cell = ws.Cells[iRow,1] as Excel.Range;cell.ColumnWidth = 10;
				cell[1,1]="الفصل";
				cell = ws.Cells[iRow,2] as Excel.Range;cell.ColumnWidth = 12;
				cell[1,1]=cls_Static.iValue(sAINUMB);
				cell = ws.Cells[iRow,3] as Excel.Range;cell.ColumnWidth = 20;
				cell = ws.Cells[iRow,4] as Excel.Range;cell.ColumnWidth = 10;
				cell = ws.get_Range(ws.Cells[iRow,3],ws.Cells[iRow,4]);	cell.MergeCells = true;
				cell[1,1]=sAINAME;				
				cell = ws.Cells[iRow,5] as Excel.Range;cell.ColumnWidth = 20;
				cell[1,1]="قيمة الاعتماد للفصل";
				cell = ws.Cells[iRow,6] as Excel.Range;cell.ColumnWidth = 20;
				cell = ws.Cells[iRow,7] as Excel.Range;cell.ColumnWidth = 10;
				cell = ws.get_Range(ws.Cells[iRow,6],ws.Cells[iRow,7]); cell.MergeCells = true;
				// A zero allocation leaves F6 empty, and the remainder formula then reads it as 0.
				if(cls_Static.decValue(sAIAMTB)!=0)
				{
					cell.NumberFormat="#,##0.00";
					cell[1,1]=cls_Static.decValue(sAIAMTB);
				}
				
				iRow++;					
				cell = ws.Cells[iRow,1] as Excel.Range;
				cell[1,1]="رقم النفقة";
				cell = ws.Cells[iRow,2] as Excel.Range;
				cell[1,1]="التاريخ";
				cell = ws.Cells[iRow,3] as Excel.Range;
				cell[1,1]="قيمتها بالارقام";
				cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,5]); cell.MergeCells = true;
				cell[1,1]="قيمتها بالاحرف";
				cell = ws.Cells[iRow,6] as Excel.Range;
				cell[1,1]="الشرح";
				cell = ws.Cells[iRow,7] as Excel.Range;
				cell[1,1]="المصدر";
				
				// Bold, centring and borders cover both the summary row 6 and the column-heading
				// row 7.
				cell = ws.get_Range(ws.Cells[iRow-1,1],ws.Cells[iRow,7]);
				cell.Font.Bold = true;cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
				
				// OleDb binds ? placeholders by position, not by name. Parameters.Clear is needed
				// because cmd is reused, so values from the previous row would otherwise pile up.
				sSelect = "SELECT AMNUMB,AMDATE,AMAMTB,AMDESC,AMTOBB FROM CSAMPT WHERE AMAINB=? ORDER BY AMNUMB";
				cmd.CommandText = sSelect;
				cmd.CommandText = sSelect;
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@AMAINB", sAINUMB);
				rdr = cmd.ExecuteReader();
				Boolean bFlashAMPT_HaveRow = false;
				// iRowSum is the first detail row (8). It is the top of the SUM range and the
				// anchor for the remainder formula's offset.
				iRowSum = iRow+1;
				String sValue;
				while(rdr.Read())
				{
					iRow++;
					cell = ws.Cells[iRow,1] as Excel.Range;				
					sValue = rdr.GetValue(rdr.GetOrdinal("AMNUMB")).ToString().Trim();
					cell[1,1] = cls_Static.iValue(sValue);
				
					sValue = rdr.GetValue(rdr.GetOrdinal("AMDATE")).ToString().Trim();
					// Dates are stored as yyyyMMdd text; a value of any other length leaves the
					// date cell blank.
					if(sValue.Length==8)
					{
						cell = ws.Cells[iRow,2] as Excel.Range;cell.NumberFormat="dd/MM/yyyy";
						cell[1,1]= DateTime.ParseExact(sValue,"yyyyMMdd",null);
					}
				
					sValue = rdr.GetValue(rdr.GetOrdinal("AMAMTB")).ToString().Trim();
					// When decValue gives 0, both the figure cell and the words cell are left
					// blank.
					if(cls_Static.decValue(sValue)!=0)
					{
						cell = ws.Cells[iRow,3] as Excel.Range;cell.NumberFormat="#,##0.00";
						cell[1,1] = cls_Static.decValue(sValue);
						
						cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,5]); cell.MergeCells = true;
						sValue = cls_Static.sGet_Tifkit(sValue) + " ل.ل.";
						cell[1,1] = sValue;
					}
					
					cell = ws.Cells[iRow,6] as Excel.Range;
					sValue = rdr.GetValue(rdr.GetOrdinal("AMDESC")).ToString().Trim();
					cell[1,1] = sValue;
					cell = ws.Cells[iRow,7] as Excel.Range;
					sValue = rdr.GetValue(rdr.GetOrdinal("AMTOBB")).ToString().Trim();
					cell[1,1] = sValue;

					bFlashAMPT_HaveRow = true;
				}
				// The reader is closed before the next iteration runs ExecuteReader on the same
				// command and connection.
				rdr.Close();
				// With no expense rows, one empty row is kept, so the total row lands on row 9
				// instead of directly under the headings.
				if(!bFlashAMPT_HaveRow)iRow++;
				iRow++;
				cell = ws.get_Range(ws.Cells[iRow,1],ws.Cells[iRow,2]);
				cell.MergeCells =true;
				cell[1,1]="مجموع مصاريف الفصل";
				
				if(bFlashAMPT_HaveRow)
				{
					cell = ws.Cells[iRow,3] as Excel.Range;cell.NumberFormat="#,##0.00";
					// The offsets are relative to the total row. For example, with expenses in
					// rows 8–10 the total is on row 11, giving =SUM(R[-3]C:R[-1]C).
					cell[1,1]= "=SUM(R[" + (iRowSum-iRow).ToString()+ "]C:R[-1]C)";
					
					cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,7]); cell.MergeCells = true;
					// Reading the cell back gets the sum Excel has already calculated, and that
					// number is then passed to sGet_Tifkit.
					sValue = ((Excel.Range)ws.Cells[iRow,3]).get_Value(Type.Missing).ToString();
					cell[1,1]=cls_Static.sGet_Tifkit(sValue) + " ل.ل.";
				}
				iRow++;
				
				cell = ws.get_Range(ws.Cells[iRow,1],ws.Cells[iRow,2]);
				cell.MergeCells =true;
				cell[1,1]="الباقي من نفقات الفصل";
				cell = ws.Cells[iRow,3] as Excel.Range;cell.NumberFormat="#,##0.00";
				// iRowSum-iRow-2 always points back to row 6, and C[3] moves from column C to F,
				// where the allocation is. For example, a remainder on row 12 gives
				// =R[-6]C[3]-R[-1]C. When there are no expenses, the empty total cell above counts
				// as 0.
				cell[1,1]= "=R[" + (iRowSum-iRow-2).ToString()+ "]C[3]-R[-1]C";
				
				cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,7]); cell.MergeCells = true;				
				sValue = ((Excel.Range)ws.Cells[iRow,3]).get_Value(Type.Missing).ToString();
				cell[1,1]=cls_Static.sGet_Tifkit(sValue) + " ل.ل.";
				
				// The border spans from the first detail row to the remainder row, including the
				// empty row kept when there are no expenses.
				cell = ws.get_Range(ws.Cells[iRowSum,1],ws.Cells[iRow,7]); 
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
				cell.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
				
				// Two empty rows separate the table from the signature titles.
				iRow++;iRow++;iRow++;
				cell = ws.get_Range(ws.Cells[iRow,1],ws.Cells[iRow,2]);
				cell.MergeCells =true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="رئيس المجلس";
				cell = ws.Cells[iRow,3] as Excel.Range;cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="نائب الرئيس";
				cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,5]);	cell.MergeCells = true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="امين الصندوق";
				cell = ws.get_Range(ws.Cells[iRow,6],ws.Cells[iRow,7]); 
				cell.MergeCells = true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]="أمين السر";
				
				// Each name goes one empty row below its title, in the same merged columns.
				iRow++;iRow++;
				cell = ws.get_Range(ws.Cells[iRow,1],ws.Cells[iRow,2]);
				cell.MergeCells =true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]=cls_Static.sChairman_MA;
				cell = ws.Cells[iRow,3] as Excel.Range;cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]=cls_Static.sDeputy_MA;
				cell = ws.get_Range(ws.Cells[iRow,4],ws.Cells[iRow,5]);cell.MergeCells = true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]=cls_Static.sAmin_Sandouk_MA;
				cell = ws.get_Range(ws.Cells[iRow,6],ws.Cells[iRow,7]);cell.MergeCells = true;
				cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				cell[1,1]=cls_Static.sAmin_Sir_MA;				
			}
			// The reader is already closed, so only the connection needs disposing. Selecting
			// sheet 1 leaves the user on the first sheet instead of the last one filled.
			conn.Dispose();
			ws = wb.Sheets[1] as Excel.Worksheet;
			ws.Select(Type.Missing);
			
		}
	}
}
