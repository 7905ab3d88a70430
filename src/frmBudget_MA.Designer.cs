namespace MelvoLio
{
    partial class frmBudget_MA
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBudget_MA));
            this.lblTotal00 = new System.Windows.Forms.Label();
            this.txtTotal00 = new System.Windows.Forms.TextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.butSave00 = new System.Windows.Forms.Button();
            this.pic00 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGV00 = new CSSControls.DGVN();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic00)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTotal00
            // 
            this.lblTotal00.AutoSize = true;
            this.lblTotal00.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblTotal00.Location = new System.Drawing.Point(159, 488);
            this.lblTotal00.Name = "lblTotal00";
            this.lblTotal00.Size = new System.Drawing.Size(46, 13);
            this.lblTotal00.TabIndex = 57;
            this.lblTotal00.Text = "المجموع";
            this.lblTotal00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal00
            // 
            this.txtTotal00.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal00.Location = new System.Drawing.Point(40, 485);
            this.txtTotal00.Name = "txtTotal00";
            this.txtTotal00.ReadOnly = true;
            this.txtTotal00.Size = new System.Drawing.Size(117, 20);
            this.txtTotal00.TabIndex = 56;
            this.txtTotal00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 61;
            // 
            // butCancel00
            // 
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(400, 2);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 51;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // butSave00
            // 
            this.butSave00.BackColor = System.Drawing.Color.Transparent;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butSave00.Location = new System.Drawing.Point(525, 485);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.butSave00.Size = new System.Drawing.Size(90, 55);
            this.butSave00.TabIndex = 50;
            this.butSave00.Text = "حفظ";
            this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave00.UseVisualStyleBackColor = false;
            this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // pic00
            // 
            this.pic00.BackColor = System.Drawing.SystemColors.Window;
            this.pic00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic00.Location = new System.Drawing.Point(12, 478);
            this.pic00.Name = "pic00";
            this.pic00.Size = new System.Drawing.Size(241, 58);
            this.pic00.TabIndex = 62;
            this.pic00.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(798, 467);
            this.panel1.TabIndex = 63;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column1,
            this.Column5,
            this.Column6,
            this.Column7});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.Location = new System.Drawing.Point(13, 13);
            this.DGV00.Name = "DGV00";
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(770, 439);
            this.DGV00.TabIndex = 0;
            this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
            this.DGV00.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV00_RowPrePaint);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(763, 484);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 66;
            this.picLogo.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.SteelBlue;
            this.label6.Location = new System.Drawing.Point(638, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 19);
            this.label6.TabIndex = 67;
            this.label6.Text = "موازنة مجلس الأهل";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F00";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "رقم";
            this.Column4.Name = "Column4";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F01";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "الفصل";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "#,##0.00";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column5.HeaderText = "موازنة البند";
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F05";
            this.Column6.HeaderText = "ACNUMB";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F07";
            this.Column7.HeaderText = "ERC";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // frmBudget_MA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.butSave00);
            this.Controls.Add(this.lblTotal00);
            this.Controls.Add(this.txtTotal00);
            this.Controls.Add(this.pic00);
            this.Controls.Add(this.pnlBottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBudget_MA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الموازنة";
            this.Load += new System.EventHandler(this.frmBudget_MA_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic00)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CSSControls.DGVN DGV00;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.Label lblTotal00;
        private System.Windows.Forms.TextBox txtTotal00;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox pic00;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private CSSControls.DGVN.ColumnNDecimal Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
