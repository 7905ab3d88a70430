namespace MelvoLio
{
    partial class frmIatimadDemand_MA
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtASSADN01 = new System.Windows.Forms.TextBox();
            this.lblWairidNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtASMARG01 = new System.Windows.Forms.TextBox();
            this.DGV01 = new CSSControls.DGVN();
            this.Column1 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column4 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column5 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butcancel01 = new System.Windows.Forms.Button();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.butSave01 = new System.Windows.Forms.Button();
            this.butDel = new System.Windows.Forms.Button();
            this.txtASREAS01 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtASNUMB01 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpASDATE01 = new System.Windows.Forms.DateTimePicker();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.butExtract = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).BeginInit();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtASSADN01
            // 
            this.txtASSADN01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtASSADN01.Location = new System.Drawing.Point(708, 38);
            this.txtASSADN01.Name = "txtASSADN01";
            this.txtASSADN01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtASSADN01.Size = new System.Drawing.Size(72, 20);
            this.txtASSADN01.TabIndex = 311;
            // 
            // lblWairidNum
            // 
            this.lblWairidNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWairidNum.AutoSize = true;
            this.lblWairidNum.Location = new System.Drawing.Point(786, 41);
            this.lblWairidNum.Name = "lblWairidNum";
            this.lblWairidNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWairidNum.Size = new System.Drawing.Size(52, 13);
            this.lblWairidNum.TabIndex = 312;
            this.lblWairidNum.Text = "رقم صادر:";
            this.lblWairidNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(786, 78);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 313;
            this.label1.Text = "المرجع:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtASMARG01
            // 
            this.txtASMARG01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtASMARG01.Location = new System.Drawing.Point(573, 75);
            this.txtASMARG01.Name = "txtASMARG01";
            this.txtASMARG01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtASMARG01.Size = new System.Drawing.Size(207, 20);
            this.txtASMARG01.TabIndex = 314;
            this.txtASMARG01.Text = "القرار 1845/م/2006";
            // 
            // DGV01
            // 
            this.DGV01.AllowUserToDeleteRows = false;
            this.DGV01.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV01.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.DGV01.Location = new System.Drawing.Point(27, 114);
            this.DGV01.Name = "DGV01";
            this.DGV01.RowHeadersVisible = false;
            this.DGV01.Size = new System.Drawing.Size(753, 246);
            this.DGV01.TabIndex = 315;
            this.DGV01.AfterEdit += new CSSControls.AfterEditHandler(this.DGV00_AfterEdit);
            this.DGV01.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV01_EditRowChanged);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "الرقم";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "العنوان";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.HeaderText = "الرصيد المتبقي بتاريخه";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F03";
            this.Column4.HeaderText = "المبلغ المطلوب نقله";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            this.Column5.HeaderText = "الرقم";
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F05";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column6.HeaderText = "العنوان";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F06";
            this.Column7.HeaderText = "ATINDX";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F07";
            this.Column8.HeaderText = "ATPRIO";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "F08";
            this.Column9.HeaderText = "ERC";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            // 
            // butcancel01
            // 
            this.butcancel01.Location = new System.Drawing.Point(579, 452);
            this.butcancel01.Name = "butcancel01";
            this.butcancel01.Size = new System.Drawing.Size(75, 25);
            this.butcancel01.TabIndex = 316;
            this.butcancel01.Text = "انهاء";
            this.butcancel01.UseVisualStyleBackColor = true;
            this.butcancel01.Click += new System.EventHandler(this.butcancel01_Click);
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Location = new System.Drawing.Point(12, 12);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(908, 539);
            this.tbc.TabIndex = 318;
            // 
            // tbc00
            // 
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.butExtract);
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(3);
            this.tbc00.Size = new System.Drawing.Size(900, 513);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "tabPage1";
            this.tbc00.UseVisualStyleBackColor = true;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D00C00,
            this.dataGridViewTextBoxColumn1,
            this.D00C02,
            this.D00C01,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00.DefaultCellStyle = dataGridViewCellStyle6;
            this.DGV00.Location = new System.Drawing.Point(151, 41);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(732, 400);
            this.DGV00.TabIndex = 322;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.D00C00.DefaultCellStyle = dataGridViewCellStyle7;
            this.D00C00.HeaderText = "رقم العملية";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F01";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "التاريخ";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F02";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "###";
            this.D00C02.DefaultCellStyle = dataGridViewCellStyle9;
            this.D00C02.HeaderText = "الفصل المنقول منه";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F03";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.D00C01.DefaultCellStyle = dataGridViewCellStyle10;
            this.D00C01.HeaderText = "الرصيد المتبقي بتاريخه";
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "F04";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "###";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.HeaderText = "المبلغ المطلوب نقله";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "F05";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "###";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn4.HeaderText = "الفصل المنقول اليه";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "F06";
            this.dataGridViewTextBoxColumn5.HeaderText = "ASNUMB";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.Controls.Add(this.butSave01);
            this.tbc01.Controls.Add(this.butDel);
            this.tbc01.Controls.Add(this.txtASREAS01);
            this.tbc01.Controls.Add(this.label2);
            this.tbc01.Controls.Add(this.label6);
            this.tbc01.Controls.Add(this.txtASNUMB01);
            this.tbc01.Controls.Add(this.label22);
            this.tbc01.Controls.Add(this.dtpASDATE01);
            this.tbc01.Controls.Add(this.butcancel01);
            this.tbc01.Controls.Add(this.txtASSADN01);
            this.tbc01.Controls.Add(this.lblWairidNum);
            this.tbc01.Controls.Add(this.DGV01);
            this.tbc01.Controls.Add(this.txtASMARG01);
            this.tbc01.Controls.Add(this.label1);
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(900, 513);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "tabPage2";
            this.tbc01.UseVisualStyleBackColor = true;
            // 
            // butSave01
            // 
            this.butSave01.Location = new System.Drawing.Point(660, 452);
            this.butSave01.Name = "butSave01";
            this.butSave01.Size = new System.Drawing.Size(75, 25);
            this.butSave01.TabIndex = 465;
            this.butSave01.Text = "حفظ";
            this.butSave01.UseVisualStyleBackColor = true;
            this.butSave01.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(27, 452);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(75, 25);
            this.butDel.TabIndex = 464;
            this.butDel.Text = "إمحاء";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // txtASREAS01
            // 
            this.txtASREAS01.Location = new System.Drawing.Point(27, 366);
            this.txtASREAS01.MaxLength = 500;
            this.txtASREAS01.Multiline = true;
            this.txtASREAS01.Name = "txtASREAS01";
            this.txtASREAS01.Size = new System.Drawing.Size(753, 65);
            this.txtASREAS01.TabIndex = 463;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(786, 369);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 462;
            this.label2.Text = "الاسباب الداعية للنقل : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(442, 41);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 461;
            this.label6.Text = "رقم العملية:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtASNUMB01
            // 
            this.txtASNUMB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtASNUMB01.BackColor = System.Drawing.SystemColors.Info;
            this.txtASNUMB01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtASNUMB01.Location = new System.Drawing.Point(281, 38);
            this.txtASNUMB01.MaxLength = 10;
            this.txtASNUMB01.Name = "txtASNUMB01";
            this.txtASNUMB01.ReadOnly = true;
            this.txtASNUMB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtASNUMB01.Size = new System.Drawing.Size(155, 20);
            this.txtASNUMB01.TabIndex = 460;
            this.txtASNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(670, 41);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 457;
            this.label22.Text = "تاريخ:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpASDATE01
            // 
            this.dtpASDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpASDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpASDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpASDATE01.Location = new System.Drawing.Point(573, 38);
            this.dtpASDATE01.Name = "dtpASDATE01";
            this.dtpASDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpASDATE01.TabIndex = 456;
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.SystemColors.Window;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butUpd00.Image = global::MelvoLio.Properties.Resources.gtk_execute_48;
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(26, 152);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(4, 2, 4, 8);
            this.butUpd00.Size = new System.Drawing.Size(103, 76);
            this.butUpd00.TabIndex = 321;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.SystemColors.Window;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butNew00.Image = global::MelvoLio.Properties.Resources._1344541711_stock_folder_move_48;
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butNew00.Location = new System.Drawing.Point(26, 70);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(4, 2, 0, 8);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 320;
            this.butNew00.Text = "نقل\r\n اعتماد جديد";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // butExtract
            // 
            this.butExtract.BackColor = System.Drawing.Color.White;
            this.butExtract.Image = global::MelvoLio.Properties.Resources.Excel_icon_32;
            this.butExtract.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExtract.Location = new System.Drawing.Point(26, 394);
            this.butExtract.Name = "butExtract";
            this.butExtract.Padding = new System.Windows.Forms.Padding(4, 5, 8, 5);
            this.butExtract.Size = new System.Drawing.Size(103, 47);
            this.butExtract.TabIndex = 317;
            this.butExtract.Text = "طبع";
            this.butExtract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract.UseVisualStyleBackColor = false;
            this.butExtract.Click += new System.EventHandler(this.butExtract_Click);
            // 
            // frmIatimadDemand_MA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 549);
            this.Controls.Add(this.tbc);
            this.MaximizeBox = false;
            this.Name = "frmIatimadDemand_MA";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طلب نقل اعتماد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIatimadDemand_MA_FormClosing);
            this.Load += new System.EventHandler(this.frmIatimadDemand_MA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).EndInit();
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtASSADN01;
        private System.Windows.Forms.Label lblWairidNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtASMARG01;
        private CSSControls.DGVN DGV01;
        private System.Windows.Forms.Button butcancel01;
        private System.Windows.Forms.Button butExtract;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        internal System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtpASDATE01;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtASNUMB01;
        private System.Windows.Forms.TextBox txtASREAS01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butSave01;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private CSSControls.DGVN.ColumnNNumeric Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private CSSControls.DGVN.ColumnNDecimal Column3;
        private CSSControls.DGVN.ColumnNDecimal Column4;
        private CSSControls.DGVN.ColumnNNumeric Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    }
}
