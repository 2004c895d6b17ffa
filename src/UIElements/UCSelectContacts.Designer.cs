namespace DeleteSkypeHistory.UIElements
{
    partial class UCSelectContacts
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
            this.gbSelectContacts = new System.Windows.Forms.GroupBox();
            this.clbContacts = new System.Windows.Forms.CheckedListBox();
            this.tbSkypeName = new System.Windows.Forms.TextBox();
            this.lblSelectSkypeAccount = new System.Windows.Forms.Label();
            this.gbSelectContacts.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSelectContacts
            // 
            this.gbSelectContacts.BackColor = System.Drawing.Color.White;
            this.gbSelectContacts.Controls.Add(this.clbContacts);
            this.gbSelectContacts.Location = new System.Drawing.Point(3, 26);
            this.gbSelectContacts.Name = "gbSelectContacts";
            this.gbSelectContacts.Size = new System.Drawing.Size(488, 293);
            this.gbSelectContacts.TabIndex = 0;
            this.gbSelectContacts.TabStop = false;
            this.gbSelectContacts.Text = "Please select contacts to delete conversation history";
            // 
            // clbContacts
            // 
            this.clbContacts.BackColor = System.Drawing.Color.White;
            this.clbContacts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbContacts.CheckOnClick = true;
            this.clbContacts.DisplayMember = "DisplayName";
            this.clbContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbContacts.FormattingEnabled = true;
            this.clbContacts.Location = new System.Drawing.Point(3, 16);
            this.clbContacts.Name = "clbContacts";
            this.clbContacts.Size = new System.Drawing.Size(482, 274);
            this.clbContacts.TabIndex = 0;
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
            // UCSelectContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbSkypeName);
            this.Controls.Add(this.lblSelectSkypeAccount);
            this.Controls.Add(this.gbSelectContacts);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "UCSelectContacts";
            this.Size = new System.Drawing.Size(494, 322);
            this.gbSelectContacts.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbSelectContacts;
        private System.Windows.Forms.CheckedListBox clbContacts;
        private System.Windows.Forms.TextBox tbSkypeName;
        private System.Windows.Forms.Label lblSelectSkypeAccount;
    }
}
