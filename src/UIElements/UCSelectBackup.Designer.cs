namespace DeleteSkypeHistory.UIElements
{
    partial class UCSelectBackup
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gbSelectBackup = new System.Windows.Forms.GroupBox();
            this.clbBackups = new System.Windows.Forms.CheckedListBox();
            this.tbSkypeName = new System.Windows.Forms.TextBox();
            this.lblSelectSkypeAccount = new System.Windows.Forms.Label();
            this.gbSelectBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSelectBackup
            // 
            this.gbSelectBackup.BackColor = System.Drawing.Color.White;
            this.gbSelectBackup.Controls.Add(this.clbBackups);
            this.gbSelectBackup.Location = new System.Drawing.Point(3, 26);
            this.gbSelectBackup.Name = "gbSelectBackup";
            this.gbSelectBackup.Size = new System.Drawing.Size(488, 293);
            this.gbSelectBackup.TabIndex = 0;
            this.gbSelectBackup.TabStop = false;
            this.gbSelectBackup.Text = "Please select backup to restore";
            // 
            // clbBackups
            // 
            this.clbBackups.BackColor = System.Drawing.Color.White;
            this.clbBackups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbBackups.CheckOnClick = true;
            this.clbBackups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbBackups.FormattingEnabled = true;
            this.clbBackups.Location = new System.Drawing.Point(3, 16);
            this.clbBackups.Name = "clbBackups";
            this.clbBackups.Size = new System.Drawing.Size(482, 274);
            this.clbBackups.TabIndex = 0;
            this.clbBackups.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbBackups_ItemCheck);
            // 
            // tbSkypeName
            // 
            this.tbSkypeName.BackColor = System.Drawing.Color.White;
            this.tbSkypeName.Location = new System.Drawing.Point(121, 0);
            this.tbSkypeName.Name = "tbSkypeName";
            this.tbSkypeName.ReadOnly = true;
            this.tbSkypeName.ShortcutsEnabled = false;
            this.tbSkypeName.Size = new System.Drawing.Size(367, 20);
            this.tbSkypeName.TabIndex = 12;
            // 
            // lblSelectSkypeAccount
            // 
            this.lblSelectSkypeAccount.AutoSize = true;
            this.lblSelectSkypeAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSelectSkypeAccount.Location = new System.Drawing.Point(0, 3);
            this.lblSelectSkypeAccount.Name = "lblSelectSkypeAccount";
            this.lblSelectSkypeAccount.Size = new System.Drawing.Size(115, 17);
            this.lblSelectSkypeAccount.TabIndex = 11;
            this.lblSelectSkypeAccount.Text = "Skype Account";
            // 
            // UCSelectBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbSkypeName);
            this.Controls.Add(this.lblSelectSkypeAccount);
            this.Controls.Add(this.gbSelectBackup);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "UCSelectBackup";
            this.Size = new System.Drawing.Size(494, 322);
            this.gbSelectBackup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbSelectBackup;
        private System.Windows.Forms.CheckedListBox clbBackups;
        private System.Windows.Forms.TextBox tbSkypeName;
        private System.Windows.Forms.Label lblSelectSkypeAccount;
    }
}
