/*
 * Edits one revenue record of table CSAJPT, keyed by AJNUMB "0000000001", in the current-year
 * database. On load the form reads that row into its boxes, decides from the previous-year
 * database whether the carried-over balance box can be edited, and recomputes every derived total.
 * While the user types, TextChanged handlers push changes through a chain of Refresh_ methods,
 * from the row totals up to the grand total. Load and all handlers share the bNACT00 flag, which
 * mutes that chain while the boxes are being filled. Saving builds one INSERT or UPDATE from the
 * boxes, chosen by whether sAJNUMB00 still holds the key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoLio
{
	public class frmRevenues_MA : Form
	{
		/// <summary>
		/// Key of the CSAJPT row being edited; Load empties it when no row with that key exists,
		/// and Save_Data00 then inserts instead of updating.
		/// </summary>
		private string sAJNUMB00;
		/// <summary>
		/// True while Load fills the boxes; every TextChanged handler returns at once while it is
		/// set, so the totals are computed once, in order, at the end of Load rather than on each
		/// assignment.
		/// </summary>
		private bool bNACT00;
		
		public frmRevenues_MA()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Must run after InitializeComponent, because it touches the panels that method
			// creates.
			Initialize_User();
		}
		private void Initialize_User()
		{
			// Exactly one of the two panels is disabled. Rows 1 and 2 sit in pnlPreliminary and
			// row 4 in pnlSecondary; row 3 and the other boxes lie directly on pnl00, so they stay
			// enabled either way.
			if (cls_Static.iSN < 2000) pnlSecondary.Enabled = false; else pnlPreliminary.Enabled = false;
			// The only key this form reads or writes.
			sAJNUMB00 = "0000000001";
			bNACT00 = false;
		}
		void frmRevenues_MA_Load(object sender, EventArgs e)
		{
			BackgroundImage = MelvoLio.Properties.Resources.New_Pic01;
			butSave00.Image = MelvoLio.Properties.Resources.accept_icon;
			butCancel00.Image = MelvoLio.Properties.Resources.icon_No;
			pnlBottom.BackgroundImage = MelvoLio.Properties.Resources.frm_Bottom;
			
			// Set before any box is filled, so the assignments below don't trigger partial
			// recomputation.
			bNACT00 = true;
			
			// With no previous-year reference, the carried-over balance is typed by hand.
			if (cls_Static.sABNUMB_Prev.Length == 0)
			{
				txtAJPREV.ReadOnly = false;
				txtAJPREV.BackColor = SystemColors.Window;
			}
			else
			{
				// Only the lock state of txtAJPREV depends on the previous-year database; its text
				// is filled later from the current-year row.
				if (cls_Static.bTable_Exist(cls_Static.sConStr_PrevYear, "CSAJPT"))
				{
					OleDbConnection oOleDbConnectionPrev = new OleDbConnection(cls_Static.sConStr_PrevYear);
					oOleDbConnectionPrev.Open();
					OleDbCommand oOleDbCommandPrev = oOleDbConnectionPrev.CreateCommand();
					string sSqlString = "SELECT AJPREV FROM CSAJPT WHERE AJNUMB='" + sAJNUMB00 + "'";
					oOleDbCommandPrev.CommandText = sSqlString;
					OleDbDataReader oOleDbDataReader = oOleDbCommandPrev.ExecuteReader();
					string sValue;
					// A missing row leaves sValue empty, and it is passed to decValue like any
					// other value.
					if (oOleDbDataReader.Read()) sValue = oOleDbDataReader.GetValue(oOleDbDataReader.GetOrdinal("AJPREV")).ToString().Trim(); else sValue = "";
					oOleDbDataReader.Close();
					oOleDbDataReader.Dispose();
					oOleDbCommandPrev.Dispose();
					oOleDbConnectionPrev.Dispose();

					// A zero previous-year balance leaves the box editable; any non-zero value
					// locks it and colours it Khaki.
					if (cls_Static.decValue(sValue) == 0)
					{
						txtAJPREV.ReadOnly = false;
						txtAJPREV.BackColor = SystemColors.Window;
					}
					else
					{
						txtAJPREV.ReadOnly = true;
						txtAJPREV.BackColor = Color.Khaki;
					}
				}
				else
				{
					txtAJPREV.ReadOnly = false;
					txtAJPREV.BackColor = SystemColors.Window;
				}
			}
			
			OleDbConnection oOleDbConnection = new OleDbConnection(cls_Static.sConStr);
			oOleDbConnection.Open();
			OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
			string sSqlString0 = "SELECT AJPREV,AJSTC1,AJSTA1,AJSTF1,AJSTC2,AJSTA2,AJSTF2,AJSTC3,AJSTA3,AJSTF3,AJSTC4,AJSTA4,AJSTF4,AJBINT,AJMEHE,AJDOF1,AJDUF1,AJDOA1,AJDOF2,AJDUF2,AJDOA2 FROM CSAJPT WHERE AJNUMB='" + sAJNUMB00 + "'";
			oOleDbCommand.CommandText = sSqlString0;
			OleDbDataReader oOleDbDataReader0 = oOleDbCommand.ExecuteReader();
			// If no row exists, the boxes keep their designer values and the else below empties
			// sAJNUMB00, which makes the next save an INSERT.
			if (oOleDbDataReader0.Read())
			{
				string sValue;
				
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJPREV")).ToString().Trim();
				txtAJPREV.Text = cls_Static.sDecDispValue(sValue);
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTC1")).ToString().Trim();
				// The "####" format prints nothing for zero, so a stored count of 0 shows as an
				// empty box; saving writes it back with "###0", giving "0".
				txtAJSTC1.Text = cls_Static.iValue(sValue).ToString("####");
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTA1")).ToString().Trim();
				txtAJSTA1.Text = cls_Static.sDecDispValue(sValue);
				// Free-text source fields are copied with only trimming, while amounts go through
				// sDecDispValue.
				txtAJSTF1.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTF1")).ToString().Trim();
				
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTC2")).ToString().Trim();
				txtAJSTC2.Text = cls_Static.iValue(sValue).ToString("####");
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTA2")).ToString().Trim();
				txtAJSTA2.Text = cls_Static.sDecDispValue(sValue);
				txtAJSTF2.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTF2")).ToString().Trim();
				
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTC3")).ToString().Trim();
				txtAJSTC3.Text = cls_Static.iValue(sValue).ToString("####");
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTA3")).ToString().Trim();
				txtAJSTA3.Text = cls_Static.sDecDispValue(sValue);
				txtAJSTF3.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTF3")).ToString().Trim();
				
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTC4")).ToString().Trim();
				txtAJSTC4.Text = cls_Static.iValue(sValue).ToString("####");
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTA4")).ToString().Trim();
				txtAJSTA4.Text = cls_Static.sDecDispValue(sValue);
				txtAJSTF4.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJSTF4")).ToString().Trim();

				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJBINT")).ToString().Trim();
				txtAJBINT.Text = cls_Static.sDecDispValue(sValue);
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJMEHE")).ToString().Trim();
				txtAJMEHE.Text = cls_Static.sDecDispValue(sValue);

				txtAJDOF1.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDOF1")).ToString().Trim();
				txtAJDUF1.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDUF1")).ToString().Trim();
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDOA1")).ToString().Trim();
				txtAJDOA1.Text = cls_Static.sDecDispValue(sValue);
				
				txtAJDOF2.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDOF2")).ToString().Trim();
				txtAJDUF2.Text = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDUF2")).ToString().Trim();
				sValue = oOleDbDataReader0.GetValue(oOleDbDataReader0.GetOrdinal("AJDOA2")).ToString().Trim();
				txtAJDOA2.Text = cls_Static.sDecDispValue(sValue);
			}
			else sAJNUMB00 = "";
			oOleDbDataReader0.Dispose();
			oOleDbCommand.Dispose();
			oOleDbConnection.Dispose();
			
			// Handlers are muted here, so every total is rebuilt explicitly in dependency order:
			// the four row totals first, then the fees and donations totals, then the grand total,
			// which reads both. Moving Refresh_AJGTTL earlier would leave it summing stale text.
			Refresh_AJSTT1();
			Refresh_AJSTT2();
			Refresh_AJSTT3();
			Refresh_AJSTT4();
			Refresh_AJRTTL();
			Refresh_AJDTTL();
			Refresh_AJGTTL();
			// From here on, edits propagate through the handlers.
			bNACT00 = false;
		}
		void butCancel00_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Fires for txtAJPREV, which feeds only the grand total.
		/// </summary>
		void txtADPREV_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJGTTL();
		}
		/// <summary>
		/// Wired to both the count box and the amount box of row 1, since either one changes the
		/// row total; rows 2 to 4 follow the same pattern.
		/// </summary>
		void txtADSTC1_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJSTT1();
		}
		void txtADSTC2_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJSTT2();
		}
		void txtADSTC3_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJSTT3();
		}
		void txtADSTC4_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJSTT4();
		}
		/// <summary>
		/// Wired to all four row-total boxes. Because those are read-only, this fires only when a
		/// Refresh_AJSTTn writes them, and it continues the chain to the fees total and then,
		/// through txtADRTTL_TextChanged, to the grand total.
		/// </summary>
		void txtADSTT1_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJRTTL();
		}
		/// <summary>
		/// Wired to both txtAJBINT and txtAJMEHE, the two amounts added into the fees total
		/// alongside the row totals.
		/// </summary>
		void txtADBINT_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJRTTL();
		}
		void txtADHANO_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJRTTL();
		}
		void txtADRTTL_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJGTTL();
		}
		/// <summary>
		/// Wired to both donation amounts; their sum goes into txtAJDTTL, whose own handler then
		/// updates the grand total.
		/// </summary>
		void txtADDOA1_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJDTTL();
		}
		void txtADDTTL_TextChanged(object sender, EventArgs e)
		{
			if (bNACT00) return;
			Refresh_AJGTTL();
		}
		/// <summary>
		/// A row total is count times amount: a count of 25 and an amount of 1500 give 37500, which
		/// sDecDispValue then formats. The count is cast to decimal so the product is computed in
		/// decimal.
		/// </summary>
		void Refresh_AJSTT1()
		{
			txtAJSTT1.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtAJSTC1.Text) * cls_Static.decValue(txtAJSTA1.Text));
		}
		void Refresh_AJSTT2()
		{
			txtAJSTT2.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtAJSTC2.Text) * cls_Static.decValue(txtAJSTA2.Text));
		}
		void Refresh_AJSTT3()
		{
			txtAJSTT3.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtAJSTC3.Text) * cls_Static.decValue(txtAJSTA3.Text));
		}
		void Refresh_AJSTT4()
		{
			txtAJSTT4.Text = cls_Static.sDecDispValue((decimal)cls_Static.iValue(txtAJSTC4.Text) * cls_Static.decValue(txtAJSTA4.Text));
		}
		/// <summary>
		/// The fees total is the four row totals plus txtAJBINT and txtAJMEHE, each parsed back
		/// from its display text. For example, row totals of 37500, 20000, 0 and 0 with 500 and
		/// 1000 give 59000.
		/// </summary>
		void Refresh_AJRTTL()
		{
			txtAJRTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAJSTT1.Text) + cls_Static.decValue(txtAJSTT2.Text) + cls_Static.decValue(txtAJSTT3.Text) + cls_Static.decValue(txtAJSTT4.Text) + cls_Static.decValue(txtAJBINT.Text) + cls_Static.decValue(txtAJMEHE.Text));
		}
		void Refresh_AJDTTL()
		{
			// The donations total is the sum of the two donation amounts.
			txtAJDTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAJDOA1.Text) + cls_Static.decValue(txtAJDOA2.Text));
		}
		void Refresh_AJGTTL()
		{
			// The grand total adds the carried-over balance, the fees total and the donations
			// total; with 2000, 59000 and 3000 it shows 64000.
			txtAJGTTL.Text = cls_Static.sDecDispValue(cls_Static.decValue(txtAJPREV.Text) + cls_Static.decValue(txtAJRTTL.Text) + cls_Static.decValue(txtAJDTTL.Text));
		}
		
		void butSave00_Click(object sender, EventArgs e)
		{
			// Cancel, or closing the message box, leaves the form open with nothing written.
			if (MessageBox.Show("Confirm ? ", "حفظ", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			Save_Data00();
			Close();
		}
		/// <summary>
		/// Writes every box, including the derived totals as displayed, in one statement on a
		/// connection that is opened and disposed here.
		/// </summary>
		void Save_Data00()
		{
			OleDbConnection oOleDbConnection = new OleDbConnection(cls_Static.sConStr);
			oOleDbConnection.Open();
			OleDbCommand oOleDbCommand = oOleDbConnection.CreateCommand();
			string sSqlString;
			// An empty key means Load found no row, so a new one is inserted with the fixed key
			// "0000000001". An insert fills the creation user and date and leaves the update user
			// and date empty, while an update sets only the update user and date. Dates are
			// written as yyyyMMdd text.
			if (sAJNUMB00.Length == 0)
				sSqlString = "INSERT INTO CSAJPT (AJNUMB,AJPREV,AJSTC1,AJSTA1,AJSTF1,AJSTT1,AJSTC2,AJSTA2,AJSTF2,AJSTT2,AJSTC3,AJSTA3,AJSTF3,AJSTT3,AJSTC4,AJSTA4,AJSTF4,AJSTT4,AJBINT,AJMEHE,AJRTTL,AJDOF1,AJDUF1,AJDOA1,AJDOF2,AJDUF2,AJDOA2,AJDTTL,AJGTTL,AJUPDU,AJUPDD,AJCRTU,AJCRTD) VALUES('0000000001','" + cls_Static.sDecStoredValue(txtAJPREV.Text) + "','" + cls_Static.iValue(txtAJSTC1.Text).ToString("###0") + "','" + cls_Static.sDecStoredValue(txtAJSTA1.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJSTF1.Text) + "','" + cls_Static.sDecStoredValue(txtAJSTT1.Text) + "','" + cls_Static.iValue(txtAJSTC2.Text).ToString("###0") + "','" + cls_Static.sDecStoredValue(txtAJSTA2.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJSTF2.Text) + "','" + cls_Static.sDecStoredValue(txtAJSTT2.Text) + "','" + cls_Static.iValue(txtAJSTC3.Text).ToString("###0") + "','" + cls_Static.sDecStoredValue(txtAJSTA3.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJSTF3.Text) + "','" + cls_Static.sDecStoredValue(txtAJSTT3.Text) + "','" + cls_Static.iValue(txtAJSTC4.Text).ToString("###0") + "','" + cls_Static.sDecStoredValue(txtAJSTA4.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJSTF4.Text) + "','" + cls_Static.sDecStoredValue(txtAJSTT4.Text) + "','" + cls_Static.sDecStoredValue(txtAJBINT.Text) + "','" + cls_Static.sDecStoredValue(txtAJMEHE.Text) + "','" + cls_Static.sDecStoredValue(txtAJRTTL.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJDOF1.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJDUF1.Text) + "','" + cls_Static.sDecStoredValue(txtAJDOA1.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJDOF2.Text) + "','" + cls_Static.sGet_sStrSQL(txtAJDUF2.Text) + "','" + cls_Static.sDecStoredValue(txtAJDOA2.Text) + "','" + cls_Static.sDecStoredValue(txtAJDTTL.Text) + "','" + cls_Static.sDecStoredValue(txtAJGTTL.Text) + "','','','" + cls_Static.sGet_sStrSQL(cls_Static.sBBUSER) + "','" + DateTime.Now.ToString("yyyyMMdd") + "')";
			else
				sSqlString = "UPDATE CSAJPT SET AJPREV='" + cls_Static.sDecStoredValue(txtAJPREV.Text) + "',AJSTC1='" + cls_Static.iValue(txtAJSTC1.Text).ToString("###0") + "',AJSTA1='" + cls_Static.sDecStoredValue(txtAJSTA1.Text) + "',AJSTF1='" + cls_Static.sGet_sStrSQL(txtAJSTF1.Text) + "',AJSTT1='" + cls_Static.sDecStoredValue(txtAJSTT1.Text) + "',AJSTC2='" + cls_Static.iValue(txtAJSTC2.Text).ToString("###0") + "',AJSTA2='" + cls_Static.sDecStoredValue(txtAJSTA2.Text) + "',AJSTF2='" + cls_Static.sGet_sStrSQL(txtAJSTF2.Text) + "',AJSTT2='" + cls_Static.sDecStoredValue(txtAJSTT2.Text) + "',AJSTC3='" + cls_Static.iValue(txtAJSTC3.Text).ToString("###0") + "',AJSTA3='" + cls_Static.sDecStoredValue(txtAJSTA3.Text) + "',AJSTF3='" + cls_Static.sGet_sStrSQL(txtAJSTF3.Text) + "',AJSTT3='" + cls_Static.sDecStoredValue(txtAJSTT3.Text) + "',AJSTC4='" + cls_Static.iValue(txtAJSTC4.Text).ToString("###0") + "',AJSTA4='" + cls_Static.sDecStoredValue(txtAJSTA4.Text) + "',AJSTF4='" + cls_Static.sGet_sStrSQL(txtAJSTF4.Text) + "',AJSTT4='" + cls_Static.sDecStoredValue(txtAJSTT4.Text) + "',AJMEHE='" + cls_Static.sDecStoredValue(txtAJMEHE.Text) + "',AJBINT='" + cls_Static.sDecStoredValue(txtAJBINT.Text) + "',AJRTTL='" + cls_Static.sDecStoredValue(txtAJRTTL.Text) + "',AJDOF1='" + cls_Static.sGet_sStrSQL(txtAJDOF1.Text) + "',AJDUF1='" + cls_Static.sGet_sStrSQL(txtAJDUF1.Text) + "',AJDOA1='" + cls_Static.sDecStoredValue(txtAJDOA1.Text) + "',AJDOF2='" + cls_Static.sGet_sStrSQL(txtAJDOF2.Text) + "',AJDUF2='" + cls_Static.sGet_sStrSQL(txtAJDUF2.Text) + "',AJDOA2='" + cls_Static.sDecStoredValue(txtAJDOA2.Text) + "',AJDTTL='" + cls_Static.sDecStoredValue(txtAJDTTL.Text) + "',AJGTTL='" + cls_Static.sDecStoredValue(txtAJGTTL.Text) + "',AJUPDU='" + cls_Static.sGet_sStrSQL(cls_Static.sBBUSER) + "',AJUPDD='" + DateTime.Now.ToString("yyyyMMdd") + "' WHERE AJNUMB='" + sAJNUMB00 + "'";
			oOleDbCommand.CommandText = sSqlString;
			oOleDbCommand.ExecuteNonQuery();
			oOleDbCommand.Dispose();
			oOleDbConnection.Dispose();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container only on an explicit dispose, then lets the base form
			// release its own resources.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MelvoLio.frmRevenues_MA));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtAJSTC1 = new CSSControls.TextN();
			this.txtAJSTC2 = new CSSControls.TextN();
			this.txtAJSTC3 = new CSSControls.TextN();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtAJSTA1 = new CSSControls.TextN();
			this.txtAJSTA2 = new CSSControls.TextN();
			this.txtAJSTA3 = new CSSControls.TextN();
			this.txtAJSTT1 = new System.Windows.Forms.TextBox();
			this.txtAJSTT2 = new System.Windows.Forms.TextBox();
			this.txtAJSTT3 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtAJSTA4 = new CSSControls.TextN();
			this.label9 = new System.Windows.Forms.Label();
			this.txtAJSTC4 = new CSSControls.TextN();
			this.txtAJSTT4 = new System.Windows.Forms.TextBox();
			this.txtAJBINT = new CSSControls.TextN();
			this.txtAJRTTL = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtAJDOF1 = new System.Windows.Forms.TextBox();
			this.txtAJDUF1 = new System.Windows.Forms.TextBox();
			this.txtAJDOA1 = new CSSControls.TextN();
			this.txtAJDOA2 = new CSSControls.TextN();
			this.txtAJDUF2 = new System.Windows.Forms.TextBox();
			this.txtAJDOF2 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtAJPREV = new System.Windows.Forms.TextBox();
			this.butSave00 = new System.Windows.Forms.Button();
			this.butCancel00 = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtAJDTTL = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtAJGTTL = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtAJSTF1 = new System.Windows.Forms.TextBox();
			this.txtAJSTF2 = new System.Windows.Forms.TextBox();
			this.txtAJSTF4 = new System.Windows.Forms.TextBox();
			this.txtAJSTF3 = new System.Windows.Forms.TextBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnl00 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.txtAJMEHE = new CSSControls.TextN();
			this.pnlPreliminary = new System.Windows.Forms.Panel();
			this.pnlSecondary = new System.Windows.Forms.Panel();
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.pnlBottom.SuspendLayout();
			this.pnl00.SuspendLayout();
			this.pnlPreliminary.SuspendLayout();
			this.pnlSecondary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label1.Location = new System.Drawing.Point(187, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(439, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "مساهمات التسجيل";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label2.Location = new System.Drawing.Point(530, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "عدد التلاميذ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label3.Location = new System.Drawing.Point(373, 82);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(157, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "قيمة المساهمة";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label5.Location = new System.Drawing.Point(7, 82);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(181, 23);
			this.label5.TabIndex = 4;
			this.label5.Text = "المجموع";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtAJSTC1
			// 
			this.txtAJSTC1.InputType = CSSControls.TextN.NumericType.Integer;
			this.txtAJSTC1.Location = new System.Drawing.Point(523, 0);
			this.txtAJSTC1.MaxLength = 15;
			this.txtAJSTC1.Name = "txtAJSTC1";
			this.txtAJSTC1.Size = new System.Drawing.Size(96, 20);
			this.txtAJSTC1.TabIndex = 0;
			this.txtAJSTC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTC1.TextChanged += new System.EventHandler(this.txtADSTC1_TextChanged);
			// 
			// txtAJSTC2
			// 
			this.txtAJSTC2.InputType = CSSControls.TextN.NumericType.Integer;
			this.txtAJSTC2.Location = new System.Drawing.Point(523, 20);
			this.txtAJSTC2.MaxLength = 15;
			this.txtAJSTC2.Name = "txtAJSTC2";
			this.txtAJSTC2.Size = new System.Drawing.Size(96, 20);
			this.txtAJSTC2.TabIndex = 3;
			this.txtAJSTC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTC2.TextChanged += new System.EventHandler(this.txtADSTC2_TextChanged);
			// 
			// txtAJSTC3
			// 
			this.txtAJSTC3.InputType = CSSControls.TextN.NumericType.Integer;
			this.txtAJSTC3.Location = new System.Drawing.Point(530, 145);
			this.txtAJSTC3.MaxLength = 15;
			this.txtAJSTC3.Name = "txtAJSTC3";
			this.txtAJSTC3.Size = new System.Drawing.Size(96, 20);
			this.txtAJSTC3.TabIndex = 6;
			this.txtAJSTC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTC3.TextChanged += new System.EventHandler(this.txtADSTC3_TextChanged);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label6.Location = new System.Drawing.Point(620, 0);
			this.label6.Name = "label6";
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label6.Size = new System.Drawing.Size(155, 20);
			this.label6.TabIndex = 8;
			this.label6.Text = "الروضة:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label7.Location = new System.Drawing.Point(620, 20);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label7.Size = new System.Drawing.Size(155, 20);
			this.label7.TabIndex = 9;
			this.label7.Text = "الابتدائي";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label8.Location = new System.Drawing.Point(627, 145);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label8.Size = new System.Drawing.Size(155, 20);
			this.label8.TabIndex = 10;
			this.label8.Text = "المتوسط:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJSTA1
			// 
			this.txtAJSTA1.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJSTA1.Location = new System.Drawing.Point(366, 0);
			this.txtAJSTA1.MaxLength = 15;
			this.txtAJSTA1.Name = "txtAJSTA1";
			this.txtAJSTA1.Size = new System.Drawing.Size(157, 20);
			this.txtAJSTA1.TabIndex = 1;
			this.txtAJSTA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTA1.TextChanged += new System.EventHandler(this.txtADSTC1_TextChanged);
			// 
			// txtAJSTA2
			// 
			this.txtAJSTA2.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJSTA2.Location = new System.Drawing.Point(366, 20);
			this.txtAJSTA2.MaxLength = 15;
			this.txtAJSTA2.Name = "txtAJSTA2";
			this.txtAJSTA2.Size = new System.Drawing.Size(157, 20);
			this.txtAJSTA2.TabIndex = 4;
			this.txtAJSTA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTA2.TextChanged += new System.EventHandler(this.txtADSTC2_TextChanged);
			// 
			// txtAJSTA3
			// 
			this.txtAJSTA3.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJSTA3.Location = new System.Drawing.Point(373, 145);
			this.txtAJSTA3.MaxLength = 15;
			this.txtAJSTA3.Name = "txtAJSTA3";
			this.txtAJSTA3.Size = new System.Drawing.Size(157, 20);
			this.txtAJSTA3.TabIndex = 7;
			this.txtAJSTA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTA3.TextChanged += new System.EventHandler(this.txtADSTC3_TextChanged);
			// 
			// txtAJSTT1
			// 
			this.txtAJSTT1.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJSTT1.Location = new System.Drawing.Point(0, 0);
			this.txtAJSTT1.Name = "txtAJSTT1";
			this.txtAJSTT1.ReadOnly = true;
			this.txtAJSTT1.Size = new System.Drawing.Size(181, 20);
			this.txtAJSTT1.TabIndex = 15;
			this.txtAJSTT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTT1.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
			// 
			// txtAJSTT2
			// 
			this.txtAJSTT2.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJSTT2.Location = new System.Drawing.Point(0, 20);
			this.txtAJSTT2.Name = "txtAJSTT2";
			this.txtAJSTT2.ReadOnly = true;
			this.txtAJSTT2.Size = new System.Drawing.Size(181, 20);
			this.txtAJSTT2.TabIndex = 16;
			this.txtAJSTT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTT2.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
			// 
			// txtAJSTT3
			// 
			this.txtAJSTT3.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJSTT3.Location = new System.Drawing.Point(7, 145);
			this.txtAJSTT3.Name = "txtAJSTT3";
			this.txtAJSTT3.ReadOnly = true;
			this.txtAJSTT3.Size = new System.Drawing.Size(181, 20);
			this.txtAJSTT3.TabIndex = 17;
			this.txtAJSTT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTT3.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label4.Location = new System.Drawing.Point(188, 185);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label4.Size = new System.Drawing.Size(185, 20);
			this.label4.TabIndex = 18;
			this.label4.Text = "فائدة مصرفية";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJSTA4
			// 
			this.txtAJSTA4.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJSTA4.Location = new System.Drawing.Point(366, 0);
			this.txtAJSTA4.MaxLength = 15;
			this.txtAJSTA4.Name = "txtAJSTA4";
			this.txtAJSTA4.Size = new System.Drawing.Size(157, 20);
			this.txtAJSTA4.TabIndex = 10;
			this.txtAJSTA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTA4.TextChanged += new System.EventHandler(this.txtADSTC4_TextChanged);
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label9.Location = new System.Drawing.Point(620, 0);
			this.label9.Name = "label9";
			this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label9.Size = new System.Drawing.Size(155, 20);
			this.label9.TabIndex = 20;
			this.label9.Text = "الثانوي";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJSTC4
			// 
			this.txtAJSTC4.InputType = CSSControls.TextN.NumericType.Integer;
			this.txtAJSTC4.Location = new System.Drawing.Point(523, 0);
			this.txtAJSTC4.MaxLength = 15;
			this.txtAJSTC4.Name = "txtAJSTC4";
			this.txtAJSTC4.Size = new System.Drawing.Size(96, 20);
			this.txtAJSTC4.TabIndex = 9;
			this.txtAJSTC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTC4.TextChanged += new System.EventHandler(this.txtADSTC4_TextChanged);
			// 
			// txtAJSTT4
			// 
			this.txtAJSTT4.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJSTT4.Location = new System.Drawing.Point(0, 0);
			this.txtAJSTT4.Name = "txtAJSTT4";
			this.txtAJSTT4.ReadOnly = true;
			this.txtAJSTT4.Size = new System.Drawing.Size(181, 20);
			this.txtAJSTT4.TabIndex = 22;
			this.txtAJSTT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJSTT4.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
			// 
			// txtAJBINT
			// 
			this.txtAJBINT.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJBINT.Location = new System.Drawing.Point(7, 185);
			this.txtAJBINT.MaxLength = 15;
			this.txtAJBINT.Name = "txtAJBINT";
			this.txtAJBINT.Size = new System.Drawing.Size(181, 20);
			this.txtAJBINT.TabIndex = 12;
			this.txtAJBINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJBINT.TextChanged += new System.EventHandler(this.txtADBINT_TextChanged);
			// 
			// txtAJRTTL
			// 
			this.txtAJRTTL.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJRTTL.Location = new System.Drawing.Point(7, 223);
			this.txtAJRTTL.Name = "txtAJRTTL";
			this.txtAJRTTL.ReadOnly = true;
			this.txtAJRTTL.Size = new System.Drawing.Size(181, 20);
			this.txtAJRTTL.TabIndex = 25;
			this.txtAJRTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJRTTL.TextChanged += new System.EventHandler(this.txtADRTTL_TextChanged);
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label11.Location = new System.Drawing.Point(187, 255);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(439, 23);
			this.label11.TabIndex = 26;
			this.label11.Text = "تبرعات ومساهمات مالية اخرى";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label12.Location = new System.Drawing.Point(378, 278);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(248, 23);
			this.label12.TabIndex = 27;
			this.label12.Text = "مصدرها";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label13.Location = new System.Drawing.Point(187, 278);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(191, 23);
			this.label13.TabIndex = 28;
			this.label13.Text = "وجهة الاستعمال";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label14.Location = new System.Drawing.Point(7, 278);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(179, 23);
			this.label14.TabIndex = 29;
			this.label14.Text = "القيمة";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label15.Location = new System.Drawing.Point(627, 321);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(155, 20);
			this.label15.TabIndex = 31;
			this.label15.Text = "2";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label16.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label16.Location = new System.Drawing.Point(627, 301);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(155, 20);
			this.label16.TabIndex = 30;
			this.label16.Text = "1";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAJDOF1
			// 
			this.txtAJDOF1.Location = new System.Drawing.Point(378, 301);
			this.txtAJDOF1.MaxLength = 100;
			this.txtAJDOF1.Name = "txtAJDOF1";
			this.txtAJDOF1.Size = new System.Drawing.Size(248, 20);
			this.txtAJDOF1.TabIndex = 14;
			this.txtAJDOF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJDUF1
			// 
			this.txtAJDUF1.Location = new System.Drawing.Point(187, 301);
			this.txtAJDUF1.MaxLength = 100;
			this.txtAJDUF1.Name = "txtAJDUF1";
			this.txtAJDUF1.Size = new System.Drawing.Size(191, 20);
			this.txtAJDUF1.TabIndex = 15;
			this.txtAJDUF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJDOA1
			// 
			this.txtAJDOA1.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJDOA1.Location = new System.Drawing.Point(7, 301);
			this.txtAJDOA1.MaxLength = 15;
			this.txtAJDOA1.Name = "txtAJDOA1";
			this.txtAJDOA1.Size = new System.Drawing.Size(179, 20);
			this.txtAJDOA1.TabIndex = 16;
			this.txtAJDOA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJDOA1.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
			// 
			// txtAJDOA2
			// 
			this.txtAJDOA2.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJDOA2.Location = new System.Drawing.Point(7, 321);
			this.txtAJDOA2.MaxLength = 15;
			this.txtAJDOA2.Name = "txtAJDOA2";
			this.txtAJDOA2.Size = new System.Drawing.Size(179, 20);
			this.txtAJDOA2.TabIndex = 19;
			this.txtAJDOA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJDOA2.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
			// 
			// txtAJDUF2
			// 
			this.txtAJDUF2.Location = new System.Drawing.Point(187, 321);
			this.txtAJDUF2.MaxLength = 100;
			this.txtAJDUF2.Name = "txtAJDUF2";
			this.txtAJDUF2.Size = new System.Drawing.Size(191, 20);
			this.txtAJDUF2.TabIndex = 18;
			this.txtAJDUF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJDOF2
			// 
			this.txtAJDOF2.Location = new System.Drawing.Point(378, 321);
			this.txtAJDOF2.MaxLength = 100;
			this.txtAJDOF2.Name = "txtAJDOF2";
			this.txtAJDOF2.Size = new System.Drawing.Size(248, 20);
			this.txtAJDOF2.TabIndex = 17;
			this.txtAJDOF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label19
			// 
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label19.Location = new System.Drawing.Point(530, 25);
			this.label19.Name = "label19";
			this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label19.Size = new System.Drawing.Size(252, 23);
			this.label19.TabIndex = 46;
			this.label19.Text = "الرصيد المدور عن السنة المالية السابقة:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJPREV
			// 
			this.txtAJPREV.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJPREV.Location = new System.Drawing.Point(373, 28);
			this.txtAJPREV.Name = "txtAJPREV";
			this.txtAJPREV.ReadOnly = true;
			this.txtAJPREV.Size = new System.Drawing.Size(157, 20);
			this.txtAJPREV.TabIndex = 47;
			this.txtAJPREV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJPREV.TextChanged += new System.EventHandler(this.txtADPREV_TextChanged);
			// 
			// butSave00
			// 
			this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
			this.butSave00.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.butSave00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butSave00.Location = new System.Drawing.Point(525, 483);
			this.butSave00.Name = "butSave00";
			this.butSave00.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
			this.butSave00.Size = new System.Drawing.Size(90, 57);
			this.butSave00.TabIndex = 26;
			this.butSave00.Text = "حفظ";
			this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.butSave00.UseVisualStyleBackColor = true;
			this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
			// 
			// butCancel00
			// 
			this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
			this.butCancel00.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butCancel00.Location = new System.Drawing.Point(400, 2);
			this.butCancel00.Name = "butCancel00";
			this.butCancel00.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.butCancel00.Size = new System.Drawing.Size(119, 36);
			this.butCancel00.TabIndex = 27;
			this.butCancel00.Text = "خروج";
			this.butCancel00.UseVisualStyleBackColor = true;
			this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
			// 
			// label20
			// 
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label20.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label20.Location = new System.Drawing.Point(188, 223);
			this.label20.Name = "label20";
			this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label20.Size = new System.Drawing.Size(185, 20);
			this.label20.TabIndex = 52;
			this.label20.Text = "مجموج الرسوم:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label21.Location = new System.Drawing.Point(187, 342);
			this.label21.Name = "label21";
			this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label21.Size = new System.Drawing.Size(191, 20);
			this.label21.TabIndex = 54;
			this.label21.Text = "مجموج التبرعات:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJDTTL
			// 
			this.txtAJDTTL.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJDTTL.Location = new System.Drawing.Point(7, 342);
			this.txtAJDTTL.Name = "txtAJDTTL";
			this.txtAJDTTL.ReadOnly = true;
			this.txtAJDTTL.Size = new System.Drawing.Size(179, 20);
			this.txtAJDTTL.TabIndex = 53;
			this.txtAJDTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJDTTL.TextChanged += new System.EventHandler(this.txtADDTTL_TextChanged);
			// 
			// label22
			// 
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label22.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label22.Location = new System.Drawing.Point(187, 362);
			this.label22.Name = "label22";
			this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label22.Size = new System.Drawing.Size(191, 20);
			this.label22.TabIndex = 56;
			this.label22.Text = "مجموج المدخول:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJGTTL
			// 
			this.txtAJGTTL.BackColor = System.Drawing.SystemColors.Info;
			this.txtAJGTTL.Location = new System.Drawing.Point(7, 362);
			this.txtAJGTTL.Name = "txtAJGTTL";
			this.txtAJGTTL.ReadOnly = true;
			this.txtAJGTTL.Size = new System.Drawing.Size(179, 20);
			this.txtAJGTTL.TabIndex = 55;
			this.txtAJGTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label23
			// 
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label23.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label23.Location = new System.Drawing.Point(188, 82);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(185, 23);
			this.label23.TabIndex = 57;
			this.label23.Text = "المصدر";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtAJSTF1
			// 
			this.txtAJSTF1.Location = new System.Drawing.Point(181, 0);
			this.txtAJSTF1.MaxLength = 100;
			this.txtAJSTF1.Name = "txtAJSTF1";
			this.txtAJSTF1.Size = new System.Drawing.Size(185, 20);
			this.txtAJSTF1.TabIndex = 2;
			this.txtAJSTF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJSTF2
			// 
			this.txtAJSTF2.Location = new System.Drawing.Point(181, 20);
			this.txtAJSTF2.MaxLength = 100;
			this.txtAJSTF2.Name = "txtAJSTF2";
			this.txtAJSTF2.Size = new System.Drawing.Size(185, 20);
			this.txtAJSTF2.TabIndex = 5;
			this.txtAJSTF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJSTF4
			// 
			this.txtAJSTF4.Location = new System.Drawing.Point(181, 0);
			this.txtAJSTF4.MaxLength = 100;
			this.txtAJSTF4.Name = "txtAJSTF4";
			this.txtAJSTF4.Size = new System.Drawing.Size(185, 20);
			this.txtAJSTF4.TabIndex = 11;
			this.txtAJSTF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAJSTF3
			// 
			this.txtAJSTF3.Location = new System.Drawing.Point(188, 145);
			this.txtAJSTF3.MaxLength = 100;
			this.txtAJSTF3.Name = "txtAJSTF3";
			this.txtAJSTF3.Size = new System.Drawing.Size(185, 20);
			this.txtAJSTF3.TabIndex = 8;
			this.txtAJSTF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.butCancel00);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 500);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(814, 50);
			this.pnlBottom.TabIndex = 69;
			// 
			// pnl00
			// 
			this.pnl00.BackColor = System.Drawing.SystemColors.Window;
			this.pnl00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl00.Controls.Add(this.label17);
			this.pnl00.Controls.Add(this.txtAJMEHE);
			this.pnl00.Controls.Add(this.pnlPreliminary);
			this.pnl00.Controls.Add(this.pnlSecondary);
			this.pnl00.Controls.Add(this.label19);
			this.pnl00.Controls.Add(this.label1);
			this.pnl00.Controls.Add(this.label2);
			this.pnl00.Controls.Add(this.label3);
			this.pnl00.Controls.Add(this.txtAJSTF3);
			this.pnl00.Controls.Add(this.label5);
			this.pnl00.Controls.Add(this.label23);
			this.pnl00.Controls.Add(this.txtAJSTC3);
			this.pnl00.Controls.Add(this.label22);
			this.pnl00.Controls.Add(this.txtAJGTTL);
			this.pnl00.Controls.Add(this.label21);
			this.pnl00.Controls.Add(this.label8);
			this.pnl00.Controls.Add(this.txtAJDTTL);
			this.pnl00.Controls.Add(this.label20);
			this.pnl00.Controls.Add(this.txtAJSTA3);
			this.pnl00.Controls.Add(this.txtAJPREV);
			this.pnl00.Controls.Add(this.txtAJSTT3);
			this.pnl00.Controls.Add(this.label4);
			this.pnl00.Controls.Add(this.txtAJBINT);
			this.pnl00.Controls.Add(this.txtAJDOA2);
			this.pnl00.Controls.Add(this.txtAJRTTL);
			this.pnl00.Controls.Add(this.txtAJDUF2);
			this.pnl00.Controls.Add(this.label11);
			this.pnl00.Controls.Add(this.txtAJDOF2);
			this.pnl00.Controls.Add(this.label12);
			this.pnl00.Controls.Add(this.txtAJDOA1);
			this.pnl00.Controls.Add(this.label13);
			this.pnl00.Controls.Add(this.txtAJDUF1);
			this.pnl00.Controls.Add(this.label14);
			this.pnl00.Controls.Add(this.txtAJDOF1);
			this.pnl00.Controls.Add(this.label16);
			this.pnl00.Controls.Add(this.label15);
			this.pnl00.Location = new System.Drawing.Point(12, 12);
			this.pnl00.Name = "pnl00";
			this.pnl00.Size = new System.Drawing.Size(790, 465);
			this.pnl00.TabIndex = 70;
			// 
			// label17
			// 
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8F);
			this.label17.Location = new System.Drawing.Point(188, 204);
			this.label17.Name = "label17";
			this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label17.Size = new System.Drawing.Size(185, 20);
			this.label17.TabIndex = 319;
			this.label17.Text = "هبات من الوزارة";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAJMEHE
			// 
			this.txtAJMEHE.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtAJMEHE.Location = new System.Drawing.Point(7, 204);
			this.txtAJMEHE.MaxLength = 15;
			this.txtAJMEHE.Name = "txtAJMEHE";
			this.txtAJMEHE.Size = new System.Drawing.Size(181, 20);
			this.txtAJMEHE.TabIndex = 318;
			this.txtAJMEHE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAJMEHE.TextChanged += new System.EventHandler(this.txtADBINT_TextChanged);
			// 
			// pnlPreliminary
			// 
			this.pnlPreliminary.Controls.Add(this.txtAJSTT1);
			this.pnlPreliminary.Controls.Add(this.txtAJSTT2);
			this.pnlPreliminary.Controls.Add(this.txtAJSTA2);
			this.pnlPreliminary.Controls.Add(this.txtAJSTA1);
			this.pnlPreliminary.Controls.Add(this.label7);
			this.pnlPreliminary.Controls.Add(this.label6);
			this.pnlPreliminary.Controls.Add(this.txtAJSTC2);
			this.pnlPreliminary.Controls.Add(this.txtAJSTF1);
			this.pnlPreliminary.Controls.Add(this.txtAJSTF2);
			this.pnlPreliminary.Controls.Add(this.txtAJSTC1);
			this.pnlPreliminary.Location = new System.Drawing.Point(7, 105);
			this.pnlPreliminary.Name = "pnlPreliminary";
			this.pnlPreliminary.Size = new System.Drawing.Size(775, 41);
			this.pnlPreliminary.TabIndex = 23;
			// 
			// pnlSecondary
			// 
			this.pnlSecondary.Controls.Add(this.txtAJSTT4);
			this.pnlSecondary.Controls.Add(this.txtAJSTA4);
			this.pnlSecondary.Controls.Add(this.label9);
			this.pnlSecondary.Controls.Add(this.txtAJSTC4);
			this.pnlSecondary.Controls.Add(this.txtAJSTF4);
			this.pnlSecondary.Location = new System.Drawing.Point(7, 166);
			this.pnlSecondary.Name = "pnlSecondary";
			this.pnlSecondary.Size = new System.Drawing.Size(775, 21);
			this.pnlSecondary.TabIndex = 315;
			// 
			// picLogo
			// 
			this.picLogo.BackColor = System.Drawing.Color.Transparent;
			this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
			this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.picLogo.Location = new System.Drawing.Point(12, 484);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(47, 47);
			this.picLogo.TabIndex = 314;
			this.picLogo.TabStop = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.White;
			this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label10.ForeColor = System.Drawing.Color.SteelBlue;
			this.label10.Location = new System.Drawing.Point(573, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(216, 19);
			this.label10.TabIndex = 66;
			this.label10.Text = "مداخيل فعلية لمجلس الأهل";
			// 
			// frmRevenues_MA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(814, 550);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.pnl00);
			this.Controls.Add(this.butSave00);
			this.Controls.Add(this.pnlBottom);
			this.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmRevenues_MA";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "مداخيل فعلية";
			this.Load += new System.EventHandler(this.frmRevenues_MA_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnl00.ResumeLayout(false);
			this.pnl00.PerformLayout();
			this.pnlPreliminary.ResumeLayout(false);
			this.pnlPreliminary.PerformLayout();
			this.pnlSecondary.ResumeLayout(false);
			this.pnlSecondary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// Holds the row 4 boxes; Initialize_User disables either this panel or pnlPreliminary.
		/// </summary>
		private System.Windows.Forms.Panel pnlSecondary;
		private System.Windows.Forms.Panel pnlPreliminary;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.Panel pnl00;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtAJGTTL;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtAJDTTL;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button butCancel00;
		private System.Windows.Forms.Button butSave00;
		/// <summary>
		/// A plain TextBox rather than TextN; Load decides whether it is editable.
		/// </summary>
		private System.Windows.Forms.TextBox txtAJPREV;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.TextBox txtAJSTF3;
		private System.Windows.Forms.TextBox txtAJSTF2;
		private System.Windows.Forms.TextBox txtAJSTF1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private CSSControls.TextN txtAJSTC1;
		private CSSControls.TextN txtAJSTC2;
		private CSSControls.TextN txtAJSTC3;
		private CSSControls.TextN txtAJSTA1;
		private CSSControls.TextN txtAJSTA2;
		private CSSControls.TextN txtAJSTA3;
		/// <summary>
		/// Read-only derived row totals; their TextChanged events drive Refresh_AJRTTL.
		/// </summary>
		private System.Windows.Forms.TextBox txtAJSTT1;
		private System.Windows.Forms.TextBox txtAJSTT2;
		private System.Windows.Forms.TextBox txtAJSTT3;
		private CSSControls.TextN txtAJSTA4;
		private CSSControls.TextN txtAJSTC4;
		private System.Windows.Forms.TextBox txtAJSTT4;
		private CSSControls.TextN txtAJBINT;
		private System.Windows.Forms.TextBox txtAJRTTL;
		private System.Windows.Forms.TextBox txtAJDOF1;
		private System.Windows.Forms.TextBox txtAJDUF1;
		private CSSControls.TextN txtAJDOA1;
		private CSSControls.TextN txtAJDOA2;
		private System.Windows.Forms.TextBox txtAJDUF2;
		private System.Windows.Forms.TextBox txtAJDOF2;
		private System.Windows.Forms.TextBox txtAJSTF4;
		private System.Windows.Forms.Label label17;
		private CSSControls.TextN txtAJMEHE;
		/// <summary>
		/// Designer container released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
