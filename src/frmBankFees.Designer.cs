namespace MelvoLio
{
    partial class frmBankFees
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankFees));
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
            this.txtAVDESC00 = new System.Windows.Forms.TextBox();
            this.txtAVNUMB00 = new System.Windows.Forms.TextBox();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAVNUMB01 = new System.Windows.Forms.TextBox();
            this.txtAVDESC01 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAVAMTB01 = new CSSControls.TextN();
            this.dtpAVDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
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
            this.tbc.Size = new System.Drawing.Size(899, 488);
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
            this.tbc00.Controls.Add(this.txtAVDESC00);
            this.tbc00.Controls.Add(this.txtAVNUMB00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(125, 45, 20, 30);
            this.tbc00.Size = new System.Drawing.Size(891, 462);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(12, 21);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(103, 25);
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
            this.lblTotal00.Location = new System.Drawing.Point(247, 442);
            this.lblTotal00.Name = "lblTotal00";
            this.lblTotal00.Size = new System.Drawing.Size(46, 13);
            this.lblTotal00.TabIndex = 55;
            this.lblTotal00.Text = "المجموع";
            this.lblTotal00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal00
            // 
            this.txtTotal00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal00.Location = new System.Drawing.Point(123, 439);
            this.txtTotal00.Name = "txtTotal00";
            this.txtTotal00.ReadOnly = true;
            this.txtTotal00.Size = new System.Drawing.Size(118, 20);
            this.txtTotal00.TabIndex = 54;
            // 
            // txtAVDESC00
            // 
            this.txtAVDESC00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAVDESC00.Location = new System.Drawing.Point(437, 22);
            this.txtAVDESC00.Name = "txtAVDESC00";
            this.txtAVDESC00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAVDESC00.Size = new System.Drawing.Size(98, 20);
            this.txtAVDESC00.TabIndex = 52;
            this.txtAVDESC00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAVNUMB00_KeyPress);
            // 
            // txtAVNUMB00
            // 
            this.txtAVNUMB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAVNUMB00.Location = new System.Drawing.Point(684, 22);
            this.txtAVNUMB00.Name = "txtAVNUMB00";
            this.txtAVNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAVNUMB00.Size = new System.Drawing.Size(93, 20);
            this.txtAVNUMB00.TabIndex = 50;
            this.txtAVNUMB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAVNUMB00_KeyPress);
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.SystemColors.Window;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butUpd00.Image = ((System.Drawing.Image)(resources.GetObject("butUpd00.Image")));
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(12, 148);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.butUpd00.Size = new System.Drawing.Size(103, 76);
            this.butUpd00.TabIndex = 45;
            this.butUpd00.Text = "تعديل\r\nالعمولة";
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
            this.butNew00.Location = new System.Drawing.Point(12, 66);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 44;
            this.butNew00.Text = "إدخال\r\nعمولة جديد";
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
            this.DGV00.BackgroundColor = System.Drawing.SystemColors.Control;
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
            this.DGV00.Location = new System.Drawing.Point(125, 45);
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
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(744, 385);
            this.DGV00.TabIndex = 25;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.D00C00.DefaultCellStyle = dataGridViewCellStyle4;
            this.D00C00.HeaderText = "الرقم";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F01";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column6.HeaderText = "تاريخها";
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
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F03";
            this.Column5.HeaderText = "الشرح";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F04";
            this.Column4.HeaderText = "AKNUMB";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.panel2);
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(17);
            this.tbc01.Size = new System.Drawing.Size(891, 462);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(17, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(855, 426);
            this.panel2.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.txtAVNUMB01);
            this.groupBox2.Controls.Add(this.txtAVDESC01);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAVAMTB01);
            this.groupBox2.Controls.Add(this.dtpAVDATE01);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(3, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(847, 253);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "العمواة البنكية المفصلة";
            // 
            // txtAVNUMB01
            // 
            this.txtAVNUMB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAVNUMB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAVNUMB01.Location = new System.Drawing.Point(571, 32);
            this.txtAVNUMB01.MaxLength = 10;
            this.txtAVNUMB01.Name = "txtAVNUMB01";
            this.txtAVNUMB01.ReadOnly = true;
            this.txtAVNUMB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAVNUMB01.Size = new System.Drawing.Size(155, 20);
            this.txtAVNUMB01.TabIndex = 0;
            this.txtAVNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAVDESC01
            // 
            this.txtAVDESC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAVDESC01.Location = new System.Drawing.Point(428, 106);
            this.txtAVDESC01.MaxLength = 100;
            this.txtAVDESC01.Multiline = true;
            this.txtAVDESC01.Name = "txtAVDESC01";
            this.txtAVDESC01.Size = new System.Drawing.Size(298, 61);
            this.txtAVDESC01.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(732, 35);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 301;
            this.label6.Text = "رقم العمولة:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(732, 109);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 309;
            this.label4.Text = "الشرح:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAVAMTB01
            // 
            this.txtAVAMTB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAVAMTB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAVAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAVAMTB01.Location = new System.Drawing.Point(571, 55);
            this.txtAVAMTB01.MaxLength = 15;
            this.txtAVAMTB01.Name = "txtAVAMTB01";
            this.txtAVAMTB01.Size = new System.Drawing.Size(155, 20);
            this.txtAVAMTB01.TabIndex = 3;
            this.txtAVAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAVAMTB01.Leave += new System.EventHandler(this.txtAKAMTB01_Leave);
            // 
            // dtpAVDATE01
            // 
            this.dtpAVDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAVDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAVDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAVDATE01.Location = new System.Drawing.Point(428, 55);
            this.dtpAVDATE01.Name = "dtpAVDATE01";
            this.dtpAVDATE01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpAVDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpAVDATE01.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(732, 58);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 303;
            this.label1.Text = "قيمتها:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(525, 58);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "تاريخها:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSave
            // 
            this.butSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Enabled = false;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(576, 511);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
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
            this.panel1.Location = new System.Drawing.Point(12, 502);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(901, 23);
            this.panel1.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butDel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(12, 525);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(901, 50);
            this.pnlBottom.TabIndex = 2;
            // 
            // butDel
            // 
            this.butDel.BackColor = System.Drawing.Color.Transparent;
            this.butDel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butDel.Enabled = false;
            this.butDel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butDel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butDel.Location = new System.Drawing.Point(53, 3);
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.butDel.Size = new System.Drawing.Size(119, 36);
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
            this.butCancel.Location = new System.Drawing.Point(439, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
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
            this.picLogo.Location = new System.Drawing.Point(12, 509);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 349;
            this.picLogo.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tbc);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(901, 490);
            this.panel3.TabIndex = 350;
            // 
            // frmBankFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(925, 575);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBankFees";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "العمولة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBankFees_FormClosing);
            this.Load += new System.EventHandler(this.frmBankFees_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.TextBox txtAVDESC00;
        private System.Windows.Forms.TextBox txtAVNUMB00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.DataGridView DGV00;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAVNUMB01;
        internal System.Windows.Forms.Label label1;
        private CSSControls.TextN txtAVAMTB01;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAVDESC01;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpAVDATE01;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

    }
}
