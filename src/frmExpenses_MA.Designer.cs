namespace MelvoLio
{
    partial class frmExpenses_MA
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
            cs_UserControls.Office2010White office2010White1 = new cs_UserControls.Office2010White();
            cs_UserControls.Office2010Red office2010Red1 = new cs_UserControls.Office2010Red();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenses_MA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.ExRenumber00 = new cs_UserControls.ButtonExS();
            this.ExSearch = new cs_UserControls.ButtonExS();
            this.sBoxExAMTELB00 = new cs_UserControls.SearchBoxEx();
            this.sBoxExSAMTOBB00 = new cs_UserControls.SearchBoxEx();
            this.sBoxExSAMDESC00 = new cs_UserControls.SearchBoxEx();
            this.sBoxExSAMNUMB00 = new cs_UserControls.SearchBoxEx();
            this.lblTotal00 = new System.Windows.Forms.Label();
            this.txtTotal00 = new System.Windows.Forms.TextBox();
            this.combSAINUMB00 = new CSSControls.ComboBoxN();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtXAMNUMB01 = new cs_UserControls.TextBoxEx();
            this.txtExAIAMTB01 = new cs_UserControls.TextBoxEx();
            this.txtExAMAMTB_TTL01 = new cs_UserControls.TextBoxEx();
            this.txtAMDESC01 = new System.Windows.Forms.TextBox();
            this.txtExBal01 = new cs_UserControls.TextBoxEx();
            this.txtAMAMTB01 = new CSSControls.TextN();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpAMDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combAINUMBs01 = new CSSControls.ComboBoxN();
            this.label8 = new System.Windows.Forms.Label();
            this.combAMAINB01 = new CSSControls.ComboBoxN();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtXAMTELB01 = new cs_UserControls.TextBoxEx();
            this.combExAMTOBB01 = new cs_UserControls.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.butReorderAll02 = new System.Windows.Forms.Button();
            this.btn_Insert02 = new System.Windows.Forms.Button();
            this.grpP01T00 = new System.Windows.Forms.GroupBox();
            this.rbReorder02 = new System.Windows.Forms.RadioButton();
            this.txtAMNUMB02_T = new CSSControls.TextN();
            this.rbMove02 = new System.Windows.Forms.RadioButton();
            this.butRenumb02 = new System.Windows.Forms.Button();
            this.rbReplace02 = new System.Windows.Forms.RadioButton();
            this.grpP00T00 = new System.Windows.Forms.GroupBox();
            this.txtAMNUMB02 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAMDATE02 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butDel = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbc02.SuspendLayout();
            this.grpP01T00.SuspendLayout();
            this.grpP00T00.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc.Location = new System.Drawing.Point(0, 0);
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
            this.tbc00.Controls.Add(this.ExRenumber00);
            this.tbc00.Controls.Add(this.ExSearch);
            this.tbc00.Controls.Add(this.sBoxExAMTELB00);
            this.tbc00.Controls.Add(this.sBoxExSAMTOBB00);
            this.tbc00.Controls.Add(this.sBoxExSAMDESC00);
            this.tbc00.Controls.Add(this.sBoxExSAMNUMB00);
            this.tbc00.Controls.Add(this.lblTotal00);
            this.tbc00.Controls.Add(this.txtTotal00);
            this.tbc00.Controls.Add(this.combSAINUMB00);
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
            // ExRenumber00
            // 
            office2010White1.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010White1.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010White1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010White1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010White1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(137)))));
            office2010White1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(224)))));
            office2010White1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            office2010White1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            office2010White1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            office2010White1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            office2010White1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010White1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010White1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(229)))), ((int)(((byte)(117)))));
            office2010White1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(107)))));
            office2010White1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010White1.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010White1.TextColor = System.Drawing.Color.Black;
            this.ExRenumber00.ColorTable = office2010White1;
            this.ExRenumber00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExRenumber00.Location = new System.Drawing.Point(11, 230);
            this.ExRenumber00.Name = "ExRenumber00";
            this.ExRenumber00.Size = new System.Drawing.Size(103, 38);
            this.ExRenumber00.TabIndex = 75;
            this.ExRenumber00.Text = "اعادة الترقيم";
            this.ExRenumber00.Theme = cs_UserControls.Theme.MSOffice2010_WHITE;
            this.ExRenumber00.UseVisualStyleBackColor = true;
            this.ExRenumber00.Click += new System.EventHandler(this.butRenumber00_Click);
            // 
            // ExSearch
            // 
            office2010Red1.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(72)))), ((int)(((byte)(161)))));
            office2010Red1.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(135)))), ((int)(((byte)(228)))));
            office2010Red1.ButtonMouseOverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Red1.ButtonMouseOverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Red1.ButtonMouseOverColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(137)))));
            office2010Red1.ButtonMouseOverColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(224)))));
            office2010Red1.ButtonNormalColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(77)))), ((int)(((byte)(45)))));
            office2010Red1.ButtonNormalColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(148)))), ((int)(((byte)(64)))));
            office2010Red1.ButtonNormalColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(77)))), ((int)(((byte)(45)))));
            office2010Red1.ButtonNormalColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(148)))), ((int)(((byte)(64)))));
            office2010Red1.ButtonSelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(199)))), ((int)(((byte)(87)))));
            office2010Red1.ButtonSelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(215)))));
            office2010Red1.ButtonSelectedColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(229)))), ((int)(((byte)(117)))));
            office2010Red1.ButtonSelectedColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(107)))));
            office2010Red1.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Red1.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            office2010Red1.TextColor = System.Drawing.Color.White;
            this.ExSearch.ColorTable = office2010Red1;
            this.ExSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExSearch.Location = new System.Drawing.Point(11, 22);
            this.ExSearch.Name = "ExSearch";
            this.ExSearch.Size = new System.Drawing.Size(103, 38);
            this.ExSearch.TabIndex = 72;
            this.ExSearch.Text = "Search";
            this.ExSearch.Theme = cs_UserControls.Theme.MSOffice2010_RED;
            this.ExSearch.UseVisualStyleBackColor = true;
            this.ExSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sBoxExAMTELB00
            // 
            this.sBoxExAMTELB00.Location = new System.Drawing.Point(135, 22);
            this.sBoxExAMTELB00.Name = "sBoxExAMTELB00";
            this.sBoxExAMTELB00.Size = new System.Drawing.Size(94, 20);
            this.sBoxExAMTELB00.TabIndex = 71;
            this.sBoxExAMTELB00.Tag = "0";
            this.sBoxExAMTELB00.text = "Search";
            this.sBoxExAMTELB00.TextChanged += new System.EventHandler(this.sBoxExSAMNUMB00_TextChanged);
            // 
            // sBoxExSAMTOBB00
            // 
            this.sBoxExSAMTOBB00.Location = new System.Drawing.Point(235, 22);
            this.sBoxExSAMTOBB00.Name = "sBoxExSAMTOBB00";
            this.sBoxExSAMTOBB00.Size = new System.Drawing.Size(97, 20);
            this.sBoxExSAMTOBB00.TabIndex = 70;
            this.sBoxExSAMTOBB00.Tag = "0";
            this.sBoxExSAMTOBB00.text = "Search";
            this.sBoxExSAMTOBB00.TextChanged += new System.EventHandler(this.sBoxExSAMNUMB00_TextChanged);
            // 
            // sBoxExSAMDESC00
            // 
            this.sBoxExSAMDESC00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBoxExSAMDESC00.Location = new System.Drawing.Point(339, 22);
            this.sBoxExSAMDESC00.Name = "sBoxExSAMDESC00";
            this.sBoxExSAMDESC00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sBoxExSAMDESC00.Size = new System.Drawing.Size(90, 20);
            this.sBoxExSAMDESC00.TabIndex = 69;
            this.sBoxExSAMDESC00.Tag = "0";
            this.sBoxExSAMDESC00.text = "Search";
            this.sBoxExSAMDESC00.TextChanged += new System.EventHandler(this.sBoxExSAMNUMB00_TextChanged);
            // 
            // sBoxExSAMNUMB00
            // 
            this.sBoxExSAMNUMB00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBoxExSAMNUMB00.Location = new System.Drawing.Point(759, 22);
            this.sBoxExSAMNUMB00.Name = "sBoxExSAMNUMB00";
            this.sBoxExSAMNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sBoxExSAMNUMB00.Size = new System.Drawing.Size(93, 20);
            this.sBoxExSAMNUMB00.TabIndex = 66;
            this.sBoxExSAMNUMB00.Tag = "0";
            this.sBoxExSAMNUMB00.text = "Search";
            this.sBoxExSAMNUMB00.TextChanged += new System.EventHandler(this.sBoxExSAMNUMB00_TextChanged);
            this.sBoxExSAMNUMB00.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sBoxExSAMNUMB00_KeyUp);
            // 
            // lblTotal00
            // 
            this.lblTotal00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal00.AutoSize = true;
            this.lblTotal00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblTotal00.Location = new System.Drawing.Point(245, 440);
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
            this.txtTotal00.Location = new System.Drawing.Point(121, 437);
            this.txtTotal00.Name = "txtTotal00";
            this.txtTotal00.ReadOnly = true;
            this.txtTotal00.Size = new System.Drawing.Size(118, 20);
            this.txtTotal00.TabIndex = 54;
            // 
            // combSAINUMB00
            // 
            this.combSAINUMB00.BackColor = System.Drawing.SystemColors.Window;
            this.combSAINUMB00.DropDownWidth = 200;
            this.combSAINUMB00.FormattingEnabled = true;
            this.combSAINUMB00.Location = new System.Drawing.Point(581, 22);
            this.combSAINUMB00.MaxDropDownItems = 16;
            this.combSAINUMB00.Name = "combSAINUMB00";
            this.combSAINUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAINUMB00.Size = new System.Drawing.Size(97, 21);
            this.combSAINUMB00.TabIndex = 48;
            this.combSAINUMB00.SelectedValueChanged += new System.EventHandler(this.combSAINUMB00_SelectedValueChanged);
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
            this.butUpd00.Text = "تعديل النفقة";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.SystemColors.Window;
            this.butNew00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butNew00.Image = ((System.Drawing.Image)(resources.GetObject("butNew00.Image")));
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.butNew00.Location = new System.Drawing.Point(12, 66);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.butNew00.Size = new System.Drawing.Size(103, 76);
            this.butNew00.TabIndex = 44;
            this.butNew00.Text = "ادخال\r\nنفقة جديدة";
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
            this.D00C02,
            this.Column5,
            this.Column2,
            this.Column3,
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
            this.D00C00.HeaderText = "رقم النفقة";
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
            // D00C02
            // 
            this.D00C02.DataPropertyName = "F03";
            this.D00C02.HeaderText = "الفصل";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            this.Column5.HeaderText = "الشرح";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F05";
            this.Column2.HeaderText = "الاسم";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F06";
            this.Column3.HeaderText = "الهاتف";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F07";
            this.Column4.HeaderText = "AMNUMB";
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
            this.groupBox2.Controls.Add(this.txtXAMNUMB01);
            this.groupBox2.Controls.Add(this.txtExAIAMTB01);
            this.groupBox2.Controls.Add(this.txtExAMAMTB_TTL01);
            this.groupBox2.Controls.Add(this.txtAMDESC01);
            this.groupBox2.Controls.Add(this.txtExBal01);
            this.groupBox2.Controls.Add(this.txtAMAMTB01);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.dtpAMDATE01);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.combAINUMBs01);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.combAMAINB01);
            this.groupBox2.Location = new System.Drawing.Point(99, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(727, 198);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "النفقة";
            // 
            // txtXAMNUMB01
            // 
            this.txtXAMNUMB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtXAMNUMB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtXAMNUMB01.BackColor = System.Drawing.Color.White;
            this.txtXAMNUMB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtXAMNUMB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtXAMNUMB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtXAMNUMB01.Enabled = false;
            this.txtXAMNUMB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXAMNUMB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtXAMNUMB01.Location = new System.Drawing.Point(484, 18);
            this.txtXAMNUMB01.MaxLength = 32767;
            this.txtXAMNUMB01.Name = "txtXAMNUMB01";
            this.txtXAMNUMB01.ReadOnly = false;
            this.txtXAMNUMB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtXAMNUMB01.Size = new System.Drawing.Size(146, 22);
            this.txtXAMNUMB01.TabIndex = 453;
            this.txtXAMNUMB01.text = "";
            this.txtXAMNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtExAIAMTB01
            // 
            this.txtExAIAMTB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAIAMTB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAIAMTB01.BackColor = System.Drawing.Color.White;
            this.txtExAIAMTB01.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtExAIAMTB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAIAMTB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAIAMTB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExAIAMTB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExAIAMTB01.Location = new System.Drawing.Point(487, 118);
            this.txtExAIAMTB01.MaxLength = 32767;
            this.txtExAIAMTB01.Name = "txtExAIAMTB01";
            this.txtExAIAMTB01.ReadOnly = false;
            this.txtExAIAMTB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAIAMTB01.Size = new System.Drawing.Size(143, 22);
            this.txtExAIAMTB01.TabIndex = 449;
            this.txtExAIAMTB01.text = "12";
            this.txtExAIAMTB01.Text = "12";
            this.txtExAIAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtExAMAMTB_TTL01
            // 
            this.txtExAMAMTB_TTL01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExAMAMTB_TTL01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExAMAMTB_TTL01.BackColor = System.Drawing.Color.White;
            this.txtExAMAMTB_TTL01.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtExAMAMTB_TTL01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExAMAMTB_TTL01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExAMAMTB_TTL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExAMAMTB_TTL01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExAMAMTB_TTL01.Location = new System.Drawing.Point(261, 118);
            this.txtExAMAMTB_TTL01.MaxLength = 32767;
            this.txtExAMAMTB_TTL01.Name = "txtExAMAMTB_TTL01";
            this.txtExAMAMTB_TTL01.ReadOnly = false;
            this.txtExAMAMTB_TTL01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExAMAMTB_TTL01.Size = new System.Drawing.Size(162, 22);
            this.txtExAMAMTB_TTL01.TabIndex = 448;
            this.txtExAMAMTB_TTL01.text = "";
            this.txtExAMAMTB_TTL01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtAMDESC01
            // 
            this.txtAMDESC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMDESC01.Location = new System.Drawing.Point(369, 165);
            this.txtAMDESC01.MaxLength = 100;
            this.txtAMDESC01.Name = "txtAMDESC01";
            this.txtAMDESC01.Size = new System.Drawing.Size(261, 20);
            this.txtAMDESC01.TabIndex = 7;
            // 
            // txtExBal01
            // 
            this.txtExBal01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExBal01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExBal01.BackColor = System.Drawing.Color.White;
            this.txtExBal01.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtExBal01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtExBal01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtExBal01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExBal01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtExBal01.Location = new System.Drawing.Point(54, 118);
            this.txtExBal01.MaxLength = 32767;
            this.txtExBal01.Name = "txtExBal01";
            this.txtExBal01.ReadOnly = false;
            this.txtExBal01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtExBal01.Size = new System.Drawing.Size(143, 22);
            this.txtExBal01.TabIndex = 447;
            this.txtExBal01.text = "";
            this.txtExBal01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtAMAMTB01
            // 
            this.txtAMAMTB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMAMTB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAMAMTB01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAMAMTB01.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAMAMTB01.Location = new System.Drawing.Point(484, 46);
            this.txtAMAMTB01.MaxLength = 15;
            this.txtAMAMTB01.Name = "txtAMAMTB01";
            this.txtAMAMTB01.Size = new System.Drawing.Size(146, 20);
            this.txtAMAMTB01.TabIndex = 446;
            this.txtAMAMTB01.Text = "12";
            this.txtAMAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAMAMTB01.TextChanged += new System.EventHandler(this.txtAMAMTB01_TextChanged);
            this.txtAMAMTB01.Leave += new System.EventHandler(this.txtAMAMTB01_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(636, 121);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 442;
            this.label14.Text = "الأساسي:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(203, 121);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 440;
            this.label13.Text = "المتبقي:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(429, 121);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 439;
            this.label10.Text = "المصروف:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(636, 23);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 301;
            this.label6.Text = "رقم النفقة:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(636, 168);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 309;
            this.label4.Text = "الشرح:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(511, 94);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 436;
            this.label9.Text = "الاسم:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpAMDATE01
            // 
            this.dtpAMDATE01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAMDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAMDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAMDATE01.Location = new System.Drawing.Point(332, 45);
            this.dtpAMDATE01.Name = "dtpAMDATE01";
            this.dtpAMDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpAMDATE01.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(637, 49);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 303;
            this.label1.Text = "قيمتها:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(636, 94);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 305;
            this.label2.Text = "رقم الفصل:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAINUMBs01
            // 
            this.combAINUMBs01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAINUMBs01.FormattingEnabled = true;
            this.combAINUMBs01.Location = new System.Drawing.Point(557, 91);
            this.combAINUMBs01.MaxDropDownItems = 16;
            this.combAINUMBs01.Name = "combAINUMBs01";
            this.combAINUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAINUMBs01.Size = new System.Drawing.Size(73, 21);
            this.combAINUMBs01.TabIndex = 2;
            this.combAINUMBs01.SelectedValueChanged += new System.EventHandler(this.combAINUMBs01_SelectedValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(429, 48);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "تاريخها:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAMAINB01
            // 
            this.combAMAINB01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combAMAINB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.combAMAINB01.FormattingEnabled = true;
            this.combAMAINB01.Location = new System.Drawing.Point(261, 91);
            this.combAMAINB01.MaxDropDownItems = 16;
            this.combAMAINB01.Name = "combAMAINB01";
            this.combAMAINB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAMAINB01.Size = new System.Drawing.Size(244, 21);
            this.combAMAINB01.TabIndex = 3;
            this.combAMAINB01.SelectedValueChanged += new System.EventHandler(this.combAMAINB01_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtXAMTELB01);
            this.groupBox1.Controls.Add(this.combExAMTOBB01);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.groupBox1.Location = new System.Drawing.Point(99, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(727, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "المصدر";
            // 
            // txtXAMTELB01
            // 
            this.txtXAMTELB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtXAMTELB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtXAMTELB01.BackColor = System.Drawing.Color.White;
            this.txtXAMTELB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtXAMTELB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtXAMTELB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtXAMTELB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXAMTELB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtXAMTELB01.Location = new System.Drawing.Point(369, 45);
            this.txtXAMTELB01.MaxLength = 32767;
            this.txtXAMTELB01.Name = "txtXAMTELB01";
            this.txtXAMTELB01.ReadOnly = false;
            this.txtXAMTELB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtXAMTELB01.Size = new System.Drawing.Size(261, 22);
            this.txtXAMTELB01.TabIndex = 453;
            this.txtXAMTELB01.text = "";
            this.txtXAMTELB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // combExAMTOBB01
            // 
            this.combExAMTOBB01.BorderColor = System.Drawing.Color.SaddleBrown;
            this.combExAMTOBB01.FormattingEnabled = true;
            this.combExAMTOBB01.Location = new System.Drawing.Point(369, 18);
            this.combExAMTOBB01.Name = "combExAMTOBB01";
            this.combExAMTOBB01.readOnly = false;
            this.combExAMTOBB01.Size = new System.Drawing.Size(261, 21);
            this.combExAMTOBB01.TabIndex = 450;
            this.combExAMTOBB01.SelectedValueChanged += new System.EventHandler(this.combExAMTOBB01_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(636, 48);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 313;
            this.label7.Text = "الهاتف:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(636, 22);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 311;
            this.label5.Text = "الاسم:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.Color.White;
            this.tbc02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc02.Controls.Add(this.butReorderAll02);
            this.tbc02.Controls.Add(this.btn_Insert02);
            this.tbc02.Controls.Add(this.grpP01T00);
            this.tbc02.Controls.Add(this.grpP00T00);
            this.tbc02.Location = new System.Drawing.Point(4, 22);
            this.tbc02.Name = "tbc02";
            this.tbc02.Size = new System.Drawing.Size(891, 462);
            this.tbc02.TabIndex = 2;
            this.tbc02.Text = "اعادة الترقيم";
            // 
            // butReorderAll02
            // 
            this.butReorderAll02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butReorderAll02.BackColor = System.Drawing.Color.White;
            this.butReorderAll02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butReorderAll02.Location = new System.Drawing.Point(589, 364);
            this.butReorderAll02.Name = "butReorderAll02";
            this.butReorderAll02.Size = new System.Drawing.Size(200, 46);
            this.butReorderAll02.TabIndex = 268;
            this.butReorderAll02.Text = "Reorder All";
            this.butReorderAll02.UseVisualStyleBackColor = false;
            this.butReorderAll02.Click += new System.EventHandler(this.butReorderAll02_Click);
            // 
            // btn_Insert02
            // 
            this.btn_Insert02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Insert02.BackColor = System.Drawing.Color.White;
            this.btn_Insert02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Insert02.Location = new System.Drawing.Point(589, 291);
            this.btn_Insert02.Name = "btn_Insert02";
            this.btn_Insert02.Size = new System.Drawing.Size(200, 46);
            this.btn_Insert02.TabIndex = 266;
            this.btn_Insert02.Text = "إدخال سطر جديد فوق هذا القيد";
            this.btn_Insert02.UseVisualStyleBackColor = false;
            this.btn_Insert02.Click += new System.EventHandler(this.btn_Insert02_Click);
            // 
            // grpP01T00
            // 
            this.grpP01T00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpP01T00.Controls.Add(this.rbReorder02);
            this.grpP01T00.Controls.Add(this.txtAMNUMB02_T);
            this.grpP01T00.Controls.Add(this.rbMove02);
            this.grpP01T00.Controls.Add(this.butRenumb02);
            this.grpP01T00.Controls.Add(this.rbReplace02);
            this.grpP01T00.Location = new System.Drawing.Point(376, 134);
            this.grpP01T00.Name = "grpP01T00";
            this.grpP01T00.Size = new System.Drawing.Size(448, 140);
            this.grpP01T00.TabIndex = 265;
            this.grpP01T00.TabStop = false;
            this.grpP01T00.Text = "اعادة الترقيم";
            // 
            // rbReorder02
            // 
            this.rbReorder02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbReorder02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbReorder02.BackColor = System.Drawing.Color.White;
            this.rbReorder02.Checked = true;
            this.rbReorder02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbReorder02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReorder02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReorder02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbReorder02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbReorder02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rbReorder02.Location = new System.Drawing.Point(213, 23);
            this.rbReorder02.Name = "rbReorder02";
            this.rbReorder02.Size = new System.Drawing.Size(200, 31);
            this.rbReorder02.TabIndex = 256;
            this.rbReorder02.TabStop = true;
            this.rbReorder02.Text = "اعادة الترقيم ابتداء من النفقة اعلاه";
            this.rbReorder02.UseVisualStyleBackColor = false;
            // 
            // txtAMNUMB02_T
            // 
            this.txtAMNUMB02_T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMNUMB02_T.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtAMNUMB02_T.Location = new System.Drawing.Point(107, 103);
            this.txtAMNUMB02_T.MaxLength = 10;
            this.txtAMNUMB02_T.Name = "txtAMNUMB02_T";
            this.txtAMNUMB02_T.Size = new System.Drawing.Size(100, 20);
            this.txtAMNUMB02_T.TabIndex = 255;
            this.txtAMNUMB02_T.Visible = false;
            // 
            // rbMove02
            // 
            this.rbMove02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMove02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMove02.BackColor = System.Drawing.Color.White;
            this.rbMove02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbMove02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbMove02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbMove02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbMove02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbMove02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rbMove02.Location = new System.Drawing.Point(213, 60);
            this.rbMove02.Name = "rbMove02";
            this.rbMove02.Size = new System.Drawing.Size(200, 31);
            this.rbMove02.TabIndex = 253;
            this.rbMove02.Text = "نقل النفقة أعلاه الى الاخر";
            this.rbMove02.UseVisualStyleBackColor = false;
            // 
            // butRenumb02
            // 
            this.butRenumb02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butRenumb02.BackColor = System.Drawing.Color.White;
            this.butRenumb02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butRenumb02.Location = new System.Drawing.Point(10, 41);
            this.butRenumb02.Name = "butRenumb02";
            this.butRenumb02.Size = new System.Drawing.Size(82, 68);
            this.butRenumb02.TabIndex = 252;
            this.butRenumb02.Text = "اعادة الترقيم";
            this.butRenumb02.UseVisualStyleBackColor = false;
            this.butRenumb02.Click += new System.EventHandler(this.butRenumb02_Click);
            // 
            // rbReplace02
            // 
            this.rbReplace02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbReplace02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbReplace02.BackColor = System.Drawing.Color.White;
            this.rbReplace02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rbReplace02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReplace02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReplace02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbReplace02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbReplace02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rbReplace02.Location = new System.Drawing.Point(213, 97);
            this.rbReplace02.Name = "rbReplace02";
            this.rbReplace02.Size = new System.Drawing.Size(200, 31);
            this.rbReplace02.TabIndex = 254;
            this.rbReplace02.Text = "إستبدل رقم النفقة أعلاه بالرقم التالي";
            this.rbReplace02.UseVisualStyleBackColor = false;
            this.rbReplace02.CheckedChanged += new System.EventHandler(this.rbReplace03_CheckedChanged);
            // 
            // grpP00T00
            // 
            this.grpP00T00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpP00T00.Controls.Add(this.txtAMNUMB02);
            this.grpP00T00.Controls.Add(this.label11);
            this.grpP00T00.Controls.Add(this.txtAMDATE02);
            this.grpP00T00.Controls.Add(this.label12);
            this.grpP00T00.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grpP00T00.Location = new System.Drawing.Point(376, 55);
            this.grpP00T00.Name = "grpP00T00";
            this.grpP00T00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpP00T00.Size = new System.Drawing.Size(448, 73);
            this.grpP00T00.TabIndex = 264;
            this.grpP00T00.TabStop = false;
            this.grpP00T00.Text = "رقم النفقة وتاريخها";
            // 
            // txtAMNUMB02
            // 
            this.txtAMNUMB02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMNUMB02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAMNUMB02.Location = new System.Drawing.Point(266, 33);
            this.txtAMNUMB02.Name = "txtAMNUMB02";
            this.txtAMNUMB02.ReadOnly = true;
            this.txtAMNUMB02.Size = new System.Drawing.Size(100, 20);
            this.txtAMNUMB02.TabIndex = 249;
            this.txtAMNUMB02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label11.Location = new System.Drawing.Point(372, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 248;
            this.label11.Text = "رقم النفقة:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAMDATE02
            // 
            this.txtAMDATE02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAMDATE02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAMDATE02.Location = new System.Drawing.Point(86, 33);
            this.txtAMDATE02.Name = "txtAMDATE02";
            this.txtAMDATE02.ReadOnly = true;
            this.txtAMDATE02.Size = new System.Drawing.Size(100, 20);
            this.txtAMDATE02.TabIndex = 250;
            this.txtAMDATE02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label12.Location = new System.Drawing.Point(192, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 257;
            this.label12.Text = "تاريخ النفقة:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 509);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 349;
            this.picLogo.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(25, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 19);
            this.label3.TabIndex = 350;
            this.label3.Text = "إدخال نفقات مجلس الأهل";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tbc);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(901, 490);
            this.panel3.TabIndex = 351;
            // 
            // frmExpenses_MA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(925, 575);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExpenses_MA";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "االنفقات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExpenses_MA_FormClosing);
            this.Load += new System.EventHandler(this.frmExpenses_MA_Load);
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
            this.tbc02.ResumeLayout(false);
            this.grpP01T00.ResumeLayout(false);
            this.grpP01T00.PerformLayout();
            this.grpP00T00.ResumeLayout(false);
            this.grpP00T00.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private CSSControls.ComboBoxN combSAINUMB00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.DataGridView DGV00;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAMDESC01;
        internal System.Windows.Forms.Label label2;
        private CSSControls.ComboBoxN combAMAINB01;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpAMDATE01;
        private CSSControls.ComboBoxN combAINUMBs01;
        private System.Windows.Forms.Label lblTotal00;
        private System.Windows.Forms.TextBox txtTotal00;
        internal System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tbc02;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbReorder02;
        private System.Windows.Forms.RadioButton rbReplace02;
        private System.Windows.Forms.RadioButton rbMove02;
        private System.Windows.Forms.Button butRenumb02;
        private System.Windows.Forms.TextBox txtAMDATE02;
        private System.Windows.Forms.TextBox txtAMNUMB02;
        private System.Windows.Forms.Label label11;
        private CSSControls.TextN txtAMNUMB02_T;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_Insert02;
        private System.Windows.Forms.GroupBox grpP01T00;
        private System.Windows.Forms.GroupBox grpP00T00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label label14;
        private cs_UserControls.SearchBoxEx sBoxExSAMNUMB00;
        private cs_UserControls.SearchBoxEx sBoxExAMTELB00;
        private cs_UserControls.SearchBoxEx sBoxExSAMTOBB00;
        private cs_UserControls.SearchBoxEx sBoxExSAMDESC00;
        private cs_UserControls.ButtonExS ExSearch;
        private cs_UserControls.ButtonExS ExRenumber00;
        private CSSControls.TextN txtAMAMTB01;
        private cs_UserControls.TextBoxEx txtExAIAMTB01;
        private cs_UserControls.TextBoxEx txtExAMAMTB_TTL01;
        private cs_UserControls.TextBoxEx txtExBal01;
        private cs_UserControls.ComboBoxEx combExAMTOBB01;
        private cs_UserControls.TextBoxEx txtXAMNUMB01;
        private cs_UserControls.TextBoxEx txtXAMTELB01;
        private System.Windows.Forms.Button butReorderAll02;
    }
}
