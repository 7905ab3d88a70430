/*
 * Edits the current year's expected revenue amounts in that year's database. Load fills the boxes,
 * formatted for display, from AJPREV in CSAJPT and from the CSALPT amounts, and bNACT00 holds off
 * recalculation until the end. The total box follows the other boxes, and a confirmed save writes
 * everything back as stored values along with the user and the date. The flag passed to the
 * constructor shows pnl02 and adds ALREGL and ALREGA to the save; the subclass passes true.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MelvoLio
{
	// Expected revenues of the parents' council: the single CSALPT row.
	public partial class frmRevenueFuture_MA : Form
	{
		/// <summary>
		/// True only while Load fills the boxes, so TextChanged does not recompute after each one;
		/// the total is computed once afterwards.
		/// </summary>
		private bool bNACT00;
		private bool b02;
		
		public frmRevenueFuture_MA() : this(false)
		{
		}
		/// <summary>
		/// Protected so that only a subclass can choose the variant with the two extra columns; the
		/// public constructor passes false.
		/// </summary>
		protected frmRevenueFuture_MA(bool pb02)
		{
			InitializeComponent();
			
			b02 = pb02;
			pnl02.Visible = b02;
			bNACT00 = false;
		}
		void frmRevenueFuture_MA_Load(object sender, EventArgs e)
		{
			BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
			butSave00.Image = MelvoLio.Properties.Resources.accept_icon;
			butCancel00.Image = MelvoLio.Properties.Resources.icon_No;
			pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;
			
			bNACT00 = true;
			
			OleDbConnection oOleDbConnection = new OleDbConnection(cls_Static.sConStr);
			oOleDbConnection.Open();
			OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
			// A missing row leaves the text empty, which displays as 0.00.
			oOleDbCommand.CommandText = "SELECT AJPREV FROM CSAJPT WHERE AJNUMB='0000000001'";
			OleDbDataReader oOleDbDataReader = oOleDbCommand.ExecuteReader();
			string sValue;
			if (oOleDbDataReader.Read()) sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJPREV")).ToString().Trim(); else sValue = "";
			oOleDbDataReader.Close();
			txtAJPREV.Text = cls_Static.sDecDispValue(sValue);
			
			oOleDbCommand.CommandText = "SELECT ALREGI,ALREGL,ALREGA,ALINTE,ALDONA,ALREFU,ALREOU FROM CSALPT WHERE ALNUMB='0000000001'";
			oOleDbDataReader = oOleDbCommand.ExecuteReader();
			// If the CSALPT row is missing, the boxes keep whatever text they already had.
			if (oOleDbDataReader.Read())
			{
				txtALREGI.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALREGI")).ToString().Trim());
				txtALREGL.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALREGL")).ToString().Trim());
				txtALREGA.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALREGA")).ToString().Trim());
				txtALINTE.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALINTE")).ToString().Trim());
				txtALDONA.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALDONA")).ToString().Trim());
				txtALREFU.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALREFU")).ToString().Trim());
				txtALREOU.Text = cls_Static.sDecDispValue(oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("ALREOU")).ToString().Trim());
			}
			oOleDbDataReader.Dispose();
			oOleDbCommand.Dispose();
			oOleDbConnection.Dispose();
			
			Refresh_ALGTTL();
			bNACT00 = false;
		}
		void butCancel00_Click(object sender, EventArgs e)
		{
			Close();
		}
		void txtALREGI_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_ALGTTL();
		}
		// as the ending balance of the parents' council carries it to the next year
		void Refresh_ALGTTL()
		{
			// Example: 1,000.00 from AJPREV plus 250.50, 0 and 49.50 gives 1,300.00; ALREFU,
			// ALREOU, ALREGL and ALREGA are not added.
			txtALGTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAJPREV.Text) + cls_Static.decValue(txtALREGI.Text) + cls_Static.decValue(txtALINTE.Text) + cls_Static.decValue(txtALDONA.Text));
		}
		
		void butSave00_Click(object sender, EventArgs e)
		{
			// Cancel returns with nothing saved and leaves the form open.
			if (MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			Save_Data00();
			Close();
		}
		void Save_Data00()
		{
			OleDbConnection oOleDbConnection = new OleDbConnection(cls_Static.sConStr);
			oOleDbConnection.Open();
			OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
			// OleDb binds ? markers by position, so parameters are added in the same order as the
			// columns, with the two b02 columns last in both; the WHERE clause is added only after
			// them.
			string sSqlString = "UPDATE CSALPT SET ALREGI=?,ALINTE=?,ALDONA=?,ALREFU=?,ALREOU=?,ALGTTL=?,ALUPDU=?,ALUPDD=?";
			oOleDbCommand.Parameters.AddWithValue("@ALREGI", cls_Static.sDecStoredValue(txtALREGI.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALINTE", cls_Static.sDecStoredValue(txtALINTE.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALDONA", cls_Static.sDecStoredValue(txtALDONA.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALREFU", cls_Static.sDecStoredValue(txtALREFU.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALREOU", cls_Static.sDecStoredValue(txtALREOU.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALGTTL", cls_Static.sDecStoredValue(txtALGTTL.Text));
			oOleDbCommand.Parameters.AddWithValue("@ALUPDU", cls_Static.sBBUSER ?? "");
			// The update date is stored as eight-digit year, month and day text.
			oOleDbCommand.Parameters.AddWithValue("@ALUPDD", DateTime.Now.ToString("yyyyMMdd"));
			if (b02)
			{
				sSqlString += ",ALREGL=?,ALREGA=?";
				oOleDbCommand.Parameters.AddWithValue("@ALREGL", cls_Static.sDecStoredValue(txtALREGL.Text));
				oOleDbCommand.Parameters.AddWithValue("@ALREGA", cls_Static.sDecStoredValue(txtALREGA.Text));
			}
			// Updates only the fixed row; if that row does not exist, nothing is written and no
			// error is raised.
			oOleDbCommand.CommandText = sSqlString + " WHERE ALNUMB='0000000001'";
			oOleDbCommand.ExecuteNonQuery();
			oOleDbCommand.Dispose();
			oOleDbConnection.Dispose();
		}
	}
	
	// School 2060 also expects the registration arrears and the afternoon shift's registrations.
	public class frmRevenueFuture_MA_02 : frmRevenueFuture_MA
	{
		public frmRevenueFuture_MA_02() : base(true)
		{
			// Gives the subclass its own form name, distinct from the base form's name.
			Name = "frmRevenueFuture_MA_02";
		}
	}
}
