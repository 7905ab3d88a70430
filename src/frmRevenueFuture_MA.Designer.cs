namespace MelvoLio
{
	partial class frmRevenueFuture_MA
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlData = new System.Windows.Forms.Panel();
			this.pnl02 = new System.Windows.Forms.Panel();
			this.lblAJPREV = new System.Windows.Forms.Label();
			this.txtAJPREV = new System.Windows.Forms.TextBox();
			this.lblALREGI = new System.Windows.Forms.Label();
			this.txtALREGI = new CSSControls.TextN();
			this.lblALREGL = new System.Windows.Forms.Label();
			this.txtALREGL = new CSSControls.TextN();
			this.lblALREGA = new System.Windows.Forms.Label();
			this.txtALREGA = new CSSControls.TextN();
			this.lblALINTE = new System.Windows.Forms.Label();
			this.txtALINTE = new CSSControls.TextN();
			this.lblALDONA = new System.Windows.Forms.Label();
			this.txtALDONA = new CSSControls.TextN();
			this.lblALREFU = new System.Windows.Forms.Label();
			this.txtALREFU = new CSSControls.TextN();
			this.lblALREOU = new System.Windows.Forms.Label();
			this.txtALREOU = new CSSControls.TextN();
			this.lblALGTTL = new System.Windows.Forms.Label();
			this.txtALGTTL = new System.Windows.Forms.TextBox();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.butSave00 = new System.Windows.Forms.Button();
			this.butCancel00 = new System.Windows.Forms.Button();
			this.pnlData.SuspendLayout();
			this.pnl02.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAJPREV
			// 
			this.lblAJPREV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAJPREV.Location = new System.Drawing.Point(230, 20);
			this.lblAJPREV.Name = "lblAJPREV";
			this.lblAJPREV.Size = new System.Drawing.Size(260, 22);
			this.lblAJPREV.Text = "الرصيد المدور عن السنة المالية السابقة";
			this.lblAJPREV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAJPREV
			// 
			this.txtAJPREV.BackColor = System.Drawing.Color.Khaki;
			this.txtAJPREV.ReadOnly = true;
			this.txtAJPREV.Location = new System.Drawing.Point(24, 21);
			this.txtAJPREV.Name = "txtAJPREV";
			this.txtAJPREV.Size = new System.Drawing.Size(190, 20);
			this.txtAJPREV.TabIndex = 0;
			this.txtAJPREV.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblALREGI
			// 
			this.lblALREGI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALREGI.Location = new System.Drawing.Point(230, 50);
			this.lblALREGI.Name = "lblALREGI";
			this.lblALREGI.Size = new System.Drawing.Size(260, 22);
			this.lblALREGI.Text = "مساهمات التسجيل";
			this.lblALREGI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALREGI
			// 
			this.txtALREGI.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALREGI.MaxLength = 15;
			this.txtALREGI.Location = new System.Drawing.Point(24, 51);
			this.txtALREGI.Name = "txtALREGI";
			this.txtALREGI.Size = new System.Drawing.Size(190, 20);
			this.txtALREGI.TabIndex = 1;
			this.txtALREGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtALREGI.TextChanged += new System.EventHandler(this.txtALREGI_TextChanged);
			// 
			// lblALREGL
			// 
			this.lblALREGL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALREGL.Location = new System.Drawing.Point(230, 0);
			this.lblALREGL.Name = "lblALREGL";
			this.lblALREGL.Size = new System.Drawing.Size(260, 22);
			this.lblALREGL.Text = "مجموع متأخرات مساهمات التسجيل";
			this.lblALREGL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALREGL
			// 
			this.txtALREGL.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALREGL.MaxLength = 15;
			this.txtALREGL.Location = new System.Drawing.Point(24, 1);
			this.txtALREGL.Name = "txtALREGL";
			this.txtALREGL.Size = new System.Drawing.Size(190, 20);
			this.txtALREGL.TabIndex = 2;
			this.txtALREGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblALREGA
			// 
			this.lblALREGA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALREGA.Location = new System.Drawing.Point(230, 30);
			this.lblALREGA.Name = "lblALREGA";
			this.lblALREGA.Size = new System.Drawing.Size(260, 22);
			this.lblALREGA.Text = "مجموع مساهمات التسجيل دوام بعد الظهر";
			this.lblALREGA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALREGA
			// 
			this.txtALREGA.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALREGA.MaxLength = 15;
			this.txtALREGA.Location = new System.Drawing.Point(24, 31);
			this.txtALREGA.Name = "txtALREGA";
			this.txtALREGA.Size = new System.Drawing.Size(190, 20);
			this.txtALREGA.TabIndex = 3;
			this.txtALREGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblALINTE
			// 
			this.lblALINTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALINTE.Location = new System.Drawing.Point(230, 140);
			this.lblALINTE.Name = "lblALINTE";
			this.lblALINTE.Size = new System.Drawing.Size(260, 22);
			this.lblALINTE.Text = "فائدة مصرفية";
			this.lblALINTE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALINTE
			// 
			this.txtALINTE.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALINTE.MaxLength = 15;
			this.txtALINTE.Location = new System.Drawing.Point(24, 141);
			this.txtALINTE.Name = "txtALINTE";
			this.txtALINTE.Size = new System.Drawing.Size(190, 20);
			this.txtALINTE.TabIndex = 4;
			this.txtALINTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtALINTE.TextChanged += new System.EventHandler(this.txtALREGI_TextChanged);
			// 
			// lblALDONA
			// 
			this.lblALDONA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALDONA.Location = new System.Drawing.Point(230, 170);
			this.lblALDONA.Name = "lblALDONA";
			this.lblALDONA.Size = new System.Drawing.Size(260, 22);
			this.lblALDONA.Text = "تبرعات ومساهمات مالية اخرى";
			this.lblALDONA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALDONA
			// 
			this.txtALDONA.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALDONA.MaxLength = 15;
			this.txtALDONA.Location = new System.Drawing.Point(24, 171);
			this.txtALDONA.Name = "txtALDONA";
			this.txtALDONA.Size = new System.Drawing.Size(190, 20);
			this.txtALDONA.TabIndex = 5;
			this.txtALDONA.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtALDONA.TextChanged += new System.EventHandler(this.txtALREGI_TextChanged);
			// 
			// lblALREFU
			// 
			this.lblALREFU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALREFU.Location = new System.Drawing.Point(230, 200);
			this.lblALREFU.Name = "lblALREFU";
			this.lblALREFU.Size = new System.Drawing.Size(260, 22);
			this.lblALREFU.Text = "سلف واردة";
			this.lblALREFU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALREFU
			// 
			this.txtALREFU.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALREFU.MaxLength = 15;
			this.txtALREFU.Location = new System.Drawing.Point(24, 201);
			this.txtALREFU.Name = "txtALREFU";
			this.txtALREFU.Size = new System.Drawing.Size(190, 20);
			this.txtALREFU.TabIndex = 6;
			this.txtALREFU.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblALREOU
			// 
			this.lblALREOU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALREOU.Location = new System.Drawing.Point(230, 230);
			this.lblALREOU.Name = "lblALREOU";
			this.lblALREOU.Size = new System.Drawing.Size(260, 22);
			this.lblALREOU.Text = "سلف صادرة";
			this.lblALREOU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALREOU
			// 
			this.txtALREOU.InputType = CSSControls.TextN.NumericType.Decimal;
			this.txtALREOU.MaxLength = 15;
			this.txtALREOU.Location = new System.Drawing.Point(24, 231);
			this.txtALREOU.Name = "txtALREOU";
			this.txtALREOU.Size = new System.Drawing.Size(190, 20);
			this.txtALREOU.TabIndex = 7;
			this.txtALREOU.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblALGTTL
			// 
			this.lblALGTTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblALGTTL.Location = new System.Drawing.Point(230, 260);
			this.lblALGTTL.Name = "lblALGTTL";
			this.lblALGTTL.Size = new System.Drawing.Size(260, 22);
			this.lblALGTTL.Text = "المجموع العام للواردات المرتقبة";
			this.lblALGTTL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtALGTTL
			// 
			this.txtALGTTL.BackColor = System.Drawing.Color.Khaki;
			this.txtALGTTL.ReadOnly = true;
			this.txtALGTTL.Location = new System.Drawing.Point(24, 261);
			this.txtALGTTL.Name = "txtALGTTL";
			this.txtALGTTL.Size = new System.Drawing.Size(190, 20);
			this.txtALGTTL.TabIndex = 8;
			this.txtALGTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// pnl02
			// 
			this.pnl02.Controls.Add(this.lblALREGL);
			this.pnl02.Controls.Add(this.txtALREGL);
			this.pnl02.Controls.Add(this.lblALREGA);
			this.pnl02.Controls.Add(this.txtALREGA);
			this.pnl02.Location = new System.Drawing.Point(0, 80);
			this.pnl02.Name = "pnl02";
			this.pnl02.Size = new System.Drawing.Size(510, 55);
			// 
			// pnlData
			// 
			this.pnlData.BackColor = System.Drawing.Color.White;
			this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlData.Controls.Add(this.lblAJPREV);
			this.pnlData.Controls.Add(this.txtAJPREV);
			this.pnlData.Controls.Add(this.lblALREGI);
			this.pnlData.Controls.Add(this.txtALREGI);
			this.pnlData.Controls.Add(this.lblALINTE);
			this.pnlData.Controls.Add(this.txtALINTE);
			this.pnlData.Controls.Add(this.lblALDONA);
			this.pnlData.Controls.Add(this.txtALDONA);
			this.pnlData.Controls.Add(this.lblALREFU);
			this.pnlData.Controls.Add(this.txtALREFU);
			this.pnlData.Controls.Add(this.lblALREOU);
			this.pnlData.Controls.Add(this.txtALREOU);
			this.pnlData.Controls.Add(this.lblALGTTL);
			this.pnlData.Controls.Add(this.txtALGTTL);
			this.pnlData.Controls.Add(this.pnl02);
			this.pnlData.Location = new System.Drawing.Point(12, 12);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(512, 300);
			// 
			// butSave00
			// 
			this.butSave00.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.butSave00.Location = new System.Drawing.Point(280, 6);
			this.butSave00.Name = "butSave00";
			this.butSave00.Size = new System.Drawing.Size(104, 58);
			this.butSave00.TabIndex = 20;
			this.butSave00.Text = "حفظ";
			this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
			// 
			// butCancel00
			// 
			this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.butCancel00.Location = new System.Drawing.Point(150, 6);
			this.butCancel00.Name = "butCancel00";
			this.butCancel00.Size = new System.Drawing.Size(104, 58);
			this.butCancel00.TabIndex = 21;
			this.butCancel00.Text = "خروج";
			this.butCancel00.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.butSave00);
			this.pnlBottom.Controls.Add(this.butCancel00);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(536, 70);
			// 
			// frmRevenueFuture_MA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(536, 394);
			this.Controls.Add(this.pnlData);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmRevenueFuture_MA";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "واردات مرتقبة";
			this.Load += new System.EventHandler(this.frmRevenueFuture_MA_Load);
			this.pnl02.ResumeLayout(false);
			this.pnl02.PerformLayout();
			this.pnlData.ResumeLayout(false);
			this.pnlData.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.Panel pnlData;
		private System.Windows.Forms.Panel pnl02;
		private System.Windows.Forms.Label lblAJPREV;
		private System.Windows.Forms.TextBox txtAJPREV;
		private System.Windows.Forms.Label lblALREGI;
		private CSSControls.TextN txtALREGI;
		private System.Windows.Forms.Label lblALREGL;
		private CSSControls.TextN txtALREGL;
		private System.Windows.Forms.Label lblALREGA;
		private CSSControls.TextN txtALREGA;
		private System.Windows.Forms.Label lblALINTE;
		private CSSControls.TextN txtALINTE;
		private System.Windows.Forms.Label lblALDONA;
		private CSSControls.TextN txtALDONA;
		private System.Windows.Forms.Label lblALREFU;
		private CSSControls.TextN txtALREFU;
		private System.Windows.Forms.Label lblALREOU;
		private CSSControls.TextN txtALREOU;
		private System.Windows.Forms.Label lblALGTTL;
		private System.Windows.Forms.TextBox txtALGTTL;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Button butSave00;
		private System.Windows.Forms.Button butCancel00;
	}
}
