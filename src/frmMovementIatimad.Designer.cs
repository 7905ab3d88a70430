namespace MelvoLio
{
    partial class frmMovementIatimad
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementIatimad));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.btnSearch = new System.Windows.Forms.Button();
            this.combSAHBNNT00 = new CSSControls.ComboBoxN();
            this.combSAHACNT00 = new CSSControls.ComboBoxN();
            this.txtSAHNUMB00 = new System.Windows.Forms.TextBox();
            this.combSAHBNNF00 = new CSSControls.ComboBoxN();
            this.combSAHACNF00 = new CSSControls.ComboBoxN();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpAHDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAHREMK01 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAHANUM01 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAHAMTB01 = new CSSControls.TextN();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAHBNRT01 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAHBNST01 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAHBNBT01 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAHACRT01 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAHACST01 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAHACBT01 = new System.Windows.Forms.TextBox();
            this.combACNAME01T = new CSSControls.ComboBoxN();
            this.combAHBNNT01 = new CSSControls.ComboBoxN();
            this.combAHACNT01 = new CSSControls.ComboBoxN();
            this.comAEBNAM01T = new CSSControls.ComboBoxN();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAHNUMB01 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAHBNRF01 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAHBNSF01 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAHBNBF01 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAHACRF01 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAHACSF01 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAHACBF01 = new System.Windows.Forms.TextBox();
            this.combACNAME01F = new CSSControls.ComboBoxN();
            this.combAHBNNF01 = new CSSControls.ComboBoxN();
            this.combAHACNF01 = new CSSControls.ComboBoxN();
            this.comAEBNAM01F = new CSSControls.ComboBoxN();
            this.label3 = new System.Windows.Forms.Label();
            this.butDel01 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.tbc.Size = new System.Drawing.Size(943, 499);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.btnSearch);
            this.tbc00.Controls.Add(this.combSAHBNNT00);
            this.tbc00.Controls.Add(this.combSAHACNT00);
            this.tbc00.Controls.Add(this.txtSAHNUMB00);
            this.tbc00.Controls.Add(this.combSAHBNNF00);
            this.tbc00.Controls.Add(this.combSAHACNF00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(125, 45, 20, 45);
            this.tbc00.Size = new System.Drawing.Size(935, 473);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(12, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(103, 25);
            this.btnSearch.TabIndex = 56;
            this.btnSearch.Text = "تفتيش";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // combSAHBNNT00
            // 
            this.combSAHBNNT00.DropDownWidth = 200;
            this.combSAHBNNT00.FormattingEnabled = true;
            this.combSAHBNNT00.Location = new System.Drawing.Point(204, 18);
            this.combSAHBNNT00.MaxDropDownItems = 16;
            this.combSAHBNNT00.Name = "combSAHBNNT00";
            this.combSAHBNNT00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAHBNNT00.Size = new System.Drawing.Size(70, 21);
            this.combSAHBNNT00.TabIndex = 55;
            this.combSAHBNNT00.SelectedValueChanged += new System.EventHandler(this.combSAHBNNT00_SelectedValueChanged);
            // 
            // combSAHACNT00
            // 
            this.combSAHACNT00.DropDownWidth = 200;
            this.combSAHACNT00.FormattingEnabled = true;
            this.combSAHACNT00.Location = new System.Drawing.Point(280, 18);
            this.combSAHACNT00.MaxDropDownItems = 16;
            this.combSAHACNT00.Name = "combSAHACNT00";
            this.combSAHACNT00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAHACNT00.Size = new System.Drawing.Size(76, 21);
            this.combSAHACNT00.TabIndex = 54;
            this.combSAHACNT00.SelectedValueChanged += new System.EventHandler(this.combSAHACNT00_SelectedValueChanged);
            // 
            // txtSAHNUMB00
            // 
            this.txtSAHNUMB00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSAHNUMB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtSAHNUMB00.Location = new System.Drawing.Point(749, 18);
            this.txtSAHNUMB00.Name = "txtSAHNUMB00";
            this.txtSAHNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSAHNUMB00.Size = new System.Drawing.Size(93, 20);
            this.txtSAHNUMB00.TabIndex = 53;
            this.txtSAHNUMB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAHNUMB00_KeyPress);
            // 
            // combSAHBNNF00
            // 
            this.combSAHBNNF00.DropDownWidth = 200;
            this.combSAHBNNF00.FormattingEnabled = true;
            this.combSAHBNNF00.Location = new System.Drawing.Point(372, 18);
            this.combSAHBNNF00.MaxDropDownItems = 16;
            this.combSAHBNNF00.Name = "combSAHBNNF00";
            this.combSAHBNNF00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAHBNNF00.Size = new System.Drawing.Size(70, 21);
            this.combSAHBNNF00.TabIndex = 52;
            this.combSAHBNNF00.SelectedValueChanged += new System.EventHandler(this.combSAHBNNF00_SelectedValueChanged);
            // 
            // combSAHACNF00
            // 
            this.combSAHACNF00.DropDownWidth = 200;
            this.combSAHACNF00.FormattingEnabled = true;
            this.combSAHACNF00.Location = new System.Drawing.Point(448, 18);
            this.combSAHACNF00.MaxDropDownItems = 16;
            this.combSAHACNF00.Name = "combSAHACNF00";
            this.combSAHACNF00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAHACNF00.Size = new System.Drawing.Size(76, 21);
            this.combSAHACNF00.TabIndex = 51;
            this.combSAHACNF00.SelectedValueChanged += new System.EventHandler(this.combSAHACNF00_SelectedValueChanged);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.SystemColors.Window;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butUpd00.Image = global::MelvoLio.Properties.Resources.gtk_execute_48;
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(12, 148);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(4, 2, 4, 8);
            this.butUpd00.Size = new System.Drawing.Size(103, 76);
            this.butUpd00.TabIndex = 47;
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
            this.butNew00.Location = new System.Drawing.Point(12, 66);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(4, 2, 0, 8);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 46;
            this.butNew00.Text = "نقل\r\n اعتماد جديد";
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
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.D00C00,
            this.Column6,
            this.D00C01,
            this.D00C02,
            this.Column1,
            this.Column5,
            this.Column2,
            this.Column4});
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Location = new System.Drawing.Point(125, 45);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(788, 381);
            this.DGV00.TabIndex = 26;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.D00C00.DefaultCellStyle = dataGridViewCellStyle1;
            this.D00C00.HeaderText = "رقم العملية";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F01";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column6.HeaderText = "تاريخها";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F02";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "#,##0.00";
            this.D00C01.DefaultCellStyle = dataGridViewCellStyle3;
            this.D00C01.HeaderText = "القيمة المنقولة";
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F03";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "###";
            this.D00C02.DefaultCellStyle = dataGridViewCellStyle4;
            this.D00C02.HeaderText = "الفصل المنقول منه";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F04";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "###";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column1.HeaderText = "البند المنقول منه";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F05";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "###";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column5.HeaderText = "الفصل المنقول اليه";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F06";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "###";
            this.Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column2.HeaderText = "البند المنقول اليه";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
            this.Column4.HeaderText = "AHNUMB";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.SystemColors.Window;
            this.tbc01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.label22);
            this.tbc01.Controls.Add(this.dtpAHDATE01);
            this.tbc01.Controls.Add(this.label21);
            this.tbc01.Controls.Add(this.txtAHREMK01);
            this.tbc01.Controls.Add(this.label20);
            this.tbc01.Controls.Add(this.txtAHANUM01);
            this.tbc01.Controls.Add(this.label18);
            this.tbc01.Controls.Add(this.txtAHAMTB01);
            this.tbc01.Controls.Add(this.groupBox2);
            this.tbc01.Controls.Add(this.label6);
            this.tbc01.Controls.Add(this.txtAHNUMB01);
            this.tbc01.Controls.Add(this.groupBox1);
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(7, 45, 7, 7);
            this.tbc01.Size = new System.Drawing.Size(935, 473);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(567, 397);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 453;
            this.label22.Text = "تاريخ الموافقة";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpAHDATE01
            // 
            this.dtpAHDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAHDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAHDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAHDATE01.Location = new System.Drawing.Point(470, 393);
            this.dtpAHDATE01.Name = "dtpAHDATE01";
            this.dtpAHDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpAHDATE01.TabIndex = 452;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(357, 355);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(100, 13);
            this.label21.TabIndex = 451;
            this.label21.Text = "ملاحظات";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAHREMK01
            // 
            this.txtAHREMK01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHREMK01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHREMK01.Location = new System.Drawing.Point(138, 371);
            this.txtAHREMK01.MaxLength = 250;
            this.txtAHREMK01.Multiline = true;
            this.txtAHREMK01.Name = "txtAHREMK01";
            this.txtAHREMK01.Size = new System.Drawing.Size(316, 97);
            this.txtAHREMK01.TabIndex = 450;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(844, 398);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 449;
            this.label20.Text = "رقم الموافقة";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHANUM01
            // 
            this.txtAHANUM01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHANUM01.BackColor = System.Drawing.Color.Lavender;
            this.txtAHANUM01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHANUM01.Location = new System.Drawing.Point(683, 395);
            this.txtAHANUM01.MaxLength = 100;
            this.txtAHANUM01.Name = "txtAHANUM01";
            this.txtAHANUM01.Size = new System.Drawing.Size(155, 20);
            this.txtAHANUM01.TabIndex = 448;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(844, 374);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(79, 13);
            this.label18.TabIndex = 445;
            this.label18.Text = "القيمة المنقولة ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHAMTB01
            // 
            this.txtAHAMTB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHAMTB01.BackColor = System.Drawing.Color.Lavender;
            this.txtAHAMTB01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAHAMTB01.Location = new System.Drawing.Point(683, 371);
            this.txtAHAMTB01.MaxLength = 15;
            this.txtAHAMTB01.Name = "txtAHAMTB01";
            this.txtAHAMTB01.Size = new System.Drawing.Size(155, 20);
            this.txtAHAMTB01.TabIndex = 444;
            this.txtAHAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtAHBNRT01);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtAHBNST01);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtAHBNBT01);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtAHACRT01);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtAHACST01);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtAHACBT01);
            this.groupBox2.Controls.Add(this.combACNAME01T);
            this.groupBox2.Controls.Add(this.combAHBNNT01);
            this.groupBox2.Controls.Add(this.combAHACNT01);
            this.groupBox2.Controls.Add(this.comAEBNAM01T);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox2.Location = new System.Drawing.Point(7, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(919, 156);
            this.groupBox2.TabIndex = 443;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "المنقول اليه";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(686, 98);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 459;
            this.label17.Text = "الاسم";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(842, 98);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 458;
            this.label25.Text = "رقم البند";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(685, 29);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(36, 13);
            this.label16.TabIndex = 457;
            this.label16.Text = "الاسم";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(839, 29);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 456;
            this.label24.Text = "رقم الفصل";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(295, 121);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 453;
            this.label10.Text = "المتبقي من البند";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNRT01
            // 
            this.txtAHBNRT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNRT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNRT01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNRT01.Location = new System.Drawing.Point(139, 119);
            this.txtAHBNRT01.MaxLength = 10;
            this.txtAHBNRT01.Name = "txtAHBNRT01";
            this.txtAHBNRT01.ReadOnly = true;
            this.txtAHBNRT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNRT01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNRT01.TabIndex = 452;
            this.txtAHBNRT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(562, 121);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(89, 13);
            this.label11.TabIndex = 451;
            this.label11.Text = "المصروف من البند";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNST01
            // 
            this.txtAHBNST01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNST01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNST01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNST01.Location = new System.Drawing.Point(401, 118);
            this.txtAHBNST01.MaxLength = 10;
            this.txtAHBNST01.Name = "txtAHBNST01";
            this.txtAHBNST01.ReadOnly = true;
            this.txtAHBNST01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNST01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNST01.TabIndex = 450;
            this.txtAHBNST01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(842, 120);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 449;
            this.label12.Text = "موازنة البند";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNBT01
            // 
            this.txtAHBNBT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNBT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNBT01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNBT01.Location = new System.Drawing.Point(678, 119);
            this.txtAHBNBT01.MaxLength = 10;
            this.txtAHBNBT01.Name = "txtAHBNBT01";
            this.txtAHBNBT01.ReadOnly = true;
            this.txtAHBNBT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNBT01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNBT01.TabIndex = 448;
            this.txtAHBNBT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(295, 53);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(94, 13);
            this.label13.TabIndex = 447;
            this.label13.Text = "المتبقي من الفصل";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACRT01
            // 
            this.txtAHACRT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACRT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAHACRT01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACRT01.Location = new System.Drawing.Point(139, 51);
            this.txtAHACRT01.MaxLength = 10;
            this.txtAHACRT01.Name = "txtAHACRT01";
            this.txtAHACRT01.ReadOnly = true;
            this.txtAHACRT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACRT01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACRT01.TabIndex = 446;
            this.txtAHACRT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(562, 53);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(98, 13);
            this.label14.TabIndex = 445;
            this.label14.Text = "المصروف من الفصل";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACST01
            // 
            this.txtAHACST01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACST01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAHACST01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACST01.Location = new System.Drawing.Point(401, 49);
            this.txtAHACST01.MaxLength = 10;
            this.txtAHACST01.Name = "txtAHACST01";
            this.txtAHACST01.ReadOnly = true;
            this.txtAHACST01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACST01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACST01.TabIndex = 444;
            this.txtAHACST01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(842, 50);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 443;
            this.label15.Text = "موازنة الفصل";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACBT01
            // 
            this.txtAHACBT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACBT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAHACBT01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACBT01.Location = new System.Drawing.Point(678, 49);
            this.txtAHACBT01.MaxLength = 10;
            this.txtAHACBT01.Name = "txtAHACBT01";
            this.txtAHACBT01.ReadOnly = true;
            this.txtAHACBT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACBT01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACBT01.TabIndex = 442;
            this.txtAHACBT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // combACNAME01T
            // 
            this.combACNAME01T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combACNAME01T.FormattingEnabled = true;
            this.combACNAME01T.Location = new System.Drawing.Point(401, 25);
            this.combACNAME01T.MaxDropDownItems = 16;
            this.combACNAME01T.Name = "combACNAME01T";
            this.combACNAME01T.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combACNAME01T.Size = new System.Drawing.Size(276, 21);
            this.combACNAME01T.TabIndex = 436;
            this.combACNAME01T.SelectedValueChanged += new System.EventHandler(this.combACNAME01T_SelectedValueChanged);
            // 
            // combAHBNNT01
            // 
            this.combAHBNNT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAHBNNT01.FormattingEnabled = true;
            this.combAHBNNT01.Location = new System.Drawing.Point(760, 95);
            this.combAHBNNT01.MaxDropDownItems = 16;
            this.combAHBNNT01.Name = "combAHBNNT01";
            this.combAHBNNT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAHBNNT01.Size = new System.Drawing.Size(73, 21);
            this.combAHBNNT01.TabIndex = 441;
            this.combAHBNNT01.SelectedValueChanged += new System.EventHandler(this.combAHBNNT01_SelectedValueChanged);
            // 
            // combAHACNT01
            // 
            this.combAHACNT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAHACNT01.FormattingEnabled = true;
            this.combAHACNT01.Location = new System.Drawing.Point(760, 25);
            this.combAHACNT01.MaxDropDownItems = 16;
            this.combAHACNT01.Name = "combAHACNT01";
            this.combAHACNT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAHACNT01.Size = new System.Drawing.Size(73, 21);
            this.combAHACNT01.TabIndex = 440;
            this.combAHACNT01.SelectedValueChanged += new System.EventHandler(this.combAHACNT01_SelectedValueChanged);
            // 
            // comAEBNAM01T
            // 
            this.comAEBNAM01T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comAEBNAM01T.FormattingEnabled = true;
            this.comAEBNAM01T.Location = new System.Drawing.Point(401, 95);
            this.comAEBNAM01T.MaxDropDownItems = 16;
            this.comAEBNAM01T.Name = "comAEBNAM01T";
            this.comAEBNAM01T.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comAEBNAM01T.Size = new System.Drawing.Size(274, 21);
            this.comAEBNAM01T.TabIndex = 438;
            this.comAEBNAM01T.SelectedValueChanged += new System.EventHandler(this.comAEBNAM01T_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(846, 14);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 303;
            this.label6.Text = "رقم العملية:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHNUMB01
            // 
            this.txtAHNUMB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHNUMB01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAHNUMB01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHNUMB01.Location = new System.Drawing.Point(685, 11);
            this.txtAHNUMB01.MaxLength = 10;
            this.txtAHNUMB01.Name = "txtAHNUMB01";
            this.txtAHNUMB01.ReadOnly = true;
            this.txtAHNUMB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHNUMB01.Size = new System.Drawing.Size(155, 20);
            this.txtAHNUMB01.TabIndex = 302;
            this.txtAHNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAHBNRF01);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtAHBNSF01);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAHBNBF01);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtAHACRF01);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAHACSF01);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtAHACBF01);
            this.groupBox1.Controls.Add(this.combACNAME01F);
            this.groupBox1.Controls.Add(this.combAHBNNF01);
            this.groupBox1.Controls.Add(this.combAHACNF01);
            this.groupBox1.Controls.Add(this.comAEBNAM01F);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox1.Location = new System.Drawing.Point(7, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(919, 152);
            this.groupBox1.TabIndex = 442;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "المنقول منه";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(683, 98);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 456;
            this.label2.Text = "الاسم";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(685, 28);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 455;
            this.label23.Text = "الاسم";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(839, 28);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 454;
            this.label19.Text = "رقم الفصل";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(300, 123);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 453;
            this.label7.Text = "المتبقي من البند";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNRF01
            // 
            this.txtAHBNRF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNRF01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNRF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNRF01.Location = new System.Drawing.Point(139, 118);
            this.txtAHBNRF01.MaxLength = 10;
            this.txtAHBNRF01.Name = "txtAHBNRF01";
            this.txtAHBNRF01.ReadOnly = true;
            this.txtAHBNRF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNRF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNRF01.TabIndex = 452;
            this.txtAHBNRF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(562, 123);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 451;
            this.label8.Text = "المصروف من البند";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNSF01
            // 
            this.txtAHBNSF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNSF01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNSF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNSF01.Location = new System.Drawing.Point(401, 118);
            this.txtAHBNSF01.MaxLength = 10;
            this.txtAHBNSF01.Name = "txtAHBNSF01";
            this.txtAHBNSF01.ReadOnly = true;
            this.txtAHBNSF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNSF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNSF01.TabIndex = 450;
            this.txtAHBNSF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(839, 123);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 449;
            this.label9.Text = "موازنة البند";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHBNBF01
            // 
            this.txtAHBNBF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHBNBF01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAHBNBF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHBNBF01.Location = new System.Drawing.Point(678, 118);
            this.txtAHBNBF01.MaxLength = 10;
            this.txtAHBNBF01.Name = "txtAHBNBF01";
            this.txtAHBNBF01.ReadOnly = true;
            this.txtAHBNBF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHBNBF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHBNBF01.TabIndex = 448;
            this.txtAHBNBF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(300, 50);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 447;
            this.label5.Text = "المتبقي من الفصل";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACRF01
            // 
            this.txtAHACRF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACRF01.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAHACRF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACRF01.Location = new System.Drawing.Point(139, 48);
            this.txtAHACRF01.MaxLength = 10;
            this.txtAHACRF01.Name = "txtAHACRF01";
            this.txtAHACRF01.ReadOnly = true;
            this.txtAHACRF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACRF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACRF01.TabIndex = 446;
            this.txtAHACRF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(562, 50);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 445;
            this.label4.Text = "المصروف من الفصل";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACSF01
            // 
            this.txtAHACSF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACSF01.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAHACSF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACSF01.Location = new System.Drawing.Point(401, 48);
            this.txtAHACSF01.MaxLength = 10;
            this.txtAHACSF01.Name = "txtAHACSF01";
            this.txtAHACSF01.ReadOnly = true;
            this.txtAHACSF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACSF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACSF01.TabIndex = 444;
            this.txtAHACSF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(839, 50);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 443;
            this.label1.Text = "موازنة الفصل";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAHACBF01
            // 
            this.txtAHACBF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAHACBF01.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAHACBF01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAHACBF01.Location = new System.Drawing.Point(678, 48);
            this.txtAHACBF01.MaxLength = 10;
            this.txtAHACBF01.Name = "txtAHACBF01";
            this.txtAHACBF01.ReadOnly = true;
            this.txtAHACBF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAHACBF01.Size = new System.Drawing.Size(155, 20);
            this.txtAHACBF01.TabIndex = 442;
            this.txtAHACBF01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // combACNAME01F
            // 
            this.combACNAME01F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combACNAME01F.FormattingEnabled = true;
            this.combACNAME01F.Location = new System.Drawing.Point(401, 25);
            this.combACNAME01F.MaxDropDownItems = 16;
            this.combACNAME01F.Name = "combACNAME01F";
            this.combACNAME01F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combACNAME01F.Size = new System.Drawing.Size(278, 21);
            this.combACNAME01F.TabIndex = 436;
            this.combACNAME01F.SelectedValueChanged += new System.EventHandler(this.combACNAME01F_SelectedValueChanged);
            // 
            // combAHBNNF01
            // 
            this.combAHBNNF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAHBNNF01.FormattingEnabled = true;
            this.combAHBNNF01.Location = new System.Drawing.Point(760, 95);
            this.combAHBNNF01.MaxDropDownItems = 16;
            this.combAHBNNF01.Name = "combAHBNNF01";
            this.combAHBNNF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAHBNNF01.Size = new System.Drawing.Size(73, 21);
            this.combAHBNNF01.TabIndex = 441;
            this.combAHBNNF01.SelectedValueChanged += new System.EventHandler(this.combAHBNNF01_SelectedValueChanged);
            // 
            // combAHACNF01
            // 
            this.combAHACNF01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAHACNF01.FormattingEnabled = true;
            this.combAHACNF01.Location = new System.Drawing.Point(760, 25);
            this.combAHACNF01.MaxDropDownItems = 16;
            this.combAHACNF01.Name = "combAHACNF01";
            this.combAHACNF01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAHACNF01.Size = new System.Drawing.Size(73, 21);
            this.combAHACNF01.TabIndex = 440;
            this.combAHACNF01.SelectedValueChanged += new System.EventHandler(this.combAHACNF01_SelectedValueChanged);
            // 
            // comAEBNAM01F
            // 
            this.comAEBNAM01F.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comAEBNAM01F.FormattingEnabled = true;
            this.comAEBNAM01F.Location = new System.Drawing.Point(401, 95);
            this.comAEBNAM01F.MaxDropDownItems = 16;
            this.comAEBNAM01F.Name = "comAEBNAM01F";
            this.comAEBNAM01F.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comAEBNAM01F.Size = new System.Drawing.Size(276, 21);
            this.comAEBNAM01F.TabIndex = 438;
            this.comAEBNAM01F.SelectedValueChanged += new System.EventHandler(this.comAEBNAM01F_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(839, 98);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 439;
            this.label3.Text = "رقم البند";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butDel01
            // 
            this.butDel01.BackColor = System.Drawing.Color.Transparent;
            this.butDel01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDel01.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butDel01.Location = new System.Drawing.Point(53, 3);
            this.butDel01.Name = "butDel01";
            this.butDel01.Size = new System.Drawing.Size(119, 36);
            this.butDel01.TabIndex = 456;
            this.butDel01.Text = "امحاء   ";
            this.butDel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDel01.UseVisualStyleBackColor = false;
            this.butDel01.Click += new System.EventHandler(this.butDel01_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(12, 513);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(945, 23);
            this.panel8.TabIndex = 351;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butDel01);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(12, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(945, 50);
            this.pnlBottom.TabIndex = 350;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(460, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.btn_Cancel00_Click);
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(598, 522);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 430;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 520);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 431;
            this.picLogo.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(945, 501);
            this.panel1.TabIndex = 432;
            // 
            // frmMovementIatimad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(969, 586);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMovementIatimad";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نموذج نقل اعتماد من فصل الى فصل";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMovementIatimad_FormClosing);
            this.Load += new System.EventHandler(this.frmMovementIatimad_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.TextBox txtSAHNUMB00;
        private CSSControls.ComboBoxN combSAHBNNF00;
        private CSSControls.ComboBoxN combSAHACNF00;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAHNUMB01;
        private CSSControls.ComboBoxN combAHBNNF01;
        private CSSControls.ComboBoxN combAHACNF01;
        internal System.Windows.Forms.Label label3;
        private CSSControls.ComboBoxN comAEBNAM01F;
        private CSSControls.ComboBoxN combACNAME01F;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtAHBNRT01;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtAHBNST01;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtAHBNBT01;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtAHACRT01;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox txtAHACST01;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox txtAHACBT01;
        private CSSControls.ComboBoxN combACNAME01T;
        private CSSControls.ComboBoxN combAHBNNT01;
        private CSSControls.ComboBoxN combAHACNT01;
        private CSSControls.ComboBoxN comAEBNAM01T;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtAHBNRF01;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtAHBNSF01;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtAHBNBF01;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtAHACRF01;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtAHACSF01;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtAHACBF01;
        internal System.Windows.Forms.Label label18;
        private CSSControls.TextN txtAHAMTB01;
        internal System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAHREMK01;
        internal System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtAHANUM01;
        internal System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtpAHDATE01;
        private System.Windows.Forms.Button butDel01;
        private CSSControls.ComboBoxN combSAHBNNT00;
        private CSSControls.ComboBoxN combSAHACNT00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Button btnSearch;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel1;
    }
}
