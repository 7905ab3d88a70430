namespace MelvoLio
{
    partial class frmExpenses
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenses));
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
            this.sBoxExTel = new cs_UserControls.SearchBoxEx();
            this.sBoxExAGTOBB = new cs_UserControls.SearchBoxEx();
            this.sBoxExSAGDESC = new cs_UserControls.SearchBoxEx();
            this.sBoxExSAGNUMB = new cs_UserControls.SearchBoxEx();
            this.lblTotal00 = new System.Windows.Forms.Label();
            this.txtTotal00 = new System.Windows.Forms.TextBox();
            this.combSAEBANB00 = new CSSControls.ComboBoxN();
            this.combSACNUMB00 = new CSSControls.ComboBoxN();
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
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAGTELB01 = new cs_UserControls.TextBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.combAGTOBB01 = new cs_UserControls.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.lineSeparator2 = new cs_UserControls.LineSeparator();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAGDESC01 = new cs_UserControls.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new cs_UserControls.LineSeparator();
            this.txtAGNUMB01 = new cs_UserControls.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAGAMTB01 = new cs_UserControls.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpAGDATE01 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpAG_01 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAG01_Bal = new cs_UserControls.TextBoxEx();
            this.label21 = new System.Windows.Forms.Label();
            this.lineSeparator3 = new cs_UserControls.LineSeparator();
            this.txtAGAMTB01_TTL = new cs_UserControls.TextBoxEx();
            this.txtACAMTB01 = new cs_UserControls.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.combACNUMBs01 = new CSSControls.ComboBoxN();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.combAGACNB01 = new CSSControls.ComboBoxN();
            this.grpAG_01_AEs = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAG01_Bal_AEs = new cs_UserControls.TextBoxEx();
            this.lineSeparator4 = new cs_UserControls.LineSeparator();
            this.txtAGAMTB01_TTL_AEs = new cs_UserControls.TextBoxEx();
            this.combAEBANN01 = new CSSControls.ComboBoxN();
            this.txtAEAMTB01 = new cs_UserControls.TextBoxEx();
            this.combAGBANN01 = new CSSControls.ComboBoxN();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.butReorderAll02 = new System.Windows.Forms.Button();
            this.btn_Insert02 = new System.Windows.Forms.Button();
            this.grpP01T00 = new System.Windows.Forms.GroupBox();
            this.rbReorder02 = new System.Windows.Forms.RadioButton();
            this.rbMove02 = new System.Windows.Forms.RadioButton();
            this.butRenumb02 = new System.Windows.Forms.Button();
            this.rbReplace02 = new System.Windows.Forms.RadioButton();
            this.txtAGNUMB02_T = new CSSControls.TextN();
            this.grpP00T00 = new System.Windows.Forms.GroupBox();
            this.txtAGNUMB02 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAGDATE02 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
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
            this.grpAG_01.SuspendLayout();
            this.grpAG_01_AEs.SuspendLayout();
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
            this.tbc00.Controls.Add(this.ExRenumber00);
            this.tbc00.Controls.Add(this.ExSearch);
            this.tbc00.Controls.Add(this.sBoxExTel);
            this.tbc00.Controls.Add(this.sBoxExAGTOBB);
            this.tbc00.Controls.Add(this.sBoxExSAGDESC);
            this.tbc00.Controls.Add(this.sBoxExSAGNUMB);
            this.tbc00.Controls.Add(this.lblTotal00);
            this.tbc00.Controls.Add(this.txtTotal00);
            this.tbc00.Controls.Add(this.combSAEBANB00);
            this.tbc00.Controls.Add(this.combSACNUMB00);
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
            this.ExRenumber00.Location = new System.Drawing.Point(12, 230);
            this.ExRenumber00.Name = "ExRenumber00";
            this.ExRenumber00.Size = new System.Drawing.Size(103, 38);
            this.ExRenumber00.TabIndex = 74;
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
            this.ExSearch.Location = new System.Drawing.Point(12, 22);
            this.ExSearch.Name = "ExSearch";
            this.ExSearch.Size = new System.Drawing.Size(103, 38);
            this.ExSearch.TabIndex = 73;
            this.ExSearch.Text = "Search";
            this.ExSearch.Theme = cs_UserControls.Theme.MSOffice2010_RED;
            this.ExSearch.UseVisualStyleBackColor = true;
            this.ExSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sBoxExTel
            // 
            this.sBoxExTel.Location = new System.Drawing.Point(128, 22);
            this.sBoxExTel.Name = "sBoxExTel";
            this.sBoxExTel.Size = new System.Drawing.Size(94, 20);
            this.sBoxExTel.TabIndex = 68;
            this.sBoxExTel.Tag = "0";
            this.sBoxExTel.text = "Search";
            this.sBoxExTel.ButtonClick += new System.EventHandler(this.sBoxExTel_ButtonClick);
            this.sBoxExTel.TextChanged += new System.EventHandler(this.sBoxExTel_TextChanged);
            // 
            // sBoxExAGTOBB
            // 
            this.sBoxExAGTOBB.Location = new System.Drawing.Point(228, 22);
            this.sBoxExAGTOBB.Name = "sBoxExAGTOBB";
            this.sBoxExAGTOBB.Size = new System.Drawing.Size(97, 20);
            this.sBoxExAGTOBB.TabIndex = 67;
            this.sBoxExAGTOBB.Tag = "0";
            this.sBoxExAGTOBB.text = "Search";
            this.sBoxExAGTOBB.ButtonClick += new System.EventHandler(this.sBoxExAGTOBB_ButtonClick);
            this.sBoxExAGTOBB.TextChanged += new System.EventHandler(this.sBoxExAGTOBB_TextChanged);
            // 
            // sBoxExSAGDESC
            // 
            this.sBoxExSAGDESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBoxExSAGDESC.Location = new System.Drawing.Point(332, 22);
            this.sBoxExSAGDESC.Name = "sBoxExSAGDESC";
            this.sBoxExSAGDESC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sBoxExSAGDESC.Size = new System.Drawing.Size(90, 20);
            this.sBoxExSAGDESC.TabIndex = 66;
            this.sBoxExSAGDESC.Tag = "0";
            this.sBoxExSAGDESC.text = "Search";
            this.sBoxExSAGDESC.ButtonClick += new System.EventHandler(this.sBoxExSAGDESC_ButtonClick);
            this.sBoxExSAGDESC.TextChanged += new System.EventHandler(this.sBoxExSAGDESC_TextChanged);
            // 
            // sBoxExSAGNUMB
            // 
            this.sBoxExSAGNUMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBoxExSAGNUMB.Location = new System.Drawing.Point(776, 22);
            this.sBoxExSAGNUMB.Name = "sBoxExSAGNUMB";
            this.sBoxExSAGNUMB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sBoxExSAGNUMB.Size = new System.Drawing.Size(90, 20);
            this.sBoxExSAGNUMB.TabIndex = 65;
            this.sBoxExSAGNUMB.Tag = "0";
            this.sBoxExSAGNUMB.text = "Search";
            this.sBoxExSAGNUMB.ButtonClick += new System.EventHandler(this.sBoxExSAGNUMB_ButtonClick);
            this.sBoxExSAGNUMB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sBoxExSAGNUMB_KeyUp);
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
            // combSAEBANB00
            // 
            this.combSAEBANB00.BackColor = System.Drawing.SystemColors.Window;
            this.combSAEBANB00.DropDownWidth = 200;
            this.combSAEBANB00.FormattingEnabled = true;
            this.combSAEBANB00.Location = new System.Drawing.Point(452, 21);
            this.combSAEBANB00.MaxDropDownItems = 16;
            this.combSAEBANB00.Name = "combSAEBANB00";
            this.combSAEBANB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSAEBANB00.Size = new System.Drawing.Size(115, 21);
            this.combSAEBANB00.TabIndex = 49;
            this.combSAEBANB00.SelectedValueChanged += new System.EventHandler(this.combSAEBANB00_SelectedValueChanged);
            // 
            // combSACNUMB00
            // 
            this.combSACNUMB00.BackColor = System.Drawing.SystemColors.Window;
            this.combSACNUMB00.DropDownWidth = 200;
            this.combSACNUMB00.FormattingEnabled = true;
            this.combSACNUMB00.Location = new System.Drawing.Point(573, 21);
            this.combSACNUMB00.MaxDropDownItems = 16;
            this.combSACNUMB00.Name = "combSACNUMB00";
            this.combSACNUMB00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combSACNUMB00.Size = new System.Drawing.Size(97, 21);
            this.combSACNUMB00.TabIndex = 48;
            this.combSACNUMB00.SelectedValueChanged += new System.EventHandler(this.combSACNUMB00_SelectedValueChanged);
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
            this.butNew00.Image = global::MelvoLio.Properties.Resources.Edit_icon_48;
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
            this.Column1,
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
            // Column1
            // 
            this.Column1.DataPropertyName = "F04";
            this.Column1.HeaderText = "البند";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F05";
            this.Column5.HeaderText = "الشرح";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F06";
            this.Column2.HeaderText = "الاسم";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F07";
            this.Column3.HeaderText = "الهاتف";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F08";
            this.Column4.HeaderText = "AGNUMB";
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
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtAGTELB01);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.combAGTOBB01);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lineSeparator2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtAGDESC01);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.lineSeparator1);
            this.panel2.Controls.Add(this.txtAGNUMB01);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtAGAMTB01);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtpAGDATE01);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.grpAG_01);
            this.panel2.Controls.Add(this.grpAG_01_AEs);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(17, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(855, 426);
            this.panel2.TabIndex = 2;
            // 
            // txtAGTELB01
            // 
            this.txtAGTELB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAGTELB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGTELB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGTELB01.BackColor = System.Drawing.Color.White;
            this.txtAGTELB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtAGTELB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGTELB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGTELB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGTELB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGTELB01.Location = new System.Drawing.Point(468, 388);
            this.txtAGTELB01.MaxLength = 32767;
            this.txtAGTELB01.Name = "txtAGTELB01";
            this.txtAGTELB01.ReadOnly = false;
            this.txtAGTELB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGTELB01.Size = new System.Drawing.Size(261, 22);
            this.txtAGTELB01.TabIndex = 9;
            this.txtAGTELB01.text = "";
            this.txtAGTELB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.SteelBlue;
            this.label20.Location = new System.Drawing.Point(759, 336);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 21);
            this.label20.TabIndex = 465;
            this.label20.Text = "المصدر";
            // 
            // combAGTOBB01
            // 
            this.combAGTOBB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.combAGTOBB01.BorderColor = System.Drawing.Color.SaddleBrown;
            this.combAGTOBB01.FormattingEnabled = true;
            this.combAGTOBB01.Location = new System.Drawing.Point(468, 362);
            this.combAGTOBB01.Name = "combAGTOBB01";
            this.combAGTOBB01.readOnly = false;
            this.combAGTOBB01.Size = new System.Drawing.Size(261, 21);
            this.combAGTOBB01.TabIndex = 8;
            this.combAGTOBB01.SelectedValueChanged += new System.EventHandler(this.combAGTOBB01_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(734, 392);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 313;
            this.label7.Text = "الهاتف:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator2.Location = new System.Drawing.Point(98, 350);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(655, 2);
            this.lineSeparator2.TabIndex = 464;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(734, 366);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 311;
            this.label5.Text = "الاسم:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAGDESC01
            // 
            this.txtAGDESC01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAGDESC01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGDESC01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGDESC01.BackColor = System.Drawing.Color.White;
            this.txtAGDESC01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtAGDESC01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGDESC01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGDESC01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGDESC01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGDESC01.Location = new System.Drawing.Point(360, 304);
            this.txtAGDESC01.MaxLength = 32767;
            this.txtAGDESC01.Name = "txtAGDESC01";
            this.txtAGDESC01.ReadOnly = false;
            this.txtAGDESC01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGDESC01.Size = new System.Drawing.Size(369, 22);
            this.txtAGDESC01.TabIndex = 7;
            this.txtAGDESC01.text = "";
            this.txtAGDESC01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.SteelBlue;
            this.label19.Location = new System.Drawing.Point(759, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 21);
            this.label19.TabIndex = 3;
            this.label19.Text = "ادخال النفقة";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator1.Location = new System.Drawing.Point(98, 30);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(655, 2);
            this.lineSeparator1.TabIndex = 2;
            // 
            // txtAGNUMB01
            // 
            this.txtAGNUMB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAGNUMB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGNUMB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGNUMB01.BackColor = System.Drawing.Color.White;
            this.txtAGNUMB01.BackColor_Ex = System.Drawing.SystemColors.Control;
            this.txtAGNUMB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGNUMB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGNUMB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGNUMB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGNUMB01.Location = new System.Drawing.Point(574, 49);
            this.txtAGNUMB01.MaxLength = 32767;
            this.txtAGNUMB01.Name = "txtAGNUMB01";
            this.txtAGNUMB01.ReadOnly = true;
            this.txtAGNUMB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGNUMB01.Size = new System.Drawing.Size(155, 22);
            this.txtAGNUMB01.TabIndex = 455;
            this.txtAGNUMB01.text = "";
            this.txtAGNUMB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(528, 80);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "تاريخها:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAGAMTB01
            // 
            this.txtAGAMTB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAGAMTB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGAMTB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGAMTB01.BackColor = System.Drawing.Color.White;
            this.txtAGAMTB01.BackColor_Ex = System.Drawing.SystemColors.Window;
            this.txtAGAMTB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGAMTB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGAMTB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGAMTB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGAMTB01.Location = new System.Drawing.Point(574, 75);
            this.txtAGAMTB01.MaxLength = 32767;
            this.txtAGAMTB01.Name = "txtAGAMTB01";
            this.txtAGAMTB01.ReadOnly = false;
            this.txtAGAMTB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGAMTB01.Size = new System.Drawing.Size(155, 22);
            this.txtAGAMTB01.TabIndex = 0;
            this.txtAGAMTB01.text = "";
            this.txtAGAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAGAMTB01.TextChangedEx += new System.EventHandler(this.txtAGAMTB01_TextChanged);
            this.txtAGAMTB01.Leave += new System.EventHandler(this.txtAGAMTB01_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(734, 79);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 303;
            this.label1.Text = "قيمتها:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpAGDATE01
            // 
            this.dtpAGDATE01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpAGDATE01.CustomFormat = "dd/MM/yyyy";
            this.dtpAGDATE01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAGDATE01.Location = new System.Drawing.Point(431, 78);
            this.dtpAGDATE01.Name = "dtpAGDATE01";
            this.dtpAGDATE01.Size = new System.Drawing.Size(91, 20);
            this.dtpAGDATE01.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(734, 307);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 309;
            this.label4.Text = "الشرح:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(734, 54);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 301;
            this.label6.Text = "رقم النفقة:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpAG_01
            // 
            this.grpAG_01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpAG_01.BackColor = System.Drawing.Color.White;
            this.grpAG_01.Controls.Add(this.label2);
            this.grpAG_01.Controls.Add(this.txtAG01_Bal);
            this.grpAG_01.Controls.Add(this.label21);
            this.grpAG_01.Controls.Add(this.lineSeparator3);
            this.grpAG_01.Controls.Add(this.txtAGAMTB01_TTL);
            this.grpAG_01.Controls.Add(this.txtACAMTB01);
            this.grpAG_01.Controls.Add(this.label14);
            this.grpAG_01.Controls.Add(this.label13);
            this.grpAG_01.Controls.Add(this.combACNUMBs01);
            this.grpAG_01.Controls.Add(this.label15);
            this.grpAG_01.Controls.Add(this.label9);
            this.grpAG_01.Controls.Add(this.combAGACNB01);
            this.grpAG_01.Location = new System.Drawing.Point(-1, 104);
            this.grpAG_01.Name = "grpAG_01";
            this.grpAG_01.Size = new System.Drawing.Size(855, 97);
            this.grpAG_01.TabIndex = 470;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(735, 44);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 305;
            this.label2.Text = "رقم الفصل:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAG01_Bal
            // 
            this.txtAG01_Bal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAG01_Bal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAG01_Bal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAG01_Bal.BackColor = System.Drawing.Color.White;
            this.txtAG01_Bal.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAG01_Bal.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAG01_Bal.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAG01_Bal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAG01_Bal.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAG01_Bal.Location = new System.Drawing.Point(204, 68);
            this.txtAG01_Bal.MaxLength = 32767;
            this.txtAG01_Bal.Name = "txtAG01_Bal";
            this.txtAG01_Bal.ReadOnly = false;
            this.txtAG01_Bal.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAG01_Bal.Size = new System.Drawing.Size(143, 22);
            this.txtAG01_Bal.TabIndex = 3;
            this.txtAG01_Bal.text = "";
            this.txtAG01_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.SteelBlue;
            this.label21.Location = new System.Drawing.Point(760, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 21);
            this.label21.TabIndex = 467;
            this.label21.Text = "الفصل";
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator3.Location = new System.Drawing.Point(92, 25);
            this.lineSeparator3.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Size = new System.Drawing.Size(655, 2);
            this.lineSeparator3.TabIndex = 466;
            // 
            // txtAGAMTB01_TTL
            // 
            this.txtAGAMTB01_TTL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtAGAMTB01_TTL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGAMTB01_TTL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGAMTB01_TTL.BackColor = System.Drawing.Color.White;
            this.txtAGAMTB01_TTL.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAGAMTB01_TTL.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGAMTB01_TTL.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGAMTB01_TTL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGAMTB01_TTL.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGAMTB01_TTL.Location = new System.Drawing.Point(408, 66);
            this.txtAGAMTB01_TTL.MaxLength = 32767;
            this.txtAGAMTB01_TTL.Name = "txtAGAMTB01_TTL";
            this.txtAGAMTB01_TTL.ReadOnly = false;
            this.txtAGAMTB01_TTL.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGAMTB01_TTL.Size = new System.Drawing.Size(141, 22);
            this.txtAGAMTB01_TTL.TabIndex = 2;
            this.txtAGAMTB01_TTL.text = "";
            this.txtAGAMTB01_TTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // txtACAMTB01
            // 
            this.txtACAMTB01.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtACAMTB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtACAMTB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtACAMTB01.BackColor = System.Drawing.Color.White;
            this.txtACAMTB01.BackColor_Ex = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtACAMTB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtACAMTB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtACAMTB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtACAMTB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtACAMTB01.Location = new System.Drawing.Point(614, 66);
            this.txtACAMTB01.MaxLength = 32767;
            this.txtACAMTB01.Name = "txtACAMTB01";
            this.txtACAMTB01.ReadOnly = false;
            this.txtACAMTB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtACAMTB01.Size = new System.Drawing.Size(116, 22);
            this.txtACAMTB01.TabIndex = 1;
            this.txtACAMTB01.text = "";
            this.txtACAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(735, 70);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 448;
            this.label14.Text = "الأساسي:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(353, 73);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 446;
            this.label13.Text = "المتبقي:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combACNUMBs01
            // 
            this.combACNUMBs01.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.combACNUMBs01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.combACNUMBs01.FormattingEnabled = true;
            this.combACNUMBs01.Location = new System.Drawing.Point(657, 40);
            this.combACNUMBs01.MaxDropDownItems = 16;
            this.combACNUMBs01.Name = "combACNUMBs01";
            this.combACNUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combACNUMBs01.Size = new System.Drawing.Size(73, 21);
            this.combACNUMBs01.TabIndex = 4;
            this.combACNUMBs01.SelectedValueChanged += new System.EventHandler(this.combACNUMBs01_SelectedValueChanged);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(555, 71);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 445;
            this.label15.Text = "المصروف:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(611, 44);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 436;
            this.label9.Text = "الاسم:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // combAGACNB01
            // 
            this.combAGACNB01.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.combAGACNB01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.combAGACNB01.FormattingEnabled = true;
            this.combAGACNB01.Location = new System.Drawing.Point(361, 40);
            this.combAGACNB01.MaxDropDownItems = 16;
            this.combAGACNB01.Name = "combAGACNB01";
            this.combAGACNB01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAGACNB01.Size = new System.Drawing.Size(244, 21);
            this.combAGACNB01.TabIndex = 5;
            this.combAGACNB01.SelectedValueChanged += new System.EventHandler(this.combAGACNB01_SelectedValueChanged);
            // 
            // grpAG_01_AEs
            // 
            this.grpAG_01_AEs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpAG_01_AEs.BackColor = System.Drawing.Color.White;
            this.grpAG_01_AEs.Controls.Add(this.label22);
            this.grpAG_01_AEs.Controls.Add(this.txtAG01_Bal_AEs);
            this.grpAG_01_AEs.Controls.Add(this.lineSeparator4);
            this.grpAG_01_AEs.Controls.Add(this.txtAGAMTB01_TTL_AEs);
            this.grpAG_01_AEs.Controls.Add(this.combAEBANN01);
            this.grpAG_01_AEs.Controls.Add(this.txtAEAMTB01);
            this.grpAG_01_AEs.Controls.Add(this.combAGBANN01);
            this.grpAG_01_AEs.Controls.Add(this.label16);
            this.grpAG_01_AEs.Controls.Add(this.label10);
            this.grpAG_01_AEs.Controls.Add(this.label17);
            this.grpAG_01_AEs.Controls.Add(this.label3);
            this.grpAG_01_AEs.Controls.Add(this.label18);
            this.grpAG_01_AEs.Location = new System.Drawing.Point(-1, 200);
            this.grpAG_01_AEs.Name = "grpAG_01_AEs";
            this.grpAG_01_AEs.Size = new System.Drawing.Size(855, 97);
            this.grpAG_01_AEs.TabIndex = 471;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.SteelBlue;
            this.label22.Location = new System.Drawing.Point(771, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 21);
            this.label22.TabIndex = 469;
            this.label22.Text = "البند";
            // 
            // txtAG01_Bal_AEs
            // 
            this.txtAG01_Bal_AEs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAG01_Bal_AEs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAG01_Bal_AEs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAG01_Bal_AEs.BackColor = System.Drawing.Color.White;
            this.txtAG01_Bal_AEs.BackColor_Ex = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtAG01_Bal_AEs.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAG01_Bal_AEs.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAG01_Bal_AEs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAG01_Bal_AEs.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAG01_Bal_AEs.Location = new System.Drawing.Point(204, 67);
            this.txtAG01_Bal_AEs.MaxLength = 32767;
            this.txtAG01_Bal_AEs.Name = "txtAG01_Bal_AEs";
            this.txtAG01_Bal_AEs.ReadOnly = false;
            this.txtAG01_Bal_AEs.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAG01_Bal_AEs.Size = new System.Drawing.Size(143, 22);
            this.txtAG01_Bal_AEs.TabIndex = 6;
            this.txtAG01_Bal_AEs.text = "";
            this.txtAG01_Bal_AEs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lineSeparator4
            // 
            this.lineSeparator4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lineSeparator4.Location = new System.Drawing.Point(99, 30);
            this.lineSeparator4.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator4.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator4.Name = "lineSeparator4";
            this.lineSeparator4.Size = new System.Drawing.Size(655, 2);
            this.lineSeparator4.TabIndex = 468;
            // 
            // txtAGAMTB01_TTL_AEs
            // 
            this.txtAGAMTB01_TTL_AEs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAGAMTB01_TTL_AEs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAGAMTB01_TTL_AEs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAGAMTB01_TTL_AEs.BackColor = System.Drawing.Color.White;
            this.txtAGAMTB01_TTL_AEs.BackColor_Ex = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtAGAMTB01_TTL_AEs.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAGAMTB01_TTL_AEs.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAGAMTB01_TTL_AEs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAGAMTB01_TTL_AEs.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAGAMTB01_TTL_AEs.Location = new System.Drawing.Point(408, 67);
            this.txtAGAMTB01_TTL_AEs.MaxLength = 32767;
            this.txtAGAMTB01_TTL_AEs.Name = "txtAGAMTB01_TTL_AEs";
            this.txtAGAMTB01_TTL_AEs.ReadOnly = false;
            this.txtAGAMTB01_TTL_AEs.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAGAMTB01_TTL_AEs.Size = new System.Drawing.Size(141, 22);
            this.txtAGAMTB01_TTL_AEs.TabIndex = 5;
            this.txtAGAMTB01_TTL_AEs.text = "";
            this.txtAGAMTB01_TTL_AEs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // combAEBANN01
            // 
            this.combAEBANN01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.combAEBANN01.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.combAEBANN01.FormattingEnabled = true;
            this.combAEBANN01.Location = new System.Drawing.Point(657, 40);
            this.combAEBANN01.MaxDropDownItems = 16;
            this.combAEBANN01.Name = "combAEBANN01";
            this.combAEBANN01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAEBANN01.Size = new System.Drawing.Size(73, 21);
            this.combAEBANN01.TabIndex = 6;
            this.combAEBANN01.SelectedValueChanged += new System.EventHandler(this.combAEBANN01_SelectedValueChanged);
            // 
            // txtAEAMTB01
            // 
            this.txtAEAMTB01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAEAMTB01.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAEAMTB01.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAEAMTB01.BackColor = System.Drawing.Color.White;
            this.txtAEAMTB01.BackColor_Ex = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtAEAMTB01.BorderColor_E = System.Drawing.Color.SteelBlue;
            this.txtAEAMTB01.BorderColor_F = System.Drawing.Color.DarkSalmon;
            this.txtAEAMTB01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAEAMTB01.ForeColor_Ex = System.Drawing.SystemColors.WindowText;
            this.txtAEAMTB01.Location = new System.Drawing.Point(614, 67);
            this.txtAEAMTB01.MaxLength = 32767;
            this.txtAEAMTB01.Name = "txtAEAMTB01";
            this.txtAEAMTB01.ReadOnly = false;
            this.txtAEAMTB01.RightToLeftEx = System.Windows.Forms.RightToLeft.Yes;
            this.txtAEAMTB01.Size = new System.Drawing.Size(116, 22);
            this.txtAEAMTB01.TabIndex = 4;
            this.txtAEAMTB01.text = "";
            this.txtAEAMTB01.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // combAGBANN01
            // 
            this.combAGBANN01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.combAGBANN01.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.combAGBANN01.FormattingEnabled = true;
            this.combAGBANN01.Location = new System.Drawing.Point(361, 40);
            this.combAGBANN01.MaxDropDownItems = 16;
            this.combAGBANN01.Name = "combAGBANN01";
            this.combAGBANN01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combAGBANN01.Size = new System.Drawing.Size(244, 21);
            this.combAGBANN01.TabIndex = 7;
            this.combAGBANN01.SelectedValueChanged += new System.EventHandler(this.combAGBANN01_SelectedValueChanged);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(735, 69);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 454;
            this.label16.Text = "الأساسي:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(611, 42);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 437;
            this.label10.Text = "الاسم:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(353, 69);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 452;
            this.label17.Text = "المتبقي:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(735, 42);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 307;
            this.label3.Text = "رقم البند:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(555, 69);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 451;
            this.label18.Text = "المصروف:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.butReorderAll02.BackColor = System.Drawing.Color.Beige;
            this.butReorderAll02.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butReorderAll02.ForeColor = System.Drawing.Color.Navy;
            this.butReorderAll02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butReorderAll02.Location = new System.Drawing.Point(589, 144);
            this.butReorderAll02.Name = "butReorderAll02";
            this.butReorderAll02.Size = new System.Drawing.Size(200, 58);
            this.butReorderAll02.TabIndex = 267;
            this.butReorderAll02.Text = "إعادة الترقيم حسب التاريخ";
            this.butReorderAll02.UseVisualStyleBackColor = false;
            this.butReorderAll02.Click += new System.EventHandler(this.butReorderAll02_Click);
            // 
            // btn_Insert02
            // 
            this.btn_Insert02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Insert02.BackColor = System.Drawing.Color.Honeydew;
            this.btn_Insert02.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Insert02.ForeColor = System.Drawing.Color.Navy;
            this.btn_Insert02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Insert02.Location = new System.Drawing.Point(383, 144);
            this.btn_Insert02.Name = "btn_Insert02";
            this.btn_Insert02.Size = new System.Drawing.Size(200, 58);
            this.btn_Insert02.TabIndex = 266;
            this.btn_Insert02.Text = "إدخال سطر جديد فوق القيد أعلاه";
            this.btn_Insert02.UseVisualStyleBackColor = false;
            this.btn_Insert02.Click += new System.EventHandler(this.btn_Insert02_Click);
            // 
            // grpP01T00
            // 
            this.grpP01T00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpP01T00.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpP01T00.Controls.Add(this.rbReorder02);
            this.grpP01T00.Controls.Add(this.rbMove02);
            this.grpP01T00.Controls.Add(this.butRenumb02);
            this.grpP01T00.Controls.Add(this.rbReplace02);
            this.grpP01T00.Controls.Add(this.txtAGNUMB02_T);
            this.grpP01T00.Location = new System.Drawing.Point(376, 218);
            this.grpP01T00.Name = "grpP01T00";
            this.grpP01T00.Size = new System.Drawing.Size(448, 140);
            this.grpP01T00.TabIndex = 265;
            this.grpP01T00.TabStop = false;
            this.grpP01T00.Text = "اعادة الترقيم بطرق أخرى";
            // 
            // rbReorder02
            // 
            this.rbReorder02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbReorder02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbReorder02.BackColor = System.Drawing.Color.White;
            this.rbReorder02.Checked = true;
            this.rbReorder02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbReorder02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Beige;
            this.rbReorder02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReorder02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbReorder02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbReorder02.Font = new System.Drawing.Font("Arial", 12F);
            this.rbReorder02.Location = new System.Drawing.Point(213, 23);
            this.rbReorder02.Name = "rbReorder02";
            this.rbReorder02.Size = new System.Drawing.Size(200, 31);
            this.rbReorder02.TabIndex = 256;
            this.rbReorder02.TabStop = true;
            this.rbReorder02.Text = "اعادة الترقيم ابتداء من النفقة اعلاه";
            this.rbReorder02.UseVisualStyleBackColor = false;
            // 
            // rbMove02
            // 
            this.rbMove02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMove02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMove02.BackColor = System.Drawing.Color.White;
            this.rbMove02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbMove02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Beige;
            this.rbMove02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbMove02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbMove02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbMove02.Font = new System.Drawing.Font("Arial", 12F);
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
            this.butRenumb02.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.butRenumb02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.butRenumb02.Image = global::MelvoLio.Properties.Resources.gtk_execute_48;
            this.butRenumb02.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butRenumb02.Location = new System.Drawing.Point(7, 23);
            this.butRenumb02.Name = "butRenumb02";
            this.butRenumb02.Padding = new System.Windows.Forms.Padding(0, 5, 0, 15);
            this.butRenumb02.Size = new System.Drawing.Size(82, 105);
            this.butRenumb02.TabIndex = 252;
            this.butRenumb02.Text = "اعادة الترقيم";
            this.butRenumb02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butRenumb02.UseVisualStyleBackColor = false;
            this.butRenumb02.Click += new System.EventHandler(this.butRenumb02_Click);
            // 
            // rbReplace02
            // 
            this.rbReplace02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbReplace02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbReplace02.BackColor = System.Drawing.Color.White;
            this.rbReplace02.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.rbReplace02.FlatAppearance.CheckedBackColor = System.Drawing.Color.Beige;
            this.rbReplace02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbReplace02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rbReplace02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbReplace02.Font = new System.Drawing.Font("Arial", 12F);
            this.rbReplace02.Location = new System.Drawing.Point(213, 97);
            this.rbReplace02.Name = "rbReplace02";
            this.rbReplace02.Size = new System.Drawing.Size(200, 31);
            this.rbReplace02.TabIndex = 254;
            this.rbReplace02.Text = "إستبدل رقم النفقة أعلاه بالرقم التالي";
            this.rbReplace02.UseVisualStyleBackColor = false;
            this.rbReplace02.CheckedChanged += new System.EventHandler(this.rbReplace03_CheckedChanged);
            // 
            // txtAGNUMB02_T
            // 
            this.txtAGNUMB02_T.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAGNUMB02_T.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtAGNUMB02_T.Location = new System.Drawing.Point(107, 103);
            this.txtAGNUMB02_T.MaxLength = 10;
            this.txtAGNUMB02_T.Name = "txtAGNUMB02_T";
            this.txtAGNUMB02_T.Size = new System.Drawing.Size(100, 20);
            this.txtAGNUMB02_T.TabIndex = 255;
            this.txtAGNUMB02_T.Visible = false;
            // 
            // grpP00T00
            // 
            this.grpP00T00.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpP00T00.Controls.Add(this.txtAGNUMB02);
            this.grpP00T00.Controls.Add(this.label11);
            this.grpP00T00.Controls.Add(this.txtAGDATE02);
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
            // txtAGNUMB02
            // 
            this.txtAGNUMB02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAGNUMB02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAGNUMB02.Location = new System.Drawing.Point(266, 33);
            this.txtAGNUMB02.Name = "txtAGNUMB02";
            this.txtAGNUMB02.ReadOnly = true;
            this.txtAGNUMB02.Size = new System.Drawing.Size(100, 20);
            this.txtAGNUMB02.TabIndex = 249;
            this.txtAGNUMB02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // txtAGDATE02
            // 
            this.txtAGDATE02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAGDATE02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAGDATE02.Location = new System.Drawing.Point(86, 33);
            this.txtAGDATE02.Name = "txtAGDATE02";
            this.txtAGDATE02.ReadOnly = true;
            this.txtAGDATE02.Size = new System.Drawing.Size(100, 20);
            this.txtAGDATE02.TabIndex = 250;
            this.txtAGDATE02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // frmExpenses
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
            this.Name = "frmExpenses";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "االنفقات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExpenses_FormClosing);
            this.Load += new System.EventHandler(this.frmExpenses_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpAG_01.ResumeLayout(false);
            this.grpAG_01.PerformLayout();
            this.grpAG_01_AEs.ResumeLayout(false);
            this.grpAG_01_AEs.PerformLayout();
            this.tbc02.ResumeLayout(false);
            this.grpP01T00.ResumeLayout(false);
            this.grpP01T00.PerformLayout();
            this.grpP00T00.ResumeLayout(false);
            this.grpP00T00.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tbc02;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.GroupBox grpP01T00;
        private System.Windows.Forms.GroupBox grpP00T00;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;

        private CSSControls.ComboBoxN combSAEBANB00;
        private CSSControls.ComboBoxN combSACNUMB00;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.Panel panel2;
        private cs_UserControls.LineSeparator lineSeparator2;
        private cs_UserControls.LineSeparator lineSeparator1;
        private cs_UserControls.LineSeparator lineSeparator3;
        private cs_UserControls.LineSeparator lineSeparator4;
        private cs_UserControls.ComboBoxEx combAGTOBB01;
        private CSSControls.ComboBoxN combAGACNB01;
        private System.Windows.Forms.DateTimePicker dtpAGDATE01;
        private CSSControls.ComboBoxN combACNUMBs01;
        private CSSControls.ComboBoxN combAEBANN01;
        private CSSControls.ComboBoxN combAGBANN01;
        private System.Windows.Forms.Label lblTotal00;
        private System.Windows.Forms.TextBox txtTotal00;
        private CSSControls.TextN txtAGNUMB02_T;
        private cs_UserControls.TextBoxEx txtAGAMTB01;
        private cs_UserControls.TextBoxEx txtAGNUMB01;
        private cs_UserControls.TextBoxEx txtAG01_Bal;
        private cs_UserControls.TextBoxEx txtAGAMTB01_TTL;
        private cs_UserControls.TextBoxEx txtACAMTB01;
        private cs_UserControls.TextBoxEx txtAG01_Bal_AEs;
        private cs_UserControls.TextBoxEx txtAGAMTB01_TTL_AEs;
        private cs_UserControls.TextBoxEx txtAEAMTB01;
        private cs_UserControls.TextBoxEx txtAGDESC01;
        private cs_UserControls.TextBoxEx txtAGTELB01;
        private System.Windows.Forms.Button butReorderAll02;
        private cs_UserControls.SearchBoxEx sBoxExSAGNUMB;
        private cs_UserControls.SearchBoxEx sBoxExSAGDESC;
        private cs_UserControls.SearchBoxEx sBoxExAGTOBB;
        private cs_UserControls.SearchBoxEx sBoxExTel;
        private cs_UserControls.ButtonExS ExSearch;
        private cs_UserControls.ButtonExS ExRenumber00;
        private System.Windows.Forms.Button btn_Insert02;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel grpAG_01;
        private System.Windows.Forms.Panel grpAG_01_AEs;
        private System.Windows.Forms.RadioButton rbReorder02;
        private System.Windows.Forms.RadioButton rbMove02;
        private System.Windows.Forms.Button butRenumb02;
        private System.Windows.Forms.RadioButton rbReplace02;
        private System.Windows.Forms.TextBox txtAGDATE02;
        private System.Windows.Forms.TextBox txtAGNUMB02;
    }
}
