namespace MelvoLio
{
    partial class frmEndingBal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEndingBal));
            this.txtADPREV = new System.Windows.Forms.TextBox();
            this.lblADPREV = new System.Windows.Forms.Label();
            this.butSend = new System.Windows.Forms.Button();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtADPREV
            // 
            this.txtADPREV.BackColor = System.Drawing.SystemColors.Info;
            this.txtADPREV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtADPREV.Location = new System.Drawing.Point(21, 70);
            this.txtADPREV.Name = "txtADPREV";
            this.txtADPREV.ReadOnly = true;
            this.txtADPREV.Size = new System.Drawing.Size(238, 20);
            this.txtADPREV.TabIndex = 49;
            this.txtADPREV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblADPREV
            // 
            this.lblADPREV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblADPREV.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblADPREV.Location = new System.Drawing.Point(265, 67);
            this.lblADPREV.Name = "lblADPREV";
            this.lblADPREV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblADPREV.Size = new System.Drawing.Size(208, 23);
            this.lblADPREV.TabIndex = 48;
            this.lblADPREV.Text = "الرصيد المدور لهذه السنة:";
            this.lblADPREV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSend
            // 
            this.butSend.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSend.Location = new System.Drawing.Point(277, 219);
            this.butSend.Name = "butSend";
            this.butSend.Size = new System.Drawing.Size(90, 57);
            this.butSend.TabIndex = 50;
            this.butSend.Text = "ترحيل الى\r\n السنة المقبلة";
            this.butSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSend.UseVisualStyleBackColor = true;
            this.butSend.Click += new System.EventHandler(this.butSend_Click);
            // 
            // butCancel00
            // 
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(152, 3);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 51;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 235);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(519, 50);
            this.pnlBottom.TabIndex = 63;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblADPREV);
            this.panel2.Controls.Add(this.txtADPREV);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 201);
            this.panel2.TabIndex = 64;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 219);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 67;
            this.picLogo.TabStop = false;
            // 
            // frmEndingBal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(519, 285);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSend);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEndingBal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الرصيد المدور";
            this.Load += new System.EventHandler(this.frmEndingBal_Load);
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtADPREV;
        private System.Windows.Forms.Label lblADPREV;
        private System.Windows.Forms.Button butSend;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
