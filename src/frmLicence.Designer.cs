namespace SybeRel
{
    partial class frmLicence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicence));
            this.btnInstall = new System.Windows.Forms.Button();
            this.picBackground = new System.Windows.Forms.PictureBox();
            this.rtbLicence = new System.Windows.Forms.RichTextBox();
            this.chkLicence = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInstall
            // 
            this.btnInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstall.Enabled = false;
            this.btnInstall.Location = new System.Drawing.Point(523, 319);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(101, 32);
            this.btnInstall.TabIndex = 2;
            this.btnInstall.Text = "OK";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // picBackground
            // 
            this.picBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBackground.BackColor = System.Drawing.Color.White;
            this.picBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBackground.Image = global::SybeRel.Properties.Resources.dlgbmp;
            this.picBackground.Location = new System.Drawing.Point(0, 0);
            this.picBackground.Name = "picBackground";
            this.picBackground.Size = new System.Drawing.Size(637, 309);
            this.picBackground.TabIndex = 3;
            this.picBackground.TabStop = false;
            // 
            // rtbLicence
            // 
            this.rtbLicence.AccessibleName = "End-user licence agreement";
            this.rtbLicence.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbLicence.Location = new System.Drawing.Point(175, 14);
            this.rtbLicence.Name = "rtbLicence";
            this.rtbLicence.Size = new System.Drawing.Size(449, 246);
            this.rtbLicence.TabIndex = 4;
            this.rtbLicence.Text = resources.GetString("rtbLicence.Text");
            // 
            // chkLicence
            // 
            this.chkLicence.AutoSize = true;
            this.chkLicence.BackColor = System.Drawing.Color.White;
            this.chkLicence.Location = new System.Drawing.Point(175, 266);
            this.chkLicence.Name = "chkLicence";
            this.chkLicence.Size = new System.Drawing.Size(248, 17);
            this.chkLicence.TabIndex = 0;
            this.chkLicence.Text = "I &accept the terms in the License Agreement";
            this.chkLicence.UseVisualStyleBackColor = false;
            this.chkLicence.CheckedChanged += new System.EventHandler(this.chkLicence_CheckedChanged);
            // 
            // frmLicence
            // 
            this.AcceptButton = this.btnInstall;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 363);
            this.Controls.Add(this.chkLicence);
            this.Controls.Add(this.rtbLicence);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.picBackground);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SybeRel";
            this.Load += new System.EventHandler(this.frmLicence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.PictureBox picBackground;
        private System.Windows.Forms.RichTextBox rtbLicence;
        private System.Windows.Forms.CheckBox chkLicence;
    }
}
