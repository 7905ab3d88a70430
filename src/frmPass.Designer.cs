namespace MelvoLio
{
    partial class frmPass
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBBUSER = new System.Windows.Forms.TextBox();
            this.txtBBPASS = new System.Windows.Forms.TextBox();
            this.butOK00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 24);
            this.label1.Name = "label1";
            this.label1.Text = "اسم المستخدم";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 58);
            this.label2.Name = "label2";
            this.label2.Text = "كلمة السر";
            // 
            // txtBBUSER
            // 
            this.txtBBUSER.Location = new System.Drawing.Point(24, 21);
            this.txtBBUSER.Name = "txtBBUSER";
            this.txtBBUSER.Size = new System.Drawing.Size(180, 20);
            this.txtBBUSER.TabIndex = 0;
            // 
            // txtBBPASS
            // 
            this.txtBBPASS.Location = new System.Drawing.Point(24, 55);
            this.txtBBPASS.Name = "txtBBPASS";
            this.txtBBPASS.PasswordChar = '*';
            this.txtBBPASS.Size = new System.Drawing.Size(180, 20);
            this.txtBBPASS.TabIndex = 1;
            // 
            // butOK00
            // 
            this.butOK00.Location = new System.Drawing.Point(200, 98);
            this.butOK00.Name = "butOK00";
            this.butOK00.Size = new System.Drawing.Size(90, 28);
            this.butOK00.TabIndex = 2;
            this.butOK00.Text = "دخول";
            this.butOK00.Click += new System.EventHandler(this.butOK00_Click);
            // 
            // butCancel00
            // 
            this.butCancel00.Location = new System.Drawing.Point(24, 98);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(90, 28);
            this.butCancel00.TabIndex = 3;
            this.butCancel00.Text = "خروج";
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // frmPass
            // 
            this.AcceptButton = this.butOK00;
            this.CancelButton = this.butCancel00;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(314, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBBUSER);
            this.Controls.Add(this.txtBBPASS);
            this.Controls.Add(this.butOK00);
            this.Controls.Add(this.butCancel00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPass";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelvoLio - دخول";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBBUSER;
        private System.Windows.Forms.TextBox txtBBPASS;
        private System.Windows.Forms.Button butOK00;
        private System.Windows.Forms.Button butCancel00;
    }
}
