/*
 * Builds a right-to-left income statement in a new, visible Excel workbook, using data from an
 * OleDb database reached through cls_Static.sConStr and school details held in cls_Static. One
 * CSADPT record supplies the carried-over balance, the four per-level lines, fallback values and
 * the grand total. Several CSAKPT queries, each filtered by a fixed AKAPNB key and ordered by
 * AKDATE, then add one sheet row per record, and the stored CSADPT value is used when a query
 * returns nothing. The running row counter iRow links the blocks: each block starts at iRow and
 * leaves it on its last written row, so the border and alignment ranges cover however many rows
 * were written. One command object runs every query, so each reader is closed before the next
 * ExecuteReader.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;
using CSSControls;

namespace MelvoLio
{
    public partial class frmReports : System.Windows.Forms.Form 
    {
		/// <summary>
		/// Takes no arguments and returns nothing; it writes all output into Excel through COM
		/// interop, so Excel must be available on the machine. The cls_Static header and signature
		/// fields must already be set, because they are read directly. If the CSADPT record is
		/// missing, the method stops after the header rows.
		/// </summary>
		private void Extract00_Namouzaj01_Multi_New()
		{
			// Creating the application and making it visible before any cell is filled lets the
			// user watch the sheet being built. Nothing in this method saves the workbook or quits
			// Excel, so both stay open after it returns.
			Microsoft.Office.Interop.Excel.Application objApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
			objApp.Visible=true;
			// Type.Missing creates the workbook from Excel's default template. Sheets uses
			// one-based indexes, so index 1 is the first sheet, and every Cells[row, column] below
			// also counts from 1.
			Microsoft.Office.Interop.Excel.Workbook objBook = (Microsoft.Office.Interop.Excel.Workbook)(objApp.Workbooks.Add(Type.Missing));
			Microsoft.Office.Interop.Excel.Worksheet objSheet1=(Microsoft.Office.Interop.Excel.Worksheet)objBook.Sheets[1];
			// Right-to-left display puts column 1 at the right edge of the window. The column
			// numbers used below are unchanged; only the on-screen order is mirrored.
			objSheet1.DisplayRightToLeft=true;
			// ColumnWidth set through a single cell applies to that cell's whole column. Columns 1
			// to 5 each get width 20, and these five columns are all the report uses.
			Microsoft.Office.Interop.Excel.Range objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,1];
			objRange.ColumnWidth=20;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,2];
			objRange.ColumnWidth=20;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,3];
			objRange.ColumnWidth=20;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,4];
			objRange.ColumnWidth=20;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,5];
			objRange.ColumnWidth=20;
			// The title row merges columns 1–3 for the bold school name, and the merged range's
			// row height of 20 sets row 1. The later row-height pass starts at row 2, so it leaves
			// row 1 alone.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[1,1],objSheet1.Cells[1,3]]);
			objRange.MergeCells=true;
			objRange.RowHeight=20;
			objRange.Font.Bold=true;
			objRange.Value2=cls_Static.sSchoolName;
			// The form-number label sits alone in column 5 and is centered. Column 4 of row 1
			// stays empty.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[1,5];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="(النموذج رقم:1)";

			// Rows 2 to 4 pair a location line in column 1 with a bold, centered heading merged
			// across columns 2–5. Row 3 has only the location part.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[2,1];
			objRange.Value2="محافظة " + cls_Static.sSchool_Province;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[2,2],objSheet1.Cells[2,5]]);
			objRange.MergeCells=true;
			objRange.Font.Bold=true;
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="بيان بالمداخيل الفعلية";
			
			// The location text is built by plain concatenation. If cls_Static.sSchool_Area is
			// empty, the fixed prefix is written on its own.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[3,1];
			objRange.Value2 =" قضاء " + cls_Static.sSchool_Area;

			// Row 4 writes the city as is, and the heading beside it joins the school year onto a
			// fixed prefix with an added space.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[4,1];
			objRange.Value2=cls_Static.sSchool_City;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[4,2],objSheet1.Cells[4,5]]);
			objRange.MergeCells=true;
			objRange.Font.Bold=true;
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2 = "للعام الدراسي " + " " + cls_Static.sSchoolYear;
			
			// Rows 7 to 9 hold fixed statement text. The school name and the school year are
			// repeated in bold, centered cells merged across columns 4–5 of rows 8 and 9.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[7,1];
			objRange.Value2="المرجع";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[7,2];
			objRange.Value2="السجل المالي في الثانوية.";

			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[8,1],objSheet1.Cells[8,3]]);
			objRange.MergeCells=true;
			objRange.Value2="نحن الموقعين أدناه، أعضاء اللجنة المالية في";
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[8,4],objSheet1.Cells[8,5]]);
			objRange.MergeCells=true;
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Font.Bold=true;
			objRange.Value2 = cls_Static.sSchoolName;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[9,1],objSheet1.Cells[9,3]]);
			objRange.MergeCells=true;
			objRange.Value2="نفيد وعلى مسؤوليتنا بأن مداخيل السنة المالية  ";
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[9,4],objSheet1.Cells[9,5]]);
			objRange.MergeCells=true;
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Font.Bold=true;
			objRange.Value2 = cls_Static.sSchoolYear;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[10,1],objSheet1.Cells[10,3]]);
			objRange.MergeCells=true;
			objRange.Value2="هي كما يلي:";

			// Row 10 opens the first bordered table: the carried-over balance label merged across
			// columns 1–4, with its amount in column 5. For this reason the border range further
			// down starts at row 10.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[10,1],objSheet1.Cells[10,4]]);
			objRange.MergeCells=true;
			objRange.Value2="الرصيد المدور عن السنة المالية السابقة";
			// The connection stays open for every query below. It is disposed once near the end,
			// or right away in the early-return branch.
			OleDbConnection myAccessConn=new OleDbConnection(cls_Static.sConStr);
			myAccessConn.Open();
			OleDbCommand myAccessCommand = myAccessConn.CreateCommand();
			string myAccessCommandtext="";
			// This query reads a single fixed CSADPT record. Each of its fields is either written
			// to the sheet now or copied into a local string, because the reader has to be closed
			// before the shared command can run the CSAKPT queries.
			myAccessCommandtext="SELECT ADPREV,ADSTC1,ADSTA1,ADSTF1,ADSTT1,ADSTC2,ADSTA2,ADSTF2,ADSTT2,ADSTC3,ADSTA3,ADSTF3,ADSTT3,ADSTC4,ADSTA4,ADSTF4,ADSTT4,ADBINT,ADHANO,ADMEHE,ADDOF1,ADDUF1,ADDOA1,ADDOF2,ADDUF2,ADDOA2,ADDOF3,ADDUF3,ADDOA3,ADDOF4,ADDUF4,ADDOA4,ADGTTL FROM CSADPT WHERE ADNUMB='0000000001'";
			myAccessCommand.CommandText=myAccessCommandtext;
			OleDbDataReader myAccessReader = myAccessCommand.ExecuteReader();
			// When no record matches, the method disposes its database objects and returns. The
			// workbook then holds only the header rows and stays open in Excel.
			if (!myAccessReader.Read())
			{
				myAccessReader.Dispose();
				myAccessCommand.Dispose();
				myAccessConn.Dispose();
				return;
			}
			// Each field is fetched by name, turned into a string and trimmed; a DBNull value
			// becomes an empty string this way. The amount is written only when
			// cls_Static.decValue gives a nonzero result, so a zero balance leaves the cell blank
			// instead of showing 0.00.
			string myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADPREV"))).ToString().Trim();
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[10,5];
				// This format adds thousands separators and two decimals, so 1234.5 shows as
				// 1,234.50. The per-level totals in column 5 below are written without it.
				objRange.NumberFormat="#,##0.00";
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			// Row 11 holds the headings of the enrolment table. Rows 12 to 15 follow, one per
			// school level, and each uses the field set whose suffix (1 to 4) matches its
			// position.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[11,1];
			objRange.Value2="مساهمات التسجيل";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[11,2];
			objRange.Value2="عدد التلاميذ";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[11,3];
			objRange.Value2="قيمة المساهمة";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[11,4];
			objRange.Value2="المصدر";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[11,5];
			objRange.Value2="القيمة";

			// Each level row fills four cells. Column 2 gets the ADSTCn count parsed with
			// cls_Static.iValue, column 3 the formatted ADSTAn amount, column 4 the ADSTFn text,
			// and column 5 the ADSTTn total. A numeric cell is skipped when its parsed value is
			// zero.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[12,1];
			objRange.Value2="الروضة";
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTC1"))).ToString().Trim();
			// The count passes through cls_Static.iValue twice, once for the zero test and once
			// for the value written. A count of 0 leaves column 2 blank.
			if(cls_Static.iValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[12,2];
				objRange.Value2=cls_Static.iValue(myReaderLine);
			}

			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTA1"))).ToString().Trim();
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[12,3];
				objRange.NumberFormat="#,##0.00";
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			// The ADSTFn text is written with no test, so an empty field puts an empty string into
			// column 4.
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTF1"))).ToString().Trim();
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[12,4];
			objRange.Value2=myReaderLine;
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTT1"))).ToString().Trim();;
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[12,5];
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			// Row 13 repeats the row-12 steps using the suffix-2 fields. Rows 14 and 15 do the
			// same with suffixes 3 and 4.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[13,1];
			objRange.Value2="الابتدائي";
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTC2"))).ToString().Trim();
			if(cls_Static.iValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[13,2];
				objRange.Value2=cls_Static.iValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTA2"))).ToString().Trim();
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[13,3];
				objRange.NumberFormat="#,##0.00";
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTF2"))).ToString().Trim();
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[13,4];
			objRange.Value2=myReaderLine;
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTT2"))).ToString().Trim();;
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[13,5];
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[14,1];
			objRange.Value2="المتوسط";
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTC3"))).ToString().Trim();
			if(cls_Static.iValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[14,2];
				objRange.Value2=cls_Static.iValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTA3"))).ToString().Trim();
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[14,3];
				objRange.NumberFormat="#,##0.00";
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTF3"))).ToString().Trim();
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[14,4];
			objRange.Value2=myReaderLine;
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTT3"))).ToString().Trim();;
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[14,5];
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[15,1];
			objRange.Value2="الثانوي";
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTC4"))).ToString().Trim();
			if(cls_Static.iValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[15,2];
				objRange.Value2=cls_Static.iValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTA4"))).ToString().Trim();
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[15,3];
				objRange.NumberFormat="#,##0.00";
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTF4"))).ToString().Trim();
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[15,4];
			objRange.Value2=myReaderLine;
			myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADSTT4"))).ToString().Trim();;
			if(cls_Static.decValue(myReaderLine)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[15,5];
				objRange.Value2=cls_Static.decValue(myReaderLine);
			}
			// These CSADPT values are kept as strings for later use. ADBINT, ADHANO and ADMEHE are
			// the fallback amounts for the three CSAKPT blocks of the first table. Each
			// Dooaf/Estll/Dooaa triple is the fallback source, use and amount for one of the four
			// blocks of the second table. ADGTTL is the grand total written at the end.
			string sBintosol=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADBINT"))).ToString().Trim();
			string sHanoutos=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADHANO"))).ToString().Trim();
			string sAhdaa=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADMEHE"))).ToString().Trim();

			string sDooaf1=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOF1"))).ToString().Trim();
			string sEstll1=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDUF1"))).ToString().Trim();
			string sDooaa1=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOA1"))).ToString().Trim();
			string sDooaf2=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOF2"))).ToString().Trim();
			string sEstll2=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDUF2"))).ToString().Trim();
			string sDooaa2=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOA2"))).ToString().Trim();
			string sDooaf3=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOF3"))).ToString().Trim();
			string sEstll3=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDUF3"))).ToString().Trim();
			string sDooaa3=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOA3"))).ToString().Trim();
			string sDooaf4=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOF4"))).ToString().Trim();
			string sEstll4=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDUF4"))).ToString().Trim();
			string sDooaa4=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADDOA4"))).ToString().Trim();
			string sTotoFa=(myAccessReader.GetValue(myAccessReader.GetOrdinal("ADGTTL"))).ToString().Trim();

			// The reader must be closed before ExecuteReader is called again on myAccessCommand,
			// because an OleDb connection allows only one open data reader at a time.
			myAccessReader.Close();
			// iRow is the running row cursor, starting on the first row after the four level rows.
			// Each block writes its label at iRow and leaves iRow on its last written row, so one
			// is added before the next block starts.
			int iRow=16;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
			objRange.MergeCells=true;
			objRange.Value2="فائدة مصرفية";
			// Every CSAKPT block has the same shape. The first record's AKAMTB fills column 5 of
			// the label row. Each further record moves iRow down one, merges columns 1–4 with no
			// label, and writes its amount. For example, with three records, rows 16, 17 and 18
			// hold amounts, iRow ends at 18, and the next label goes on row 19.
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000001' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			// Read returns false when no CSAKPT record has this key, which sends control to the
			// fallback branch.
			if ( myAccessReader.Read() ) 
			{
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				// The first Read already used up the first record, so this loop handles only the
				// later records, moving iRow down before each write.
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
					objRange.MergeCells=true;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}
			}
			else
			{
				// When the query returns no records, the label row takes the stored CSADPT amount
				// instead. iRow then stays on the label row, and the next block starts one row
				// lower.
				if(cls_Static.decValue(sBintosol)!=0) 
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sBintosol);
				}
			
			}
			myAccessReader.Close();
			iRow=iRow+1;

			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
			objRange.MergeCells=true;
			objRange.Value2="عائدات الحانوت المدرسي:";
			// The second block follows the same steps with its own AKAPNB key and falls back to
			// the stored ADHANO amount.
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000002' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			if ( myAccessReader.Read() ) 
			{
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
					objRange.MergeCells=true;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}
			}
			else
			{
				if(cls_Static.decValue(sHanoutos)!=0) 
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sHanoutos);
				}
			
			}
			myAccessReader.Close();
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
			objRange.MergeCells=true;
			objRange.Value2="هبات من الوزارة";
			// The third block uses the ADMEHE fallback and is the last block of the first table.
			// iRow is not advanced after it, so the border range below ends on its last row.
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000007' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			if ( myAccessReader.Read() ) 
			{
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
					objRange.MergeCells=true;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}
			}
			else
			{
				if(cls_Static.decValue(sAhdaa)!=0) 
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sAhdaa);
				}
			
			}
			myAccessReader.Close();
			// Bold and borders cover columns 1 to 5 from row 10 down to the third block's last
			// row, so the box grows with the number of CSAKPT records. After that, only columns
			// 2–5 are centered; the labels in column 1 keep the default alignment.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[10,1],objSheet1.Cells[iRow,5]]);
			objRange.Font.Bold=true;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[10,2],objSheet1.Cells[iRow,5]]);
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			// The two increments leave one blank row between the tables. The second table's
			// one-row heading then gets outer edges and vertical lines only, since it has no inner
			// horizontal line.
			iRow=iRow+1;
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
			objRange.MergeCells=true;
			objRange.Value2="تبرعات ومساهمات مالية اخرى";
						
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
			objRange.Value2="مصدرها";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
			objRange.Value2="وجهة الاستعمال";
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,4]]);
			objRange.Font.Bold=true;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			// iRow1 records the first data row of the second table. Its border range can only be
			// drawn after all four blocks have moved iRow, and it needs this starting row.
			iRow=iRow+1;
			int iRow1=iRow;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
			objRange.MergeCells=true;
			objRange.Value2="1=";
			// In the second table's blocks, each record puts AKDESC in column 3, AKTOBB in column
			// 4 and AKAMTB in column 5. The row label in merged columns 1–2 is written only on a
			// block's first row, and later rows merge those columns empty.
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000003' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			// When the query returns nothing, the stored ADDOF1, ADDUF1 and ADDOA1 values fill
			// columns 3 to 5 instead. Later blocks use the suffix that matches their position.
			if ( myAccessReader.Read() )
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)			
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				// Later records follow the first-record steps, except that the merged columns 1–2
				// stay empty.
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
					objRange.MergeCells=true;
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}	
			}
			else
			{
				// The fallback text cells are written even when they are empty, while the amount
				// is skipped when it parses to zero.
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				objRange.Value2=sDooaf1;
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=sEstll1;
				if(cls_Static.decValue(sDooaa1)!=0)			
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sDooaa1);
				}
			}
			myAccessReader.Close();
			iRow=iRow+1;

			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
			objRange.MergeCells=true;
			// The second block changes only its label, its AKAPNB key and its fallback suffix (2).
			// Its layout is the same as the first block's.
			objRange.Value2="2=";
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000004' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			if ( myAccessReader.Read() )
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)	
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
					objRange.MergeCells=true;
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}	
			}
			else
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				objRange.Value2=sDooaf2;
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=sEstll2;
				if(cls_Static.decValue(sDooaa2)!=0)			
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sDooaa2);
				}
			}
			myAccessReader.Close();

			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
			objRange.MergeCells=true;
			// The third and fourth blocks use their own labels, keys and fallback suffixes 3 and
			// 4, with the same steps. The fourth block leaves iRow on the table's last row.
			objRange.Value2="سلف واردة";
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000005' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			if ( myAccessReader.Read() )
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)	
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
					objRange.MergeCells=true;
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}	
			}
			else
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				objRange.Value2=sDooaf3;
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=sEstll3;
				if(cls_Static.decValue(sDooaa3)!=0)			
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sDooaa3);
				}
			}

			myAccessReader.Close();
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
			objRange.MergeCells=true;
			objRange.Value2="سلف مستردة";
			myAccessCommandtext="SELECT AKDATE,AKAMTB,AKDESC,AKTOBB FROM CSAKPT WHERE AKAPNB='0000000006' ORDER BY AKDATE";
			myAccessCommand.CommandText=myAccessCommandtext;
			myAccessReader = myAccessCommand.ExecuteReader();
			if ( myAccessReader.Read() )
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=myReaderLine;
				myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
				if(cls_Static.decValue(myReaderLine)!=0)	
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(myReaderLine);
				}
				while ( myAccessReader.Read() )
				{
					iRow=iRow+1;
					objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,1],objSheet1.Cells[iRow,2]]);
					objRange.MergeCells=true;
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKDESC"))).ToString().Trim();
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKTOBB"))).ToString().Trim();
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
					objRange.Value2=myReaderLine;
					myReaderLine=(myAccessReader.GetValue(myAccessReader.GetOrdinal("AKAMTB"))).ToString().Trim();
					if(cls_Static.decValue(myReaderLine)!=0)
					{
						objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
						objRange.Value2=cls_Static.decValue(myReaderLine);
					}
				}	
			}
			else
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
				objRange.Value2=sDooaf4;
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
				objRange.Value2=sEstll4;
				if(cls_Static.decValue(sDooaa4)!=0)			
				{
					objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
					objRange.Value2=cls_Static.decValue(sDooaa4);
				}
			}
			myAccessReader.Close();
			// Borders cover iRow1 down to the last written row across all five columns. Centering
			// is applied to the label columns 1–2 and the amount column 5; columns 3 and 4 keep
			// the default alignment.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow1,1],objSheet1.Cells[iRow,5]]);
			objRange.Font.Bold=true;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow1,1],objSheet1.Cells[iRow,2]]);
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow1,5],objSheet1.Cells[iRow,5]]);
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			// The total row shows the ADGTTL value stored in the CSADPT record. It is not summed
			// from the amounts written above.
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
			objRange.Value2="كامل المداخيل";
			if(cls_Static.decValue(sTotoFa)!=0)
			{
				objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,5];
				objRange.Value2=cls_Static.decValue(sTotoFa);
			}
			// Only columns 4 and 5 of the total row are bold and boxed.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,4],objSheet1.Cells[iRow,5]]);
			objRange.Font.Bold=true;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			objRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle=Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			// The next row repeats the same total as text: the label goes in column 1 and the text
			// in columns 2–5, merged.
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,1];
			objRange.Value2="المجموع بالأحرف:";
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[iRow,2],objSheet1.Cells[iRow,5]]);
			objRange.MergeCells=true;
			// The same ADGTTL string is passed to cls_Static.sGet_Tifkit and a fixed suffix is
			// appended. This text is written with no zero test, unlike the numeric total above it.
			string myAarkqam=cls_Static.sGet_Tifkit(sTotoFa)+" ل.ل";
			objRange.Value2=myAarkqam;
			// All database work ends here. The reader, command and connection are disposed before
			// the signature rows, which need only cls_Static values.
			myAccessReader.Dispose();
			myAccessCommand.Dispose();
			myAccessConn.Dispose();
			// Rows 2 through the text-total row get height 20, so this range depends on the final
			// iRow. The signature rows written below keep the default height.
			objRange=(Microsoft.Office.Interop.Excel.Range)(objSheet1.Range[objSheet1.Cells[2,1],objSheet1.Cells[iRow,5]]);
			objRange.RowHeight=20;
			
			// Three increments leave two blank rows before the role titles, which go in columns 1
			// to 4, centered. Column 5 has no signature.
			iRow=iRow+1;
			iRow=iRow+1;
			iRow=iRow+1;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,1];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="رئيس اللجنة المالية";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,2];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="امين الصندوق";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="أمين السر";
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2="محاسب المواد";
			
			// Two increments leave one blank row between each title and the name written under it.
			iRow=iRow+1;
			iRow=iRow+1;
			
			// Each name from cls_Static is centered in the same column as its title above, pairing
			// them by column index.
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,1];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2=cls_Static.sDirector;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,2];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2=cls_Static.sAmin_Sandouk;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,3];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2=cls_Static.sAmin_Sir;
			objRange=(Microsoft.Office.Interop.Excel.Range)objSheet1.Cells[iRow,4];
			objRange.HorizontalAlignment=XlHAlign.xlHAlignCenter;
			objRange.Value2=cls_Static.sMuhasib_Mawad;
		}

    }
    
}
