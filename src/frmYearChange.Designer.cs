namespace MelvoLio
{
    partial class frmYearChange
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
            this.combABNUMB00 = new System.Windows.Forms.ComboBox();
            this.butOK00 = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 24);
            this.label1.Name = "label1";
            this.label1.Text = "السنة المالية";
            // 
            // combABNUMB00
            // 
            this.combABNUMB00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combABNUMB00.Location = new System.Drawing.Point(24, 21);
            this.combABNUMB00.Name = "combABNUMB00";
            this.combABNUMB00.Size = new System.Drawing.Size(160, 21);
            this.combABNUMB00.TabIndex = 0;
            // 
            // butOK00
            // 
            this.butOK00.Location = new System.Drawing.Point(180, 64);
            this.butOK00.Name = "butOK00";
            this.butOK00.Size = new System.Drawing.Size(90, 28);
            this.butOK00.TabIndex = 1;
            this.butOK00.Text = "موافق";
            this.butOK00.Click += new System.EventHandler(this.butOK00_Click);
            // 
            // butCancel00
            // 
            this.butCancel00.Location = new System.Drawing.Point(24, 64);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(90, 28);
            this.butCancel00.TabIndex = 2;
            this.butCancel00.Text = "الغاء";
            this.butCancel00.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // frmYearChange
            // 
            this.AcceptButton = this.butOK00;
            this.CancelButton = this.butCancel00;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(294, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combABNUMB00);
            this.Controls.Add(this.butOK00);
            this.Controls.Add(this.butCancel00);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYearChange";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغيير السنة المالية";
            this.Load += new System.EventHandler(this.frmYearChange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combABNUMB00;
        private System.Windows.Forms.Button butOK00;
        private System.Windows.Forms.Button butCancel00;
    }
}
