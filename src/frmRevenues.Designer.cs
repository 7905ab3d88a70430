namespace MelvoLio {
    partial class frmRevenues {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRevenues));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtADSTC1 = new CSSControls.TextN();
            this.txtADSTC2 = new CSSControls.TextN();
            this.txtADSTC3 = new CSSControls.TextN();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtADSTA1 = new CSSControls.TextN();
            this.txtADSTA2 = new CSSControls.TextN();
            this.txtADSTA3 = new CSSControls.TextN();
            this.txtADSTT1 = new System.Windows.Forms.TextBox();
            this.txtADSTT2 = new System.Windows.Forms.TextBox();
            this.txtADSTT3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtADSTA4 = new CSSControls.TextN();
            this.label9 = new System.Windows.Forms.Label();
            this.txtADSTC4 = new CSSControls.TextN();
            this.txtADSTT4 = new System.Windows.Forms.TextBox();
            this.txtADBINT = new CSSControls.TextN();
            this.label10 = new System.Windows.Forms.Label();
            this.txtADRTTL = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtADDOF1 = new System.Windows.Forms.TextBox();
            this.txtADDUF1 = new System.Windows.Forms.TextBox();
            this.txtADDOA1 = new CSSControls.TextN();
            this.txtADDOA2 = new CSSControls.TextN();
            this.txtADDUF2 = new System.Windows.Forms.TextBox();
            this.txtADDOF2 = new System.Windows.Forms.TextBox();
            this.txtADDOA4 = new CSSControls.TextN();
            this.txtADDUF4 = new System.Windows.Forms.TextBox();
            this.txtADDOF4 = new System.Windows.Forms.TextBox();
            this.txtADDOA3 = new CSSControls.TextN();
            this.txtADDUF3 = new System.Windows.Forms.TextBox();
            this.txtADDOF3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtADPREV = new System.Windows.Forms.TextBox();
            this.txtADHANO = new CSSControls.TextN();
            this.butSave00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtADDTTL = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtADGTTL = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtADSTF1 = new System.Windows.Forms.TextBox();
            this.txtADSTF2 = new System.Windows.Forms.TextBox();
            this.txtADSTF4 = new System.Windows.Forms.TextBox();
            this.txtADSTF3 = new System.Windows.Forms.TextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnl00 = new System.Windows.Forms.Panel();
            this.butADDOA4 = new System.Windows.Forms.Button();
            this.butADDOA3 = new System.Windows.Forms.Button();
            this.txtADMEHE = new CSSControls.TextN();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlPreliminary = new System.Windows.Forms.Panel();
            this.pnlSecondary = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlBottom.SuspendLayout();
            this.pnl00.SuspendLayout();
            this.pnlPreliminary.SuspendLayout();
            this.pnlSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(187, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(439, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "مساهمات التسجيل";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(530, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "عدد التلاميذ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(373, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "قيمة المساهمة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(7, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(181, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "المجموع";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtADSTC1
            // 
            this.txtADSTC1.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtADSTC1.Location = new System.Drawing.Point(523, 0);
            this.txtADSTC1.MaxLength = 15;
            this.txtADSTC1.Name = "txtADSTC1";
            this.txtADSTC1.Size = new System.Drawing.Size(96, 20);
            this.txtADSTC1.TabIndex = 0;
            this.txtADSTC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTC1.TextChanged += new System.EventHandler(this.txtADSTC1_TextChanged);
            // 
            // txtADSTC2
            // 
            this.txtADSTC2.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtADSTC2.Location = new System.Drawing.Point(523, 20);
            this.txtADSTC2.MaxLength = 15;
            this.txtADSTC2.Name = "txtADSTC2";
            this.txtADSTC2.Size = new System.Drawing.Size(96, 20);
            this.txtADSTC2.TabIndex = 3;
            this.txtADSTC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTC2.TextChanged += new System.EventHandler(this.txtADSTC2_TextChanged);
            // 
            // txtADSTC3
            // 
            this.txtADSTC3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADSTC3.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtADSTC3.Location = new System.Drawing.Point(530, 145);
            this.txtADSTC3.MaxLength = 15;
            this.txtADSTC3.Name = "txtADSTC3";
            this.txtADSTC3.Size = new System.Drawing.Size(96, 20);
            this.txtADSTC3.TabIndex = 6;
            this.txtADSTC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTC3.TextChanged += new System.EventHandler(this.txtADSTC3_TextChanged);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(620, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(155, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "الروضة:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label7.Location = new System.Drawing.Point(620, 20);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(155, 20);
            this.label7.TabIndex = 9;
            this.label7.Text = "الابتدائي";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(627, 145);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(155, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "المتوسط:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADSTA1
            // 
            this.txtADSTA1.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADSTA1.Location = new System.Drawing.Point(366, 0);
            this.txtADSTA1.MaxLength = 15;
            this.txtADSTA1.Name = "txtADSTA1";
            this.txtADSTA1.Size = new System.Drawing.Size(157, 20);
            this.txtADSTA1.TabIndex = 1;
            this.txtADSTA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTA1.TextChanged += new System.EventHandler(this.txtADSTC1_TextChanged);
            // 
            // txtADSTA2
            // 
            this.txtADSTA2.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADSTA2.Location = new System.Drawing.Point(366, 20);
            this.txtADSTA2.MaxLength = 15;
            this.txtADSTA2.Name = "txtADSTA2";
            this.txtADSTA2.Size = new System.Drawing.Size(157, 20);
            this.txtADSTA2.TabIndex = 4;
            this.txtADSTA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTA2.TextChanged += new System.EventHandler(this.txtADSTC2_TextChanged);
            // 
            // txtADSTA3
            // 
            this.txtADSTA3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADSTA3.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADSTA3.Location = new System.Drawing.Point(373, 145);
            this.txtADSTA3.MaxLength = 15;
            this.txtADSTA3.Name = "txtADSTA3";
            this.txtADSTA3.Size = new System.Drawing.Size(157, 20);
            this.txtADSTA3.TabIndex = 7;
            this.txtADSTA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTA3.TextChanged += new System.EventHandler(this.txtADSTC3_TextChanged);
            // 
            // txtADSTT1
            // 
            this.txtADSTT1.BackColor = System.Drawing.SystemColors.Info;
            this.txtADSTT1.Location = new System.Drawing.Point(0, 0);
            this.txtADSTT1.Name = "txtADSTT1";
            this.txtADSTT1.ReadOnly = true;
            this.txtADSTT1.Size = new System.Drawing.Size(181, 20);
            this.txtADSTT1.TabIndex = 15;
            this.txtADSTT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTT1.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
            // 
            // txtADSTT2
            // 
            this.txtADSTT2.BackColor = System.Drawing.SystemColors.Info;
            this.txtADSTT2.Location = new System.Drawing.Point(0, 20);
            this.txtADSTT2.Name = "txtADSTT2";
            this.txtADSTT2.ReadOnly = true;
            this.txtADSTT2.Size = new System.Drawing.Size(181, 20);
            this.txtADSTT2.TabIndex = 16;
            this.txtADSTT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTT2.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
            // 
            // txtADSTT3
            // 
            this.txtADSTT3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADSTT3.BackColor = System.Drawing.SystemColors.Info;
            this.txtADSTT3.Location = new System.Drawing.Point(7, 145);
            this.txtADSTT3.Name = "txtADSTT3";
            this.txtADSTT3.ReadOnly = true;
            this.txtADSTT3.Size = new System.Drawing.Size(181, 20);
            this.txtADSTT3.TabIndex = 17;
            this.txtADSTT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTT3.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(188, 184);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(185, 20);
            this.label4.TabIndex = 18;
            this.label4.Text = "فائدة مصرفية";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADSTA4
            // 
            this.txtADSTA4.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADSTA4.Location = new System.Drawing.Point(366, 0);
            this.txtADSTA4.MaxLength = 15;
            this.txtADSTA4.Name = "txtADSTA4";
            this.txtADSTA4.Size = new System.Drawing.Size(157, 20);
            this.txtADSTA4.TabIndex = 10;
            this.txtADSTA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTA4.TextChanged += new System.EventHandler(this.txtADSTC4_TextChanged);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label9.Location = new System.Drawing.Point(620, 0);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(155, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "الثانوي";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADSTC4
            // 
            this.txtADSTC4.InputType = CSSControls.TextN.NumericType.Integer;
            this.txtADSTC4.Location = new System.Drawing.Point(523, 0);
            this.txtADSTC4.MaxLength = 15;
            this.txtADSTC4.Name = "txtADSTC4";
            this.txtADSTC4.Size = new System.Drawing.Size(96, 20);
            this.txtADSTC4.TabIndex = 9;
            this.txtADSTC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTC4.TextChanged += new System.EventHandler(this.txtADSTC4_TextChanged);
            // 
            // txtADSTT4
            // 
            this.txtADSTT4.BackColor = System.Drawing.SystemColors.Info;
            this.txtADSTT4.Location = new System.Drawing.Point(0, 0);
            this.txtADSTT4.Name = "txtADSTT4";
            this.txtADSTT4.ReadOnly = true;
            this.txtADSTT4.Size = new System.Drawing.Size(181, 20);
            this.txtADSTT4.TabIndex = 22;
            this.txtADSTT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADSTT4.TextChanged += new System.EventHandler(this.txtADSTT1_TextChanged);
            // 
            // txtADBINT
            // 
            this.txtADBINT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADBINT.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADBINT.Location = new System.Drawing.Point(7, 184);
            this.txtADBINT.MaxLength = 15;
            this.txtADBINT.Name = "txtADBINT";
            this.txtADBINT.Size = new System.Drawing.Size(181, 20);
            this.txtADBINT.TabIndex = 12;
            this.txtADBINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADBINT.TextChanged += new System.EventHandler(this.txtADBINT_TextChanged);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(188, 204);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(185, 20);
            this.label10.TabIndex = 24;
            this.label10.Text = "عائدات الحانوت المدرسي:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADRTTL
            // 
            this.txtADRTTL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADRTTL.BackColor = System.Drawing.SystemColors.Info;
            this.txtADRTTL.Location = new System.Drawing.Point(7, 244);
            this.txtADRTTL.Name = "txtADRTTL";
            this.txtADRTTL.ReadOnly = true;
            this.txtADRTTL.Size = new System.Drawing.Size(181, 20);
            this.txtADRTTL.TabIndex = 25;
            this.txtADRTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADRTTL.TextChanged += new System.EventHandler(this.txtADRTTL_TextChanged);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(187, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(439, 23);
            this.label11.TabIndex = 26;
            this.label11.Text = "تبرعات ومساهمات مالية اخرى";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(378, 301);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(248, 23);
            this.label12.TabIndex = 27;
            this.label12.Text = "مصدرها";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(187, 301);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(191, 23);
            this.label13.TabIndex = 28;
            this.label13.Text = "وجهة الاستعمال";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 301);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(179, 23);
            this.label14.TabIndex = 29;
            this.label14.Text = "القيمة";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(627, 344);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(155, 20);
            this.label15.TabIndex = 31;
            this.label15.Text = "2";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(627, 324);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(155, 20);
            this.label16.TabIndex = 30;
            this.label16.Text = "1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtADDOF1
            // 
            this.txtADDOF1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOF1.Location = new System.Drawing.Point(378, 324);
            this.txtADDOF1.MaxLength = 100;
            this.txtADDOF1.Name = "txtADDOF1";
            this.txtADDOF1.Size = new System.Drawing.Size(248, 20);
            this.txtADDOF1.TabIndex = 14;
            this.txtADDOF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDUF1
            // 
            this.txtADDUF1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDUF1.Location = new System.Drawing.Point(187, 324);
            this.txtADDUF1.MaxLength = 100;
            this.txtADDUF1.Name = "txtADDUF1";
            this.txtADDUF1.Size = new System.Drawing.Size(191, 20);
            this.txtADDUF1.TabIndex = 15;
            this.txtADDUF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOA1
            // 
            this.txtADDOA1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOA1.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADDOA1.Location = new System.Drawing.Point(7, 324);
            this.txtADDOA1.MaxLength = 15;
            this.txtADDOA1.Name = "txtADDOA1";
            this.txtADDOA1.Size = new System.Drawing.Size(179, 20);
            this.txtADDOA1.TabIndex = 16;
            this.txtADDOA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADDOA1.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
            // 
            // txtADDOA2
            // 
            this.txtADDOA2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOA2.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADDOA2.Location = new System.Drawing.Point(7, 344);
            this.txtADDOA2.MaxLength = 15;
            this.txtADDOA2.Name = "txtADDOA2";
            this.txtADDOA2.Size = new System.Drawing.Size(179, 20);
            this.txtADDOA2.TabIndex = 19;
            this.txtADDOA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADDOA2.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
            // 
            // txtADDUF2
            // 
            this.txtADDUF2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDUF2.Location = new System.Drawing.Point(187, 344);
            this.txtADDUF2.MaxLength = 100;
            this.txtADDUF2.Name = "txtADDUF2";
            this.txtADDUF2.Size = new System.Drawing.Size(191, 20);
            this.txtADDUF2.TabIndex = 18;
            this.txtADDUF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOF2
            // 
            this.txtADDOF2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOF2.Location = new System.Drawing.Point(378, 344);
            this.txtADDOF2.MaxLength = 100;
            this.txtADDOF2.Name = "txtADDOF2";
            this.txtADDOF2.Size = new System.Drawing.Size(248, 20);
            this.txtADDOF2.TabIndex = 17;
            this.txtADDOF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOA4
            // 
            this.txtADDOA4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOA4.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADDOA4.Location = new System.Drawing.Point(7, 384);
            this.txtADDOA4.MaxLength = 15;
            this.txtADDOA4.Name = "txtADDOA4";
            this.txtADDOA4.Size = new System.Drawing.Size(179, 20);
            this.txtADDOA4.TabIndex = 25;
            this.txtADDOA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADDOA4.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
            // 
            // txtADDUF4
            // 
            this.txtADDUF4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDUF4.Location = new System.Drawing.Point(187, 384);
            this.txtADDUF4.MaxLength = 100;
            this.txtADDUF4.Name = "txtADDUF4";
            this.txtADDUF4.Size = new System.Drawing.Size(191, 20);
            this.txtADDUF4.TabIndex = 24;
            this.txtADDUF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOF4
            // 
            this.txtADDOF4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOF4.Location = new System.Drawing.Point(378, 384);
            this.txtADDOF4.MaxLength = 100;
            this.txtADDOF4.Name = "txtADDOF4";
            this.txtADDOF4.Size = new System.Drawing.Size(248, 20);
            this.txtADDOF4.TabIndex = 23;
            this.txtADDOF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOA3
            // 
            this.txtADDOA3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOA3.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADDOA3.Location = new System.Drawing.Point(7, 364);
            this.txtADDOA3.MaxLength = 15;
            this.txtADDOA3.Name = "txtADDOA3";
            this.txtADDOA3.Size = new System.Drawing.Size(179, 20);
            this.txtADDOA3.TabIndex = 22;
            this.txtADDOA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADDOA3.TextChanged += new System.EventHandler(this.txtADDOA1_TextChanged);
            // 
            // txtADDUF3
            // 
            this.txtADDUF3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDUF3.Location = new System.Drawing.Point(187, 364);
            this.txtADDUF3.MaxLength = 100;
            this.txtADDUF3.Name = "txtADDUF3";
            this.txtADDUF3.Size = new System.Drawing.Size(191, 20);
            this.txtADDUF3.TabIndex = 21;
            this.txtADDUF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADDOF3
            // 
            this.txtADDOF3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDOF3.Location = new System.Drawing.Point(378, 364);
            this.txtADDOF3.MaxLength = 100;
            this.txtADDOF3.Name = "txtADDOF3";
            this.txtADDOF3.Size = new System.Drawing.Size(248, 20);
            this.txtADDOF3.TabIndex = 20;
            this.txtADDOF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(627, 384);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(155, 20);
            this.label17.TabIndex = 39;
            this.label17.Text = "سلف مستردة";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(627, 364);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(155, 20);
            this.label18.TabIndex = 38;
            this.label18.Text = "سلف واردة";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(530, 25);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(252, 23);
            this.label19.TabIndex = 46;
            this.label19.Text = "الرصيد المدور عن السنة المالية السابقة:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADPREV
            // 
            this.txtADPREV.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADPREV.BackColor = System.Drawing.SystemColors.Info;
            this.txtADPREV.Location = new System.Drawing.Point(373, 26);
            this.txtADPREV.Name = "txtADPREV";
            this.txtADPREV.ReadOnly = true;
            this.txtADPREV.Size = new System.Drawing.Size(157, 20);
            this.txtADPREV.TabIndex = 47;
            this.txtADPREV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADPREV.TextChanged += new System.EventHandler(this.txtADPREV_TextChanged);
            // 
            // txtADHANO
            // 
            this.txtADHANO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADHANO.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADHANO.Location = new System.Drawing.Point(7, 204);
            this.txtADHANO.MaxLength = 15;
            this.txtADHANO.Name = "txtADHANO";
            this.txtADHANO.Size = new System.Drawing.Size(181, 20);
            this.txtADHANO.TabIndex = 13;
            this.txtADHANO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADHANO.TextChanged += new System.EventHandler(this.txtADHANO_TextChanged);
            // 
            // butSave00
            // 
            this.butSave00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave00.Location = new System.Drawing.Point(525, 483);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.butSave00.Size = new System.Drawing.Size(90, 57);
            this.butSave00.TabIndex = 26;
            this.butSave00.Text = "حفظ";
            this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave00.UseVisualStyleBackColor = true;
            this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
            this.butSave00.MouseLeave += new System.EventHandler(this.butSave00_MouseLeave);
            this.butSave00.MouseHover += new System.EventHandler(this.butSave00_MouseHover);
            // 
            // butCancel00
            // 
            this.butCancel00.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(400, 2);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 27;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            this.butCancel00.MouseLeave += new System.EventHandler(this.butCancel00_MouseLeave);
            this.butCancel00.MouseHover += new System.EventHandler(this.butCancel00_MouseHover);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(188, 244);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(185, 20);
            this.label20.TabIndex = 52;
            this.label20.Text = "مجموج الرسوم:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(187, 404);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(191, 20);
            this.label21.TabIndex = 54;
            this.label21.Text = "مجموج التبرعات:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADDTTL
            // 
            this.txtADDTTL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADDTTL.BackColor = System.Drawing.SystemColors.Info;
            this.txtADDTTL.Location = new System.Drawing.Point(7, 404);
            this.txtADDTTL.Name = "txtADDTTL";
            this.txtADDTTL.ReadOnly = true;
            this.txtADDTTL.Size = new System.Drawing.Size(179, 20);
            this.txtADDTTL.TabIndex = 53;
            this.txtADDTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADDTTL.TextChanged += new System.EventHandler(this.txtADDTTL_TextChanged);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(187, 424);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(191, 20);
            this.label22.TabIndex = 56;
            this.label22.Text = "مجموج المدخول:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtADGTTL
            // 
            this.txtADGTTL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADGTTL.BackColor = System.Drawing.SystemColors.Info;
            this.txtADGTTL.Location = new System.Drawing.Point(7, 424);
            this.txtADGTTL.Name = "txtADGTTL";
            this.txtADGTTL.ReadOnly = true;
            this.txtADGTTL.Size = new System.Drawing.Size(179, 20);
            this.txtADGTTL.TabIndex = 55;
            this.txtADGTTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(188, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(185, 23);
            this.label23.TabIndex = 57;
            this.label23.Text = "المصدر";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtADSTF1
            // 
            this.txtADSTF1.Location = new System.Drawing.Point(181, 0);
            this.txtADSTF1.MaxLength = 100;
            this.txtADSTF1.Name = "txtADSTF1";
            this.txtADSTF1.Size = new System.Drawing.Size(185, 20);
            this.txtADSTF1.TabIndex = 2;
            this.txtADSTF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADSTF2
            // 
            this.txtADSTF2.Location = new System.Drawing.Point(181, 20);
            this.txtADSTF2.MaxLength = 100;
            this.txtADSTF2.Name = "txtADSTF2";
            this.txtADSTF2.Size = new System.Drawing.Size(185, 20);
            this.txtADSTF2.TabIndex = 5;
            this.txtADSTF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADSTF4
            // 
            this.txtADSTF4.Location = new System.Drawing.Point(181, 0);
            this.txtADSTF4.MaxLength = 100;
            this.txtADSTF4.Name = "txtADSTF4";
            this.txtADSTF4.Size = new System.Drawing.Size(185, 20);
            this.txtADSTF4.TabIndex = 11;
            this.txtADSTF4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtADSTF3
            // 
            this.txtADSTF3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADSTF3.Location = new System.Drawing.Point(188, 145);
            this.txtADSTF3.MaxLength = 100;
            this.txtADSTF3.Name = "txtADSTF3";
            this.txtADSTF3.Size = new System.Drawing.Size(185, 20);
            this.txtADSTF3.TabIndex = 8;
            this.txtADSTF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(814, 50);
            this.pnlBottom.TabIndex = 69;
            // 
            // pnl00
            // 
            this.pnl00.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl00.BackColor = System.Drawing.SystemColors.Window;
            this.pnl00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl00.Controls.Add(this.butADDOA3);
            this.pnl00.Controls.Add(this.butADDOA4);
            this.pnl00.Controls.Add(this.txtADMEHE);
            this.pnl00.Controls.Add(this.label24);
            this.pnl00.Controls.Add(this.pnlPreliminary);
            this.pnl00.Controls.Add(this.pnlSecondary);
            this.pnl00.Controls.Add(this.label19);
            this.pnl00.Controls.Add(this.label1);
            this.pnl00.Controls.Add(this.label2);
            this.pnl00.Controls.Add(this.label3);
            this.pnl00.Controls.Add(this.txtADSTF3);
            this.pnl00.Controls.Add(this.label5);
            this.pnl00.Controls.Add(this.label23);
            this.pnl00.Controls.Add(this.txtADSTC3);
            this.pnl00.Controls.Add(this.label22);
            this.pnl00.Controls.Add(this.txtADGTTL);
            this.pnl00.Controls.Add(this.label21);
            this.pnl00.Controls.Add(this.label8);
            this.pnl00.Controls.Add(this.txtADDTTL);
            this.pnl00.Controls.Add(this.label20);
            this.pnl00.Controls.Add(this.txtADHANO);
            this.pnl00.Controls.Add(this.txtADSTA3);
            this.pnl00.Controls.Add(this.txtADPREV);
            this.pnl00.Controls.Add(this.txtADDOA4);
            this.pnl00.Controls.Add(this.txtADSTT3);
            this.pnl00.Controls.Add(this.txtADDUF4);
            this.pnl00.Controls.Add(this.label4);
            this.pnl00.Controls.Add(this.txtADDOF4);
            this.pnl00.Controls.Add(this.txtADDOA3);
            this.pnl00.Controls.Add(this.txtADDUF3);
            this.pnl00.Controls.Add(this.txtADDOF3);
            this.pnl00.Controls.Add(this.label17);
            this.pnl00.Controls.Add(this.txtADBINT);
            this.pnl00.Controls.Add(this.label18);
            this.pnl00.Controls.Add(this.label10);
            this.pnl00.Controls.Add(this.txtADDOA2);
            this.pnl00.Controls.Add(this.txtADRTTL);
            this.pnl00.Controls.Add(this.txtADDUF2);
            this.pnl00.Controls.Add(this.label11);
            this.pnl00.Controls.Add(this.txtADDOF2);
            this.pnl00.Controls.Add(this.label12);
            this.pnl00.Controls.Add(this.txtADDOA1);
            this.pnl00.Controls.Add(this.label13);
            this.pnl00.Controls.Add(this.txtADDUF1);
            this.pnl00.Controls.Add(this.label14);
            this.pnl00.Controls.Add(this.txtADDOF1);
            this.pnl00.Controls.Add(this.label16);
            this.pnl00.Controls.Add(this.label15);
            this.pnl00.ForeColor = System.Drawing.Color.Black;
            this.pnl00.Location = new System.Drawing.Point(12, 12);
            this.pnl00.Name = "pnl00";
            this.pnl00.Size = new System.Drawing.Size(790, 465);
            this.pnl00.TabIndex = 70;
            // 
            // butADDOA4
            // 
            this.butADDOA4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.butADDOA4.Location = new System.Drawing.Point(625, 383);
            this.butADDOA4.Name = "butADDOA4";
            this.butADDOA4.Size = new System.Drawing.Size(39, 23);
            this.butADDOA4.TabIndex = 65;
            this.butADDOA4.Text = "+";
            this.butADDOA4.UseVisualStyleBackColor = false;
            this.butADDOA4.Click += new System.EventHandler(this.butADDOA4_Click);
            // 
            // butADDOA3
            // 
            this.butADDOA3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.butADDOA3.Location = new System.Drawing.Point(625, 363);
            this.butADDOA3.Name = "butADDOA3";
            this.butADDOA3.Size = new System.Drawing.Size(39, 23);
            this.butADDOA3.TabIndex = 64;
            this.butADDOA3.Text = "+";
            this.butADDOA3.UseVisualStyleBackColor = false;
            this.butADDOA3.Click += new System.EventHandler(this.butADDOA3_Click);
            // 
            // txtADMEHE
            // 
            this.txtADMEHE.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtADMEHE.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtADMEHE.Location = new System.Drawing.Point(7, 224);
            this.txtADMEHE.MaxLength = 15;
            this.txtADMEHE.Name = "txtADMEHE";
            this.txtADMEHE.Size = new System.Drawing.Size(181, 20);
            this.txtADMEHE.TabIndex = 62;
            this.txtADMEHE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtADMEHE.TextChanged += new System.EventHandler(this.txtADMEHE_TextChanged);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(188, 224);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(185, 20);
            this.label24.TabIndex = 63;
            this.label24.Text = "هبات من الوزارة";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPreliminary
            // 
            this.pnlPreliminary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlPreliminary.Controls.Add(this.label6);
            this.pnlPreliminary.Controls.Add(this.txtADSTT2);
            this.pnlPreliminary.Controls.Add(this.txtADSTT1);
            this.pnlPreliminary.Controls.Add(this.txtADSTA2);
            this.pnlPreliminary.Controls.Add(this.txtADSTA1);
            this.pnlPreliminary.Controls.Add(this.label7);
            this.pnlPreliminary.Controls.Add(this.txtADSTC2);
            this.pnlPreliminary.Controls.Add(this.txtADSTF1);
            this.pnlPreliminary.Controls.Add(this.txtADSTF2);
            this.pnlPreliminary.Controls.Add(this.txtADSTC1);
            this.pnlPreliminary.ForeColor = System.Drawing.Color.Black;
            this.pnlPreliminary.Location = new System.Drawing.Point(7, 105);
            this.pnlPreliminary.Name = "pnlPreliminary";
            this.pnlPreliminary.Size = new System.Drawing.Size(775, 41);
            this.pnlPreliminary.TabIndex = 59;
            // 
            // pnlSecondary
            // 
            this.pnlSecondary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSecondary.Controls.Add(this.label9);
            this.pnlSecondary.Controls.Add(this.txtADSTT4);
            this.pnlSecondary.Controls.Add(this.txtADSTA4);
            this.pnlSecondary.Controls.Add(this.txtADSTC4);
            this.pnlSecondary.Controls.Add(this.txtADSTF4);
            this.pnlSecondary.ForeColor = System.Drawing.Color.Black;
            this.pnlSecondary.Location = new System.Drawing.Point(7, 165);
            this.pnlSecondary.Name = "pnlSecondary";
            this.pnlSecondary.Size = new System.Drawing.Size(775, 21);
            this.pnlSecondary.TabIndex = 58;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 484);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 314;
            this.picLogo.TabStop = false;
            // 
            // frmRevenues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 550);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnl00);
            this.Controls.Add(this.butSave00);
            this.Controls.Add(this.pnlBottom);
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmRevenues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مداخيل فعلية";
            this.Load += new System.EventHandler(this.frmRevenues_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnl00.ResumeLayout(false);
            this.pnl00.PerformLayout();
            this.pnlPreliminary.ResumeLayout(false);
            this.pnlPreliminary.PerformLayout();
            this.pnlSecondary.ResumeLayout(false);
            this.pnlSecondary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private CSSControls.TextN txtADSTC1;
        private CSSControls.TextN txtADSTC2;
        private CSSControls.TextN txtADSTC3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private CSSControls.TextN txtADSTA1;
        private CSSControls.TextN txtADSTA2;
        private CSSControls.TextN txtADSTA3;
        private System.Windows.Forms.TextBox txtADSTT1;
        private System.Windows.Forms.TextBox txtADSTT2;
        private System.Windows.Forms.TextBox txtADSTT3;
        private System.Windows.Forms.Label label4;
        private CSSControls.TextN txtADSTA4;
        private System.Windows.Forms.Label label9;
        private CSSControls.TextN txtADSTC4;
        private System.Windows.Forms.TextBox txtADSTT4;
        private CSSControls.TextN txtADBINT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtADRTTL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtADDOF1;
        private System.Windows.Forms.TextBox txtADDUF1;
        private CSSControls.TextN txtADDOA1;
        private CSSControls.TextN txtADDOA2;
        private System.Windows.Forms.TextBox txtADDUF2;
        private System.Windows.Forms.TextBox txtADDOF2;
        private CSSControls.TextN txtADDOA4;
        private System.Windows.Forms.TextBox txtADDUF4;
        private System.Windows.Forms.TextBox txtADDOF4;
        private CSSControls.TextN txtADDOA3;
        private System.Windows.Forms.TextBox txtADDUF3;
        private System.Windows.Forms.TextBox txtADDOF3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtADPREV;
        private CSSControls.TextN txtADHANO;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtADDTTL;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtADGTTL;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtADSTF1;
        private System.Windows.Forms.TextBox txtADSTF2;
        private System.Windows.Forms.TextBox txtADSTF4;
        private System.Windows.Forms.TextBox txtADSTF3;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnl00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel pnlPreliminary;
        private System.Windows.Forms.Panel pnlSecondary;
        private CSSControls.TextN txtADMEHE;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button butADDOA4;
        private System.Windows.Forms.Button butADDOA3;
    }
}
