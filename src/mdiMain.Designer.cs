namespace MelvoLio
{
    partial class mdiMain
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
            this.MM = new System.Windows.Forms.MenuStrip();
            this.MMFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MMYearChange = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMoveToMA = new System.Windows.Forms.ToolStripMenuItem();
            this.MMFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MMBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.MMBudgetBudget = new System.Windows.Forms.ToolStripMenuItem();
            this.MMBudgetBands = new System.Windows.Forms.ToolStripMenuItem();
            this.MMItimad = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMovementIatimad = new System.Windows.Forms.ToolStripMenuItem();
            this.MMItimadDemande = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenue = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueRevenues = new System.Windows.Forms.ToolStripMenuItem();
            this.MMExpenses = new System.Windows.Forms.ToolStripMenuItem();
            this.MMExpensesRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueIncomes = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueBankFees = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueLoansIn = new System.Windows.Forms.ToolStripMenuItem();
            this.MMRevenueLoansBack = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMovement = new System.Windows.Forms.ToolStripMenuItem();
            this.MMMouvementEndingBal = new System.Windows.Forms.ToolStripMenuItem();
            this.MMReports = new System.Windows.Forms.ToolStripMenuItem();
            this.MMReportsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.MMAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.MMAboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblSchYear = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lbl_userName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.MM.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // MM
            // 
            this.MM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMFile,
            this.MMBudget,
            this.MMItimad,
            this.MMRevenue,
            this.MMExpenses,
            this.MMMovement,
            this.MMReports,
            this.MMAbout});
            this.MM.Location = new System.Drawing.Point(0, 0);
            this.MM.Name = "MM";
            this.MM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MM.Size = new System.Drawing.Size(1030, 24);
            this.MM.TabIndex = 1;
            // 
            // MMFile
            // 
            this.MMFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMYearChange,
            this.MMMoveToMA,
            this.MMFileExit});
            this.MMFile.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMFile.Name = "MMFile";
            this.MMFile.Text = "ملف";
            // 
            // MMYearChange
            // 
            this.MMYearChange.Name = "MMYearChange";
            this.MMYearChange.Text = "تغيير السنة المالية";
            this.MMYearChange.Click += new System.EventHandler(this.MMYearChange_Click);
            // 
            // MMMoveToMA
            // 
            this.MMMoveToMA.Name = "MMMoveToMA";
            this.MMMoveToMA.Text = "الإنتقال الى صندوق مجلس الأهل";
            this.MMMoveToMA.Click += new System.EventHandler(this.MMMoveToMA_Click);
            // 
            // MMFileExit
            // 
            this.MMFileExit.Name = "MMFileExit";
            this.MMFileExit.Text = "خروج";
            this.MMFileExit.Click += new System.EventHandler(this.MMFileExit_Click);
            // 
            // MMBudget
            // 
            this.MMBudget.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMBudgetBudget,
            this.MMBudgetBands});
            this.MMBudget.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMBudget.Name = "MMBudget";
            this.MMBudget.Text = "الموازنة";
            // 
            // MMBudgetBudget
            // 
            this.MMBudgetBudget.Name = "MMBudgetBudget";
            this.MMBudgetBudget.Text = "موازنة الفصول والبنود";
            this.MMBudgetBudget.Click += new System.EventHandler(this.MMBudgetBudget_Click);
            // 
            // MMBudgetBands
            // 
            this.MMBudgetBands.Name = "MMBudgetBands";
            this.MMBudgetBands.Text = "أسماء البنود";
            this.MMBudgetBands.Click += new System.EventHandler(this.MMBudgetBands_Click);
            // 
            // MMItimad
            // 
            this.MMItimad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMMovementIatimad,
            this.MMItimadDemande});
            this.MMItimad.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMItimad.Name = "MMItimad";
            this.MMItimad.Text = "عمليات نقل اعتماد";
            // 
            // MMMovementIatimad
            // 
            this.MMMovementIatimad.Name = "MMMovementIatimad";
            this.MMMovementIatimad.Text = "إدخال عمليات نقل اعتماد من فصل إلى فصل";
            this.MMMovementIatimad.Click += new System.EventHandler(this.MMMovementIatimad_Click);
            // 
            // MMItimadDemande
            // 
            this.MMItimadDemande.Name = "MMItimadDemande";
            this.MMItimadDemande.Text = "طلب نقل اعتماد";
            this.MMItimadDemande.Click += new System.EventHandler(this.MMItimadDemande_Click);
            // 
            // MMRevenue
            // 
            this.MMRevenue.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMRevenueRevenues,
            this.MMRevenueIncomes,
            this.MMRevenueBankFees,
            this.MMRevenueLoansIn,
            this.MMRevenueLoansBack
});
            this.MMRevenue.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMRevenue.Name = "MMRevenue";
            this.MMRevenue.Text = "الواردات";
            // 
            // MMRevenueRevenues
            // 
            this.MMRevenueRevenues.Name = "MMRevenueRevenues";
            this.MMRevenueRevenues.Text = "مداخيل فعلية";
            this.MMRevenueRevenues.Click += new System.EventHandler(this.MMRevenueRevenues_Click);
            // 
            // MMExpenses
            // 
            this.MMExpenses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMExpensesRegister});
            this.MMExpenses.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMExpenses.Name = "MMExpenses";
            this.MMExpenses.Text = "النفقات";
            // 
            // MMExpensesRegister
            // 
            this.MMExpensesRegister.Name = "MMExpensesRegister";
            this.MMExpensesRegister.Text = "تسجيل النفقات";
            this.MMExpensesRegister.Click += new System.EventHandler(this.MMExpensesRegister_Click);
            // 
            // MMRevenueIncomes
            // 
            this.MMRevenueIncomes.Name = "MMRevenueIncomes";
            this.MMRevenueIncomes.Text = "تسجيل المداخيل المفصلة";
            this.MMRevenueIncomes.Click += new System.EventHandler(this.MMRevenueIncomes_Click);
            // 
            // MMRevenueBankFees
            // 
            this.MMRevenueBankFees.Name = "MMRevenueBankFees";
            this.MMRevenueBankFees.Text = "العمولة المصرفية";
            this.MMRevenueBankFees.Click += new System.EventHandler(this.MMRevenueBankFees_Click);
            // 
            // MMRevenueLoansIn
            // 
            this.MMRevenueLoansIn.Name = "MMRevenueLoansIn";
            this.MMRevenueLoansIn.Text = "سلف واردة";
            this.MMRevenueLoansIn.Click += new System.EventHandler(this.MMRevenueLoansIn_Click);
            // 
            // MMRevenueLoansBack
            // 
            this.MMRevenueLoansBack.Name = "MMRevenueLoansBack";
            this.MMRevenueLoansBack.Text = "سلف مستردة";
            this.MMRevenueLoansBack.Click += new System.EventHandler(this.MMRevenueLoansBack_Click);
            // 
            // MMMovement
            // 
            this.MMMovement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMMouvementEndingBal});
            this.MMMovement.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMMovement.Name = "MMMovement";
            this.MMMovement.Text = "الرصيد المدور";
            // 
            // MMMouvementEndingBal
            // 
            this.MMMouvementEndingBal.Name = "MMMouvementEndingBal";
            this.MMMouvementEndingBal.Text = "الرصيد المدور";
            this.MMMouvementEndingBal.Click += new System.EventHandler(this.MMMouvementEndingBal_Click);
            // 
            // MMReports
            // 
            this.MMReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMReportsReports});
            this.MMReports.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMReports.Name = "MMReports";
            this.MMReports.Text = "البيانات";
            // 
            // MMReportsReports
            // 
            this.MMReportsReports.Name = "MMReportsReports";
            this.MMReportsReports.Text = "طبع البيانات";
            this.MMReportsReports.Click += new System.EventHandler(this.MMReportsReports_Click);
            // 
            // MMAbout
            // 
            this.MMAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MMAboutUs});
            this.MMAbout.ForeColor = System.Drawing.Color.SteelBlue;
            this.MMAbout.Name = "MMAbout";
            this.MMAbout.Text = "حول";
            // 
            // MMAboutUs
            // 
            this.MMAboutUs.Name = "MMAboutUs";
            this.MMAboutUs.Text = "حول البرنامج";
            this.MMAboutUs.Click += new System.EventHandler(this.MMAboutUs_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlTop.Controls.Add(this.lblSchoolName);
            this.pnlTop.Controls.Add(this.Label4);
            this.pnlTop.Controls.Add(this.lblSchYear);
            this.pnlTop.Controls.Add(this.Label1);
            this.pnlTop.Controls.Add(this.lbl_userName);
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.ForeColor = System.Drawing.Color.White;
            this.pnlTop.Location = new System.Drawing.Point(0, 24);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlTop.Size = new System.Drawing.Size(1030, 70);
            this.pnlTop.TabIndex = 2;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchoolName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblSchoolName.Location = new System.Drawing.Point(530, 8);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(490, 28);
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label4.Location = new System.Drawing.Point(920, 42);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 18);
            this.Label4.Text = "السنة المالية";
            // 
            // lblSchYear
            // 
            this.lblSchYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchYear.Location = new System.Drawing.Point(800, 42);
            this.lblSchYear.Name = "lblSchYear";
            this.lblSchYear.Size = new System.Drawing.Size(110, 18);
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label1.Location = new System.Drawing.Point(700, 42);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 18);
            this.Label1.Text = "المستخدم";
            // 
            // lbl_userName
            // 
            this.lbl_userName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_userName.Location = new System.Drawing.Point(580, 42);
            this.lbl_userName.Name = "lbl_userName";
            this.lbl_userName.Size = new System.Drawing.Size(110, 18);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 42);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(250, 18);
            // 
            // mdiMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1030, 750);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.MM);
            this.MainMenuStrip = this.MM;
            this.Name = "mdiMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelvoLio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiMain_FormClosing);
            this.Load += new System.EventHandler(this.mdiMain_Load);
            this.VisibleChanged += new System.EventHandler(this.mdiMain_VisibleChanged);
            this.MM.ResumeLayout(false);
            this.MM.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip MM;
        private System.Windows.Forms.ToolStripMenuItem MMFile;
        private System.Windows.Forms.ToolStripMenuItem MMYearChange;
        private System.Windows.Forms.ToolStripMenuItem MMMoveToMA;
        private System.Windows.Forms.ToolStripMenuItem MMFileExit;
        private System.Windows.Forms.ToolStripMenuItem MMBudget;
        private System.Windows.Forms.ToolStripMenuItem MMBudgetBudget;
        private System.Windows.Forms.ToolStripMenuItem MMBudgetBands;
        private System.Windows.Forms.ToolStripMenuItem MMItimad;
        private System.Windows.Forms.ToolStripMenuItem MMMovementIatimad;
        private System.Windows.Forms.ToolStripMenuItem MMItimadDemande;
        private System.Windows.Forms.ToolStripMenuItem MMRevenue;
        private System.Windows.Forms.ToolStripMenuItem MMRevenueRevenues;
        private System.Windows.Forms.ToolStripMenuItem MMExpenses;
        private System.Windows.Forms.ToolStripMenuItem MMExpensesRegister;
        private System.Windows.Forms.ToolStripMenuItem MMRevenueIncomes;
        private System.Windows.Forms.ToolStripMenuItem MMRevenueBankFees;
        private System.Windows.Forms.ToolStripMenuItem MMRevenueLoansIn;
        private System.Windows.Forms.ToolStripMenuItem MMRevenueLoansBack;
        private System.Windows.Forms.ToolStripMenuItem MMMovement;
        private System.Windows.Forms.ToolStripMenuItem MMMouvementEndingBal;
        private System.Windows.Forms.ToolStripMenuItem MMReports;
        private System.Windows.Forms.ToolStripMenuItem MMReportsReports;
        private System.Windows.Forms.ToolStripMenuItem MMAbout;
        private System.Windows.Forms.ToolStripMenuItem MMAboutUs;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label lblSchYear;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label lbl_userName;
        private System.Windows.Forms.Label lblDate;
    }
}
