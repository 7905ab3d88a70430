namespace MelvoLio
{
    partial class frmIncomes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncomes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTotal00 = new System.Windows.Forms.Label();
            this.txtTotal00 = new System.Windows.Forms.TextBox();
            this.txtAKTELB00 = new System.Windows.Forms.TextBox();
            this.txtAKDESC00 = new System.Windows.Forms.TextBox();
            this.txtAKTOBB00 = new System.Windows.Forms.TextBox();
            this.txtAKNUMB00 = new System.Windows.Forms.TextBox();
            this.combAPNUMBs00 = new CSSControls.ComboBoxN();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAKINTE01 = new CSSControls.TextN();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAKBAMT01 = new CSSControls.TextN();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAKAMTB01_TTL = new System.Windows.Forms.TextBox();
            this.txtAKNUMB01 = new System.Windows.Forms.TextBox();
            this.txtAKDESC01 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAKAMTB01 = new CSSControls.TextN();
            this.dtpAKDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.combAPNUMBs01 = new CSSControls.ComboBoxN();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combAKTOBB01 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAKTELB01 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butDel = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc.Location = new System.Drawing.Point(0, 0);
            this.tbc.Margin = new System.Windows.Forms.Padding(0);
            this.tbc.Name = "tbc";
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(1199, 601);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.btnSearch);
            this.tbc00.Controls.Add(this.lblTotal00);
            this.tbc00.Controls.Add(this.txtTotal00);
            this.tbc00.Controls.Add(this.txtAKTELB00);
            this.tbc00.Controls.Add(this.txtAKDESC00);
            this.tbc00.Controls.Add(this.txtAKTOBB00);
            this.tbc00.Controls.Add(this.txtAKNUMB00);
            this.tbc00.Controls.Add(this.combAPNUMBs00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 25);
            this.tbc00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(167, 55, 27, 37);
            this.tbc00.Size = new System.Drawing.Size(1191, 572);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(16, 26);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(137, 31);
            this.btnSearch.TabIndex = 57;
            this.btnSearch.Text = "تفتيش";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTotal00
            // 
            this.lblTotal00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal00.AutoSize = true;
            this.lblTotal00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblTotal00.Location = new System.Drawing.Point(329, 544);
            this.lblTotal00.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal00.Name = "lblTotal00";
            this.lblTotal00.Size = new System.Drawing.Size(57, 17);
            this.lblTotal00.TabIndex = 55;
            this.lblTotal00.Text = "المجموع";
            this.lblTotal00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal00
            // 
            this.txtTotal00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal00.Location = new System.Drawing.Point(164, 540);
            this.txtTotal00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTotal00.Name = "txtTotal00";
            this.txtTotal00.ReadOnly = true;
            this.txtTotal00.Size = new System.Drawing.Size(156, 22);
            this.txtTotal00.TabIndex = 54;
            // 
            // txtAKTELB00
            // 
            this.txtAKTELB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAKTELB00.Location = new System.Drawing.Point(308, 27);
            this.txtAKTELB00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKTELB00.Name = "txtAKTELB00";
            this.txtAKTELB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAKTELB00.Size = new System.Drawing.Size(129, 22);
            this.txtAKTELB00.TabIndex = 53;
            this.txtAKTELB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAKDESC00
            // 
            this.txtAKDESC00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAKDESC00.Location = new System.Drawing.Point(583, 27);
            this.txtAKDESC00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKDESC00.Name = "txtAKDESC00";
            this.txtAKDESC00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAKDESC00.Size = new System.Drawing.Size(129, 22);
            this.txtAKDESC00.TabIndex = 52;
            this.txtAKDESC00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAKTOBB00
            // 
            this.txtAKTOBB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAKTOBB00.Location = new System.Drawing.Point(445, 27);
            this.txtAKTOBB00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKTOBB00.Name = "txtAKTOBB00";
            this.txtAKTOBB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAKTOBB00.Size = new System.Drawing.Size(129, 22);
            this.txtAKTOBB00.TabIndex = 51;
            this.txtAKTOBB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAKNUMB00
            // 
            this.txtAKNUMB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAKNUMB00.Location = new System.Drawing.Point(912, 27);
            this.txtAKNUMB00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKNUMB00.Name = "txtAKNUMB00";
            this.txtAKNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAKNUMB00.Size = new System.Drawing.Size(123, 22);
            this.txtAKNUMB00.TabIndex = 50;
            this.txtAKNUMB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // combAPNUMBs00
            // 
            this.combAPNUMBs00.BackColor = System.Drawing.SystemColors.Window;
            this.combAPNUMBs00.DropDownWidth = 200;
            this.combAPNUMBs00.FormattingEnabled = true;
            this.combAPNUMBs00.Location = new System.Drawing.Point(167, 27);
            this.combAPNUMBs00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combAPNUMBs00.MaxDropDownItems = 16;
            this.combAPNUMBs00.Name = "combAPNUMBs00";
            this.combAPNUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAPNUMBs00.Size = new System.Drawing.Size(128, 24);
            this.combAPNUMBs00.TabIndex = 48;
            this.combAPNUMBs00.SelectedValueChanged += new System.EventHandler(this.combSACNUMB00_SelectedValueChanged);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.SystemColors.Window;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butUpd00.Image = ((System.Drawing.Image)(resources.GetObject("butUpd00.Image")));
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(16, 182);
            this.butUpd00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(0, 2, 0, 4);
            this.butUpd00.Size = new System.Drawing.Size(137, 94);
            this.butUpd00.TabIndex = 45;
            this.butUpd00.Text = "تعديل\r\nالمداخيل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.SystemColors.Window;
            this.butNew00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butNew00.Image = global::MelvoLio.Properties.Resources.Edit_icon_48;
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butNew00.Location = new System.Drawing.Point(16, 81);
            this.butNew00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.butNew00.Size = new System.Drawing.Size(137, 94);
            this.butNew00.TabIndex = 44;
            this.butNew00.Text = "إدخال\r\nمدخول جديد";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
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
            this.D00C00,
            this.Column6,
            this.D00C01,
            this.Column5,
            this.Column2,
            this.Column3,
            this.D00C02,
            this.Column4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Location = new System.Drawing.Point(167, 55);
            this.DGV00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowHeadersWidth = 51;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(995, 478);
            this.DGV00.TabIndex = 25;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.D00C00.DefaultCellStyle = dataGridViewCellStyle4;
            this.D00C00.HeaderText = "الرقم";
            this.D00C00.MinimumWidth = 6;
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F01";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column6.HeaderText = "تاريخها";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F02";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.D00C01.DefaultCellStyle = dataGridViewCellStyle6;
            this.D00C01.HeaderText = "قيمتها";
            this.D00C01.MinimumWidth = 6;
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F03";
            this.Column5.HeaderText = "الشرح";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F04";
            this.Column2.HeaderText = "الاسم";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F05";
            this.Column3.HeaderText = "الهاتف";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F06";
            this.D00C02.HeaderText = "تصنيف المداخيل";
            this.D00C02.MinimumWidth = 6;
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
            this.Column4.HeaderText = "AKNUMB";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.panel2);
            this.tbc01.Location = new System.Drawing.Point(4, 25);
            this.tbc01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(23, 21, 23, 21);
            this.tbc01.Size = new System.Drawing.Size(1191, 572);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(23, 21);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1143, 528);
            this.panel2.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.txtAKINTE01);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtAKBAMT01);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtAKAMTB01_TTL);
            this.groupBox2.Controls.Add(this.txtAKNUMB01);
            this.groupBox2.Controls.Add(this.txtAKDESC01);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAKAMTB01);
            this.groupBox2.Controls.Add(this.dtpAKDATE01);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.combAPNUMBs01);
            this.groupBox2.Location = new System.Drawing.Point(6, 35);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(1129, 311);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "المداخيل المفصلة في السجل المالي";
            // 
            // txtAKINTE01
            // 
            this.txtAKINTE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKINTE01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAKINTE01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAKINTE01.Location = new System.Drawing.Point(485, 153);
            this.txtAKINTE01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKINTE01.MaxLength = 15;
            this.txtAKINTE01.Name = "txtAKINTE01";
            this.txtAKINTE01.Size = new System.Drawing.Size(205, 22);
            this.txtAKINTE01.TabIndex = 452;
            this.txtAKINTE01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAKINTE01.Leave += new System.EventHandler(this.txtAKINTE01_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(700, 156);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(49, 17);
            this.label9.TabIndex = 453;
            this.label9.Text = "الضريبة";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAKBAMT01
            // 
            this.txtAKBAMT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKBAMT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAKBAMT01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAKBAMT01.Location = new System.Drawing.Point(761, 153);
            this.txtAKBAMT01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKBAMT01.MaxLength = 15;
            this.txtAKBAMT01.Name = "txtAKBAMT01";
            this.txtAKBAMT01.Size = new System.Drawing.Size(205, 22);
            this.txtAKBAMT01.TabIndex = 450;
            this.txtAKBAMT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAKBAMT01.Leave += new System.EventHandler(this.txtAKBAMT01_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(976, 156);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(73, 17);
            this.label3.TabIndex = 451;
            this.label3.Text = "اصل الفائدة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(976, 185);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(103, 17);
            this.label15.TabIndex = 445;
            this.label15.Text = "مجموع المداخيل";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAKAMTB01_TTL
            // 
            this.txtAKAMTB01_TTL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKAMTB01_TTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAKAMTB01_TTL.Location = new System.Drawing.Point(761, 181);
            this.txtAKAMTB01_TTL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKAMTB01_TTL.Name = "txtAKAMTB01_TTL";
            this.txtAKAMTB01_TTL.Size = new System.Drawing.Size(205, 22);
            this.txtAKAMTB01_TTL.TabIndex = 444;
            // 
            // txtAKNUMB01
            // 
            this.txtAKNUMB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKNUMB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAKNUMB01.Location = new System.Drawing.Point(761, 39);
            this.txtAKNUMB01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKNUMB01.MaxLength = 10;
            this.txtAKNUMB01.Name = "txtAKNUMB01";
            this.txtAKNUMB01.ReadOnly = true;
            this.txtAKNUMB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAKNUMB01.Size = new System.Drawing.Size(205, 22);
            this.txtAKNUMB01.TabIndex = 0;
            this.txtAKNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAKDESC01
            // 
            this.txtAKDESC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKDESC01.Location = new System.Drawing.Point(620, 258);
            this.txtAKDESC01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKDESC01.MaxLength = 100;
            this.txtAKDESC01.Name = "txtAKDESC01";
            this.txtAKDESC01.Size = new System.Drawing.Size(347, 22);
            this.txtAKDESC01.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(976, 43);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(86, 17);
            this.label6.TabIndex = 301;
            this.label6.Text = "رقم المدخول:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(976, 262);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(50, 17);
            this.label4.TabIndex = 309;
            this.label4.Text = "الشرح:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAKAMTB01
            // 
            this.txtAKAMTB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKAMTB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAKAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAKAMTB01.Location = new System.Drawing.Point(761, 124);
            this.txtAKAMTB01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKAMTB01.MaxLength = 15;
            this.txtAKAMTB01.Name = "txtAKAMTB01";
            this.txtAKAMTB01.Size = new System.Drawing.Size(205, 22);
            this.txtAKAMTB01.TabIndex = 3;
            this.txtAKAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAKAMTB01.TextChanged += new System.EventHandler(this.txtAKAMTB01_TextChanged);
            this.txtAKAMTB01.Leave += new System.EventHandler(this.txtAKAMTB01_Leave);
            // 
            // dtpAKDATE01
            // 
            this.dtpAKDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAKDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAKDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAKDATE01.Location = new System.Drawing.Point(571, 124);
            this.dtpAKDATE01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpAKDATE01.Name = "dtpAKDATE01";
            this.dtpAKDATE01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpAKDATE01.Size = new System.Drawing.Size(120, 22);
            this.dtpAKDATE01.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(976, 128);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 303;
            this.label1.Text = "قيمته:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(976, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(53, 17);
            this.label2.TabIndex = 305;
            this.label2.Text = "تصنيفه:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(700, 128);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(48, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "تاريخه:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAPNUMBs01
            // 
            this.combAPNUMBs01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAPNUMBs01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.combAPNUMBs01.FormattingEnabled = true;
            this.combAPNUMBs01.Location = new System.Drawing.Point(643, 69);
            this.combAPNUMBs01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combAPNUMBs01.MaxDropDownItems = 16;
            this.combAPNUMBs01.Name = "combAPNUMBs01";
            this.combAPNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAPNUMBs01.Size = new System.Drawing.Size(324, 24);
            this.combAPNUMBs01.TabIndex = 5;
            this.combAPNUMBs01.SelectedValueChanged += new System.EventHandler(this.combAPNUMBs01_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.combAKTOBB01);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAKTELB01);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.groupBox1.Location = new System.Drawing.Point(6, 354);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(1129, 135);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  مصدر المدخول  ";
            // 
            // combAKTOBB01
            // 
            this.combAKTOBB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAKTOBB01.FormattingEnabled = true;
            this.combAKTOBB01.Location = new System.Drawing.Point(620, 37);
            this.combAKTOBB01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combAKTOBB01.Name = "combAKTOBB01";
            this.combAKTOBB01.Size = new System.Drawing.Size(347, 24);
            this.combAKTOBB01.TabIndex = 0;
            this.combAKTOBB01.SelectedValueChanged += new System.EventHandler(this.combAGTOBB01_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(976, 73);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(49, 17);
            this.label7.TabIndex = 313;
            this.label7.Text = "الهاتف:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAKTELB01
            // 
            this.txtAKTELB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAKTELB01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtAKTELB01.Location = new System.Drawing.Point(620, 69);
            this.txtAKTELB01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAKTELB01.MaxLength = 100;
            this.txtAKTELB01.Name = "txtAKTELB01";
            this.txtAKTELB01.Size = new System.Drawing.Size(347, 24);
            this.txtAKTELB01.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(976, 41);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(49, 17);
            this.label5.TabIndex = 311;
            this.label5.Text = "الاسم:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Enabled = false;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(768, 629);
            this.butSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butSave.Size = new System.Drawing.Size(120, 68);
            this.butSave.TabIndex = 348;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(16, 618);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1201, 28);
            this.panel1.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butDel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(16, 646);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1201, 62);
            this.pnlBottom.TabIndex = 2;
            // 
            // butDel
            // 
            this.butDel.BackColor = System.Drawing.Color.Transparent;
            this.butDel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butDel.Enabled = false;
            this.butDel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butDel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butDel.Location = new System.Drawing.Point(71, 4);
            this.butDel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(4, 0, 20, 0);
            this.butDel.Size = new System.Drawing.Size(159, 44);
            this.butDel.TabIndex = 3;
            this.butDel.Text = "امحاء";
            this.butDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDel.UseVisualStyleBackColor = false;
            this.butDel.Click += new System.EventHandler(this.butDel01_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(585, 4);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(159, 44);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "اغلاق";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.btn_Cancel00_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(16, 626);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(63, 58);
            this.picLogo.TabIndex = 349;
            this.picLogo.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tbc);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(16, 15);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1201, 603);
            this.panel3.TabIndex = 350;
            // 
            // frmIncomes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1233, 708);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmIncomes";
            this.Padding = new System.Windows.Forms.Padding(16, 15, 16, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسجيل المداخيل المفصلة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIncomes_FormClosing);
            this.Load += new System.EventHandler(this.frmIncomes_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.TextBox txtAKTELB00;
        private System.Windows.Forms.TextBox txtAKDESC00;
        private System.Windows.Forms.TextBox txtAKTOBB00;
        private System.Windows.Forms.TextBox txtAKNUMB00;
        private CSSControls.ComboBoxN combAPNUMBs00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.DataGridView DGV00;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAKNUMB01;
        internal System.Windows.Forms.Label label1;
        private CSSControls.TextN txtAKAMTB01;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAKTELB01;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAKDESC01;
        internal System.Windows.Forms.Label label2;
        private CSSControls.ComboBoxN combAPNUMBs01;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpAKDATE01;
        private System.Windows.Forms.ComboBox combAKTOBB01;
        private System.Windows.Forms.Label lblTotal00;
        private System.Windows.Forms.TextBox txtTotal00;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAKAMTB01_TTL;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private CSSControls.TextN txtAKINTE01;
        internal System.Windows.Forms.Label label9;
        private CSSControls.TextN txtAKBAMT01;
        internal System.Windows.Forms.Label label3;
    }
}
