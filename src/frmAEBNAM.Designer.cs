namespace MelvoLio
{
    partial class frmAEBNAM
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAEBNAM));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.TV00 = new System.Windows.Forms.TreeView();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.pan01_M = new System.Windows.Forms.Panel();
            this.lblACNAME01 = new System.Windows.Forms.Label();
            this.butPrev01 = new System.Windows.Forms.Button();
            this.butNext01 = new System.Windows.Forms.Button();
            this.txtAEBNAM01 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CM00 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CM00Update = new System.Windows.Forms.ToolStripMenuItem();
            this.butSave00 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel00 = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.pan01_M.SuspendLayout();
            this.CM00.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tbc.Location = new System.Drawing.Point(12, 12);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(798, 467);
            this.tbc.TabIndex = 0;
            this.tbc.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tbc_ControlAdded);
            // 
            // tbc00
            // 
            this.tbc00.Controls.Add(this.TV00);
            this.tbc00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc00.Location = new System.Drawing.Point(4, 22);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(10);
            this.tbc00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc00.Size = new System.Drawing.Size(790, 441);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "لائحة";
            this.tbc00.UseVisualStyleBackColor = true;
            // 
            // TV00
            // 
            this.TV00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TV00.Location = new System.Drawing.Point(162, 13);
            this.TV00.Name = "TV00";
            this.TV00.RightToLeftLayout = true;
            this.TV00.Size = new System.Drawing.Size(467, 415);
            this.TV00.TabIndex = 5;
            this.TV00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TV00_MouseDown);
            // 
            // tbc01
            // 
            this.tbc01.Controls.Add(this.pan01_M);
            this.tbc01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc01.Location = new System.Drawing.Point(4, 22);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(10);
            this.tbc01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc01.Size = new System.Drawing.Size(790, 441);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            this.tbc01.UseVisualStyleBackColor = true;
            // 
            // pan01_M
            // 
            this.pan01_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan01_M.Controls.Add(this.lblACNAME01);
            this.pan01_M.Controls.Add(this.butPrev01);
            this.pan01_M.Controls.Add(this.butNext01);
            this.pan01_M.Controls.Add(this.txtAEBNAM01);
            this.pan01_M.Controls.Add(this.label2);
            this.pan01_M.Location = new System.Drawing.Point(109, 67);
            this.pan01_M.Name = "pan01_M";
            this.pan01_M.Size = new System.Drawing.Size(573, 307);
            this.pan01_M.TabIndex = 0;
            // 
            // lblACNAME01
            // 
            this.lblACNAME01.BackColor = System.Drawing.Color.PaleGreen;
            this.lblACNAME01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblACNAME01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblACNAME01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblACNAME01.Location = new System.Drawing.Point(0, 0);
            this.lblACNAME01.Name = "lblACNAME01";
            this.lblACNAME01.Size = new System.Drawing.Size(571, 27);
            this.lblACNAME01.TabIndex = 128;
            this.lblACNAME01.Text = "Details";
            this.lblACNAME01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butPrev01
            // 
            this.butPrev01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butPrev01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butPrev01.Image = global::MelvoLio.Properties.Resources.Misc_Back_icon;
            this.butPrev01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrev01.Location = new System.Drawing.Point(228, 203);
            this.butPrev01.Name = "butPrev01";
            this.butPrev01.Size = new System.Drawing.Size(54, 54);
            this.butPrev01.TabIndex = 29;
            this.butPrev01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrev01.UseVisualStyleBackColor = true;
            this.butPrev01.Click += new System.EventHandler(this.butPrev01_Click);
            // 
            // butNext01
            // 
            this.butNext01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butNext01.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butNext01.Image = global::MelvoLio.Properties.Resources.Misc_Forward_icon;
            this.butNext01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butNext01.Location = new System.Drawing.Point(288, 203);
            this.butNext01.Name = "butNext01";
            this.butNext01.Size = new System.Drawing.Size(54, 54);
            this.butNext01.TabIndex = 28;
            this.butNext01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butNext01.UseVisualStyleBackColor = true;
            this.butNext01.Click += new System.EventHandler(this.butNext01_Click);
            // 
            // txtAEBNAM01
            // 
            this.txtAEBNAM01.Location = new System.Drawing.Point(115, 97);
            this.txtAEBNAM01.MaxLength = 100;
            this.txtAEBNAM01.Name = "txtAEBNAM01";
            this.txtAEBNAM01.Size = new System.Drawing.Size(340, 20);
            this.txtAEBNAM01.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(461, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "البند :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CM00
            // 
            this.CM00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CM00Update});
            this.CM00.Name = "CM03Root";
            this.CM00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CM00.Size = new System.Drawing.Size(113, 26);
            // 
            // CM00Update
            // 
            this.CM00Update.Name = "CM00Update";
            this.CM00Update.Size = new System.Drawing.Size(112, 22);
            this.CM00Update.Text = "Update";
            this.CM00Update.Click += new System.EventHandler(this.CM00Update_Click);
            // 
            // butSave00
            // 
            this.butSave00.BackColor = System.Drawing.Color.Transparent;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butSave00.Location = new System.Drawing.Point(525, 485);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.butSave00.Size = new System.Drawing.Size(90, 55);
            this.butSave00.TabIndex = 62;
            this.butSave00.Text = "تعديل";
            this.butSave00.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave00.UseVisualStyleBackColor = false;
            this.butSave00.Click += new System.EventHandler(this.butSave01_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.BackgroundImage = global::MelvoLio.Properties.Resources.frm_Bottom;
            this.pnlBottom.Controls.Add(this.butCancel00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 63;
            // 
            // butCancel00
            // 
            this.butCancel00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel00.Location = new System.Drawing.Point(400, 2);
            this.butCancel00.Name = "butCancel00";
            this.butCancel00.Size = new System.Drawing.Size(119, 36);
            this.butCancel00.TabIndex = 51;
            this.butCancel00.Text = "خروج";
            this.butCancel00.UseVisualStyleBackColor = true;
            this.butCancel00.Click += new System.EventHandler(this.butCancel01_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::MelvoLio.Properties.Resources.MelvoLio_48x48x32;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(12, 484);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(47, 47);
            this.picLogo.TabIndex = 65;
            this.picLogo.TabStop = false;
            // 
            // frmAEBNAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave00);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.tbc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAEBNAM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "البنود";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAEBNAM_FormClosing);
            this.Load += new System.EventHandler(this.frmAEBNAM_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.pan01_M.ResumeLayout(false);
            this.pan01_M.PerformLayout();
            this.CM00.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TreeView TV00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.Panel pan01_M;
        private System.Windows.Forms.Label lblACNAME01;
        private System.Windows.Forms.Button butPrev01;
        private System.Windows.Forms.Button butNext01;
        private System.Windows.Forms.TextBox txtAEBNAM01;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip CM00;
        private System.Windows.Forms.ToolStripMenuItem CM00Update;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel00;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
