using DeleteSkypeHistory.Properties;

namespace DeleteSkypeHistory.UIElements
{
    partial class AboutForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.lblVersionText = new System.Windows.Forms.Label();
            this.lblVisitHomePage = new System.Windows.Forms.LinkLabel();
            this.lblContactSupport = new System.Windows.Forms.LinkLabel();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.btnOk = new Core.UI.CustomButton();
            this.btnRegister = new Core.UI.CustomButton();
            this.lblVersionNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.pbIcon.Image = Resources.MainIcon_128x128;
            this.pbIcon.Location = new System.Drawing.Point(12, 12);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(128, 128);
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblApplication.ForeColor = System.Drawing.Color.Blue;
            this.lblApplication.Location = new System.Drawing.Point(156, 12);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(213, 25);
            this.lblApplication.TabIndex = 1;
            this.lblApplication.Text = "Delete Skype History";
            // 
            // lblVersionText
            // 
            this.lblVersionText.AutoSize = true;
            this.lblVersionText.Location = new System.Drawing.Point(158, 40);
            this.lblVersionText.Name = "lblVersionText";
            this.lblVersionText.Size = new System.Drawing.Size(45, 13);
            this.lblVersionText.TabIndex = 2;
            this.lblVersionText.Text = "Version:";
            // 
            // lblVisitHomePage
            // 
            this.lblVisitHomePage.AutoSize = true;
            this.lblVisitHomePage.Location = new System.Drawing.Point(156, 100);
            this.lblVisitHomePage.Name = "lblVisitHomePage";
            this.lblVisitHomePage.Size = new System.Drawing.Size(82, 13);
            this.lblVisitHomePage.TabIndex = 3;
            this.lblVisitHomePage.TabStop = true;
            this.lblVisitHomePage.Text = "Visit home page";
            this.lblVisitHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblVisitHomePage_LinkClicked);
            // 
            // lblContactSupport
            // 
            this.lblContactSupport.AutoSize = true;
            this.lblContactSupport.Location = new System.Drawing.Point(156, 124);
            this.lblContactSupport.Name = "lblContactSupport";
            this.lblContactSupport.Size = new System.Drawing.Size(108, 13);
            this.lblContactSupport.TabIndex = 4;
            this.lblContactSupport.TabStop = true;
            this.lblContactSupport.Text = "Contact support team";
            this.lblContactSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblContactSupport_LinkClicked);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSerialNumber.ForeColor = System.Drawing.Color.Red;
            this.lblSerialNumber.Location = new System.Drawing.Point(158, 60);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(86, 17);
            this.lblSerialNumber.TabIndex = 5;
            this.lblSerialNumber.Text = "Trial version";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(322, 133);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(125, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Location = new System.Drawing.Point(372, 104);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 7;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.AutoSize = true;
            this.lblVersionNumber.Location = new System.Drawing.Point(239, 40);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.Size = new System.Drawing.Size(40, 13);
            this.lblVersionNumber.TabIndex = 8;
            this.lblVersionNumber.Text = "1.0.0.1";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(459, 163);
            this.Controls.Add(this.lblVersionNumber);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblContactSupport);
            this.Controls.Add(this.lblVisitHomePage);
            this.Controls.Add(this.lblVersionText);
            this.Controls.Add(this.lblApplication);
            this.Controls.Add(this.pbIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Skype History";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.Label lblVersionText;
        private System.Windows.Forms.LinkLabel lblVisitHomePage;
        private System.Windows.Forms.LinkLabel lblContactSupport;
        private System.Windows.Forms.Label lblSerialNumber;
        private Core.UI.CustomButton btnOk;
        private Core.UI.CustomButton btnRegister;
        private System.Windows.Forms.Label lblVersionNumber;
    }
}
