using System.Windows.Forms;

namespace MelvoLio
{
    partial class frmIncomes_MA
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

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIncomes_MA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTotal00 = new System.Windows.Forms.Label();
            this.txtTotal00 = new System.Windows.Forms.TextBox();
            this.txtAUTELB00 = new System.Windows.Forms.TextBox();
            this.txtAUDESC00 = new System.Windows.Forms.TextBox();
            this.txtAUTOBB00 = new System.Windows.Forms.TextBox();
            this.txtAUNUMB00 = new System.Windows.Forms.TextBox();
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
            this.txtAUINTE01 = new CSSControls.TextN();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAUBAMT01 = new CSSControls.TextN();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAUAMTB01_TTL = new System.Windows.Forms.TextBox();
            this.txtAUNUMB01 = new System.Windows.Forms.TextBox();
            this.txtAUDESC01 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAUAMTB01 = new CSSControls.TextN();
            this.dtpAUDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.combAPNUMBs01 = new CSSControls.ComboBoxN();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combAUTOBB01 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAUTELB01 = new System.Windows.Forms.TextBox();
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
            this.tbc00.Controls.Add(this.txtAUTELB00);
            this.tbc00.Controls.Add(this.txtAUDESC00);
            this.tbc00.Controls.Add(this.txtAUTOBB00);
            this.tbc00.Controls.Add(this.txtAUNUMB00);
            this.tbc00.Controls.Add(this.combAPNUMBs00);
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
            // txtAUTELB00
            // 
            this.txtAUTELB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAUTELB00.Location = new System.Drawing.Point(231, 22);
            this.txtAUTELB00.Name = "txtAUTELB00";
            this.txtAUTELB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAUTELB00.Size = new System.Drawing.Size(98, 20);
            this.txtAUTELB00.TabIndex = 53;
            this.txtAUTELB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAUDESC00
            // 
            this.txtAUDESC00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAUDESC00.Location = new System.Drawing.Point(437, 22);
            this.txtAUDESC00.Name = "txtAUDESC00";
            this.txtAUDESC00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAUDESC00.Size = new System.Drawing.Size(98, 20);
            this.txtAUDESC00.TabIndex = 52;
            this.txtAUDESC00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAUTOBB00
            // 
            this.txtAUTOBB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAUTOBB00.Location = new System.Drawing.Point(334, 22);
            this.txtAUTOBB00.Name = "txtAUTOBB00";
            this.txtAUTOBB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAUTOBB00.Size = new System.Drawing.Size(98, 20);
            this.txtAUTOBB00.TabIndex = 51;
            this.txtAUTOBB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // txtAUNUMB00
            // 
            this.txtAUNUMB00.BackColor = System.Drawing.SystemColors.Info;
            this.txtAUNUMB00.Location = new System.Drawing.Point(684, 22);
            this.txtAUNUMB00.Name = "txtAUNUMB00";
            this.txtAUNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAUNUMB00.Size = new System.Drawing.Size(93, 20);
            this.txtAUNUMB00.TabIndex = 50;
            this.txtAUNUMB00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSAGNUMB00_KeyPress);
            // 
            // combAPNUMBs00
            // 
            this.combAPNUMBs00.BackColor = System.Drawing.SystemColors.Window;
            this.combAPNUMBs00.DropDownWidth = 200;
            this.combAPNUMBs00.FormattingEnabled = true;
            this.combAPNUMBs00.Location = new System.Drawing.Point(125, 22);
            this.combAPNUMBs00.MaxDropDownItems = 16;
            this.combAPNUMBs00.Name = "combAPNUMBs00";
            this.combAPNUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAPNUMBs00.Size = new System.Drawing.Size(97, 21);
            this.combAPNUMBs00.TabIndex = 48;
            this.combAPNUMBs00.SelectedValueChanged += new System.EventHandler(this.combSACNUMB00_SelectedValueChanged);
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
            this.butNew00.Location = new System.Drawing.Point(12, 66);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00.DefaultCellStyle = dataGridViewCellStyle7;
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Location = new System.Drawing.Point(125, 45);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(744, 385);
            this.DGV00.TabIndex = 25;
            // 
            // D00C00
            // 
            this.D00C00.DataPropertyName = "F00";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.D00C00.DefaultCellStyle = dataGridViewCellStyle9;
            this.D00C00.HeaderText = "الرقم";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F01";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column6.HeaderText = "تاريخها";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.DataPropertyName = "F02";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.D00C01.DefaultCellStyle = dataGridViewCellStyle11;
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
            // Column2
            // 
            this.Column2.DataPropertyName = "F04";
            this.Column2.HeaderText = "الاسم";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F05";
            this.Column3.HeaderText = "الهاتف";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F06";
            this.D00C02.HeaderText = "تصنيف المداخيل";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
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
            this.panel2.Controls.Add(this.groupBox1);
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
            this.groupBox2.Controls.Add(this.txtAUINTE01);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtAUBAMT01);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtAUAMTB01_TTL);
            this.groupBox2.Controls.Add(this.txtAUNUMB01);
            this.groupBox2.Controls.Add(this.txtAUDESC01);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAUAMTB01);
            this.groupBox2.Controls.Add(this.dtpAUDATE01);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.combAPNUMBs01);
            this.groupBox2.Location = new System.Drawing.Point(3, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(847, 253);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "المداخيل المفصلة في مجلس الاهل";
            // 
            // txtAUINTE01
            // 
            this.txtAUINTE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUINTE01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAUINTE01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAUINTE01.Location = new System.Drawing.Point(364, 84);
            this.txtAUINTE01.MaxLength = 15;
            this.txtAUINTE01.Name = "txtAUINTE01";
            this.txtAUINTE01.Size = new System.Drawing.Size(155, 20);
            this.txtAUINTE01.TabIndex = 448;
            this.txtAUINTE01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAUINTE01.Leave += new System.EventHandler(this.txtAUINTE01_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(525, 87);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 449;
            this.label9.Text = "الضريبة";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAUBAMT01
            // 
            this.txtAUBAMT01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUBAMT01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAUBAMT01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAUBAMT01.Location = new System.Drawing.Point(571, 84);
            this.txtAUBAMT01.MaxLength = 15;
            this.txtAUBAMT01.Name = "txtAUBAMT01";
            this.txtAUBAMT01.Size = new System.Drawing.Size(155, 20);
            this.txtAUBAMT01.TabIndex = 446;
            this.txtAUBAMT01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAUBAMT01.Leave += new System.EventHandler(this.txtAUBAMT01_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(732, 87);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 447;
            this.label3.Text = "اصل الفائدة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(732, 167);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 445;
            this.label15.Text = "مجموع المداخيل";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAUAMTB01_TTL
            // 
            this.txtAUAMTB01_TTL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUAMTB01_TTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAUAMTB01_TTL.Location = new System.Drawing.Point(585, 164);
            this.txtAUAMTB01_TTL.Name = "txtAUAMTB01_TTL";
            this.txtAUAMTB01_TTL.Size = new System.Drawing.Size(141, 20);
            this.txtAUAMTB01_TTL.TabIndex = 444;
            // 
            // txtAUNUMB01
            // 
            this.txtAUNUMB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUNUMB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAUNUMB01.Location = new System.Drawing.Point(571, 32);
            this.txtAUNUMB01.MaxLength = 10;
            this.txtAUNUMB01.Name = "txtAUNUMB01";
            this.txtAUNUMB01.ReadOnly = true;
            this.txtAUNUMB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAUNUMB01.Size = new System.Drawing.Size(155, 20);
            this.txtAUNUMB01.TabIndex = 0;
            this.txtAUNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAUDESC01
            // 
            this.txtAUDESC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUDESC01.Location = new System.Drawing.Point(465, 210);
            this.txtAUDESC01.MaxLength = 100;
            this.txtAUDESC01.Name = "txtAUDESC01";
            this.txtAUDESC01.Size = new System.Drawing.Size(261, 20);
            this.txtAUDESC01.TabIndex = 8;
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
            this.label6.Size = new System.Drawing.Size(69, 13);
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
            this.label4.Location = new System.Drawing.Point(732, 213);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 309;
            this.label4.Text = "الشرح:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAUAMTB01
            // 
            this.txtAUAMTB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUAMTB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAUAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAUAMTB01.Location = new System.Drawing.Point(571, 58);
            this.txtAUAMTB01.MaxLength = 15;
            this.txtAUAMTB01.Name = "txtAUAMTB01";
            this.txtAUAMTB01.Size = new System.Drawing.Size(155, 20);
            this.txtAUAMTB01.TabIndex = 3;
            this.txtAUAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAUAMTB01.TextChanged += new System.EventHandler(this.txtAUAMTB01_TextChanged);
            this.txtAUAMTB01.Leave += new System.EventHandler(this.txtAUAMTB01_Leave);
            // 
            // dtpAUDATE01
            // 
            this.dtpAUDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAUDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAUDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAUDATE01.Location = new System.Drawing.Point(428, 58);
            this.dtpAUDATE01.Name = "dtpAUDATE01";
            this.dtpAUDATE01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpAUDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpAUDATE01.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(732, 61);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(37, 13);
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
            this.label2.Location = new System.Drawing.Point(732, 137);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(43, 13);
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
            this.label8.Location = new System.Drawing.Point(525, 61);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "تاريخه:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAPNUMBs01
            // 
            this.combAPNUMBs01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAPNUMBs01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.combAPNUMBs01.FormattingEnabled = true;
            this.combAPNUMBs01.Location = new System.Drawing.Point(482, 137);
            this.combAPNUMBs01.MaxDropDownItems = 16;
            this.combAPNUMBs01.Name = "combAPNUMBs01";
            this.combAPNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAPNUMBs01.Size = new System.Drawing.Size(244, 21);
            this.combAPNUMBs01.TabIndex = 5;
            this.combAPNUMBs01.SelectedValueChanged += new System.EventHandler(this.combAPNUMBs01_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.combAUTOBB01);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAUTELB01);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.groupBox1.Location = new System.Drawing.Point(3, 286);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(847, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  مصدر المدخول  ";
            // 
            // combAUTOBB01
            // 
            this.combAUTOBB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAUTOBB01.FormattingEnabled = true;
            this.combAUTOBB01.Location = new System.Drawing.Point(465, 30);
            this.combAUTOBB01.Name = "combAUTOBB01";
            this.combAUTOBB01.Size = new System.Drawing.Size(261, 21);
            this.combAUTOBB01.TabIndex = 0;
            this.combAUTOBB01.SelectedValueChanged += new System.EventHandler(this.combAGTOBB01_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(732, 59);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 313;
            this.label7.Text = "الهاتف:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAUTELB01
            // 
            this.txtAUTELB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUTELB01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtAUTELB01.Location = new System.Drawing.Point(465, 56);
            this.txtAUTELB01.MaxLength = 100;
            this.txtAUTELB01.Name = "txtAUTELB01";
            this.txtAUTELB01.Size = new System.Drawing.Size(261, 20);
            this.txtAUTELB01.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(732, 33);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(40, 13);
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
            // frmIncomes_MA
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
            this.Name = "frmIncomes_MA";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسجيل المداخيل المفصلة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIncomes_MA_FormClosing);
            this.Load += new System.EventHandler(this.frmIncomes_MA_Load);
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
        private TextBox txtAUTELB00;
        private TextBox txtAUDESC00;
        private TextBox txtAUTOBB00;
        private TextBox txtAUNUMB00;
        private CSSControls.ComboBoxN combAPNUMBs00;
        private Button butUpd00;
        private Button butNew00;
        private DataGridView DGV00;
        internal Label label6;
        internal System.Windows.Forms.TextBox txtAUNUMB01;
        internal System.Windows.Forms.Label label1;
        private CSSControls.TextN txtAUAMTB01;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAUTELB01;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        private TextBox txtAUDESC01;
        internal System.Windows.Forms.Label label2;
        private CSSControls.ComboBoxN combAPNUMBs01;
        internal System.Windows.Forms.Label label8;
        private DateTimePicker dtpAUDATE01;
        private ComboBox combAUTOBB01;
        private Label lblTotal00;
        private TextBox txtTotal00;
        private Button btnSearch;
        private Button butSave;
        private Panel panel1;
        private Panel pnlBottom;
        private Button butCancel;
        private Button butDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private Panel panel2;
        private PictureBox picLogo;
        private Panel panel3;
        internal System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAUAMTB01_TTL;
        private DataGridViewTextBoxColumn D00C00;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn D00C01;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn D00C02;
        private DataGridViewTextBoxColumn Column4;
        private CSSControls.TextN txtAUINTE01;
        internal System.Windows.Forms.Label label9;
        private CSSControls.TextN txtAUBAMT01;
        internal System.Windows.Forms.Label label3;
    }
}
